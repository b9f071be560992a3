/*
 * Holds identifying data for the computer that produced a log, such as serial number, EEPROM
 * address, checksum, software version, model and product. The *_PRODUCT constants give product
 * codes: -1 for unknown and 0 to 13 for named products. The two obsolete properties still build,
 * with warnings.
 */
using System;

namespace DiveLogModels
{
    public class FinalLog
    {

        /// <summary>
        /// An unset Product is 0, which is GF_PRODUCT, not UNKNOWN_PRODUCT, so code that needs
        /// "unknown" must assign -1 explicitly.
        /// </summary>
        public const int UNKNOWN_PRODUCT = -1;
        public const int GF_PRODUCT = 0;
        public const int PURSUIT_PRODUCT = 1;
        public const int PREDATOR_PRODUCT = 2;
        public const int PETREL_PRODUCT = 3;
        public const int NERD_PRODUCT = 4;
        public const int PERDIX_PRODUCT = 5;
        public const int PERDIX_AI_PRODUCT = 6;
        public const int NERD_2_PRODUCT = 7;
        public const int TERIC_PRODUCT = 8;
        public const int PEREGRINE_PRODUCT = 9;
        public const int PETREL3_PRODUCT = 10;
        public const int PERDIX2_PRODUCT = 11;
        public const int TERN_PRODUCT = 12;
        public const int PEREGRINE_TX_PRODUCT = 13;

        [Obsolete("Only read from diveLog.GetSerialNumber", false)]
        public uint ComputerSerialNum { get; set; }

        public uint NextEEPROMAddress { get; set; }
        public int LogChecksum { get; set; }
        public int SoftwareVersion { get; set; }
        public int ComputerModel { get; set; }

        [Obsolete("Only read from diveLog.GetLogVersion()", false)]
        public int LogVersion { get; set; }

        public int Product { get; set; }
        public int Features { get; set; }

        public string ModelNumberAscii { get; set; }
    }
}
