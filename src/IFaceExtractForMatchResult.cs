/*
 * Exposes to COM a read-only face template buffer with its short quality score.
 */
using System;
using System.Runtime.InteropServices;

namespace Obbemex.BelveTia
{

	[ComVisible(true)]
	[Guid("9FC84C05-33DB-4B7F-B34E-8E51B2047017")]
	public interface IFaceExtractForMatchResult
	{
		byte[] Template	{get;}
		short  Quality	{get;}
	}

}
