/*
 * Raw image bytes with their dimensions, returned by
 * ISlapAcquisitionDevice.GetLastAcquiredRawImage.
 */
using System;
using System.Runtime.InteropServices;

namespace Obbemex.BelveTia
{
    [Guid("A15FBC11-CBA7-4009-B3D1-3C0AF818570A")]
    [ComVisible(true)]
    public interface IRawImage
    {
        byte[] Data
        {
            get;
        }

        IImageDimensions Dimensions
        {
            get;
        }
    }
}
