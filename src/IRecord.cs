/*
 * A record with a settable string Id and byte payload that holds three separate lists of
 * templates: finger, iris and face. Each kind has its own count, add, remove and get member. An
 * index therefore refers only to the list of that kind, and face index 0 and finger index 0 are
 * different templates.
 */
using System;
using System.Runtime.InteropServices;


namespace Obbemex.BelveTia
{
	[Guid("c023dd73-4ffb-4a6e-9c92-ac2c342100f7")]
	[ComVisible(true)]
	public interface IRecord
	{
		String	Id						{get;set;}
		Int32	NumberOfTemplates		{get;}
        Int32   NumberOfIrisTemplates   { get; }
        Int32   NumberOfFaceTemplates   { get; }
        Byte[]	PayLoad					{get;set;}

		void			AddTemplate(IFingerTemplate fingerTemplate);
        void            AddIrisTemplate(IIrisTemplate irisTemplate);
        void            AddFaceTemplate(IFaceTemplate faceTemplate);

		/// <summary>
		/// The Int32 index is a position within that kind's list, which NumberOfTemplates,
		/// NumberOfIrisTemplates or NumberOfFaceTemplates counts.
		/// </summary>
		void			RemoveTemplate(Int32 index);
        void            RemoveIrisTemplate(Int32 index);
        void            RemoveFaceTemplate(Int32 index);

		IFingerTemplate GetTemplate(Int32 index);
        IFaceTemplate   GetFaceTemplate(Int32 index);
        IIrisTemplate   GetIrisTemplate(Int32 index);
	}
}
