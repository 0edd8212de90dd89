/*
 * Drives a serial-attached biometric reader that stores, enrolls and matches templates. Each
 * public operation builds a small command message and passes it to GetEncryptedPackage, which
 * encrypts it with AES-128 in 16-byte blocks and frames it with 0x02, a big-endian length, a
 * checksum and 0x03. SendDataToDevice then exchanges it over SerialDeviceConnection, and
 * readPackage checks, decrypts and maps the reply into ResponseData. Connect must succeed before
 * any operation, because SendDataToDevice refuses to send while IsOnline is false, and only one
 * exchange may run at a time, guarded by IsBussy. The state flags raise PropertyChanged, and Close
 * or Dispose end the session.
 */
using System;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using Windows.Devices.Enumeration;
using Windows.Devices.SerialCommunication;
using System.Security.Cryptography;
using WeltaTo.Biometrico.SerialInterface;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace WeltaTo.Biometrico.Identica
{
    public sealed class IDMatch9 : IDispositivoBiometrico, IDisposable, INotifyPropertyChanged
    {
        /// <summary>
        /// Assigns the backing field and raises PropertyChanged only when the value actually
        /// differs, so repeated assignments of the same value stay silent; CallerMemberName fills
        /// in the calling property's name.
        /// </summary>
        protected void SetProperty<T>(ref T property, T value, [CallerMemberName] string propertyName = null)
        {
            if (!object.Equals(property, value))
            {
                property = value;
                this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Looks up the device by the static vendor and product ids, rethrowing any lookup failure
        /// as BiometricDeviceException so callers handle one exception type.
        /// </summary>
        public static async Task<DeviceInformation> GetDeviceInfo()
        {
            try
            {
                return await SerialDeviceWatcher.FindDevice(VENDOR_ID, PRODUCT_ID);
            }
            catch (Exception ex)
            {
                throw new BiometricDeviceException(ex.Message, ex);
            }
        }

        /// <summary>
        /// Returns a watcher bound to the same vendor and product ids that the constructor passes
        /// to SerialDeviceConnection.
        /// </summary>
        public static SerialDeviceWatcher CreateWatcher()
        {
            return new SerialDeviceWatcher(VENDOR_ID, PRODUCT_ID);
        }

        private static ushort VENDOR_ID;
        private static ushort PRODUCT_ID;
        /// <summary>
        /// Must be 16 bytes to match the 128-bit key size set in Encrypt and Decrypt; the same key
        /// encrypts requests and decrypts replies.
        /// </summary>
        readonly byte[] _key;
        readonly byte[] _iv;
        /// <summary>
        /// Set to null by Dispose(true), after which IsDisposed is true.
        /// </summary>
        private SerialDeviceConnection _connection;

        private string _deviceID;
        public string DeviceID
        {
            get => _deviceID;
            private set
            {
                SetProperty(ref _deviceID, value);
            }
        }

        private string _deviceName;
        public string DeviceName
        {
            get => _deviceName;
            private set
            {
                SetProperty(ref _deviceName, value);
            }
        }

        private bool _isBussy;
        public bool IsBussy
        {
            get
            {
                return _isBussy;
            }
            private set
            {
                SetProperty(ref _isBussy, value);
            }
        }

        private bool _isOnline;
        public bool IsOnline
        {
            get
            {
                return _isOnline;
            }
            private set
            {
                SetProperty(ref _isOnline, value);
            }
        }

        private bool _isDisposed;
        public bool IsDisposed
        {
            get
            {
                return _isDisposed;
            }
            private set
            {
                SetProperty(ref _isDisposed, value);
            }
        }

        /// <summary>
        /// Configures the link as 19200 baud, 8 data bits, no parity, one stop bit and no
        /// handshake, with read and write timeouts of 1000; the port is not opened until Connect.
        /// </summary>
        public IDMatch9()
        {
            _key = Encoding.UTF8.GetBytes("1234567890123456");
            _iv = Encoding.UTF8.GetBytes("1234567890123456");
            _connection = new SerialDeviceConnection(VENDOR_ID, PRODUCT_ID);
            _connection.Settings.BaudRate = 19200;
            _connection.Settings.DataBits = 8;
            _connection.Settings.Handshake = SerialHandshake.None;
            _connection.Settings.Parity = SerialParity.None;
            _connection.Settings.ReadTimeout = 1000;
            _connection.Settings.StopBits = SerialStopBitCount.One;
            _connection.Settings.WriteTimeout = 1000;

            // The backing fields already default to false, so these assignments raise no
            // PropertyChanged events.
            IsOnline = false;
            IsBussy = false;
            IsDisposed = false;
        }

        /// <summary>
        /// Opens the serial connection; only after that succeeds are IsOnline, DeviceID and
        /// DeviceName set, and on failure IsOnline is forced back to false before the wrapped
        /// exception is thrown.
        /// </summary>
        public async Task Connect()
        {
            try
            {
                await _connection.Connect();
                IsOnline = true;
                DeviceID = _connection.DeviceID;
                DeviceName = _connection.DeviceName;
            }
            catch (Exception ex)
            {
                IsOnline = false;
                throw new BiometricDeviceException(ex.Message, ex);
            }
        }

        /// <summary>
        /// Clears IsBussy unconditionally after cancelling, so a new exchange can start even if the
        /// cancelled one has not yet reached its finally block.
        /// </summary>
        public void Cancel()
        {
            _connection.Cancel();
            IsBussy = false;
        }

        /// <summary>
        /// Requests a match against templates held on the device and returns the authentication
        /// byte and the state byte decoded by readPackage.
        /// </summary>
        public async Task<AuthenticationResult> Authenticate()
        {
            try
            {
                // Only the first byte is sent because the payload size passed is 1, so the plain
                // message is cmd, 0x00, 0x01, 0x01: four bytes, padded to one 16-byte block.
                var op = new byte[] { 1, 0 };
                var package = GetEncryptedPackage(op, 1, OperationRequestType.AuthDB);
                var data = await SendDataToDevice(package);
                ResponseData response = readPackage(data, _key);
                return new AuthenticationResult() { Result = response.AuthenticationResult, State = response.OperationResult };
            }
            catch (BiometricDeviceException)
            {
                // Passes this class's own exceptions through unchanged so they are not wrapped a
                // second time by the general catch below.
                throw;
            }
            catch (Exception ex)
            {
                // Also catches the NullReferenceException raised when readPackage returns null for
                // a bad or unknown reply.
                throw new BiometricDeviceException(ex.Message, ex);
            }
        }

        /// <summary>
        /// Sends a caller-supplied template for matching; the whole template is the payload and its
        /// length goes into the two size bytes.
        /// </summary>
        public async Task<AuthenticationResult> Authenticate(byte[] template)
        {
            try
            {
                // A null or empty template is rejected before any I/O, so no frame is sent.
                if (template != null && template.Any())
                {
                    var package = GetEncryptedPackage(template, template.Length, OperationRequestType.AuthTemp);
                    var data = await SendDataToDevice(package);
                    ResponseData response = readPackage(data, _key);
                    return new AuthenticationResult() { Result = response.AuthenticationResult, State = response.OperationResult };
                }
                else
                {
                    throw new BiometricDeviceException("Invalid template");
                }
            }
            catch (BiometricDeviceException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new BiometricDeviceException(ex.Message, ex);
            }
        }

        /// <summary>
        /// Sends the Connect command and returns only the reply's state; readPackage also decodes
        /// the device's text message for this state, but it is not returned here.
        /// </summary>
        public async Task<OperationResultState> Init()
        {
            try
            {
                var op = new byte[] { 0x01, 0x00 };
                var package = GetEncryptedPackage(op, 1, OperationRequestType.Connect);
                var response = await SendDataToDevice(package);
                return readPackage(response, _key).OperationResult;
            }
            catch (BiometricDeviceException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new BiometricDeviceException(ex.Message, ex);
            }
        }

        /// <summary>
        /// Asks the device for the template stored at a given index.
        /// </summary>
        public async Task<GetTemplateResult> GetTemplate(int templateIndex)
        {
            try
            {
                var op = new byte[] { 0x01, 0x00 };
                // The index is cut to one byte, so 300 becomes 44; op[1] is never sent because the
                // payload size is 1.
                op[0] = (byte)templateIndex;
                var package = GetEncryptedPackage(op, 1, OperationRequestType.GetTemplate);
                var data = await SendDataToDevice(package);
                ResponseData response = readPackage(data, _key);
                // A reply whose state is not GetTemplate, for example Error, leaves Template null
                // and is reported as not found; a GetTemplate reply always carries 255 bytes.
                if (response.Template == null)
                {
                    throw new BiometricDeviceException("Template not found");
                }
                return new GetTemplateResult() { State = response.OperationResult, Template = response.Template };
            }
            catch (BiometricDeviceException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new BiometricDeviceException(ex.Message, ex);
            }
        }

        /// <summary>
        /// The count comes from a single reply byte, so it ranges from 0 to 255.
        /// </summary>
        public async Task<GetTemplateCountResult> GetTemplateCount()
        {
            try
            {
                var op = new byte[] { 0x01, 0x00 };
                var package = GetEncryptedPackage(op, 1, OperationRequestType.GetTemplateCount);
                var data = await SendDataToDevice(package);
                ResponseData response = readPackage(data, _key);
                return new GetTemplateCountResult() { State = response.OperationResult, TemplateCount = response.CountTemplates };
            }
            catch (BiometricDeviceException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new BiometricDeviceException(ex.Message, ex);
            }
        }

        /// <summary>
        /// Starts enrollment on the device; readPackage may rewrite the state to Error when the
        /// device reports a failure code.
        /// </summary>
        public async Task<OperationResultState> Register()
        {
            try
            {
                var op = new byte[] { 0x01, 0x00 };
                var package = GetEncryptedPackage(op, 1, OperationRequestType.EnrollDB);
                var response = await SendDataToDevice(package);
                return readPackage(response, _key).OperationResult;
            }
            catch (BiometricDeviceException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new BiometricDeviceException(ex.Message, ex);
            }
        }

        /// <summary>
        /// Sends the Erase command; only the state is returned, not the OK or ERROR message that
        /// readPackage derives.
        /// </summary>
        public async Task<OperationResultState> Reset()
        {
            try
            {
                var op = new byte[] { 0x01, 0x00 };
                var package = GetEncryptedPackage(op, 1, OperationRequestType.Erase);
                var response = await SendDataToDevice(package);
                return readPackage(response, _key).OperationResult;
            }
            catch (BiometricDeviceException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new BiometricDeviceException(ex.Message, ex);
            }
        }

        /// <summary>
        /// Sends a template to be stored on the device, with the same null and empty check as
        /// Authenticate(byte[]).
        /// </summary>
        public async Task<OperationResultState> UploadTemplate(byte[] template)
        {
            try
            {
                if (template != null && template.Any())
                {
                    var package = GetEncryptedPackage(template, template.Length, OperationRequestType.LoadTemplate);
                    var data = await SendDataToDevice(package);
                    return readPackage(data, _key).OperationResult;
                }
                else
                {
                    throw new BiometricDeviceException("Invalid template");
                }
            }
            catch (BiometricDeviceException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new BiometricDeviceException(ex.Message, ex);
            }
        }

        /// <summary>
        /// Clears both flags after the connection closes, so Connect has to be called again before
        /// further operations.
        /// </summary>
        public async Task Close()
        {
            await _connection.Close();
            IsBussy = false;
            IsOnline = false;
        }

        /// <summary>
        /// The single path for all device traffic: checks the state flags, holds IsBussy during the
        /// exchange and wraps any transport failure.
        /// </summary>
        private async Task<byte[]> SendDataToDevice(byte[] data)
        {
            byte[] response = null;

            // The checks run in this order, so a disposed instance that was never closed reports
            // busy or disposed rather than offline, because Dispose does not clear IsOnline.
            if (!IsOnline)
            {
                throw new BiometricDeviceException("Serial device is not connected.");
            }
            else if (IsBussy)
            {
                throw new BiometricDeviceException("Serial device is bussy.");
            }
            else if(IsDisposed)
            {
                throw new BiometricDeviceException("Serial device is disposed.");
            }

            try
            {
                // Set before the send so that a second call made while this one awaits is rejected
                // as busy.
                IsBussy = true;
                response = await _connection.SendAsync(data);
            }
            catch (Exception ex)
            {
                throw new BiometricDeviceException(ex.Message, ex);
            }
            finally
            {
                // Runs on success and on failure, so a failed exchange never leaves the device
                // marked busy.
                IsBussy = false;
            }

            return response;
        }

        /// <summary>
        /// Builds the wire frame STX, length high, length low, encrypted body, checksum, ETX, where
        /// the length counts the whole frame.
        /// </summary>
        private byte[] GetEncryptedPackage(byte[] data, int size, OperationRequestType cmd)
        {
            try
            {
                // The plain message is the command byte, the payload size as two big-endian bytes,
                // then size payload bytes; data must hold at least size bytes or Array.Copy
                // throws.
                byte[] message = new byte[size + 3];
                message[0] = (byte)cmd;
                message[1] = (byte)((size >> 8) & 0xFF);
                message[2] = (byte)(size & 0xFF);
                Array.Copy(data, 0, message, 3, size);
                byte[] encrypted = EncryptMessage(message, _key);
                // With a 4-byte message the encrypted body is 16 bytes, so the frame is 21 bytes:
                // checksum at index 19 and 0x03 at index 20.
                int frameLength = encrypted.Length + 5;
                byte[] frame = new byte[frameLength];
                frame[0] = 0x02;
                frame[1] = (byte)((frameLength >> 8) & 0xFF);
                frame[2] = (byte)(frameLength & 0xFF);
                Array.Copy(encrypted, 0, frame, 3, encrypted.Length);
                // The sum covers indices 0 to 19 of a 21-byte frame, but index 19 is still zero
                // here, so it matches the receiver, which sums indices 0 to 18.
                frame[encrypted.Length + 3] = GetChecksum(frame, encrypted.Length + 4);
                frame[encrypted.Length + 4] = 0x03;
                return frame;
            }
            catch(Exception ex)
            {
                throw new BiometricDeviceException(ex.Message, ex);
            }
        }

        /// <summary>
        /// Splits the message into 16-byte blocks, encrypts each separately and zero-pads the final
        /// partial block, so the output length is rounded up to a multiple of 16.
        /// </summary>
        private byte[] EncryptMessage(byte[] message, byte[] key)
        {
            try
            {
                int size;
                byte[] block = new byte[16];
                byte[] lastBlock = new byte[16];
                int messageLength = message.Length;
                int remainder = messageLength % 16;
                // Sizes follow from the length: 4 gives 16, 32 gives 32, and 35 (remainder 3)
                // gives 48.
                if (messageLength <= 16 || remainder == 0)
                {
                    size = messageLength >= 16 ? messageLength : 16;
                }
                else
                {
                    size = messageLength + 16 - remainder;
                }

                byte[] ret = new byte[size];
                int offset = 0;
                // Covers only whole blocks: for 35 bytes it encrypts the blocks at offsets 0 and
                // 16 and leaves offset at 32; for 4 bytes the bound is -1 and the loop is skipped.
                for (offset = 0; offset < (messageLength - remainder - 1); offset += 16)
                {
                    Array.Copy(message, offset, block, 0, 16);
                    Array.Copy(Encrypt(block, key), 0, ret, offset, 16);
                }

                // lastBlock is freshly zeroed, so the remainder bytes are followed by zeros; for
                // 35 bytes, 3 bytes are copied from offset 32 and encrypted into ret[32..48].
                if (remainder > 0)
                {
                    Array.Copy(message, offset, lastBlock, 0, remainder);
                    Array.Copy(Encrypt(lastBlock, key), 0, ret, offset, 16);
                }

                return ret;
            }
            catch (Exception ex)
            {
                throw new BiometricDeviceException(ex.Message, ex);
            }
        }

        /// <summary>
        /// Encrypts exactly one 16-byte block with AES-128 and no padding; callers always pass
        /// 16-byte arrays.
        /// </summary>
        private byte[] Encrypt(byte[] message, byte[] key)
        {
            try
            {
                var aes = Aes.Create();
                aes.BlockSize = 128;
                aes.Mode = CipherMode.ECB;
                aes.KeySize = 128;
                aes.Padding = PaddingMode.None;
                aes.Key = key;
                aes.IV = key;
                byte[] encrypted = new byte[16];
                aes.CreateEncryptor().TransformBlock(message, 0, message.Length, encrypted, 0);
                return encrypted;
            }
            catch (Exception ex)
            {
                throw new BiometricDeviceException(ex.Message, ex);
            }
        }

        /// <summary>
        /// Decrypts the whole body in one call with the same key and settings; the output has the
        /// same length as the input.
        /// </summary>
        private byte[] Decrypt(byte[] message, byte[] key)
        {
            try
            {
                var aes = Aes.Create();
                aes.BlockSize = 128;
                aes.Mode = CipherMode.ECB;
                aes.KeySize = 128;
                aes.Padding = PaddingMode.None;
                aes.Key = key;
                aes.IV = key;
                byte[] decrypted = new byte[message.Length];
                aes.CreateDecryptor().TransformBlock(message, 0, message.Length, decrypted, 0);
                return decrypted;
            }
            catch (Exception ex)
            {
                throw new BiometricDeviceException(ex.Message, ex);
            }
        }

        /// <summary>
        /// Adds the first size bytes and keeps the low 8 bits, so bytes summing to 300 give 44.
        /// </summary>
        private byte GetChecksum(byte[] data, int size)
        {
            try
            {
                int sum = 0;
                for (int i = 0; i < size; i++)
                {
                    sum += data[i];
                }

                return (byte)(sum & 0xFF);
            }
            catch (Exception ex)
            {
                throw new BiometricDeviceException(ex.Message, ex);
            }
        }

        /// <summary>
        /// Finds the frame start, checks its trailer and checksum, decrypts the body and turns the
        /// first decrypted byte into a ResponseData; it returns null when the trailer or checksum
        /// fails or the state is not handled.
        /// </summary>
        private ResponseData readPackage(byte[] rxBytes, byte[] key)
        {
            try
            {
                int length = 0;
                // 2000 marks "no 0x02 byte found"; in that case length stays 0 and the trailer
                // check below throws an index error, which the catch wraps as
                // BiometricDeviceException.
                int index = 2000;
                for (int i = 0; i < rxBytes.Length; i++)
                {
                    if (rxBytes[i] != 2)
                    {
                        continue;
                    }
                    index = i;
                    break;
                }

                // The frame length is read big-endian from the two bytes after STX, for example
                // 0x00 0x15 gives 21.
                if (index != 2000)
                {
                    length = rxBytes[index + 1] & 255;
                    length <<= 8;
                    length |= rxBytes[index + 2];
                    length &= 0xFFFF;
                    // Drops any bytes before STX so that frame offsets from here on start at 0.
                    rxBytes = rxBytes.Skip(index).ToArray();
                }

                // A valid frame ends with 0x03 preceded by the low byte of the sum of all earlier
                // bytes.
                if (rxBytes[length - 1] == 3 && rxBytes[length - 2] == GetChecksum(rxBytes, length - 2))
                {
                    // Five framing bytes are removed (STX, two length bytes, checksum and ETX), so
                    // a 21-byte frame yields a 16-byte encrypted body.
                    byte[] body = new byte[length - 5];
                    Array.Copy(rxBytes, 3, body, 0, length - 5);

                    byte[] result = Decrypt(body, key);

                    // The first decrypted byte selects the reply type; the switch fills different
                    // fields for each type.
                    var state = (OperationResultState)result[0];
                    ResponseData responseData = new ResponseData();

                    switch (state)
                    {
                        case OperationResultState.Connect:
                            // Bytes 1 and 2 give a big-endian text length, and the text follows
                            // from byte 3 onward.
                            ushort dataLength = (ushort)(result[1] & 0xFF);
                            dataLength = (ushort)(dataLength << 8);
                            dataLength = (ushort)(dataLength | result[2]);
                            dataLength = (ushort)(dataLength & 0xFFFF);
                            byte[] data = new byte[dataLength];
                            Array.Copy(result, 3, data, 0, dataLength);
                            string text = Encoding.UTF8.GetString(data);

                            responseData.OperationType = OperationRequestType.Connect;
                            // Keeps only the text before the first NUL, discarding any zero
                            // padding.
                            responseData.Message = text.Trim().Split('\0')[0];
                            responseData.AuthenticationResult = AuthenticationResultType.Unknown;
                            responseData.EnrollFingerIndex = -1;
                            responseData.OperationResult = state;
                            return responseData;
                        case OperationResultState.AuthTemplate:
                            responseData.OperationType = OperationRequestType.AuthTemp;
                            responseData.OperationResult = state;
                            responseData.Message = "OK";
                            // Byte 13 of a matching reply holds the authentication result and is
                            // cast to AuthenticationResultType directly.
                            responseData.AuthenticationResult = (AuthenticationResultType)result[13];
                            responseData.EnrollFingerIndex = 0;
                            return responseData;
                        case OperationResultState.AuthDB:
                            responseData.OperationType = OperationRequestType.AuthDB;
                            responseData.OperationResult = state;
                            responseData.Message = "OK";
                            responseData.AuthenticationResult = (AuthenticationResultType)result[13];
                            // For a match against the device's database, byte 9 is stored as the
                            // finger index.
                            responseData.EnrollFingerIndex = result[9];
                            return responseData;
                        case OperationResultState.Erase:
                            responseData.OperationType = OperationRequestType.Erase;
                            responseData.OperationResult = state;
                            responseData.AuthenticationResult = AuthenticationResultType.Unknown;
                            responseData.EnrollFingerIndex = result[9];
                            // The message is OK only when byte 13 equals the Authenticated code;
                            // the returned state stays Erase either way.
                            if (result[13] != (byte)AuthenticationResultType.Authenticated)
                            {
                                responseData.Message = "ERROR";
                            }
                            else
                            {
                                responseData.Message = "OK";
                            }
                            return responseData;
                        case OperationResultState.LoadTemplate:
                            responseData.OperationType = OperationRequestType.LoadTemplate;
                            responseData.OperationResult = state;
                            responseData.AuthenticationResult = AuthenticationResultType.Unknown;
                            responseData.EnrollFingerIndex = result[9];
                            // Byte 13 decides the message: the Authenticated code gives OK, 0x86
                            // gives ALREADY EXIST, and any other value gives ERROR, without
                            // changing the state.
                            if (result[13] == (byte)AuthenticationResultType.Authenticated)
                            {
                                responseData.Message = "OK";
                            }
                            else if (result[13] != 0x86)
                            {
                                responseData.Message = "ERROR";
                            }
                            else
                            {
                                responseData.Message = "ALREADY EXIST";
                            }
                            return responseData;
                        case OperationResultState.CountTemplate:
                            responseData.OperationType = OperationRequestType.GetTemplateCount;
                            responseData.OperationResult = state;
                            responseData.AuthenticationResult = AuthenticationResultType.Unknown;
                            // The count is the single byte at index 3, so it cannot exceed 255.
                            responseData.Message = string.Format("COUNT: {0}", result[3]);
                            responseData.CountTemplates = result[3];
                            return responseData;
                        case OperationResultState.Error:
                            responseData.OperationType = OperationRequestType.Unknown;
                            responseData.OperationResult = state;
                            responseData.AuthenticationResult = AuthenticationResultType.Unknown;
                            responseData.Message = "ERROR";
                            return responseData;
                        case OperationResultState.GetTemplate:
                            // Always copies 255 bytes starting at byte 3, so the decrypted body
                            // must be at least 258 bytes long or Array.Copy throws.
                            byte[] template = new byte[255];
                            Array.Copy(result, 3, template, 0, 255);
                            responseData.OperationType = OperationRequestType.GetTemplate;
                            responseData.OperationResult = state;
                            responseData.AuthenticationResult = AuthenticationResultType.Unknown;
                            responseData.Message = "Ok";
                            responseData.Template = template;
                            return responseData;
                        case OperationResultState.EnrollDB:
                            responseData.OperationType = OperationRequestType.EnrollDB;
                            responseData.OperationResult = state;
                            responseData.AuthenticationResult = AuthenticationResultType.Unknown;
                            responseData.EnrollFingerIndex = result[9];
                            if (result[13] == (byte)AuthenticationResultType.Authenticated)
                            {
                                responseData.Message = "OK";
                            }
                            else if (result[13] != 0x86)
                            {
                                // Unlike LoadTemplate, an unrecognised enrollment code changes the
                                // state to Error and exposes the raw code as the authentication
                                // result.
                                responseData.OperationResult = OperationResultState.Error;
                                responseData.AuthenticationResult = (AuthenticationResultType)result[13];
                                responseData.Message = "ERROR";
                            }
                            else
                            {
                                responseData.Message = "ALREADY EXIST";
                            }
                            return responseData;
                        default:
                            // Unhandled states give null, which the calling operation's catch
                            // turns into a BiometricDeviceException.
                            return null;
                    }
                }
                return null;
            }
            catch (Exception ex)
            {
                throw new BiometricDeviceException(ex.Message, ex);
            }
        }

        /// <summary>
        /// Always clears IsBussy; only the explicit dispose path releases the connection, and the
        /// IsDisposed check makes repeated calls no-ops.
        /// </summary>
        protected void Dispose(bool disposing)
        {
            IsBussy = false;
            if (disposing && !IsDisposed)
            {
                _connection.Cancel();
                // Blocks the calling thread until the asynchronous close finishes, so the
                // connection is closed before it is disposed.
                _connection.Close().Wait();
                _connection.Dispose();
                _connection = null;
                IsDisposed = true;
            }
        }

        /// <summary>
        /// Releases the connection and suppresses the finalizer, since nothing is left for it to
        /// do.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Calls Dispose(false), which only clears the busy flag and does not touch the connection.
        /// </summary>
        ~IDMatch9()
        {
            Dispose(false);
        }
    }
}
