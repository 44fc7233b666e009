using System.Runtime.InteropServices;

namespace Obbemex.BelveTia
{
    [ComVisible(true)]
    public enum IrisCropMode
    {
        CENTERED = 0
    }

    [ComVisible(true)]
    public enum ImageOrientation
    {
        UPRIGHT = 0,
        UPSIDE_DOWN = 1
    }

    [ComVisible(true)]
    public enum FaceWarning
    {
        NO_WARNING = 0,
        FACE_TOO_SMALL = 1
    }
}
