/*
 * Returns 1 when BELVETIA_DEVICE_DIR is unset, missing or holds no files. Otherwise it runs the
 * whole flow inside nested using blocks, so the matcher, record, device and manager are disposed
 * in that reverse order, and then returns 0.
 */
using System;
using System.IO;
using Obbemex.BelveTia;

// Enrols the four fingers of a left slap on the first scanner, puts them in a record inside a
// matcher, then identifies a second capture against it.
internal static class Program
{
    private static int Main()
    {
        string folder = Environment.GetEnvironmentVariable("BELVETIA_DEVICE_DIR");
        // The folder must exist and hold at least one file. Otherwise the message is printed and
        // the program stops before any device is opened.
        if (string.IsNullOrEmpty(folder) || !Directory.Exists(folder) || Directory.GetFiles(folder).Length == 0)
        {
            Console.WriteLine("BELVETIA_DEVICE_DIR must name a folder of slap images (8-bit PGM), such as example/slaps.");
            return 1;
        }

        FingerPosition[] leftSlap = { FingerPosition.LEFT_INDEX, FingerPosition.LEFT_MIDDLE, FingerPosition.LEFT_RING, FingerPosition.LEFT_LITTLE };
        using (var manager = new SlapAcquisitionManager())
        using (var device = new SlapAcquisitionDevice(manager.EnumerateDevices()[0].DeviceName, DeviceCommercialName.SLAP_SCANNER))
        using (var record = new Record { Id = "left-slap" })
        using (var matcher = new Matcher())
        {
            device.Connect("127.0.0.1", 2704);
            // new FingerStatus[4] holds four zeros, which is NORMAL for each finger.
            foreach (ITemplateData template in device.Enroll(EnrollQualityMode.STANDARD_QUALITY, leftSlap, new FingerStatus[leftSlap.Length]))
            {
                // Casting the position to byte keeps its enum number, so LEFT_INDEX becomes
                // template id 7.
                record.AddTemplate(new FingerTemplate { Id = (byte)template.Position, Buffer = template.Data });
            }
            matcher.Insert(record);

            // The live identify is given the matcher's own threshold and the full slap count of 4.
            ICandidate2 candidate = device.IdentifyLive(matcher.MatchingThreshold, matcher, leftSlap, leftSlap.Length);
            Console.WriteLine($"Identified record '{candidate.Id}': result {candidate.Result}, score {device.GetLastMatchingScore()}");
        }
        return 0;
    }
}
