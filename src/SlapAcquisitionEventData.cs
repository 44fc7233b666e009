/*
 * Holds a fixed snapshot of a slap acquisition's status: thirty-three boolean flags and two
 * integer counters. The flags cover processing stages, per-finger quality, finger-set and device
 * problems, hand motion and placement, temperature and enrolment outcome. Four constructor
 * overloads take progressively shorter argument lists, and any flag a shorter overload omits ends
 * up false, either assigned explicitly or left at the field default. Every value is read back
 * through a virtual, get-only property. The private fields are written only in constructors, so an
 * instance never changes once built. The MarshalAs attributes make each bool cross an interop
 * boundary as a single byte, both as a constructor argument and as a property result.
 */
using System.Runtime.InteropServices;
using System.Security.Permissions;

namespace Obbemex.BelveTia
{
    /// <summary>
    /// Implements ISlapAcquisitionEventData by exposing each stored field through a matching
    /// property. The properties are virtual, so a subclass can override what it reports, but it
    /// cannot reach the private fields themselves.
    /// </summary>
    public class SlapAcquisitionEventData : ISlapAcquisitionEventData
    {
        #region members
        /// <summary>
        /// Processing-stage flags, copied straight from the constructor with no check that they
        /// agree with one another. If the caller passes it, ImageCaptured can be true while
        /// CaptureStarted is false.
        /// </summary>
        private bool _captureStarted;
        private bool _presenceDetected;
        private bool _imageCaptured;
        private bool _preProcDone;
        private bool _codingMatchingDone;
        /// <summary>
        /// Ten per-finger quality flags, right hand first and then left, each hand ordered thumb,
        /// index, middle, ring, little; every overload takes all ten in this same order.
        /// </summary>
        private bool _lowQualityRightThumb;
        private bool _lowQualityRightIndex;
        private bool _lowQualityRightMiddle;
        private bool _lowQualityRightRing;
        private bool _lowQualityRightLittle;
        private bool _lowQualityLeftThumb;
        private bool _lowQualityLeftIndex;
        private bool _lowQualityLeftMiddle;
        private bool _lowQualityLeftRing;
        private bool _lowQualityLeftLittle;
        /// <summary>
        /// Finger-set and device flags. All four overloads take these five, so they always hold the
        /// caller's values.
        /// </summary>
        private bool _wrongFingerNumber;
        private bool _duplicateFinger;
        private bool _inconsistentFingers;
        private bool _deviceDirty;
        private bool _fakeFingerDetected;
        /// <summary>
        /// HandTooFast and HandTooInclined come from every overload. HandTooSlow, HandTooDeep and
        /// HandNotDeepEnough come only from the three longer overloads; the 28-argument overload
        /// forces them to false.
        /// </summary>
        private bool _handTooFast;
        private bool _handTooInclined;
        private bool _handTooSlow;
        private bool _glassScratched;
        private bool _handTooDeep;
        private bool _handNotDeepEnough;
        /// <summary>
        /// Temperature and enrolment flags are taken by every overload and stored unchanged.
        /// </summary>
        private bool _temperatureHigh;
        private bool _temperatureTooHigh;
        private bool _enrolmentAccepted;
        /// <summary>
        /// Set from arguments only by the 35- and 33-argument overloads; the other two overloads
        /// assign false.
        /// </summary>
        private bool _badHand;
        private bool _badWaveDirection;
        /// <summary>
        /// Counters are stored exactly as passed. No overload checks that they are non-negative or
        /// that the accepted count is at most the total, so a pair such as 5 accepted out of 3 is
        /// kept as given.
        /// </summary>
        private int _nbAcquisitions;
        private int _nbAcceptedAcquisitions;
        /// <summary>
        /// Assigned only by the 35-argument overload. The other three never write these two fields,
        /// so they keep the bool default of false.
        /// </summary>
        private bool _forceFinger;
        private bool _timeout;
        #endregion
       
        #region constructor
        /// <summary>
        /// Full form taking all 35 values: 31 flags, the two counters, then ForceFinger and
        /// Timeout, each copied to its field in parameter order. The U1 attribute matters only when
        /// a call arrives through interop marshalling, where each flag is read as one byte;
        /// ordinary managed calls pass bools unchanged.
        /// </summary>
        public SlapAcquisitionEventData(
            [MarshalAs(UnmanagedType.U1)] bool captureStarted,
            [MarshalAs(UnmanagedType.U1)] bool presenceDetected,
            [MarshalAs(UnmanagedType.U1)] bool imageCaptured,
            [MarshalAs(UnmanagedType.U1)] bool preProcDone,
            [MarshalAs(UnmanagedType.U1)] bool codingMatchingDone,
            [MarshalAs(UnmanagedType.U1)] bool lowQualityRightThumb,
            [MarshalAs(UnmanagedType.U1)] bool lowQualityRightIndex,
            [MarshalAs(UnmanagedType.U1)] bool lowQualityRightMiddle,
            [MarshalAs(UnmanagedType.U1)] bool lowQualityRightRing,
            [MarshalAs(UnmanagedType.U1)] bool lowQualityRightLittle,
            [MarshalAs(UnmanagedType.U1)] bool lowQualityLeftThumb,
            [MarshalAs(UnmanagedType.U1)] bool lowQualityLeftIndex,
            [MarshalAs(UnmanagedType.U1)] bool lowQualityLeftMiddle,
            [MarshalAs(UnmanagedType.U1)] bool lowQualityLeftRing,
            [MarshalAs(UnmanagedType.U1)] bool lowQualityLeftLittle,
            [MarshalAs(UnmanagedType.U1)] bool wrongFingerNumber,
            [MarshalAs(UnmanagedType.U1)] bool duplicateFinger,
            [MarshalAs(UnmanagedType.U1)] bool inconsistentFingers,
            [MarshalAs(UnmanagedType.U1)] bool deviceDirty,
            [MarshalAs(UnmanagedType.U1)] bool fakeFingerDetected,
            [MarshalAs(UnmanagedType.U1)] bool handTooFast,
            [MarshalAs(UnmanagedType.U1)] bool handTooInclined,
            [MarshalAs(UnmanagedType.U1)] bool handTooSlow,
            [MarshalAs(UnmanagedType.U1)] bool glassScratched,
            [MarshalAs(UnmanagedType.U1)] bool handTooDeep,
            [MarshalAs(UnmanagedType.U1)] bool handNotDeepEnough,
            [MarshalAs(UnmanagedType.U1)] bool temperatureHigh,
            [MarshalAs(UnmanagedType.U1)] bool temperatureTooHigh,
            [MarshalAs(UnmanagedType.U1)] bool enrolmentAccepted,
            [MarshalAs(UnmanagedType.U1)] bool badHand,
            [MarshalAs(UnmanagedType.U1)] bool badWaveDirection,
            int nbAcquisitions,
            int nbAcceptedAcquisitions,
            [MarshalAs(UnmanagedType.U1)] bool forceFinger, 
            [MarshalAs(UnmanagedType.U1)] bool timeout )
        {
            // Assignments map one parameter to one field. A new flag must be added here and in
            // each shorter overload, or that overload must decide to leave it false.
            _captureStarted = captureStarted;
            _presenceDetected = presenceDetected;
            _imageCaptured = imageCaptured;
            _preProcDone = preProcDone;
            _codingMatchingDone = codingMatchingDone;
            _lowQualityRightThumb = lowQualityRightThumb;
            _lowQualityRightIndex = lowQualityRightIndex;
            _lowQualityRightMiddle = lowQualityRightMiddle;
            _lowQualityRightRing = lowQualityRightRing;
            _lowQualityRightLittle = lowQualityRightLittle;
            _lowQualityLeftThumb = lowQualityLeftThumb;
            _lowQualityLeftIndex = lowQualityLeftIndex;
            _lowQualityLeftMiddle = lowQualityLeftMiddle;
            _lowQualityLeftRing = lowQualityLeftRing;
            _lowQualityLeftLittle = lowQualityLeftLittle;
            _wrongFingerNumber = wrongFingerNumber;
            _duplicateFinger = duplicateFinger;
            _inconsistentFingers = inconsistentFingers;
            _deviceDirty = deviceDirty;
            _fakeFingerDetected = fakeFingerDetected;
            _handTooFast = handTooFast;
            _handTooInclined = handTooInclined;
            _handTooSlow = handTooSlow;
            _glassScratched = glassScratched;
            _handTooDeep = handTooDeep;
            _handNotDeepEnough = handNotDeepEnough;
            _temperatureHigh = temperatureHigh;
            _temperatureTooHigh = temperatureTooHigh;
            _enrolmentAccepted = enrolmentAccepted;
            _badHand = badHand;
            _badWaveDirection = badWaveDirection;
            // The two counters sit between badWaveDirection and forceFinger in the argument order,
            // so a caller building this from a native layout must keep the two ints in that
            // position.
            _nbAcquisitions = nbAcquisitions;
            _nbAcceptedAcquisitions = nbAcceptedAcquisitions;
            _forceFinger = forceFinger;
            _timeout = timeout;
        }
            
        /// <summary>
        /// Same as the full form without the trailing forceFinger and timeout, giving 33
        /// parameters. The four overloads have 35, 33, 31 and 28 parameters, so the argument count
        /// alone picks the constructor.
        /// </summary>
        public SlapAcquisitionEventData(
            [MarshalAs(UnmanagedType.U1)] bool captureStarted,
            [MarshalAs(UnmanagedType.U1)] bool presenceDetected,
            [MarshalAs(UnmanagedType.U1)] bool imageCaptured,
            [MarshalAs(UnmanagedType.U1)] bool preProcDone,
            [MarshalAs(UnmanagedType.U1)] bool codingMatchingDone,
            [MarshalAs(UnmanagedType.U1)] bool lowQualityRightThumb,
            [MarshalAs(UnmanagedType.U1)] bool lowQualityRightIndex,
            [MarshalAs(UnmanagedType.U1)] bool lowQualityRightMiddle,
            [MarshalAs(UnmanagedType.U1)] bool lowQualityRightRing,
            [MarshalAs(UnmanagedType.U1)] bool lowQualityRightLittle,
            [MarshalAs(UnmanagedType.U1)] bool lowQualityLeftThumb,
            [MarshalAs(UnmanagedType.U1)] bool lowQualityLeftIndex,
            [MarshalAs(UnmanagedType.U1)] bool lowQualityLeftMiddle,
            [MarshalAs(UnmanagedType.U1)] bool lowQualityLeftRing,
            [MarshalAs(UnmanagedType.U1)] bool lowQualityLeftLittle,
            [MarshalAs(UnmanagedType.U1)] bool wrongFingerNumber,
            [MarshalAs(UnmanagedType.U1)] bool duplicateFinger,
            [MarshalAs(UnmanagedType.U1)] bool inconsistentFingers,
            [MarshalAs(UnmanagedType.U1)] bool deviceDirty,
            [MarshalAs(UnmanagedType.U1)] bool fakeFingerDetected,
            [MarshalAs(UnmanagedType.U1)] bool handTooFast,
            [MarshalAs(UnmanagedType.U1)] bool handTooInclined,
            [MarshalAs(UnmanagedType.U1)] bool handTooSlow,
            [MarshalAs(UnmanagedType.U1)] bool glassScratched,
            [MarshalAs(UnmanagedType.U1)] bool handTooDeep,
            [MarshalAs(UnmanagedType.U1)] bool handNotDeepEnough,
            [MarshalAs(UnmanagedType.U1)] bool temperatureHigh,
            [MarshalAs(UnmanagedType.U1)] bool temperatureTooHigh,
            [MarshalAs(UnmanagedType.U1)] bool enrolmentAccepted,
            [MarshalAs(UnmanagedType.U1)] bool badHand,
            [MarshalAs(UnmanagedType.U1)] bool badWaveDirection,
            int nbAcquisitions,
            int nbAcceptedAcquisitions
            )
        {
            _captureStarted = captureStarted;
            _presenceDetected = presenceDetected;
            _imageCaptured = imageCaptured;
            _preProcDone = preProcDone;
            _codingMatchingDone = codingMatchingDone;
            _lowQualityRightThumb = lowQualityRightThumb;
            _lowQualityRightIndex = lowQualityRightIndex;
            _lowQualityRightMiddle = lowQualityRightMiddle;
            _lowQualityRightRing = lowQualityRightRing;
            _lowQualityRightLittle = lowQualityRightLittle;
            _lowQualityLeftThumb = lowQualityLeftThumb;
            _lowQualityLeftIndex = lowQualityLeftIndex;
            _lowQualityLeftMiddle = lowQualityLeftMiddle;
            _lowQualityLeftRing = lowQualityLeftRing;
            _lowQualityLeftLittle = lowQualityLeftLittle;
            _wrongFingerNumber = wrongFingerNumber;
            _duplicateFinger = duplicateFinger;
            _inconsistentFingers = inconsistentFingers;
            _deviceDirty = deviceDirty;
            _fakeFingerDetected = fakeFingerDetected;
            _handTooFast = handTooFast;
            _handTooInclined = handTooInclined;
            _handTooSlow = handTooSlow;
            _glassScratched = glassScratched;
            _handTooDeep = handTooDeep;
            _handNotDeepEnough = handNotDeepEnough;
            _temperatureHigh = temperatureHigh;
            _temperatureTooHigh = temperatureTooHigh;
            _enrolmentAccepted = enrolmentAccepted;
            _badHand = badHand;
            _badWaveDirection = badWaveDirection;
            // ForceFinger and Timeout are not written here, so both report false for objects built
            // by this overload.
            _nbAcquisitions = nbAcquisitions;
            _nbAcceptedAcquisitions = nbAcceptedAcquisitions;
        }

        /// <summary>
        /// 31-parameter form that also drops badHand and badWaveDirection, so the two counters
        /// follow directly after enrolmentAccepted.
        /// </summary>
        public SlapAcquisitionEventData(
            [MarshalAs(UnmanagedType.U1)] bool captureStarted,
            [MarshalAs(UnmanagedType.U1)] bool presenceDetected,
            [MarshalAs(UnmanagedType.U1)] bool imageCaptured,
            [MarshalAs(UnmanagedType.U1)] bool preProcDone,
            [MarshalAs(UnmanagedType.U1)] bool codingMatchingDone,
            [MarshalAs(UnmanagedType.U1)] bool lowQualityRightThumb,
            [MarshalAs(UnmanagedType.U1)] bool lowQualityRightIndex,
            [MarshalAs(UnmanagedType.U1)] bool lowQualityRightMiddle,
            [MarshalAs(UnmanagedType.U1)] bool lowQualityRightRing,
            [MarshalAs(UnmanagedType.U1)] bool lowQualityRightLittle,
            [MarshalAs(UnmanagedType.U1)] bool lowQualityLeftThumb,
            [MarshalAs(UnmanagedType.U1)] bool lowQualityLeftIndex,
            [MarshalAs(UnmanagedType.U1)] bool lowQualityLeftMiddle,
            [MarshalAs(UnmanagedType.U1)] bool lowQualityLeftRing,
            [MarshalAs(UnmanagedType.U1)] bool lowQualityLeftLittle,
            [MarshalAs(UnmanagedType.U1)] bool wrongFingerNumber,
            [MarshalAs(UnmanagedType.U1)] bool duplicateFinger,
            [MarshalAs(UnmanagedType.U1)] bool inconsistentFingers,
            [MarshalAs(UnmanagedType.U1)] bool deviceDirty,
            [MarshalAs(UnmanagedType.U1)] bool fakeFingerDetected,
            [MarshalAs(UnmanagedType.U1)] bool handTooFast,
            [MarshalAs(UnmanagedType.U1)] bool handTooInclined,
            [MarshalAs(UnmanagedType.U1)] bool handTooSlow,
            [MarshalAs(UnmanagedType.U1)] bool glassScratched,
            [MarshalAs(UnmanagedType.U1)] bool handTooDeep,
            [MarshalAs(UnmanagedType.U1)] bool handNotDeepEnough,
            [MarshalAs(UnmanagedType.U1)] bool temperatureHigh,
            [MarshalAs(UnmanagedType.U1)] bool temperatureTooHigh,
            [MarshalAs(UnmanagedType.U1)] bool enrolmentAccepted,
            int nbAcquisitions,
            int nbAcceptedAcquisitions
            )
        {
            _captureStarted = captureStarted;
            _presenceDetected = presenceDetected;
            _imageCaptured = imageCaptured;
            _preProcDone = preProcDone;
            _codingMatchingDone = codingMatchingDone;
            _lowQualityRightThumb = lowQualityRightThumb;
            _lowQualityRightIndex = lowQualityRightIndex;
            _lowQualityRightMiddle = lowQualityRightMiddle;
            _lowQualityRightRing = lowQualityRightRing;
            _lowQualityRightLittle = lowQualityRightLittle;
            _lowQualityLeftThumb = lowQualityLeftThumb;
            _lowQualityLeftIndex = lowQualityLeftIndex;
            _lowQualityLeftMiddle = lowQualityLeftMiddle;
            _lowQualityLeftRing = lowQualityLeftRing;
            _lowQualityLeftLittle = lowQualityLeftLittle;
            _wrongFingerNumber = wrongFingerNumber;
            _duplicateFinger = duplicateFinger;
            _inconsistentFingers = inconsistentFingers;
            _deviceDirty = deviceDirty;
            _fakeFingerDetected = fakeFingerDetected;
            _handTooFast = handTooFast;
            _handTooInclined = handTooInclined;
            _handTooSlow = handTooSlow;
            _glassScratched = glassScratched;
            _handTooDeep = handTooDeep;
            _handNotDeepEnough = handNotDeepEnough;
            _temperatureHigh = temperatureHigh;
            _temperatureTooHigh = temperatureTooHigh;
            _enrolmentAccepted = enrolmentAccepted;
            // Set to false explicitly because this overload has no arguments for them, so BadHand
            // and BadWaveDirection always read false for objects built here.
            _badHand = false;
            _badWaveDirection = false;
            _nbAcquisitions = nbAcquisitions;
            _nbAcceptedAcquisitions = nbAcceptedAcquisitions;
        }


        /// <summary>
        /// 28-parameter form that also omits handTooSlow, handTooDeep and handNotDeepEnough. This
        /// shifts later positions: here the 23rd argument is glassScratched, whereas in the three
        /// longer forms the 23rd is handTooSlow and glassScratched is 24th.
        /// </summary>
        public SlapAcquisitionEventData(
            [MarshalAs(UnmanagedType.U1)] bool captureStarted,
            [MarshalAs(UnmanagedType.U1)] bool presenceDetected,
            [MarshalAs(UnmanagedType.U1)] bool imageCaptured,
            [MarshalAs(UnmanagedType.U1)] bool preProcDone,
            [MarshalAs(UnmanagedType.U1)] bool codingMatchingDone,
            [MarshalAs(UnmanagedType.U1)] bool lowQualityRightThumb,
            [MarshalAs(UnmanagedType.U1)] bool lowQualityRightIndex,
            [MarshalAs(UnmanagedType.U1)] bool lowQualityRightMiddle,
            [MarshalAs(UnmanagedType.U1)] bool lowQualityRightRing,
            [MarshalAs(UnmanagedType.U1)] bool lowQualityRightLittle,
            [MarshalAs(UnmanagedType.U1)] bool lowQualityLeftThumb,
            [MarshalAs(UnmanagedType.U1)] bool lowQualityLeftIndex,
            [MarshalAs(UnmanagedType.U1)] bool lowQualityLeftMiddle,
            [MarshalAs(UnmanagedType.U1)] bool lowQualityLeftRing,
            [MarshalAs(UnmanagedType.U1)] bool lowQualityLeftLittle,
            [MarshalAs(UnmanagedType.U1)] bool wrongFingerNumber,
            [MarshalAs(UnmanagedType.U1)] bool duplicateFinger,
            [MarshalAs(UnmanagedType.U1)] bool inconsistentFingers,
            [MarshalAs(UnmanagedType.U1)] bool deviceDirty,
            [MarshalAs(UnmanagedType.U1)] bool fakeFingerDetected,
            [MarshalAs(UnmanagedType.U1)] bool handTooFast,
            [MarshalAs(UnmanagedType.U1)] bool handTooInclined,
            [MarshalAs(UnmanagedType.U1)] bool glassScratched,
            [MarshalAs(UnmanagedType.U1)] bool temperatureHigh,
            [MarshalAs(UnmanagedType.U1)] bool temperatureTooHigh,
            [MarshalAs(UnmanagedType.U1)] bool enrolmentAccepted,
            int nbAcquisitions,
            int nbAcceptedAcquisitions
            )
        {
            _captureStarted = captureStarted;
            _presenceDetected = presenceDetected;
            _imageCaptured = imageCaptured;
            _preProcDone = preProcDone;
            _codingMatchingDone = codingMatchingDone;
            _lowQualityRightThumb = lowQualityRightThumb;
            _lowQualityRightIndex = lowQualityRightIndex;
            _lowQualityRightMiddle = lowQualityRightMiddle;
            _lowQualityRightRing = lowQualityRightRing;
            _lowQualityRightLittle = lowQualityRightLittle;
            _lowQualityLeftThumb = lowQualityLeftThumb;
            _lowQualityLeftIndex = lowQualityLeftIndex;
            _lowQualityLeftMiddle = lowQualityLeftMiddle;
            _lowQualityLeftRing = lowQualityLeftRing;
            _lowQualityLeftLittle = lowQualityLeftLittle;
            _wrongFingerNumber = wrongFingerNumber;
            _duplicateFinger = duplicateFinger;
            _inconsistentFingers = inconsistentFingers;
            _deviceDirty = deviceDirty;
            _fakeFingerDetected = fakeFingerDetected;
            _handTooFast = handTooFast;
            _handTooInclined = handTooInclined;
            // This overload has no handTooSlow argument, so the flag is fixed to false;
            // HandTooDeep and HandNotDeepEnough just below are treated the same way.
            _handTooSlow = false;
            _glassScratched = glassScratched;
            _handTooDeep = false;
            _handNotDeepEnough = false;
            _temperatureHigh = temperatureHigh;
            _temperatureTooHigh = temperatureTooHigh;
            _enrolmentAccepted = enrolmentAccepted;
            // BadHand and BadWaveDirection are false here as in the 31-parameter form, and
            // ForceFinger and Timeout again keep their default of false.
            _badHand = false;
            _badWaveDirection = false;
            _nbAcquisitions = nbAcquisitions;
            _nbAcceptedAcquisitions = nbAcceptedAcquisitions;
        }

        #endregion 

        #region accessors
        /// <summary>
        /// Each bool getter carries a U1 return attribute. When the value is read across an interop
        /// boundary, it is returned as a single byte with zero meaning false rather than in the
        /// default multi-byte bool representation.
        /// </summary>
        public virtual bool CaptureStarted
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return _captureStarted;
            }
        }
        public virtual bool PresenceDetected
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return _presenceDetected;
            }
        }
        public virtual bool ImageCaptured
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return _imageCaptured;
            }
        }
        public virtual bool PreProcDone
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return _preProcDone;
            }
        }
        public virtual bool CodingMatchingDone
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return _codingMatchingDone;
            }
        }
        /// <summary>
        /// The ten LowQuality properties are independent. Nothing derives a combined per-hand or
        /// any-finger result, so a caller that needs one must test each property.
        /// </summary>
        public virtual bool LowQualityRightThumb
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return _lowQualityRightThumb;
            }
        }
        public virtual bool LowQualityRightIndex
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return _lowQualityRightIndex;
            }
        }
        public virtual bool LowQualityRightMiddle
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return _lowQualityRightMiddle;
            }
        }
        public virtual bool LowQualityRightRing
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return _lowQualityRightRing;
            }
        }
        public virtual bool LowQualityRightLittle
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return _lowQualityRightLittle;
            }
        }
        public virtual bool LowQualityLeftThumb
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return _lowQualityLeftThumb;
            }
        }
        public virtual bool LowQualityLeftIndex
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return _lowQualityLeftIndex;
            }
        }
        public virtual bool LowQualityLeftMiddle
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return _lowQualityLeftMiddle;
            }
        }
        public virtual bool LowQualityLeftRing
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return _lowQualityLeftRing;
            }
        }
        public virtual bool LowQualityLeftLittle
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return _lowQualityLeftLittle;
            }
        }
        /// <summary>
        /// Reported as passed; nothing ties it to the per-finger flags or to the acquisition
        /// counters.
        /// </summary>
        public virtual bool WrongFingerNumber
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return _wrongFingerNumber;
            }
        }
        /// <summary>
        /// Reported as passed, independent of WrongFingerNumber and InconsistentFingers; all three
        /// can be true together.
        /// </summary>
        public virtual bool DuplicateFinger
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return _duplicateFinger;
            }
        }
        public virtual bool InconsistentFingers
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return _inconsistentFingers;
            }
        }
        public virtual bool DeviceDirty
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return _deviceDirty;
            }
        }
        public virtual bool FakeFingerDetected
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return _fakeFingerDetected;
            }
        }
        public virtual bool HandTooFast
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return _handTooFast;
            }
        }
        public virtual bool HandTooInclined
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return _handTooInclined;
            }
        }
        /// <summary>
        /// False whenever the instance came from the 28-argument overload, whatever the device
        /// reported.
        /// </summary>
        public virtual bool HandTooSlow
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return _handTooSlow;
            }
        }
        public virtual bool GlassScratched
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return _glassScratched;
            }
        }
        /// <summary>
        /// Like HandTooSlow, this reads false for instances built by the 28-argument overload.
        /// </summary>
        public virtual bool HandTooDeep
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return _handTooDeep;
            }
        }
        /// <summary>
        /// Also fixed to false by the 28-argument overload; only the three longer overloads carry a
        /// real value.
        /// </summary>
        public virtual bool HandNotDeepEnough
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return _handNotDeepEnough;
            }
        }
        public virtual bool TemperatureHigh
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return _temperatureHigh;
            }
        }
        public virtual bool TemperatureTooHigh
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return _temperatureTooHigh;
            }
        }
        public virtual bool EnrolmentAccepted
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return _enrolmentAccepted;
            }
        }
        /// <summary>
        /// Only the 35- and 33-argument overloads supply this value; the other two overloads make
        /// it false.
        /// </summary>
        public virtual bool BadHand
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return _badHand;
            }
        }
        /// <summary>
        /// Same rule as BadHand: a real value only from the 35- and 33-argument overloads.
        /// </summary>
        public virtual bool BadWaveDirection
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return _badWaveDirection;
            }
        }
        /// <summary>
        /// No return attribute here because an int already has a fixed 32-bit layout; only the bool
        /// results need one.
        /// </summary>
        public virtual int NumberofAcquisitions
        {
            get { return _nbAcquisitions; }
        }
        /// <summary>
        /// Not clamped or compared with NumberofAcquisitions, so it can exceed that count or be
        /// negative if the caller passes such values.
        /// </summary>
        public virtual int NumberofAcceptedAcquisitions
        {
            get { return _nbAcceptedAcquisitions; }
        }
        /// <summary>
        /// Can be true only for an instance built by the 35-argument overload; every other overload
        /// leaves it false.
        /// </summary>
        public virtual bool ForceFinger
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return _forceFinger;
            }
        }
        /// <summary>
        /// Like ForceFinger, it carries a caller-supplied value only from the full 35-argument
        /// overload and otherwise reads false.
        /// </summary>
        public virtual bool Timeout
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return _timeout;
            }
        }
        #endregion
    }
}
