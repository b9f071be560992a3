using System;
using System.Collections.Generic;

namespace DiveLogModels
{
    using Newtonsoft.Json;

    /// <summary>
    ///     Represents the information contained
    ///     within a single dive log.
    /// </summary>
    public class DiveLog
    {
        /// <summary>
        ///  Dive log header
        /// </summary>
        public DiveLogHeader DiveLogHeader;

        /// <summary>
        ///  Dive log footer
        /// </summary>
        public DiveLogFooter DiveLogFooter;

        /// <summary>
        ///  Final Log
        /// </summary>
        public FinalLog FinalLog;

        public DiveLogDetails DiveLogDetails;

        /// <summary>
        /// Excluded from JSON, so samples never round-trip with the log and must be loaded
        /// separately.
        /// </summary>
        [Obsolete("Trying to be obsolete. We are separating divelogs from records. Current status: entangled & dependent.")]
        [JsonIgnore]
        public IEnumerable<DiveLogSample> DiveLogSamples;

        /// <summary>
        /// Excluded from JSON and rebuilt as an empty instance on every construction or
        /// deserialization, so it is never null after creation.
        /// </summary>
        [JsonIgnore]
        public DiveLogInterpretedLogData InterpretedLogData = new DiveLogInterpretedLogData();

        /// <summary>
        ///     Name of the file used to create this DiveLog.
        /// </summary>
        public String FileName;

        /// <summary>
        /// Records which storage schema produced this log.
        /// </summary>
        public UInt32 DbVersion;

        public string DiveID;
    }
}
