using System.Runtime.InteropServices;

namespace Obbemex.BelveTia.Imaging
{
	/// <summary>
	/// Colour space and format of an image.
	/// </summary>
	[ComVisible(true)]
	public interface IImageInfo
	{
		ColorSpace imageColor { get; set; }
		ImageFormat imageFormat { get; set; }
	}
}
