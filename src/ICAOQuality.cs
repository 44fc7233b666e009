/*
 * Three COM-visible quality verdicts with fixed values: ICAO_REJECTED is 0, ICAO_MANUAL_CHECK is 1
 * and ICAO_GOOD is 2.
 */
namespace Obbemex.BelveTia
{
    using System.Runtime.InteropServices;

    [ComVisibleAttribute(true), GuidAttribute("73EB141D-8FD2-42AE-8478-F4B540B7D3A4")]
    public enum ICAOQuality
    {
        ICAO_REJECTED = 0,
        ICAO_MANUAL_CHECK = 1,
        ICAO_GOOD = 2,
    }

}
