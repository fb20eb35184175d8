namespace torneTec.HostCoreServer
{
	/// <summary>
	/// This interface represents the device handle of a HW system or device, got from
	/// <see cref="IDevice.GetDeviceHandle()"/> or
	/// <see cref="IPlatformManager.RequestDeviceHandle(string)"/>.
	/// </summary>
	public interface IDeviceHandle
	{
	}
}
