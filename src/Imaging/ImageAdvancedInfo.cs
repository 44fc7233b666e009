/*
 * Describes a COM-visible image by colour space, stride, width, height, resolution and format, all
 * fixed once built. The fixed Guid gives the class a stable COM identity. The parameterless
 * constructor, which COM activation needs, yields a placeholder with unknown colour, unsupported
 * format and zero sizes.
 */
using System.Runtime.InteropServices;

namespace Obbemex.BelveTia.Imaging
{
	[ComVisible(true)]
	[Guid("7A33BEBA-75A9-4D0B-B907-33D364A73133")]
	public class ImageAdvancedInfo : IImageAdvancedInfo
	{
		private ColorSpace _ImageColor;

		/// <summary>
		/// Stride is kept separately from width because a row's byte length can exceed width times
		/// bytes per pixel when rows are padded.
		/// </summary>
		private uint _ImageStride;

		private uint _ImageWidth;

		private uint _ImageHeight;

		private float _ImageResolution;

		private ImageFormat _ImageFormat;

		public ImageAdvancedInfo(ColorSpace ico, uint istr, uint iw, uint ih, float ires, ImageFormat ifo)
		{
			_ImageColor = ico;
			_ImageStride = istr;
			_ImageWidth = iw;
			_ImageHeight = ih;
			_ImageResolution = ires;
			_ImageFormat = ifo;
		}

		public ImageAdvancedInfo()
		{
			_ImageColor = ColorSpace.UNKNOWN;
			_ImageStride = 0u;
			_ImageWidth = 0u;
			_ImageHeight = 0u;
			_ImageResolution = 0.0f;
			_ImageFormat = ImageFormat.UNSUPPORTED;
		}

		public virtual ColorSpace color
		{
			get
			{
				return _ImageColor;
			}
		}

		public virtual uint stride
		{
			get
			{
				return _ImageStride;
			}
		}

		public virtual uint width
		{
			get
			{
				return _ImageWidth;
			}
		}

		public virtual uint height
		{
			get
			{
				return _ImageHeight;
			}
		}

		public virtual float resolution
		{
			get
			{
				return _ImageResolution;
			}
		}

		public virtual ImageFormat format
		{
			get
			{
				return _ImageFormat;
			}
		}
	}
}
