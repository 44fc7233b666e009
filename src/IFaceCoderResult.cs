/*
 * Obsolete result of IFaceCoder.Enroll, kept for compatibility: template bytes and a short
 * quality, with IFaceExtractForMatchResult as its replacement.
 */
namespace Obbemex.BelveTia
{
    using System.Runtime.InteropServices;

    [ComVisible(true), Guid("5A03C7B0-0B4B-4D54-8CB6-1C3446B73FB3")]
    [System.Obsolete("IFaceCoderResult has been deprecated (kept only for compatibility). Please use IFaceExtractForMatchResult instead.")]
    public interface IFaceCoderResult
    {
        byte[] Template { get; }
        short Quality { get; }
    }
}
