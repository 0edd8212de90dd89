/*
 * Pairs an operation's outcome state with an authentication result value.
 */
namespace WeltaTo.Biometrico
{
    public sealed class AuthenticationResult
    {
        public OperationResultState State { get; set; }

        public AuthenticationResultType Result { get; set; }
    }
}
