using System.Runtime.InteropServices;

namespace Obbemex.BelveTia
{
	/// <summary>
	/// Quality of a slap and of its fingers.
	/// </summary>
	[ComVisible(true)]
	public interface ISlapQualityResult
	{
		FPQualityLevel slapQuality { get; }
		float slapScore { get; }
		IFingerScore[] fingersScore { get; }
	}
}
