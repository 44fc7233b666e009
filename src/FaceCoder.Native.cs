using System;

namespace Obbemex.BelveTia
{
    public unsafe partial class FaceCoder
    {
        private void _close() { throw new NotImplementedException("issue 5"); }
        public virtual IFaceQuality GetTemplateQuality(byte[] input) { throw new NotImplementedException("issue 5"); }
        public virtual IFaceExtractForMatchResult ExtractForMatch(byte[] image, int width, int height, ColorSpace colorSpace, float resolutionDPI, byte faceId) { throw new NotImplementedException("issue 5"); }
        public virtual IFaceExtractForEnrollResult ExtractForEnroll(byte[] image, int width, int height, ColorSpace colorSpace, float resolutionDPI, byte faceId) { throw new NotImplementedException("issue 5"); }
        public virtual IFaceQualityResult AdvancedFaceQualityCheck(byte[] image) { throw new NotImplementedException("issue 5"); }
    }
}
