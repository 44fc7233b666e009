/*
 * Two COM-visible confidence levels with fixed values: LOW_CONFIDENCE is 0 and HIGH_CONFIDENCE is
 * 1.
 */
namespace Obbemex.BelveTia
{
    using System.Runtime.InteropServices;

    [ComVisibleAttribute(true), GuidAttribute("C348BBF2-B3DF-4b2e-9BB1-122C3C5ED6B9")]
    public enum ICAOCompliance
    {
        LOW_CONFIDENCE = 0,
        HIGH_CONFIDENCE = 1
    }

}
