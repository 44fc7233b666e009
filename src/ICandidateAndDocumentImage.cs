/*
 * Bundles a document image with an ICandidate2; MatchingResultAvailable, a one-byte bool,
 * indicates whether a matching result accompanies the image.
 */
namespace Obbemex.BelveTia
{
    using System.Runtime.InteropServices;


    [ComVisible(true), Guid("32A0FF07-685C-43A0-A2AE-759D2216CCB0")]
    public interface ICandidateAndDocumentImage
    {
        IDocumentImage DocumentImage { get; }
        ICandidate2 Candidate2 { get; }
        bool MatchingResultAvailable { [return: MarshalAs(UnmanagedType.U1)] get; }
    }
}
