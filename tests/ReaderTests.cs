/*
 * Exercises the IDMatch9 driver against a simulated fingerprint reader plugged into a stub USB
 * bus. Each test gets a fresh reader and device: the constructor plugs the reader in, and Dispose
 * disposes the device if it is still live and then unplugs the reader, so no test leaves a reader
 * on the bus. Tests that talk to the reader first go online through Online. They then change the
 * reader's state (a placed finger, the capture timeout, a line error, unplugging) and check the
 * driver's results, busy flag and exception messages.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Stubs;
using WeltaTo.Biometrico;
using WeltaTo.Biometrico.Identica;
using WeltaTo.Biometrico.SerialInterface;
using Windows.Devices.SerialCommunication;
using Xunit;

// The USB bus is one per process: the tests that plug readers into it run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public sealed class ReaderTests : IDisposable
{
    /// <summary>
    /// The capture timeout is kept short so tests with no finger on the sensor end quickly; the
    /// busy-state tests raise it to a minute so that their operation is still waiting when they
    /// check.
    /// </summary>
    private readonly FingerprintReader _reader = new FingerprintReader("Reader", @"USB\VID_0000&PID_0000\1", 0, 0)
    {
        CaptureTimeout = TimeSpan.FromMilliseconds(300)
    };
    private readonly IDMatch9 _device = new IDMatch9();

    public ReaderTests() => UsbBus.Plug(_reader);

    public void Dispose()
    {
        if (!_device.IsDisposed) _device.Dispose();
        UsbBus.Unplug(_reader);
    }

    /// <summary>
    /// Builds a fake template of TemplateSize bytes from a name, so a given name always yields the
    /// same bytes. For "thumb", byte 0 is 't' + 0 and byte 5 is 't' + 5, cycling through the name
    /// and wrapping past 255. "thumb" and "index" differ from byte 0 on.
    /// </summary>
    private static byte[] Finger(string name) =>
        Enumerable.Range(0, FingerprintReader.TemplateSize).Select(i => (byte)(name[i % name.Length] + i)).ToArray();

    // Without xunit's context, an exception escaping the driver's async void methods ends the test run, as it
    // would end the app.
    private async Task<IDMatch9> Online()
    {
        SynchronizationContext.SetSynchronizationContext(null);
        await _device.Connect();
        return _device;
    }

    /// <summary>
    /// Requires exactly a BiometricDeviceException, whose message must match the given text in
    /// full.
    /// </summary>
    private static async Task Fails(string message, Func<Task> operation) =>
        Assert.Equal(message, (await Assert.ThrowsAsync<BiometricDeviceException>(operation)).Message);

    [Fact]
    public async Task FindsThePluggedReaderOnly()
    {
        // GetDeviceInfo reports the plugged reader's Id, and null once nothing is on the bus.
        Assert.Equal(_reader.Id, (await IDMatch9.GetDeviceInfo()).Id);
        UsbBus.Unplug(_reader);
        Assert.Null(await IDMatch9.GetDeviceInfo());
    }

    [Fact]
    public void WatcherSeesTheReaderArriveAndLeaveUntilStopped()
    {
        var seen = new List<string>();
        using (var watcher = IDMatch9.CreateWatcher())
        {
            watcher.DeviceConnected += d => seen.Add("+" + d.Name);
            watcher.DeviceDisconnected += () => seen.Add("-");
            watcher.Start();
            UsbBus.Unplug(_reader);
            UsbBus.Plug(_reader);
            // After Stop, the final unplug must not be recorded, so the list ends with the second
            // arrival.
            watcher.Stop();
            UsbBus.Unplug(_reader);
        }
        Assert.Equal(new[] { "+Reader", "-", "+Reader" }, seen);
    }

    [Fact]
    public async Task RemovalReachesTheOpenConnection()
    {
        // Same reason as in Online: an escaping exception must not end the test run.
        SynchronizationContext.SetSynchronizationContext(null);
        using var connection = new SerialDeviceConnection(0, 0);
        await connection.Connect();
        bool gone = false;
        connection.DeviceDisconnected += () => gone = true;
        UsbBus.Unplug(_reader);
        // No await separates Unplug from the assert, so the test needs the event raised during
        // Unplug itself.
        Assert.True(gone);
    }

    [Fact]
    public async Task ConnectsThenClosesAndDisposes()
    {
        SynchronizationContext.SetSynchronizationContext(null);
        var changed = new List<string>();
        _device.PropertyChanged += (s, e) => changed.Add(e.PropertyName);
        await _device.Connect();
        Assert.True(_device.IsOnline);
        await _device.Init();
        Assert.Equal((_reader.Id, "Reader"), (_device.DeviceID, _device.DeviceName));

        // Close runs inside the read loop's reply; yielding lets the loop go on, which must end it quietly.
        await _device.Close();
        await Task.Yield();
        Assert.False(_device.IsOnline);
        // After Close, work is refused as if the device had never connected.
        await Fails("Serial device is not connected.", () => _device.Init());
        _device.Dispose();
        Assert.True(_device.IsDisposed);
        // Pins the full notification sequence from Connect through Dispose, including both IsBussy
        // changes.
        Assert.Equal(new[] { "IsOnline", "DeviceID", "DeviceName", "IsBussy", "IsBussy", "IsOnline", "IsDisposed" }, changed);
    }

    [Fact]
    public async Task ConnectFailsWithNoFreeReaderAndWorkIsRefusedOffline()
    {
        using (var holder = new IDMatch9())
        {
            await holder.Connect();
            // While holder keeps the only reader open, a second Connect must fail rather than
            // wait; WaitAsync turns a hang into a TimeoutException, which fails Fails' exact type
            // check.
            await Fails("Serial device not found.", () => _device.Connect().WaitAsync(TimeSpan.FromSeconds(5)));
        }
        // With the reader gone, Connect fails with the same message and leaves the device offline.
        UsbBus.Unplug(_reader);
        await Fails("Serial device not found.", () => _device.Connect());
        Assert.False(_device.IsOnline);
        await Fails("Serial device is not connected.", () => _device.GetTemplateCount());
    }

    [Fact]
    public async Task InitShakesHands() => Assert.Equal(OperationResultState.Connect, await (await Online()).Init());

    [Fact]
    public async Task EnrolsCountsAndIdentifiesTheFingerOnTheSensor()
    {
        var device = await Online();
        _reader.PlaceFinger(Finger("thumb"));
        Assert.Equal(OperationResultState.EnrollDB, await device.Register());
        // The second Register of the same finger still reports EnrollDB but stores nothing new, as
        // the count of 1 shows.
        Assert.Equal(OperationResultState.EnrollDB, await device.Register());
        Assert.Equal(1, (await device.GetTemplateCount()).TemplateCount);

        var found = await device.Authenticate();
        Assert.Equal((OperationResultState.AuthDB, AuthenticationResultType.Authenticated), (found.State, found.Result));
        _reader.PlaceFinger(Finger("index"));
        // A finger that is not in the reader's store gives NoMatchDB.
        Assert.Equal(AuthenticationResultType.NoMatchDB, (await device.Authenticate()).Result);
    }

    [Fact]
    public async Task VerifiesTheFingerAgainstAGivenTemplate()
    {
        var device = await Online();
        _reader.PlaceFinger(Finger("thumb"));
        // Given a template, Authenticate compares the sensor finger with it and reports
        // AuthTemplate; a different template gives NoMatch rather than NoMatchDB, and an empty one
        // is rejected.
        var same = await device.Authenticate(Finger("thumb"));
        Assert.Equal((OperationResultState.AuthTemplate, AuthenticationResultType.Authenticated), (same.State, same.Result));
        Assert.Equal(AuthenticationResultType.NoMatch, (await device.Authenticate(Finger("index"))).Result);
        await Fails("Invalid template", () => device.Authenticate(Array.Empty<byte>()));
    }

    [Fact]
    public async Task UploadsReadsBackAndErasesTemplates()
    {
        var device = await Online();
        Assert.Equal(OperationResultState.LoadTemplate, await device.UploadTemplate(Finger("thumb")));
        // The repeated thumb upload is not stored twice, so three uploads leave a count of 2 with
        // index at position 1, and position 2 is not found.
        await device.UploadTemplate(Finger("thumb"));
        await device.UploadTemplate(Finger("index"));
        Assert.Equal(2, (await device.GetTemplateCount()).TemplateCount);
        await Fails("Invalid template", () => device.UploadTemplate(Array.Empty<byte>()));

        var read = await device.GetTemplate(1);
        Assert.Equal(OperationResultState.GetTemplate, read.State);
        Assert.Equal(Finger("index"), read.Template);
        await Fails("Template not found", () => device.GetTemplate(2));

        // Reset reports Erase and empties the store.
        Assert.Equal(OperationResultState.Erase, await device.Reset());
        Assert.Equal(0, (await device.GetTemplateCount()).TemplateCount);
    }

    [Fact]
    public async Task NoFingerOnTheSensorTimesOut()
    {
        var device = await Online();
        // With no finger placed, Authenticate ends with TimeOut once CaptureTimeout passes, and
        // Register returns Error without storing anything.
        Assert.Equal(AuthenticationResultType.TimeOut, (await device.Authenticate()).Result);
        Assert.Equal(OperationResultState.Error, await device.Register());
        Assert.Equal(0, _reader.StoredCount);
    }

    [Fact]
    public async Task RefusesWorkWhileBusyUntilCancelled()
    {
        var device = await Online();
        _reader.CaptureTimeout = TimeSpan.FromMinutes(1);
        var waiting = device.Authenticate();
        Assert.True(device.IsBussy);
        await Fails("Serial device is bussy.", () => device.GetTemplateCount());
        // Cancel clears the busy flag at once but leaves the pending Authenticate task
        // uncompleted.
        device.Cancel();
        Assert.False(device.IsBussy);
        Assert.False(waiting.IsCompleted);
    }

    [Fact]
    public async Task ALineErrorEndsTheWaitingOperation()
    {
        var device = await Online();
        _reader.CaptureTimeout = TimeSpan.FromMinutes(1);
        var waiting = device.Authenticate();
        // A frame error on the line fails the waiting operation with the error's name as its
        // message and clears the busy flag.
        _reader.RaiseLineError(SerialError.Frame);
        await Fails("Frame", () => waiting);
        Assert.False(device.IsBussy);
    }

    [Fact]
    public async Task WorkOnAnUnpluggedReaderFails()
    {
        var device = await Online();
        UsbBus.Unplug(_reader);
        // WaitAsync bounds the wait: Init on an unplugged reader must fail with
        // BiometricDeviceException, not hang.
        await Assert.ThrowsAsync<BiometricDeviceException>(() => device.Init().WaitAsync(TimeSpan.FromSeconds(5)));
        Assert.False(device.IsBussy);
    }

    [Fact]
    public async Task DisposedReaderRefusesWork()
    {
        var device = await Online();
        device.Dispose();
        // Once disposed, the device refuses work with its own message.
        await Fails("Serial device is disposed.", () => device.Init());
    }
}
