/*
 * Tests the slap scanner API, which reads its images from the folder named by BELVETIA_DEVICE_DIR.
 * Each test gets a fresh temporary folder that the constructor sets as the variable and Dispose
 * clears and deletes. Slap writes 256x64 PGM images into it. The tests cover enumeration with plug
 * events, connection and settings, acquisition and its events, the enrolment overloads, live
 * authentication and identification, upkeep, obsolete members, time-outs, cancellation, forced
 * enrolment and refused input. Errors are checked as AcquisitionStatus values read from the thrown
 * exception's ErrorCode.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using Obbemex.BelveTia;
using Xunit;
using AcquisitionStatus = BelveTia.AcquisitionStatus;

namespace Obbemex.BelveTia.Tests
{
    /// <summary>
    /// The variable is process-wide, so every class that sets it joins this collection, which has
    /// parallelization disabled. Otherwise one test could clear or replace another test's folder in
    /// the middle of a capture.
    /// </summary>
    [CollectionDefinition("BELVETIA_DEVICE_DIR", DisableParallelization = true)]
    public class ScannerFolderCollection { }

    /// <summary>
    /// The stand-in scanner sees the PGM slaps these tests write into the folder BELVETIA_DEVICE_DIR names.
    /// </summary>
    [Collection("BELVETIA_DEVICE_DIR")]
    public class SlapAcquisitionTests : IDisposable
    {
        const string Variable = "BELVETIA_DEVICE_DIR";
        /// <summary>
        /// A 256x64 slap is cut into four fingers of 64 columns each.
        /// </summary>
        const int W = 256, H = 64;
        static readonly FingerPosition[] Four = { FingerPosition.RIGHT_INDEX, FingerPosition.RIGHT_MIDDLE, FingerPosition.RIGHT_RING, FingerPosition.RIGHT_LITTLE };
        /// <summary>
        /// A random folder name keeps each test's slaps apart.
        /// </summary>
        readonly string _dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());

        public SlapAcquisitionTests()
        {
            Directory.CreateDirectory(_dir);
            Environment.SetEnvironmentVariable(Variable, _dir);
        }

        public void Dispose()
        {
            Environment.SetEnvironmentVariable(Variable, null);
            Directory.Delete(_dir, true);
        }

        /// <summary>Writes a slap of random pixels (seed > 0) or a flat one (seed 0) and returns its pixels.</summary>
        byte[] Slap(string name, int seed)
        {
            var pixels = new byte[W * H];
            if (seed > 0)
                new Random(seed).NextBytes(pixels);
            else
                pixels = Enumerable.Repeat((byte)128, W * H).ToArray();
            // The header includes a "# slap" comment line, which the scanner's reader has to skip.
            // The returned pixels are what acquired images are compared against.
            File.WriteAllBytes(Path.Combine(_dir, name), Encoding.ASCII.GetBytes($"P5\n# slap\n{W} {H}\n255\n").Concat(pixels).ToArray());
            return pixels;
        }

        static SlapAcquisitionDevice Open() => new SlapAcquisitionDevice("scanner", DeviceCommercialName.SLAP_SCANNER);

        /// <summary>
        /// Runs an action that must throw and returns its error code, for comparison with
        /// AcquisitionStatus values.
        /// </summary>
        static int Error(Action action) => Assert.Throws<MorphoKitException>(action).ErrorCode;

        /// <summary>
        /// Uses each template's finger position as its Id.
        /// </summary>
        static Record RecordOf(string id, ITemplateData[] templates)
        {
            var record = new Record { Id = id };
            foreach (var t in templates)
                record.AddTemplate(new FingerTemplate { Id = (byte)t.Position, Buffer = t.Data });
            return record;
        }

        [Fact]
        public void ListsOneScannerWhileTheFolderIsSetAndReportsItComingAndGoing()
        {
            using (var manager = new SlapAcquisitionManager())
            {
                var events = new List<string>();
                // Each event is stored as its type followed by the device name, so the list shows
                // the order of unplug and plug.
                manager.DeviceEvent += (name, type) => events.Add(type + " " + name);

                var devices = manager.EnumerateDevices();
                // While the variable is set there is exactly one device, named after the folder
                // and with a non-empty serial. Clearing the variable unplugs it and setting it
                // again plugs it back, each change raising one event.
                Assert.Equal(_dir, Assert.Single(devices).DeviceName);
                Assert.NotEmpty(devices[0].SerialNumber);
                Environment.SetEnvironmentVariable(Variable, null);
                Assert.Empty(manager.EnumerateDevices());
                Environment.SetEnvironmentVariable(Variable, _dir);
                Assert.Single(manager.EnumerateDevices());

                Assert.Equal(new[] { "UNPLUGGED " + _dir, "PLUGGED " + _dir }, events);
            }
        }

        [Fact]
        public void ConnectsToTheLoopbackAndKeepsItsSettings()
        {
            using (var device = Open())
            {
                // Both Connect overloads to loopback port 2704 report the same serial. The name
                // and commercial name are those given to the constructor.
                var info = device.Connect("127.0.0.1", 2704);
                Assert.Equal("scanner", info.DeviceName);
                Assert.Equal(DeviceCommercialName.SLAP_SCANNER, info.DeviceCommName);
                Assert.Equal(info.SerialNumber, device.Connect("127.0.0.1", 2704, "client.pfx", "secret", "ca.pem").SerialNumber);

                // Each setting, including the fake-finger mode, reads back what was written.
                device.TimeOut = 7;
                device.TemplateFormat = TemplateFormat.ISO_19794_2;
                device.CaptureMode = CaptureMode.FAST;
                device.CaptureType = FingerType.ROLLED;
                device.EnrolmentMode = EnrolmentMode.IMAGE;
                device.setFakeFingerMode(FFDMode.HIGH);

                Assert.Equal(7, device.TimeOut);
                Assert.Equal(TemplateFormat.ISO_19794_2, device.TemplateFormat);
                Assert.Equal(CaptureMode.FAST, device.CaptureMode);
                Assert.Equal(FingerType.ROLLED, device.CaptureType);
                Assert.Equal(EnrolmentMode.IMAGE, device.EnrolmentMode);
                Assert.Equal(FFDMode.HIGH, device.getFakeFingerMode());
            }
        }

        [Fact]
        public void AcquiresFourFingersCutFromTheSlapAndRaisesTheCaptureEvents()
        {
            var slap = Slap("a.pgm", 1);
            using (var device = Open())
            {
                var acquisitions = new List<ISlapAcquisitionEventData>();
                var accessControl = new List<ISlapAccessControlAcquisitionEventData>();
                byte[] live = null;
                FingerCountMessage? message = null;
                IFingerImage[] shown = null;
                device.AcquisitionEvent += e => acquisitions.Add(e);
                device.AccessControlAcquisitionEvent += e => accessControl.Add(e);
                device.LiveImageEvent += (buffer, w, h, res) => live = buffer;
                device.LiveImageEventAdvanced += (buffer, w, h, res, result) => message = result.FingerCountMessage;
                device.ImageEvent += (images, n) => shown = images;

                // n is both input and output: four fingers are asked for, and four come back in
                // the order of Four.
                int n = 4;
                var fingers = device.Acquire(ref n, Four);

                Assert.Equal(4, n);
                Assert.Equal(Four, fingers.Select(f => f.FingerId).ToArray());
                for (int i = 0; i < 4; i++)
                {
                    Assert.Equal(64, fingers[i].Dimensions.Width);
                    // Finger i is the 64-column band starting at column i*64 over all 64 rows. Row
                    // y contributes the 64 bytes from slap[y*256 + i*64].
                    Assert.Equal(Enumerable.Range(0, H).SelectMany(y => slap.Skip(y * W + i * 64).Take(64)), fingers[i].Data);
                }
                // One capture raises acquisition events running from CaptureStarted to
                // ImageCaptured with a count of 1. It shows the whole slap as the live image,
                // reports the finger count as OK, and hands ImageEvent the same finger images it
                // returns.
                Assert.True(acquisitions.First().CaptureStarted);
                Assert.True(acquisitions.Last().ImageCaptured);
                Assert.Equal(1, acquisitions.Last().NumberofAcquisitions);
                Assert.True(accessControl.Last().ImageCaptured.IsSet);
                Assert.Equal(slap, live);
                Assert.Equal(FingerCountMessage.FINGER_COUNT_OK, message);
                Assert.Equal(fingers.Select(f => f.Data), shown.Select(f => f.Data));
            }
        }

        [Fact]
        public void EveryEnrollOverloadGivesThePositionsAskedWithTheirStatuses()
        {
            Slap("a.pgm", 1);
            // Statuses are given per position and come back on each image.
            var statuses = new[] { FingerStatus.NORMAL, FingerStatus.FINGER_WITH_HISTORY, FingerStatus.PRESENT_HAND, FingerStatus.NORMAL };
            using (var device = Open())
            {
                var enrolments = new List<int>();
                int[] captures = null;
                device.EnrolmentEvent += e => enrolments.Add(e);
                device.AdvancedImageEvent += (images, counts, n) => captures = counts;
                device.TemplateFormat = TemplateFormat.ANSI_378;

                // The four overloads return images paired with templates, templates alone in the
                // chosen ANSI 378 format, images with a capture count passed by ref, and images
                // whose statuses are all NORMAL.
                var data = device.Enroll(EnrollQualityMode.STANDARD_QUALITY, statuses, Four);
                var templates = device.Enroll(EnrollQualityMode.STANDARD_QUALITY, Four, statuses);
                int captured = 0;
                var images = device.Enroll(EnrollQualityMode.STANDARD_QUALITY, Four, 4, ref captured, statuses);
                var normal = device.Enroll(EnrollQualityMode.STANDARD_QUALITY, Four, 4);

                Assert.Equal(Four, data.Select(d => d.ImageData.FingerId).ToArray());
                Assert.Equal(statuses, data.Select(d => d.ImageData.Finger_Status).ToArray());
                Assert.Equal(Four, data.Select(d => d.TemplatData.Position).ToArray());
                Assert.Equal(data.Select(d => d.TemplatData.Data), templates.Select(t => t.Data));
                Assert.All(templates, t => Assert.Equal(TemplateFormat.ANSI_378, t.Format));
                Assert.Equal(4, captured);
                Assert.Equal(statuses, images.Select(i => i.Finger_Status).ToArray());
                Assert.All(normal, i => Assert.Equal(FingerStatus.NORMAL, i.Finger_Status));
                // EnrolmentEvent fires four times, each time with 4, and the last counts array
                // AdvancedImageEvent delivered holds a single 4.
                Assert.Equal(new[] { 4, 4, 4, 4 }, enrolments);
                Assert.Equal(new[] { 4 }, captures);
            }
        }

        [Fact]
        public void AuthenticatesAndIdentifiesTheLiveSlapAgainstEnrolledOnes()
        {
            // As the inline comments trace, successive captures use a.pgm and b.pgm in turn,
            // starting with the enrolments of A and then B.
            Slap("a.pgm", 1);
            Slap("b.pgm", 2);
            using (var device = Open())
            using (var a = RecordOf("A", device.Enroll(EnrollQualityMode.STANDARD_QUALITY, Four, new FingerStatus[4])))
            using (var b = RecordOf("B", device.Enroll(EnrollQualityMode.STANDARD_QUALITY, Four, new FingerStatus[4])))
            using (var matcher = new Matcher())
            {
                matcher.Insert(a);
                matcher.Insert(b);
                bool best = false;
                device.ImageEvent += (images, n) => best = images.Count(i => i.Best_Matching) == 1;

                // Matching the same slap scores 10000 and marks exactly one image as best
                // matching. A different slap scores under 5000 and fails.
                Assert.True(device.AuthenticateLive(5000, a, Four, 4));   // a.pgm again
                Assert.Equal(10000, device.GetLastMatchingScore());
                Assert.True(best);
                Assert.False(device.AuthenticateLive(5000, a, Four, 4));  // b.pgm
                Assert.True(device.GetLastMatchingScore() < 5000);

                // IdentifyLive finds A when A's score reaches the threshold. At a threshold of
                // 10001 even the best record, B, falls short, so the result is false with an empty
                // Id.
                var found = device.IdentifyLive(5000, matcher, Four, 4);  // a.pgm
                Assert.Equal("A", found.Id);
                Assert.True(found.Result);
                Assert.Equal(10000, device.GetLastMatchingScore());
                var none = device.IdentifyLive(10001, matcher, Four, 4);  // b.pgm: best is B, under the threshold
                Assert.False(none.Result);
                Assert.Equal("", none.Id);
            }
        }

        [Fact]
        public void UpkeepAnswersFromTheScannerState()
        {
            var slap = Slap("a.pgm", 1);
            using (var device = Open())
            {
                // With no capture running, cancelling fails, and with no capture yet there is no
                // raw image.
                Assert.Equal((int)AcquisitionStatus.SyCancelRequestFailed, device.CancelAcquisition());   // nothing to cancel
                Error(() => device.GetLastAcquiredRawImage());
                int n = 2;
                // The device stays clean through the first four acquisitions and is dirty after
                // the fourth. Calibration makes it clean again.
                for (int i = 0; i < 4; i++)
                {
                    Assert.False(device.IsDeviceDirty());
                    device.Acquire(ref n);
                }
                Assert.True(device.IsDeviceDirty());
                Assert.Equal((int)AcquisitionStatus.SySuccess, device.CalibrateDevice(false));
                Assert.False(device.IsDeviceDirty());

                // The raw image is the full 256-wide slap, and ResetDevice drops it again.
                var raw = device.GetLastAcquiredRawImage();
                Assert.Equal(slap, raw.Data);
                Assert.Equal(W, raw.Dimensions.Width);
                Assert.Equal((int)AcquisitionStatus.SySuccess, device.ResetDevice());
                Error(() => device.GetLastAcquiredRawImage());

                // Palm capture is reported as supported until the capture type becomes ROLLED.
                Assert.True(device.IsPalmCaptureSupported());
                device.CaptureType = FingerType.ROLLED;
                Assert.False(device.IsPalmCaptureSupported());

                // The backlight must alternate: switching it on twice, or off twice, throws.
                device.SwitchOnBacklight();
                Error(() => device.SwitchOnBacklight());
                device.SwitchOffBacklight();
                Error(() => device.SwitchOffBacklight());
            }
        }

        [Fact]
        public void ObsoleteMembersAreIgnoredOrAnswerTheUnknownStatus()
        {
            Slap("a.pgm", 1);
            using (var device = Open())
            using (var record = new Record())
            using (var matcher = new Matcher())
            {
                // The byte-array overload leaves the mode at LOW.
                device.setFakeFingerMode(FFDMode.LOW);
                device.setFakeFingerMode(new byte[] { 3 });
                Assert.Equal(FFDMode.LOW, device.getFakeFingerMode());
                // These members either return Unknown or throw with Unknown as the error code.
                Assert.Equal((int)AcquisitionStatus.Unknown, device.UpdateEnrollmentParameters(Four, new FingerStatus[4], 4));
                Assert.Equal((int)AcquisitionStatus.Unknown, device.AcceptEnrolment());
                Assert.Equal((int)AcquisitionStatus.Unknown, Error(() => device.AuthenticateLive(5000, record)));
                Assert.Equal((int)AcquisitionStatus.Unknown, Error(() => device.IdentifyLive(5000, matcher)));
                Assert.Equal((int)AcquisitionStatus.Unknown, Error(() => device.IdentifyLiveAndBarcode(5000, matcher)));
                Assert.Equal((int)AcquisitionStatus.Unknown, Error(() => device.AcquireDocument()));
            }
        }

        [Fact]
        public void WithoutAnImageTheCaptureTimesOut()
        {
            using (var device = Open())
            {
                int n = 4;
                // An empty folder makes a capture time out, and so does having no folder variable
                // at all.
                Assert.Equal((int)AcquisitionStatus.SyTimeOut, Error(() => device.Acquire(ref n, Four)));   // empty folder
                Environment.SetEnvironmentVariable(Variable, null);
                Assert.Equal((int)AcquisitionStatus.SyTimeOut, Error(() => device.Enroll(EnrollQualityMode.STANDARD_QUALITY, Four, 4)));
            }
        }

        [Fact]
        public void CancelStopsTheRunningCaptureOnly()
        {
            Slap("a.pgm", 1);
            using (var device = Open())
            {
                int cancel = 1;
                // Calling cancel from inside the live image handler succeeds, and the running
                // Acquire then throws SyCancelled.
                device.LiveImageEvent += (buffer, w, h, res) => cancel = device.CancelAcquisition();
                int n = 4;
                Assert.Equal((int)AcquisitionStatus.SyCancelled, Error(() => device.Acquire(ref n, Four)));
                Assert.Equal((int)AcquisitionStatus.SySuccess, cancel);
                Error(() => device.GetLastAcquiredRawImage());   // the cancelled slap was not kept
            }
        }

        [Fact]
        public void EnrolmentForQualityRefusesALowFingerUnlessForced()
        {
            Slap("flat.pgm", 0);
            using (var device = Open())
            {
                // A uniform slap fails ENROLLMENT_QUALITY outright, while STANDARD_QUALITY accepts
                // it but flags every image as low quality.
                Assert.Equal((int)AcquisitionStatus.SyUnavailableAction, device.ForceEnroll());   // no enrolment running
                Error(() => device.Enroll(EnrollQualityMode.ENROLLMENT_QUALITY, Four, 4));
                Assert.All(device.Enroll(EnrollQualityMode.STANDARD_QUALITY, Four, 4), i => Assert.True(i.Finger_Low_Quality));

                bool forced = false;
                FingerCountMessage? message = null;
                device.LiveImageEventAdvanced += (buffer, w, h, res, result) => message = result.FingerCountMessage;
                // Calling ForceEnroll from the live image handler lets the quality enrolment
                // finish with four images. An acquisition event then reports both ForceFinger and
                // EnrolmentAccepted.
                device.LiveImageEvent += (buffer, w, h, res) => device.ForceEnroll();
                device.AcquisitionEvent += e => forced |= e.ForceFinger && e.EnrolmentAccepted;
                Assert.Equal(4, device.Enroll(EnrollQualityMode.ENROLLMENT_QUALITY, Four, 4).Length);
                Assert.True(forced);
                Assert.Equal(FingerCountMessage.TOO_FEW_FINGERS, message);   // no finger on the flat slap
            }
        }

        [Fact]
        public void WrongInputIsRefused()
        {
            Slap("a.pgm", 1);
            using (var device = Open())
            {
                // Counts of 0 and 11, finger position 11 and an empty host are all refused with
                // AcqFailed.
                int none = 0, eleven = 11;
                Assert.Equal((int)AcquisitionStatus.AcqFailed, Error(() => device.Acquire(ref none)));
                Assert.Equal((int)AcquisitionStatus.AcqFailed, Error(() => device.Acquire(ref eleven)));
                Assert.Equal((int)AcquisitionStatus.AcqFailed, Error(() => device.Enroll(EnrollQualityMode.STANDARD_QUALITY, new[] { (FingerPosition)11 }, 1)));
                Assert.Equal((int)AcquisitionStatus.AcqFailed, Error(() => device.Connect("", 2704)));
                int nested = 0;
                // An Enroll started from inside ImageEvent fails with AcqFailed, while the outer
                // Enroll completes.
                device.ImageEvent += (images, n) => nested = Error(() => device.Enroll(EnrollQualityMode.STANDARD_QUALITY, Four, 4));
                device.Enroll(EnrollQualityMode.STANDARD_QUALITY, Four, 4);
                Assert.Equal((int)AcquisitionStatus.AcqFailed, nested);   // one enrolment at a time
            }
        }
    }
}
