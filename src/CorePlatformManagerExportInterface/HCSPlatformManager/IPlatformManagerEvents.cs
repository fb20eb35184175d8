using System;

namespace torneTec.HostCoreServer
{
	/// <summary>
	/// This interface consists of the <see cref="EventHandler"/> <see cref="OnNewDevice"/>
	/// and <see cref="HWConnectedEventHandler"/> <see cref="ProgressBar"/>.
	/// </summary>
	public interface IPlatformManagerEvents
	{
		/// <summary>
		/// This event is raised when a new system was found after a
		/// <see cref="IPlatformManager.GenerateDeviceList()"/> or
		/// when <see cref="IDevice.IsPresent()"/> was called.
		/// </summary>
		event EventHandler OnNewDevice;
		/// <summary>
		/// This event is raised after <see cref="IDevice.IsPresent()"/> was called
		/// and as long as a <see cref="IDevice"/> was not found. The
		/// <see cref="HWConnectedProgressEventArgs" /> contain information about the progress of the
		/// search.
		/// </summary>
		event HWConnectedEventHandler ProgressBar;
	}
}
