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
        protected void SetProperty<T>(ref T property, T value, [CallerMemberName] string propertyName = null)
        {
            if (!object.Equals(property, value))
            {
                property = value;
                this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;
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

        public static SerialDeviceWatcher CreateWatcher()
        {
            return new SerialDeviceWatcher(VENDOR_ID, PRODUCT_ID);
        }

        private static ushort VENDOR_ID;
        private static ushort PRODUCT_ID;
        readonly byte[] _key;
        readonly byte[] _iv;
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

            IsOnline = false;
            IsBussy = false;
            IsDisposed = false;
        }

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

        public void Cancel()
        {
            _connection.Cancel();
            IsBussy = false;
        }

        public async Task<AuthenticationResult> Authenticate()
        {
            try
            {
                var op = new byte[] { 1, 0 };
                var package = GetEncryptedPackage(op, 1, OperationRequestType.AuthDB);
                var data = await SendDataToDevice(package);
                ResponseData response = readPackage(data, _key);
                return new AuthenticationResult() { Result = response.AuthenticationResult, State = response.OperationResult };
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

        public async Task<AuthenticationResult> Authenticate(byte[] template)
        {
            try
            {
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

        public async Task<GetTemplateResult> GetTemplate(int templateIndex)
        {
            try
            {
                var op = new byte[] { 0x01, 0x00 };
                op[0] = (byte)templateIndex;
                var package = GetEncryptedPackage(op, 1, OperationRequestType.GetTemplate);
                var data = await SendDataToDevice(package);
                ResponseData response = readPackage(data, _key);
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

        public async Task Close()
        {
            await _connection.Close();
            IsBussy = false;
            IsOnline = false;
        }

        private async Task<byte[]> SendDataToDevice(byte[] data)
        {
            byte[] response = null;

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
                IsBussy = true;
                response = await _connection.SendAsync(data);
            }
            catch (Exception ex)
            {
                throw new BiometricDeviceException(ex.Message, ex);
            }
            finally
            {
                IsBussy = false;
            }

            return response;
        }

        private byte[] GetEncryptedPackage(byte[] data, int size, OperationRequestType cmd)
        {
            try
            {
                byte[] @out = new byte[size + 3];
                @out[0] = (byte)cmd;
                @out[1] = (byte)((size >> 8) & 0xFF);
                @out[2] = (byte)(size & 0xFF);
                Array.Copy(data, 0, @out, 3, size);
                byte[] data_ing = EncryptMessage(@out, _key);
                int dxLen = data_ing.Length + 5;
                byte[] dx = new byte[dxLen];
                dx[0] = 0x02;
                dx[1] = (byte)((dxLen >> 8) & 0xFF);
                dx[2] = (byte)(dxLen & 0xFF);
                Array.Copy(data_ing, 0, dx, 3, data_ing.Length);
                dx[data_ing.Length + 3] = GetCHK(dx, data_ing.Length + 4);
                dx[data_ing.Length + 4] = 0x03;
                return dx;
            }
            catch(Exception ex)
            {
                throw new BiometricDeviceException(ex.Message, ex);
            }
        }

        private byte[] EncryptMessage(byte[] message, byte[] key)
        {
            try
            {
                int size;
                byte[] str = new byte[16];
                byte[] prefix = new byte[16];
                int messageLength = message.Length;
                int length = messageLength % 16;
                if (messageLength <= 16 || length == 0)
                {
                    size = messageLength >= 16 ? messageLength : 16;
                }
                else
                {
                    size = messageLength + 16 - length;
                }

                byte[] ret = new byte[size];
                int off = 0;
                for (off = 0; off < (messageLength - length - 1); off += 16)
                {
                    Array.Copy(message, off, str, 0, 16);
                    Array.Copy(Encrypt(str, key), 0, ret, off, 16);
                }

                if (length > 0)
                {
                    Array.Copy(message, off, prefix, 0, length);
                    Array.Copy(Encrypt(prefix, key), 0, ret, off, 16);
                }

                return ret;
            }
            catch (Exception ex)
            {
                throw new BiometricDeviceException(ex.Message, ex);
            }
        }

        private byte[] Encrypt(byte[] message, byte[] key)
        {
            try
            {
                var rj = Aes.Create();
                rj.BlockSize = 128;
                rj.Mode = CipherMode.ECB;
                rj.KeySize = 128;
                rj.Padding = PaddingMode.None;
                rj.Key = key;
                rj.IV = key;
                byte[] enMsg = new byte[16];
                rj.CreateEncryptor().TransformBlock(message, 0, message.Length, enMsg, 0);
                return enMsg;
            }
            catch (Exception ex)
            {
                throw new BiometricDeviceException(ex.Message, ex);
            }
        }

        private byte[] Decrypt(byte[] message, byte[] key)
        {
            try
            {
                var rj = Aes.Create();
                rj.BlockSize = 128;
                rj.Mode = CipherMode.ECB;
                rj.KeySize = 128;
                rj.Padding = PaddingMode.None;
                rj.Key = key;
                rj.IV = key;
                byte[] deMsg = new byte[message.Length];
                rj.CreateDecryptor().TransformBlock(message, 0, message.Length, deMsg, 0);
                return deMsg;
            }
            catch (Exception ex)
            {
                throw new BiometricDeviceException(ex.Message, ex);
            }
        }

        private byte GetCHK(byte[] data, int size)
        {
            try
            {
                int length = 0;
                for (int i = 0; i < size; i++)
                {
                    length += data[i];
                }

                return (byte)(length & 0xFF);
            }
            catch (Exception ex)
            {
                throw new BiometricDeviceException(ex.Message, ex);
            }
        }

        private ResponseData readPackage(byte[] rxBytes, byte[] key)
        {
            try
            {
                int length = 0;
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

                if (index != 2000)
                {
                    length = rxBytes[index + 1] & 255;
                    length <<= 8;
                    length |= rxBytes[index + 2];
                    length &= 0xFFFF;
                    rxBytes = rxBytes.Skip(index).ToArray();
                }

                if (rxBytes[length - 1] == 3 && rxBytes[length - 2] == GetCHK(rxBytes, length - 2))
                {
                    byte[] decryData = new byte[length - 5];
                    Array.Copy(rxBytes, 3, decryData, 0, length - 5);

                    byte[] result = Decrypt(decryData, key);

                    var res = (OperationResultState)result[0];
                    ResponseData responseData = new ResponseData();

                    switch (res)
                    {
                        case OperationResultState.Connect:
                            ushort dataLength = (ushort)(result[1] & 0xFF);
                            dataLength = (ushort)(dataLength << 8);
                            dataLength = (ushort)(dataLength | result[2]);
                            dataLength = (ushort)(dataLength & 0xFFFF);
                            byte[] data = new byte[dataLength];
                            Array.Copy(result, 3, data, 0, dataLength);
                            string a = Encoding.UTF8.GetString(data);

                            responseData.OperationType = OperationRequestType.Connect;
                            responseData.Message = a.Trim().Split('\0')[0];
                            responseData.AuthenticationResult = AuthenticationResultType.Unknown;
                            responseData.EnrollFingerIndex = -1;
                            responseData.OperationResult = res;
                            return responseData;
                        case OperationResultState.AuthTemplate:
                            responseData.OperationType = OperationRequestType.AuthTemp;
                            responseData.OperationResult = res;
                            responseData.Message = "OK";
                            responseData.AuthenticationResult = (AuthenticationResultType)result[13];
                            responseData.EnrollFingerIndex = 0;
                            return responseData;
                        case OperationResultState.AuthDB:
                            responseData.OperationType = OperationRequestType.AuthDB;
                            responseData.OperationResult = res;
                            responseData.Message = "OK";
                            responseData.AuthenticationResult = (AuthenticationResultType)result[13];
                            responseData.EnrollFingerIndex = result[9];
                            return responseData;
                        case OperationResultState.Erase:
                            responseData.OperationType = OperationRequestType.Erase;
                            responseData.OperationResult = res;
                            responseData.AuthenticationResult = AuthenticationResultType.Unknown;
                            responseData.EnrollFingerIndex = result[9];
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
                            responseData.OperationResult = res;
                            responseData.AuthenticationResult = AuthenticationResultType.Unknown;
                            responseData.EnrollFingerIndex = result[9];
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
                            responseData.OperationResult = res;
                            responseData.AuthenticationResult = AuthenticationResultType.Unknown;
                            responseData.Message = string.Format("COUNT: {0}", result[3]);
                            responseData.CountTemplates = result[3];
                            return responseData;
                        case OperationResultState.Error:
                            responseData.OperationType = OperationRequestType.Unknown;
                            responseData.OperationResult = res;
                            responseData.AuthenticationResult = AuthenticationResultType.Unknown;
                            responseData.Message = "ERROR";
                            return responseData;
                        case OperationResultState.GetTemplate:
                            byte[] template = new byte[255];
                            Array.Copy(result, 3, template, 0, 255);
                            responseData.OperationType = OperationRequestType.GetTemplate;
                            responseData.OperationResult = res;
                            responseData.AuthenticationResult = AuthenticationResultType.Unknown;
                            responseData.Message = "Ok";
                            responseData.Template = template;
                            return responseData;
                        case OperationResultState.EnrollDB:
                            responseData.OperationType = OperationRequestType.EnrollDB;
                            responseData.OperationResult = res;
                            responseData.AuthenticationResult = AuthenticationResultType.Unknown;
                            responseData.EnrollFingerIndex = result[9];
                            if (result[13] == (byte)AuthenticationResultType.Authenticated)
                            {
                                responseData.Message = "OK";
                            }
                            else if (result[13] != 0x86)
                            {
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

        protected void Dispose(bool disposing)
        {
            IsBussy = false;
            if (disposing && !IsDisposed)
            {
                _connection.Cancel();
                _connection.Close().Wait();
                _connection.Dispose();
                _connection = null;
                IsDisposed = true;
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        ~IDMatch9()
        {
            Dispose(false);
        }
    }
}
