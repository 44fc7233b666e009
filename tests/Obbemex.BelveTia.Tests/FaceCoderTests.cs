/*
 * Exercises FaceCoder on synthetic 64x64 greyscale faces built from seeded random cells. Quality
 * should rise with contrast, and an identical image should identify through a Matcher while a
 * different pattern does not. Quality should read back from a template, the quality check should
 * reject a flat image, an undisposed coder should be released on collection, and template format
 * and image export should toggle as set. Bad input and unreadable formats should fail. Every image
 * comes from Face, so equal seeds and contrasts give equal bytes.
 */
using System;
using System.Text;
using Obbemex.BelveTia;
using Xunit;

namespace Obbemex.BelveTia.Tests
{
    public class FaceCoderTests
    {
        /// <summary>
        /// Side is both the width and the height of every test image, which gives 8 pixels per side
        /// of each cell.
        /// </summary>
        const int Side = 64;

        // A square grey face: an 8x8 pattern of random cells around mid-grey, spread by `contrast`.
        static byte[] Face(int seed, int contrast)
        {
            // A fixed seed makes the pattern repeatable, so two calls with the same seed and
            // contrast give the same image.
            var random = new Random(seed);
            var cells = new int[64];
            for (int i = 0; i < cells.Length; i++)
                cells[i] = random.Next(-contrast, contrast + 1);
            var image = new byte[Side * Side];
            for (int i = 0; i < image.Length; i++)
                image[i] = (byte)(128 + cells[i / Side * 8 / Side * 8 + i % Side * 8 / Side]);
            return image;
        }

        /// <summary>
        /// Every match extraction uses a 64x64 Y8 image with the same two trailing arguments, so
        /// tests differ only by image bytes.
        /// </summary>
        static IFaceExtractForMatchResult Extract(FaceCoder coder, byte[] image) =>
            coder.ExtractForMatch(image, Side, Side, ColorSpace.Y8, 220f, 1);

        [Fact]
        public void TemplateQualityFollowsContrast()
        {
            using (var coder = new FaceCoder())
            {
                // Seed 1 is used for both images, so the pattern is the same and only the contrast
                // differs.
                var low = Extract(coder, Face(1, 20));
                var high = Extract(coder, Face(1, 100));
                Assert.NotEmpty(high.Template);
                Assert.True(high.Quality > low.Quality, $"{high.Quality} <= {low.Quality}");
            }
        }

        [Fact]
        public void SameImageIdentifiesThroughTheMatcherAndAnUnrelatedFaceDoesNot()
        {
            using (var coder = new FaceCoder())
            using (var record = new Record { Id = "alice" })
            using (var matcher = new Matcher())
            {
                record.AddFaceTemplate(new FaceTemplate { Id = 1, Buffer = Extract(coder, Face(6, 80)).Template });
                matcher.Insert(record);
                // Seed 6 with contrast 80 rebuilds the enrolled image byte for byte, while seed 7
                // gives a different cell pattern at the same contrast.
                var same = matcher.IdentifyFaceTemplate(Extract(coder, Face(6, 80)).Template);
                var other = matcher.IdentifyFaceTemplate(Extract(coder, Face(7, 80)).Template);
                Assert.True(same.Result);
                Assert.Equal("alice", same.Id);
                Assert.False(other.Result);
            }
        }

        [Fact]
        public void GetTemplateQualityReadsBackTheQuality()
        {
            using (var coder = new FaceCoder())
            {
                var result = Extract(coder, Face(2, 70));
                var quality = coder.GetTemplateQuality(result.Template);
                Assert.Equal(result.Quality, quality.Quality);
                Assert.True(quality.EyesDistance > 0);
            }
        }

        [Fact]
        public void AdvancedQualityCheckRejectsAFlatImageAndAcceptsAContrastedOne()
        {
            using (var coder = new FaceCoder())
            {
                // Contrast 0 makes every cell 0, so every pixel is 128.
                var flat = coder.AdvancedFaceQualityCheck(Face(3, 0));
                var contrasted = coder.AdvancedFaceQualityCheck(Face(3, 100));
                Assert.Equal(FaceQualityLevel.REJECTED, flat.decision);
                Assert.Equal(FaceQualityWarning.LOW_CONTRAST, flat.warning);
                Assert.Equal(FaceQualityLevel.ACCEPTED, contrasted.decision);
                Assert.Equal(FaceQualityWarning.NO_WARNING, contrasted.warning);
                Assert.True(contrasted.bioQuality > flat.bioQuality);
            }
        }

        class CountedCoder : FaceCoder
        {
            public static int Released;
            /// <summary>
            /// Dispose(false) is the finalizer path of the dispose pattern, so only releases
            /// without an explicit Dispose are counted. The increment is Interlocked because
            /// finalizers run off the test thread.
            /// </summary>
            protected override void Dispose(bool disposing)
            {
                if (!disposing)
                    System.Threading.Interlocked.Increment(ref Released);
                base.Dispose(disposing);
            }
        }

        /// <summary>
        /// NoInlining keeps the abandoned coders confined to this method's frame, so none is still
        /// reachable from the test method when it forces a collection.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        static void Abandon(int count)
        {
            for (int i = 0; i < count; i++)
                new CountedCoder().ActivateImageExport(true);
        }

        [Fact]
        public void AnUndisposedCoderIsReleasedWhenCollected()
        {
            Abandon(100);
            GC.Collect();
            GC.WaitForPendingFinalizers();
            // The test asks only for more than zero, because a collection need not finalize all
            // 100 coders.
            Assert.True(CountedCoder.Released > 0);
        }

        [Fact]
        public void TemplateFormatIsSetAndReadBack()
        {
            using (var coder = new FaceCoder())
            {
                Assert.Equal(FaceTemplateFormat.LATEST, coder.TemplateFormat);
                coder.TemplateFormat = FaceTemplateFormat.V1;
                Assert.Equal(FaceTemplateFormat.V1, coder.TemplateFormat);
            }
        }

        [Fact]
        public void ImageIsExportedOnlyWhileExportIsActive()
        {
            using (var coder = new FaceCoder())
            {
                var off = coder.ExtractForEnroll(Face(4, 80), Side, Side, ColorSpace.Y8, 220f, 1);
                coder.ActivateImageExport(true);
                var on = coder.ExtractForEnroll(Face(4, 80), Side, Side, ColorSpace.Y8, 220f, 1);
                Assert.Equal(Status.SUCCESS, off.ResultStatus);
                Assert.Empty(off.JpgImg);
                Assert.Equal(Status.SUCCESS, on.ResultStatus);
                // With export on, the image comes back starting with a binary greymap (PGM) header
                // for 64 by 64 pixels with maximum value 255, and the template stays the same as
                // with export off.
                Assert.StartsWith("P5\n64 64\n255\n", Encoding.ASCII.GetString(on.JpgImg));
                Assert.Equal(off.Template, on.Template);
            }
        }

        [Fact]
        public void EmptyImageEndsInAnError()
        {
            using (var coder = new FaceCoder())
            {
                // ExtractForMatch throws on an empty image, while ExtractForEnroll reports the
                // same status in its result and returns an empty template.
                var e = Assert.Throws<MorphoKitException>(() => Extract(coder, new byte[0]));
                Assert.Equal((int)Status.INVALID_PARAMETER, e.ErrorCode);
                var enroll = coder.ExtractForEnroll(new byte[0], Side, Side, ColorSpace.Y8, 220f, 1);
                Assert.Equal(Status.INVALID_PARAMETER, enroll.ResultStatus);
                Assert.Empty(enroll.Template);
            }
        }

        [Fact]
        public void ColourSpacesAndTemplatesTheCoderCannotReadAreRefused()
        {
            using (var coder = new FaceCoder())
            {
                var grey = Face(5, 90);
                var rgb = new byte[grey.Length * 3];
                // Each grey byte is repeated into three channels, so the RGB24 image carries the
                // same luminance and the test expects the same template as from the Y8 one.
                for (int i = 0; i < rgb.Length; i++)
                    rgb[i] = grey[i / 3];
                Assert.Equal(Extract(coder, grey).Template, coder.ExtractForMatch(rgb, Side, Side, ColorSpace.RGB24, 220f, 1).Template);
                Assert.Equal(Status.UNSUPPORTED_FORMAT, coder.ExtractForEnroll(grey, Side, Side, ColorSpace.UNKNOWN, 220f, 1).ResultStatus);
                Assert.Throws<MorphoKitException>(() => coder.GetTemplateQuality(Encoding.ASCII.GetBytes("not a face template")));
            }
        }
    }
}
