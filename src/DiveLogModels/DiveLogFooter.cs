/*
 * Holds the summary values for one dive as a flat set of public fields and auto-properties, with
 * no logic beyond field initializers and constants. The eight error lists start empty; every other
 * member starts at its language default of 0, false or null until something fills it. Mode and
 * temperature-unit codes are given as integer constants with matching display-name strings.
 * Callers read and write members directly.
 */
using System.Collections.Generic;
using System;

namespace DiveLogModels
{
    public class DiveLogFooter
    {
        /// <summary>
        /// These start as empty lists rather than null, so code can Add or iterate immediately.
        /// Their lengths are not fixed here, so index-based reads need a bounds check.
        /// </summary>
        public List<bool> ErrorFlags0 = new List<bool>();
        public List<bool> ErrorFlags1 = new List<bool>();
        public List<bool> ErrorFlags2 = new List<bool>();
        public List<bool> ErrorFlags3 = new List<bool>();

        /// <summary>
        /// These start empty like the flag lists, and nothing in this class keeps an ack list the
        /// same length as any flag list.
        /// </summary>
        public List<bool> ErrorAcks0 = new List<bool>();
        public List<bool> ErrorAcks1 = new List<bool>();
        public List<bool> ErrorAcks2 = new List<bool>();
        public List<bool> ErrorAcks3 = new List<bool>();

        [Obsolete("This number is not to be trusted. Use the header's Dive number instead.")]
        public int DiveNumber;
        public float MaxDiveDepth;
        public int DiveTimeInSeconds;
        public float InternalBatteryVoltage;
        public int CnsPercent;
        public UInt32 Timestamp;
        public bool O2Sensor1Status;
        public bool O2Sensor2Status;
        public bool O2Sensor3Status;
        public double LowPPO2Setpoint;
        public double HighPPO2Setpoint;

        /// <summary>
        /// There are five Oc and five Cc gas slots, numbered 0 to 4, each with an O2 and an He
        /// percentage. They are separate fields rather than a collection, so code that walks the
        /// gases must name each field.
        /// </summary>
        public int OcGas0O2Percent;
        public int OcGas1O2Percent;
        public int OcGas2O2Percent;
        public int OcGas3O2Percent;
        public int OcGas4O2Percent;
        public int OcGas0HePercent;
        public int OcGas1HePercent;
        public int OcGas2HePercent;
        public int OcGas3HePercent;
        public int OcGas4HePercent;
        public int CcGas0O2Percent;
        public int CcGas1O2Percent;
        public int CcGas2O2Percent;
        public int CcGas3O2Percent;
        public int CcGas4O2Percent;
        public int CcGas0HePercent;
        public int CcGas1HePercent;
        public int CcGas2HePercent;
        public int CcGas3HePercent;
        public int CcGas4HePercent;

        public int SwitchUpSetting;
        public int SwitchUpDepth;
        public int SwitchDownSetting;
        public int SwitchDownDepth;
        public int O2SensorMode;
        public int SurfacePressure;
        public int SurfaceTime;
        public int CurrentEventLogNumber;
        [Obsolete("AverageDiveDepth in DiveLogFooter is deprecated, please use AverageDiveDepth in DiveLog instead.")]
        public int AverageDiveDepth;
        public int DecoModel;

        [Obsolete("Not recorded into db properly most of the time. Use Header version instead.")]
        public int VpmbConservatism;
        public bool SolenoidDepthCompensation;
        public double OcMinimumPPO2;
        public double OcMaximumPPO2;
        public double OcDecoPPO2;
        public double CcMinimumPPO2;
        public double CcMaximumPPO2;
        public int SensorDisplay;
        public bool DecoViolatedDisplayed;
        public int LastStopDepth;
        public int EndDiveDelay;
        public int ClockFormat;
        public int TitleColor;
        public bool ShowOCOnlyPPO2;
        public int Salinity;
        public int Gfs;
        public bool Sensor1Calibrated;
        public bool Sensor2Calibrated;
        public bool Sensor3Calibrated;
        public int Sensor1CalibrationValue;
        public int Sensor2CalibrationValue;
        public int Sensor3CalibrationValue;
        public double Sensor1ADCOffset;
        public double Sensor2ADCOffset;
        public double Sensor3ADCOffset;
        public int GradientFactorLow;
        public int GradientFactorHigh;
        public int Co2TempEnabled;
        public int Co2TempWarmupFlags;
        public int Co2TempReadyFlags;
        public int Co2TempScrubberState;
        public int Co2TempCurrentRct;
        public int Co2TempCurrentRst;
        public int Co2TempMinimumRct;
        public int Co2TempMinimumRctDiveMinutes;
        public int Co2TempMinimumRst;
        public int Co2TempMinimumRstDiveMinutes;
        public int O2DecoMode;
        public int Co2TempGender;
        public int Co2TempWeight;
        public bool BatteryGuageAvailable;
        public int BatteryPercentage;
        public int BatteryType;
        public int BatterySetting;
        public int BatteryWarningLevel;
        public int BatteryCriticalLevel;
        public int HSI_Trim_Location;
        /// <summary>
        /// The false argument makes any use of this member a compiler warning, not an error; the
        /// Obsolete attributes here that pass no flag behave the same way.
        /// </summary>
        [Obsolete("Only read from diveLog.GetLogVersion()", false)]
        public int LogVersion;

        /// <summary>
        /// The DefaultValue attribute only describes a default for tooling and serializers; the
        /// string itself still starts null, not empty.
        /// </summary>
        [Obsolete("Use header version")]
        [System.ComponentModel.DefaultValue("")]
        public string FirmwareVersion;
        public float InternalBatteryVoltage_d100;

        public int Mode;
        public int GasState;
        public int AI_Mode;
        public int GTR_Mode;
        public int AI_Unit;
        [System.ComponentModel.DefaultValue("")]
        public string AI_T1_SerialNumber;
        /// <summary>
        /// Only the T1 and T2 groups have a TankSize member. The T3 and T4 groups hold serial
        /// number, pressures, on flag and name only.
        /// </summary>
        public int AI_T1_TankSize;
        public int AI_T1_MaxPressure;
        public int AI_T1_ReservePressure;
        public bool AI_T1_On;
        public string AI_T1_Name;
        [System.ComponentModel.DefaultValue("")]
        public string AI_T2_SerialNumber;
        public int AI_T2_TankSize;
        public int AI_T2_MaxPressure;
        public int AI_T2_ReservePressure;
        public bool AI_T2_On;
        public string AI_T2_Name;
        [System.ComponentModel.DefaultValue("")]
        public string AI_T3_SerialNumber;
        public int AI_T3_MaxPressure;
        public int AI_T3_ReservePressure;
        public bool AI_T3_On;
        public string AI_T3_Name;
        [System.ComponentModel.DefaultValue("")]
        public string AI_T4_SerialNumber;
        public int AI_T4_MaxPressure;
        public int AI_T4_ReservePressure;
        public bool AI_T4_On;
        public string AI_T4_Name;

        public int EndLocation_Latitude;
        public int EndLocation_Longitude;
        public bool EndLocation_Enabled;
        public int TempUnitSystem;
        /// <summary>
        /// Mode codes run 0 to 6 with no gaps, and MODE_CC_BO (0) and MODE_CC_BO_2 (5) are distinct
        /// codes. Nothing in this class ties the Mode field to them, so a stored value outside 0 to
        /// 6 simply matches no constant.
        /// </summary>
        public const int MODE_CC_BO = 0;
        public const int MODE_OC_TEC = 1;
        public const int MODE_GUAGE = 2;
        public const int MODE_PPO2_DISPLAY = 3;
        public const int MODE_SC_BO = 4;
        public const int MODE_CC_BO_2 = 5;
        public const int MODE_OC_REC = 6;
        /// <summary>
        /// These codes start at 2, so an int left at its default of 0 matches neither constant.
        /// </summary>
        public const int TEMP_CELSIUS = 2;
        public const int TEMP_FAHRENHEIT = 3;
        /// <summary>
        /// Each name shares its suffix with one code above, and nothing here maps between them, so
        /// adding a mode means adding both a code and a name.
        /// </summary>
        public const string MODE_NAME_CC_BO = "CC/BO";
        public const string MODE_NAME_OC_TEC = "OC Tec";
        public const string MODE_NAME_GUAGE = "Gauge";
        public const string MODE_NAME_PPO2_DISPLAY = "PPO2 Display";
        public const string MODE_NAME_SC_BO = "SC/BO";
        public const string MODE_NAME_CC_BO_2 = "CC/BO 2";
        public const string MODE_NAME_OC_REC = "OC Rec";
        public const string TEMP_NAME_CELSIUS = "Celsius";
        public const string TEMP_NAME_FAHRENHEIT = "Fahrenheit";

        public float AveloTankSize;

        public int AveloUnits;

        public float AveloBodyWeight;

        public float AveloAdditionalWeight;

        public float AveloExposureSuitBuoyancy;

        public int AveloTidalVolume;

        public int AveloUserBuoyancyOffset;

        public int AveloDiveAverageRMV;

        /// <summary>
        /// From here several members are auto-properties rather than fields. Newtonsoft.Json
        /// serializes public fields and properties alike by default, but reflection that reads only
        /// fields would miss them.
        /// </summary>
        public int ExtendedDiveSampleIndicator { get; set; }

        public int SideMountSwitchPressure { get; set; }

        public float MaxDescentMbarPerMinute { get; set; }

        public float AverageDescentMbarPerMinute { get; set; }

        public float MaxAscentMbarPerMinute { get; set; }

        public float AverageAscentMbarPerMinute { get; set; }

        public int Oem { get; set; }

        public int Language { get; set; }

        public int OCRecSubMode { get; set; }

        /// <summary>
        /// GnssLatitude and GnssLongitude are floats while EndLocation_Latitude and
        /// EndLocation_Longitude are ints, so the two location pairs cannot be swapped without a
        /// conversion.
        /// </summary>
        public int GnssBuildType;

        public int GnssStatus;

        public int LastGnssUpdateTimestamp;

        public float GnssLatitude;

        public float GnssLongitude;

        public int TotalOnTimeInSeconds { get; set; }

        /// <summary>
        /// The alert enable flags are ints, not bools; the class applies no rule to them, so the
        /// reader decides what a nonzero value means.
        /// </summary>
        public int DepthAlertEnabled { get; set; }

        public float DepthAlertValue { get; set; }

        public int TimeAlertEnabled { get; set; }

        public int TimeAlertValueInMinutes { get; set; }

        public int LowNdlAlertEnabled { get; set; }

        public int LowNdlAlertValueInMinutes { get; set; }

        public int TotalStackTimeInSeconds { get; set; }

        public int RemainingStackTimeInSeconds { get; set; }

        public float AverageSacPSIPerMin { get; set; }
    }
}
