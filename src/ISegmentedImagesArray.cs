/*
 * One finger image from ISegmenter: its pixels, size, center point, float orientation, finger
 * position and a byte quality.
 */
using System;
using System.Runtime.InteropServices;

namespace Obbemex.BelveTia
{
	[Guid("B8971AF9-84F1-41E1-BE8E-52E9AEB27D3B")]
	[ComVisible(true)]
	public interface ISegmentedImagesArray
	{
		byte[]			pixels				{get;set;}
		Int32			width				{get;set;}
		Int32			height				{get;set;}
		Int32			xCenter				{get;set;}
		Int32			yCenter				{get;set;}
		float			orientation			{get;set;}
		FingerPosition	position			{get;set;}
		byte			quality				{get;set;}
	}
}
