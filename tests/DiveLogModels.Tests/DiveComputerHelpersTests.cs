/*
 * Checks how DiveComputerProductArray sizes the bytes it is given, what DCArray ends with, and how
 * asciiDict turns model-number bytes into text.
 */
using System.Collections.Generic;
using System.Linq;
using Assets.Scripts.UI.Helpers;
using Xunit;

namespace DiveLogModels.Tests
{
    public class DiveComputerHelpersTests
    {
        [Fact]
        public void ProductArrayIsAlways32BytesAndNullStaysNull()
        {
            var product = new DiveComputerProductArray();
            Assert.Null(product.ProductArray);

            product.ProductArray = Enumerable.Repeat((byte)7, 20).ToArray();
            // Twenty bytes of 7 must come back padded with twelve zero bytes, giving 32.
            Assert.Equal(Enumerable.Repeat((byte)7, 20).Concat(new byte[12]), product.ProductArray);

            byte[] longArray = Enumerable.Range(1, 40).Select(i => (byte)i).ToArray();
            product.ProductArray = longArray;
            // Forty bytes must come back cut to the first 32.
            Assert.Equal(longArray.Take(32), product.ProductArray);
        }

        [Fact]
        public void DCArrayEndsWithTheFallbackDevice()
        {
            Assert.Equal(DiveComputersConstId.ShearwaterDevice, DiveComputerProductArray.DCArray.Last());
        }

        [Fact]
        public void ModelNumberBytesDecodeThroughAsciiDict()
        {
            var ascii = new DiveComputerModelNumberAscii().asciiDict;
            string text = new string(new byte[] { 0x31, 0x35, 0x33, 0x30, 0x32 }.Select(b => ascii[b]).ToArray());
            Assert.Equal(DiveComputerModelNumberAscii.TernTx, text);
            // A byte with no entry in asciiDict must throw rather than map to a default character.
            Assert.Throws<KeyNotFoundException>(() => ascii[0x41]);
        }
    }
}
