using System;
using System.Collections.Generic;
using Obbemex.BelveTia.Imaging;

namespace Obbemex.BelveTia
{
	public partial class Segmenter
	{
		private void ReleaseNative() { throw new NotImplementedException("issue 6"); }
		public virtual ISegmentedImagesResult SlapThumbsSegment(byte[] image, int width, int height, int resolutionDPI, ColorSpace colorspace, HandType handType, ImageOrientation orientation, byte nbFingers) { throw new NotImplementedException("issue 6"); }
	}

	public partial class ImageProcessor
	{
		private void ReleaseNative() { throw new NotImplementedException("issue 6"); }
		public virtual IImageData IrisCrop(byte[] imageBuffer, uint width, uint height, IrisCropMode mode) { throw new NotImplementedException("issue 6"); }
		public virtual void FaceStaticInit() { throw new NotImplementedException("issue 6"); }
		public virtual string GetICAOParameter(ICAOParameter param) { throw new NotImplementedException("issue 6"); }
		public virtual void SetICAOParameter(ICAOParameter param, string value) { throw new NotImplementedException("issue 6"); }
		public virtual IFaceResult FaceCrop(IImageProperties image, bool ajust_brightness_contrast, bool deinterlace, IFaceSize min_size, IFaceSize max_size, ImageFormat format) { throw new NotImplementedException("issue 6"); }
		public virtual byte[] FaceCrop(IImageProperties image, bool ajust_brightness_contrast, bool deinterlace, ImageFormat format) { throw new NotImplementedException("issue 6"); }
		public virtual IImageProperties FaceCrop(IImageProperties image, bool ajust_brightness_contrast, bool deinterlace) { throw new NotImplementedException("issue 6"); }
		public virtual ICAOQuality FaceComputeQuality(IImageProperties image) { throw new NotImplementedException("issue 6"); }
		public virtual ICAOCriterion[] GetEnabledICAOCriteria() { throw new NotImplementedException("issue 6"); }
		public virtual Dictionary<ICAOCriterion, IICAOCriterionResult> FaceAnalyse(IImageProperties image) { throw new NotImplementedException("issue 6"); }
	}
}
