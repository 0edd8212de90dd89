// Stand-in for the USB bus of a Windows machine: an in-process bus on which a caller plugs and unplugs
// serial devices, seen by the Windows.Devices stand-ins.
using System;
using System.Collections.Generic;
using System.Linq;
using Windows.Devices.SerialCommunication;

namespace Stubs
{
    /// <summary>The device end of a USB serial line: it hears what the host writes and answers through Send.</summary>
    public abstract class UsbSerialPeer
    {
        protected UsbSerialPeer(string name, string id, ushort vendorId, ushort productId)
        {
            Name = name;
            Id = id;
            VendorId = vendorId;
            ProductId = productId;
        }

        public string Name { get; }
        public string Id { get; }
        public ushort VendorId { get; }
        public ushort ProductId { get; }

        internal SerialDevice Host { get; set; }

        protected internal abstract void Receive(byte[] data);

        /// <summary>One reply reaches the host as one chunk; with no host open it is lost, as on a real line.</summary>
        protected void Send(byte[] reply) => Host?.Deliver(reply);

        /// <summary>Makes the open line report an error, as a framing or overrun fault would.</summary>
        public void RaiseLineError(SerialError error) => Host?.RaiseError(error);
    }

    public static class UsbBus
    {
        private static readonly List<UsbSerialPeer> _devices = new List<UsbSerialPeer>();

        internal static event Action<UsbSerialPeer> Plugged;
        internal static event Action<UsbSerialPeer> Unplugged;

        internal static UsbSerialPeer[] Devices
        {
            get { lock (_devices) return _devices.ToArray(); }
        }

        public static void Plug(UsbSerialPeer device)
        {
            lock (_devices) _devices.Add(device);
            Plugged?.Invoke(device);
        }

        public static void Unplug(UsbSerialPeer device)
        {
            lock (_devices)
                if (!_devices.Remove(device)) return;
            device.Host?.Dispose();
            Unplugged?.Invoke(device);
        }

        internal static UsbSerialPeer Find(string id) => Devices.FirstOrDefault(d => d.Id == id);
    }
}
