/*
 * Wraps a native fingerprint acquisition device behind a COM-visible interface. Settings are
 * stored through string-keyed parameter methods: connection settings (IP, port, commercial name)
 * and capture settings (template format, timeout, export type, hand, quality mode, per-finger
 * status). The object owns an unmanaged device pointer, which Disconnect or Dispose releases. It
 * relays image, enrolment and acquisition notifications to subscribers through three events, and
 * Convert turns native acquisition statuses into IEDException values with matching error codes.
 */
using MorphoKit;
using MultiFingerAcquisition;
using Obbemex.BelveTia;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Obbemex.BelveTia
{
    [ComDefaultInterface(typeof(ISlapAcquisitionDevice)), ComVisible(true), Guid("FE85CEE0-454F-4923-8579-18A25BA5E2AD"), ClassInterface(ClassInterfaceType.None)]
    public class SlapAcquisitionComponentDevice : ISlapAcquisitionDevice, IDisposable
    {
        /// <summary>
        /// Delegate chains behind the three events; they are changed only inside the synchronized
        /// add and remove accessors and read once per raise.
        /// </summary>
        private ImageEventHandler m_imageEvent;
        private EnrollmentEventHandler m_enrolmentEvent;
        private AcquisitionEventHandler m_acquisitionEvent;
        /// <summary>
        /// Unmanaged device object owned by this instance; null means there is no native device,
        /// and Disconnect frees it and resets it to null.
        /// </summary>
        private unsafe global::MorphoKit.SlapAcquisitionDevice* m_device;
        private Coder m_Coder;
        private ISlapAcquisitionDeviceInfo m_slapAcquisitionDeviceInfo;
        private string m_ip;
        private int m_port;
        private DeviceCommercialName m_deviceCommercialName;
        private bool m_isConnected;
        private EnrollQualityMode m_qualityMode;
        /// <summary>
        /// Four slots filled by SetFingersPositions in index, middle, ring, little order for the
        /// chosen hand.
        /// </summary>
        private FingerPosition[] m_fingerPositions;
        /// <summary>
        /// One status per finger, starting as NOT_PRESENT_FINGER_STATUS; the "FingerStatus"
        /// parameter replaces the whole array with the caller's.
        /// </summary>
        private FingerStatus[] m_fingerStatus;
        private int m_numberOfFingers;
        private int m_timeout;
        private TemplateFormat m_templateFormat;
        private EnrolmentExportType m_enrolmentExportType;

        /// <summary>
        /// The Coder is built first, so a failure aborts construction before any defaults are set.
        /// An exception whose message contains "Licence missing" becomes ErrorCodes_LicenseMissing
        /// and any other becomes ErrorCodes_UnknownError, keeping the original message.
        /// </summary>
        public unsafe  SlapAcquisitionComponentDevice()
        {
            m_deviceCommercialName = DeviceCommercialName.MorphoIdent;
            try
            {
                m_Coder = new Coder();
            }
            catch (Exception ex)
            {
                if (ex.Message.Contains("Licence missing"))
                {
                    throw new IEDException(ex.Message, ErrorCodes.ErrorCodes_LicenseMissing);
                }
                throw new IEDException(ex.Message, ErrorCodes.ErrorCodes_UnknownError);
            }
            m_ip = null;
            m_port = 11011;
            m_isConnected = false;
            m_templateFormat = TemplateFormat.TEMPLATE_FORMAT_PKSAG;
            m_enrolmentExportType = EnrolmentExportType.ENROLMENT_TYPE_TEMPLATE;
            m_fingerPositions = null;
            m_fingerStatus = null;
            m_numberOfFingers = 4;
            m_timeout = 0;
            m_device = null;
            m_qualityMode = EnrollQualityMode.ENROLLMENT_QUALITY;
            // The array must exist before SetFingersPositions writes into it; calling that method
            // earlier would throw NullReferenceException.
            m_fingerPositions = new FingerPosition[4];
            SetFingersPositions(HandType.LEFT_HAND);
            // The status array is sized from m_numberOfFingers (4), so its indexes line up with
            // the four position slots.
            int numberOfFingers = m_numberOfFingers;
            m_fingerStatus = new FingerStatus[numberOfFingers];
            for (int i = 0; i < m_numberOfFingers; i++)
            {
                m_fingerStatus[i] = FingerStatus.NOT_PRESENT_FINGER_STATUS;
            }
        }
        private void finalize()
        {
            if (m_isConnected)
            {
                Disconnect();
            }
        }

        /// <summary>
        /// Marks the device disconnected first. Then, if a native device exists, it passes the
        /// pointer to Module1.aou and frees it with Module1.delete. A second call does nothing
        /// more, because the pointer is null by then.
        /// </summary>
        public virtual unsafe void Disconnect()
        {
            m_isConnected = false;
            if (m_device != null)
            {
                global::MorphoKit.SlapAcquisitionDevice* ptr = m_device;
                Module1.aou(ptr);
                Module1.delete((void*)ptr, 8uL);
            }
            m_device = null;
            // Keeps this object reachable until the native release has finished, so the garbage
            // collector cannot reclaim it during the call.
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Returns the stored reference as is; no device query is made here.
        /// </summary>
        public virtual ISlapAcquisitionDeviceInfo GetDeviceInfo()
        {
            return m_slapAcquisitionDeviceInfo;
        }

        /// <summary>
        /// Values arrive as object and are cast according to the name. An unknown name is ignored
        /// without error. A wrong type, or null for an enum or int, makes the cast throw, and that
        /// is rethrown as IEDException with ErrorCodes_BiometricParameterNotSupported; for example,
        /// the string "30" for "Timeout" fails the unboxing cast.
        /// </summary>
        public virtual void SetBiometricParameter(string parameterName, object parameterValue)
        {
            try
            {
                if (parameterName == "TemplateFormat")
                {
                    m_templateFormat = (TemplateFormat)parameterValue;
                }
                else if (parameterName == "Timeout")
                {
                    m_timeout = (int)parameterValue;
                }
                else if (parameterName == "EnrolmentExportType")
                {
                    m_enrolmentExportType = (EnrolmentExportType)parameterValue;
                }
                else if (parameterName == "HandType")
                {
                    // A HandType other than LEFT_HAND or RIGHT_HAND leaves the previous positions
                    // unchanged.
                    SetFingersPositions((HandType)parameterValue);
                }
                else if (parameterName == "QualityMode")
                {
                    m_qualityMode = (EnrollQualityMode)parameterValue;
                }
                else if (parameterName == "FingerStatus")
                {
                    m_fingerStatus = (FingerStatus[])parameterValue;
                }
            }
            catch (Exception ex)
            {
                throw new IEDException(ex.Message, ErrorCodes.ErrorCodes_BiometricParameterNotSupported);
            }
        }

        /// <summary>
        /// Follows the same rules as SetBiometricParameter: unknown names are ignored and failed
        /// casts become IEDException with the same error code. Values are only stored here and take
        /// no effect on an existing device.
        /// </summary>
        public virtual void SetConnectionParameter(string parameterName, object parameterValue)
        {
            try
            {
                if (parameterName == "ConnectionIP")
                {
                    m_ip = (string)parameterValue;
                }
                else if (parameterName == "ConnectionPort")
                {
                    m_port = (int)parameterValue;
                }
                else if (parameterName == "DeviceCommercialName")
                {
                    m_deviceCommercialName = (DeviceCommercialName)parameterValue;
                }
            }
            catch (Exception ex)
            {
                throw new IEDException(ex.Message, ErrorCodes.ErrorCodes_BiometricParameterNotSupported);
            }
        }

        public virtual event ImageEventHandler ImageEvent
        {
            // Synchronized accessors lock on this instance, so concurrent subscribe and
            // unsubscribe calls cannot overwrite each other's updates to the chain.
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                m_imageEvent = (ImageEventHandler)Delegate.Combine(m_imageEvent, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                m_imageEvent = (ImageEventHandler)Delegate.Remove(m_imageEvent, value);
            }
        }

        [SpecialName]
        protected virtual void raise_ImageEvent(FingerImage[] value0, int value1)
        {
            // Copying to a local before the null check means a handler removed on another thread
            // between the check and the call cannot cause a null invocation.
            ImageEventHandler imageEvent = m_imageEvent;
            if (imageEvent != null)
            {
                imageEvent(value0, value1);
            }
        }

        public virtual event EnrollmentEventHandler EnrolmentEvent
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                m_enrolmentEvent = (EnrollmentEventHandler)Delegate.Combine(m_enrolmentEvent, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                m_enrolmentEvent = (EnrollmentEventHandler)Delegate.Remove(m_enrolmentEvent, value);
            }
        }

        [SpecialName]
        protected virtual void raise_EnrolmentEvent(int value0)
        {
            EnrollmentEventHandler enrolmentEvent = m_enrolmentEvent;
            if (enrolmentEvent != null)
            {
                enrolmentEvent(value0);
            }
        }

        public virtual event AcquisitionEventHandler AcquisitionEvent
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                m_acquisitionEvent = (AcquisitionEventHandler)Delegate.Combine(m_acquisitionEvent, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                m_acquisitionEvent = (AcquisitionEventHandler)Delegate.Remove(m_acquisitionEvent, value);
            }
        }

        [SpecialName]
        protected virtual void raise_AcquisitionEvent(ISlapAcquisitionEvent value0)
        {
            AcquisitionEventHandler acquisitionEvent = m_acquisitionEvent;
            if (acquisitionEvent != null)
            {
                acquisitionEvent(value0);
            }
        }

        /// <summary>
        /// Public entry points that raise the events from outside the class; with no subscribers
        /// each call does nothing.
        /// </summary>
        public virtual void FireImageEvent(FingerImage[] finger_images, int nb_fingers)
        {
            raise_ImageEvent(finger_images, nb_fingers);
        }

        public virtual void FireAcquisitionEvent(ISlapAcquisitionEvent acquisitionEvent)
        {
            raise_AcquisitionEvent(acquisitionEvent);
        }

        public virtual void FireEnrolmentEvent(int enrolmentEvent)
        {
            raise_EnrolmentEvent(enrolmentEvent);
        }

        /// <summary>
        /// Method forms of subscribing and unsubscribing, equivalent to += and -= on the matching
        /// event.
        /// </summary>
        public virtual void RegisterImageEvent(ImageEventHandler ImageEvent)
        {
            this.ImageEvent += ImageEvent;
        }

        public virtual void UnregisterImageEvent(ImageEventHandler ImageEvent)
        {
            this.ImageEvent -= ImageEvent;
        }

        public virtual void RegisterEnrollmentEvent(EnrollmentEventHandler EnrollmentEvent)
        {
            EnrolmentEvent += EnrollmentEvent;
        }

        public virtual void UnregisterEnrollmentEvent(EnrollmentEventHandler EnrollmentEvent)
        {
            EnrolmentEvent -= EnrollmentEvent;
        }

        public virtual void RegisterAcquisitionEvent(AcquisitionEventHandler AcquisitionEvent)
        {
            this.AcquisitionEvent += AcquisitionEvent;
        }

        public virtual void UnregisterAcquisitionEvent(AcquisitionEventHandler AcquisitionEvent)
        {
            this.AcquisitionEvent -= AcquisitionEvent;
        }

        /// <summary>
        /// Writes indexes 0 to 3, so m_fingerPositions must already hold at least four slots.
        /// </summary>
        private void SetFingersPositions(HandType handType)
        {
            if (handType == HandType.LEFT_HAND)
            {
                m_fingerPositions[0] = FingerPosition.LEFT_INDEX;
                m_fingerPositions[1] = FingerPosition.LEFT_MIDDLE;
                m_fingerPositions[2] = FingerPosition.LEFT_RING;
                m_fingerPositions[3] = FingerPosition.LEFT_LITTLE;
            }
            else if (handType == HandType.RIGHT_HAND)
            {
                m_fingerPositions[0] = FingerPosition.RIGHT_INDEX;
                m_fingerPositions[1] = FingerPosition.RIGHT_MIDDLE;
                m_fingerPositions[2] = FingerPosition.RIGHT_RING;
                m_fingerPositions[3] = FingerPosition.RIGHT_LITTLE;
            }
        }

        /// <summary>
        /// The status is offset by 47 before the switch, so each case label equals the raw value
        /// plus 47. Case 46 is status -1, 0 is -47, 1 is -46, 28 is -19, 39 is -8 and 21 is -26.
        /// Any other value, including 0 (which lands on 47), falls to the internal-error default.
        /// The exception is returned rather than thrown, leaving the throw to the caller.
        /// </summary>
        private static IEDException Convert(global::MorphoKit.AcquisitionStatus status)
        {
            string message;
            ErrorCodes errorCode;
            switch ((int)status + 47)
            {
                case 46:
                    message = "Unknown acquisition status";
                    errorCode = ErrorCodes.ErrorCodes_ImageAcquisitionProcessFailed;
                    break;
                case 0:
                    message = "The acquired finger can be too moist or the acquisition device is wet.";
                    errorCode = ErrorCodes.ErrorCodes_ImageAcquisitionProcessFailedDeviceUnclean;
                    break;
                case 1:
                    message = "The acquisition device had detected an error.";
                    errorCode = ErrorCodes.ErrorCodes_ImageAcquisitionProcessFailedDeviceError;
                    break;
                case 28:
                    message = "The specified time was reached before the acquisition completes";
                    errorCode = ErrorCodes.ErrorCodes_ImageAcquisitionProcessFailedTimeOut;
                    break;
                case 39:
                    message = "The acquisition device had could not match all the acquired finger (when performing a three pose acquisition and for matching capable device only).";
                    errorCode = ErrorCodes.ErrorCodes_ImageAcquisitionProcessFailedMatchingFailure;
                    break;
                case 21:
                    message = "Acquisition had been cancelled by user";
                    errorCode = ErrorCodes.ErrorCodes_ImageAcquisitionProcessFailedCancelByUser;
                    break;
                default:
                    message = "The acquisition failed due to an internal error.";
                    errorCode = ErrorCodes.ErrorCodes_ImageAcquisitionProcessFailedInternalError;
                    break;
            }
            return new IEDException(message, errorCode);
        }

        /// <summary>
        /// Only the disposing path disconnects; when disposing is false, nothing is released here.
        /// </summary>
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                if (m_isConnected)
                {
                    Disconnect();
                }
            }
        }

        /// <summary>
        /// Finalization is suppressed after the managed cleanup has run, so the object is not
        /// queued for a finalizer pass.
        /// </summary>
        public void Dispose()
        {
            Dispose(disposing: true);
            GC.SuppressFinalize(this);
        }
    }
}
