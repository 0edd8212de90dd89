// Stand-in for the USB fingerprint reader (a device): it answers the framed AES-128-ECB commands of its
// driver from its template store and its sensor, which is empty until the caller places a finger (a template).
using System;
using System.Collections.Generic;
using System.Security.Cryptography;
using System.Text;
using System.Threading.Tasks;

namespace Stubs
{
    public sealed class FingerprintReader : UsbSerialPeer
    {
        public const int TemplateSize = 255;

        // Reply codes (the first byte of a reply's body) and the verdicts the reader puts at offset 13.
        private const byte Connected = 0x01, AuthTemplate = 0x02, AuthDB = 0x0A, Erased = 0x0B, Loaded = 0x0C,
            Counted = 0x0D, Error = 0x0E, Template = 0x11, Enrolled = 0x12;
        private const byte Ok = 0x61, NoMatchDB = (byte)'i', NoMatch = (byte)'j', TimeOut = (byte)'l', AlreadyExists = 0x86;

        private readonly Aes _aes = Aes.Create();
        private readonly List<byte[]> _store = new List<byte[]>();
        private byte[] _finger;
        private readonly TaskCompletionSource<bool> _fingerPlaced = new TaskCompletionSource<bool>(TaskCreationOptions.RunContinuationsAsynchronously);

        public FingerprintReader(string name, string id, ushort vendorId, ushort productId)
            : base(name, id, vendorId, productId)
        {
            _aes.Key = Encoding.UTF8.GetBytes("1234567890123456");
        }

        /// <summary>How long a command that needs a finger waits for one before it answers TimeOut.</summary>
        public TimeSpan CaptureTimeout { get; set; } = TimeSpan.FromSeconds(5);

        public int StoredCount
        {
            get { lock (_store) return _store.Count; }
        }

        public void PlaceFinger(byte[] template)
        {
            lock (_store)
            {
                _finger = template;
                _fingerPlaced.TrySetResult(true);
            }
        }

        protected internal override void Receive(byte[] data) => Task.Run(async () =>
        {
            var reply = await Answer(data);
            if (reply != null) Send(Frame(reply));
        });

        /// <summary>Decodes one request frame (0x02, length, encrypted body, checksum, 0x03) and computes the reply body.</summary>
        private async Task<byte[]> Answer(byte[] frame)
        {
            int length = frame.Length;
            if (length < 21 || frame[0] != 0x02 || frame[length - 1] != 0x03 || (frame[1] << 8 | frame[2]) != length
                || frame[length - 2] != Checksum(frame, length - 2))
                return Body(Error);

            byte[] body = _aes.DecryptEcb(frame.AsSpan(3, length - 5), PaddingMode.None);
            int size = body[1] << 8 | body[2];
            byte[] data = body.AsSpan(3, Math.Min(size, body.Length - 3)).ToArray();

            switch (body[0])
            {
                case 0x01: // Connect: the reader's name, ended by a zero byte
                    byte[] name = Encoding.UTF8.GetBytes(Name + "\0");
                    var hello = Body(Connected, 3 + name.Length);
                    hello[1] = (byte)(name.Length >> 8);
                    hello[2] = (byte)name.Length;
                    name.CopyTo(hello, 3);
                    return hello;
                case 0x02: // verify the finger against the template sent
                    var finger = await Capture();
                    return Verdict(AuthTemplate, 0, finger == null ? TimeOut : Same(finger, data) ? Ok : NoMatch);
                case 0x09: // identify the finger against the store
                    finger = await Capture();
                    if (finger == null) return Verdict(AuthDB, 0, TimeOut);
                    int found = IndexOf(finger);
                    return Verdict(AuthDB, Math.Max(found, 0), found < 0 ? NoMatchDB : Ok);
                case 0x0E: // enrol the finger in the store
                    finger = await Capture();
                    return finger == null ? Verdict(Enrolled, 0, TimeOut) : Add(Enrolled, finger);
                case 0x03: // load the template sent into the store
                    return data.Length == TemplateSize ? Add(Loaded, data) : Body(Error);
                case 0x0A:
                    int erased;
                    lock (_store)
                    {
                        erased = _store.Count;
                        _store.Clear();
                    }
                    return Verdict(Erased, erased, Ok);
                case 0x0C:
                    var count = Body(Counted);
                    count[3] = (byte)StoredCount;
                    return count;
                case 0x0D:
                    int index = data.Length > 0 ? data[0] : -1;
                    lock (_store)
                    {
                        if (index < 0 || index >= _store.Count) return Body(Error);
                        var reply = Body(Template, 3 + TemplateSize);
                        _store[index].CopyTo(reply, 3);
                        return reply;
                    }
                default:
                    return Body(Error);
            }
        }

        /// <summary>The finger on the sensor, waiting for one up to the capture timeout; null when none came.</summary>
        private async Task<byte[]> Capture()
        {
            await Task.WhenAny(_fingerPlaced.Task, Task.Delay(CaptureTimeout));
            lock (_store) return _finger;
        }

        private byte[] Add(byte state, byte[] template)
        {
            lock (_store)
            {
                int index = IndexOf(template);
                if (index >= 0) return Verdict(state, index, AlreadyExists);
                _store.Add(template);
                return Verdict(state, _store.Count - 1, Ok);
            }
        }

        private int IndexOf(byte[] template)
        {
            lock (_store) return _store.FindIndex(t => Same(t, template));
        }

        private static bool Same(byte[] a, byte[] b) => a.AsSpan().SequenceEqual(b);

        private static byte[] Body(byte state, int size = 16)
        {
            var body = new byte[(size + 15) / 16 * 16];
            body[0] = state;
            return body;
        }

        private static byte[] Verdict(byte state, int index, byte verdict)
        {
            var body = Body(state);
            body[9] = (byte)index;
            body[13] = verdict;
            return body;
        }

        private byte[] Frame(byte[] body)
        {
            byte[] encrypted = _aes.EncryptEcb(body, PaddingMode.None);
            int length = encrypted.Length + 5;
            var frame = new byte[length];
            frame[0] = 0x02;
            frame[1] = (byte)(length >> 8);
            frame[2] = (byte)length;
            encrypted.CopyTo(frame, 3);
            frame[length - 2] = Checksum(frame, length - 2);
            frame[length - 1] = 0x03;
            return frame;
        }

        private static byte Checksum(byte[] data, int count)
        {
            int sum = 0;
            for (int i = 0; i < count; i++) sum += data[i];
            return (byte)sum;
        }
    }
}
