/*
 * An immutable image description for the image processor. The constructor fixes all five values,
 * and IImageProperties exposes them through getters.
 */
using System.Runtime.InteropServices;

namespace Obbemex.BelveTia.Imaging
{
	[ComVisible(true)]
	[Guid("E890A880-4F6B-471A-BAD0-2031C0D7ED84")]
	public class ImageProperties : IImageProperties
	{
		/// <summary>
		/// The constructor does not compare this length with width, height and color. For example,
		/// a 640×480 RGB24 image needs 921,600 bytes, while a Y8 one needs 307,200.
		/// </summary>
		private byte[] _Buffer;

		private uint _Width;

		private uint _Height;

		private ColorSpace _Color;

		private float _Resolution;

		/// <summary>
		/// The buffer is kept by reference: Y8 holds one byte per pixel, RGB24 three.
		/// </summary>
		public ImageProperties(byte[] buffer, uint width, uint height, ColorSpace color, float resolution)
		{
			_Buffer = buffer;
			_Width = width;
			_Height = height;
			_Color = color;
			_Resolution = resolution;
		}

		public virtual byte[] buffer { get { return _Buffer; } }

		public virtual uint width { get { return _Width; } }

		public virtual uint height { get { return _Height; } }

		public virtual ColorSpace color { get { return _Color; } }

		public virtual float resolution { get { return _Resolution; } }
	}
}
