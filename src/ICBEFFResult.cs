/*
 * Output of ICBEFF.Write: the produced bytes alongside an integer result code.
 */
namespace Obbemex.BelveTia
{
    using System.Runtime.InteropServices;

    [ComVisible(true), Guid("9455EF35-90BA-479d-9FEB-4EA71630CED2")]
    public interface ICBEFFResult
    {
        byte[] Buffer { get; }
        int Result { get; }
    }
}
