using System.Runtime.InteropServices;

namespace Obbemex.BelveTia
{
    /// <summary>
    /// Template version the face coder accepts; the latest by default.
    /// </summary>
    [ComVisible(true)]
    public enum FaceTemplateFormat
    {
        LATEST = 0,
        V1 = 1
    }

    /// <summary>
    /// First quality warning of a face, 0 if no warning.
    /// </summary>
    [ComVisible(true)]
    public enum FaceQualityWarning
    {
        NO_WARNING = 0,
        LOW_CONTRAST = 1
    }

    /// <summary>
    /// Biometric decision of a face quality check.
    /// </summary>
    [ComVisible(true)]
    public enum FaceQualityLevel
    {
        REJECTED = 0,
        ACCEPTED = 1
    }
}
