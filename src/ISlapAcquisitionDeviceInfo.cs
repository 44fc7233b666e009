/*
 * Basic device identity with name, serial number and model, without the firmware and communication
 * fields of the advanced info.
 */
using System;
using System.Runtime.InteropServices;

namespace Obbemex.BelveTia
{
	[Guid("596C46D8-DB62-4fa2-A505-D1B483E03B7C")]
	[ComVisible(true)]
	public interface ISlapAcquisitionDeviceInfo
	{
		String DeviceName { get;} 
		String SerialNumber { get;}
		String ModelName { get;}
	}
}
