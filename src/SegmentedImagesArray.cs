using System;
using System.Runtime.InteropServices;

namespace Obbemex.BelveTia
{
	/// <summary>
	/// One finger cut from a slap: its pixels and size, its centre in the slap, its orientation in
	/// degrees, its position and its quality (0..100).
	/// </summary>
	[ComVisible(true)]
	[Guid("4A0078C6-ACCF-4C65-AC9B-584E2E766BAA")]
	public class SegmentedImagesArray : ISegmentedImagesArray
	{
		public virtual byte[] pixels { get; set; }

		public virtual Int32 width { get; set; }

		public virtual Int32 height { get; set; }

		public virtual Int32 xCenter { get; set; }

		public virtual Int32 yCenter { get; set; }

		public virtual float orientation { get; set; }

		public virtual FingerPosition position { get; set; }

		public virtual byte quality { get; set; }
	}
}
