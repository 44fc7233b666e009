/*
 * Computes an integer quality score from raw image bytes with an unsigned width, height and
 * resolution.
 */
using System;
using System.Runtime.InteropServices;


namespace Obbemex.BelveTia
{
	[Guid("EE204998-2423-430C-A115-CF0E4DB8A106")]
	[ComVisible(true)]
	public interface INFIQ
	{
		int Compute(byte[] input, UInt32 width, UInt32 height, UInt32 resolution);
	}
}
