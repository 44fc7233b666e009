/*
 * Declares a COM-visible, read-only view of an acquisition device's serial number and its
 * properties string.
 */
namespace Obbemex.BelveTia
{
    using System.Runtime.InteropServices;


    [ComVisible(true), Guid("7ed03fe9-4dcc-4f5d-bdf8-4d4d22c1fa10")]
    public interface IAcquisitionDeviceInfo
    {
        string SerialNumber { get; }
        string Properties { get; }
    }
}
