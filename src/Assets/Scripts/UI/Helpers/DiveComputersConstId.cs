/*
 * Holds plain data shapes for identifying dive computers: an ID record struct, a byte-to-character
 * table, and a product byte array whose getter returns exactly 32 bytes whenever anything is
 * stored, or null otherwise. The three partial types share no state.
 */
using System;
using System.Collections.Generic;

namespace Assets.Scripts.UI.Helpers
{
    public partial struct DiveComputersConstId
    {
        public int id;
        public string computerModel;
        public string decoNumberString;
        public bool refDO;
        public bool DBOnly;
    }

    public partial class DiveComputerModelNumberAscii
    {
        /// <summary>
        /// Holds eleven entries: the ten digit bytes and the period. Indexing with any other byte
        /// throws KeyNotFoundException, so arbitrary input needs TryGetValue.
        /// </summary>
        public Dictionary<byte, char> asciiDict = new Dictionary<byte, char>()
        {
            { 0x30, '0' },
            { 0x31, '1' },
            { 0x32, '2' },
            { 0x33, '3' },
            { 0x34, '4' },
            { 0x35, '5' },
            { 0x36, '6' },
            { 0x37, '7' },
            { 0x38, '8' },
            { 0x39, '9' },
            { 0x2E, '.' }
        };
    }

    public partial class DiveComputerProductArray
    {
        int mLen = 32;
        private byte[] productArray;

        public byte[] ProductArray
        {
            // Example: a stored 20-byte array comes back as a new 32-byte array ending in 12
            // zeros. A 40-byte array comes back as a new array of its first 32 bytes. An exact
            // 32-byte array is the stored instance itself, so writes to it change the stored data.
            get 
            {
                if (productArray == null)
                    return null;
                if (productArray.Length < mLen)
                {
                    int patchLen = mLen - productArray.Length;
                    List<byte> returnList = new List<byte>(productArray);
                    for (int i = 0; i < patchLen; i++)
                    {
                        returnList.Add(0);
                    }
                    return returnList.ToArray();
                }
                if (productArray.Length > mLen)
                {
                    byte[] newArray = new byte[mLen];
                    Array.Copy(productArray, newArray, newArray.Length);
                    return newArray;
                }

                return productArray;
            }
            set
            {
                productArray = value;
            }
        }
    }
}
