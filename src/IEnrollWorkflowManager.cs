/*
 * Runs a multi-step finger enrollment for COM clients. EnumerateDevices yields the IDeviceInfo
 * objects that Start accepts. Steps are added and removed by SequenceType, and the modes, the
 * timeout and the ten per-finger statuses are set as properties. GetAllCaptures returns the
 * IBiometricData results, and Ignore, Abort, Retry and ForceEnroll each return an int code. Each
 * Fire method raises the matching event.
 */
namespace Obbemex.BelveTia
{
    using System.Runtime.InteropServices;

    [ComVisible(true), Guid("BABC7291-4490-492A-B8A2-F826DAC7C03F")]
    public interface IEnrollWorkflowManager
    {
        /// <summary>
        /// Marked obsolete; as the attribute's message directs, subscribe to EnrollmentEvent
        /// instead.
        /// </summary>
        [System.Obsolete("EnrollWorkflowManagerAcquisitionEventHandler has been deprecated. Please use EnrollWorkflowManagerEnrollmentEventHandler instead.")]
        event EnrollWorkflowManagerAcquisitionEventHandler AcquisitionEvent;
        event EnrollWorkflowManagerEnrollmentEventHandler EnrollmentEvent;
        event EnrollWorkflowManagerLiveImageEventHandler LiveImageEvent;
        event EnrollWorkflowManagerUserActionEventHandler UserActionEvent;
        event EnrollWorkflowManagerSlapDeviceEventHandler DeviceEvent;

        void FireAcquisitionEvent(ISlapAcquisitionEventData acquisitionEvent);
        void FireEnrollmentEvent(IEnrollWorkflowEventData enrollmentEvent);
        void FireLiveImageEvent(byte[] buffer, int width, int height, int resolution);
        void FireUserActionEvent(WorkflowErrorCode errorCode, IUserActionEventData userActionEvent);
        void FireDeviceEvent(string deviceName, DeviceEventType eventType);

        WorkflowMode WorkflowMode { get; set; }
        CaptureMode CaptureMode { get; set; }
        FFDMode FFDMode { get; set; }
        int TimeOut { get; set; }
        EnrollQualityMode EnrollQualityMode { get; set; }
        /// <summary>
        /// There is one FingerStatus per finger, ten in all: the right hand from thumb to little,
        /// then the left hand in the same order.
        /// </summary>
        FingerStatus RightThumbStatus { get; set; }
        FingerStatus RightIndexStatus { get; set; }
        FingerStatus RightMiddleStatus { get; set; }
        FingerStatus RightRingStatus { get; set; }
        FingerStatus RightLittleStatus { get; set; }
        FingerStatus LeftThumbStatus { get; set; }
        FingerStatus LeftIndexStatus { get; set; }
        FingerStatus LeftMiddleStatus { get; set; }
        FingerStatus LeftRingStatus { get; set; }
        FingerStatus LeftLittleStatus { get; set; }


        IDeviceInfo[] EnumerateDevices();
        /// <summary>
        /// Returns an ISequenceDescriptor array rather than void, so each addition hands
        /// descriptors back to the caller.
        /// </summary>
        ISequenceDescriptor[] AddSequenceStep(ISequenceDescriptor sequenceDescriptor);
        void RemoveSequenceStep(SequenceType sequenceType);
        void RemoveAllSequenceSteps();
        int GetSequencesCount();
        ISequenceDescriptor GetCurrentSequenceStep();
        /// <summary>
        /// Takes one of the IDeviceInfo objects from EnumerateDevices and returns an int code.
        /// </summary>
        int Start(IDeviceInfo deviceInfo);
        IBiometricData[] GetAllCaptures();
        int Ignore();
        int Abort();
        int Retry();
        int ForceEnroll();
    }
}
