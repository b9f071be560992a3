/*
 * Defines the editable detail record of a dive log and the timestamped text node it is built from.
 * DiveLogDetails holds a dive identifier plus many XMLNode fields, and its constructor gives each
 * field a fresh node with empty text, so no field is null right after construction. Each XMLNode
 * carries text together with a modification time and a reliability marker, serialized as XML text
 * and the ts and r attributes. UpdateTimestamp stamps a node from RemoteDateTime, and ValueOrEmpty
 * reads a node's text while tolerating a null node.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using UnityEngine;
using TordefenUtils;

using QUARITOR.RemoteTime;

namespace DiveLogModels
{
    using Newtonsoft.Json;

    public class DiveLogDetails
    {
        /// <summary>
        /// Starts at 1 for every instance, and no member of this class changes it.
        /// </summary>
        public uint DataVersion = 1;

        // Backup of the serial number,
        [DefaultValue("")]
        public string SerialNumber;

        public string DiveID;

        [DefaultValue("")]
        [Obsolete("Only used for backwards compatibility. Use DiveLog.FileName.")]
        public string FileName;

        /// <summary>
        /// DefaultValueAttribute is only metadata for serializers and designers and does not
        /// initialize the member, so this stays null until assigned.
        /// </summary>
        [DefaultValue("")]
        public DateTime? Timestamp;

        [DefaultValue("")]
        public string MainTimestampReliable;

        [DefaultValue("")]
        public DateTime DiveDate;

        [DefaultValue("")]
        public string Depth;

        [Obsolete("Replace with diveLog.DiveLogFooter.DiveTimeInSeconds")]
        [DefaultValue("")]
        public string DiveLengthTime;

        public XMLNode GnssEntryLocation;

        public XMLNode GnssExitLocation;

        public XMLNode TankProfileData;

        public XMLNode EnvironmentNotes;

        public XMLNode Location;

        public XMLNode Site;

        public XMLNode Buddy;

        public XMLNode DateAndTime;

        public XMLNode DiveNumber;

        public XMLNode Environment;

        public XMLNode Visibility;

        public XMLNode Weather;

        public XMLNode Conditions;

        public XMLNode Platform;

        public XMLNode AirTemperature;

        public XMLNode Tank1PressureStart;

        public XMLNode Tank1PressureEnd;

        public XMLNode Tank2PressureStart;

        public XMLNode Tank2PressureEnd;

        public XMLNode Tank3PressureStart;

        public XMLNode Tank3PressureEnd;

        public XMLNode Tank4PressureStart;

        public XMLNode Tank4PressureEnd;

        public XMLNode AverageSAC;

        public XMLNode TankSize;

        public XMLNode GasNotes;

        public XMLNode Weight;

        public XMLNode GearNotes;

        public XMLNode Dress;

        public XMLNode Apparatus;

        public XMLNode BreathingGas;

        public XMLNode Decompression;

        public XMLNode ThermalComfort;

        public XMLNode Workload;

        public XMLNode Problems;

        public XMLNode Malfunctions;

        public XMLNode Symptoms;

        public XMLNode ExposureToAltitude;

        public XMLNode Notes;

        public XMLNode Other1;

        public XMLNode Other2;

        public XMLNode Other3;

        public XMLNode IssueNotes;

        public XMLNode AveloNotes;

        /// <summary>
        /// A delegate kept out of JSON output; it is null unless assigned, so invoking it needs a
        /// null check.
        /// </summary>
        [JsonIgnore]
        public Action SaveDiveLogDetails;

        /// <summary>
        /// A null, empty or "0" id only logs an error. The object is still built with that id and
        /// no exception is raised, so callers must validate the id themselves if storage depends on
        /// it.
        /// </summary>
        public DiveLogDetails(string diveId)
        {
            if (string.IsNullOrEmpty(diveId) || diveId == "0")
            {
                Debug.LogError("DiveLogDetails created with DiveID of 0.  This will cause storage issues.");
            }
            this.DiveID = diveId;

            // Every XMLNode field gets its own instance; sharing one node between two fields would
            // make an edit to one show up in the other.
            this.DiveNumber = new XMLNode("");
            this.Location = new XMLNode("");
            this.Site = new XMLNode("");
            this.Buddy = new XMLNode("");
            this.DateAndTime = new XMLNode("");
            this.Notes = new XMLNode("");
            this.GnssEntryLocation = new XMLNode("");
            this.GnssExitLocation = new XMLNode("");
            this.Environment = new XMLNode("");
            this.Visibility = new XMLNode("");
            this.Weather = new XMLNode("");
            this.Conditions = new XMLNode("");
            this.AirTemperature = new XMLNode("");
            this.EnvironmentNotes = new XMLNode("");
            this.TankProfileData = new XMLNode("");
            this.Tank1PressureStart = new XMLNode("");
            this.Tank1PressureEnd = new XMLNode("");
            this.Tank2PressureStart = new XMLNode("");
            this.Tank2PressureEnd = new XMLNode("");
            this.Tank3PressureStart = new XMLNode("");
            this.Tank3PressureEnd = new XMLNode("");
            this.Tank4PressureStart = new XMLNode("");
            this.Tank4PressureEnd = new XMLNode("");
            this.AverageSAC = new XMLNode("");
            this.TankSize = new XMLNode("");
            this.GasNotes = new XMLNode("");
            this.Platform = new XMLNode("");
            this.Dress = new XMLNode("");
            this.Weight = new XMLNode("");
            this.Apparatus = new XMLNode("");
            this.GearNotes = new XMLNode("");
            this.BreathingGas = new XMLNode("");
            this.Decompression = new XMLNode("");
            this.ThermalComfort = new XMLNode("");
            this.Workload = new XMLNode("");
            this.Problems = new XMLNode("");
            this.Malfunctions = new XMLNode("");
            this.Symptoms = new XMLNode("");
            this.ExposureToAltitude = new XMLNode("");
            this.IssueNotes = new XMLNode("");
            this.Other1 = new XMLNode("");
            this.Other2 = new XMLNode("");
            this.Other3 = new XMLNode("");
            this.AveloNotes = new XMLNode("");
        }
    }

    public class XMLNode
    {
        DateTime? _timestamp = DateTime.MinValue;

        [DefaultValue("")]
        [XmlAttribute("ts")]
        public DateTime? Timestamp
        {
            // Null is stored as given but read back as DateTime.MinValue, so the getter never
            // returns null; for example, assigning null and then reading yields MinValue.
            get
            {
                return _timestamp ?? DateTime.MinValue;
            }
            set
            {
                _timestamp = value;
            }
        }

        [JsonConverter(typeof(StripEmptyStringJsonConverter))]
        [DefaultValue("")]
        [XmlAttribute("r")]
        public string ReliableTime { get; set; }

        string value;

        [JsonConverter(typeof(StripEmptyStringJsonConverter))]
        [DefaultValue("")]
        [XmlText]
        public string Value
        {
            get
            {
                return value;
            }
            set
            {
                this.value = value;
            }
        }

        /// <summary>
        /// XmlSerializer needs a public parameterless constructor to create nodes when reading XML;
        /// this one sets the same empty defaults as the other constructor.
        /// </summary>
        public XMLNode()
        {
            this.Timestamp = DateTime.MinValue;
            this.ReliableTime = "";
            this.Value = "";
        }

        public XMLNode(string value)
        {
            this.Timestamp = DateTime.MinValue;
            this.ReliableTime = "";
            this.Value = value;
        }

        /// <summary>
        /// Stamps the node with RemoteDateTime.UtcNow passed through RemoveMs. ReliableTime gets
        /// RELIABLE_TRUE when RemoteDateTime.GetOffsetMs is nonzero and RELIABLE_FALSE when it is
        /// zero.
        /// </summary>
        public void UpdateTimestamp()
        {
            this.Timestamp = RemoteDateTime.UtcNow.RemoveMs();
            this.ReliableTime = RemoteDateTime.GetOffsetMs() != 0 ? XMLConstants.RELIABLE_TRUE : XMLConstants.RELIABLE_FALSE;
        }

        /// <summary>
        /// Sets only the timestamp and leaves ReliableTime with whatever value it had, so a caller
        /// that needs the marker to match must set it separately.
        /// </summary>
        public void UpdateTimestamp(DateTime updateTime)
        {
            this.Timestamp = updateTime;
        }
    }

    public static class XMLNodeExtensions
    {
        /// <summary>
        /// Returns "" for a null node. A non-null node's Value is returned as is, and it can itself
        /// be null if null was assigned to it.
        /// </summary>
        public static string ValueOrEmpty(this XMLNode node)
        {
            if (node !=  null)
                return node.Value;
            return "";
        }
    }
}
