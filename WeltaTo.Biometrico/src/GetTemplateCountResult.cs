/*
 * Pairs an operation's outcome state with a count of stored templates.
 */
namespace WeltaTo.Biometrico
{
    public sealed class GetTemplateCountResult
    {
        public OperationResultState State { get; set; }

        public int TemplateCount { get; set; }
    }
}
