/*
 * Pairs an operation's outcome state with a template returned as raw bytes.
 */
namespace WeltaTo.Biometrico
{
    public sealed class GetTemplateResult
    {
        public OperationResultState State { get; set; }

        public byte[] Template { get; set; }
    }
}
