/*
 * An unsigned width and height; IImageProcessor.FaceCrop takes two of these as minimum and maximum
 * size bounds.
 */
using System;
using System.Runtime.InteropServices;

namespace Obbemex.BelveTia
{
	[Guid("89424B44-3A90-4157-9381-20088A43C674")]
	[ComVisible(true)]
	public interface IFaceSize
	{
		uint width	{get;}
		uint height	{get;}
	
	}
}
