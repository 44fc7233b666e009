/*
 * Wraps raw pixel bytes with width, height and resolution. Pixel returns the stored array itself,
 * so writes through it change this object.
 */
namespace Obbemex.BelveTia
{
	public class BioImage : IBioImage
	{
		private byte[] _buffer;

		private int _width;

		private int _height;

		private int _resolution;

		public BioImage(int width, int height, int resolution, byte[] buffer)
		{
			_width = width;
			_height = height;
			_resolution = resolution;
			_buffer = buffer;
		}

		public virtual byte[] Pixel
		{
			get
			{
				return _buffer;
			}
		}

		/// <summary>
		/// Builds a new ImageDimensions from the stored width and height on every read instead of
		/// caching one.
		/// </summary>
		public virtual IImageDimensions Dimensions
		{
			get
			{
				return new ImageDimensions(_width, _height);
			}
		}

		public virtual int Resolution
		{
			get
			{
				return _resolution;
			}
		}
	}
}
