/*
 * Serializes a fully populated DiveLog and reads it back, then compares the header, footer,
 * product, file fields and detail nodes.
 */
using Newtonsoft.Json;
using Xunit;

namespace DiveLogModels.Tests
{
    public class DiveLogJsonTests
    {
        [Fact]
        public void DiveLogRoundTripsThroughJsonWithoutEmptyStrings()
        {
            var details = new DiveLogDetails("42");
            details.Site.Value = "Blue Hole";
            details.Site.UpdateTimestamp();
            var log = new DiveLog
            {
                DiveLogHeader = new DiveLogHeader { DiveNumber = 12, OcGas0O2Percent = 32 },
                DiveLogFooter = new DiveLogFooter { MaxDiveDepth = 30.5f, DiveTimeInSeconds = 2700 },
                FinalLog = new FinalLog { Product = FinalLog.TERN_PRODUCT, ModelNumberAscii = "15302" },
                DiveLogDetails = details,
                FileName = "dive.db",
                DbVersion = 9,
                DiveID = "42"
            };

            string json = JsonConvert.SerializeObject(log);
            // A fresh details object has many empty nodes, so no "" token in the output shows that
            // empty strings are written another way.
            Assert.DoesNotContain("\"\"", json);
            // DiveLogSamples is never set, so the null list must be left out of the output
            // entirely.
            Assert.DoesNotContain("DiveLogSamples", json);

            DiveLog back = JsonConvert.DeserializeObject<DiveLog>(json);
            Assert.Equal(12, back.DiveLogHeader.DiveNumber);
            Assert.Equal(32, back.DiveLogHeader.OcGas0O2Percent);
            Assert.Equal(30.5f, back.DiveLogFooter.MaxDiveDepth);
            Assert.Equal(2700, back.DiveLogFooter.DiveTimeInSeconds);
            Assert.Equal(FinalLog.TERN_PRODUCT, back.FinalLog.Product);
            Assert.Equal("15302", back.FinalLog.ModelNumberAscii);
            Assert.Equal("dive.db", back.FileName);
            Assert.Equal(9u, back.DbVersion);
            Assert.Equal("42", back.DiveID);
            // The details DiveID must survive as well; the constructor argument "42" is the only
            // place it was given.
            Assert.Equal("42", back.DiveLogDetails.DiveID);
            Assert.Equal("Blue Hole", back.DiveLogDetails.Site.Value);
            // The timestamp and reliability flag must match exactly, so UpdateTimestamp must
            // produce a value the JSON round trip keeps.
            Assert.Equal(details.Site.Timestamp, back.DiveLogDetails.Site.Timestamp);
            Assert.Equal(details.Site.ReliableTime, back.DiveLogDetails.Site.ReliableTime);
            // An untouched node must read back as "" for both Value and ReliableTime, the same as
            // a freshly built node.
            Assert.Equal("", back.DiveLogDetails.Notes.Value);
            Assert.Equal("", back.DiveLogDetails.Notes.ReliableTime);
            // InterpretedLogData must be a new instance after reading, holding the default format
            // "sw-divelog".
            Assert.NotSame(log.InterpretedLogData, back.InterpretedLogData);
            Assert.Equal("sw-divelog", back.InterpretedLogData.DiveLogDataFormat);
        }
    }
}
