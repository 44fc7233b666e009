/*
 * Output of IFaceCoder.ExtractForEnroll: a Status, the template bytes, a short quality and the
 * JpgImg bytes.
 */
namespace Obbemex.BelveTia
{
    using System.Runtime.InteropServices;

    [ComVisible(true), Guid("AE8F85E2-D55A-4D49-BA9F-0CD219346CE3")]
    public interface IFaceExtractForEnrollResult
    {
        Status ResultStatus { get; }
        byte[] Template { get; }
        short Quality { get; }
        byte[] JpgImg { get; }
    }
}
