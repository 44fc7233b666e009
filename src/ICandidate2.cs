/*
 * Like ICandidate, but reports a one-byte boolean Result instead of an integer score.
 */
namespace Obbemex.BelveTia
{
	using System.Runtime.InteropServices;

	[Guid("744A41C3-4126-4ec4-853B-20F98CF3AD4C")]
	[ComVisible(true)]
	public interface ICandidate2
	{
		string Id { get; }
		bool Result { [return: MarshalAs(UnmanagedType.U1)] get; }
	}
}
