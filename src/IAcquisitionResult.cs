/*
 * Carries one acquisition outcome to COM clients: an integer status plus an image buffer with its
 * width and height.
 */
namespace Obbemex.BelveTia
{
    using System.Runtime.InteropServices;


    [ComVisible(true), Guid("8fcf6758-f7f8-4383-983d-cdaf72629006")]
    public interface IAcquisitionResult
    {
        int Status { get; }
        byte[] ImageBuffer { get; }
        int Width { get; }
        int Height { get; }
    }
}
