/*
 * Describes a requested operation by its type, along with a payload of raw bytes.
 */
namespace WeltaTo.Biometrico
{
    public sealed class OperationRequest
    {
        public OperationRequestType Type { get; set; }

        public byte[] Data { get; set; }
    }
}
