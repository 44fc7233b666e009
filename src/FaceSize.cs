/*
 * An immutable width and height pair, set once by the constructor and exposed to COM through
 * IFaceSize.
 */
using System.Runtime.InteropServices;

namespace Obbemex.BelveTia
{
	[ComVisible(true)]
	[Guid("23AD354E-C1AC-4C8C-9DD4-D91F1B67C51B")]
	public class FaceSize : IFaceSize
	{
		private uint _Width;

		private uint _Height;

		public FaceSize(uint width, uint height)
		{
			_Width = width;
			_Height = height;
		}

		public virtual uint width { get { return _Width; } }

		public virtual uint height { get { return _Height; } }
	}
}
