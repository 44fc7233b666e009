/*
 * A mutable face template, a byte Id plus its buffer, which IRecord.AddFaceTemplate accepts.
 */
using System;
using System.Runtime.InteropServices;

namespace Obbemex.BelveTia
{
	[Guid("08D1FC3C-F1E9-47BC-82A2-FCE09AEA15D2")]
	[ComVisible(true)]
	public interface IFaceTemplate
	{
		byte   Id		{get;set;}
		byte[] Buffer	{get;set;}
	}
}
