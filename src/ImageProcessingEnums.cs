using System.Runtime.InteropServices;

namespace Obbemex.BelveTia
{
    /// <summary>
    /// Size of the iris crop, width by height, cut from the centre of the image.
    /// </summary>
    [ComVisible(true)]
    public enum IrisCropMode
    {
        CROP_640X480 = 0,
        CROP_320X240 = 1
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
