using System;

namespace torneTec.HostCoreServer
{
	/// <summary>
	/// This class provides a data type for precentage values between 0 and 100.
	/// </summary>
	public class HWConnectedProgressEventArgs : EventArgs
	{
		#region Member

		/// <summary>
		/// Store the percentage value.
		/// </summary>
		private readonly int progress;

		#endregion

		#region Property

		/// <summary>
		/// Get the percentage value between 0 and 100.
		/// </summary>
		public int Progress
		{
			get
			{
				return progress;
			}
		}

		#endregion

		#region Constructor

		/// <summary>
		/// Initializes a new instance of the
		/// <see cref="HWConnectedProgressEventArgs"/> class.
		/// </summary>
		/// <param name="progress">Percentage value between 0 and 100.</param>
		/// <remarks>
		/// <para>
		/// The internal value of this class is of the type <see cref="int"/>.
		/// </para>
		/// </remarks>
		public HWConnectedProgressEventArgs(int progress)
		{
			// Stored as given without clamping, so whoever raises the event must keep the value
			// within 0 to 100; it cannot change afterwards.
			this.progress = progress;
		}

		#endregion
	}

	#region Delegate

	/// <summary>
	/// Handler type of the ProgressBar event; handlers read Progress from the arguments while a
	/// device search runs.
	/// </summary>
	public delegate void HWConnectedEventHandler(object sender, HWConnectedProgressEventArgs e);

	#endregion
}
