/*
 * Describes a slap acquisition device by name, serial number, model, firmware version and
 * commercial name; it repeats SlapAcquisitionDeviceInfo's strings without deriving from it.
 */
namespace Obbemex.BelveTia
{
	public class SlapAcquisitionDeviceAdvancedInfo : ISlapAcquisitionDeviceAdvancedInfo
	{
		private string _deviceName;

		private string _serialNumber;

		private string _modelName;

		private string _firmwareVersion;

		private System.Enum _deviceCommercialName;

		public virtual string DeviceName => _deviceName;

		public virtual string SerialNumber => _serialNumber;

		public virtual string ModelName => _modelName;

		public virtual string FirmwareVersion => _firmwareVersion;

		/// <summary>
		/// Typed only as System.Enum, so callers must test or cast to the concrete enum to use it.
		/// </summary>
		public virtual System.Enum DeviceCommName => _deviceCommercialName;

		public SlapAcquisitionDeviceAdvancedInfo(string deviceName, string serialNumber, string modelName, string firmwareVersion, System.Enum deviceCommercialName)
		{
			_deviceName = deviceName;
			_serialNumber = serialNumber;
			_modelName = modelName;
			_firmwareVersion = firmwareVersion;
			_deviceCommercialName = deviceCommercialName;
		}
	}
}
