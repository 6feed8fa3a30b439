/*
 * Adds an inclusive range test to Limit<double>: Minimum <= value <= Maximum, so both bounds count
 * as inside.
 */
using Valnemex.Platform.Types;


namespace Valnemex.MtoApplication.Authentication.DeviceInformations.DeviceCalibration
{
    public static class LimitExtension
    {
        public static bool IsInRange( this Limit<double> range, double value )
        {
            return range.Minimum <= value && value <= range.Maximum;
        }
    }
}
