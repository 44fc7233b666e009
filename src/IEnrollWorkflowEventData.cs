/*
 * Flags for one enrollment workflow event, the payload of
 * IEnrollWorkflowManager.FireEnrollmentEvent. They cover capture progress, a low-quality flag for
 * each of the ten fingers, and problems such as a wrong finger count, duplicate or inconsistent
 * fingers, a dirty device or scratched glass, a fake finger, a timeout and an ignored sequence.
 * Every getter is marshaled as a single byte.
 */
namespace Obbemex.BelveTia
{
    using System.Runtime.InteropServices;

    [ComVisible(true), Guid("3E74BB14-997E-4222-8F9E-9E59914E87BD")]
    public interface IEnrollWorkflowEventData
    {
        bool CaptureStarted { [return: MarshalAs(UnmanagedType.U1)] get; }
        bool PresenceDetected { [return: MarshalAs(UnmanagedType.U1)] get; }
        bool ImageCaptured { [return: MarshalAs(UnmanagedType.U1)] get; }
        /// <summary>
        /// The ten LowQuality flags run from right thumb to right little, then from left thumb to
        /// left little, the same order as the FingerStatus properties on IEnrollWorkflowManager.
        /// </summary>
        bool LowQualityRightThumb { [return: MarshalAs(UnmanagedType.U1)] get; }
        bool LowQualityRightIndex { [return: MarshalAs(UnmanagedType.U1)] get; }
        bool LowQualityRightMiddle{ [return: MarshalAs(UnmanagedType.U1)] get; }
        bool LowQualityRightRing { [return: MarshalAs(UnmanagedType.U1)] get; }
        bool LowQualityRightLittle { [return: MarshalAs(UnmanagedType.U1)] get; }
        bool LowQualityLeftThumb { [return: MarshalAs(UnmanagedType.U1)] get; }
        bool LowQualityLeftIndex { [return: MarshalAs(UnmanagedType.U1)] get; }
        bool LowQualityLeftMiddle { [return: MarshalAs(UnmanagedType.U1)] get; }
        bool LowQualityLeftRing { [return: MarshalAs(UnmanagedType.U1)] get; }
        bool LowQualityLeftLittle { [return: MarshalAs(UnmanagedType.U1)] get; }
        bool WrongFingerNumber { [return: MarshalAs(UnmanagedType.U1)] get; }
        /// <summary>
        /// Nothing in the type makes these flags exclusive, so a handler should check each one
        /// rather than stop at the first that is true.
        /// </summary>
        bool DuplicateFinger { [return: MarshalAs(UnmanagedType.U1)] get; }
        bool InconsistentFingers { [return: MarshalAs(UnmanagedType.U1)] get; }
        bool DeviceDirty { [return: MarshalAs(UnmanagedType.U1)] get; }
        bool FakeFingerDetected { [return: MarshalAs(UnmanagedType.U1)] get; }
        bool GlassScratched { [return: MarshalAs(UnmanagedType.U1)] get; }
        bool BadHand { [return: MarshalAs(UnmanagedType.U1)] get; }
        bool ForceFinger { [return: MarshalAs(UnmanagedType.U1)] get; }
        bool Timeout { [return: MarshalAs(UnmanagedType.U1)] get; }
        bool SequenceIgnored { [return: MarshalAs(UnmanagedType.U1)] get; }
    }
}
