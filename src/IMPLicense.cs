/*
 * Checks a license by name and returns a Boolean that COM callers receive as one byte.
 */
using System;
using System.Runtime.InteropServices;

namespace Obbemex.BelveTia
{
	[Guid("545CF272-C4FC-46A8-AD9E-2F8F45FE851C")]
	[ComVisible(true)]
	public interface IMPLicense
	{
		[return: MarshalAs(UnmanagedType.U1)]
		Boolean CheckLicense(String licenseName);
	}
}
