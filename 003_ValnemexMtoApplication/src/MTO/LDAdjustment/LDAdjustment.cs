/*
 * Runs LD adjustment for one measurement option: it picks an adjustment flow, passes it the
 * brightest pixel of each frame, and copies the flow's outcome into option.LdAdjustmentStatus. The
 * option's ForceStartLdAdjustmentEvent, or LdAdjustmentEnabled turning true, builds a fresh flow,
 * and LdAdjustmentEnabled turning false discards it. A fresh flow ignores frames until a delay
 * based on exposure time has passed, and frames that arrive while another frame is still inside
 * the flow are dropped.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Threading;

using Valnemex.MtoApplication.Options;
using Valnemex.Platform.Types;
using Valnemex.MtoApplication.Options.Displacement;

namespace Valnemex.MtoApplication.MTO.LDAdjustment;

/// <summary>
/// Based on the LD Adjustment description in the LD Intensity Adjustment Functionality Specifications version 1.0.
/// Be sure to refer to the Functional Specifications for information that is not mentioned here.
/// </summary>
public class LDAdjustment
{
    /// <summary>
    /// The current flow is null when adjustment is stopped, after a non-Auto run ends or fails, or
    /// when the option type has no matching flow. ExecuteLdAdjustment returns early while it is
    /// null.
    /// </summary>
    private LdAdjustmentFlowBase ldAdjustmentFlow;

    private MeasurementOptionBase option;
    /// <summary>
    /// This is a non-blocking gate. It starts signaled, and WaitOne(0) takes it and resets it, so a
    /// frame that arrives while another is being processed is skipped, not queued. The finally
    /// block reopens the gate.
    /// </summary>
    private AutoResetEvent isLdAdjusting { get; set; } = new AutoResetEvent(true);

    public LDAdjustment(MeasurementOptionBase option)
    {
        initialize(option);
    }

    /// <summary>
    /// In Auto mode only the status changes, and the flow stays attached so later frames still
    /// reach it. HiddenCommand mode also logs the result through the flow before detaching it. Any
    /// other mode detaches the flow without logging.
    /// </summary>
    private void ErrorAdjustment(object sender, EventArgs e)
    {
        if (option.TriggerLdAdjustment == TriggerLdAdjustment.Auto)
        {
            updateStatus(option, LdAdjustmentStatus.FailedAdjust);
            return;
        }
        else if (option.TriggerLdAdjustment == TriggerLdAdjustment.HiddenCommand)
        {
            ldAdjustmentFlow.LogOutput(LdAdjustmentStatus.FailedAdjust);
        }
        closeLdAdjustment();
        updateStatus(option, LdAdjustmentStatus.FailedAdjust);
    }

    private void EndAdjustment(object sender, EventArgs e)
    {
        if (option.TriggerLdAdjustment == TriggerLdAdjustment.Auto)
        {
            updateStatus(option, LdAdjustmentStatus.EndAdjust);
            return;
        }
        else if (option.TriggerLdAdjustment == TriggerLdAdjustment.HiddenCommand)
        {
            ldAdjustmentFlow.LogOutput(LdAdjustmentStatus.EndAdjust);
        }
        closeLdAdjustment();
        updateStatus(option, LdAdjustmentStatus.EndAdjust);
    }

    private void Adjusting(object sender, EventArgs e)
    {
        updateStatus(option, LdAdjustmentStatus.Adjusting);
    }

    public void ExecuteLdAdjustment(ImageComponent imageComponent, int frameNumber, double frameRate)
    {
        // A new flow drops frames until the delayed task in createLDAdjustmentInstance sets
        // IsInitialized.
        if (ldAdjustmentFlow is null)
        {
            return;
        }

        if (!ldAdjustmentFlow.IsInitialized)
        {
            return;
        }

        if (isLdAdjusting.WaitOne(0))
        {
            try
            {
                ushort pixelPeak = getPixelPeak(imageComponent);
                ldAdjustmentFlow?.ExecuteAdjustment(pixelPeak, frameNumber, frameRate);
            }
            finally
            {
                isLdAdjusting.Set();
            }
        }
    }

    /// <summary>
    /// Only changes to LdAdjustmentEnabled are acted on; every other property change falls through
    /// to the return.
    /// </summary>
    private void initialize(MeasurementOptionBase option)
    {
        this.option = option;
        this.option.ForceStartLdAdjustmentEvent += (sender, e) =>
        {
            startAdjustment();
        };

        this.option.PropertyChanged += (sender, e) =>
        {
            if (e.PropertyName == nameof(this.option.LdAdjustmentEnabled))
            {
                if (option.LdAdjustmentEnabled)
                {
                    startAdjustment();
                }
                else
                {
                    stopAdjustment();
                }
            }

            return;
        };

        // PropertyChanged reports only later changes, so an option that is already enabled has to
        // be started here.
        if (option.LdAdjustmentEnabled)
        {
            startAdjustment();
        }
    }

    /// <summary>
    /// An AngleOption gets the LdPw-and-exposure flow only when the LD is connected, LD1 is in use,
    /// AngleType is Absolute and LD1 output is enabled. A DisplacementOption gets it when connected
    /// with LD2 output enabled. Every other case of these types gets the exposure-time flow, and
    /// any other option type leaves the field unchanged.
    /// </summary>
    private void initializeFlow()
    {
        switch (option)
        {
            case AngleOption:
                if (option.LdConnected)
                {
                    if (Common.InternalLightSource.IsLd1Using
                        && ((AngleOption)option).AngleType == AngleType.Absolute
                        && option.Ld1OutputEnable)
                    {
                        ldAdjustmentFlow = new LdAdjustmentFlowByLdPwAndExposure(option);
                    }
                    else
                    {
                        ldAdjustmentFlow = new LdAdjustmentFlowByExposureTime(option);
                    }
                }
                else
                {
                    ldAdjustmentFlow = new LdAdjustmentFlowByExposureTime(option);
                }
                break;

            case ProfileOption:
                ldAdjustmentFlow = new LdAdjustmentFlowByExposureTime(option);
                break;

            case DisplacementOption:
                if (option.LdConnected
                    && option.Ld2OutputEnable)
                {
                    ldAdjustmentFlow = new LdAdjustmentFlowByLdPwAndExposure(option);
                }
                else
                {
                    ldAdjustmentFlow = new LdAdjustmentFlowByExposureTime(option);
                }
                break;

            default:
                break;
        }
    }

    /// <summary>
    /// Any previous flow is detached before the new one is built and subscribed. ExposureTime is
    /// captured first so the start delay uses the value current at start.
    /// </summary>
    private void createLDAdjustmentInstance()
    {
        closeLdAdjustment();

        if (ldAdjustmentFlow is not null)
        {
            return;
        }

        var exposureTime = option.ExposureTime;
        initializeFlow();
        ldAdjustmentFlow.ErrorAdjustmentEvent += ErrorAdjustment;
        ldAdjustmentFlow.EndAdjustmentEvent += EndAdjustment;
        ldAdjustmentFlow.AdjustingEvent += Adjusting;

        // The start delay is max(50, ExposureTime × 2), which Thread.Sleep takes as milliseconds,
        // with any fraction truncated by the int cast. For example, 10 gives 50 ms and 40 gives 80
        // ms.
        Task.Run(() =>
        {
            Thread.Sleep((int)Math.Max(50, exposureTime * 2));
            ldAdjustmentFlow.IsInitialized = true;
        });
    }

    /// <summary>
    /// The handlers are unsubscribed before the field is cleared, so a discarded flow can no longer
    /// change the status.
    /// </summary>
    private void closeLdAdjustment()
    {
        if (ldAdjustmentFlow is null)
        {
            return;
        }

        this.ldAdjustmentFlow.ErrorAdjustmentEvent -= ErrorAdjustment;
        this.ldAdjustmentFlow.EndAdjustmentEvent -= EndAdjustment;
        this.ldAdjustmentFlow.AdjustingEvent -= Adjusting;
        this.ldAdjustmentFlow = null;
    }

    /// <summary>
    /// The status reads Adjusting even before the flow exists and during its start delay.
    /// </summary>
    private void startAdjustment()
    {
        updateStatus(option, LdAdjustmentStatus.Adjusting);
        createLDAdjustmentInstance();
    }

    private void stopAdjustment()
    {
        closeLdAdjustment();
        updateStatus(option, LdAdjustmentStatus.NotExecuted);
    }

    private void updateStatus(MeasurementOptionBase option, LdAdjustmentStatus ldAdjustmentStatus)
    {
        option.LdAdjustmentStatus = ldAdjustmentStatus;
    }

    /// <summary>
    /// Buffer.BlockCopy counts in bytes, so Pixels.Length bytes are copied into a buffer of Width ×
    /// Height 16-bit values, and Max returns the largest one. A zero-sized image gives an empty
    /// array, and Max throws on it.
    /// </summary>
    private ushort getPixelPeak(ImageComponent imageComponent)
    {
        var pixels = new ushort[imageComponent.Width * imageComponent.Height];

        Buffer.BlockCopy(imageComponent.Pixels, 0, pixels, 0, imageComponent.Pixels.Length);

        return pixels.Max();
    }

    /// <summary>
    /// Release unmanaged objects
    /// </summary>
    /// <param name="disposing"><c>true</c> to explicitly release resources in addition to managed resources. <c>false</c> if only unmanaged objects are being discarded</param>
    protected virtual void Dispose(bool disposing)
    {
        // The AutoResetEvent is closed only on the explicit path. After that,
        // ExecuteLdAdjustment's WaitOne throws ObjectDisposedException.
        if (disposing)
        {
            isLdAdjusting.Close();
        }
    }

    /// <summary>
    /// Release unmanaged objects
    /// </summary>
    public void Dispose()
    {
        Dispose(true);
    }
}
