/*
 * The result of IIrisCoder.Enroll with unsigned dimensions: the template bytes, a global quality
 * and many separate read-only quality measures, so callers can see which aspect of the image fell
 * short.
 */
using System;
using System.Runtime.InteropServices;

namespace Obbemex.BelveTia
{
	[Guid("834CDE44-06C3-4F22-8E39-87F0D6E9E38F")]
	[ComVisible(true)]
	public interface IIrisEnrollResult
	{
		byte[]		Template						{get;}
		/// <summary>
		/// Each quality is a single byte, so values lie between 0 and 255; this interface sets no
		/// narrower range.
		/// </summary>
		byte		GlobalQuality					{get;}
		byte		FocusQuality					{get;}
		byte		FakeLensQuality					{get;} 
		byte		AstropineQuality				{get;} 
		byte		OcclusionQuality				{get;} 
		byte		PupilContrastQuality			{get;} 
		byte		PupilShapeQuality				{get;} 
		byte		ScleraContrastQuality			{get;} 
		byte		GazeAlignementQuality			{get;}
		byte		DilationQuality					{get;}
		byte		InterlaceQuality				{get;}
		byte		GrayscaleLevelQuality			{get;}
		byte		MarginQuality					{get;}
		byte		HardLensQuality				    {get;}
		byte		LivenessQuality				    {get;}
		byte		DQuality                        {get;}
		byte		DConcentricitylobalQuality      {get;}
		byte		DPupilContrastIsoQuality        {get;}
		byte		DPupilModulationQuality	        {get;}
		byte		ScleraContrastIsoQuality        {get;}

	}
}
