/*
 * The outcome of a record quality check, with a byte array of quality values and a 16-bit finger
 * quality flag word, all settable.
 */
using System;
using System.Runtime.InteropServices;

namespace Obbemex.BelveTia
{
	[Guid("8748704B-C560-417A-B702-F7CE2B0C7A60")]
	[ComVisible(true)]
	public interface IRecordQualityResult
	{
		FPRecordQualityCheck	RecordQualityCheck {get;set;}
		byte[]					QualityValue {get;set;}
		UInt16					FingerQualityFlag {get;set;}
	}
}
