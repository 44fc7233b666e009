/*
 * Device identity returned by Connect: the name, serial number, model, firmware version, and a
 * communication name typed as System.Enum.
 */
using System;
using System.Runtime.InteropServices;

namespace Obbemex.BelveTia
{
	[Guid("9E1BAF56-633D-4096-8549-5FFAD2568439")]
	[ComVisible(true)]
	public interface ISlapAcquisitionDeviceAdvancedInfo
	{
		String DeviceName { get;} 
		String SerialNumber { get;}
		String ModelName { get;}
		String FirmwareVersion { get;}
		System.Enum DeviceCommName { get; }
	}
}
