/*
 * Flat container for a response, combining the operation type and its outcome states with a
 * template count, finger index, text message and template bytes.
 */
namespace WeltaTo.Biometrico
{
    public sealed class ResponseData
    {
        public int CountTemplates { get; set; }

        public OperationRequestType OperationType { get; set; }

        public int EnrollFingerIndex { get; set; }

        public AuthenticationResultType AuthenticationResult { get; set; }

        public OperationResultState OperationResult { get; set; }

        public string Message { get; set; }

        public byte[] Template { get; set; }
    }
}
