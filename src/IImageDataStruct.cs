/*
 * A settable image description for COM: pixel bytes, an unsigned width, height and resolution, a
 * color space and a finger position.
 */
using System;
using System.Runtime.InteropServices;

namespace Obbemex.BelveTia
{
	[Guid("042CD4E1-391C-4D51-8D2A-5D67C7854F1E")]
	[ComVisible(true)]
	public interface IImageDataStruct
	{
		byte[]	  pixels	{ get;set; }
		UInt32    width		{ get;set; }
		UInt32    height	{ get;set; }
		UInt32    resolution{ get;set; }
		ColorSpace colorspace{ get;set; }
		FingerPosition fingerPosition { get;set; }
	}
}
