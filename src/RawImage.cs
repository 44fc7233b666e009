/*
 * Pairs a pixel buffer with only its width and height, no stride or resolution; Dimensions builds
 * a new object per read.
 */
namespace Obbemex.BelveTia
{
	public class RawImage : IRawImage
	{
		private byte[] _buffer;

		private int _width;

		private int _height;

		public virtual byte[] Data => _buffer;

		public virtual IImageDimensions Dimensions => new ImageDimensions(_width, _height);

		public RawImage(int width, int height, byte[] buffer)
		{
			_width = width;
			_height = height;
			_buffer = buffer;
		}
	}
}
