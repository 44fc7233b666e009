using System.Runtime.InteropServices;

namespace Obbemex.BelveTia
{
    // Managed enums cast by value to and from the native enums of the same name: the native side
    // (stubs/BelveTia/belvetia.h) keeps the same numbers.

    /// <summary>
    /// Finger positions, right hand first, thumb to little finger.
    /// </summary>
    [ComVisible(true)]
    public enum FingerPosition
    {
        UNKNOWN = 0,
        RIGHT_THUMB = 1,
        RIGHT_INDEX = 2,
        RIGHT_MIDDLE = 3,
        RIGHT_RING = 4,
        RIGHT_LITTLE = 5,
        LEFT_THUMB = 6,
        LEFT_INDEX = 7,
        LEFT_MIDDLE = 8,
        LEFT_RING = 9,
        LEFT_LITTLE = 10
    }

    /// <summary>
    /// State of a finger given to an enrolment, from a plain finger to one only present on the hand.
    /// </summary>
    [ComVisible(true)]
    public enum FingerStatus
    {
        NORMAL = 0,
        FINGER_WITH_HISTORY = 1,
        PRESENT_HAND = 2
    }

    [ComVisible(true)]
    public enum ColorSpace
    {
        UNKNOWN = 0,
        Y8 = 1,
        RGB24 = 2
    }

    [ComVisible(true)]
    public enum TemplateFormat
    {
        Morpho_CFV = 0,
        Morpho_PkMat = 1,
        Morpho_PkCompV2 = 2,
        Morpho_PkLite = 3,
        ANSI_378 = 4,
        ISO_19794_2 = 5,
        ISO_19794_2_CF_NS = 6,
        ISO_19794_2_CF_CS = 7
    }

    /// <summary>
    /// Result of the face coder and segmenter calls; 0 is success.
    /// </summary>
    [ComVisible(true)]
    public enum Status
    {
        SUCCESS = 0,
        ERROR = 1,
        INVALID_PARAMETER = 2,
        UNSUPPORTED_FORMAT = 3
    }

    /// <summary>
    /// FP_QUALITY_NONE is the average quality given when no image was captured successfully.
    /// </summary>
    [ComVisible(true)]
    public enum FPQualityLevel
    {
        FP_QUALITY_NONE = 255
    }

    // Enums named by interfaces that no class of this version implements.
    [ComVisible(true)] public enum FPRecordQualityCheck { }
    [ComVisible(true)] public enum BioFormat { }
    [ComVisible(true)] public enum BioType { }
    [ComVisible(true)] public enum FLDMode { }
    [ComVisible(true)] public enum SequenceType { }
    [ComVisible(true)] public enum WorkflowMode { }
    [ComVisible(true)] public enum WorkflowErrorCode { }
    [ComVisible(true)] public enum BIR_Type { }
    [ComVisible(true)] public enum BiometricType { }
    [ComVisible(true)] public enum EncryptionOption { }
    [ComVisible(true)] public enum IntegrityOption { }
    [ComVisible(true)] public enum ProcessedLevel { }
    [ComVisible(true)] public enum Purpose { }
    [ComVisible(true)] public enum Quality { }
}
