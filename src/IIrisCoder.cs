/*
 * Builds iris templates from image bytes. Enroll with unsigned dimensions returns detailed
 * qualities, and the obsolete signed overload returns one quality.
 */
using System;
using System.Runtime.InteropServices;


namespace Obbemex.BelveTia
{
	[Guid("02159FC9-4C95-4376-8484-BA22163BCAB0")]
	[ComVisible(true)]
	public interface IIrisCoder
	{
		IIrisEnrollResult	Enroll(byte[] image, uint width,uint height, byte irisId);
		[Obsolete("This interface has been deprecated. Please use the other Enroll interface instead.")]
		IIrisCoderResult	Enroll(byte[] image, int width,int height, byte irisId);
		byte				GetTemplateQuality(byte[] input);
	}
}
