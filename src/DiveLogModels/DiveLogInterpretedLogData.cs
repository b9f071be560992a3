/*
 * Holds summary values for a dive, each starting at a sentinel that means "not yet set". Minimums
 * start at MaxValue and maximums at MinValue, so the first real reading compared against them
 * replaces them. The Avelo averages and RMV values use -1 instead.
 */
namespace DiveLogModels
{
    public class DiveLogInterpretedLogData
    {
        public string DiveLogDataFormat { get; set; } = "sw-divelog"; //used for version checks
        public float AverageDepth = float.MinValue;
        public float AverageTemp = float.MinValue;
        public float MinTemp = float.MaxValue;
        public float MaxTemp = float.MinValue;
        public float PeakEndGF99 = float.MinValue;
        public float LowestNDL = float.MaxValue;
        public float MaxDecoObligation = float.MinValue;
        public int AveloMaxPressure = -1;
        /// <summary>
        /// Buoyancy min and max use int extremes rather than -1, because a real buoyancy reading in
        /// grams could itself be negative.
        /// </summary>
        public int AveloMinBuoyancy = int.MaxValue;
        public int AveloMaxBuoyancy = int.MinValue;
        public int AveloAverageBuoyancy = -1;
        public float AveloMinRMV = -1;
        public float AveloMaxRMV = -1;
    }
}
