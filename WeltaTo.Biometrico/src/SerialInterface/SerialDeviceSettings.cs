/*
 * Line settings that a connection applies once, when it opens the device. They default to 9600
 * baud, 8 data bits, no parity, one stop bit, no handshake, and read and write timeouts of 1000.
 */
namespace WeltaTo.Biometrico.SerialInterface
{
    using Windows.Devices.SerialCommunication;

    public sealed class SerialDeviceSettings
    {
        public uint BaudRate { get; set; }

        public ushort DataBits { get; set; }

        public SerialParity Parity { get; set; }

        public SerialStopBitCount StopBits { get; set; }

        public SerialHandshake Handshake { get; set; }

        /// <summary>
        /// Both timeouts are in milliseconds, since the connection converts them with
        /// TimeSpan.FromMilliseconds.
        /// </summary>
        public uint ReadTimeout { get; set; }

        public uint WriteTimeout { get; set; }

        public SerialDeviceSettings()
        {
            BaudRate = 9600;
            DataBits = 8;
            Parity = SerialParity.None;
            StopBits = SerialStopBitCount.One;
            Handshake = SerialHandshake.None;
            ReadTimeout = 1000;
            WriteTimeout = 1000;
        }
    }
}
