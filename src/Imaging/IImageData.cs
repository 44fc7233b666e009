using System.Runtime.InteropServices;

namespace Obbemex.BelveTia.Imaging
{
	/// <summary>
	/// Image pixels with their size and resolution.
	/// </summary>
	[ComVisible(true)]
	public interface IImageData
	{
		byte[] buffer { get; }
		uint width { get; }
		uint height { get; }
		float resolutionDPI { get; }
	}
}
