/*
 * A document image: its raw Data bytes, its dimensions, a float resolution, and a Stride giving
 * the step between rows in Data.
 */
namespace Obbemex.BelveTia
{
    using System.Runtime.InteropServices;

    [ComVisible(true), Guid("96b68e5e-ce41-4165-944e-490c76d759d9")]
    public interface IDocumentImage
    {
        IImageDimensions Dimensions { get; }
        float Resolution { get; }
        int Stride { get; }
        byte[] Data { get; }

    }
}
