using System.Collections;
using System.Collections.Generic;

namespace torneTec.HostCoreServer
{
	/// <summary>
	/// This interface extends the interface <see cref="IPlatformManagerEvents"/>.
	/// </summary>
	public interface IPlatformManager : IPlatformManagerEvents
	{
		/// <summary>
		/// Returns an enumerable object for iterating through all HW devices (physically connected or not, no device handle).
		/// </summary>
		/// <returns>
		/// An <see cref="IList"/> with <see cref="IDevice"/> (no device handle).
		/// The <see cref="IList"/> is enumerated through a <see cref="IEnumerator"/>.
		/// </returns>
		/// <remarks>
		/// <para>This method immediately queries all connected HW systems and devices.</para>
		/// <para>You can use the methods:</para>
		/// <list type="bullet">
		///	<item>
		///		<term><see cref="IDevice.IsPresent()"/></term>
		///		<description>
		///		Method for querying the physical connection state.
		///		</description>
		///	</item>
		///	<item>
		///		<term><see cref="IDevice.IsBusy()"/></term>
		///		<description>
		///		Method for querying if a connected device is already in use by another application.
		///		</description>
		///	</item>
		///	<item>
		///		<term><see cref="IPlatformManager.RequestDeviceHandle(string)"/></term>
		///		<description>
		///		Get a device handle by system (or device) serial number.
		///		</description>
		///	</item>
		///	<item>
		///		<term><see cref="IDevice.GetDeviceHandle()"/></term>
		///		<description>
		///		Get a device handle for an <see cref="IDevice" />.
		///		</description>
		///	</item>
		///	</list>
		/// </remarks>
		IList GenerateDeviceList();

		/// <summary>
		/// Gets an enumeration of the <see cref="IDeviceHandle"/>s.
		/// </summary>
		/// <remarks>
		///	<para>
		///	The list returned accesses all connected HW devices having a device handle.
		///	For non connected devices any <see cref="IDeviceHandle"/>s that have been
		///	previously requested will also be accessed.
		///	This property is equivalent to
		///	<see cref="IPlatformManager.GenerateDeviceList()"/>, but instead
		///	of <see cref="IList"/>, the list provided by this property uses the
		///	interface <see cref="ICollection{IDeviceHandle}"/> as its base.
		///	</para>
		///	</remarks>
		ICollection<IDeviceHandle> DeviceList { get; }

        /// <summary>
        /// Get the device handle from a specific string and validate the search recursive.
        /// </summary>
        /// <param name="systemSerialNumber">Serial number of the searched system or device.</param>
        /// <returns>
        /// Returns the searched device handle or <b>null</b> if the device handle was not found.
        /// </returns>
        /// <remarks>
        /// <para>
        /// This function is used to get the device handle by serial number. It checks the
        /// global device list and the device list of all systems. If no matching system
        /// number could be found, null is returned.
        /// </para>
        /// <para><B>Example:</B></para>
        /// <para>
        /// Specific device</para>
        /// <code title="Get a specific device">
        /// using torneTec.Hcs;
        /// 
        /// IDeviceHandle dHandle = null;
        /// PlatformManager PlMr = new PlatformManager();
        /// 
        /// // Search the serial number '00023140' and return device handle
        /// dHandle = PlMr.RequestDeviceHandle("00023140");
        /// </code>
        /// </remarks>
        IDeviceHandle RequestDeviceHandle(string systemSerialNumber);

    }
}
