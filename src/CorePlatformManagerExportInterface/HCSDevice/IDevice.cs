namespace torneTec.HostCoreServer
{
	/// <summary>
	/// This interface represents a HW system or device (no device handle).
	/// </summary>
	public interface IDevice
	{
		/// <summary>
		/// Method for querying the physical connection state.
		/// </summary>
		/// <returns><b>true</b> if the device is physically connected.</returns>
		bool IsPresent();

		/// <summary>
		/// Method for querying if a connected device is already in use by another application.
		/// </summary>
		/// <returns><b>true</b> if the device is in use by another application.</returns>
		bool IsBusy();

		/// <summary>
		/// Get a device handle for this <see cref="IDevice" />.
		/// </summary>
		/// <returns>The <see cref="IDeviceHandle"/> of this device.</returns>
		IDeviceHandle GetDeviceHandle();
	}
}
