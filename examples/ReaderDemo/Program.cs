// Plugs the stand-in reader and runs the driver's jobs in order with the fingers named on the command line:
// each is enrolled, the last one stays on the sensor to be identified and verified against the first.
using System;
using System.Linq;
using Stubs;
using WeltaTo.Biometrico.Identica;

var fingers = args.Length > 0 ? args : new[] { "thumb", "index" };
// Byte i is letter i mod length plus i, wrapped to a byte: for "thumb", byte 5 is 't' + 5 = 121.
// Equal names give equal templates, and an empty name cannot be used.
byte[] Template(string finger) =>
    Enumerable.Range(0, FingerprintReader.TemplateSize).Select(i => (byte)(finger[i % finger.Length] + i)).ToArray();

var reader = new FingerprintReader("Fingerprint reader", @"USB\VID_0000&PID_0000\1", 0, 0) { CaptureTimeout = TimeSpan.FromSeconds(2) };
// Plugged before the lookup and the watcher start, so both already see the reader.
UsbBus.Plug(reader);

Console.WriteLine($"find: {(await IDMatch9.GetDeviceInfo())?.Id ?? "none"}");
using var watcher = IDMatch9.CreateWatcher();
watcher.DeviceConnected += d => Console.WriteLine($"watch: arrived {d.Name}");
watcher.DeviceDisconnected += () => Console.WriteLine("watch: left");
watcher.Start();

var device = new IDMatch9();
await device.Connect();
Console.WriteLine($"connect: {device.DeviceName} ({device.DeviceID}), online {device.IsOnline}");
Console.WriteLine($"init: {await device.Init()}");
foreach (var finger in fingers)
{
    // The last template placed stays on the sensor after the loop, and identify and verify below
    // capture it.
    reader.PlaceFinger(Template(finger));
    Console.WriteLine($"enrol {finger}: {await device.Register()}");
}
Console.WriteLine($"count: {(await device.GetTemplateCount()).TemplateCount}");
var first = await device.GetTemplate(0);
Console.WriteLine($"read 0: {first.State}, {first.Template.Length} bytes, {(first.Template.SequenceEqual(Template(fingers[0])) ? "is" : "is not")} {fingers[0]}");
var identified = await device.Authenticate();
Console.WriteLine($"identify {fingers[^1]}: {identified.State} {identified.Result}");
var verified = await device.Authenticate(first.Template);
Console.WriteLine($"verify {fingers[^1]} against {fingers[0]}: {verified.State} {verified.Result}");
Console.WriteLine($"upload {fingers[0]} again: {await device.UploadTemplate(first.Template)}, count {(await device.GetTemplateCount()).TemplateCount}");
Console.WriteLine($"erase: {await device.Reset()}, count {(await device.GetTemplateCount()).TemplateCount}");
await device.Close();
Console.WriteLine($"close: online {device.IsOnline}");
device.Dispose();
Console.WriteLine($"dispose: disposed {device.IsDisposed}");
UsbBus.Unplug(reader);
