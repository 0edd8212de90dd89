/*
 * Turns the event-based connection into request and reply: it subscribes one-shot handlers, writes
 * the data, and then completes with the first chunk read or fails on the first serial error,
 * whichever comes first. The result is a single read chunk, not a framed message.
 */
namespace WeltaTo.Biometrico.SerialInterface
{
    using System;
    using System.Threading.Tasks;
    using Windows.Devices.SerialCommunication;

    public static class SerialDeviceConnectionExtensions
    {
        public static async Task<byte[]> SendAsync(this SerialDeviceConnection connection, byte[] data)
        {
            TaskCompletionSource<byte[]> tcs = new TaskCompletionSource<byte[]>();

            DataReceivedDelegate dataReceived = null;
            ErrorDelegate errorReceived = null;

            // Each handler removes both handlers, so later chunks or errors never reach a send
            // that has already finished.
            dataReceived = e =>
            {
                connection.DataReceived -= dataReceived;
                connection.ErrorReceived -= errorReceived;
                tcs.TrySetResult(e);
            };

            errorReceived = e =>
            {
                connection.DataReceived -= dataReceived;
                connection.ErrorReceived -= errorReceived;
                tcs.TrySetException(new Exception(e.ToString()));
            };

            // Handlers are subscribed before the write so a fast reply cannot arrive unobserved.
            connection.DataReceived += dataReceived;
            connection.ErrorReceived += errorReceived;
            // A failed write ends the send with its exception.
            await connection.WriteAsync(data);

            return await tcs.Task;
        }
    }
}
