using System.Runtime.InteropServices;

namespace Obbemex.BelveTia
{
	/// <summary>
	/// Lists the slap scanners and reports when one is plugged or unplugged.
	/// </summary>
	[ComVisible(true)]
	public interface ISlapAcquisitionManager
	{
		event SlapDeviceEventHandler DeviceEvent;

		void FireDeviceEvent(string deviceName, DeviceEventType eventType);

		/// <summary>
		/// The scanners present now; their names open them as SlapAcquisitionDevice.
		/// </summary>
		ISlapAcquisitionDeviceInfo[] EnumerateDevices();
	}
}
