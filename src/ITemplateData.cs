using System.Runtime.InteropServices;

namespace Obbemex.BelveTia
{
	/// <summary>
	/// A finger template with its format, position and quality.
	/// </summary>
	[ComVisible(true)]
	public interface ITemplateData
	{
		byte[] Data { get; }
		TemplateFormat Format { get; }
		FingerPosition Position { get; }
		byte Quality { get; }
	}
}
