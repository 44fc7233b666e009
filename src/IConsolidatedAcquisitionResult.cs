/*
 * Like IAcquisitionResult, but with three image buffers that share one status, width and height,
 * so all three are read with the same dimensions.
 */
namespace Obbemex.BelveTia
{
    using System.Runtime.InteropServices;


    [ComVisible(true), Guid("5f7e4d2d-d660-45cb-99d3-731e02eeed84")]
    public interface IConsolidatedAcquisitionResult
    {
        int Status { get; }
        byte[] ImageBuffer1 { get; }
        byte[] ImageBuffer2 { get; }
        byte[] ImageBuffer3 { get; }
        int Width { get; }
        int Height { get; }
    }
}
