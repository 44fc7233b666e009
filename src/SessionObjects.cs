using System;
using System.Runtime.InteropServices;


namespace Obbemex.BelveTia
{
    /// <summary>
    /// ImageDataStruct contains the detail of a fingerprint image.
    /// </summary>
    [Serializable]
    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    [Guid("F66616C9-A572-4759-AACB-229A1A0068BB")]
    [ComDefaultInterface(typeof(IImageDataStruct))]
    public class ImageDataStruct : IImageDataStruct
    {
        #region Fields

        // Buffer containing the pixels of the image.
        private Byte[] _pixels;

        // Width of the image
        private UInt32 _width;

        // Height of the image
        private UInt32 _height;

        // Resolution of the image in dpi
        private UInt32 _resolution;

        // ColorSpace : grayscale or binary
        private ColorSpace _colorspace;

        //Position of the finger snapshot
        private FingerPosition _fingerPosition;

        #endregion

        #region Properties

        /// <summary>
        /// Buffer containing the pixels of the fingerprint image.
        /// </summary>
        public virtual Byte[] pixels { get { return _pixels; } set { _pixels = value; } }

        /// <summary>
        /// Width of the image in pixels
        /// </summary>
        public virtual UInt32 width { get { return _width; } set { _width = value; } }

        /// <summary>
        /// Height of the image in pixels
        /// </summary>
        public virtual UInt32 height { get { return _height; } set { _height = value; } }

        /// <summary>
        /// Resolution of the image in dpi
        /// </summary>
        public virtual UInt32 resolution { get { return _resolution; } set { _resolution = value; } }

        /// <summary>
        /// ColorSpace : grayscale or binary
        /// </summary>
        public virtual ColorSpace colorspace { get { return _colorspace; } set { _colorspace = value; } }
        
	    /// <summary>
        /// Position of the finger snapshot
        /// </summary>        
        public virtual FingerPosition fingerPosition { get { return _fingerPosition; } set { _fingerPosition = value; } }

        #endregion

    }

    /// <summary>
    /// QualityResult contains the quality of a fingerprint record.
    /// </summary>
    public class QualityResult : IQualityResult
    {
        /// <summary>
        /// Holds the native quality level and a raw byte score side by side; the constructor does
        /// not check that they agree.
        /// </summary>
        private BelveTia.FPQualityLevel _QualityLevel;
        private byte _QualityValue;

        /// <summary>
        /// The argument order is value first, then level, which is the reverse of the field order.
        /// </summary>
        public QualityResult(byte q, BelveTia.FPQualityLevel i)
        {
            _QualityLevel = i;
            _QualityValue = q;
        }

        public virtual BelveTia.FPQualityLevel QualityLevel { get { return _QualityLevel; } set { _QualityLevel = value; } }
        public virtual byte QualityValue { get { return _QualityValue; } set { _QualityValue = value; } }

    }

    /// <summary>
    /// RecordQualityResult contains a table of quality score for each captured finger and a flag to know if a finger is enrollable.
    /// </summary>
    public class RecordQualityResult : IRecordQualityResult
    {
        /// <summary>
        /// Combines the record-level check with one quality byte per finger and a 16-bit finger
        /// flag. The array is stored by reference, not copied.
        /// </summary>
        private BelveTia.FPRecordQualityCheck _RecordQualityCheck;
        private byte[] _qualityValue;
        private System.UInt16 _fingerQualityFlag;

        /// <summary>
        /// Arguments are the check, the score array and the flag, in that order; none are
        /// validated.
        /// </summary>
        public RecordQualityResult(BelveTia.FPRecordQualityCheck q, byte[] s, System.UInt16 f)
        {
            _RecordQualityCheck = q;
            _qualityValue = s;
            _fingerQualityFlag = f;
        }
        public virtual BelveTia.FPRecordQualityCheck RecordQualityCheck { get { return _RecordQualityCheck; } set { _RecordQualityCheck = value; } }
        public virtual byte[] QualityValue { get { return _qualityValue; } set { _qualityValue = value; } }
        public virtual System.UInt16 FingerQualityFlag { get { return _fingerQualityFlag; } set { _fingerQualityFlag = value; } }
    }


    /// <summary>
    /// Read-only pairing of a finger position with its score, built only inside this assembly.
    /// </summary>
    public class FingerScore : BelveTia.IFingerScore
    {
        #region Fields

        private BelveTia.FingerPosition _position;
        private int _score;

        #endregion Fields

        #region Constructors

        /// <summary>
        /// The score is stored as given; the range described on the property is not enforced here.
        /// </summary>
        internal FingerScore(BelveTia.FingerPosition position, int score)
        {
            _position = position;
            _score = score;
        }

        #endregion Constructors

        #region Properties

        /// <summary>
        /// Finger position on the hand (according to the <see cref="BelveTia.FingerPosition">FingerPosition</see> enum).
        /// </summary>
        public virtual BelveTia.FingerPosition position { get { return _position; } }

        /// <summary>
        /// Quality value for the finger
        /// Since BelveTia version 5.17.0, this property is not obsolete,
        /// the quality is provided from a value in the range 0 (very low) to 100 (excellent),
        /// -1 if it cannot be computed.
        /// </summary>
        public virtual int score { get { return _score; } }

        #endregion Properties
    }


    /// <summary>
    /// Slap quality object, returns quality information about a slap
    /// </summary>
    public class SlapQualityResult : BelveTia.ISlapQualityResult
    {
        /// <summary>
        /// Slap scoring and acceptability.
        /// </summary>
        private BelveTia.FPQualityLevel _slapQuality;

        /// <summary>
        /// The average quality value of the images the system deems successfully captured
        /// (does not contribute the value for inacceptable images).
        /// The field contains a value computed from the fingerprintQualityLevels[] fields (see above).
        /// If there are no successful images, the averageImageQuality field will contain 255 (FP_QUALITY_NONE).
        /// Since BelveTia release 5.6.0, this property is not obsolete and the quality is provided individually
        /// from a value in the range 0 (very low) to 100 (excellent),
        /// -1 if it cannot be computed.
        /// </summary>
        private float _slapScore;

        /// <summary>
        /// Scores for the fingers. This property is always of type FingerScore[10] whether some fingers are
        /// missing or not.
        /// It is equivalent to the raw field fingerprintQualityLevels from
        /// Obbemex_HandprintsCapture_GetResultEx() and Obbemex_Lscan_GetResultEx() functions.
        /// </summary>
        private BelveTia.IFingerScore[] _fingersScore;

        /// <summary>
        /// The finger score array is kept by reference and its length is not checked here, so the
        /// ten-entry shape described below rests on the caller.
        /// </summary>
        internal SlapQualityResult(BelveTia.FPQualityLevel slapQuality, float slapScore,
                                   BelveTia.IFingerScore[] fingersScore)
        {
            _slapQuality = slapQuality;
            _slapScore = slapScore;
            _fingersScore = fingersScore;
        }

        /// <summary>
        /// Slap scoring and acceptability.
        /// </summary>
        public virtual BelveTia.FPQualityLevel slapQuality { get { return _slapQuality; } }

        /// <summary>
        /// The average quality value of the images the system deems successfully captured
        /// (does not contribute the value for inacceptable images).
        /// The field contains a value computed from the fingerprintQualityLevels[] fields (see above).
        /// If there are no successful images, the averageImageQuality field will contain 255 (FP_QUALITY_NONE).
        /// Since BelveTia release 5.6.0, this property is not obsolete and the quality is provided individually
        /// from a value in the range 0 (very low) to 100 (excellent),
        /// -1 if it cannot be computed.
        /// </summary>
        public virtual float slapScore { get { return _slapScore; } }

        /// <summary>
        /// Scores for the fingers. This property is always of type FingerScore[10] whether some fingers are
        /// missing or not.
        /// It is equivalent to the raw field fingerprintQualityLevels from
        /// Obbemex_HandprintsCapture_GetResultEx() and Obbemex_Lscan_GetResultEx() functions.
        /// </summary>
        public virtual BelveTia.IFingerScore[] fingersScore { get { return _fingersScore; } }

    }

    /// <summary>
    /// FaceQualityResult contains the quality of a face record.
    /// </summary>
    public class FaceQualityResult : BelveTia.IFaceQualityResult
    {

        // First quality warning, 0 if no warning
        FaceQualityWarning _warning;

        // Biometric quality, may be below 127. (100 is the maximal value)
        int _bioQuality;

        // Consolidated quality, combining bioQuality and warning, 
        // it reflect the quality of a face image with respect to its "enrollment capability",
        // the value above which enrollment would be considered as "permitted"
        // this value should if possible not used directly, but relevant value should be deduced from "decision"
        int _consolidatedQuality;

        // Biometric decision
        FaceQualityLevel _decision;

        /// <summary>
        /// Only this assembly creates face quality results; the four values are stored without any
        /// check.
        /// </summary>
        internal FaceQualityResult(FaceQualityWarning warning, int bioQuality, int consolidatedQuality, FaceQualityLevel decision)
        {
            _warning = warning;
            _bioQuality = bioQuality;
            _consolidatedQuality = consolidatedQuality;
            _decision = decision;
        }

        public virtual FaceQualityWarning warning { get { return _warning; } }
        public virtual int bioQuality { get { return _bioQuality; } }
        public virtual int consolidatedQuality { get { return _consolidatedQuality; } }
        public virtual FaceQualityLevel decision { get { return _decision; } }

    }
}
