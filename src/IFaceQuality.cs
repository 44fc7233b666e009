/*
 * Exposes to COM a read-only distance between the eyes and a quality score for a face.
 */
using System;
using System.Runtime.InteropServices;

namespace Obbemex.BelveTia
{
	[ComVisible(true)]
	[Guid("A2036626-431C-464E-8FD7-7F329171D7EF")]
	public interface IFaceQuality
	{
		double	EyesDistance  {get;}
		short	Quality		  {get;}
	}
}
