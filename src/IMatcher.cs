/*
 * Holds records keyed by a string Id and identifies either a whole record or raw finger, iris or
 * face template bytes against them. The current calls return Candidate2, and the obsolete variants
 * return the older Candidate. MatchingThreshold is settable shared state. GetLastMatchingScore and
 * GetLastMatchingRate take no arguments, so they report state left by an earlier call.
 */
using System;
using System.Runtime.InteropServices;


namespace Obbemex.BelveTia
{
	/// <summary>
	/// Matcher Interface
	/// </summary>
	[Guid("64d2351e-2bc3-47c9-8e55-e70bbf3caa20")]
	[ComVisible(true)]
	public interface IMatcher
	{
		void		Insert(Record record);
		/// <summary>
		/// Delete and Find address a record by the same string Id that GetRecordIds lists.
		/// </summary>
		void		Delete(System.String recordId);
		Record		Find(System.String recordId);
		void		Clear();
		int			NumberOfRecords();
		String[]	GetRecordIds();
		[Obsolete("Candidate^ IMatcher.IdentifyRecord(Record^) has been deprecated. Please use Candidate2^ IMatcher.IdentifyRecord2(Record^) instead.")]
		Candidate	IdentifyRecord(Record record);
		Candidate2	IdentifyRecord2(Record record);
		[Obsolete("Candidate^ IMatcher.IdentifyTemplate(array<Byte> ^) has been deprecated. Please use Candidate2^ IMatcher.IdentifyTemplate2(array<Byte> ^) instead.")]
		Candidate	IdentifyTemplate(byte[] buffer);
		/// <summary>
		/// Takes finger template bytes; iris and face template bytes go through their own methods
		/// below.
		/// </summary>
		Candidate2	IdentifyTemplate2(byte[] buffer);
		[Obsolete("Candidate^ IMatcher.IdentifyIrisTemplate(array<Byte> ^) has been deprecated. Please use Candidate2^ IMatcher.IdentifyIrisTemplate2(array<Byte> ^) instead.")]
		Candidate	IdentifyIrisTemplate(byte[] buffer);
		Candidate2	IdentifyIrisTemplate2(byte[] buffer);
		Candidate2	IdentifyFaceTemplate(byte[] buffer);
		int			GetLastMatchingScore();

		int			GetLastMatchingRate();
		
		int			MatchingThreshold{get;set;}
	}
}
