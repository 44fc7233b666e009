using System;
using System.Runtime.InteropServices;

namespace Obbemex.BelveTia.Imaging
{
    /// <summary>
    /// Defines supported image formats.
    /// </summary>
    [Guid("A85F8A0A-2CF7-4BB9-9CE6-DAB6E250DE88")]
    [ComVisible(true)]
    public enum ImageFormat
    {
        /// <summary>
        /// Raw image (no compression)
        /// </summary>
        RAW,
        
        /// <summary>
        /// Windows bitmap format.
        /// </summary>
        BMP,

        /// <summary>
        /// JPEG format.
        /// </summary>
        JPG,

        /// <summary>
        /// JPEG 2000 format.
        /// </summary>
        JPG2000,

        /// <summary>
        /// JPEG 2000 format for fingerprint images.
        /// </summary>
        JPG2000_FP,

        /// <summary>
        /// PNG format.
        /// </summary>
        PNG,

        /// <summary>
        /// GIF format.
        /// </summary>
        GIF,

        /// <summary>
        /// TIFF format.
        /// </summary>
        TIFF,

        /// <summary>
        /// PNM format.
        /// </summary>
        PNM,

        /// <summary>
        /// WSQ format.
        /// </summary>
        WSQ,

        /// <summary>
        /// RAS format.
        /// </summary>
        RAS,

        /// <summary>
        /// PGX format.
        /// </summary>
        PGX,

        /// <summary>
        /// Unsupported image format.
        /// </summary>
        UNSUPPORTED
    };
}
