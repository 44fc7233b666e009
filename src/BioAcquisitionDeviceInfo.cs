/*
 * Holds identifying details of an acquisition device. Every value is set once by the constructor
 * and read back through read-only virtual getters, so nothing changes after construction unless a
 * subclass overrides a getter.
 */
using System;

namespace Obbemex.BelveTia
{
	public class BioAcquisitionDeviceInfo : IBioAcquisitionDeviceInfo
	{
		private string _deviceName;

		private string _serialNumber;

		private string _modelName;

		private string _firmwareVersion;

		/// <summary>
		/// Typed as the base Enum, so any enum type can be stored here, and the caller has to cast
		/// it to the concrete enum to use it.
		/// </summary>
		private Enum _deviceCommercialName;

		public BioAcquisitionDeviceInfo(string deviceName, string serialNumber, string modelName, string firmwareVersion, Enum deviceCommercialName)
		{
			_deviceName = deviceName;
			_serialNumber = serialNumber;
			_modelName = modelName;
			_firmwareVersion = firmwareVersion;
			_deviceCommercialName = deviceCommercialName;
		}

		public virtual string DeviceName
		{
			get
			{
				return _deviceName;
			}
		}

		public virtual string SerialNumber
		{
			get
			{
				return _serialNumber;
			}
		}

		public virtual string ModelName
		{
			get
			{
				return _modelName;
			}
		}

		public virtual string FirmwareVersion
		{
			get
			{
				return _firmwareVersion;
			}
		}

		public virtual Enum DeviceCommName
		{
			get
			{
				return _deviceCommercialName;
			}
		}
	}
}
