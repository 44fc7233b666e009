using System;
using System.Runtime.InteropServices;

namespace Obbemex.BelveTia
{
	[ComVisible(true)]
	[ClassInterface(ClassInterfaceType.None)]
	[ComDefaultInterface(typeof(IRecord))]
	public class Record : IRecord, IDisposable
	{
		public virtual string Id { get { throw new NotImplementedException("issue 4"); } set { throw new NotImplementedException("issue 4"); } }
		public virtual int NumberOfTemplates { get { throw new NotImplementedException("issue 4"); } }
		public virtual int NumberOfIrisTemplates { get { throw new NotImplementedException("issue 4"); } }
		public virtual int NumberOfFaceTemplates { get { throw new NotImplementedException("issue 4"); } }
		public virtual byte[] PayLoad { get { throw new NotImplementedException("issue 4"); } set { throw new NotImplementedException("issue 4"); } }
		public virtual void AddTemplate(IFingerTemplate fingerTemplate) { throw new NotImplementedException("issue 4"); }
		public virtual void AddIrisTemplate(IIrisTemplate irisTemplate) { throw new NotImplementedException("issue 4"); }
		public virtual void AddFaceTemplate(IFaceTemplate faceTemplate) { throw new NotImplementedException("issue 4"); }
		public virtual void RemoveTemplate(int index) { throw new NotImplementedException("issue 4"); }
		public virtual void RemoveIrisTemplate(int index) { throw new NotImplementedException("issue 4"); }
		public virtual void RemoveFaceTemplate(int index) { throw new NotImplementedException("issue 4"); }
		public virtual IFingerTemplate GetTemplate(int index) { throw new NotImplementedException("issue 4"); }
		public virtual IFaceTemplate GetFaceTemplate(int index) { throw new NotImplementedException("issue 4"); }
		public virtual IIrisTemplate GetIrisTemplate(int index) { throw new NotImplementedException("issue 4"); }
		public void Dispose() { throw new NotImplementedException("issue 4"); }
	}
}
