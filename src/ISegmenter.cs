/*
 * Takes one image with its size, DPI, color space, hand type, orientation and a byte finger count,
 * and returns the segmented finger images with a status.
 */
using System;
using System.Runtime.InteropServices;

namespace Obbemex.BelveTia
{

	[Guid("ABD59A57-4F14-4982-9305-4402F4A70AAE")]
	[ComVisible(true)]
	public interface ISegmenter
	{
		ISegmentedImagesResult SlapThumbsSegment(byte[] image, int width, int height, int resolutionDPI, ColorSpace colorspace, HandType handType, ImageOrientation orientation, byte nbFingers);
	}
}
