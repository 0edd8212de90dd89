/*
 * Maps single-byte authentication reply codes from a device to named outcomes, with Unknown as
 * zero.
 */
namespace WeltaTo.Biometrico
{
    public enum AuthenticationResultType : byte
    {
        Unknown = 0,
        Authenticated = (byte)'a',
        NotCaptured = (byte)'c',
        NoMatchDB = (byte)'i',
        NoMatch = (byte)'j',
        Retry = (byte)'k',
        TimeOut = (byte)'l',
        Error = (byte)'m'
    }
}
