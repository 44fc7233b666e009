/*
 * Declares a COM-visible, read-only set of three descriptor strings for an acquisition device:
 * product, software and sensor.
 */
namespace Obbemex.BelveTia
{
    using System.Runtime.InteropServices;


    [ComVisible(true), Guid("8289ba7b-d4ae-49eb-a36d-820373c598a3")]
    public interface IAcquisitionDeviceDescriptor
    {
        string ProductDescriptor { get; }
        string SoftwareDescriptor { get; }
        string SensorDescriptor { get; }
    }
}
