/*
 * Represents one recorded dive sample, mostly as private fields behind plain get/set properties.
 * It also defines IntStringDTOConverter, which Json.NET applies to the public sensor, gasTimeData
 * and sac_data fields, so they are written as JSON strings and read from either strings or
 * integers. A few members do more than store a value: Time clamps negatives to zero, FractionO2
 * and FractionHe derive fractions from the stored percentages, and Sac is a getter-only view of
 * the field behind SAC. TimeSinceStartInSeconds is left out of JSON.
 */
using System;
using Newtonsoft.Json;


namespace DiveLogModels
{
    public class DiveLogSample
    {
    private int diveSampleIdentifier;
    private int time;
    private float depth;
    private int nextStopDepth;
    private int timeToSurface;
    private float averagePPO2;
    private int currentGasO2Percent;
    private int currentGasHePercent;
    private int nextStopTime;
    private float batteryVoltage;
    private int currentNoDecoLimit;
    private bool gasSwitchNeeded;
    private int externalPPO2;
    private int setPointType;
    private int solenoidFiredCount;
    private int circuitMode; //manual, low setpoint, high setpoint extreme setpoint
    private int circuitSwitchType; //switch high, switch low
    private int waterTemperature;
    private float sensor1Millivolts;
    private float sensor2Millivolts;
    private float sensor3Millivolts;
    private int backlightCurrent;
    private int currentPPO2SetPoint;
    private int lightLevelReading;
    private int centralNervousSystemPercentage;
    private int decoCeiling;
    private int gf99;
    private int atPlusFive;
    /// <summary>
    /// With this converter, 42 is written as "42". On reading, "42" and 42 both give 42, while a
    /// string that won't parse, such as "abc", gives 0.
    /// </summary>
    [JsonConverter(typeof(IntStringDTOConverter))]
    public int sensor0_data;
    [JsonConverter(typeof(IntStringDTOConverter))]
    public int sensor1_data;
    [JsonConverter(typeof(IntStringDTOConverter))]
    public int sensor2_data;
    [JsonConverter(typeof(IntStringDTOConverter))]
    public int sensor3_data;

    private int wAISensor0Battery;
    private int wAISensor1Battery;
    private int wAISensor2Battery;
    private int wAISensor3Battery;
    private int wAISensor0Pressure;
    private int wAISensor1Pressure;
    private int wAISensor2Pressure;
    private int wAISensor3Pressure;
    [JsonConverter(typeof(IntStringDTOConverter))]
    public int gasTimeData;
    private int wAISensorGasTimeRemaining;
    [JsonConverter(typeof(IntStringDTOConverter))]
    public int sac_data;
    private float sac;
    private float ascentRate;
    private int _aveloGasPercentRemaining;
    private int _aveloBuoyancyGrams;
    private int _aveloPumpingStatus;
    private int _aveloRMV;
    
    
    /// <summary>
    /// Because of JsonIgnore, this value is neither written nor read, so a deserialized sample has
    /// 0 here until code sets it.
    /// </summary>
    [JsonIgnore]
    public float TimeSinceStartInSeconds { get; set; }

    [Obsolete("not used")]
    public int DiveSampleIdentifier
    {
        get { return diveSampleIdentifier; }
        set { diveSampleIdentifier = value; }
    }

    [Obsolete("This is not time but index. Try not to use.")]
    public int Time
    {
        get { return time; }
        // Negative input is stored as 0, so setting -3 gives 0. There is no upper bound.
        set { if (value < 0) value = 0; time = value; }
    }

    public float Depth
    {
        get { return depth; }
        set { depth = value; }
    }

    public int NextStopDepth
    {
        get { return nextStopDepth; }
        set { nextStopDepth = value; }
    }

    public int TimeToSurface
    {
        get { return timeToSurface; }
        set { timeToSurface = value; }
    }

    public float AveragePPO2
    {
        get { return averagePPO2; }
        set { averagePPO2 = value; }
    }

    public int CurrentGasO2Percent
    {
        get { return currentGasO2Percent; }
        set { currentGasO2Percent = value; }
    }

    public int CurrentGasHePercent
    {
        get { return currentGasHePercent; }
        set { currentGasHePercent = value; }
    }

    public int NextStopTime
    {
        get { return nextStopTime; }
        set { nextStopTime = value; }
    }

    public float BatteryVoltage
    {
        get { return batteryVoltage; }
        set { batteryVoltage = value; }
    }

    public int BatteryPercentRemaining { get; set; }

    public int CurrentNoDecoLimit
    {
        get { return currentNoDecoLimit; }
        set { currentNoDecoLimit = value; }
    }

    public bool GasSwitchNeeded
    {
        get { return gasSwitchNeeded; }
        set { gasSwitchNeeded = value; }
    }

    public int ExternalPPO2
    {
        get { return externalPPO2; }
        set { externalPPO2 = value; }
    }

    public int SetPointType
    {
        get { return setPointType; }
        set { setPointType = value; }
    }

    public int SolenoidFiredCount
    {
        get { return solenoidFiredCount; }
        set { solenoidFiredCount = value; }
    }
    public int CircuitMode
    {
        get { return circuitMode; }
        set { circuitMode = value; }
    }
    public int CcrMode { get; set; }

    public int CircuitSwitchType
    {
        get { return circuitSwitchType; }
        set { circuitSwitchType = value; }
    }

    public int WaterTemperature
    {
        get { return waterTemperature; }
        set { waterTemperature = value; }
    }

    public float Sensor1Millivolts
    {
        get { return sensor1Millivolts; }
        set { sensor1Millivolts = value; }
    }

    public float Sensor2Millivolts
    {
        get { return sensor2Millivolts; }
        set { sensor2Millivolts = value; }
    }

    public float Sensor3Millivolts
    {
        get { return sensor3Millivolts; }
        set { sensor3Millivolts = value; }
    }

    public int BacklightCurrent
    {
        get { return backlightCurrent; }
        set { backlightCurrent = value; }
    }

    public int CurrentPPO2SetPoint
    {
        get { return currentPPO2SetPoint; }
        set { currentPPO2SetPoint = value; }
    }

    public int LightLevelReading
    {
        get { return lightLevelReading; }
        set { lightLevelReading = value; }
    }

    public int CentralNervousSystemPercentage
    {
        get { return centralNervousSystemPercentage; }
        set { centralNervousSystemPercentage = value; }
    }
    public int DecoCeiling
    {
        get { return decoCeiling; }
        set { decoCeiling = value; }
    }

    public int Gf99
    {
        get { return gf99; }
        set { gf99 = value; }
    }

    /// <summary>
    /// SafeAscentDepth, BatteryPercentRemaining and CcrMode are auto-properties with no link to the
    /// other fields, so nothing here derives them.
    /// </summary>
    public float SafeAscentDepth { get; set; }
    

    public int AtPlusFive
    {
        get { return atPlusFive; }
        set { atPlusFive = value; }
    }

    /// <summary>
    /// This reads the same sac field that SAC sets, so assigning SAC changes Sac too. Sac has no
    /// setter of its own.
    /// </summary>
    public float Sac {
        get { return sac; }
    }

    /// <summary>
    /// The percentage is scaled in double and then cast to float: 32 percent gives about 0.32, and
    /// 100 gives 1.0. Nothing clamps values above 100.
    /// </summary>
    public float FractionO2
    {
        //will convert the int to a float based on the 0 to 1 format. for reading and calculating
        get { return (float) (currentGasO2Percent * 0.01); }
    }


    public float FractionHe
    {
        //will convert the int to a float based on the 0 to 1 format. for reading and calculating
        get { return (float) (currentGasHePercent * 0.01); }
    }
    public int WAISensor0Battery
    {
        get { return wAISensor0Battery; }
        set { wAISensor0Battery = value; }
    }

    public int WAISensor1Battery
    {
        get { return wAISensor1Battery; }
        set { wAISensor1Battery = value; }
    }

    public int WAISensor2Battery
    {
        get { return wAISensor2Battery; }
        set { wAISensor2Battery = value; }
    }

    public int WAISensor3Battery
    {
        get { return wAISensor3Battery; }
        set { wAISensor3Battery = value; }
    }

    public int WAISensor0Pressure
    {
        get { return wAISensor0Pressure; }
        set { wAISensor0Pressure = value; }
    }

    public int WAISensor1Pressure
    {
        get { return wAISensor1Pressure; }
        set { wAISensor1Pressure = value; }
    }

    public int WAISensor2Pressure
    {
        get { return wAISensor2Pressure; }
        set { wAISensor2Pressure = value; }
    }

    public int WAISensor3Pressure
    {
        get { return wAISensor3Pressure; }
        set { wAISensor3Pressure = value; }
    }

    /// <summary>
    /// These are auto-properties with no backing fields declared here.
    /// </summary>
    public int HpDilPressure { get; set; }
    public int HpO2Pressure { get; set; }

    public int WAISensorGasTimeRemaining
    {
        get { return wAISensorGasTimeRemaining; }
        set { wAISensorGasTimeRemaining = value; }
    }

    public float SAC
    {
        get { return sac; }
        set { sac = value; }
    }

    public float AscentRate
    {
        get { return ascentRate; }
        set { ascentRate = value; }
    }

    /// <summary>
    /// Assigning an array stores the reference, so later changes to that array through any other
    /// reference show up here.
    /// </summary>
    public byte[] RawBytes { get; set; }

    public int AveloGasPercentRemaining
    {
      get{ return _aveloGasPercentRemaining; }
      set{ _aveloGasPercentRemaining = value;}
    }

    public int AveloBuoyancyGrams
    {
      get{ return _aveloBuoyancyGrams; }
      set{ _aveloBuoyancyGrams = value;}
    }

    public int AveloPumpingStatus
    {
      get{ return _aveloPumpingStatus; }
      set{ _aveloPumpingStatus = value;}
    }

    public int AveloRMV
    {
      get{ return _aveloRMV; }
      set{ _aveloRMV = value;}
    }

    }
    
    /// <summary>
    /// Json.NET uses this converter through the JsonConverter attributes above. With those
    /// attributes it is applied to the marked members directly.
    /// </summary>
    public class IntStringDTOConverter : JsonConverter
    {
        public override bool CanConvert(Type objectType)
        {
            return objectType == typeof(int);
        }

        /// <summary>
        /// A string token is parsed with int.TryParse, so "17" gives 17, while "17.5" or "" gives
        /// 0. An integer token is converted directly. Any other token, such as null or a float,
        /// falls through and gives 0.
        /// </summary>
        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {
            if (reader.TokenType == JsonToken.String)
            {
                if (int.TryParse((string)reader.Value, out int result))
                {
                    return result;
                }
            }
            else if (reader.TokenType == JsonToken.Integer)
            {
                // Json.NET reports integer tokens as long, so a value outside the int range makes
                // Convert.ToInt32 throw OverflowException rather than return 0.
                return Convert.ToInt32(reader.Value); // if legacy comes in as int take it.
            }

            return 0; 
        }

        /// <summary>
        /// An int is written as its string form, so 5 becomes "5". A string value is written
        /// through unchanged.
        /// </summary>
        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {
            if (value is int)
            {
                writer.WriteValue(value.ToString());
            }

            if (value is string)
            {
                writer.WriteValue(value);
            }
        }
    }
}
