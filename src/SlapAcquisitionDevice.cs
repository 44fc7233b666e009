/*
 * Wraps a native slap scanner device. The constructor creates the native device, builds six native
 * event handlers, ties each to this instance through a holder slot just past the handler, and
 * registers them. Native events then arrive through static callbacks, which use Owner to find the
 * instance and raise managed events with copied data. Capture and enrolment methods allocate
 * native output arrays, call the device, copy the results into managed objects and release the
 * native memory before Check can throw on a non-zero status. Each public method follows its native
 * call with GC.KeepAlive(this), so the instance stays reachable while _device is in use.
 */
using System;
using System.Runtime.InteropServices;
using Native = global::BelveTia.SlapAcquisitionDevice;

namespace Obbemex.BelveTia
{
    public partial class SlapAcquisitionDevice
    {
        /// <summary>
        /// Native handler objects: the native handler, then the holder slot of this device, which the
        /// callbacks below read to reach it. Allocated by the constructor, freed by __dtor.
        /// </summary>
        private unsafe Native.AcquisitionEventHandler* _acquisitionHandler;
        private unsafe Native.AccessControlAcquisitionEventHandler* _accessControlHandler;
        private unsafe Native.LiveImageEventHandler* _liveImageHandler;
        private unsafe Native.LiveImageEventHandlerAdvanced* _liveImageAdvancedHandler;
        /// <summary>
        /// The image handler has two callback fields, onImage and onAdvancedImage, and is allocated
        /// with 24 bytes rather than 16; ReleaseHandlers deletes it with the same 24.
        /// </summary>
        private unsafe Native.AdvancedImageEventHandler* _imageHandler;
        private unsafe Native.EnrolmentEventHandler* _enrolmentHandler;

        /// <summary>
        /// Each delegate mirrors one native callback signature with cdecl; its first parameter is
        /// the handler the pointer was stored in, and each callback hands it to Owner to find the
        /// device.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        private unsafe delegate void EventCallback(void* handler, Native.AcquisitionEventData* data);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        private unsafe delegate void LiveImageCallback(void* handler, byte* buffer, int width, int height, int resolution);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        private unsafe delegate void LiveImageAdvancedCallback(void* handler, byte* buffer, int width, int height, int resolution, int message);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        private unsafe delegate void ImageCallback(void* handler, global::BelveTia.FingerImage* images, int count);
        /// <summary>
        /// images is one flat array holding the images of all captures, and counts says how many of
        /// them belong to each capture.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        private unsafe delegate void AdvancedImageCallback(void* handler, global::BelveTia.FingerImage* images, int* counts, int captures);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        private unsafe delegate void EnrolmentCallback(void* handler, int enrolmentEvent);

        // Static, so that the function pointers handed to the native handlers stay valid.
        private static readonly unsafe EventCallback s_onAcquisition = OnAcquisition;
        private static readonly unsafe EventCallback s_onAccessControl = OnAccessControl;
        private static readonly unsafe LiveImageCallback s_onLiveImage = OnLiveImage;
        private static readonly unsafe LiveImageAdvancedCallback s_onLiveImageAdvanced = OnLiveImageAdvanced;
        private static readonly unsafe ImageCallback s_onImage = OnImage;
        private static readonly unsafe AdvancedImageCallback s_onAdvancedImage = OnAdvancedImage;
        private static readonly unsafe EnrolmentCallback s_onEnrolment = OnEnrolment;

        public unsafe SlapAcquisitionDevice(string deviceName, DeviceCommercialName deviceCommercialName)
        {
            _deviceCommercialName = (global::BelveTia.DeviceCommercialName)deviceCommercialName;
            // The ANSI copy of deviceName lives only until the finally block, after Module1.aot
            // has returned.
            IntPtr name = Marshal.StringToHGlobalAnsi(deviceName);
            try
            {
                // Eight bytes of raw storage go to Module1.aot together with the name and the
                // commercial name; _device is set from what aot returns, not from the raw pointer.
                global::BelveTia.SlapAcquisitionDevice* device = (global::BelveTia.SlapAcquisitionDevice*)Module1.@new(8uL);
                _device = Module1.aot(device, (sbyte*)name.ToPointer(), _deviceCommercialName);
            }
            finally
            {
                Marshal.FreeHGlobal(name);
            }
            // Each handler follows the same order: allocate storage, pass it through its Module1
            // call, Hold it so the slot after it points at this instance, store the callback's
            // function pointer, and only then register it with the device. A callback that runs
            // right after registration therefore already finds both its pointer and its owner.
            _acquisitionHandler = Hold(Module1.adx((Native.AcquisitionEventHandler*)Module1.@new(16uL)));
            _acquisitionHandler->onEvent = Callback(s_onAcquisition);
            Module1.aov(_device, _acquisitionHandler);
            _accessControlHandler = Hold(Module1.adw((Native.AccessControlAcquisitionEventHandler*)Module1.@new(16uL)));
            _accessControlHandler->onEvent = Callback(s_onAccessControl);
            Module1.aow(_device, _accessControlHandler);
            _liveImageHandler = Hold(Module1.ady((Native.LiveImageEventHandler*)Module1.@new(16uL)));
            _liveImageHandler->onLiveImage = Callback(s_onLiveImage);
            // Both live image handlers are registered with _liveImageWidth and _liveImageHeight,
            // and ReleaseHandlers passes the same values when it clears them.
            Module1.aox(_device, _liveImageHandler, _liveImageWidth, _liveImageHeight);
            _liveImageAdvancedHandler = Hold(Module1.adz((Native.LiveImageEventHandlerAdvanced*)Module1.@new(16uL)));
            _liveImageAdvancedHandler->onLiveImage = Callback(s_onLiveImageAdvanced);
            Module1.aoy(_device, _liveImageAdvancedHandler, _liveImageWidth, _liveImageHeight);
            // The image handler is registered through a cast to ImageEventHandler*, yet both
            // OnImage and OnAdvancedImage resolve their owner with AdvancedImageEventHandler as
            // the type, since that is the type it was held with.
            _imageHandler = Hold(Module1.aec((Native.AdvancedImageEventHandler*)Module1.@new(24uL)));
            _imageHandler->onImage = Callback(s_onImage);
            _imageHandler->onAdvancedImage = Callback(s_onAdvancedImage);
            Module1.aoz(_device, (Native.ImageEventHandler*)_imageHandler);
            // The enrolment handler has no native constructor: its storage is all there is.
            _enrolmentHandler = Hold((Native.EnrolmentEventHandler*)Module1.@new(16uL));
            _enrolmentHandler->onEnrolment = Callback(s_onEnrolment);
            Module1.apa(_device, _enrolmentHandler);
            // Keeps this instance reachable until every registration call has returned.
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Hands back the delegate's native-callable stub as a void*, so it can be assigned to any
        /// handler's callback field.
        /// </summary>
        private static unsafe void* Callback(Delegate callback)
        {
            return Marshal.GetFunctionPointerForDelegate(callback).ToPointer();
        }

        /// <summary>
        /// Points the holder slot that follows the native handler at this device.
        /// </summary>
        private unsafe T* Hold<T>(T* handler) where T : unmanaged
        {
            // handler + 1 advances by sizeof(T), so the slot begins right after the handler
            // object. Unhold and Owner use the same arithmetic, so they must be called with the
            // same T the handler was held with.
            Module1.xy(Module1.ya((ag*)(handler + 1)), this);
            return handler;
        }

        private static unsafe T* Unhold<T>(T* handler) where T : unmanaged
        {
            // Passes the slot that Hold set to Module1.xz and returns the handler unchanged, so
            // the call can be nested inside ReleaseHandlers' Module1 calls.
            Module1.xz((ag*)(handler + 1));
            return handler;
        }

        private static unsafe ISlapAcquisitionDevice Owner<T>(void* handler) where T : unmanaged
        {
            // Reads the owning instance back from the slot after a handler of type T; with a
            // different T the offset would land somewhere else in memory.
            return Module1.xx((ag*)((T*)handler + 1));
        }

        /// <summary>
        /// Unregisters the handlers from the native device, then frees them.
        /// </summary>
        private unsafe void ReleaseHandlers(global::BelveTia.SlapAcquisitionDevice* dev)
        {
            // All six registrations are replaced with null before any handler is destroyed; in the
            // other order the device would still point at freed handlers.
            Module1.aov(dev, null);
            Module1.aow(dev, null);
            Module1.aox(dev, null, _liveImageWidth, _liveImageHeight);
            Module1.aoy(dev, null, _liveImageWidth, _liveImageHeight);
            Module1.aoz(dev, null);
            Module1.apa(dev, null);
            // In each pair, Unhold runs first as the argument of the Module1 call. The delete size
            // matches the constructor's allocation: 16 bytes, or 24 for the image handler.
            Module1.aqh(Unhold(_acquisitionHandler));
            Module1.delete(_acquisitionHandler, 16uL);
            Module1.aqi(Unhold(_accessControlHandler));
            Module1.delete(_accessControlHandler, 16uL);
            Module1.aqj(Unhold(_liveImageHandler));
            Module1.delete(_liveImageHandler, 16uL);
            Module1.aea(Unhold(_liveImageAdvancedHandler));
            Module1.delete(_liveImageAdvancedHandler, 16uL);
            Module1.aql(Unhold(_imageHandler));
            Module1.delete(_imageHandler, 24uL);
            // The enrolment handler gets no Module1 call here because the constructor never ran
            // one on it; it is only unheld and deleted.
            Module1.delete(Unhold(_enrolmentHandler), 16uL);
            // Nulling the fields afterwards leaves no dangling handler pointers in this instance.
            _acquisitionHandler = null;
            _accessControlHandler = null;
            _liveImageHandler = null;
            _liveImageAdvancedHandler = null;
            _imageHandler = null;
            _enrolmentHandler = null;
        }

        /// <summary>
        /// Reads 33 flags through data-&gt;flags: flags 0 to 30 first, then the two acquisition
        /// counts, then flags 31 and 32.
        /// </summary>
        private static unsafe void OnAcquisition(void* handler, Native.AcquisitionEventData* data)
        {
            bool* f = data->flags;
            Owner<Native.AcquisitionEventHandler>(handler).FireAcquisitionEvent(new SlapAcquisitionEventData(
                f[0], f[1], f[2], f[3], f[4], f[5], f[6], f[7], f[8], f[9], f[10], f[11], f[12], f[13], f[14], f[15],
                f[16], f[17], f[18], f[19], f[20], f[21], f[22], f[23], f[24], f[25], f[26], f[27], f[28], f[29], f[30],
                data->nbAcquisitions, data->nbAcceptedAcquisitions, f[31], f[32]));
        }

        private static unsafe void OnAccessControl(void* handler, Native.AcquisitionEventData* data)
        {
            // Builds thirty-two entries, each pairing flags[i] with priorities[i] of the same
            // index, so the native data must hold at least 32 of each.
            ISlapEventSetAndPriorityData[] e = new ISlapEventSetAndPriorityData[32];
            for (int i = 0; i < e.Length; i++)
            {
                e[i] = new SlapEventSetAndPriorityData(data->flags[i], data->priorities[i]);
            }
            Owner<Native.AccessControlAcquisitionEventHandler>(handler).FireAccessControlAcquisitionEvent(new SlapAccessControlAcquisitionEventData(
                e[0], e[1], e[2], e[3], e[4], e[5], e[6], e[7], e[8], e[9], e[10], e[11], e[12], e[13], e[14], e[15],
                e[16], e[17], e[18], e[19], e[20], e[21], e[22], e[23], e[24], e[25], e[26], e[27], e[28], e[29], e[31], e[30],
                data->nbAcceptedAcquisitions, data->nbAcquisitions));
        }

        /// <summary>
        /// Copies length bytes out of the native buffer into a new managed array, so listeners keep
        /// data that does not depend on the native buffer once the callback returns.
        /// </summary>
        private static unsafe byte[] Copy(byte* buffer, int length)
        {
            byte[] result = new byte[length];
            Marshal.Copy((IntPtr)buffer, result, 0, length);
            return result;
        }

        private static unsafe void OnLiveImage(void* handler, byte* buffer, int width, int height, int resolution)
        {
            // The buffer is read as one byte per pixel with no row padding: width 400 and height
            // 500 copy 200000 bytes.
            Owner<Native.LiveImageEventHandler>(handler).FireLiveImageEvent(Copy(buffer, width * height), width, height, resolution);
        }

        private static unsafe void OnLiveImageAdvanced(void* handler, byte* buffer, int width, int height, int resolution, int message)
        {
            // message is cast by value: 0 is FINGER_COUNT_OK, 1 is TOO_FEW_FINGERS and 2 is
            // TOO_MANY_FINGERS.
            Owner<Native.LiveImageEventHandlerAdvanced>(handler).FireLiveImageEventAdvanced(Copy(buffer, width * height), width, height, resolution, new ImageResult((FingerCountMessage)message));
        }

        private static unsafe void OnImage(void* handler, global::BelveTia.FingerImage* images, int count)
        {
            // count both sizes the copied array and is passed on to the event.
            Owner<Native.AdvancedImageEventHandler>(handler).FireImageEvent(ToFingerImages(images, count), count);
        }

        private static unsafe void OnAdvancedImage(void* handler, global::BelveTia.FingerImage* images, int* counts, int captures)
        {
            // The images of all captures arrive in one contiguous array. counts[i] says how many
            // belong to capture i, and images then advances past them. With counts {4, 4, 2},
            // capture 0 reads elements 0 to 3, capture 1 reads 4 to 7 and capture 2 reads 8 and 9.
            IFingerImage[][] result = new IFingerImage[captures][];
            int[] numbers = new int[captures];
            for (int i = 0; i < captures; i++)
            {
                // numbers is a managed copy of counts, so the event does not receive the native
                // pointer.
                numbers[i] = counts[i];
                result[i] = ToFingerImages(images, counts[i]);
                images += counts[i];
            }
            Owner<Native.AdvancedImageEventHandler>(handler).FireAdvancedImageEvent(result, numbers, captures);
        }

        private static unsafe void OnEnrolment(void* handler, int enrolmentEvent)
        {
            // The enrolment event code is forwarded as a plain int, with no conversion.
            Owner<Native.EnrolmentEventHandler>(handler).FireEnrolmentEvent(enrolmentEvent);
        }

        /// <summary>
        /// A failed native status becomes the exception Tools.Convert gives for it.
        /// </summary>
        private static void Check(int status)
        {
            // Zero is success and simply returns. Callers run this after releasing their native
            // buffers, so a throw does not leave those buffers allocated.
            if (status != 0)
            {
                throw Tools.Convert((global::BelveTia.AcquisitionStatus)status);
            }
        }

        /// <summary>
        /// Builds one managed FingerImage per native element. Size, resolution and quality flags
        /// are copied, the image bytes go through Tools.Convert, and position and status are cast
        /// by value to the managed enums; a count of 0 gives an empty array.
        /// </summary>
        private static unsafe IFingerImage[] ToFingerImages(global::BelveTia.FingerImage* images, int count)
        {
            IFingerImage[] result = new IFingerImage[count];
            for (int i = 0; i < count; i++)
            {
                global::BelveTia.FingerImage* image = images + i;
                result[i] = new FingerImage(image->width, image->height, image->resolution, (FingerPosition)image->position, (FingerStatus)image->status, image->lowQuality, image->bestMatching, Tools.Convert(&image->image));
            }
            return result;
        }

        /// <summary>
        /// Native finger images for a call to fill; TakeFingerImages copies and frees them.
        /// </summary>
        private static unsafe global::BelveTia.FingerImage* NewFingerImages(int count)
        {
            // Each element takes 40 bytes, so three images allocate 120 bytes. TakeFingerImages
            // deletes with the same 40 * count, so the two must change together. Every element is
            // passed to Module1.vi before the native call sees it.
            global::BelveTia.FingerImage* images = (global::BelveTia.FingerImage*)Module1.@new((ulong)(40 * count));
            for (int i = 0; i < count; i++)
            {
                Module1.vi(images + i);
            }
            return images;
        }

        /// <summary>
        /// Copies the first filled images when the call succeeded (null otherwise), then destroys and
        /// frees all of them.
        /// </summary>
        private static unsafe IFingerImage[] TakeFingerImages(int status, global::BelveTia.FingerImage* images, int count, uint filled)
        {
            // Only the filled elements are copied, but all count elements go through Module1.vj.
            // Asking for 4 with 3 filled copies elements 0 to 2 and releases all 4. On failure
            // filled is ignored and null is returned.
            IFingerImage[] result = status == 0 ? ToFingerImages(images, (int)filled) : null;
            for (int i = 0; i < count; i++)
            {
                Module1.vj(images + i);
            }
            Module1.delete(images, (ulong)(40 * count));
            return result;
        }

        private static unsafe global::BelveTia.TemplateData* NewTemplates(int count)
        {
            // Unlike the images, the size here comes from sizeof(TemplateData), and TakeTemplates
            // deletes with the same expression.
            global::BelveTia.TemplateData* templates = (global::BelveTia.TemplateData*)Module1.@new((ulong)(sizeof(global::BelveTia.TemplateData) * count));
            for (int i = 0; i < count; i++)
            {
                Module1.vg(templates + i);
            }
            return templates;
        }

        private static unsafe ITemplateData[] TakeTemplates(int status, global::BelveTia.TemplateData* templates, int count, uint filled)
        {
            // On failure result is null, which also stops the copying loop. Each filled template
            // keeps its data, format, position and quality.
            ITemplateData[] result = status == 0 ? new ITemplateData[filled] : null;
            for (int i = 0; result != null && i < result.Length; i++)
            {
                global::BelveTia.TemplateData* t = templates + i;
                result[i] = new TemplateData(Tools.Convert(&t->data), (TemplateFormat)t->format, (FingerPosition)t->position, t->quality);
            }
            for (int i = 0; i < count; i++)
            {
                // Every allocated template, filled or not, goes through Module1.vh before the
                // block is deleted.
                Module1.vh(templates + i);
            }
            Module1.delete(templates, (ulong)(sizeof(global::BelveTia.TemplateData) * count));
            return result;
        }

        /// <summary>
        /// Destroys the native document and, when the call succeeded, gives its image.
        /// </summary>
        private static unsafe IDocumentImage TakeDocument(int status, Native.DocumentData* document)
        {
            // The image is read only when status is zero, but the document passes through
            // Module1.vk on both paths. Check then throws on failure, so the null result is never
            // returned.
            IDocumentImage result = status == 0 ? new DocumentImage(document->width, document->height, document->resolution, document->stride, Tools.Convert(&document->image)) : null;
            Module1.vk(document);
            Check(status);
            return result;
        }

        private static unsafe ISlapAcquisitionDeviceAdvancedInfo Connected(int status, global::BelveTia.SlapAcquisitionDeviceAdvancedInfo* info)
        {
            // Check runs first, so info is read only after a successful call.
            Check(status);
            // Each text field of the native info is copied into a new managed string, and the
            // commercial name is cast by value.
            return new SlapAcquisitionDeviceAdvancedInfo(new string(info->deviceName), new string(info->serialNumber), new string(info->modelName), new string(info->firmwareVersion), (DeviceCommercialName)info->deviceCommercialName);
        }

        [Obsolete("This interface is now deprecated, it is kept only for compatibility with older versions using MorphoWave Desktop devices. If invoked by the user, this function will not cause any impact at the lower layers i.e. it will be silently ignored.")]
        public virtual unsafe void setFakeFingerMode(byte[] parameter)
        {
            // The byte array is turned into a native blob, passed to the device, and handed to
            // Module1.amz after the call.
            global::BelveTia.Blob blob;
            Tools.Convert(parameter, &blob);
            Module1.apg(_device, &blob);
            GC.KeepAlive(this);
            Module1.amz(&blob);
        }

        public virtual unsafe ISlapAcquisitionDeviceAdvancedInfo Connect(string ipAddress, int port, string clientCert, string clientCertPassphrase, string terminalCA)
        {
            // Four ANSI copies are made, and the finally block frees all of them even when app or
            // Connected throws.
            IntPtr ip = Marshal.StringToHGlobalAnsi(ipAddress);
            IntPtr cert = Marshal.StringToHGlobalAnsi(clientCert);
            IntPtr passphrase = Marshal.StringToHGlobalAnsi(clientCertPassphrase);
            IntPtr ca = Marshal.StringToHGlobalAnsi(terminalCA);
            try
            {
                global::BelveTia.SlapAcquisitionDeviceAdvancedInfo info;
                // port is passed as uint. The call fills info, which Connected reads only when
                // status is zero.
                int status = Module1.app(_device, (sbyte*)ip.ToPointer(), (uint)port, (sbyte*)cert.ToPointer(), (sbyte*)passphrase.ToPointer(), (sbyte*)ca.ToPointer(), &info);
                GC.KeepAlive(this);
                return Connected(status, &info);
            }
            finally
            {
                Marshal.FreeHGlobal(ip);
                Marshal.FreeHGlobal(cert);
                Marshal.FreeHGlobal(passphrase);
                Marshal.FreeHGlobal(ca);
            }
        }

        /// <summary>
        /// Uses the Module1.app overload that takes only the address, the port and the info.
        /// </summary>
        public virtual unsafe ISlapAcquisitionDeviceAdvancedInfo Connect(string ipAddress, int port)
        {
            IntPtr ip = Marshal.StringToHGlobalAnsi(ipAddress);
            try
            {
                global::BelveTia.SlapAcquisitionDeviceAdvancedInfo info;
                int status = Module1.app(_device, (sbyte*)ip.ToPointer(), (uint)port, &info);
                GC.KeepAlive(this);
                return Connected(status, &info);
            }
            finally
            {
                Marshal.FreeHGlobal(ip);
            }
        }

        public virtual unsafe void SwitchOnBacklight()
        {
            // Once the instance has been kept alive past the call, a non-zero status throws
            // through Check.
            int status = Module1.apn(_device);
            GC.KeepAlive(this);
            Check(status);
        }

        public virtual unsafe void SwitchOffBacklight()
        {
            int status = Module1.apo(_device);
            GC.KeepAlive(this);
            Check(status);
        }

        /// <summary>
        /// numberOfFingers goes in as the number of fingers asked and comes back as the number captured.
        /// </summary>
        public virtual unsafe IFingerImage[] Acquire(ref int numberOfFingers, FingerPosition[] fingerPositions)
        {
            // count carries the requested number in and the captured number out. With
            // numberOfFingers 4 and 3 captured, four native images are allocated, three are
            // copied, all four are released and numberOfFingers becomes 3. On failure Check throws
            // before numberOfFingers is written, so it keeps its input value.
            uint count = (uint)numberOfFingers;
            global::BelveTia.FingerImage* images = NewFingerImages(numberOfFingers);
            int status;
            // fixed pins fingerPositions for the length of the native call; a null array gives a
            // null pointer.
            fixed (FingerPosition* positions = fingerPositions)
            {
                status = Module1.apq(_device, (global::BelveTia.FingerPosition*)positions, &count, images);
            }
            GC.KeepAlive(this);
            IFingerImage[] result = TakeFingerImages(status, images, numberOfFingers, count);
            Check(status);
            numberOfFingers = (int)count;
            return result;
        }

        public virtual unsafe IFingerImage[] Acquire(ref int numberOfFingers)
        {
            uint count = (uint)numberOfFingers;
            global::BelveTia.FingerImage* images = NewFingerImages(numberOfFingers);
            // Without positions, the native overload receives only the count and the images.
            int status = Module1.apq(_device, images, &count);
            GC.KeepAlive(this);
            IFingerImage[] result = TakeFingerImages(status, images, numberOfFingers, count);
            Check(status);
            numberOfFingers = (int)count;
            return result;
        }

        public virtual unsafe IFingerImage[] AcquireAdvanced(ref int numberOfFingers, FingerPosition[] fingerPositions, ICaptureConfig captureConfig)
        {
            uint count = (uint)numberOfFingers;
            Native.CaptureConfig config;
            // Only DFCMode is copied into the native config. captureConfig is dereferenced here,
            // so it cannot be null.
            config.dfcMode = captureConfig.DFCMode;
            global::BelveTia.FingerImage* images = NewFingerImages(numberOfFingers);
            int status;
            fixed (FingerPosition* positions = fingerPositions)
            {
                status = Module1.apr(_device, (global::BelveTia.FingerPosition*)positions, &count, &config, images);
            }
            GC.KeepAlive(this);
            IFingerImage[] result = TakeFingerImages(status, images, numberOfFingers, count);
            Check(status);
            numberOfFingers = (int)count;
            return result;
        }

        public virtual unsafe IFingerData[] Enroll(EnrollQualityMode qualityMode, FingerStatus[] fingerStatus, FingerPosition[] fingerPositions)
        {
            // n, the length of fingerPositions, sizes both native arrays and is passed as the
            // requested count.
            int n = fingerPositions.Length;
            uint captured = 0;
            global::BelveTia.FingerImage* images = NewFingerImages(n);
            global::BelveTia.TemplateData* templates = NewTemplates(n);
            int status;
            fixed (FingerPosition* positions = fingerPositions)
            fixed (FingerStatus* statuses = fingerStatus)
            {
                status = Module1.aps(_device, (Native.EnrollQualityMode)qualityMode, (global::BelveTia.FingerPosition*)positions, (Native.FingerStatus*)statuses, (uint)n, &captured, images, templates);
            }
            GC.KeepAlive(this);
            // Both arrays are taken, and their native memory released, before Check can throw.
            IFingerImage[] fingerImages = TakeFingerImages(status, images, n, captured);
            ITemplateData[] templateData = TakeTemplates(status, templates, n, captured);
            Check(status);
            // On success both arrays have captured entries, so they pair up index by index: image
            // i with template i.
            IFingerData[] result = new IFingerData[captured];
            for (int i = 0; i < result.Length; i++)
            {
                result[i] = new FingerData(fingerImages[i], templateData[i]);
            }
            return result;
        }

        /// <summary>
        /// Makes the same native call as the image-and-template overload but without images; only
        /// templates are allocated and returned.
        /// </summary>
        public virtual unsafe ITemplateData[] Enroll(EnrollQualityMode qualityMode, FingerPosition[] fingerPositions, FingerStatus[] fingerStatus)
        {
            int n = fingerPositions.Length;
            uint captured = 0;
            global::BelveTia.TemplateData* templates = NewTemplates(n);
            int status;
            fixed (FingerPosition* positions = fingerPositions)
            fixed (FingerStatus* statuses = fingerStatus)
            {
                status = Module1.aps(_device, (Native.EnrollQualityMode)qualityMode, (global::BelveTia.FingerPosition*)positions, (Native.FingerStatus*)statuses, (uint)n, &captured, templates);
            }
            GC.KeepAlive(this);
            ITemplateData[] result = TakeTemplates(status, templates, n, captured);
            Check(status);
            return result;
        }

        /// <summary>
        /// fingerStatus may be null: the scanner then takes every finger as NORMAL.
        /// </summary>
        public virtual unsafe IFingerImage[] Enroll(EnrollQualityMode qualityMode, FingerPosition[] fingerPositions, int numberOfFingers, ref int numberOfCapturedFingers, FingerStatus[] fingerStatus)
        {
            // Here numberOfFingers, not fingerPositions.Length, sizes the image array and is
            // passed as the count. The captured number comes back through numberOfCapturedFingers,
            // which is left unchanged when Check throws.
            uint captured = 0;
            global::BelveTia.FingerImage* images = NewFingerImages(numberOfFingers);
            int status;
            fixed (FingerPosition* positions = fingerPositions)
            fixed (FingerStatus* statuses = fingerStatus)
            {
                status = Module1.aps(_device, (Native.EnrollQualityMode)qualityMode, (global::BelveTia.FingerPosition*)positions, images, (uint)numberOfFingers, &captured, (Native.FingerStatus*)statuses);
            }
            GC.KeepAlive(this);
            IFingerImage[] result = TakeFingerImages(status, images, numberOfFingers, captured);
            Check(status);
            numberOfCapturedFingers = (int)captured;
            return result;
        }

        [Obsolete("This interface is now deprecated, it is kept only for compatibility with older versions using MorphoWave Desktop devices. If invoked by the user, this function will return AcquisitionStatus::ACQUISITION_STATUS_UNKNOWN.")]
        public virtual unsafe int UpdateEnrollmentParameters(FingerPosition[] fingerPositions, FingerStatus[] fingerStatus, int numberOfFingers)
        {
            int status;
            fixed (FingerPosition* positions = fingerPositions)
            fixed (FingerStatus* statuses = fingerStatus)
            {
                // The status is returned as it comes, without Check.
                status = Module1.apt(_device, (global::BelveTia.FingerPosition*)positions, (Native.FingerStatus*)statuses, (uint)numberOfFingers);
            }
            GC.KeepAlive(this);
            return status;
        }

        /// <summary>
        /// Returns the raw native status and throws nothing, so the caller has to test the value.
        /// </summary>
        public virtual unsafe int ForceEnroll()
        {
            int status = Module1.apu(_device);
            GC.KeepAlive(this);
            return status;
        }

        [Obsolete("This interface is now deprecated, it is kept only for compatibility with older versions using MorphoWave Desktop devices. If invoked by the user, this function will return AcquisitionStatus::ACQUISITION_STATUS_UNKNOWN.")]
        public virtual unsafe int AcceptEnrolment()
        {
            int status = Module1.apv(_device);
            GC.KeepAlive(this);
            return status;
        }

        /// <summary>
        /// True when the live fingers score at least matchingThreshold against the reference.
        /// </summary>
        public virtual unsafe bool AuthenticateLive(int matchingThreshold, Record reference, FingerPosition[] fingerPositions, int numberOfFingers)
        {
            // result starts false and is returned only after Check has passed.
            uint count = (uint)numberOfFingers;
            bool result = false;
            int status;
            fixed (FingerPosition* positions = fingerPositions)
            {
                status = Module1.apw(_device, matchingThreshold, reference._record, (global::BelveTia.FingerPosition*)positions, &count, &result);
            }
            GC.KeepAlive(this);
            // reference is also kept alive, because only its native _record pointer goes into the
            // call.
            GC.KeepAlive(reference);
            Check(status);
            return result;
        }

        [Obsolete("This interface is now deprecated, it is kept only for compatibility with older versions using MorphoWave Desktop devices. If invoked by the user, this function will return AcquisitionStatus::ACQUISITION_STATUS_UNKNOWN.")]
        public virtual unsafe bool AuthenticateLive(int matchingThreshold, Record reference)
        {
            bool result = false;
            int status = Module1.apw(_device, matchingThreshold, reference._record, &result);
            GC.KeepAlive(this);
            GC.KeepAlive(reference);
            Check(status);
            return result;
        }

        public virtual unsafe ICandidate2 IdentifyLive(int matchingThreshold, Matcher matcher, FingerPosition[] fingerPositions, int numberOfFingers)
        {
            uint count = (uint)numberOfFingers;
            global::BelveTia.Candidate2 candidate;
            int status;
            fixed (FingerPosition* positions = fingerPositions)
            {
                status = Module1.apx(_device, matchingThreshold, matcher._matcher, (global::BelveTia.FingerPosition*)positions, &count, &candidate);
            }
            GC.KeepAlive(this);
            GC.KeepAlive(matcher);
            Check(status);
            // The native id is copied into a managed string, and Candidate2 is built only after
            // Check has passed.
            return new Candidate2(new string(candidate.id), candidate.result);
        }

        [Obsolete("This interface is now deprecated, it is kept only for compatibility with older versions using MorphoWave Desktop devices. If invoked by the user, this function will return AcquisitionStatus::ACQUISITION_STATUS_UNKNOWN.")]
        public virtual unsafe ICandidate2 IdentifyLive(int matchingThreshold, Matcher matcher)
        {
            global::BelveTia.Candidate2 candidate;
            int status = Module1.apx(_device, matchingThreshold, matcher._matcher, &candidate);
            GC.KeepAlive(this);
            GC.KeepAlive(matcher);
            Check(status);
            return new Candidate2(new string(candidate.id), candidate.result);
        }

        /// <summary>
        /// A matching result is available when the identification found a candidate.
        /// </summary>
        [Obsolete("This interface is now deprecated, it is kept only for compatibility with older versions using MorphoWave Desktop devices. If invoked by the user, this function will return AcquisitionStatus::ACQUISITION_STATUS_UNKNOWN.")]
        public virtual unsafe ICandidateAndDocumentImage IdentifyLiveAndBarcode(int matching_threshold, Matcher matcher)
        {
            global::BelveTia.Candidate2 candidate;
            Native.DocumentData document;
            Module1.amy(&document.image);
            // document.image goes through Module1.amy before the call, as in AcquireDocument.
            int status = Module1.apy(_device, matching_threshold, matcher._matcher, &candidate, &document);
            GC.KeepAlive(this);
            GC.KeepAlive(matcher);
            // TakeDocument throws on a failed status, so the candidate is read only after success.
            IDocumentImage image = TakeDocument(status, &document);
            // The last argument is true when the native id string is non-empty, that is, when its
            // first character is not zero.
            return new CandidateAndDocumentImage(image, new Candidate2(new string(candidate.id), candidate.result), candidate.id[0] != 0);
        }

        /// <summary>
        /// Returns the raw status without Check, as ForceEnroll, CalibrateDevice and ResetDevice
        /// also do.
        /// </summary>
        public virtual unsafe int CancelAcquisition()
        {
            int status = Module1.apz(_device);
            GC.KeepAlive(this);
            return status;
        }

        public virtual unsafe IRawImage GetLastAcquiredRawImage()
        {
            global::BelveTia.RawImage raw;
            Module1.amy(&raw.image);
            int status = Module1.aqd(_device, &raw);
            GC.KeepAlive(this);
            // The raw image is copied only on success, and raw.image passes through Module1.amz on
            // both paths before Check throws.
            IRawImage result = status == 0 ? new RawImage(raw.width, raw.height, Tools.Convert(&raw.image)) : null;
            Module1.amz(&raw.image);
            Check(status);
            return result;
        }

        public virtual unsafe bool IsPalmCaptureSupported()
        {
            bool supported = false;
            // supported stays false unless the call sets it, and a failed call throws before the
            // value is returned.
            int status = Module1.aqc(_device, &supported);
            GC.KeepAlive(this);
            Check(status);
            return supported;
        }

        public virtual unsafe int CalibrateDevice(bool forceCalibration)
        {
            int status = Module1.aqe(_device, forceCalibration);
            GC.KeepAlive(this);
            return status;
        }

        public virtual unsafe bool IsDeviceDirty()
        {
            // This call returns its answer directly rather than a status, so nothing is checked.
            bool dirty = Module1.aqf(_device);
            GC.KeepAlive(this);
            return dirty;
        }

        public virtual unsafe int ResetDevice()
        {
            int status = Module1.aqg(_device);
            GC.KeepAlive(this);
            return status;
        }

        [Obsolete("This interface is now deprecated, it is kept only for compatibility with older versions using MorphoWave Desktop devices. If invoked by the user, this function will return AcquisitionStatus::ACQUISITION_STATUS_UNKNOWN.")]
        public virtual unsafe IDocumentImage AcquireDocument()
        {
            // Runs the same amy, call and TakeDocument sequence as IdentifyLiveAndBarcode, so a
            // failure throws instead of returning null.
            Native.DocumentData document;
            Module1.amy(&document.image);
            int status = Module1.aqb(_device, &document);
            GC.KeepAlive(this);
            return TakeDocument(status, &document);
        }
    }
}
