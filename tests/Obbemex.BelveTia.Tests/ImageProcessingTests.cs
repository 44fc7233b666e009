/*
 * Unit tests for the imaging side: splitting slaps into finger images, centred iris and face
 * crops, the ICAO parameter store, and face analysis and quality. Every input is a synthetic 8-bit
 * greyscale buffer made by Image. Most come from the 120x160 Ramp, whose pixel values encode their
 * own coordinates, so the first and last bytes of a crop show where it was cut. Processor resets
 * the parameters before each face test. Each segmenter and processor is disposed by its using
 * block.
 */
using System;
using System.Linq;
using Obbemex.BelveTia.Imaging;
using Xunit;

namespace Obbemex.BelveTia.Tests
{
    public class ImageProcessingTests
    {
        /// <summary>
        /// Builds a row-major w*h buffer in which byte y*w+x holds pixel(x, y) cut to a byte, so
        /// values wrap modulo 256. In Ramp the corner (119, 159) gives 278, which is stored as 22.
        /// </summary>
        static byte[] Image(int w, int h, Func<int, int, int> pixel)
        {
            var image = new byte[w * h];
            for (int y = 0; y < h; y++)
                for (int x = 0; x < w; x++)
                    image[y * w + x] = (byte)pixel(x, y);
            return image;
        }

        // Every pixel tells where it lies.
        static readonly byte[] Ramp = Image(120, 160, (x, y) => x + y);
        /// <summary>
        /// Face wraps the Ramp bytes as a 120x160 Y8 image at resolution 300. This 3:4 frame is
        /// what the face-crop tests cut from.
        /// </summary>
        static readonly IImageProperties Face = new ImageProperties(Ramp, 120, 160, ColorSpace.Y8, 300f);
        /// <summary>
        /// Filled makes 40x40 Y8 images for the analysis tests. Flat is a uniform 128 and Black a
        /// uniform 0. Contrasted is a checkerboard of 4x4 squares alternating 0 and 255, so pixel
        /// (0,0) is 0 and pixel (4,0) is 255.
        /// </summary>
        static IImageProperties Filled(Func<int, int, int> pixel) => new ImageProperties(Image(40, 40, pixel), 40, 40, ColorSpace.Y8, 300f);
        static readonly IImageProperties Flat = Filled((x, y) => 128);
        static readonly IImageProperties Contrasted = Filled((x, y) => (x / 4 + y / 4) % 2 * 255);
        static readonly IImageProperties Black = Filled((x, y) => 0);

        // The ICAO parameters are shared by every processor: each test starts from the defaults.
        static ImageProcessor Processor()
        {
            var processor = new ImageProcessor();
            // The reset brings back the defaults the assertions expect, such as a blur threshold
            // of 25, whatever another test set before.
            processor.FaceStaticInit();
            return processor;
        }

        /// <summary>
        /// Checks that a w x h crop was cut from the centre of Ramp by comparing its length and its
        /// two corner bytes with Ramp. For 60x80 the origin is (30, 40), so crop[0] must be 70 and
        /// the last byte, at (89, 119), must be 208.
        /// </summary>
        static void AssertCentredCrop(byte[] crop, int w, int h)
        {
            Assert.Equal(w * h, crop.Length);
            int x0 = (120 - w) / 2, y0 = (160 - h) / 2;
            Assert.Equal(Ramp[y0 * 120 + x0], crop[0]);
            Assert.Equal(Ramp[(y0 + h - 1) * 120 + x0 + w - 1], crop[w * h - 1]);
        }

        [Fact]
        public void SlapSegmentsIntoFingersLeftToRight()
        {
            using (var segmenter = new Segmenter())
            {
                // A right slap with four fingers on a 120-wide image is cut into four full-height
                // strips 30 columns wide. Strip i starts at column i*30, which is why its first
                // byte equals Ramp[i*30] and its centre lies inside that strip.
                var result = segmenter.SlapThumbsSegment(Ramp, 120, 160, 500, ColorSpace.Y8, HandType.RIGHT, ImageOrientation.UPRIGHT, 4);
                Assert.Equal(Status.SUCCESS, result.status);
                Assert.Equal(4, result.segmentedImagesArray.Length);
                for (int i = 0; i < 4; i++)
                {
                    var finger = result.segmentedImagesArray[i];
                    Assert.Equal(new[] { 30, 160 }, new[] { finger.width, finger.height });
                    Assert.Equal(Ramp[i * 30], finger.pixels[0]);
                    Assert.InRange(finger.xCenter, i * 30, i * 30 + 29);
                    Assert.InRange(finger.yCenter, 0, 159);
                }
                // Fingers come out left to right, which for an upright right hand runs from index
                // to little.
                Assert.Equal(new[] { FingerPosition.RIGHT_INDEX, FingerPosition.RIGHT_MIDDLE, FingerPosition.RIGHT_RING, FingerPosition.RIGHT_LITTLE },
                    result.segmentedImagesArray.Select(f => f.position).ToArray());

                // Two thumbs split the width in halves, with the left thumb first. The second
                // thumb covers columns 60 to 119, so its centre x is 90.
                var thumbs = segmenter.SlapThumbsSegment(Ramp, 120, 160, 500, ColorSpace.Y8, HandType.THUMBS, ImageOrientation.UPRIGHT, 2);
                Assert.Equal(new[] { FingerPosition.LEFT_THUMB, FingerPosition.RIGHT_THUMB }, thumbs.segmentedImagesArray.Select(f => f.position).ToArray());
                Assert.Equal(90, thumbs.segmentedImagesArray[1].xCenter);
            }
        }

        [Fact]
        public void LeftAndUpsideDownSlapsGiveTheirOrder()
        {
            using (var segmenter = new Segmenter())
            {
                // For an upright left hand the left-to-right order is reversed: little comes first
                // and index last.
                var left = segmenter.SlapThumbsSegment(Ramp, 120, 160, 500, ColorSpace.Y8, HandType.LEFT, ImageOrientation.UPRIGHT, 4);
                Assert.False(left.isHandInverted);
                Assert.Equal(FingerPosition.LEFT_LITTLE, left.segmentedImagesArray[0].position);
                Assert.Equal(FingerPosition.LEFT_INDEX, left.segmentedImagesArray[3].position);

                // Upside down, the order flips again, the result reports the hand as inverted, and
                // the first finger carries an orientation of 180.
                var upsideDown = segmenter.SlapThumbsSegment(Ramp, 120, 160, 500, ColorSpace.Y8, HandType.LEFT, ImageOrientation.UPSIDE_DOWN, 4);
                Assert.True(upsideDown.isHandInverted);
                Assert.Equal(FingerPosition.LEFT_INDEX, upsideDown.segmentedImagesArray[0].position);
                Assert.Equal(180f, upsideDown.segmentedImagesArray[0].orientation);
            }
        }

        [Fact]
        public void WrongSizeOrNoFingerAnswersAnErrorStatus()
        {
            using (var segmenter = new Segmenter())
            {
                // Each call breaks one rule: a width of 121 that disagrees with the 19200-byte
                // buffer, a negative width, a zero width, a finger count of zero, or four fingers
                // asked of a thumbs slap. None of them throws. Each returns INVALID_PARAMETER with
                // an empty, non-null image array.
                var results = new[]
                {
                    segmenter.SlapThumbsSegment(Ramp, 121, 160, 500, ColorSpace.Y8, HandType.RIGHT, ImageOrientation.UPRIGHT, 4),
                    segmenter.SlapThumbsSegment(Ramp, -120, 160, 500, ColorSpace.Y8, HandType.RIGHT, ImageOrientation.UPRIGHT, 4),
                    segmenter.SlapThumbsSegment(Ramp, 0, 160, 500, ColorSpace.Y8, HandType.RIGHT, ImageOrientation.UPRIGHT, 4),
                    segmenter.SlapThumbsSegment(Ramp, 120, 160, 500, ColorSpace.Y8, HandType.RIGHT, ImageOrientation.UPRIGHT, 0),
                    segmenter.SlapThumbsSegment(Ramp, 120, 160, 500, ColorSpace.Y8, HandType.THUMBS, ImageOrientation.UPRIGHT, 4),
                };
                Assert.All(results, r => Assert.Equal(Status.INVALID_PARAMETER, r.status));
                Assert.All(results, r => Assert.Empty(r.segmentedImagesArray));
            }
        }

        [Fact]
        public void IrisCropCutsTheModeSizeFromTheCentre()
        {
            using (var processor = Processor())
            {
                // The 700x500 source holds x ^ y cut to a byte, so its bytes vary in both
                // directions. The 320x240 crop starts at ((700-320)/2, (500-240)/2) = (190, 130),
                // hence buffer[0] equals big[130*700 + 190].
                var big = Image(700, 500, (x, y) => x ^ y);
                var crop = processor.IrisCrop(big, 700, 500, IrisCropMode.CROP_320X240);
                Assert.Equal(new[] { 320u, 240u }, new[] { crop.width, crop.height });
                Assert.Equal(big[130 * 700 + 190], crop.buffer[0]);
                Assert.Equal(640u, processor.IrisCrop(big, 700, 500, IrisCropMode.CROP_640X480).width);
            }
        }

        [Fact]
        public void FaceCropCutsTheAskedSizeFromTheCentre()
        {
            using (var processor = Processor())
            {
                var size = new FaceSize(60, 80);
                // Passing 60x80 as both size arguments gives exactly 60x80, cut around the centre,
                // with no warning.
                var result = processor.FaceCrop(Face, false, false, size, size, ImageFormat.RAW);
                Assert.Equal(new[] { 60u, 80u }, new[] { result.output_size.width, result.output_size.height });
                Assert.Equal(FaceWarning.NO_WARNING, result.warning);
                AssertCentredCrop(result.cropped_image, 60, 80);
            }
        }

        [Fact]
        public void FaceCropSizeComesFromTheImageTheParametersAndTheBounds()
        {
            using (var processor = Processor())
            {
                // The largest 3:4 region of a 120x160 image is the whole image.
                var whole = processor.FaceCrop(Face, false, false);
                // With no size given and no crop parameter set, the result keeps the source colour
                // space and resolution as well as its full 120x160 size.
                Assert.Equal(new object[] { 120u, 160u, ColorSpace.Y8, 300f }, new object[] { whole.width, whole.height, whole.color, whole.resolution });
                AssertCentredCrop(whole.buffer, 120, 160);

                // The PNM form starts with a binary greyscale P5 header of exactly 15 ASCII bytes
                // (3 + 8 + 4), followed by the pixels.
                var pnm = processor.FaceCrop(Face, false, false, ImageFormat.PNM);
                Assert.StartsWith("P5\n120 160\n255\n", System.Text.Encoding.ASCII.GetString(pnm, 0, 15));

                // Crop parameters are given as strings. Once they are 30 and 40, the
                // parameter-driven overload returns 30*40 = 1200 RAW bytes, and they stay set for
                // the rest of this test.
                processor.SetICAOParameter(ICAOParameter.FULLFRONTAL_CROPWIDTH, "30");
                processor.SetICAOParameter(ICAOParameter.FULLFRONTAL_CROPHEIGHT, "40");
                Assert.Equal(30u * 40u, (uint)processor.FaceCrop(Face, false, false, ImageFormat.RAW).Length);

                // A zero first size with a 20x20 second size shrinks the output to 20x20.
                var bounded = processor.FaceCrop(Face, false, false, new FaceSize(0, 0), new FaceSize(20, 20), ImageFormat.RAW);
                Assert.Equal(new[] { 20u, 20u }, new[] { bounded.output_size.width, bounded.output_size.height });

                // Grown past the image: padded, with a warning.
                var grown = processor.FaceCrop(Face, false, false, new FaceSize(200, 40), new FaceSize(0, 0), ImageFormat.RAW);
                // A 40-row band centred vertically starts at Ramp row 60, where column 0 holds the
                // value 60. A 0 at byte 0 therefore shows that the 80 columns missing from the
                // 120-wide image were padded.
                Assert.Equal(FaceWarning.FACE_TOO_SMALL, grown.warning);
                Assert.Equal(200 * 40, grown.cropped_image.Length);
                Assert.Equal(0, grown.cropped_image[0]);
            }
        }

        [Fact]
        public void FaceCropToAnUnsupportedFormatOrFromABadImageFails()
        {
            using (var processor = Processor())
            {
                var size = new FaceSize(60, 80);
                // JPG and JPG2000 output are refused by throwing. For JPG the ErrorCode is
                // UNSUPPORTED_FORMAT, compared as the enum's int value.
                var jpeg = Assert.Throws<MorphoKitException>(() => processor.FaceCrop(Face, false, false, size, size, ImageFormat.JPG));
                Assert.Equal((int)Status.UNSUPPORTED_FORMAT, jpeg.ErrorCode);
                Assert.Throws<MorphoKitException>(() => processor.FaceCrop(Face, false, false, ImageFormat.JPG2000));

                // A 10-byte buffer declared as 120x160 is refused by FaceAnalyse with
                // INVALID_PARAMETER.
                var shortBuffer = new ImageProperties(new byte[10], 120, 160, ColorSpace.Y8, 300f);
                var bad = Assert.Throws<MorphoKitException>(() => processor.FaceAnalyse(shortBuffer));
                Assert.Equal((int)Status.INVALID_PARAMETER, bad.ErrorCode);
            }
        }

        [Fact]
        public void IcaoParameterSetIsReadBackUntilStaticInit()
        {
            using (var processor = Processor())
            {
                // The default blur threshold reads back as the string "25". Values are kept as
                // given, so "85 percent" reads back verbatim. After FaceStaticInit, JPEG_QUALITY
                // reads back empty, and an identifier outside the enum throws.
                Assert.Equal("25", processor.GetICAOParameter(ICAOParameter.ICAO_ANALYSIS_THRESHOLD_BLURRED));
                processor.SetICAOParameter(ICAOParameter.JPEG_QUALITY, "85 percent");
                Assert.Equal("85 percent", processor.GetICAOParameter(ICAOParameter.JPEG_QUALITY));
                processor.FaceStaticInit();
                Assert.Equal("", processor.GetICAOParameter(ICAOParameter.JPEG_QUALITY));
                Assert.Throws<MorphoKitException>(() => processor.GetICAOParameter((ICAOParameter)99));
            }
        }

        [Fact]
        public void FaceAnalyseScoresTheEnabledCriteria()
        {
            using (var processor = Processor())
            {
                var flat = processor.FaceAnalyse(Flat);
                var contrasted = processor.FaceAnalyse(Contrasted);
                var enabled = processor.GetEnabledICAOCriteria();
                // The result maps each enabled criterion to its outcome, so its key set must equal
                // what GetEnabledICAOCriteria returns. Both sides are sorted so that their order
                // does not matter.
                Assert.Equal(enabled.OrderBy(c => c), flat.Keys.OrderBy(c => c));
                Assert.Contains(ICAOCriterion.ICAO_BLURRED, enabled);
                // With the default threshold of 25 the uniform image fails the blur criterion and
                // the checkerboard passes. Lowering the threshold to 0 makes even the uniform
                // image pass.
                Assert.Equal(ICAOCompliance.LOW_CONFIDENCE, flat[ICAOCriterion.ICAO_BLURRED].compliance);
                Assert.Equal(ICAOCompliance.HIGH_CONFIDENCE, contrasted[ICAOCriterion.ICAO_BLURRED].compliance);
                Assert.Equal(25u, flat[ICAOCriterion.ICAO_BLURRED].threshold);

                processor.SetICAOParameter(ICAOParameter.ICAO_ANALYSIS_THRESHOLD_BLURRED, "0");
                Assert.Equal(ICAOCompliance.HIGH_CONFIDENCE, processor.FaceAnalyse(Flat)[ICAOCriterion.ICAO_BLURRED].compliance);
            }
        }

        [Fact]
        public void FaceQualityFollowsTheAnalysis()
        {
            using (var processor = Processor())
            {
                foreach (var image in new[] { Contrasted, Flat, Black })
                {
                    // Quality is checked against the analysis by counting LOW_CONFIDENCE criteria:
                    // 0 gives GOOD, 1 or 2 give MANUAL_CHECK, and 3 or more give REJECTED. The
                    // assertions after the loop pin the band each image falls in.
                    int failed = processor.FaceAnalyse(image).Values.Count(r => r.compliance == ICAOCompliance.LOW_CONFIDENCE);
                    var expected = failed == 0 ? ICAOQuality.ICAO_GOOD : failed <= 2 ? ICAOQuality.ICAO_MANUAL_CHECK : ICAOQuality.ICAO_REJECTED;
                    Assert.Equal(expected, processor.FaceComputeQuality(image));
                }
                Assert.Equal(ICAOQuality.ICAO_GOOD, processor.FaceComputeQuality(Contrasted));
                Assert.Equal(ICAOQuality.ICAO_MANUAL_CHECK, processor.FaceComputeQuality(Flat));
                Assert.Equal(ICAOQuality.ICAO_REJECTED, processor.FaceComputeQuality(Black));
            }
        }
    }
}
