/*
 * Computes an integer image quality either from raw pixels with an explicit width and height, or
 * from image bytes alone with no dimensions.
 */
using System;
using System.Runtime.InteropServices;

namespace Obbemex.BelveTia
{
	[ComVisible(true)]
	[Guid("4516717B-9D40-4DB5-8DD4-A51EB948E927")]
	public interface INFIQ2
	{
		int ComputeRAWImage(byte[] input, UInt32 width, UInt32 height);
		int ComputeAnyImage(byte[] input);
	}
}
