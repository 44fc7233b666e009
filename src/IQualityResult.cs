/*
 * A fingerprint quality level that callers can set, alongside a read-only byte quality value.
 */
using System;
using System.Runtime.InteropServices;

namespace Obbemex.BelveTia
{
	[Guid("1540A5EB-9E60-4D5D-93F4-A6731F3E486B")]
	[ComVisible(true)]
	public interface IQualityResult
	{
		FPQualityLevel	QualityLevel{get;set;}
		byte			QualityValue{get;}
	}
}
