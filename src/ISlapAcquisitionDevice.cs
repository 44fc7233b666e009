using System;
using System.Runtime.InteropServices;

namespace Obbemex.BelveTia
{
    /// <summary>
    /// Slap scanner contract covering events, settings, fake-finger detection, connection,
    /// acquisition, enrolment and identification.
    /// </summary>
    [Guid("CB4E727A-EDF1-4471-AC54-9E2462AC6AB6")]
    [ComVisible(true)]
    public interface ISlapAcquisitionDevice
    {
        #region Event

        /// <summary>
        /// Each event has a matching Fire method below, which raises it with the supplied data.
        /// </summary>
        event SlapAcquisitionEventHandler AcquisitionEvent;
        event SlapAccessControlAcquisitionEventHandler AccessControlAcquisitionEvent;
        event SlapLiveImageEventHandler LiveImageEvent;
        event SlapLiveImageEventHandlerAdvanced LiveImageEventAdvanced;
        event SlapImageEventHandler ImageEvent;
        event SlapAdvancedImageEventHandler AdvancedImageEvent;
        event SlapEnrolmentEventHandler EnrolmentEvent;

        #endregion

        #region Variable

        /// <summary>
        /// Acquisition settings shared by later acquire and enrol calls.
        /// </summary>
        int TimeOut { get; set; }

        EnrolmentMode EnrolmentMode { get; set; }

        CaptureMode CaptureMode { get; set; }

        FingerType CaptureType { get; set; }

        TemplateFormat TemplateFormat { get; set; }


        int LiveImageWidth { get; set; }

        int LiveImageHeight { get; set; }

        #endregion

        #region Fake-Finger Detection (FFD)

        /// <summary>
        /// FFD mode is read and written through methods rather than a property.
        /// </summary>
        FFDMode getFakeFingerMode();

        void setFakeFingerMode(FFDMode mode);

        /// <summary>
        /// Kept only for compatibility; the text states that calls are silently ignored.
        /// </summary>
        [Obsolete("This interface is now deprecated, it is kept only for compatibility with older versions using MorphoWave Desktop devices. If invoked by the user, this function will not cause any impact at the lower layers i.e. it will be silently ignored.")]
        void setFakeFingerMode(byte[] parameter);

        #endregion

        #region Fire event

        void FireAcquisitionEvent(ISlapAcquisitionEventData acquisitionEvent);

        void FireAccessControlAcquisitionEvent(ISlapAccessControlAcquisitionEventData acquisitionEvent);

        /// <summary>
        /// Raises the live image event with the frame's size and resolution.
        /// </summary>
        void FireLiveImageEvent(byte[] buffer, int width, int height, int resolution);

        void FireLiveImageEventAdvanced(byte[] buffer, int width, int height, int resolution, IImageResult imageResult);
        
        /// <summary>
        /// nb_fingers gives the count of valid entries in finger_images.
        /// </summary>
        void FireImageEvent(IFingerImage[] finger_images, int nb_fingers);

        /// <summary>
        /// Jagged array: one finger-image array per capture, with nb_fingers giving each capture's
        /// count and nb_captures the number of captures.
        /// </summary>
        void FireAdvancedImageEvent(IFingerImage[][] finger_images, int[] nb_fingers, int nb_captures);

        void FireEnrolmentEvent(int enrolmentEvent);

        #endregion

        #region Advanced

        /// <summary>
        /// Connects to the device using IPv4 using TLS1.3. Requires a device which supports version 1.0 of the API else
        /// acquisitions will fail. 
        /// </summary>
        /// <param name="ipAddress">IPv4 Address. An "empty" string is not accepted: use "localhost" to connect locally.</param>
        /// <param name="port">TCP port on which to connect (2704 by default).</param>
        /// <param name="clientCert">Fully qualified path name for the client certificate file in PFX (PKCS#12) format</param>
        /// <param name="clientCertPassphrase">The passphrase for the client certificate PFX file.</param>
        /// <param name="terminalCA">Fully qualified path name for the terminal CA file in PEM format</param>
        /// <returns>Advanced information such as firmware version.</returns>
        ISlapAcquisitionDeviceAdvancedInfo Connect(string ipAddress, int port, string clientCert, string clientCertPassphrase, string terminalCA);

        /// <summary>
        /// Connects to the device using IPv4 using the native (insecure) device protocol. Can be used with older device firmwares which 
        /// don't support secure connections. 
        /// </summary>
        /// <param name="ipAddress">IPv4 Address. An "empty" string is not accepted: use "localhost" to connect locally.</param>
        /// <param name="port">TCP port on which to connect (2704 by default).</param>
        /// <returns>Advanced information such as firmware version.</returns>
        ISlapAcquisitionDeviceAdvancedInfo Connect(string ipAddress, int port);

        /// <summary>
        /// Backlight control, grouped with the connection members.
        /// </summary>
        void SwitchOnBacklight();

        void SwitchOffBacklight();
        
        #endregion

        #region Acquisition

        /// <summary>
        /// numberOfFingers is passed by ref, so the callee can update it.
        /// </summary>
        IFingerImage[] Acquire(ref int numberOfFingers, FingerPosition[] fingerPositions);

        IFingerImage[] Acquire(ref int numberOfFingers);

        /// <summary>
        /// Same as Acquire but takes a capture configuration.
        /// </summary>
        IFingerImage[] AcquireAdvanced(ref int numberOfFingers, FingerPosition[] fingerPositions, ICaptureConfig captureConfig);

        #endregion

        #region Enrol

        /// <summary>
        /// Enrol the given fingers using templates. Includes liveness protection.
        /// 
        /// If the device does not have an URI, it will be set to "localhost:2704".
        /// </summary>
        /// <param name="qualityMode">EnrolQualityMode determining acquisition behaviour</param>
        /// <param name="fingerStatus"> this array contains information which finger has been taken
        /// from the reference; finger status shall contain at least a "FINGER_WITH_HISTORY" and at most
        /// a "PRESENT_HAND" status depending on the finger. This array must have the same size as fingerPositions.
        /// </param>
        /// <param name="fingerPositions">the enrolled fingers</param> 
        /// <exception cref="MorphoKitException">if this method is called while an enrolment session is in progress.</exception>
        /// <returns>IFingerData array, same size as fingerPositions passed in</returns>
        IFingerData[] Enroll(EnrollQualityMode qualityMode, FingerStatus[] fingerStatus, FingerPosition[] fingerPositions);

        /// <summary>
        /// Enrol the given fingers using templates. Includes liveness protection.
        /// 
        /// If the device does not have an URI, it will be set to "localhost:2704".
        /// </summary>
        /// <param name="qualityMode">EnrolQualityMode determining acquisition behaviour</param>
        /// <param name="fingerStatus"> this array contains information which finger has been taken
        /// from the reference; finger status shall contain at least a "FINGER_WITH_HISTORY" and at most
        /// a "PRESENT_HAND" status depending on the finger. This array must have the same size as fingerPositions.
        /// </param>
        /// <param name="fingerPositions">the enrolled fingers</param> 
        /// <exception cref="MorphoKitException">if this method is called while an enrolment session is in progress.</exception>
        /// <returns>ITemplateData array, same size as fingerPositions passed in</returns>
        ITemplateData[] Enroll(EnrollQualityMode qualityMode, FingerPosition[] fingerPositions, FingerStatus[] fingerStatus);

        /// <summary>
        /// Enrol the given fingers using images. 
        /// 
        /// If the device does not not have an URI, it will be set to "localhost".
        /// </summary>
        /// <param name="fingerPositions">the enrolled fingers</param> 
        /// <param name="numberOfFingers">number of fingers to acquire</param> 
        /// <param name="fingerStatus"> this array contains information which finger has been taken
        /// from the reference; finger status shall contain at least a "FINGER_WITH_HISTORY" and at most
        /// a "PRESENT_HAND" status depending on the finger. This array is optional.
        /// </param>
        /// <param name="numberOfCapturedFingers">the number of fingers actually acquired by the device</param>
        /// <returns>array of finger images</returns>
        IFingerImage[] Enroll(EnrollQualityMode qualityMode, FingerPosition[] fingerPositions, int numberOfFingers, ref int numberOfCapturedFingers, FingerStatus[] fingerStatus);

        /// <summary>
        /// Enrol the given fingers using images. 
        /// 
        /// If the device does not not have an URI, it will be set to "localhost".
        /// </summary>
        /// <param name="fingerPositions">the enrolled fingers</param> 
        /// <param name="numberOfFingers">number of fingers to acquire</param> 
        /// <param name="numberOfCapturedFingers">the number of fingers actually acquired by the device</param>
        /// <returns>array of finger images</returns>
        IFingerImage[] Enroll(EnrollQualityMode qualityMode, FingerPosition[] fingerPositions, int numberOfFingers, ref int numberOfCapturedFingers);

        /// <summary>
        /// Enrol the given fingers using images. 
        /// 
        /// If the device does not not have an URI, it will be set to "localhost".
        /// </summary>
        /// <param name="fingerPositions">the enrolled fingers</param> 
        /// <param name="numberOfFingers">number of fingers to acquire</param> 
        /// <returns>array of finger images</returns>
        IFingerImage[] Enroll(EnrollQualityMode qualityMode, FingerPosition[] fingerPositions, int numberOfFingers);

        /// <summary>
        /// Updates the fingers currently being enrolled. 
        /// </summary>
        /// <param name="fingerPositions">the enrolled fingers</param> 
        /// <param name="fingerStatus"> this array contains information which finger has been acquired
        /// from the reference; finger status shall contain FINGER_WITH_HISTORY for the ones acquired and
        /// PRESENT_HAND for the other fingers</param>
        /// <param name="numberOfFingers">number of fingers to acquire</param> 
        /// <returns> status of the operation </returns>
        [Obsolete("This interface is now deprecated, it is kept only for compatibility with older versions using MorphoWave Desktop devices. If invoked by the user, this function will return AcquisitionStatus::ACQUISITION_STATUS_UNKNOWN.")]
        int UpdateEnrollmentParameters(FingerPosition[] fingerPositions, FingerStatus[] fingerStatus, int numberOfFingers);

        /// <summary>
        /// Force enroll the fingers. 
        /// </summary>
        /// <returns> status of the operation i.e. an AcquisitionStatus value::
        /// 
        /// ACQUISITION_STATUS_OK
        /// ACQUISITION_STATUS_DENIED
        /// ACQUISITION_STATUS_ERROR
        /// ACQUISITION_STATUS_CANCEL
        /// ACQUISITION_STATUS_SET_POSITION
        /// ACQUISITION_STATUS_ACCESSDENIED
        /// ACQUISITION_STATUS_TIMEOUT
        /// ACQUISITION_STATUS_UNKNOWN
        ///	</returns>
        int ForceEnroll();

        /// <summary>
        /// Accept the current enrol. 
        /// </summary>
        /// <returns> status of the operation i.e. an AcquisitionStatus value::
        /// 
        /// ACQUISITION_STATUS_OK
        /// ACQUISITION_STATUS_DENIED
        /// ACQUISITION_STATUS_ERROR
        /// ACQUISITION_STATUS_CANCEL
        /// ACQUISITION_STATUS_SET_POSITION
        /// ACQUISITION_STATUS_ACCESSDENIED
        /// ACQUISITION_STATUS_TIMEOUT
        /// ACQUISITION_STATUS_UNKNOWN
        ///	</returns>
        [Obsolete("This interface is now deprecated, it is kept only for compatibility with older versions using MorphoWave Desktop devices. If invoked by the user, this function will return AcquisitionStatus::ACQUISITION_STATUS_UNKNOWN.")]
        int AcceptEnrolment();

        #endregion

        #region Identify

        /// <summary>
        /// Authenticate a finger from a finger reference 
        /// </summary>
        /// <param name="matchingThreshold">maximum distance between the current live print and the reference template</param>
        /// <param name="reference">the reference template</param>
        /// <param name="fingerPositions">the compared fingers</param>
        /// <param name="numberOfFingers">number of fingers to acquire</param> 
        [return: MarshalAs(UnmanagedType.U1)]
        Boolean AuthenticateLive(int matchingThreshold, Record reference, FingerPosition[] fingerPositions, int numberOfFingers);

        /// <summary>
        /// The short overload lacks finger positions and, per the text, returns unknown status.
        /// </summary>
        [Obsolete("This interface is now deprecated, it is kept only for compatibility with older versions using MorphoWave Desktop devices. If invoked by the user, this function will return AcquisitionStatus::ACQUISITION_STATUS_UNKNOWN.")]
        [return: MarshalAs(UnmanagedType.U1)]
        Boolean AuthenticateLive(int matchingThreshold, Record reference);

        /// <summary>
        /// Identifies a live capture against the given matcher using the supplied threshold.
        /// </summary>
        ICandidate2 IdentifyLive(int matchingThreshold, Matcher matcher, FingerPosition[] fingerPositions, int numberOfFingers);

        [Obsolete("This interface is now deprecated, it is kept only for compatibility with older versions using MorphoWave Desktop devices. If invoked by the user, this function will return AcquisitionStatus::ACQUISITION_STATUS_UNKNOWN.")]
        ICandidate2 IdentifyLive(int matchingThreshold, Matcher matcher);

        [Obsolete("This interface is now deprecated, it is kept only for compatibility with older versions using MorphoWave Desktop devices. If invoked by the user, this function will return AcquisitionStatus::ACQUISITION_STATUS_UNKNOWN.")]
        ICandidateAndDocumentImage IdentifyLiveAndBarcode(int matching_threshold, Matcher matcher);

        #endregion

        /// <summary>
        /// Status codes are returned as plain ints.
        /// </summary>
        int CancelAcquisition();

        /// <summary>
        /// Score of the most recent matching operation on this device.
        /// </summary>
        int GetLastMatchingScore();

        IRawImage GetLastAcquiredRawImage();

        /// <summary>
        /// Boolean device queries are marshalled as one byte (U1).
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        Boolean IsPalmCaptureSupported();

        /// <summary>
        /// forceCalibration is passed as a single byte.
        /// </summary>
        int CalibrateDevice([MarshalAs(UnmanagedType.U1)] Boolean forceCalibration);

        [return: MarshalAs(UnmanagedType.U1)]
        Boolean IsDeviceDirty();

        int ResetDevice();

        [Obsolete("This interface is now deprecated, it is kept only for compatibility with older versions using MorphoWave Desktop devices. If invoked by the user, this function will return AcquisitionStatus::ACQUISITION_STATUS_UNKNOWN.")]
        IDocumentImage AcquireDocument();
    }
}
