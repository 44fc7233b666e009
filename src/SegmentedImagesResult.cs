/*
 * Holds the outcome of a slap segmentation: the status, whether the hand came out inverted, and
 * one image entry per finger.
 */
using System;
using System.Runtime.InteropServices;

namespace Obbemex.BelveTia
{
	[ComVisible(true)]
	[Guid("22C24C87-968B-4A54-9DDF-ACED2D8CFBA0")]
	public class SegmentedImagesResult : ISegmentedImagesResult
	{
		public virtual Status status { get; set; }

		public virtual Boolean isHandInverted { [return: MarshalAs(UnmanagedType.U1)] get; [param: MarshalAs(UnmanagedType.U1)] set; }

		public virtual ISegmentedImagesArray[] segmentedImagesArray { get; set; }
	}
}
