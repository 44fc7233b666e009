/*
 * Identifies a slap acquisition device by name, serial number and model name, stored as given,
 * with null or empty strings accepted unchanged.
 */
namespace Obbemex.BelveTia
{
	public class SlapAcquisitionDeviceInfo : ISlapAcquisitionDeviceInfo
	{
		private string _deviceName;

		private string _serialNumber;

		private string _modelName;

		public virtual string DeviceName => _deviceName;

		public virtual string SerialNumber => _serialNumber;

		public virtual string ModelName => _modelName;

		public SlapAcquisitionDeviceInfo(string deviceName, string serialNumber, string modelName)
		{
			_deviceName = deviceName;
			_serialNumber = serialNumber;
			_modelName = modelName;
		}
	}
}
