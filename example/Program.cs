/*
 * Builds one dive log with two edited detail fields, sends it through a Newtonsoft.Json round trip
 * and prints what comes back. It then serializes two depth samples and reports whether
 * sensor0_data was written as a JSON string. Last, it maps a five-byte model number to text
 * through asciiDict and picks a model id from that text.
 */
using System;
using System.Linq;
using Assets.Scripts.UI.Helpers;
using DiveLogModels;
using Newtonsoft.Json;

namespace Example
{
    public static class Program
    {
        public static void Main()
        {
            var details = new DiveLogDetails("1001");
            details.Site.Value = "Blue Hole";
            // UpdateTimestamp runs after each Value assignment; the tests show that with
            // REMOTE_TIME_OFFSET_MS unset, ReliableTime comes out as RELIABLE_FALSE.
            details.Site.UpdateTimestamp();
            details.Buddy.Value = "Sam";
            details.Buddy.UpdateTimestamp();

            var log = new DiveLog
            {
                DiveLogHeader = new DiveLogHeader { DiveNumber = 12, OcGas0O2Percent = 32 },
                DiveLogFooter = new DiveLogFooter { MaxDiveDepth = 30.5f, DiveTimeInSeconds = 2700 },
                FinalLog = new FinalLog { Product = FinalLog.TERN_PRODUCT, ModelNumberAscii = "15302" },
                DiveLogDetails = details,
                FileName = "dive.db",
                DiveID = "1001"
            };

            string json = JsonConvert.SerializeObject(log);
            Console.WriteLine("Dive log JSON: " + json.Length + " characters");
            DiveLog back = JsonConvert.DeserializeObject<DiveLog>(json);
            Console.WriteLine("Read back: dive " + back.DiveLogHeader.DiveNumber + " at " + back.DiveLogDetails.Site.Value
                + " with " + back.DiveLogDetails.Buddy.Value + ", edited " + back.DiveLogDetails.Site.Timestamp
                + " (reliable time: " + back.DiveLogDetails.Site.ReliableTime + ")");

            var samples = new[]
            {
                new DiveLogSample { Depth = 10.2f, sensor0_data = 5 },
                new DiveLogSample { Depth = 12.8f, sensor0_data = 6 }
            };
            string samplesJson = JsonConvert.SerializeObject(samples);
            // The Contains check is true only if the value 5 was written as the quoted text "5"
            // rather than as a JSON number.
            Console.WriteLine("Samples JSON: " + samplesJson.Length + " characters, sensor0_data stored as text: "
                + samplesJson.Contains("\"sensor0_data\":\"5\""));

            byte[] modelNumber = { 0x31, 0x35, 0x33, 0x30, 0x32 };
            var ascii = new DiveComputerModelNumberAscii().asciiDict;
            // Each byte is looked up in asciiDict, so a byte that is not a key throws
            // KeyNotFoundException and ends the run.
            string text = new string(modelNumber.Select(b => ascii[b]).ToArray());
            // TernTx is checked before Tern; text that matches neither gives Unknown.
            string model = text == DiveComputerModelNumberAscii.TernTx ? DiveComputersConstId.TernTx
                : text == DiveComputerModelNumberAscii.Tern ? DiveComputersConstId.Tern
                : DiveComputersConstId.Unknown;
            Console.WriteLine("Model number " + text + " is " + model);
        }
    }
}
