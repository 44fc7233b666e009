/*
 * A mutable iris template, a byte Id plus its buffer, which IRecord.AddIrisTemplate accepts.
 */
using System;
using System.Runtime.InteropServices;

namespace Obbemex.BelveTia
{
	[Guid("89A27E27-B4A6-4330-8B03-01F70BE57E97")]
	[ComVisible(true)]
	public interface IIrisTemplate
	{
		byte	Id		{get;set;}
		byte[]	Buffer	{get;set;}
	}
}
