/*
 * Declares the callback signatures raised as .NET events by the slap scanner, its manager, the
 * enrolment workflow and bio acquisition. Each passes its data either as plain arguments or as one
 * event-data interface.
 */
namespace Obbemex.BelveTia
{
    // Event handler types of the slap scanner, its manager and the interfaces of other versions.
    public delegate void SlapAcquisitionEventHandler(ISlapAcquisitionEventData acquisitionEvent);
    public delegate void SlapAccessControlAcquisitionEventHandler(ISlapAccessControlAcquisitionEventData acquisitionEvent);
    /// <summary>
    /// Receives raw live-image bytes together with their width, height and resolution, ahead of any
    /// result object.
    /// </summary>
    public delegate void SlapLiveImageEventHandler(byte[] buffer, int width, int height, int resolution);
    public delegate void SlapLiveImageEventHandlerAdvanced(byte[] buffer, int width, int height, int resolution, IImageResult imageResult);
    public delegate void SlapImageEventHandler(IFingerImage[] finger_images, int nb_fingers);
    /// <summary>
    /// Matches the native AdvancedImageEventHandler, which receives the images of all captures of
    /// an enrolment.
    /// </summary>
    public delegate void SlapAdvancedImageEventHandler(IFingerImage[][] finger_images, int[] nb_fingers, int nb_captures);
    public delegate void SlapEnrolmentEventHandler(int enrolmentEvent);
    /// <summary>
    /// The native side reports 0 when the scanner is plugged and 1 when it is unplugged.
    /// </summary>
    public delegate void SlapDeviceEventHandler(string deviceName, DeviceEventType eventType);

    public delegate void EnrollWorkflowManagerAcquisitionEventHandler(ISlapAcquisitionEventData acquisitionEvent);
    public delegate void EnrollWorkflowManagerEnrollmentEventHandler(IEnrollWorkflowEventData enrollmentEvent);
    public delegate void EnrollWorkflowManagerLiveImageEventHandler(byte[] buffer, int width, int height, int resolution);
    /// <summary>
    /// The workflow's error code arrives alongside the user's chosen action.
    /// </summary>
    public delegate void EnrollWorkflowManagerUserActionEventHandler(WorkflowErrorCode errorCode, IUserActionEventData userActionEvent);
    public delegate void EnrollWorkflowManagerSlapDeviceEventHandler(string deviceName, DeviceEventType eventType);

    public delegate void BioAcquisitionEventHandler(IBioAcquisitionEventData acquisitionEvent);
    public delegate void EnrollProgressEventHandler(int percentage);
}
