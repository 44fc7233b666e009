/*
 * Raw pixel bytes of a biometric image, plus its dimensions and an integer resolution.
 */
namespace Obbemex.BelveTia
{
    using System.Runtime.InteropServices;

    [Guid("8c8e490b-d680-4616-8e8b-e573fcb15d38"), ComVisible(true)]
    public interface IBioImage
    {
        byte[] Pixel { get; }
        IImageDimensions Dimensions { get; }
        int Resolution { get; }
    }
}
