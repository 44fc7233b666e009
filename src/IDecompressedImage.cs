/*
 * A decompressed image's raw buffer, together with its integer width and height.
 */
namespace Obbemex.BelveTia
{
    using System.Runtime.InteropServices;


    [ComVisible(true), Guid("07df218b-0fea-4797-b8e1-dd559079523f")]
    public interface IDecompressedImage
    {
        byte[] ImageBuffer { get; }
        int Width { get; }
        int Height { get; }
    }
}
