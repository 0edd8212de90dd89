// Stand-in for Windows' device APIs (Windows.Foundation, Windows.Devices.Enumeration,
// Windows.Devices.SerialCommunication, Windows.Storage.Streams): the members the reader's driver calls,
// over the in-process UsbBus.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Channels;
using System.Threading.Tasks;
using Stubs;
using Windows.Devices.Enumeration;
using Windows.Storage.Streams;

namespace Windows.Foundation
{
    public delegate void TypedEventHandler<TSender, TResult>(TSender sender, TResult args);
}

namespace Windows.Devices.Enumeration
{
    using Windows.Devices.SerialCommunication;
    using Windows.Foundation;

    public sealed class DeviceInformation
    {
        internal DeviceInformation(UsbSerialPeer device)
        {
            Id = device.Id;
            Name = device.Name;
        }

        public string Id { get; }
        public string Name { get; }

        /// <summary>
        /// Compares the whole selector string, where Windows evaluates it as a query, so only the
        /// exact string built below matches.
        /// </summary>
        internal static bool Matches(UsbSerialPeer device, string selector) =>
            SerialDevice.GetDeviceSelectorFromUsbVidPid(device.VendorId, device.ProductId) == selector;

        public static Task<IReadOnlyList<DeviceInformation>> FindAllAsync(string selector) =>
            Task.FromResult<IReadOnlyList<DeviceInformation>>(
                UsbBus.Devices.Where(d => Matches(d, selector)).Select(d => new DeviceInformation(d)).ToList());

        public static DeviceWatcher CreateWatcher(string selector) => new DeviceWatcher(selector);
    }

    public sealed class DeviceInformationUpdate
    {
        internal DeviceInformationUpdate(string id) => Id = id;

        public string Id { get; }
    }

    /// <summary>Raises Added for the devices present at Start and for each one plugged, Removed for each one unplugged.</summary>
    public sealed class DeviceWatcher
    {
        private readonly string _selector;
        private bool _started;

        internal DeviceWatcher(string selector) => _selector = selector;

        public event TypedEventHandler<DeviceWatcher, DeviceInformation> Added;
        public event TypedEventHandler<DeviceWatcher, DeviceInformationUpdate> Removed;

        public void Start()
        {
            // A second Start is ignored here, whereas Windows throws. Events fire at once on the
            // caller's thread.
            if (_started) return;
            _started = true;
            UsbBus.Plugged += OnPlugged;
            UsbBus.Unplugged += OnUnplugged;
            foreach (var device in UsbBus.Devices) OnPlugged(device);
        }

        public void Stop()
        {
            // Stops at once with no Stopped event, which Windows raises after winding down.
            _started = false;
            UsbBus.Plugged -= OnPlugged;
            UsbBus.Unplugged -= OnUnplugged;
        }

        private void OnPlugged(UsbSerialPeer device)
        {
            if (DeviceInformation.Matches(device, _selector)) Added?.Invoke(this, new DeviceInformation(device));
        }

        private void OnUnplugged(UsbSerialPeer device)
        {
            if (DeviceInformation.Matches(device, _selector)) Removed?.Invoke(this, new DeviceInformationUpdate(device.Id));
        }
    }
}

namespace Windows.Devices.SerialCommunication
{
    using Windows.Foundation;

    public enum SerialParity { None }

    public enum SerialStopBitCount { One }

    public enum SerialHandshake { None }

    public enum SerialError { Frame }

    public sealed class ErrorReceivedEventArgs
    {
        internal ErrorReceivedEventArgs(SerialError error) => Error = error;

        public SerialError Error { get; }
    }

    /// <summary>The host end of an open line: writes reach the plugged device, its replies queue for DataReader.</summary>
    public sealed class SerialDevice : IDisposable, IInputStream, IOutputStream
    {
        private readonly UsbSerialPeer _peer;
        private readonly Channel<byte[]> _replies = Channel.CreateUnbounded<byte[]>();

        private SerialDevice(UsbSerialPeer peer)
        {
            _peer = peer;
            peer.Host = this;
        }

        public uint BaudRate { get; set; }
        public ushort DataBits { get; set; }
        public SerialParity Parity { get; set; }
        public SerialStopBitCount StopBits { get; set; }
        public SerialHandshake Handshake { get; set; }
        public TimeSpan ReadTimeout { get; set; }
        public TimeSpan WriteTimeout { get; set; }

        public IInputStream InputStream => this;
        public IOutputStream OutputStream => this;

        public event TypedEventHandler<SerialDevice, ErrorReceivedEventArgs> ErrorReceived;

        public static string GetDeviceSelectorFromUsbVidPid(ushort vendorId, ushort productId) =>
            $"System.DeviceInterface.Serial.UsbVendorId:={vendorId} AND System.DeviceInterface.Serial.UsbProductId:={productId}";

        /// <summary>Opens the plugged device with that id, or gives null when none is plugged or another holds it open, as WinRT does.</summary>
        public static Task<SerialDevice> FromIdAsync(string deviceId)
        {
            var peer = UsbBus.Find(deviceId);
            return Task.FromResult(peer == null || peer.Host != null ? null : new SerialDevice(peer));
        }

        internal void Deliver(byte[] reply) => _replies.Writer.TryWrite(reply);

        internal void RaiseError(SerialError error) => ErrorReceived?.Invoke(this, new ErrorReceivedEventArgs(error));

        internal void Write(byte[] data)
        {
            if (_peer.Host != this) throw new ObjectDisposedException(nameof(SerialDevice));
            _peer.Receive(data);
        }

        /// <summary>Waits for the next reply; a cancelled token or a closed line aborts the read.</summary>
        internal async Task<byte[]> ReadAsync(CancellationToken cancellationToken)
        {
            try
            {
                return await _replies.Reader.ReadAsync(cancellationToken);
            }
            catch (ChannelClosedException)
            {
                throw new OperationCanceledException();
            }
        }

        public void Dispose()
        {
            if (_peer.Host == this) _peer.Host = null;
            _replies.Writer.TryComplete();
        }
    }
}

namespace Windows.Storage.Streams
{
    using Windows.Devices.SerialCommunication;

    public interface IInputStream { }

    public interface IOutputStream { }

    public enum InputStreamOptions { Partial }

    public sealed class DataReaderLoadOperation
    {
        private readonly Func<CancellationToken, Task<uint>> _load;

        internal DataReaderLoadOperation(Func<CancellationToken, Task<uint>> load) => _load = load;

        /// <summary>
        /// The load starts only when AsTask is called, and each call starts another read, whereas a
        /// Windows operation runs from its creation.
        /// </summary>
        public Task<uint> AsTask(CancellationToken cancellationToken) => _load(cancellationToken);
    }

    public sealed class DataReader : IDisposable
    {
        private SerialDevice _stream;
        private readonly List<byte> _buffer = new List<byte>();

        public DataReader(IInputStream inputStream) => _stream = (SerialDevice)inputStream;

        public InputStreamOptions InputStreamOptions { get; set; }

        /// <summary>Loads whatever has arrived, one reply at a time (only Partial reads are served).</summary>
        public DataReaderLoadOperation LoadAsync(uint count) => new DataReaderLoadOperation(async token =>
        {
            // The count is ignored: a whole reply loads even when longer, while Windows loads at
            // most count bytes.
            var chunk = await _stream.ReadAsync(token);
            _buffer.AddRange(chunk);
            return (uint)chunk.Length;
        });

        public void ReadBytes(byte[] value)
        {
            _buffer.CopyTo(0, value, 0, value.Length);
            _buffer.RemoveRange(0, value.Length);
        }

        public IInputStream DetachStream()
        {
            var stream = _stream;
            _stream = null;
            return stream;
        }

        /// <summary>
        /// Only the buffer is cleared and the line stays open, whereas a Windows reader closes a
        /// stream it has not detached.
        /// </summary>
        public void Dispose() => _buffer.Clear();
    }

    public sealed class DataWriter : IDisposable
    {
        private SerialDevice _stream;
        private readonly List<byte> _buffer = new List<byte>();

        public DataWriter(IOutputStream outputStream) => _stream = (SerialDevice)outputStream;

        public void WriteBytes(byte[] value) => _buffer.AddRange(value);

        public Task<uint> StoreAsync()
        {
            var data = _buffer.ToArray();
            _buffer.Clear();
            _stream.Write(data);
            return Task.FromResult((uint)data.Length);
        }

        public IOutputStream DetachStream()
        {
            var stream = _stream;
            _stream = null;
            return stream;
        }

        /// <summary>
        /// Leaves the line open, unlike a Windows writer, which closes an attached stream.
        /// </summary>
        public void Dispose() => _buffer.Clear();
    }
}
