/*
 * Defines the asynchronous operations a biometric device exposes: connecting, closing,
 * authenticating, registering, resetting, and reading or uploading templates, alongside identity
 * and status properties.
 */
using System;
using System.ComponentModel;
using System.Threading.Tasks;

namespace WeltaTo.Biometrico
{
    /// <summary>
    /// Implementers must also support Dispose and PropertyChanged subscribers, so callers can
    /// release the device and observe its state.
    /// </summary>
    public interface IDispositivoBiometrico : IDisposable, INotifyPropertyChanged
    {
        string DeviceID { get; }
        string DeviceName { get; }
        bool IsBussy { get; }
        bool IsDisposed { get; }
        bool IsOnline { get; }

        Task<AuthenticationResult> Authenticate();
        Task<AuthenticationResult> Authenticate(byte[] template);
        void Cancel();
        Task Close();
        Task Connect();
        Task<GetTemplateResult> GetTemplate(int templateIndex);
        Task<GetTemplateCountResult> GetTemplateCount();
        Task<OperationResultState> Init();
        Task<OperationResultState> Register();
        Task<OperationResultState> Reset();
        Task<OperationResultState> UploadTemplate(byte[] template);
    }
}
