/*
 * The event payload passed to FireAcquisitionEvent on the slap acquisition device. It holds
 * capture progress stages, low-quality warnings per finger, placement and device conditions,
 * enrolment outcomes, and two acquisition counters. Each Boolean getter is marshalled as U1, a
 * single byte, so native and COM callers read one-byte booleans. Removing an attribute would
 * change what the other side reads for that member.
 */
using System;
using System.Runtime.InteropServices;

namespace Obbemex.BelveTia
{
    [ComVisible(true)]
    [Guid("FBAC2FC4-AE67-4bf5-99CF-8DDF6714FB1A")]
    public interface ISlapAcquisitionEventData
    {
        /// <summary>
        /// Capture progress stages; each is a separate flag, so more than one can be set in the
        /// same event.
        /// </summary>
        Boolean CaptureStarted { [return: MarshalAs(UnmanagedType.U1)] get; }

        Boolean PresenceDetected { [return: MarshalAs(UnmanagedType.U1)] get; }

        Boolean ImageCaptured { [return: MarshalAs(UnmanagedType.U1)] get; }

        Boolean PreProcDone { [return: MarshalAs(UnmanagedType.U1)] get; }

        Boolean CodingMatchingDone { [return: MarshalAs(UnmanagedType.U1)] get; }

        /// <summary>
        /// Ten low-quality flags, right hand first, then left, each from thumb to little finger, in
        /// the same order as the access-control variant.
        /// </summary>
        Boolean LowQualityRightThumb { [return: MarshalAs(UnmanagedType.U1)] get; }

        Boolean LowQualityRightIndex { [return: MarshalAs(UnmanagedType.U1)] get; }

        Boolean LowQualityRightMiddle { [return: MarshalAs(UnmanagedType.U1)] get; }

        Boolean LowQualityRightRing { [return: MarshalAs(UnmanagedType.U1)] get; }

        Boolean LowQualityRightLittle { [return: MarshalAs(UnmanagedType.U1)] get; }

        Boolean LowQualityLeftThumb { [return: MarshalAs(UnmanagedType.U1)] get; }

        Boolean LowQualityLeftIndex { [return: MarshalAs(UnmanagedType.U1)] get; }

        Boolean LowQualityLeftMiddle { [return: MarshalAs(UnmanagedType.U1)] get; }

        Boolean LowQualityLeftRing { [return: MarshalAs(UnmanagedType.U1)] get; }

        Boolean LowQualityLeftLittle { [return: MarshalAs(UnmanagedType.U1)] get; }

        /// <summary>
        /// Checks across the captured fingers: wrong count, a duplicate, inconsistency.
        /// </summary>
        Boolean WrongFingerNumber { [return: MarshalAs(UnmanagedType.U1)] get; }

        Boolean DuplicateFinger { [return: MarshalAs(UnmanagedType.U1)] get; }

        Boolean InconsistentFingers { [return: MarshalAs(UnmanagedType.U1)] get; }

        /// <summary>
        /// Device condition flags; GlassScratched and the temperature pair below belong with these.
        /// </summary>
        Boolean DeviceDirty { [return: MarshalAs(UnmanagedType.U1)] get; }

        Boolean FakeFingerDetected { [return: MarshalAs(UnmanagedType.U1)] get; }

        /// <summary>
        /// Hand motion and placement flags, including depth, interleaved with device conditions.
        /// </summary>
        Boolean HandTooFast { [return: MarshalAs(UnmanagedType.U1)] get; }

        Boolean HandTooInclined { [return: MarshalAs(UnmanagedType.U1)] get; }

        Boolean HandTooSlow { [return: MarshalAs(UnmanagedType.U1)] get; }

        Boolean GlassScratched { [return: MarshalAs(UnmanagedType.U1)] get; }

        Boolean HandTooDeep { [return: MarshalAs(UnmanagedType.U1)] get; }

        Boolean HandNotDeepEnough { [return: MarshalAs(UnmanagedType.U1)] get; }

        Boolean TemperatureHigh { [return: MarshalAs(UnmanagedType.U1)] get; }

        Boolean TemperatureTooHigh { [return: MarshalAs(UnmanagedType.U1)] get; }

        /// <summary>
        /// Enrolment acceptance and hand or wave direction problems.
        /// </summary>
        Boolean EnrolmentAccepted { [return: MarshalAs(UnmanagedType.U1)] get; }

        Boolean BadHand { [return: MarshalAs(UnmanagedType.U1)] get; }

        Boolean BadWaveDirection { [return: MarshalAs(UnmanagedType.U1)] get; }

        /// <summary>
        /// The counters are ints with no marshalling attribute, unlike the Boolean members around
        /// them.
        /// </summary>
        int NumberofAcquisitions { get; }

        int NumberofAcceptedAcquisitions { get; }

        /// <summary>
        /// ForceFinger and Timeout come after the counters; Timeout has no counterpart in
        /// ISlapAccessControlAcquisitionEventData.
        /// </summary>
        Boolean ForceFinger { [return: MarshalAs(UnmanagedType.U1)] get; }

        Boolean Timeout { [return: MarshalAs(UnmanagedType.U1)] get; }
    }
}
