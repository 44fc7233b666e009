/*
 * One match candidate for COM clients: a string identifier with an integer score.
 */
namespace Obbemex.BelveTia
{
    using System.Runtime.InteropServices;


    [ComVisible(true), Guid("57e88f1d-8455-4299-b881-bc119f35ff29")]
    public interface ICandidate
    {
        string Id { get; }
        int Score { get; }
    }
}
