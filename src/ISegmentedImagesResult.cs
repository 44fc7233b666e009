/*
 * The result of ISegmenter.SlapThumbsSegment: a status, a hand-inverted flag marshalled as one
 * byte on both get and set, and the segmented finger images.
 */
using System;
using System.Runtime.InteropServices;

namespace Obbemex.BelveTia
{
	[Guid("4A616C78-BDFE-4565-8ED6-A0029FA96F9E")]
	[ComVisible(true)]
	public interface ISegmentedImagesResult
	{
		Status status				    {get;set;}
		Boolean isHandInverted			{[return: MarshalAs(UnmanagedType.U1)] get; [param: MarshalAs(UnmanagedType.U1)] set;}
		ISegmentedImagesArray[]
		      segmentedImagesArray	    {get;set;}
	}
}
