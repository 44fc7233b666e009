/*
 * A signed integer width and height, returned by IFingerImage.Dimensions and IRawImage.Dimensions
 * to describe their pixel data.
 */
using System;
using System.Runtime.InteropServices;

namespace Obbemex.BelveTia
{
    [Guid("76B7C7DF-BAA3-48e2-9611-F83262CD7D2C")]
    [ComVisible(true)]
    public interface IImageDimensions
    {
        int Width
        {
            get;
        }

        int Height
        {
            get;
        }
    }
}
