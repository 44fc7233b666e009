using System.Runtime.InteropServices;

namespace Obbemex.BelveTia
{
    // Settings and event kinds of the slap scanner; cast by value to the native enums.

    [ComVisible(true)]
    public enum FFDMode
    {
        NONE = 0,
        LOW = 1,
        MEDIUM = 2,
        HIGH = 3
    }

    [ComVisible(true)]
    public enum CaptureMode
    {
        STANDARD = 0,
        FAST = 1
    }

    [ComVisible(true)]
    public enum FingerType
    {
        FLAT = 0,
        ROLLED = 1
    }

    [ComVisible(true)]
    public enum EnrolmentMode
    {
        TEMPLATE = 0,
        IMAGE = 1
    }

    [ComVisible(true)]
    public enum EnrollQualityMode
    {
        STANDARD_QUALITY = 0,
        ENROLLMENT_QUALITY = 1
    }

    [ComVisible(true)]
    public enum FingerCountMessage
    {
        FINGER_COUNT_OK = 0,
        TOO_FEW_FINGERS = 1,
        TOO_MANY_FINGERS = 2
    }

    /// <summary>
    /// Whether a scanner was plugged or unplugged.
    /// </summary>
    [ComVisible(true)]
    public enum DeviceEventType
    {
        PLUGGED = 0,
        UNPLUGGED = 1
    }

    [ComVisible(true)]
    public enum DeviceCommercialName
    {
        UNKNOWN = 0,
        SLAP_SCANNER = 1
    }
}
