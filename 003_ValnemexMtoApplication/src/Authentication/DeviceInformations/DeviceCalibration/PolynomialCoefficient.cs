/*
 * Holds one fitted coefficient set along with its time stamp, serial number and working distance.
 * It stores values in plain settable properties and does no calculation of its own. A new
 * instance, Clear and IsEmpty share one notion of empty: the minimum time stamp, an empty serial
 * number and every numeric value zero.
 */
using System;


namespace Valnemex.MtoApplication.Authentication.DeviceInformations.DeviceCalibration
{
    public class PolynomialCoefficient
    {
        public DateTime TimeStamp { get; set; }
        public String SerialNo { get; set; }
        public UInt16 WorkingDistance { get; set; } // 作動距離
        #region Surface Coefficient
        public Double a{ get; set; }
        public Double b{ get; set; }
        public Double c{ get; set; }
        public Double d{ get; set; }
        public Double e{ get; set; }
        public Double f{ get; set; }
        public Double g{ get; set; }
        public Double h{ get; set; }
        public Double z0{ get; set; }
        #endregion //Surface Coefficient
        #region power exponent Coefficient
        public Double p1{ get; set; }
        public Double p2{ get; set; }
        public Double p3{ get; set; }
        #endregion //power exponent Coefficient

        /// <summary>
        /// All fifteen properties must hold their reset values, so any nonzero coefficient makes
        /// the set non-empty. A null SerialNo also counts as empty here.
        /// </summary>
        public bool IsEmpty { get { return TimeStamp == DateTime.MinValue && string.IsNullOrEmpty(SerialNo) && WorkingDistance == 0 && a == 0.0 && b == 0.0 && c == 0.0 && d == 0.0 && e == 0.0 && f == 0.0 && g == 0.0 && h == 0.0 && z0 == 0.0 && p1 == 0.0 && p2 == 0.0 && p3 == 0.0; } }

        public PolynomialCoefficient()
        {
            TimeStamp = DateTime.MinValue;
            SerialNo = String.Empty;
            WorkingDistance = 0;

            a = 0.0;
            b = 0.0;
            c = 0.0;
            d = 0.0;
            e = 0.0;
            f = 0.0;
            g = 0.0;
            h = 0.0;
            z0 = 0.0;
            p1 = 0.0;
            p2 = 0.0;
            p3 = 0.0;
        }

        /// <summary>
        /// Copies every property value. The properties are value types or strings, so later changes
        /// to either instance do not affect the other.
        /// </summary>
        internal PolynomialCoefficient(PolynomialCoefficient coefficient)
        {
            TimeStamp = coefficient.TimeStamp;
            SerialNo = coefficient.SerialNo;
            WorkingDistance = coefficient.WorkingDistance;

            a = coefficient.a;
            b = coefficient.b;
            c = coefficient.c;
            d = coefficient.d;
            e = coefficient.e;
            f = coefficient.f;
            g = coefficient.g;
            h = coefficient.h;
            z0 = coefficient.z0;
            p1 = coefficient.p1;
            p2 = coefficient.p2;
            p3 = coefficient.p3;
        }

        /// <summary>
        /// Restores exactly the state the parameterless constructor produces, so IsEmpty returns
        /// true afterwards.
        /// </summary>
        public void Clear()
        {
            TimeStamp = DateTime.MinValue;
            SerialNo = String.Empty;
            WorkingDistance = 0;

            a = 0.0;
            b = 0.0;
            c = 0.0;
            d = 0.0;
            e = 0.0;
            f = 0.0;
            g = 0.0;
            h = 0.0;
            z0 = 0.0;
            p1 = 0.0;
            p2 = 0.0;
            p3 = 0.0;
        }

        public override string ToString()
        {
            // Shows only the time stamp and serial number; the coefficients are not included.
            return $"{TimeStamp}, {SerialNo}";
        }
    }
}
