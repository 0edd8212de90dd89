/*
 * Looks up serial devices by USB vendor and product ID and relays device watcher notifications as
 * its own connect and disconnect events. The static lookup works without an instance, while the
 * events need a started watcher.
 */
namespace WeltaTo.Biometrico.SerialInterface
{
    using System;
    using System.Threading.Tasks;
    using Windows.Devices.Enumeration;
    using Windows.Devices.SerialCommunication;

    /// <summary>
    /// Receives the DeviceInformation of the device that was added.
    /// </summary>
    public delegate void DeviceConnectedEventHandler(DeviceInformation e);

    public delegate void DeviceDisconnectedEventHandler();

    public sealed partial class SerialDeviceWatcher : ISerialDeviceWatcher, IDisposable
    {
        private DeviceWatcher watcher;

        private readonly ushort _vendorId;

        private readonly ushort _productId;

        private string _deviceId;

        /// <summary>
        /// Makes one query with the USB VID/PID selector and returns the first match, or null when
        /// there are none; the order among several matches is the enumeration's.
        /// </summary>
        internal static async Task<DeviceInformation> FindDevice(ushort vendorId, ushort productId)
        {
            var devices = await DeviceInformation.FindAllAsync(SerialDevice.GetDeviceSelectorFromUsbVidPid(vendorId, productId));
            if (devices.Count == 0)
                return null;
            return devices[0];
        }

        public event DeviceConnectedEventHandler DeviceConnected;

        public event DeviceDisconnectedEventHandler DeviceDisconnected;

        internal SerialDeviceWatcher(ushort vendorId, ushort productId)
        {
            _vendorId = vendorId;
            _productId = productId;
            _deviceId = string.Empty;
        }

        private void Watcher_Added(DeviceWatcher sender, DeviceInformation args) => DeviceConnected?.Invoke(args);

        /// <summary>
        /// The removal update is not inspected, so subscribers learn only that some watched device
        /// was removed.
        /// </summary>
        private void Watcher_Removed(DeviceWatcher sender, DeviceInformationUpdate args) => DeviceDisconnected?.Invoke();

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        ~SerialDeviceWatcher() => Dispose(false);
    }
}
