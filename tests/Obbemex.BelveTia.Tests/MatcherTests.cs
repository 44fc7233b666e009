/*
 * Tests for records and the matcher. MatcherTests builds records in memory and checks template
 * bookkeeping, the matcher's insert, find, delete and clear, and the inputs it refuses.
 * MatcherIdentifyTests writes three random 256x64 PGM slaps to a temporary folder and points
 * BELVETIA_DEVICE_DIR at it. It then enrols through a slap scanner three times, inserting the
 * first two enrolments as records A and B and keeping the third as an unrelated probe. Because it
 * sets and clears that process-wide variable, the class joins the collection whose tests run one
 * at a time.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using Obbemex.BelveTia;
using Xunit;

namespace Obbemex.BelveTia.Tests
{
    public class MatcherTests
    {
        /// <summary>
        /// Each finger template gets Id i + 1 in argument order, so GetTemplate(1) below has Id 2.
        /// </summary>
        internal static Record NewRecord(string id, params byte[][] fingerTemplates)
        {
            var record = new Record { Id = id };
            for (int i = 0; i < fingerTemplates.Length; i++)
                record.AddTemplate(new FingerTemplate { Id = (byte)(i + 1), Buffer = fingerTemplates[i] });
            return record;
        }

        [Fact]
        public void RecordReadsBackItsTemplatesAndPayloadAndLosesTheRemovedOne()
        {
            using (var record = NewRecord("alice", new byte[] { 1, 2 }, new byte[] { 3 }))
            {
                record.AddIrisTemplate(new IrisTemplate { Id = 7, Buffer = new byte[] { 9 } });
                record.AddFaceTemplate(new FaceTemplate { Id = 8, Buffer = new byte[] { 10, 11 } });
                record.PayLoad = new byte[] { 42 };

                Assert.Equal("alice", record.Id);
                // Finger, iris and face templates are counted and indexed separately: two finger,
                // one iris and one face here.
                Assert.Equal(new[] { 2, 1, 1 }, new[] { record.NumberOfTemplates, record.NumberOfIrisTemplates, record.NumberOfFaceTemplates });
                Assert.Equal(new byte[] { 3 }, record.GetTemplate(1).Buffer);
                Assert.Equal(2, record.GetTemplate(1).Id);
                Assert.Equal(7, record.GetIrisTemplate(0).Id);
                Assert.Equal(new byte[] { 10, 11 }, record.GetFaceTemplate(0).Buffer);

                // Removing finger index 0 shifts the later template down, so the former index 1 is
                // now index 0. The iris count, the payload and the Id are untouched.
                record.RemoveTemplate(0);
                record.RemoveFaceTemplate(0);

                Assert.Equal(new[] { 1, 1, 0 }, new[] { record.NumberOfTemplates, record.NumberOfIrisTemplates, record.NumberOfFaceTemplates });
                Assert.Equal(new byte[] { 3 }, record.GetTemplate(0).Buffer);
                Assert.Equal(new byte[] { 42 }, record.PayLoad);
                Assert.Equal("alice", record.Id);
            }
        }

        [Fact]
        public void MatcherCountsListsFindsDeletesAndClearsItsRecords()
        {
            using (var matcher = new Matcher())
            using (var a = NewRecord("a", new byte[] { 1 }))
            using (var b = NewRecord("b", new byte[] { 2 }))
            {
                b.PayLoad = new byte[] { 5 };
                b.AddIrisTemplate(new IrisTemplate { Id = 3, Buffer = new byte[] { 6 } });
                b.AddFaceTemplate(new FaceTemplate { Id = 4, Buffer = new byte[] { 7, 8 } });
                matcher.Insert(a);
                matcher.Insert(b);

                Assert.Equal(2, matcher.NumberOfRecords());
                // The ids are sorted because the test does not rely on the order they are returned
                // in.
                Assert.Equal(new[] { "a", "b" }, matcher.GetRecordIds().OrderBy(x => x));
                // Find returns a record, disposed here, that carries the payload and the iris and
                // face templates, not only the finger ones.
                using (var found = matcher.Find("b"))
                {
                    Assert.Equal("b", found.Id);
                    Assert.Equal(new byte[] { 5 }, found.PayLoad);
                    Assert.Equal(new object[] { (byte)3, new byte[] { 6 } }, new object[] { found.GetIrisTemplate(0).Id, found.GetIrisTemplate(0).Buffer });
                    Assert.Equal(new object[] { (byte)4, new byte[] { 7, 8 } }, new object[] { found.GetFaceTemplate(0).Id, found.GetFaceTemplate(0).Buffer });
                }

                // After Delete only "b" remains, and Clear then empties the matcher.
                matcher.Delete("a");
                Assert.Equal(new[] { "b" }, matcher.GetRecordIds());
                matcher.Clear();
                Assert.Equal(0, matcher.NumberOfRecords());
            }
        }

        [Fact]
        public void UnknownIdsAndDuplicatesAndNonTemplatesAreRefused()
        {
            using (var matcher = new Matcher())
            using (var a = NewRecord("a", new byte[] { 1 }))
            {
                matcher.Insert(a);
                // Inserting the same id twice throws, and so does deleting an unknown id, while
                // Find of an unknown id returns null. Three arbitrary bytes are not a template, so
                // identifying them throws.
                Assert.Throws<MorphoKitException>(() => matcher.Insert(a));
                Assert.Throws<MorphoKitException>(() => matcher.Delete("nobody"));
                Assert.Null(matcher.Find("nobody"));
                Assert.Throws<MorphoKitException>(() => matcher.IdentifyTemplate2(new byte[] { 1, 2, 3 }));
            }
        }
    }

    /// <summary>
    /// Identification of finger templates enrolled on the stand-in scanner from random slaps.
    /// </summary>
    [Collection("BELVETIA_DEVICE_DIR")]
    public class MatcherIdentifyTests : IDisposable
    {
        static readonly FingerPosition[] Four = { FingerPosition.LEFT_INDEX, FingerPosition.LEFT_MIDDLE, FingerPosition.LEFT_RING, FingerPosition.LEFT_LITTLE };
        readonly string _dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        readonly Matcher _matcher = new Matcher();
        /// <summary>
        /// _slaps[i] holds the templates of the i-th enrolment: 0 backs record A, 1 backs record B,
        /// and 2 is the unrelated probe.
        /// </summary>
        readonly ITemplateData[][] _slaps = new ITemplateData[3][];

        public MatcherIdentifyTests()
        {
            Directory.CreateDirectory(_dir);
            // Seeds 1 to 3 give three different but repeatable random slaps, each with a one-line
            // P5 header.
            for (int seed = 1; seed <= 3; seed++)
            {
                var pixels = new byte[256 * 64];
                new Random(seed).NextBytes(pixels);
                File.WriteAllBytes(Path.Combine(_dir, seed + ".pgm"), Encoding.ASCII.GetBytes("P5 256 64 255\n").Concat(pixels).ToArray());
            }
            Environment.SetEnvironmentVariable("BELVETIA_DEVICE_DIR", _dir);
            // Three enrolments in a row fill _slaps. The tests only hold if these differ, since
            // the third must match neither A nor B.
            using (var device = new SlapAcquisitionDevice("scanner", DeviceCommercialName.SLAP_SCANNER))
                for (int i = 0; i < 3; i++)
                    _slaps[i] = device.Enroll(EnrollQualityMode.STANDARD_QUALITY, Four, new FingerStatus[4]);
            // Each record is disposed right after Insert, and the later identifications still find
            // A and B.
            foreach (var id in new[] { "A", "B" })
                using (var record = MatcherTests.NewRecord(id, _slaps[id == "A" ? 0 : 1].Select(t => t.Data).ToArray()))
                    _matcher.Insert(record);
        }

        public void Dispose()
        {
            // Clearing the variable and deleting the folder leave no scanner folder behind for the
            // next test in the collection.
            _matcher.Dispose();
            Environment.SetEnvironmentVariable("BELVETIA_DEVICE_DIR", null);
            Directory.Delete(_dir, true);
        }

        [Fact]
        public void EnrolledTemplateIdentifiesItsRecordAndAnUnrelatedOneMatchesNone()
        {
            // The third finger of enrolment 1 identifies record B, with a last score at or above
            // the threshold. A record built from enrolment 2 identifies nothing.
            var found = _matcher.IdentifyTemplate2(_slaps[1][2].Data);
            Assert.True(found.Result);
            Assert.Equal("B", found.Id);
            Assert.True(_matcher.GetLastMatchingScore() >= _matcher.MatchingThreshold);

            using (var unrelated = MatcherTests.NewRecord("C", _slaps[2].Select(t => t.Data).ToArray()))
                Assert.False(_matcher.IdentifyRecord2(unrelated).Result);
        }

        [Fact]
        public void ThresholdAboveTheLastScoreTurnsTheMatchIntoNoMatch()
        {
            Assert.True(_matcher.IdentifyTemplate2(_slaps[0][0].Data).Result);
            // Setting the threshold one above the score just reached makes the same probe fail,
            // which shows that a match needs score >= threshold.
            _matcher.MatchingThreshold = _matcher.GetLastMatchingScore() + 1;
            Assert.False(_matcher.IdentifyTemplate2(_slaps[0][0].Data).Result);
        }

        [Fact]
        public void ObsoleteCandidateFormsGiveTheSameIdWithItsScore()
        {
            using (var record = MatcherTests.NewRecord("probe", _slaps[0].Select(t => t.Data).ToArray()))
            {
                // IdentifyRecord and IdentifyTemplate return an Id and a Score equal to
                // GetLastMatchingScore, and IdentifyTemplate2 gives the same Id.
                var byRecord = _matcher.IdentifyRecord(record);
                Assert.Equal(new object[] { "A", _matcher.GetLastMatchingScore() }, new object[] { byRecord.Id, byRecord.Score });
                var byTemplate = _matcher.IdentifyTemplate(_slaps[0][1].Data);
                Assert.Equal(new object[] { "A", _matcher.GetLastMatchingScore() }, new object[] { byTemplate.Id, byTemplate.Score });
                Assert.Equal(_matcher.IdentifyTemplate2(_slaps[0][1].Data).Id, byTemplate.Id);
            }
        }
    }
}
