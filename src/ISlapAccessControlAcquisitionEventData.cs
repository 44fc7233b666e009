/*
 * The event payload passed to FireAccessControlAcquisitionEvent on the slap acquisition device. It
 * carries the same named conditions as ISlapAcquisitionEventData, but each condition is an
 * ISlapEventSetAndPriorityData object instead of a Boolean. It keeps the two acquisition counters
 * as plain ints and has no Timeout member.
 */
using System;
using System.Runtime.InteropServices;

namespace Obbemex.BelveTia
{
	[ComVisible(true)]
	[Guid("FF30A9AD-CB2A-4FDF-A51F-A3EB190C9310")]
	public interface ISlapAccessControlAcquisitionEventData
	{
		/// <summary>
		/// Capture progress stages, from start through presence, image capture and preprocessing to
		/// coding and matching.
		/// </summary>
		ISlapEventSetAndPriorityData CaptureStarted { get;} 
		ISlapEventSetAndPriorityData PresenceDetected { get;} 
		ISlapEventSetAndPriorityData ImageCaptured { get;} 
		ISlapEventSetAndPriorityData PreProcDone { get;} 
		ISlapEventSetAndPriorityData CodingMatchingDone { get;} 
		/// <summary>
		/// One low-quality entry for each finger: right hand first, then left, each from thumb to
		/// little finger.
		/// </summary>
		ISlapEventSetAndPriorityData LowQualityRightThumb { get;}
		ISlapEventSetAndPriorityData LowQualityRightIndex { get;}
		ISlapEventSetAndPriorityData LowQualityRightMiddle { get;}
		ISlapEventSetAndPriorityData LowQualityRightRing { get;}
		ISlapEventSetAndPriorityData LowQualityRightLittle { get;}
		ISlapEventSetAndPriorityData LowQualityLeftThumb { get;}
		ISlapEventSetAndPriorityData LowQualityLeftIndex { get;}
		ISlapEventSetAndPriorityData LowQualityLeftMiddle { get;}
		ISlapEventSetAndPriorityData LowQualityLeftRing { get;}
		ISlapEventSetAndPriorityData LowQualityLeftLittle { get;}
		/// <summary>
		/// Finger count, duplicate and consistency conditions, then device, hand placement,
		/// temperature and enrolment conditions.
		/// </summary>
		ISlapEventSetAndPriorityData WrongFingerNumber { get;} 
		ISlapEventSetAndPriorityData DuplicateFinger { get;} 
		ISlapEventSetAndPriorityData InconsistentFingers { get;} 
		ISlapEventSetAndPriorityData DeviceDirty { get;} 
		ISlapEventSetAndPriorityData FakeFingerDetected { get;} 
		ISlapEventSetAndPriorityData HandTooFast { get;} 
		ISlapEventSetAndPriorityData HandTooInclined { get;} 
		ISlapEventSetAndPriorityData HandTooSlow { get;} 
		ISlapEventSetAndPriorityData GlassScratched { get;} 
		ISlapEventSetAndPriorityData HandTooDeep { get;} 
		ISlapEventSetAndPriorityData HandNotDeepEnough { get;} 
		ISlapEventSetAndPriorityData TemperatureHigh { get;} 
		ISlapEventSetAndPriorityData TemperatureTooHigh { get;}
		ISlapEventSetAndPriorityData EnrolmentAccepted { get;}
		ISlapEventSetAndPriorityData BadHand { get;}
		ISlapEventSetAndPriorityData BadWaveDirection { get;}
		ISlapEventSetAndPriorityData ForceFinger { get;}
		/// <summary>
		/// These counters are plain ints, not event entries; accepted acquisitions are counted
		/// apart from all acquisitions.
		/// </summary>
		int NumberofAcquisitions{ get;}
		int NumberofAcceptedAcquisitions { get;}
	}
}
