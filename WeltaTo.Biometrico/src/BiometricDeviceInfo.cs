/*
 * Describes a device by display name, identifier string, and vendor and product IDs.
 */
namespace WeltaTo.Biometrico
{
    public sealed class BiometricDeviceInfo
    {
        public string Name { get; set; }

        public string DeviceID { get; set; }

        public ushort VendorID { get; set; }

        public ushort ProductID { get; set; }
    }
}
