using System;
using System.Runtime.InteropServices;

namespace Obbemex.BelveTia
{
	[ComVisible(true)]
	[ClassInterface(ClassInterfaceType.None)]
	[ComDefaultInterface(typeof(IMatcher))]
	public class Matcher : IMatcher, IDisposable
	{
		public virtual void Insert(Record record) { throw new NotImplementedException("issue 4"); }
		public virtual void Delete(string recordId) { throw new NotImplementedException("issue 4"); }
		public virtual Record Find(string recordId) { throw new NotImplementedException("issue 4"); }
		public virtual void Clear() { throw new NotImplementedException("issue 4"); }
		public virtual int NumberOfRecords() { throw new NotImplementedException("issue 4"); }
		public virtual string[] GetRecordIds() { throw new NotImplementedException("issue 4"); }
		[Obsolete("Candidate^ IMatcher.IdentifyRecord(Record^) has been deprecated. Please use Candidate2^ IMatcher.IdentifyRecord2(Record^) instead.")]
		public virtual Candidate IdentifyRecord(Record record) { throw new NotImplementedException("issue 4"); }
		public virtual Candidate2 IdentifyRecord2(Record record) { throw new NotImplementedException("issue 4"); }
		[Obsolete("Candidate^ IMatcher.IdentifyTemplate(array<Byte> ^) has been deprecated. Please use Candidate2^ IMatcher.IdentifyTemplate2(array<Byte> ^) instead.")]
		public virtual Candidate IdentifyTemplate(byte[] buffer) { throw new NotImplementedException("issue 4"); }
		public virtual Candidate2 IdentifyTemplate2(byte[] buffer) { throw new NotImplementedException("issue 4"); }
		[Obsolete("Candidate^ IMatcher.IdentifyIrisTemplate(array<Byte> ^) has been deprecated. Please use Candidate2^ IMatcher.IdentifyIrisTemplate2(array<Byte> ^) instead.")]
		public virtual Candidate IdentifyIrisTemplate(byte[] buffer) { throw new NotImplementedException("issue 4"); }
		public virtual Candidate2 IdentifyIrisTemplate2(byte[] buffer) { throw new NotImplementedException("issue 4"); }
		public virtual Candidate2 IdentifyFaceTemplate(byte[] buffer) { throw new NotImplementedException("issue 4"); }
		public virtual int GetLastMatchingScore() { throw new NotImplementedException("issue 4"); }
		public virtual int GetLastMatchingRate() { throw new NotImplementedException("issue 4"); }
		public virtual int MatchingThreshold { get { throw new NotImplementedException("issue 4"); } set { throw new NotImplementedException("issue 4"); } }
		public void Dispose() { throw new NotImplementedException("issue 4"); }
	}
}
