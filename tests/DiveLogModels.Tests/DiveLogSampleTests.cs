/*
 * Checks how DiveLogSample fields marked with a converter are written and read, and that Time
 * never goes below zero.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Xunit;

namespace DiveLogModels.Tests
{
    public class DiveLogSampleTests
    {
        [Fact]
        public void ConverterMarkedIntsAreWrittenAsStringsAndReadBack()
        {
            var sample = new DiveLogSample { sensor0_data = 5, sensor3_data = -2, gasTimeData = 40, sac_data = 17 };
            JObject json = JObject.Parse(JsonConvert.SerializeObject(sample));
            // These int fields must be written as JSON strings; -2, 40 and 17 come out as "-2",
            // "40" and "17".
            Assert.Equal(JTokenType.String, json["sensor0_data"].Type);
            Assert.Equal("-2", (string)json["sensor3_data"]);
            Assert.Equal("40", (string)json["gasTimeData"]);
            Assert.Equal("17", (string)json["sac_data"]);

            DiveLogSample back = JsonConvert.DeserializeObject<DiveLogSample>(json.ToString());
            Assert.Equal(5, back.sensor0_data);
            Assert.Equal(-2, back.sensor3_data);
            Assert.Equal(40, back.gasTimeData);
            Assert.Equal(17, back.sac_data);
        }

        [Fact]
        public void LegacyNumbersAreReadAndNonNumericStringsReadAsZero()
        {
            // An older document may hold a plain number, which must still read as 12, while "abc"
            // must read as 0 instead of throwing.
            DiveLogSample sample = JsonConvert.DeserializeObject<DiveLogSample>("{\"sensor1_data\":12,\"sensor2_data\":\"abc\"}");
            Assert.Equal(12, sample.sensor1_data);
            Assert.Equal(0, sample.sensor2_data);
        }

        [Fact]
        public void NegativeTimeReadsZero()
        {
#pragma warning disable 618
            // Setting -3 must read back as 0.
            var sample = new DiveLogSample { Time = -3 };
            Assert.Equal(0, sample.Time);
#pragma warning restore 618
        }
    }
}
