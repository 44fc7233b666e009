/*
 * Holds a COM-visible image buffer with its width, height and DPI. The empty constructor leaves
 * the buffer null and the numbers at zero, so callers must check buffer before using it.
 */
using System.Runtime.InteropServices;

namespace Obbemex.BelveTia.Imaging
{
	[ComVisible(true)]
	[Guid("9B26222C-240F-4295-889C-3B6B61D697B7")]
	public class ImageData : IImageData
	{
		private byte[] _Buffer;

		private uint _Width;

		private uint _Height;

		private float _ResolutionDPI;

		public ImageData()
		{
		}

		/// <summary>
		/// Nothing here checks that the buffer length matches width and height.
		/// </summary>
		public ImageData(byte[] buffer, uint width, uint height, float resolutionDPI)
		{
			_Buffer = buffer;
			_Width = width;
			_Height = height;
			_ResolutionDPI = resolutionDPI;
		}

		public virtual byte[] buffer
		{
			get
			{
				return _Buffer;
			}
		}

		public virtual uint width
		{
			get
			{
				return _Width;
			}
		}

		public virtual uint height
		{
			get
			{
				return _Height;
			}
		}

		public virtual float resolutionDPI
		{
			get
			{
				return _ResolutionDPI;
			}
		}
	}
}
