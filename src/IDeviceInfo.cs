/*
 * Device details returned by IEnrollWorkflowManager.EnumerateDevices and passed to Start; unlike
 * in IBioAcquisitionDeviceInfo, DeviceCommName here has the concrete type DeviceCommercialName.
 */
namespace Obbemex.BelveTia
{
    using System.Runtime.InteropServices;


    [ComVisible(true), Guid("356B1A8B-43DB-4B67-AD3D-8A56163D3145")]
    public interface IDeviceInfo
    {
        string DeviceName { get; }
        string SerialNumber { get; }
        string ModelName { get; }
        string Properties { get; }
        DeviceCommercialName DeviceCommName { get; }
    }
}
