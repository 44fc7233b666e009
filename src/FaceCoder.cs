using System;
using System.Linq;
using System.Runtime.InteropServices;

namespace Obbemex.BelveTia
{
    //=================================================================
    /// <summary>
    /// FaceCoderResult contains the data resulting from Enrol (used in v4.5 and previous versions)
    /// </summary>
    public class FaceCoderResult : IFaceCoderResult
    {
        /// <summary>
        /// The template array is held by reference, so changes made by the caller through it are
        /// visible here.
        /// </summary>
        private byte[] _Template;
        private System.Int16 _Quality;

        /// <summary>
        /// The quality is stored as given; the 0-100 range stated below is not checked here.
        /// </summary>
        public FaceCoderResult(byte[] t, System.Int16 q)
        {
            _Template = t;
            _Quality = q;
        }

        /// <summary>
        /// Template itself for the face extracted from the given picture.
        /// </summary>
        public virtual byte[] Template { get { return _Template; } }

        /// <summary>
        /// Average quality score. The sum of the quality scores divided by the
        /// number of time it took to compute this score. 
        /// The value range is 0-100 but the value should not be used as is, this
        /// information (intrinsic quality value) is meaningless for an end-user
        /// and out of context.
        /// </summary>
        public virtual System.Int16 Quality { get { return _Quality; } }
    }

    //=================================================================
    /// <summary>
    /// FaceCoderResult contains the data resulting from ExtractForMatch (used in v5.0)
    /// </summary>
    public class FaceExtractForMatchResult : IFaceExtractForMatchResult
    {
        private byte[] _Template;
        private System.Int16 _Quality;

        /// <summary>
        /// The template and quality are kept without validation, in the same layout as
        /// FaceCoderResult.
        /// </summary>
        public FaceExtractForMatchResult(byte[] t, System.Int16 q)
        {
            _Template = t;
            _Quality = q;
        }

        /// <summary>
        /// Template itself for the face extracted from the given picture.
        /// </summary>
        public virtual byte[] Template { get { return _Template; } }

        /// <summary>
        /// Average quality score. The sum of the quality scores divided by the
        /// number of time it took to compute this score. 
        /// The value range is 0-100 but the value should not be used as is, this
        /// information (intrinsic quality value) is meaningless for an end-user
        /// and out of context.
        /// </summary>
		public virtual System.Int16 Quality { get { return _Quality; } }
    }

    //=================================================================
    /// <summary>
    /// FaceExtractForEnrollResult contains the data results from a ExtractForEnroll function call, which includes a Status and possibly a JPEG2000
    /// representation of the face image.
    /// </summary>
    public class FaceExtractForEnrollResult : IFaceExtractForEnrollResult
    {
        /// <summary>
        /// Status, template, quality and the optional image bytes from one enroll extraction; the
        /// image may be absent when export is not active.
        /// </summary>
        private BelveTia.Status      _ResultStatus;
        private byte[]                _Template;
        private System.Int16          _Quality;
        private byte[]                _JpgImg;

        public FaceExtractForEnrollResult(BelveTia.Status s, byte[] t, System.Int16 q, byte[] j)
        {
            _ResultStatus = s;
            _Template = t;
            _Quality = q;
            _JpgImg = j;
        }

        /// <summary>
        /// Status giving information on the type of error if this result does not indicate a failure.
        /// </summary>
        public virtual BelveTia.Status     ResultStatus { get { return _ResultStatus; } }

        /// <summary>
        /// Template itself for the face extracted from the given picture.
        /// </summary>
        public virtual byte[]   Template { get { return _Template; } }

        /// <summary>
        /// Average quality score. The sum of the quality scores divided by the
        /// number of time it took to compute this score.
        /// The value range is 0-100 but the value should not always be used directly, this
        /// information (intrinsic quality value) is meaningless for an end-user
        /// and out of context, the Face_quality function should be used instead.
        /// </summary>
        public virtual System.Int16 Quality { get { return _Quality; } }

        /// <summary>
        /// Eventual extracted JPEG2000 image from the processed face.
        /// </summary>
        public virtual byte[] JpgImg { get { return _JpgImg; } }
    }

    //=================================================================
    /// <summary>
    /// FaceQuality contains the quality of a face.
    /// </summary>
    public class FaceQuality : IFaceQuality
    {
        /// <summary>
        /// The eyes distance and the quality are stored without checks.
        /// </summary>
        double _EyesDistance;
        System.Int16 _Quality;

        public FaceQuality(double t, System.Int16 q)
        {
            _EyesDistance = t;
            _Quality = q;
        }

        public virtual double EyesDistance { get { return _EyesDistance; } }
        public virtual System.Int16 Quality { get { return _Quality; } }
    }
    
    /// <summary>
    /// Template extraction and verification engine for face.
    /// </summary>
    [Guid("8FC196AA-22F3-48D0-86BB-AD034965D5AB")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    [ComDefaultInterface(typeof(IFaceCoder))]
    public unsafe partial class FaceCoder : IFaceCoder, IDisposable
    {
        /// <summary>
        /// Native coder handle; every member below passes it to the Module1 externs and relies on it
        /// staying valid until _close runs.
        /// </summary>
        private global::BelveTia.FaceCoder* _coder;

        public FaceCoder()
        {
            global::BelveTia.FaceCoder* ptr = (global::BelveTia.FaceCoder*)Module1.@new(8uL);
            this._coder = Module1.aiw(ptr);
            System.GC.KeepAlive(this);
        }

        ~FaceCoder()
        {
            this.Dispose(false);
        }

        /// <summary>
        /// The native coder has no destructor: its 8 bytes are only deleted.
        /// </summary>
        private void _close()
        {
            Module1.delete(this._coder, 8uL);
            this._coder = null;
            System.GC.KeepAlive(this);
        }

        private void _dispose()
        {
            _close();
        }

        /// <summary>
        /// If TemplateFormat is set, FaceCoder will only accept its corresponding template version.
        /// Allows to check version compatibility between temlpate and FaceCoder.
        /// By default, latest FaceCoder template version is use to check.
        /// </summary>
        public virtual FaceTemplateFormat TemplateFormat
        {
            // KeepAlive holds this object until the native call returns, so the finalizer cannot
            // release _coder while the call is still using it.
            get
            {
                global::BelveTia.FaceTemplateFormat result = Module1.ajc(this._coder);
                System.GC.KeepAlive(this);
                return (FaceTemplateFormat)(result);
            }
            set
            {
                // The managed enum is cast straight to the native enum, so both must keep the same
                // numeric values.
                Module1.ajb(this._coder, (global::BelveTia.FaceTemplateFormat)(value));
                System.GC.KeepAlive(this);
            }
        }

        /// <summary>
        /// Enroll function performs the quality control on the image and conversion into
        /// a FaceTemplate in one single operation.
        /// @param[in] image a pointer to a buffer containing the raw picture to analyse.
        /// @param[in] width  width in pixels of the picture.
        /// @param[in] height height in pixels of the picture.
        /// @param[in] colorSpace color mode of the picture.
        /// colorSpace of BelveTia::ColorSpace must be any value of the BelveTia::ColorSpace more the strip: ColorSpace_YUV420_1P
        /// @param[in] resolutionDPI the recommanded value is 220.
        /// @param[in] faceId will be stored in the final Template.
        /// </summary>
        [Obsolete("IFaceCoderResult^ FaceCoder.Enroll has been deprecated. Please use IFaceExtractForMatch^ FaceCoder.ExtractForMatch instead.")]
        public virtual IFaceCoderResult Enroll(byte[] image, int width, int height, ColorSpace colorSpace, float resolutionDPI, byte faceId)
        {
            // Delegates to ExtractForMatch and repacks only the template and quality, so anything
            // else in that result is dropped.
            IFaceExtractForMatchResult r = this.ExtractForMatch(image, width, height, colorSpace, resolutionDPI, faceId);
            return new FaceCoderResult(r.Template, r.Quality);
        }

        /// <summary>
        /// Quality and eyes distance of a face template; a template this coder does not accept ends in
        /// a MorphoKitException.
        /// </summary>
        public virtual IFaceQuality GetTemplateQuality(byte[] input)
        {
            global::BelveTia.Blob template;
            Tools.Convert(input, &template);
            try
            {
                short quality = 0;
                double eyesDistance = 0;
                int status = Module1.aja(this._coder, &template, &quality, &eyesDistance);
                System.GC.KeepAlive(this);
                Tools.Check(status, "The face template quality could not be read.");
                return new FaceQuality(eyesDistance, quality);
            }
            finally
            {
                Module1.amz(&template);
            }
        }

        /// <summary>
        /// Extracts the template of a face to match; a failure ends in a MorphoKitException.
        /// </summary>
        public virtual IFaceExtractForMatchResult ExtractForMatch(byte[] image, int width, int height, ColorSpace colorSpace, float resolutionDPI, byte faceId)
        {
            global::BelveTia.Blob template;
            Module1.amy(&template);
            try
            {
                short quality = 0;
                int status;
                fixed (byte* pixels = image)
                {
                    status = Module1.aix(this._coder, pixels, (uint)width, (uint)height, (global::BelveTia.ColorSpace)colorSpace, resolutionDPI, faceId, &template, &quality);
                }
                System.GC.KeepAlive(this);
                Tools.Check(status, "The face template could not be extracted.");
                return new FaceExtractForMatchResult(Tools.Convert(&template), quality);
            }
            finally
            {
                Module1.amz(&template);
            }
        }

        /// <summary>
        /// Extracts the template of a face to enrol. The status is returned in the result, not thrown;
        /// the face image is exported only while ActivateImageExport(true) is in force (empty otherwise).
        /// </summary>
        public virtual IFaceExtractForEnrollResult ExtractForEnroll(byte[] image, int width, int height, ColorSpace colorSpace, float resolutionDPI, byte faceId)
        {
            global::BelveTia.Blob template, face;
            Module1.amy(&template);
            Module1.amy(&face);
            try
            {
                short quality = 0;
                global::BelveTia.Status status;
                fixed (byte* pixels = image)
                {
                    status = Module1.aiy(this._coder, pixels, (uint)width, (uint)height, (global::BelveTia.ColorSpace)colorSpace, resolutionDPI, faceId, &template, &quality, &face);
                }
                System.GC.KeepAlive(this);
                return new FaceExtractForEnrollResult((BelveTia.Status)status, Tools.Convert(&template), quality, Tools.Convert(&face));
            }
            finally
            {
                Module1.amz(&face);
                Module1.amz(&template);
            }
        }

        /// <summary>
        /// Activate JPEG2000 face image export. This option is disabled by default.
        /// @param[in] enable native Image export activation.
        /// In order to extract the native JPEG2000 image from FaceDB you must check that image export is enabled by
        /// using the BelveTia::FaceDB::IsNativeImageExportEnabled property, otherwise it is not possible to export the image.
        /// </summary>
        public virtual void ActivateImageExport([MarshalAs(UnmanagedType.U1)] bool enable)
        {
            // The bool is marshalled as a single byte to match the native signature.
            Module1.aiz(this._coder, enable);
            System.GC.KeepAlive(this);
        }

        /// <summary>
        /// Quality check of a face image. The image is a square 8-bit grey image (ColorSpace.Y8): its
        /// side is the square root of the buffer's length. The face is accepted when no warning is
        /// raised.
        /// </summary>
        public virtual IFaceQualityResult AdvancedFaceQualityCheck(byte[] image)
        {
            uint side = (uint)Math.Sqrt(image.Length);
            short bioQuality = 0, consolidatedQuality = 0;
            int warning = 0;
            fixed (byte* pixels = image)
            {
                Module1.ajd(this._coder, pixels, side, side, (global::BelveTia.ColorSpace)ColorSpace.Y8, 0f, &bioQuality, &consolidatedQuality, &warning);
            }
            System.GC.KeepAlive(this);
            return new FaceQualityResult((FaceQualityWarning)warning, bioQuality, consolidatedQuality,
                warning == 0 ? FaceQualityLevel.ACCEPTED : FaceQualityLevel.REJECTED);
        }
        /// <summary>
        /// Lets this method catch corrupted-state exceptions raised by native code during release.
        /// </summary>
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // Both branches call _dispose, so native release happens whether this runs from
            // Dispose or from finalization.
            if (disposing)
            {
                this._dispose();
                return;
            }

            this._dispose();
        }

        /// <summary>
        /// Release resources used by this instance.
        /// </summary>
        public void Dispose()
        {
            // Finalization is suppressed only after the release, so the native handle is not freed
            // a second time.
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
