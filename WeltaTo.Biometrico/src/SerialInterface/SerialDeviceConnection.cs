/*
 * Opens a serial device matched by USB vendor and product ID, then reads from it in the background
 * and raises each received chunk through DataReceived. Connect starts Listen, which starts a
 * disconnect watcher, opens the first matching device, and applies the settings. Listen then
 * reports success before it enters the read loop, and Connect turns a failure into an exception.
 * WriteAsync sends bytes through a new writer on each call. Cancel stops the read loop, and a
 * disconnect also triggers it. Close cancels and releases the reader, watcher and device, and
 * Dispose runs Close synchronously.
 */
namespace WeltaTo.Biometrico.SerialInterface
{
    using System;
    using System.Threading;
    using System.Threading.Tasks;
    using Windows.Devices.Enumeration;
    using Windows.Devices.SerialCommunication;
    using Windows.Storage.Streams;

    /// <summary>
    /// Receives one chunk exactly as a single read returned it, holding from 1 to 1024 bytes, not a
    /// framed message.
    /// </summary>
    public delegate void DataReceivedDelegate(byte[] data);

    public delegate void ErrorDelegate(SerialError error);

    public sealed class SerialDeviceConnection : IDisposable
    {
        /// <summary>
        /// Created with defaults in the constructor and read only when Listen opens the device, so
        /// changes made after Connect do not reach an open device.
        /// </summary>
        private readonly SerialDeviceSettings _settings;

        private readonly ushort _vendorId;

        private readonly ushort _productId;

        /// <summary>
        /// Stays null until Listen opens a device, and Close sets it back to null and uses it as
        /// its guard.
        /// </summary>
        private SerialDevice _device;

        private string _deviceName;

        private string _deviceId;

        private DataReader _dataReader;

        private DataWriter _dataWriter;

        private SerialDeviceWatcher _deviceWatcher;

        /// <summary>
        /// Created in Listen once the device is open, so Cancel does nothing before that.
        /// </summary>
        private CancellationTokenSource _readCancellationTokenSource;

        public SerialDeviceSettings Settings => _settings;

        public ushort VendorID => _vendorId;

        public ushort ProductID => _productId;

        public string DeviceName
        {
            get => _deviceName;
            private set => _deviceName = value;
        }

        public string DeviceID
        {
            get => _deviceId;
            private set => _deviceId = value;
        }

        public event DataReceivedDelegate DataReceived;

        public event ErrorDelegate ErrorReceived;

        public event DeviceDisconnectedEventHandler DeviceDisconnected;

        public SerialDeviceConnection(ushort vendorID, ushort productID)
        {
            _settings = new SerialDeviceSettings();
            _vendorId = vendorID;
            _productId = productID;
        }

        /// <summary>
        /// Stops the read loop before telling subscribers, but it leaves the reader, watcher and
        /// device in place until Close runs.
        /// </summary>
        private void deviceWatcher_DeviceDisconnected()
        {
            Cancel();
            DeviceDisconnected?.Invoke();
        }

        /// <summary>
        /// Fails when no device is found or it cannot be opened.
        /// </summary>
        public async Task Connect()
        {
            // With asynchronous continuations, Connect's caller does not run inline inside
            // Listen's SetResult call, which would hold up the start of the read loop.
            var tcs = new TaskCompletionSource<bool>(TaskCreationOptions.RunContinuationsAsynchronously);
            // Not awaited, because Listen keeps running the read loop after it completes tcs.
            Listen(tcs);
            if (!await tcs.Task)
                throw new InvalidOperationException("Serial device not found.");
        }

        /// <summary>
        /// The tcs is completed with false when no device is found or opened, and with true once the
        /// device is open, before the read loop runs.
        /// </summary>
        private async void Listen(TaskCompletionSource<bool> tcs)
        {
            _deviceWatcher = new SerialDeviceWatcher(_vendorId, _productId);
            _deviceWatcher.DeviceDisconnected += deviceWatcher_DeviceDisconnected;
            _deviceWatcher.Start();

            // When several devices share the IDs, only the first one enumerated is used.
            DeviceInformation firstDevice = await SerialDeviceWatcher.FindDevice(_vendorId, _productId);

            if (firstDevice == null)
            {
                tcs.SetResult(false);
                return;
            }

            // The ID and name are recorded even if opening the device then fails.
            DeviceID = firstDevice.Id;
            DeviceName = firstDevice.Name;
            _device = await SerialDevice.FromIdAsync(firstDevice.Id);
            if (_device == null)
            {
                tcs.SetResult(false);
                return;
            }
            // Settings are applied once, here; a timeout of 1000 becomes
            // TimeSpan.FromMilliseconds(1000), which is one second.
            _device.BaudRate = Settings.BaudRate;
            _device.DataBits = Settings.DataBits;
            _device.Parity = Settings.Parity;
            _device.StopBits = Settings.StopBits;
            _device.Handshake = Settings.Handshake;
            _device.ReadTimeout = TimeSpan.FromMilliseconds(Settings.ReadTimeout);
            _device.WriteTimeout = TimeSpan.FromMilliseconds(Settings.WriteTimeout);

            _device.ErrorReceived += _device_ErrorReceived;

            _readCancellationTokenSource = new CancellationTokenSource();
            _readCancellationTokenSource.Token.ThrowIfCancellationRequested();
            _dataReader = new DataReader(_device.InputStream);
            // Completed only after the reader exists, so when Connect returns the reader is in
            // place, though the first load may not have started yet.
            tcs.SetResult(true);

            try
            {
                // The OperationCanceledException thrown after Cancel is swallowed here, so
                // cancellation ends the loop quietly.
                await ReadAsync(_readCancellationTokenSource.Token);
            }
            catch (OperationCanceledException)
            {
            }
        }

        private void _device_ErrorReceived(SerialDevice sender, ErrorReceivedEventArgs args) =>
            ErrorReceived?.Invoke(args.Error);

        private async Task ReadAsync(CancellationToken cancellationToken)
        {
            while (true)
            {
                uint ReadBufferLength = 1024;
                cancellationToken.ThrowIfCancellationRequested();
                // Partial lets LoadAsync complete with whatever has arrived, up to 1024 bytes; for
                // example, a 12-byte reply gives bytesRead = 12 and one 12-byte array.
                _dataReader.InputStreamOptions = InputStreamOptions.Partial;
                uint bytesRead = await _dataReader.LoadAsync(ReadBufferLength).AsTask(cancellationToken);
                // A load of zero bytes raises nothing, and the loop simply tries again.
                if (bytesRead > 0)
                {
                    var readData = new byte[bytesRead];
                    _dataReader.ReadBytes(readData);
                    // Handlers run on the read loop, so the next load waits until they return.
                    DataReceived?.Invoke(readData);
                }
            }
        }

        /// <summary>
        /// The caller awaits the write, so a failed write reaches it.
        /// </summary>
        public async Task WriteAsync(byte[] dataToSend)
        {
            try
            {
                // A new writer is made on every call; detaching it in finally keeps the device's
                // output stream open for later writes when the writer is disposed.
                _dataWriter = new DataWriter(_device.OutputStream);
                _dataWriter.WriteBytes(dataToSend);
                await _dataWriter.StoreAsync();
            }
            finally
            {
                _dataWriter?.DetachStream();
                _dataWriter?.Dispose();
                _dataWriter = null;
            }
        }

        /// <summary>
        /// Can be called repeatedly, or before Connect; it only signals the read loop and releases
        /// nothing.
        /// </summary>
        public void Cancel()
        {
            if (_readCancellationTokenSource != null && !_readCancellationTokenSource.IsCancellationRequested)
                _readCancellationTokenSource.Cancel();
        }

        public async Task Close()
        {
            // Nothing to close when Listen opened no device, or Close already ran.
            if (_device == null)
                return;
            // Close may run inside the read loop's DataReceived; cancelling first ends the loop
            // instead of letting it read through the released reader.
            Cancel();
            // Detaching first keeps the reader's Dispose from closing the input stream, which the
            // device owns and releases below.
            _dataReader.DetachStream();
            _dataReader.Dispose();
            _dataReader = null;
            _device.ErrorReceived -= _device_ErrorReceived;
            _deviceWatcher.DeviceDisconnected -= deviceWatcher_DeviceDisconnected;
            _deviceWatcher.Dispose();
            _deviceWatcher = null;
            _device.Dispose();
            _device = null;
        }

        /// <summary>
        /// Only the explicit Dispose path closes anything; the finalizer path does nothing.
        /// </summary>
        protected void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Close contains no await, so it finishes synchronously and Wait returns at once.
                Close().Wait();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        ~SerialDeviceConnection() => Dispose(false);
    }
}
