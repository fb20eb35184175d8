// Stand-in for the HostCoreServer's platform manager and the HW systems and devices it drives,
// which can't be had here: the caller describes simulated hardware with Device and plugs a
// system in or out by adding it to or removing it from PlatformManager.Bus.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using torneTec.HostCoreServer;

namespace torneTec.Hcs
{
	public class Device : IDevice
	{
		private DeviceHandle handle;

		public Device(string serialNumber, params Device[] devices)
		{
			SerialNumber = serialNumber;
			Devices = devices;
		}

		public string SerialNumber { get; }
		public Device[] Devices { get; }
		public bool Busy { get; set; }
		internal PlatformManager Manager { get; set; }

		public bool IsPresent() => Manager.Search(this);

		public bool IsBusy() => Busy;

		public IDeviceHandle GetDeviceHandle()
		{
			if (handle == null)
			{
				handle = new DeviceHandle(this);
				Manager.DeviceList.Add(handle);
			}
			return handle;
		}

		/// <summary>This device followed by its devices, recursively.</summary>
		internal IEnumerable<Device> WithDevices() => new[] { this }.Concat(Devices.SelectMany(device => device.WithDevices()));
	}

	public class PlatformManager : IPlatformManager
	{
		private readonly List<Device> seen = new List<Device>();

		public List<Device> Bus { get; } = new List<Device>();
		public ICollection<IDeviceHandle> DeviceList { get; } = new List<IDeviceHandle>();

		public event EventHandler OnNewDevice;
		public event HWConnectedEventHandler ProgressBar;

		public IList GenerateDeviceList()
		{
			Bus.ForEach(Query);
			var list = new ArrayList();
			foreach (Device device in seen.SelectMany(system => system.WithDevices()))
			{
				device.Manager = this;
				list.Add(device);
			}
			return list;
		}

		public IDeviceHandle RequestDeviceHandle(string systemSerialNumber)
		{
			foreach (Device device in GenerateDeviceList())
			{
				if (device.SerialNumber == systemSerialNumber)
				{
					return device.GetDeviceHandle();
				}
			}
			return null;
		}

		internal bool Search(Device device)
		{
			for (int i = 0; i < Bus.Count; i++)
			{
				if (Bus[i].WithDevices().Contains(device))
				{
					Query(Bus[i]);
					return true;
				}
				ProgressBar?.Invoke(this, new HWConnectedProgressEventArgs((i + 1) * 100 / Bus.Count));
			}
			return false;
		}

		private void Query(Device system)
		{
			if (!seen.Contains(system))
			{
				seen.Add(system);
				OnNewDevice?.Invoke(system, EventArgs.Empty);
			}
		}
	}

	public class DeviceHandle : IDeviceHandle
	{
		public DeviceHandle(Device device)
		{
			Device = device;
		}

		public Device Device { get; }
	}
}
