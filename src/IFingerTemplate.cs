/*
 * A mutable finger template, a byte Id plus its buffer, which IRecord.AddTemplate accepts.
 */
using System;
using System.Runtime.InteropServices;

namespace Obbemex.BelveTia
{
	[Guid("b198812d-6c9e-4e02-a308-c0227050c036")]
	[ComVisible(true)]
	public interface IFingerTemplate
	{
		byte   Id		{get;set;}
		byte[] Buffer	{get;set;}
	}
}
