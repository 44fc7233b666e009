/*
 * Holds the colour space and format of a COM-visible image, defaulting to unknown and unsupported.
 * Unlike the other image types, both values have setters and can change after construction.
 */
using System.Runtime.InteropServices;

namespace Obbemex.BelveTia.Imaging
{
	[ComVisible(true)]
	[Guid("452618C3-7A22-4976-8E68-9F3B756F2C8B")]
	public class ImageInfo : IImageInfo
	{
		private ColorSpace _ImageColor;

		private ImageFormat _ImageFormat;

		public ImageInfo(ColorSpace ico, ImageFormat ifo)
		{
			_ImageColor = ico;
			_ImageFormat = ifo;
		}

		public ImageInfo()
		{
			_ImageColor = ColorSpace.UNKNOWN;
			_ImageFormat = ImageFormat.UNSUPPORTED;
		}

		public virtual ColorSpace imageColor
		{
			get
			{
				return _ImageColor;
			}
			set
			{
				_ImageColor = value;
			}
		}

		public virtual ImageFormat imageFormat
		{
			get
			{
				return _ImageFormat;
			}
			set
			{
				_ImageFormat = value;
			}
		}
	}
}
