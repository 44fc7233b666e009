/*
 * Holds a document image, a candidate and a flag for whether a matching result is available, fixed
 * at construction since no member can reassign them.
 */
using System.Runtime.InteropServices;

namespace Obbemex.BelveTia
{
	public class CandidateAndDocumentImage : ICandidateAndDocumentImage
	{
		private IDocumentImage _documentImage;

		private ICandidate2 _candidate2;

		private bool _matchingResultAvailable;

		public virtual IDocumentImage DocumentImage => _documentImage;

		public virtual ICandidate2 Candidate2 => _candidate2;

		public virtual bool MatchingResultAvailable
		{
			// Across an interop boundary this bool travels as one byte, not the default four-byte
			// form.
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				return _matchingResultAvailable;
			}
		}

		public CandidateAndDocumentImage(IDocumentImage documentImage, ICandidate2 candidate2, [MarshalAs(UnmanagedType.U1)] bool matchingResultAvailable)
		{
			_documentImage = documentImage;
			_candidate2 = candidate2;
			_matchingResultAvailable = matchingResultAvailable;
		}
	}
}
