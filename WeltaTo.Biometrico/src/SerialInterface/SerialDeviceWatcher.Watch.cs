/*
 * Drives a device watcher for serial devices with the stored USB vendor and product ids: Start
 * builds and subscribes one when none exists, then starts it, Stop halts it, and Dispose stops it
 * and unsubscribes its handlers.
 */
namespace WeltaTo.Biometrico.SerialInterface
{
    using Windows.Devices.Enumeration;
    using Windows.Devices.SerialCommunication;

    public sealed partial class SerialDeviceWatcher
    {
        /// <summary>
        /// The watcher raises Added for the matching devices already present, then for each one plugged.
        /// </summary>
        public void Start()
        {
            if (watcher == null)
            {
                watcher = DeviceInformation.CreateWatcher(SerialDevice.GetDeviceSelectorFromUsbVidPid(_vendorId, _productId));
                watcher.Added += Watcher_Added;
                watcher.Removed += Watcher_Removed;
            }
            watcher.Start();
        }

        public void Stop() => watcher?.Stop();

        private void Dispose(bool disposing)
        {
            if (disposing && watcher != null)
            {
                watcher.Stop();
                watcher.Added -= Watcher_Added;
                watcher.Removed -= Watcher_Removed;
                // Clearing the field lets a later Start build and subscribe a fresh watcher.
                watcher = null;
            }
        }
    }
}
