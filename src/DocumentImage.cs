/*
 * Wraps a document image buffer with width, height, stride and float resolution, stored as given
 * with no cross-checks.
 */
namespace Obbemex.BelveTia
{
	public class DocumentImage : IDocumentImage
	{
		private byte[] _buffer;

		private int _width;

		private int _height;

		private int _stride;

		private float _resolution;

		public virtual IImageDimensions Dimensions => new ImageDimensions(_width, _height);

		public virtual float Resolution => _resolution;

		public virtual int Stride => _stride;

		/// <summary>
		/// Returns the caller's own array, so changes to it show through here.
		/// </summary>
		public virtual byte[] Data => _buffer;

		public DocumentImage(int width, int height, float resolution, int stride, byte[] buffer)
		{
			_width = width;
			_height = height;
			_resolution = resolution;
			_stride = stride;
			_buffer = buffer;
		}
	}
}
