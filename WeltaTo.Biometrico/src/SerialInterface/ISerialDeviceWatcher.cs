using System;

namespace WeltaTo.Biometrico.SerialInterface
{
    /// <summary>
    /// Interface para reconocimiento de dispositivos entrantes
    /// </summary>
    public interface ISerialDeviceWatcher : IDisposable
    {
        /// <summary>
        /// Both events belong to the watcher; handlers should be detached before Dispose.
        /// </summary>
        event DeviceConnectedEventHandler DeviceConnected;
        event DeviceDisconnectedEventHandler DeviceDisconnected;

        void Start();
        void Stop();
    }
}
