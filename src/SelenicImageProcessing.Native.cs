/*
 * Wraps two native objects, a segmenter and an image processor, each owned through a pointer that
 * its constructor allocates and ReleaseNative deletes. Most methods follow one pattern: managed
 * inputs are copied into native structs or pinned, the native call runs, and GC.KeepAlive keeps
 * the wrapper reachable through it. Native outputs are then copied into managed arrays and
 * released, and only then is the status checked. Queries of unknown size call the native side
 * twice, first for a length or count, then to fill a buffer of that size.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Obbemex.BelveTia.Imaging;

namespace Obbemex.BelveTia
{
	public partial class Segmenter
	{
		/// <summary>
		/// Allocates an 8-byte block with Module1.@new and hands it to Module1.ahx, whose returned
		/// pointer becomes the owned native segmenter.
		/// </summary>
		public unsafe Segmenter()
		{
			global::BelveTia.Segmenter* ptr = (global::BelveTia.Segmenter*)Module1.@new(8uL);
			this._segmenter = Module1.ahx(ptr);
			GC.KeepAlive(this);
		}

		~Segmenter()
		{
			this.Dispose(false);
		}

		private unsafe void ReleaseNative()
		{
			// The field is cleared after the delete, so any later call finds null and deletes
			// nothing a second time.
			if (this._segmenter != null)
			{
				Module1.delete(this._segmenter, 8uL);
				this._segmenter = null;
			}
			// GC.KeepAlive here and after each native call keeps the wrapper reachable until the
			// native work ends, so its finalizer cannot release the native object while a call is
			// still using it.
			GC.KeepAlive(this);
		}

		/// <summary>
		/// Cuts a Y8 slap or thumbs image into one image per finger, left to right. A failed status
		/// comes back in the result, with no images.
		/// </summary>
		public virtual unsafe ISegmentedImagesResult SlapThumbsSegment(byte[] image, int width, int height, int resolutionDPI, ColorSpace colorspace, HandType handType, ImageOrientation orientation, byte nbFingers)
		{
			SegmentedImagesResult result = new SegmentedImagesResult();
			// An empty array is set first so that the early return below hands callers an empty
			// array, not null.
			result.segmentedImagesArray = new ISegmentedImagesArray[0];
			// The native call cannot see the buffer's length: a buffer shorter than the image is
			// refused here.
			if (image == null || (ulong)image.Length < (ulong)(uint)width * (uint)height)
			{
				// The test above widens both sizes to 64 bits so the product cannot overflow, and
				// a negative size becomes a huge unsigned one: width -1 and height 10 give
				// 4294967295 times 10, far above any array length, so the call is refused.
				result.status = Status.INVALID_PARAMETER;
				return result;
			}
			// One native entry per expected finger; with nbFingers 0 the array is empty and the
			// fixed pointer below is null.
			global::BelveTia.Segmenter.ImageData[] items = new global::BelveTia.Segmenter.ImageData[nbFingers];
			global::BelveTia.Segmenter.ImageDataArray array;
			// count goes in as the number of entries the native side may fill and is read back
			// afterwards as the number of images to copy; isHandInverted starts false so it reads
			// false unless the call sets it.
			array.count = nbFingers;
			array.isHandInverted = false;
			// Both the pixels and the entries stay pinned from before the native call until after
			// the copies and the Module1.wx loop, so the native side and the reads through p see
			// fixed addresses.
			fixed (byte* pixels = image)
			fixed (global::BelveTia.Segmenter.ImageData* p = items)
			{
				// Each entry passes through Module1.ww before the call; the loop at the end passes
				// each through Module1.wx.
				for (int i = 0; i < nbFingers; i++)
					Module1.ww(p + i);
				array.images = p;
				// The native status is cast straight to the managed Status and stored; the images
				// below are copied whatever its value.
				result.status = (Status)Module1.ahy(this._segmenter, pixels, (uint)width, (uint)height, (uint)resolutionDPI, (global::BelveTia.ColorSpace)colorspace, (global::BelveTia.HandType)handType, (global::BelveTia.ImageOrientation)orientation, nbFingers, &array);
				GC.KeepAlive(this);
				result.isHandInverted = array.isHandInverted;
				result.segmentedImagesArray = new ISegmentedImagesArray[array.count];
				for (int i = 0; i < array.count; i++)
				{
					// Each field is copied out of the native entry and Tools.Convert turns its
					// pixel blob into a new managed array, so the result does not refer to the
					// entries once they go through Module1.wx.
					result.segmentedImagesArray[i] = new SegmentedImagesArray
					{
						pixels = Tools.Convert(&p[i].image),
						width = (int)p[i].width,
						height = (int)p[i].height,
						xCenter = p[i].xCenter,
						yCenter = p[i].yCenter,
						orientation = p[i].orientation,
						position = (FingerPosition)p[i].position,
						quality = p[i].quality
					};
				}
				// Runs only after all copies are made, and for every prepared entry, including any
				// past the returned count.
				for (int i = 0; i < nbFingers; i++)
					Module1.wx(p + i);
			}
			return result;
		}
	}

	public partial class ImageProcessor
	{
		/// <summary>
		/// Same pattern as the segmenter: an 8-byte block from Module1.@new is handed to
		/// Module1.aoe, whose result is the owned pointer.
		/// </summary>
		public unsafe ImageProcessor()
		{
			global::BelveTia.ImageProcessor* ptr = (global::BelveTia.ImageProcessor*)Module1.@new(8uL);
			this._imageProcessor = Module1.aoe(ptr);
			GC.KeepAlive(this);
		}

		~ImageProcessor()
		{
			this.Dispose(false);
		}

		private unsafe void ReleaseNative()
		{
			// Same guard as the segmenter: the pointer is nulled after the delete, so repeat calls
			// do nothing.
			if (this._imageProcessor != null)
			{
				Module1.delete(this._imageProcessor, 8uL);
				this._imageProcessor = null;
			}
			GC.KeepAlive(this);
		}

		/// <summary>
		/// Copies an out Blob and destroys it.
		/// </summary>
		private static unsafe byte[] Take(global::BelveTia.Blob* blob)
		{
			// Copy first, then Module1.amz, so the returned array never refers to the blob's
			// memory.
			byte[] buffer = Tools.Convert(blob);
			Module1.amz(blob);
			return buffer;
		}

		/// <summary>
		/// Builds the native image (destroyed with Module1.tt) from a managed one.
		/// </summary>
		private static unsafe void Load(global::BelveTia.ImageProperties* native, IImageProperties image)
		{
			// Only the buffer needs Tools.Convert into a Blob; size and resolution are plain field
			// copies, and the colour space is cast between the managed and native enums.
			Tools.Convert(image.buffer, &native->image);
			native->width = image.width;
			native->height = image.height;
			native->colorSpace = (global::BelveTia.ColorSpace)image.color;
			native->resolution = image.resolution;
		}

		/// <summary>
		/// Crops a Y8 iris image from its centre to the size the mode gives.
		/// </summary>
		public virtual unsafe IImageData IrisCrop(byte[] imageBuffer, uint width, uint height, IrisCropMode mode)
		{
			global::BelveTia.Blob cropped;
			uint croppedWidth, croppedHeight;
			int status;
			// The out blob goes through Module1.amy before the call, as every out blob in this
			// class does, so that Take has a prepared blob to release even when the crop fails.
			Module1.amy(&cropped);
			// A null imageBuffer pins to a null pointer, and width and height are passed as given.
			fixed (byte* p = imageBuffer)
				status = Module1.aof(this._imageProcessor, p, width, height, (global::BelveTia.ImageProcessor.IrisCropMode)mode, &cropped, &croppedWidth, &croppedHeight);
			GC.KeepAlive(this);
			// Take runs before Tools.Check, so the native blob is released whatever Check does
			// with a failing status.
			byte[] buffer = Take(&cropped);
			Tools.Check(status, "The iris crop failed.");
			// The last argument is 0f, not a resolution taken from the input.
			return new ImageData(buffer, croppedWidth, croppedHeight, 0f);
		}

		public virtual unsafe void FaceStaticInit()
		{
			// Takes no input; only the status tells whether it worked.
			int status = Module1.aog(this._imageProcessor);
			GC.KeepAlive(this);
			Tools.Check(status, "The face initialisation failed.");
		}

		public virtual unsafe string GetICAOParameter(ICAOParameter param)
		{
			// A first call without a buffer gives the length, terminating NUL included.
			uint length = 0;
			int status = Module1.aoh(this._imageProcessor, (global::BelveTia.ImageProcessor.ICAOParameter)param, null, &length);
			Tools.Check(status, "The ICAO parameter could not be read.");
			// Example: a two-character value gives length 3, so the buffer holds 3 bytes and
			// PtrToStringAnsi stops at the NUL in the third.
			sbyte[] buffer = new sbyte[length];
			fixed (sbyte* p = buffer)
			{
				status = Module1.aoh(this._imageProcessor, (global::BelveTia.ImageProcessor.ICAOParameter)param, p, &length);
				GC.KeepAlive(this);
				Tools.Check(status, "The ICAO parameter could not be read.");
				// The string is built inside the fixed block while the buffer is still pinned.
				return Marshal.PtrToStringAnsi((IntPtr)p);
			}
		}

		public virtual unsafe void SetICAOParameter(ICAOParameter param, string value)
		{
			// The ANSI copy lives in unmanaged memory and is freed in finally, so it is released
			// even if Tools.Check throws.
			IntPtr text = Marshal.StringToHGlobalAnsi(value);
			try
			{
				int status = Module1.aoi(this._imageProcessor, (global::BelveTia.ImageProcessor.ICAOParameter)param, (sbyte*)text.ToPointer());
				GC.KeepAlive(this);
				Tools.Check(status, "The ICAO parameter could not be set.");
			}
			finally
			{
				Marshal.FreeHGlobal(text);
			}
		}

		/// <summary>
		/// Crops the face from the centre of the image; the output size lies between min_size and
		/// max_size (a zero bound does not bound).
		/// </summary>
		public virtual unsafe IFaceResult FaceCrop(IImageProperties image, bool ajust_brightness_contrast, bool deinterlace, IFaceSize min_size, IFaceSize max_size, ImageFormat format)
		{
			global::BelveTia.ImageProperties native;
			global::BelveTia.FaceSize min, max, size;
			global::BelveTia.Blob cropped;
			// warning starts at 0, so the result carries FaceWarning's zero value unless the call
			// writes one.
			int warning = 0;
			// The bounds are copied field by field into native FaceSize structs, which go to the
			// call by value.
			min.width = min_size.width;
			min.height = min_size.height;
			max.width = max_size.width;
			max.height = max_size.height;
			Load(&native, image);
			Module1.amy(&cropped);
			int status = Module1.aoj(this._imageProcessor, &native, ajust_brightness_contrast, deinterlace, min, max, (global::BelveTia.ImageFormat)format, &size, &cropped, &warning);
			GC.KeepAlive(this);
			// The input image is released with Module1.tt and the blob taken before Tools.Check,
			// so neither is left behind when the status fails.
			Module1.tt(&native);
			byte[] buffer = Take(&cropped);
			Tools.Check(status, "The face crop failed.");
			return new FaceResult(buffer, new FaceSize(size.width, size.height), (FaceWarning)warning);
		}

		public virtual unsafe byte[] FaceCrop(IImageProperties image, bool ajust_brightness_contrast, bool deinterlace, ImageFormat format)
		{
			global::BelveTia.ImageProperties native;
			global::BelveTia.Blob cropped;
			Load(&native, image);
			Module1.amy(&cropped);
			// This overload passes no size bounds and gets no warning; it shares the native entry
			// aoj with the others, told apart by its arguments.
			int status = Module1.aoj(this._imageProcessor, &native, ajust_brightness_contrast, deinterlace, (global::BelveTia.ImageFormat)format, &cropped);
			GC.KeepAlive(this);
			Module1.tt(&native);
			byte[] buffer = Take(&cropped);
			Tools.Check(status, "The face crop failed.");
			return buffer;
		}

		public virtual unsafe IImageProperties FaceCrop(IImageProperties image, bool ajust_brightness_contrast, bool deinterlace)
		{
			global::BelveTia.ImageProperties native, cropped;
			Load(&native, image);
			// Here the output is a whole native image: only its blob is prepared, and its other
			// fields are read after the call.
			Module1.amy(&cropped.image);
			int status = Module1.aoj(this._imageProcessor, &native, ajust_brightness_contrast, deinterlace, &cropped);
			GC.KeepAlive(this);
			Module1.tt(&native);
			// The managed result is built before Module1.tt releases the cropped image, since
			// Tools.Convert must read its blob first.
			IImageProperties result = new ImageProperties(Tools.Convert(&cropped.image), cropped.width, cropped.height, (ColorSpace)cropped.colorSpace, cropped.resolution);
			Module1.tt(&cropped);
			Tools.Check(status, "The face crop failed.");
			return result;
		}

		public virtual unsafe ICAOQuality FaceComputeQuality(IImageProperties image)
		{
			global::BelveTia.ImageProperties native;
			global::BelveTia.ImageProcessor.ICAOQuality quality;
			Load(&native, image);
			// The native quality value is cast straight to the managed ICAOQuality, so the two
			// enums must keep the same numbering.
			int status = Module1.aok(this._imageProcessor, &native, &quality);
			GC.KeepAlive(this);
			Module1.tt(&native);
			Tools.Check(status, "The face quality could not be computed.");
			return (ICAOQuality)quality;
		}

		public virtual unsafe ICAOCriterion[] GetEnabledICAOCriteria()
		{
			// A first call without an array gives the count.
			uint count = 0;
			// Example: a count of 3 from this call sizes the array at 3 entries for the second
			// call to fill.
			int status = Module1.aol(this._imageProcessor, null, &count);
			Tools.Check(status, "The ICAO criteria could not be read.");
			ICAOCriterion[] criteria = new ICAOCriterion[count];
			// The managed array is passed as the native element type, so both ICAOCriterion enums
			// must keep the same size and values.
			fixed (ICAOCriterion* p = criteria)
				status = Module1.aol(this._imageProcessor, (global::BelveTia.ImageProcessor.ICAOCriterion*)p, &count);
			GC.KeepAlive(this);
			Tools.Check(status, "The ICAO criteria could not be read.");
			return criteria;
		}

		public virtual unsafe Dictionary<ICAOCriterion, IICAOCriterionResult> FaceAnalyse(IImageProperties image)
		{
			global::BelveTia.ImageProperties native;
			global::BelveTia.ImageProcessor.ICAOResult analysis;
			// count starts at 0 so that, if the call leaves it unset, the loop below adds nothing.
			analysis.count = 0;
			Load(&native, image);
			int status = Module1.aom(this._imageProcessor, &native, &analysis);
			GC.KeepAlive(this);
			Module1.tt(&native);
			Tools.Check(status, "The face analysis failed.");
			Dictionary<ICAOCriterion, IICAOCriterionResult> results = new Dictionary<ICAOCriterion, IICAOCriterionResult>();
			// criterion, score, threshold and compliance are parallel arrays read at the same
			// index; a criterion repeated in them keeps only its last entry, since the indexer
			// overwrites.
			for (int i = 0; i < analysis.count; i++)
				results[(ICAOCriterion)analysis.criterion[i]] = new ICAOCriterionResult(analysis.score[i], analysis.threshold[i], (ICAOCompliance)analysis.compliance[i]);
			return results;
		}
	}
}
