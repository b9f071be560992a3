/*
 * Holds the settings and state read into one dive log header. It covers gas mixes, PPO2 limits, O2
 * sensor calibration, CO2 scrubber, battery, air-integration tanks, Avelo and GNSS values. Integer
 * constants give the meaning of the coded fields, such as unit systems, deco model, language, OEM,
 * AI mode and GTR tanks. No field or property checks its value, so ranges are up to whatever code
 * fills them. The eight error lists start empty rather than null, and LogVersion carries an
 * obsolete warning that points readers elsewhere.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace DiveLogModels
{
    public class DiveLogHeader
    {
        public int ProductVersion;
        public int DiveNumber;
        public int GradientFactorLow;
        public int GradientFactorHigh;
        public int SurfaceTime;
        /// <summary>
        /// DepthUnitSystem uses the DEPTH_UNITS_* codes 0 to 2. TempUnitSystem uses the
        /// TEMP_UNITS_* codes 2 and 3, so a temperature unit left at its default of 0 matches
        /// neither Celsius nor Fahrenheit.
        /// </summary>
        public int DepthUnitSystem;
        public int TempUnitSystem;
        public int DiveSampleUnitSystem;
        public float InternalBatteryVoltage;
        public float InternalBatteryVoltage_d100;
        public int CnsPercent;
        public uint Timestamp;
        public bool O2Sensor1Status;
        public bool O2Sensor2Status;
        public bool O2Sensor3Status;
        public double LowPPO2Setpoint;
        public double HighPPO2Setpoint;
        public uint FirmwareVersion;
        public int DiveAutoIncValue;
        /// <summary>
        /// Open-circuit gases take five slots, 0 to 4. Each slot's O2 percent and He percent are
        /// separate fields matched by their index, so OcGas2O2Percent pairs with OcGas2HePercent.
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
        /// <summary>
        /// Closed-circuit gases use the same five-slot layout as the open-circuit ones, again
        /// pairing O2 and He percent by slot index.
        /// </summary>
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
        public int CurrentEventLogNumber;
        /// <summary>
        /// The DECO_MODEL_* constants below give the codes for this kind of value: 0 GF, 1 VPMB, 2
        /// VPMB GFS, 3 DCIEM.
        /// </summary>
        public int DecoModel;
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

        //CO2TICK
        public int Co2TempEnabled;
        public int Co2TempWarmupFlags;
        public int Co2TempReadyFlags;
        public int Co2TempScrubberState;
        public int Co2TempCurrentRct;
        public int Co2TempCurrentRst;
        /// <summary>
        /// Each recorded minimum, RCT and RST, has its own companion DiveMinutes field. When one is
        /// updated, its minutes field must change with it.
        /// </summary>
        public int Co2TempMinimumRct;
        public int Co2TempMinimumRctDiveMinutes;
        public int Co2TempMinimumRst;
        public int Co2TempMinimumRstDiveMinutes;

        public int O2DecoMode;

        //CO2TICK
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
        /// Passing false to Obsolete makes each use a compiler warning, not an error, so existing
        /// reads and writes of this field still build.
        /// </summary>
        [Obsolete("Only read from diveLog.GetLogVersion", false)]
        public int LogVersion;

        public int Mode;
        public int DisplayMode;

        public int GasState;
        public int AI_Mode;
        public int GTR_Mode;
        public int AI_Unit;

        /// <summary>
        /// DefaultValue only informs serializers and designers that honour it. It does not
        /// initialise the field, which stays null until it is assigned.
        /// </summary>
        [DefaultValue("")]
        public string AI_T1_SerialNumber;

        public int AI_T1_TankSize;
        public int AI_T1_MaxPressure;
        public int AI_T1_ReservePressure;
        public bool AI_T1_On;
        public string AI_T1_Name;

        [DefaultValue("")]
        public string AI_T2_SerialNumber;

        /// <summary>
        /// Tanks 3 and 4 have no TankSize field, unlike tanks 1 and 2, so tank size can be stored
        /// only for the first two tanks.
        /// </summary>
        public int AI_T2_TankSize;
        public int AI_T2_MaxPressure;
        public int AI_T2_ReservePressure;
        public bool AI_T2_On;
        public string AI_T2_Name;

        [DefaultValue("")]
        public string AI_T3_SerialNumber;

        public int AI_T3_MaxPressure;
        public int AI_T3_ReservePressure;
        public bool AI_T3_On;
        public string AI_T3_Name;

        [DefaultValue("")]
        public string AI_T4_SerialNumber;

        public int AI_T4_MaxPressure;
        public int AI_T4_ReservePressure;
        public bool AI_T4_On;
        public string AI_T4_Name;


        public int SampleRateMs;

        public int OCRecSubMode;
        public float AveloTankSize;
        public int AveloUnits;
        public float AveloBodyWeight;
        public float AveloAdditionalWeight;
        public float AveloExposureSuitBuoyancy;
        public int AveloTidalVolume;
        public int AveloUserBuoyancyOffset;
        public int AveloDiveAverageRMV;
        public int GnssBuildType;
        public int GnssStatus;
        public int LastGnssUpdateTimestamp;
        public float GnssLatitude;
        public float GnssLongitude;

        /// <summary>
        /// The temperature and depth unit codes overlap: 2 means Celsius for temperature but
        /// millibars for depth, so a code is only meaningful next to the field it came from.
        /// </summary>
        public const int TEMP_UNITS_CELSIUS = 2;
        public const int TEMP_UNITS_FAHRENHEIT = 3;
        public const int DEPTH_UNITS_METRIC = 0;
        public const int DEPTH_UNITS_IMPERIAL = 1;
        public const int DEPTH_UNITS_MILLIBARS = 2;
        public const string TEMP_NAME_CELSIUS = "Celsius";
        public const string TEMP_NAME_FAHRENHEIT = "Fahrenheit";

        // Decompression algorithms
        public const int DECO_MODEL_GF = 0;
        public const int DECO_MODEL_VPMB = 1;
        public const int DECO_MODEL_VPMB_GFS = 2;
        public const int DECO_MODEL_DCIEM = 3;

        //OEM options for log file formats - only included in the log header when there is an alternative OEM version
        //introduced with log file version 10
        public const int MINIMUM_DB_TO_SUPPORT_LANGUAGE = 6;
        public const int MINIMUM_DB_TO_SUPPORT_OEM = 6;

        //Language options for log file formats - only included in the log header when there is an alternative language
        //introduced with log file version 10
        public const int MINIMUM_LOG_VERSION_TO_SUPPORT_LANGUAGE = 10;
        public const int MINIMUM_LOG_VERSION_TO_SUPPORT_OEM = 10;
        public const int MINIMUM_LOG_VERSION_TO_SUPPORT_OC_REC_SUBTYPE = 12;

        /// <summary>
        /// Language codes run from 0 to 11 with no gaps, and English is 0, so an unset Language
        /// property reads as English.
        /// </summary>
        public const int LANG_ENGLISH = 0;
        public const int LANG_CHINESE = 1;
        public const int LANG_JAPANESE = 2;
        public const int LANG_KOREAN = 3;
        public const int LANG_RUSSIAN = 4;
        public const int LANG_FRENCH = 5;
        public const int LANG_GERMAN = 6;
        public const int LANG_SPANISH = 7;
        public const int LANG_ITALIAN = 8;
        public const int LANG_TRADITIONAL_CHINESE = 9;
        public const int LANG_PORTUGUESE = 10;
        public const int LANG_POLISH = 11;

        // OEM constants
        public const int OEM_SRI = 0;
        public const int OEM_TITAN = 1;
        public const int OEM_ISC = 2;
        public const int OEM_AURORA = 3;
        public const int OEM_REVO = 4;
        public const int OEM_JJ = 5;
        public const int OEM_NARKED = 6;
        public const int OEM_KISS = 7;
        public const int OEM_DIVEX = 8;
        public const int OEM_HOLLIS = 9;
        public const int OEM_SF2 = 10;
        public const int OEM_DIVE_RITE = 11;
        public const int OEM_HALCYON = 12;
        public const int OEM_IQSUB = 13;
        public const int OEM_TRITON = 14;
        public const int OEM_SHARK = 15;
        public const int OEM_JFD = 16;
        public const int OEM_MSI = 17;
        public const int OEM_MURO = 18;
        public const int OEM_TREB = 19;
        //AI LOGGING FEATURE AI MODES
        public const int AI_MODE_NOT_USED = 0;
        public const int AI_MODE_T1 = 1;
        public const int AI_MODE_T2 = 2;
        public const int AI_MODE_T1_AND_T2 = 3;
        public const int AI_MODE_HIGH_PRESSURE_VALUE = 4; //depricated in logversion 12

        /// <summary>
        /// Each GTR tank code is a single bit (1, 2, 4, 8), so several tanks combine with OR. For
        /// example, tanks 1 and 3 give 1 | 4 = 5, and GTR_OFF (0) means no bit is set.
        /// </summary>
        public const int GTR_OFF = 0;
        public const int GTR_TANK_1 = 1;
        public const int GTR_TANK_2 = 2;
        public const int GTR_TANK_3 = 4;
        public const int GTR_TANK_4 = 8;
        public const int MODE_AI_OFF = 0;
        public const int MODE_AI_HIGHPRESSURE = 4; //moved from 7 to 4. matching with hp value
        public const int MODE_AI_ENABLED = 5;//moved from 6 to 5.           
                                             //MCU Types
        public const int MCU_MODEL_Unknown = 0;
        public const int MCU_MODEL_STM32F405xx_07xx_and_STM32F415xx_17xx = 1;
        public const int MCU_MODEL_STM32F42xxx_and_STM32F43xxx = 2;
        public const int MCU_MODEL_STM32F401xB_C = 3;
        public const int MCU_MODEL_STM32F401xD_E = 4;
        public const int MCU_MODEL_STM32F411xC_E = 5;

        //Display Types
        public const int DISPLAY_SCREEN_MODEL_Unknown = 0;
        public const int DISPLAY_SCREEN_MODEL_Kopin_BV429 = 1;
        public const int DISPLAY_SCREEN_MODEL_Kopin_WQVG_A = 2;
        public const int DISPLAY_SCREEN_MODEL_BV2_2_P69 = 3;
        public const int DISPLAY_SCREEN_MODEL_BV2_2_P80 = 4;
        public const int DISPLAY_SCREEN_MODEL_OLED_2_6 = 5;

        /// <summary>
        /// The serial is held both as a number and as a string, and nothing here keeps the two in
        /// step.
        /// </summary>
        public long ComputerSerialNumber { get; set; }
        public string ComputerSerialString { get; set; }
        public int TimeZoneOffsetInMinutes { get; set; }
        public bool DayLightSavings { get; set; }
        public int Oem { get; set; }
        public int Language { get; set; }
        public int TotalStackTimeInSeconds { get; set; }
        public int RemainingStackTimeInSeconds { get; set; }
        public int TotalOnTimeInSeconds { get; set; }
        public int DepthAlertEnabled { get; set; }
        public float DepthAlertValue { get; set; }
        public int TimeAlertEnabled { get; set; }
        public int TimeAlertValueInMinutes { get; set; }
        public int LowNdlAlertEnabled { get; set; }
        public int LowNdlAlertValueInMinutes { get; set; }
        public int ExtendedDiveSampleIndicator { get; set; }
        public int SideMountSwitchPressure { get; set; }

        /// <summary>
        /// Each flag and acknowledgement list starts as an empty list, so callers can Add without a
        /// null check. Nothing here fixes their length or makes the Flags and Acks lists match in
        /// size.
        /// </summary>
        public List<bool> ErrorFlags0 = new List<bool>();
        public List<bool> ErrorFlags1 = new List<bool>();
        public List<bool> ErrorFlags2 = new List<bool>();
        public List<bool> ErrorFlags3 = new List<bool>();

        public List<bool> ErrorAcks0 = new List<bool>();
        public List<bool> ErrorAcks1 = new List<bool>();
        public List<bool> ErrorAcks2 = new List<bool>();
        public List<bool> ErrorAcks3 = new List<bool>();
    } 
}
