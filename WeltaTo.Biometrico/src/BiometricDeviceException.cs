/*
 * Exception type offering the usual constructors: none, message only, and message plus an inner
 * exception.
 */
namespace WeltaTo.Biometrico
{
    using System;

    public sealed class BiometricDeviceException : Exception
    {
        public BiometricDeviceException() { }

        public BiometricDeviceException(string message) : base(message) { }

        public BiometricDeviceException(string message, Exception innerException) : base(message, innerException) { }
    }
}
