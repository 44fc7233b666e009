/*
 * Holds a width and height pair, read-only after construction; values are not range-checked.
 */
namespace Obbemex.BelveTia
{
	public class ImageDimensions : IImageDimensions
	{
		private int _width;

		private int _height;

		public virtual int Width => _width;

		public virtual int Height => _height;

		public ImageDimensions(int width, int height)
		{
			_width = width;
			_height = height;
		}
	}
}
