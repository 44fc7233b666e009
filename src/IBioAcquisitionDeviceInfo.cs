/*
 * Read-only device details, the type that IBioAcquisitionDevice.Connect returns.
 */
namespace Obbemex.BelveTia
{
    using System;
    using System.Runtime.InteropServices;


    [Guid("85dc31de-5289-433b-adc0-0fb8553bf5bc"), ComVisible(true)]
    public interface IBioAcquisitionDeviceInfo
    {
        string DeviceName { get; }
        string SerialNumber { get; }
        string ModelName { get; }
        string FirmwareVersion { get; }
        /// <summary>
        /// Typed as System.Enum, so callers must cast to the concrete enum they expect.
        /// </summary>
        Enum DeviceCommName { get; }
    }
}
