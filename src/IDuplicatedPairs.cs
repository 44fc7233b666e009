/*
 * Two settable integer positions that together name one pair flagged as duplicated.
 */
namespace Obbemex.BelveTia
{
    using System.Runtime.InteropServices;

    [Guid("69EF8F9C-EE3A-4AFB-9263-68A11FCDF5B6"), ComVisible(true)]
    public interface IDuplicatedPairs
    {
        int position1 { get; set; }

        int position2 { get; set; }
    }
}
