/*
 * Holds one displacement calibration record as plain settable properties: time stamp, serial
 * number, measurement number, working distance, target position, tilt, Z displacement, encoder
 * reading and raw displacement. It also derives a rounded working distance each time that property
 * is read.
 */
using System;


namespace Valnemex.MtoApplication.Authentication.DeviceInformations.DeviceCalibration
{
    public class DisplacementCorrectionValue
    {
        public DateTime TimeStamp { get; set; }
        public string SerialNo { get; set; }
        public int MeasurementNo { get; set; }
        public double WorkingDistance { get; set; }
        /// <summary>
        /// Rounds WorkingDistance to WorkingDistanceDesimals places, which is one, so 12.34 reads
        /// back as 12.3.
        /// </summary>
        public double RoundedWorkingDistance
        {
            get { return Math.Round(WorkingDistance, WorkingDistanceDesimals); }
        }
        public double TargetX { get; set; }
        public double TargetY { get; set; }
        public double TiltX { get; set; }
        public double TiltY { get; set; }
        public double DisplacementZ { get; set; }
        public double EncoderZ { get; set; }
        public double RawDisplacement { get; set; }
        /// <summary>
        /// Compares fields against the values the parameterless constructor sets. RawDisplacement
        /// and MeasurementNo are not part of the test, so a record that differs only in those still
        /// counts as empty.
        /// </summary>
        public bool IsEmpty { get { return TimeStamp == DateTime.MinValue && string.IsNullOrEmpty(SerialNo) && WorkingDistance == 0.0 && TargetX == 0.0 && TargetY == 0.0 && TiltX == 0.0 && TiltY == 0.0 && DisplacementZ == 0.0 && EncoderZ == 0.0; } }

        internal static int WorkingDistanceDesimals { get { return 1; } }

        public DisplacementCorrectionValue()
        {
            TimeStamp = DateTime.MinValue;
            SerialNo = string.Empty;
            WorkingDistance = 0.0;
            TargetX = 0.0;
            TargetY = 0.0;
            TiltX = 0.0;
            TiltY = 0.0;
            DisplacementZ = 0.0;
            EncoderZ = 0.0;
            RawDisplacement = 0.0;
        }

        /// <summary>
        /// Runs this() first, so every field starts at its reset value. RawDisplacement is then
        /// added to that zero and ends equal to the source's value.
        /// </summary>
        protected internal DisplacementCorrectionValue(DisplacementCorrectionValue correctionValue) : this()
        {
            TimeStamp = correctionValue.TimeStamp;
            SerialNo = correctionValue.SerialNo;
            WorkingDistance = correctionValue.WorkingDistance;
            TargetX = correctionValue.TargetX;
            TargetY = correctionValue.TargetY;
            TiltX = correctionValue.TiltX;
            TiltY = correctionValue.TiltY;
            DisplacementZ = correctionValue.DisplacementZ;
            EncoderZ = correctionValue.EncoderZ;
            RawDisplacement += correctionValue.RawDisplacement;
        }

        public override string ToString()
        {
            // Joins only the time stamp, serial number and working distance, separated by commas.
            return string.Join(", ", TimeStamp, SerialNo, WorkingDistance);
        }
    }
}
