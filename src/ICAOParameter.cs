/*
 * Names the settings passed to COM callers, numbered implicitly from ICAO_TYPE at 0 to
 * JPEG2000_QUALITY at 23.
 */
namespace Obbemex.BelveTia
{
    using System.Runtime.InteropServices;

    [ComVisibleAttribute(true), GuidAttribute("0B1D1FBC-A36E-4eb3-AFF7-ABAB3D5C647F")]
    public enum ICAOParameter
    {
        /// <summary>
        /// No member has an explicit value, so the numbers depend only on order: adding a member
        /// anywhere but the end renumbers all those after it, and JPEG_MODE, now 18, would move.
        /// </summary>
        ICAO_TYPE,
        TOKENFRONTAL_CROPWIDTH,
        FULLFRONTAL_CHILDMODE,
        FULLFRONTAL_CROPWIDTH,
        FULLFRONTAL_CROPHEIGHT,
        FULLFRONTAL_DOWNSAMPLE,
        FULLFRONTAL_CLOSEUPMODE,
        FULLFRONTAL_CLOSEUPRATIO,
        ICAO_ANALYSIS_THRESHOLD_BLURRED,
        ICAO_ANALYSIS_THRESHOLD_REDEYES,
        ICAO_ANALYSIS_THRESHOLD_LOWDYNAMIC,
        ICAO_ANALYSIS_THRESHOLD_UNNATURALCOLOR,
        DETECTEYES_MODE,
        DETECTEYES_MINQUALITY,
        DETECTEYES_MINDIST,
        DETECTEYES_MAXDIST,
        PADDINGCOLOR,
        BACKGROUNDCOLOR,
        JPEG_MODE,
        JPEG_MAXSIZE,
        JPEG_QUALITY,
        JPEG2000_MODE,
        JPEG2000_MAXSIZE,
        JPEG2000_QUALITY
    }

}
