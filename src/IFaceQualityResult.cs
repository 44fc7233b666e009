/*
 * A read-only face quality outcome with a warning, two integer scores and a level decision.
 */
namespace Obbemex.BelveTia
{
	public interface IFaceQualityResult
	{
		FaceQualityWarning warning		{get;}
		int				   bioQuality { get; }
		int				   consolidatedQuality	{get;}
		FaceQualityLevel	decision	{get;}
	}

}
