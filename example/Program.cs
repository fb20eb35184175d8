/*
 * Builds a simulated bus, lists its devices through IPlatformManager, then unplugs a system and
 * requests handles by serial number, printing each result.
 */
using System;
using torneTec.Hcs;
using torneTec.HostCoreServer;

// The host's part: simulated hardware plugged into the stand-in's bus.
var host = new PlatformManager();
var unplugged = new Device("00023160");
host.Bus.AddRange(new[] { new Device("00023140", new Device("00023141")), new Device("00023150") { Busy = true }, unplugged });

IPlatformManager manager = host;
manager.OnNewDevice += (sender, e) => Console.WriteLine($"New system {((Device)sender).SerialNumber}");
manager.ProgressBar += (sender, e) => Console.WriteLine($"Searching... {e.Progress}%");

// Listing sets each device's Manager, which IsPresent needs; a device outside the first bus system
// prints search progress before its own line, e.g. 33% for 00023150.
foreach (IDevice device in manager.GenerateDeviceList())
{
	Console.WriteLine($"{((Device)device).SerialNumber}: present {device.IsPresent()}, busy {device.IsBusy()}");
}

host.Bus.Remove(unplugged);
// No remaining system holds it, so the search prints 50% and 100% and answers false.
Console.WriteLine($"00023160 unplugged: present {((IDevice)unplugged).IsPresent()}");

var handle = (DeviceHandle)manager.RequestDeviceHandle("00023141");
Console.WriteLine($"Handle of 00023141 is for device {handle.Device.SerialNumber}");
Console.WriteLine(manager.RequestDeviceHandle("99999999") == null ? "No device has serial number 99999999" : "99999999 found");
Console.WriteLine($"DeviceList holds {manager.DeviceList.Count} handle(s)");
