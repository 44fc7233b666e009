/*
 * The face crop result exposed to COM: the cropped image bytes, the size they came out at, and a
 * warning.
 */
using System;
using System.Runtime.InteropServices;

namespace Obbemex.BelveTia
{
	[Guid("3CCF07CE-5872-4D05-B860-2E8646EE20A3")]
	[ComVisible(true)]
	public interface IFaceResult
	{
		byte[]			 cropped_image {get;}
		IFaceSize        output_size   {get;}  
		FaceWarning		 warning	   {get;}
	}
}
