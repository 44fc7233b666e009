/*
 * Template bytes and a single quality byte, returned by the obsolete IIrisCoder.Enroll overload.
 */
using System;
using System.Runtime.InteropServices;

namespace Obbemex.BelveTia
{
	[Guid("C8814A27-EBCE-4497-8371-B8A141C1294D")]
	[ComVisible(true)]
	public interface IIrisCoderResult
	{
		byte[]		Template	{	get;	}
		byte		Quality		{	get;	}
	}
}
