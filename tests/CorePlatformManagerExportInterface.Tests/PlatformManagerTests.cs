using System.Collections.Generic;
using System.Linq;
using torneTec.Hcs;
using torneTec.HostCoreServer;
using Xunit;

public class PlatformManagerTests
{
	private readonly IDevice device = new Device("00023142");
	private readonly Device[] bus;
	private readonly PlatformManager host = new PlatformManager();
	private readonly IPlatformManager manager;

	public PlatformManagerTests()
	{
		bus = new[] { new Device("00023150"), new Device("00023140", new Device("00023141", (Device)device)) };
		host.Bus.AddRange(bus);
		manager = host;
	}

	[Fact]
	public void GenerateDeviceListListsSystemsWithTheirDevicesAndRaisesOnNewDeviceOnceASystem()
	{
		var newSystems = new List<object>();
		manager.OnNewDevice += (sender, e) => newSystems.Add(sender);
		var listed = manager.GenerateDeviceList().Cast<Device>().Select(listedDevice => listedDevice.SerialNumber);
		Assert.Equal(new[] { "00023150", "00023140", "00023141", "00023142" }, listed);
		host.Bus.Remove(bus[0]);
		// Removed systems stay remembered, so the list still holds four devices and no event
		// repeats.
		Assert.Equal(4, manager.GenerateDeviceList().Count);
		Assert.Equal(bus, newSystems);
	}

	[Fact]
	public void RequestDeviceHandleFindsADeviceBySerialNumber()
	{
		IDeviceHandle handle = manager.RequestDeviceHandle("00023142");
		// The handle is cached per device, so both routes return one object.
		Assert.Same(device.GetDeviceHandle(), handle);
		Assert.Null(manager.RequestDeviceHandle("99999999"));
		Assert.Equal(new[] { handle }, manager.DeviceList);
	}

	[Fact]
	public void IsPresentRaisesProgressBarWhileSearchingAndAnswersWhetherTheDeviceIsPluggedIn()
	{
		// Sets each device's Manager, which IsPresent needs.
		manager.GenerateDeviceList();
		var progress = new List<int>();
		manager.ProgressBar += (sender, e) => progress.Add(e.Progress);
		Assert.True(device.IsPresent());
		host.Bus.Remove(bus[1]);
		Assert.False(device.IsPresent());
		// The first search passes bus[0] before finding the device, reporting 1*100/2 = 50; the
		// second, over the one remaining system, reports 1*100/1 = 100.
		Assert.Equal(new[] { 50, 100 }, progress);
	}
}
