using System.Runtime.InteropServices;

namespace Obbemex.BelveTia.Imaging
{
	/// <summary>
	/// An image with its properties, as the image processor takes and returns it.
	/// </summary>
	[ComVisible(true)]
	public interface IImageProperties
	{
		byte[] buffer { get; }
		uint width { get; }
		uint height { get; }
		ColorSpace color { get; }
		float resolution { get; }
	}
}
