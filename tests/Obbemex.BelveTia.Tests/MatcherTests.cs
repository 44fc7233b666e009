using System.Linq;
using Obbemex.BelveTia;
using Xunit;

namespace Obbemex.BelveTia.Tests
{
    public class MatcherTests
    {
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
                Assert.Equal(new[] { 2, 1, 1 }, new[] { record.NumberOfTemplates, record.NumberOfIrisTemplates, record.NumberOfFaceTemplates });
                Assert.Equal(new byte[] { 3 }, record.GetTemplate(1).Buffer);
                Assert.Equal(2, record.GetTemplate(1).Id);
                Assert.Equal(7, record.GetIrisTemplate(0).Id);
                Assert.Equal(new byte[] { 10, 11 }, record.GetFaceTemplate(0).Buffer);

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
                matcher.Insert(a);
                matcher.Insert(b);

                Assert.Equal(2, matcher.NumberOfRecords());
                Assert.Equal(new[] { "a", "b" }, matcher.GetRecordIds().OrderBy(x => x));
                using (var found = matcher.Find("b"))
                {
                    Assert.Equal("b", found.Id);
                    Assert.Equal(new byte[] { 5 }, found.PayLoad);
                }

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
                Assert.Throws<MorphoKitException>(() => matcher.Insert(a));
                Assert.Throws<MorphoKitException>(() => matcher.Delete("nobody"));
                Assert.Null(matcher.Find("nobody"));
                Assert.Throws<MorphoKitException>(() => matcher.IdentifyTemplate2(new byte[] { 1, 2, 3 }));
            }
        }
    }
}
