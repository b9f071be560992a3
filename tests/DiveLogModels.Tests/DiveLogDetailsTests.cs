/*
 * Checks three things on dive details: every XMLNode field starts empty, UpdateTimestamp sets the
 * time and reliability flag from REMOTE_TIME_OFFSET_MS, and ValueOrEmpty handles a null node.
 */
using System;
using System.Linq;
using Xunit;

namespace DiveLogModels.Tests
{
    public class DiveLogDetailsTests
    {
        [Fact]
        public void NewDetailsHaveEveryNodeEmpty()
        {
            var details = new DiveLogDetails("7");
            // Reflection collects every public field of type XMLNode, so a new node field is
            // covered without editing the test.
            var nodeFields = typeof(DiveLogDetails).GetFields().Where(f => f.FieldType == typeof(XMLNode)).ToList();
            Assert.NotEmpty(nodeFields);
            foreach (var field in nodeFields)
            {
                // The null-conditional makes a null field fail the check, since null is not "".
                Assert.Equal("", ((XMLNode)field.GetValue(details))?.Value);
            }
        }

        [Fact]
        public void UpdateTimestampDropsMillisecondsAndMarksReliabilityFromTheOffset()
        {
            // The process-wide variable is saved here and restored in finally, so the other tests
            // still see its earlier value.
            string saved = Environment.GetEnvironmentVariable("REMOTE_TIME_OFFSET_MS");
            try
            {
                var node = new XMLNode("x");
                // With the variable unset the offset is 0, which must give RELIABLE_FALSE.
                Environment.SetEnvironmentVariable("REMOTE_TIME_OFFSET_MS", null);
                node.UpdateTimestamp();
                Assert.Equal(0, node.Timestamp.Value.Ticks % TimeSpan.TicksPerSecond);
                Assert.Equal(XMLConstants.RELIABLE_FALSE, node.ReliableTime);

                // An offset of 3600000 ms is one hour, so the timestamp must land 59 to 61 minutes
                // after the local UTC time.
                Environment.SetEnvironmentVariable("REMOTE_TIME_OFFSET_MS", "3600000");
                node.UpdateTimestamp();
                Assert.Equal(XMLConstants.RELIABLE_TRUE, node.ReliableTime);
                Assert.InRange(node.Timestamp.Value, DateTime.UtcNow.AddMinutes(59), DateTime.UtcNow.AddMinutes(61));

                var given = new DateTime(2020, 5, 1, 10, 0, 0, 500, DateTimeKind.Utc);
                // With an explicit time the 500 ms part must be kept, unlike the no-argument form,
                // and the flag must stay RELIABLE_TRUE.
                node.UpdateTimestamp(given);
                Assert.Equal(given, node.Timestamp);
                Assert.Equal(XMLConstants.RELIABLE_TRUE, node.ReliableTime);
            }
            finally
            {
                Environment.SetEnvironmentVariable("REMOTE_TIME_OFFSET_MS", saved);
            }
        }

        [Fact]
        public void ValueOrEmptyOfNullNodeIsEmpty()
        {
            XMLNode node = null;
            // ValueOrEmpty is called on a null reference, so it must be an extension method that
            // checks for null.
            Assert.Equal("", node.ValueOrEmpty());
        }
    }
}
