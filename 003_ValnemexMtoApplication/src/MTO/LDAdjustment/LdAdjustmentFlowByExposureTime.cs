/*
 * Adjusts exposure time only, using the base-class steps unchanged, after applying the clamped
 * initial exposure when the flow is built.
 */
using Valnemex.MtoApplication.Authentication.DeviceInformations.Enums;
using Valnemex.MtoApplication.MTO;
using Valnemex.MtoApplication.MTO.LDAdjustment;
using Valnemex.MtoApplication.Options;
using Valnemex.Platform.Types;

namespace Valnemex.MtoApplication.MTO.LDAdjustment
{
    /// <summary>
    /// フロー.
    /// </summary>
    public class LdAdjustmentFlowByExposureTime : LdAdjustmentFlowBase
    {
        /// <summary>
        /// フロー.
        /// </summary>
        /// <param name="option">オプション.</param>
        public LdAdjustmentFlowByExposureTime(MeasurementOptionBase option)
            : base(option)
        {
            // Runs after the base constructor has captured the pre-flow exposure, so FailedProcess
            // restores that value and not the initial one.
            this.SetInitialSetting();
        }
    }
}
