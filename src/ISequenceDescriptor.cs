/*
 * A read-only pair of a sequence type and an Int32 count of attempts.
 */
using System;
using System.Runtime.InteropServices;

namespace Obbemex.BelveTia
{
	[Guid("2367EABD-86FA-4677-9832-1D1FECFB0BBB")]
	[ComVisible(true)]
	public interface ISequenceDescriptor
	{
		SequenceType SequenceType {get;}
		Int32 Attempts {get;}
	}
}
