/*
 * Wraps a native slap fingerprint scanner library for managed and COM callers.
 * SlapAcquisitionManager creates a native manager and registers a native handler block whose
 * static callback turns plug and unplug notifications into DeviceEvent; EnumerateDevices copies
 * the native device list into managed info objects. SlapAcquisitionDevice holds a native device
 * pointer: most of its settings are read and written straight through Module1, and its events are
 * raised through the public Fire methods. Both wrappers free their native memory once, through a
 * __dtor shared by Dispose and the finalizer, and call GC.KeepAlive after each native call. The
 * remaining classes are small value holders, mostly read-only.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;

namespace Obbemex.BelveTia
{
    /// <summary>
    /// Holds a single DFCMode flag set by the constructor, which the setter can change later.
    /// </summary>
    public class CaptureConfig : ICaptureConfig
    {
        private bool _DFCMode;

        public CaptureConfig(System.Boolean dfcMode)
        {
            _DFCMode = dfcMode;
        }

        public virtual bool DFCMode
        {
            // U1 marshalling passes the flag to COM or native callers as one byte instead of the
            // default four-byte BOOL, on both the getter and the setter.
            [return: MarshalAs(UnmanagedType.U1)]

            get
            {
                return _DFCMode;
            }
            [param: MarshalAs(UnmanagedType.U1)]

            set
            {
                _DFCMode = value;
            }
        }
    }


	/// <summary>
	/// Read-only holder for one FingerCountMessage, exposed as the IImageResult type that
	/// LiveImageEventAdvanced carries as its last argument.
	/// </summary>
	public class ImageResult : IImageResult
	{
		private FingerCountMessage _fingerCountMessage;
		public ImageResult(FingerCountMessage fingerCountMessage)
		{
			_fingerCountMessage = fingerCountMessage;
		}

		public virtual FingerCountMessage FingerCountMessage
		{
			get
			{
				return _fingerCountMessage;
			}
		}
	}


}


namespace Obbemex.BelveTia
{
    [ComDefaultInterface(typeof(ISlapAcquisitionDevice))]
    [ComVisible(true)]
    [Guid("979A35EE-7412-4e75-B5CA-26DD3BF10109")]
    [ClassInterface(ClassInterfaceType.None)]
    public partial class SlapAcquisitionDevice : ISlapAcquisitionDevice
        , IDisposable
    {

        /// <summary>
        /// Native device owned by this wrapper; __dtor sets it to null once it is released, and
        /// that null is what makes any later teardown call skip the release.
        /// </summary>
        private unsafe global::BelveTia.SlapAcquisitionDevice* _device;
        private global::BelveTia.DeviceCommercialName _deviceCommercialName;
        /// <summary>
        /// These two values are only stored and returned by LiveImageWidth and LiveImageHeight;
        /// nothing here sends them to the native device or reads them from it.
        /// </summary>
        private int _liveImageWidth;
        private int _liveImageHeight;
        private int _MTOP_liveImageWidth;
        private int _MTOP_liveImageHeight;
        /// <summary>
        /// Passes the native device to Module1.aou while the pointer is still allocated, then
        /// deletes it and nulls _device, so a second call from Dispose or the finalizer does
        /// nothing.
        /// </summary>
        private unsafe void __dtor()
        {
            global::BelveTia.SlapAcquisitionDevice* dev;
            dev = _device;
            if (dev != null)
            {
                // The handlers go first, so the native device never calls into freed ones.
                ReleaseHandlers(dev);
                Module1.aou(dev);
                Module1.delete(dev, 8ul);
                _device = null;
            }
            // Keeps the wrapper reachable until teardown finishes; otherwise it could become
            // unreachable after _device is read, and the finalizer could start a second __dtor on
            // the same still non-null pointer.
            GC.KeepAlive(this);
        }


        /// <summary>
        /// Each raise_ method reads its delegate once through ?., so a subscriber leaving on
        /// another thread cannot cause a NullReferenceException, and with no subscribers nothing
        /// happens. Handlers run synchronously on the raising thread, and an exception from one
        /// skips the rest and reaches the Fire caller.
        /// </summary>
        public virtual event SlapAcquisitionEventHandler AcquisitionEvent;
        [SpecialName]
        protected virtual void raise_AcquisitionEvent(ISlapAcquisitionEventData value0)
        {
            AcquisitionEvent?.Invoke(value0);
        }
        public virtual event SlapAccessControlAcquisitionEventHandler AccessControlAcquisitionEvent;
        [SpecialName]
        protected virtual void raise_AccessControlAcquisitionEvent(ISlapAccessControlAcquisitionEventData value0)
        {
            AccessControlAcquisitionEvent?.Invoke(value0);
        }
        /// <summary>
        /// The four arguments are, in order, the buffer, width, height and resolution that
        /// FireLiveImageEvent receives; the advanced variant adds an IImageResult as a fifth.
        /// </summary>
        public virtual event SlapLiveImageEventHandler LiveImageEvent;
        [SpecialName]
        protected virtual void raise_LiveImageEvent(System.Byte[] value0, System.Int32 value1, System.Int32 value2, System.Int32 value3)
        {
            LiveImageEvent?.Invoke(value0, value1, value2, value3);
        }
        public virtual event SlapLiveImageEventHandlerAdvanced LiveImageEventAdvanced;
        [SpecialName]
        protected virtual void raise_LiveImageEventAdvanced(System.Byte[] value0, System.Int32 value1, System.Int32 value2, System.Int32 value3, IImageResult value4)
        {
            LiveImageEventAdvanced?.Invoke(value0, value1, value2, value3, value4);
        }
        public virtual event SlapImageEventHandler ImageEvent;
        [SpecialName]
        protected virtual void raise_ImageEvent(IFingerImage[] value0, System.Int32 value1)
        {
            ImageEvent?.Invoke(value0, value1);
        }
        /// <summary>
        /// value0 holds one IFingerImage array per capture, value1 the finger count for each
        /// capture and value2 the capture count, matching FireAdvancedImageEvent; two captures of
        /// four fingers give a two-element jagged array and value1 = {4, 4}.
        /// </summary>
        public virtual event SlapAdvancedImageEventHandler AdvancedImageEvent;
        [SpecialName]
        protected virtual void raise_AdvancedImageEvent(IFingerImage[][] value0, System.Int32[] value1, System.Int32 value2)
        {
            AdvancedImageEvent?.Invoke(value0, value1, value2);
        }
        public virtual event SlapEnrolmentEventHandler EnrolmentEvent;
        [SpecialName]
        protected virtual void raise_EnrolmentEvent(System.Int32 value0)
        {
            EnrolmentEvent?.Invoke(value0);
        }
        #region Public methods
        /// <summary>
        /// Unlike LiveImageWidth, this property and the device settings below keep no managed copy:
        /// each get reads the native device through Module1 and each set writes to it, so the value
        /// is whatever the native side holds right then.
        /// </summary>
        public virtual System.Int32 TimeOut
        {
            get
            {
                unsafe
                {
                    System.Int32 result;
                    result = Module1.apd(_device);
                    // Keeps the wrapper reachable until the native call returns; without it the
                    // finalizer could free _device while Module1 is still using the pointer.
                    GC.KeepAlive(this);
                    return result;
                }
            }

            set
            {
                unsafe
                {
                    Module1.ape(_device, value);
                    GC.KeepAlive(this);
                }
            }
        }

        public virtual TemplateFormat TemplateFormat
        {
            get
            {
                unsafe
                {
                    global::BelveTia.TemplateFormat result;
                    result = Module1.apb(_device);
                    GC.KeepAlive(this);
                    // The native enum is converted by numeric value, so the managed and native
                    // TemplateFormat members must keep the same numbers. A native value that has
                    // no managed member still comes through, as an unnamed number. EnrolmentMode,
                    // CaptureMode, CaptureType and the fake-finger mode are converted the same
                    // way.
                    return (TemplateFormat)result;
                }
            }

            set
            {
                unsafe
                {
                    Module1.apc(_device, (global::BelveTia.TemplateFormat)value);
                    GC.KeepAlive(this);
                }
            }
        }

        public virtual EnrolmentMode EnrolmentMode
        {
            get
            {
                unsafe
                {
                    global::BelveTia.SlapAcquisitionDevice.EnrolmentMode result;
                    result = Module1.api(_device);
                    GC.KeepAlive(this);
                    return (EnrolmentMode)result;
                }
            }

            set
            {
                unsafe
                {
                    Module1.aph(_device, (global::BelveTia.SlapAcquisitionDevice.EnrolmentMode)value);
                    GC.KeepAlive(this);
                }
            }
        }

        public virtual CaptureMode CaptureMode
        {
            get
            {
                unsafe
                {
                    global::BelveTia.SlapAcquisitionDevice.CaptureMode result;
                    result = Module1.apk(_device);
                    GC.KeepAlive(this);
                    return (CaptureMode)result;
                }
            }

            set
            {
                unsafe
                {
                    Module1.apj(_device, (global::BelveTia.SlapAcquisitionDevice.CaptureMode)value);
                    GC.KeepAlive(this);
                }
            }
        }

        public virtual FingerType CaptureType
        {
            get
            {
                unsafe
                {
                    global::BelveTia.FingerType result;
                    result = Module1.apm(_device);
                    GC.KeepAlive(this);
                    return (FingerType)result;
                }
            }

            set
            {
                unsafe
                {
                    Module1.apl(_device, (global::BelveTia.FingerType)value);
                    GC.KeepAlive(this);
                }
            }
        }

        public virtual int LiveImageWidth
        {
            get
            {
                return _liveImageWidth;
            }

            set
            {
                _liveImageWidth = value;
            }
        }

        public virtual int LiveImageHeight
        {
            get
            {
                return _liveImageHeight;
            }

            set
            {
                _liveImageHeight = value;
            }
        }
        /// <summary>
        /// A method pair rather than a property, but it works the same way: the mode lives only on
        /// the native device and is converted by numeric enum cast in both directions.
        /// </summary>
        public virtual FFDMode getFakeFingerMode()
        {
            unsafe
            {
                global::BelveTia.FFDMode mode;
                mode = Module1.apf(_device);
                GC.KeepAlive(this);
                return (FFDMode)mode;
            }
        }

        public virtual void setFakeFingerMode(FFDMode mode)
        {
            unsafe
            {
                Module1.apg(_device, (global::BelveTia.FFDMode)mode);
                GC.KeepAlive(this);
            }
        }


        /// <summary>
        /// Public entry points for raising the events from outside the class. Each forwards
        /// straight to its protected virtual raise_ method, so a subclass that overrides raise_
        /// changes what every matching Fire call does.
        /// </summary>
        public virtual void FireAcquisitionEvent(ISlapAcquisitionEventData acquisitionEvent)
        {
            raise_AcquisitionEvent(acquisitionEvent);
        }
        public virtual void FireAccessControlAcquisitionEvent(ISlapAccessControlAcquisitionEventData acquisitionEvent)
        {
            raise_AccessControlAcquisitionEvent(acquisitionEvent);
        }
        public virtual void FireLiveImageEvent(System.Byte[] buffer, System.Int32 width, System.Int32 height, System.Int32 resolution)
        {
            raise_LiveImageEvent(buffer, width, height, resolution);
        }
        public virtual void FireLiveImageEventAdvanced(System.Byte[] buffer, System.Int32 width, System.Int32 height, System.Int32 resolution, IImageResult imgResult)
        {
            raise_LiveImageEventAdvanced(buffer, width, height, resolution, imgResult);
        }
        public virtual void FireImageEvent(IFingerImage[] finger_images, System.Int32 nb_fingers)
        {
            raise_ImageEvent(finger_images, nb_fingers);
        }
        public virtual void FireAdvancedImageEvent(IFingerImage[][] finger_images, System.Int32[] nb_fingers, System.Int32 nb_captures)
        {
            raise_AdvancedImageEvent(finger_images, nb_fingers, nb_captures);
        }
        public virtual void FireEnrolmentEvent(System.Int32 enrolmentEvent)
        {
            raise_EnrolmentEvent(enrolmentEvent);
        }
        /// <summary>
        /// Builds a FingerStatus array of numberOfFingers entries, all NORMAL, and passes it to the
        /// five-argument Enroll; for 3 fingers it passes {NORMAL, NORMAL, NORMAL}. A count of 0
        /// gives an empty array, and a negative count makes the allocation throw before Enroll is
        /// reached.
        /// </summary>
        public virtual IFingerImage[] Enroll(EnrollQualityMode qualityMode, FingerPosition[] fingerPositions, int numberOfFingers, ref int numberOfCapturedFingers)
        {
            System.Int32 i;
            FingerStatus[] fs;
            fs = new FingerStatus[numberOfFingers];
            i = 0;
            // The if guard plus do-while acts as a plain for loop: with numberOfFingers 0 the body
            // never runs.
            if (i < numberOfFingers)
            {
                do
                {
                    fs[i] = FingerStatus.NORMAL;
                    i = i + 1;
                } while (i < numberOfFingers);
            }
            return Enroll(qualityMode, fingerPositions, numberOfFingers, ref numberOfCapturedFingers, fs);
        }
        /// <summary>
        /// Same as the overload above, except that the captured-finger count written back into ncf
        /// is dropped, so the caller gets only the returned images.
        /// </summary>
        public virtual IFingerImage[] Enroll(EnrollQualityMode qualityMode, FingerPosition[] fingerPositions, int numberOfFingers)
        {
            System.Int32 ncf = 0;
            System.Int32 i;
            FingerStatus[] fs;
            fs = new FingerStatus[numberOfFingers];
            i = 0;
            if (i < numberOfFingers)
            {
                do
                {
                    fs[i] = FingerStatus.NORMAL;
                    i = i + 1;
                } while (i < numberOfFingers);
            }
            return Enroll(qualityMode, fingerPositions, numberOfFingers, ref ncf, fs);
        }

        /// <summary>
        /// Returns whatever Module1.aqa reports at the moment of the call; no managed copy of the
        /// score is kept.
        /// </summary>
        public virtual int GetLastMatchingScore()
        {
            unsafe
            {
                System.Int32 score;
                score = Module1.aqa(_device);
                GC.KeepAlive(this);
                return score;
            }
        }

        #endregion
        /// <summary>
        /// Both branches run the same __dtor, so teardown is identical whether Dispose() or the
        /// finalizer called it; the flag only records which of the two did.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
        {
            if (A_0)
            {
                this.__dtor();
            }
            else
            {
                this.__dtor();
            }
        }

        /// <summary>
        /// SuppressFinalize after teardown stops the finalizer from running later; if it ran
        /// anyway, the null check in __dtor would make it do nothing.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Fallback for a device that was never disposed: runs the same native teardown on the
        /// finalizer thread.
        /// </summary>
        ~SlapAcquisitionDevice()
        {
            Dispose(false);
        }
    }

    [ClassInterface(ClassInterfaceType.None)]
    [Guid("4B6E5284-CF0E-4a6a-BC71-BDE517A697E1")]
    [ComDefaultInterface(typeof(ISlapAcquisitionManager))]
    [ComVisible(true)]
    public partial class SlapAcquisitionManager : ISlapAcquisitionManager
        , IDisposable
    {
        /// <summary>
        /// Native manager owned by this wrapper. The constructor sets it and __dtor nulls it;
        /// device listing and handler registration both go through it.
        /// </summary>
        private unsafe global::BelveTia.SlapAcquisitionManager* _manager;

        /// <summary>
        /// Native handler through which device plug and unplug notifications reach
        /// DeviceEvent.
        /// </summary>
        private unsafe UnmanagedSlapDeviceEventHandler* device_event_handler;

        /// <summary>
        /// Cdecl fixes the calling convention of the pointer that GetFunctionPointerForDelegate
        /// produces from s_onDeviceEvent. The arguments are the handler block, a null-terminated
        /// device name and the raw event type number.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        private unsafe delegate void DeviceEventCallback(UnmanagedSlapDeviceEventHandler* handler, sbyte* deviceName, int eventType);

        /// <summary>
        /// Static, so that the function pointer handed to the native handler stays valid.
        /// </summary>
        private static readonly unsafe DeviceEventCallback s_onDeviceEvent = OnDeviceEvent;

        public unsafe SlapAcquisitionManager()
        {
            // The native manager object is allocated here and passed to Module1.aon, whose return
            // value becomes _manager.
            global::BelveTia.SlapAcquisitionManager* manager = (global::BelveTia.SlapAcquisitionManager*)Module1.@new(8uL);
            _manager = Module1.aon(manager);
            // The handler block is fully prepared before Module1.aor registers it: its native
            // handler is passed to Module1.aed, onDeviceEvent points at the static callback, and
            // this manager is placed in the owner slot. A notification arriving right after
            // registration therefore finds a usable callback and owner.
            UnmanagedSlapDeviceEventHandler* handler = (UnmanagedSlapDeviceEventHandler*)Module1.@new(16uL);
            Module1.aed(&handler->handler);
            handler->handler.onDeviceEvent = Marshal.GetFunctionPointerForDelegate(s_onDeviceEvent).ToPointer();
            Module1.xl(Module1.xn(&handler->owner), this);
            // Stored before registration, so __dtor can always find the block it has to free.
            device_event_handler = handler;
            Module1.aor(_manager, &handler->handler);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Runs on whatever thread the native side calls from, and DeviceEvent subscribers run on
        /// that thread too. It recovers the manager from the owner slot and copies the
        /// null-terminated name into a managed string. It casts the raw number to DeviceEventType,
        /// and a number with no member gives an unnamed value rather than an error.
        /// </summary>
        private static unsafe void OnDeviceEvent(UnmanagedSlapDeviceEventHandler* handler, sbyte* deviceName, int eventType)
        {
            Module1.xk(&handler->owner).FireDeviceEvent(new string(deviceName), (DeviceEventType)eventType);
        }

        /// <summary>
        /// Lists the scanners present now; a scanner that came or went since the last listing is
        /// also reported through DeviceEvent.
        /// </summary>
        public virtual unsafe ISlapAcquisitionDeviceInfo[] EnumerateDevices()
        {
            // The count comes first, then a managed array of native info structs of that size;
            // fixed pins the array so Module1.aoq can write into it without the GC moving it. A
            // count of 0 gives an empty result, not null.
            int count = Module1.aop(_manager);
            global::BelveTia.SlapAcquisitionDeviceInfo[] infos = new global::BelveTia.SlapAcquisitionDeviceInfo[count];
            ISlapAcquisitionDeviceInfo[] result = new ISlapAcquisitionDeviceInfo[count];
            fixed (global::BelveTia.SlapAcquisitionDeviceInfo* info = infos)
            {
                Module1.aoq(_manager, info);
                for (int i = 0; i < count; i++)
                {
                    // Each name field is read up to its null terminator into a new managed string,
                    // so the result stays valid after the pinned array is released; a count of 2
                    // builds result[0] and result[1] from info[0] and info[1].
                    result[i] = new SlapAcquisitionDeviceInfo(new string(info[i].deviceName), new string(info[i].serialNumber), new string(info[i].modelName));
                }
            }
            GC.KeepAlive(this);
            return result;
        }

        /// <summary>
        /// Unregisters and frees the device event handler, then destroys the native manager; a
        /// second call does nothing.
        /// </summary>
        private unsafe void __dtor()
        {
            global::BelveTia.SlapAcquisitionManager* manager = _manager;
            if (manager != null)
            {
                // The manager receives null before the handler block is released, so it stops
                // referring to the handler while the handler's memory is still valid.
                Module1.aor(manager, null);
                Module1.xm(&device_event_handler->owner);
                Module1.aos(&device_event_handler->handler);
                Module1.delete(device_event_handler, 16uL);
                device_event_handler = null;
                // The manager itself is destroyed last, once nothing refers to the handler any
                // more; _manager is then nulled so a repeat call skips the whole block.
                Module1.vp(manager, 1u);
                _manager = null;
            }
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Raised by OnDeviceEvent for native plug and unplug notifications, and by any direct call
        /// to FireDeviceEvent.
        /// </summary>
        public virtual event SlapDeviceEventHandler DeviceEvent;
        [SpecialName]
        protected virtual void raise_DeviceEvent(System.String value0, DeviceEventType value1)
        {
            DeviceEvent?.Invoke(value0, value1);
        }

        public virtual void FireDeviceEvent(string deviceName, DeviceEventType eventType)
        {
            raise_DeviceEvent(deviceName, eventType);
        }
        /// <summary>
        /// As on the device, both paths run the same __dtor.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
        {
            if (A_0)
            {
                this.__dtor();
            }
            else
            {
                this.__dtor();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// If the manager is never disposed, this is the point where the handler is unregistered
        /// and freed; until then the native side can still call OnDeviceEvent through it.
        /// </summary>
        ~SlapAcquisitionManager()
        {
            Dispose(false);
        }
    }

    /// <summary>
    /// Native handler object through which the scanner reports plugged and unplugged devices: the
    /// native handler, then the holder slot of the manager it reports to.
    /// </summary>
    internal struct UnmanagedSlapDeviceEventHandler
    {
        public global::BelveTia.SlapAcquisitionManager.SlapDeviceEventHandler handler;
        public z owner;
    }
}

namespace Obbemex.BelveTia
{
    /// <summary>
    /// Read-only set of 23 flags, all fixed at construction; with no setters, a new state means a
    /// new object, and nothing here stops several flags from being true at once.
    /// </summary>
    public class EnrollWorkflowEventData : IEnrollWorkflowEventData
    {
        private bool _captureStarted;
        private bool _presenceDetected;
        private bool _imageCaptured;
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
        private bool _wrongFingerNumber;
        private bool _duplicateFinger;
        private bool _inconsistentFingers;
        private bool _deviceDirty;
        private bool _fakeFingerDetected;
        private bool _glassScratched;
        private bool _badHand;
        private bool _forceFinger;
        private bool _timeout;
        private bool _sequenceIgnored;


        /// <summary>
        /// Every parameter is a bool copied positionally into the field of the same name, so
        /// swapping two arguments at a call site still compiles and silently moves a flag. The ten
        /// lowQuality flags run from right thumb to right little finger, then from left thumb to
        /// left little finger.
        /// </summary>
        public EnrollWorkflowEventData(System.Boolean captureStarted, System.Boolean presenceDetected, 
            System.Boolean imageCaptured, System.Boolean lowQualityRightThumb, 
            System.Boolean lowQualityRightIndex, 
            System.Boolean lowQualityRightMiddle, 
            System.Boolean lowQualityRightRing, 
            System.Boolean lowQualityRightLittle, 
            System.Boolean lowQualityLeftThumb, 
            System.Boolean lowQualityLeftIndex, 
            System.Boolean lowQualityLeftMiddle, 
            System.Boolean lowQualityLeftRing, 
            System.Boolean lowQualityLeftLittle, 
            System.Boolean wrongFingerNumber, 
            System.Boolean duplicateFinger, 
            System.Boolean inconsistentFingers, 
            System.Boolean deviceDirty, System.Boolean fakeFingerDetected,
            System.Boolean glassScratched, 
            System.Boolean badHand, 
            System.Boolean forceFinger, 
            System.Boolean timeout, 
            System.Boolean sequenceIgnored)
        {
            _captureStarted = captureStarted;
            _presenceDetected = presenceDetected;
            _imageCaptured = imageCaptured;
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
            _glassScratched = glassScratched;
            _badHand = badHand;
            _forceFinger = forceFinger;
            _timeout = timeout;
            _sequenceIgnored = sequenceIgnored;
        }


        public virtual bool CaptureStarted
        {
            // U1 marshalling makes each flag pass to COM callers as one byte; the same holds for
            // every getter in this class.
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

        public virtual bool WrongFingerNumber
        {
            [return: MarshalAs(UnmanagedType.U1)]

            get
            {
                return _wrongFingerNumber;
            }
        }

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

        public virtual bool GlassScratched
        {
            [return: MarshalAs(UnmanagedType.U1)]

            get
            {
                return _glassScratched;
            }
        }

        public virtual bool BadHand
        {
            [return: MarshalAs(UnmanagedType.U1)]

            get
            {
                return _badHand;
            }
        }

        public virtual bool ForceFinger
        {
            [return: MarshalAs(UnmanagedType.U1)]

            get
            {
                return _forceFinger;
            }
        }

        public virtual bool Timeout
        {
            [return: MarshalAs(UnmanagedType.U1)]

            get
            {
                return _timeout;
            }
        }

        public virtual bool SequenceIgnored
        {
            [return: MarshalAs(UnmanagedType.U1)]

            get
            {
                return _sequenceIgnored;
            }
        }
    }

    /// <summary>
    /// Three independent flags fixed at construction; nothing here makes them exclusive, so all,
    /// some or none of them may be true.
    /// </summary>
    public class UserActionEventData : IUserActionEventData
    {
        private bool _actionRetry;
        private bool _actionIgnore;
        private bool _actionForceEnroll;


        public UserActionEventData(System.Boolean actionRetry, System.Boolean actionIgnore, System.Boolean actionForceEnroll)
        {
            _actionRetry = actionRetry;
            _actionIgnore = actionIgnore;
            _actionForceEnroll = actionForceEnroll;
        }


        public virtual bool ActionRetry
        {
            [return: MarshalAs(UnmanagedType.U1)]

            get
            {
                return _actionRetry;
            }
        }

        public virtual bool ActionIgnore
        {
            [return: MarshalAs(UnmanagedType.U1)]

            get
            {
                return _actionIgnore;
            }
        }

        public virtual bool ActionForceEnroll
        {
            [return: MarshalAs(UnmanagedType.U1)]

            get
            {
                return _actionForceEnroll;
            }
        }
    }

    /// <summary>
    /// Read-only record of one device's name, serial number, model name, properties string and
    /// commercial name, each stored exactly as passed, with no null or format checks.
    /// </summary>
    public class DeviceInfo : IDeviceInfo
    {
        private string _deviceName;
        private string _serialNumber;
        private string _modelName;
        private string _properties;
        private DeviceCommercialName _deviceCommercialName;

        public DeviceInfo(System.String deviceName, System.String serialNumber, System.String modelName, System.String properties, DeviceCommercialName DeviceCommName)
        {
            _deviceName = deviceName;
            _serialNumber = serialNumber;
            _modelName = modelName;
            _properties = properties;
            _deviceCommercialName = DeviceCommName;
        }

        public virtual string DeviceName
        {
            get
            {
                return _deviceName;
            }
        }

        public virtual string SerialNumber
        {
            get
            {
                return _serialNumber;
            }
        }

        public virtual string ModelName
        {
            get
            {
                return _modelName;
            }
        }

        public virtual string Properties
        {
            get
            {
                return _properties;
            }
        }

        public virtual DeviceCommercialName DeviceCommName
        {
            get
            {
                return _deviceCommercialName;
            }
        }
    }

    /// <summary>
    /// Pairs one sequence type with an image and a template, all fixed at construction; the
    /// template is exposed under the property name TemplatData.
    /// </summary>
    public class BiometricData : IBiometricData
    {
        private SequenceType _sequenceType;
        private FingerImage _imageData;
        private TemplateData _templateData;


        public BiometricData(SequenceType sequenceType, FingerImage imageData, TemplateData templatData)
        {
            _sequenceType = sequenceType;
            _imageData = imageData;
            _templateData = templatData;
        }


        public virtual SequenceType SequenceType
        {
            get
            {
                return _sequenceType;
            }
        }

        public virtual FingerImage ImageData
        {
            get
            {
                return _imageData;
            }
        }

        public virtual TemplateData TemplatData
        {
            get
            {
                return _templateData;
            }
        }
    }

    /// <summary>
    /// Mutable pair of a sequence type and an attempt count. The parameterless constructor leaves
    /// SequenceType at the enum's zero value and Attempts at 0. Neither setter checks its value, so
    /// a negative attempt count is stored as given.
    /// </summary>
    public class SequenceDescriptor : ISequenceDescriptor
    {
        private SequenceType _sequenceType;
        private int _attempts;

        public SequenceDescriptor(SequenceType sequenceType, System.Int32 attempts)
        {
            _sequenceType = sequenceType;
            _attempts = attempts;
        }

        public SequenceDescriptor()
        {
        }

        public virtual SequenceType SequenceType
        {
            get
            {
                return _sequenceType;
            }
            set
            {
                _sequenceType = value;
            }
        }

        public virtual int Attempts
        {
            get
            {
                return _attempts;
            }
            set
            {
                _attempts = value;
            }
        }
    }
}
