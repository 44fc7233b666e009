using System.Runtime.InteropServices;

namespace Obbemex.BelveTia.Imaging
{
	/// <summary>
	/// Colour space, geometry, resolution and format of an image.
	/// </summary>
	[ComVisible(true)]
	public interface IImageAdvancedInfo
	{
		ColorSpace color { get; }
		uint stride { get; }
		uint width { get; }
		uint height { get; }
		float resolution { get; }
		ImageFormat format { get; }
	}
}
