/*
 * Turns face images into templates in the TemplateFormat that is set. ExtractForMatch and
 * ExtractForEnroll take the same inputs (pixel bytes, width, height, color space, DPI and a byte
 * face id) and differ only in their result types. Enroll takes those inputs too, but it is
 * obsolete in favor of ExtractForMatch.
 */
namespace Obbemex.BelveTia
{
    using System.Runtime.InteropServices;

    [ComVisible(true), Guid("576CF0C3-AFBF-44F6-94CF-E3FECE6BC2D0")]
    public interface IFaceCoder
    {
        FaceTemplateFormat TemplateFormat { get; set; }

        [System.Obsolete("IFaceCoderResult^ IFaceCoder.Enroll has been deprecated. Please use IFaceExtractForMatch^ IFaceCoder.ExtractForMatch instead.")]
        IFaceCoderResult Enroll(byte[] image, int width, int height, ColorSpace colorSpace, float resolutionDPI, byte faceId);

        IFaceQuality GetTemplateQuality(byte[] input);

        IFaceExtractForMatchResult ExtractForMatch(byte[] image, int width, int height, ColorSpace colorSpace, float resolutionDPI, byte faceId);

        IFaceExtractForEnrollResult ExtractForEnroll(byte[] image, int width, int height, ColorSpace colorSpace, float resolutionDPI, byte faceId);

        /// <summary>
        /// The enable flag is marshaled as a single byte.
        /// </summary>
        void ActivateImageExport([MarshalAs(UnmanagedType.U1)]bool enable);

        IFaceQualityResult AdvancedFaceQualityCheck(byte[] image);
    }
}
