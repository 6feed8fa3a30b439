/*
 * Writes the "RD" reply for beam profile results into a caller-supplied StringBuilder. The
 * constructor used picks the mode: NON for a single result, MLT for a run of consecutive spots
 * from a multi-spot array, and PSC for the spot count alone. Fields are comma-separated, with
 * decimal places set per field by ProfileOption, and missing values written as "-".
 * ImageProcessingMode swaps the diameter, ellipticity and orientation fields for an "IPM" tag and
 * line-position fields. hiddenCommand adds the raw centroid and the averaging buffer count.
 * Execute sets Succeeded in every mode.
 */
using System;
using System.Text;


namespace Valnemex.MtoApplication.Communications.Commands
{
	public class RD_PR : ICommand
	{
        #region private
        private static readonly string responseType         = "RD";
        private static readonly string responseImageProcessingMode = "IPM";
        private static readonly string delimiter            = ",";
        /// <summary>
        /// Sent in place of the spot count when spotCount is zero or negative.
        /// </summary>
        private static readonly int notSpotDetected         = 0;

        private readonly Valnemex.MtoApplication.MTO.Profile.ProfileResult profileViewResult;
        private readonly Valnemex.MtoApplication.MTO.CalculationResultBase calculationResult;
        private readonly StringBuilder commandResponse;
        private readonly Options.ProfileOption profileOption;
        private readonly bool hiddenCommand;
        private readonly Valnemex.MtoApplication.MTO.Profile.ProfileResult[] multiSpotProfileResults;
        /// <summary>
        /// 1-based number of the first spot to report in MLT mode.
        /// </summary>
        private readonly int targetSpotNumber;
        /// <summary>
        /// How many consecutive spots, starting at targetSpotNumber, are appended in MLT mode.
        /// </summary>
        private readonly int responseSpotCount;
        private readonly int spotCount;
        private readonly CommandResponder.PR_Type pr_Type;
        #endregion
        #region public property
        public CommandState     CommandState                    {   get;   private set;   }
		public CommandErrorInfo CommandErrorInfo                {   get;   private set;   }
        #endregion
		#region public method
		/// <summary>
		/// Only commandResponse is checked for null here. Execute reads profileOption in every
		/// mode, and the no-result path and hidden fields also read calculationResult.
		/// </summary>
		public RD_PR
        (
			MTO.Profile.ProfileResult   profileViewResult, 
			MTO.CalculationResultBase   calculationResult,
            StringBuilder               commandResponse,		 			
            Options.ProfileOption       profileOption,
			bool                        hiddenCommand = false 
		)
		{
            if (commandResponse == null)
            {
                throw new ArgumentNullException();
            }

            // NON is the default. The chained constructors run this body first and then overwrite
            // pr_Type with their own mode.
            pr_Type                 = CommandResponder.PR_Type.NON;
            this.profileViewResult  = profileViewResult;
            this.calculationResult  = calculationResult;
            this.commandResponse    = commandResponse;
            this.profileOption      = profileOption;
            this.hiddenCommand      = hiddenCommand;
		}
        /// <summary>
        /// Passes null as the single result and then switches to MLT, so Execute reads
        /// multiSpotProfileResults instead.
        /// </summary>
        public RD_PR(Valnemex.MtoApplication.MTO.Profile.ProfileResult[] multiSpotProfileResults, Valnemex.MtoApplication.MTO.CalculationResultBase calculationResult, StringBuilder commandResponse,
                     Options.ProfileOption profileOption, int targetSpotNumber, int responseSpotCount, bool hiddenCommand = false)
            : this(null, calculationResult, commandResponse, profileOption, hiddenCommand)
        {
            pr_Type = CommandResponder.PR_Type.MLT;
            this.multiSpotProfileResults = multiSpotProfileResults;
            this.targetSpotNumber = targetSpotNumber;
            this.responseSpotCount = responseSpotCount;
        }
        /// <summary>
        /// Chains through the MLT constructor with no results and zero spot numbers, then sets PSC.
        /// In this mode only spotCount and commandResponse are used.
        /// </summary>
        public RD_PR(int spotCount, StringBuilder commandResponse, Options.ProfileOption profileOption)
            : this(null, null, commandResponse, profileOption, 0, 0)
        {
            pr_Type = CommandResponder.PR_Type.PSC;
            this.spotCount = spotCount;
        }
        #endregion
        #region private method
        /// <summary>
        /// Builds a composite format item such as (0, 3) → "{0:#0.000}" or (0, 0) → "{0:#0}". A
        /// negative count adds no decimals, and "#0" keeps at least one integer digit.
        /// </summary>
        private string makeFormatString(int index, int count)
        {
            string format = "{" + index.ToString() + ":#0";
            if (count > 0) 
            {
                format += ".";
            }
            for(int i = 0; i < count; i++) 
            {
                format += "0";
            }

            format += "}";

            return format;
        }
        public void Execute()
        {
            switch (pr_Type)
            {
                case CommandResponder.PR_Type.NON:
                    if (profileViewResult == null)
                    {
                        appendFormatNotResultResponse();
                    }
                    else
                    {
                        appendFormatResultResponse(profileViewResult, true);
                    }
                    break;
                case CommandResponder.PR_Type.MLT:
                    // targetSpotNumber is 1-based and must fall within the array, otherwise the
                    // no-result reply is sent instead.
                    if (multiSpotProfileResults == null || targetSpotNumber < 1 || multiSpotProfileResults.Length < targetSpotNumber)
                    {
                        appendFormatNotResultResponse();
                    }
                    else
                    {
                        // For example, target 2 with count 3 reads indices 1 to 3. The end is not
                        // clamped to the array length, so target - 1 + count must not exceed
                        // Length. A count of 0 appends nothing, not even "RD".
                        for (int i = targetSpotNumber - 1; i < targetSpotNumber - 1 + responseSpotCount; i++)
                        {
                            // Only the first spot carries the prefix, so the spots follow one
                            // another as a single comma list.
                            bool isAppendResponseType = i == targetSpotNumber - 1;
                            appendFormatResultResponse(multiSpotProfileResults[i], isAppendResponseType);
                        }
                    }
                    break;
                case CommandResponder.PR_Type.PSC:
                    appendFormatSpotCountResponse();
                    break;
            }

            // The no-result reply counts as success too; only the field values show that nothing
            // was measured.
            this.CommandState = CommandState.Succeeded;
        }
        private void appendFormatResultResponse(MTO.Profile.ProfileResult result, bool isAppendResponseType)
        {
            if (!profileOption.BeamProfilerConfig.ImageProcessingMode)
            {
                string formatCVal = makeFormatString(0, profileOption.DecimalPointCentroidX);
                string formatCVvl = makeFormatString(0, profileOption.DecimalPointCentroidY);
                string formatCDist = makeFormatString(0, profileOption.DecimalPointCentroidD);
                string formatDval = makeFormatString(0, profileOption.DecimalPointD4Sigma);
                string formatDXval = makeFormatString(0, profileOption.DecimalPointD4SigmaX);
                string formatDYval = makeFormatString(0, profileOption.DecimalPointD4SigmaY);
                string formatD86val = makeFormatString(0, profileOption.DecimalPointD86);
                string formatEval = makeFormatString(0, profileOption.DecimalPointEllipticity);
                string formatOval = makeFormatString(0, profileOption.DecimalPointOrientation);

                // AppendFormat with only an interpolated string still parses it as a format, but
                // it holds no braces here.
                if (isAppendResponseType) { commandResponse.AppendFormat($"{responseType}"); }
                // The delimiter is joined to the format item. For example, X = 12.3456 with 2
                // decimals gives ",12.35". These fields do not go through convertResultValue, so a
                // NaN here prints the culture's NaN symbol rather than "-".
                commandResponse.AppendFormat($"{delimiter}" + formatCVal,   result.BeamCentroid.X);
                commandResponse.AppendFormat($"{delimiter}" + formatCVvl,   result.BeamCentroid.Y);
                commandResponse.AppendFormat($"{delimiter}" + formatCDist, result.BeamCentroid.Distance);
                commandResponse.AppendFormat($"{delimiter}" + formatDval,   result.Diameter);
                commandResponse.AppendFormat($"{delimiter}" + formatDXval,  result.DiameterXY.X);
                commandResponse.AppendFormat($"{delimiter}" + formatDYval,  result.DiameterXY.Y);
                commandResponse.AppendFormat($"{delimiter}" + formatD86val, result.D86);
                // Ellipticity is pre-formatted into a string, with NaN becoming "-", before being
                // appended.
                commandResponse.AppendFormat($"{delimiter}" + convertResultValue(result.Ellipticity,  formatEval));
                // TotalCount and Peak always use one decimal, whatever the options say.
                commandResponse.AppendFormat($"{delimiter}{result.TotalCount:F1}");
                commandResponse.AppendFormat($"{delimiter}{result.Peak:F1}");
                // Judgements are appended in their default string form.
                commandResponse.AppendFormat($"{delimiter}" + result.CentroidJudgement);
                commandResponse.AppendFormat($"{delimiter}" + result.DiameterJudgement);
                commandResponse.AppendFormat($"{delimiter}" + result.EllipticityJudgement);
                commandResponse.AppendFormat($"{delimiter}" + result.PeakJudgement);
                commandResponse.AppendFormat($"{delimiter}" + result.LengthUnit);

                // The hidden fields go before orientation, so orientation and its judgement move
                // three places later when hiddenCommand is true.
                if (hiddenCommand)
                {
                    // The raw centroid reuses the decimal settings of the corrected centroid.
                    commandResponse.AppendFormat($"{delimiter}" + formatCVal, result.RawBeamCentroid.X);
                    commandResponse.AppendFormat($"{delimiter}" + formatCVvl, result.RawBeamCentroid.Y);
                    commandResponse.AppendFormat($"{delimiter}{calculationResult.AveragingBufferCount}");
                }

                // In this mode the orientation pair is always the last two fields.
                commandResponse.AppendFormat($"{delimiter}" + convertResultValue(result.Orientation,  formatOval));
                commandResponse.AppendFormat($"{delimiter}" + result.OrientationJudgement);
            }
            else
            {
                // Image processing layout: centroid, line position X/Y, totals, three judgements
                // and the unit. It has no diameter, ellipticity or orientation fields.
                string formatCVal   = makeFormatString(0, profileOption.DecimalPointCentroidX);
                string formatCVvl   = makeFormatString(0, profileOption.DecimalPointCentroidY);
                string formatCDist  = makeFormatString(0, profileOption.DecimalPointCentroidD);
                string formatLp     = makeFormatString(0, profileOption.DecimalPointLinePosition);

                // In this layout the IPM tag is part of the prefix, so it also appears only once
                // for a multi-spot reply.
                if (isAppendResponseType) 
                { 
                    commandResponse.AppendFormat($"{responseType}"); 
                    commandResponse.AppendFormat($"{delimiter}{responseImageProcessingMode}");
                }

                commandResponse.AppendFormat($"{delimiter}" + formatCVal,   result.BeamCentroid.X);
                commandResponse.AppendFormat($"{delimiter}" + formatCVvl,   result.BeamCentroid.Y);
                commandResponse.AppendFormat($"{delimiter}" + formatCDist, result.BeamCentroid.Distance);
                // Line position X and Y share one decimal setting, and NaN becomes "-".
                commandResponse.AppendFormat($"{delimiter}" + convertResultValue(result.LinePosition.X, formatLp));
                commandResponse.AppendFormat($"{delimiter}" + convertResultValue(result.LinePosition.Y, formatLp));
                commandResponse.AppendFormat($"{delimiter}{result.TotalCount:F1}");
                commandResponse.AppendFormat($"{delimiter}{result.Peak:F1}");
                commandResponse.AppendFormat($"{delimiter}" + result.CentroidJudgement);
                commandResponse.AppendFormat($"{delimiter}" + result.LinePositionJudgement);
                commandResponse.AppendFormat($"{delimiter}" + result.PeakJudgement);
                commandResponse.AppendFormat($"{delimiter}" + result.LengthUnit);

                // Unlike the normal layout, the hidden fields here are the final fields.
                if (hiddenCommand)
                {
                    commandResponse.AppendFormat($"{delimiter}" + formatCVal, result.RawBeamCentroid.X);
                    commandResponse.AppendFormat($"{delimiter}" + formatCVvl, result.RawBeamCentroid.Y);
                    commandResponse.AppendFormat($"{delimiter}{calculationResult.AveragingBufferCount}");
                }
            }
        }
        /// <summary>
        /// Writes the same number of fields as the matching result layout, with "-" in place of
        /// per-spot values. A client can therefore read fields by position whether or not a spot
        /// was found. TotalCount and Peak still come from calculationResult, and the peak judgement
        /// is worked out here.
        /// </summary>
        private void appendFormatNotResultResponse()
        {
            // The judgement stays "-" when judging is switched off or the peak is NaN.
            string peakJudgement = "-";
            if (profileOption.PeakJudgementEnabled && !Double.IsNaN(calculationResult.Peak))
            {
                // The limit is inclusive: with a limit of 200, a peak of 200 gives OK and 200.1
                // gives NG.
                peakJudgement = (calculationResult.Peak <= profileOption.PeakJudgementValue) ? "OK" : "NG";
            }

            // Any unit other than Millimeter is reported as "um".
            string lengthUnit = profileOption.LengthUnit == Options.LengthUnit.Millimeter ? "mm" : "um";

            if (!profileOption.BeamProfilerConfig.ImageProcessingMode)
            {
                commandResponse.AppendFormat($"{responseType}");
                // Eight placeholders stand for centroid X, Y and distance, diameter, diameter X
                // and Y, D86 and ellipticity.
                commandResponse.AppendFormat($"{delimiter}-");
                commandResponse.AppendFormat($"{delimiter}-");
                commandResponse.AppendFormat($"{delimiter}-");
                commandResponse.AppendFormat($"{delimiter}-");
                commandResponse.AppendFormat($"{delimiter}-");
                commandResponse.AppendFormat($"{delimiter}-");
                commandResponse.AppendFormat($"{delimiter}-");
                commandResponse.AppendFormat($"{delimiter}-");
                commandResponse.AppendFormat($"{delimiter}{calculationResult.TotalCount:F1}");
                commandResponse.AppendFormat($"{delimiter}{calculationResult.Peak:F1}");
                // Three placeholders stand for the centroid, diameter and ellipticity judgements,
                // which need a measured spot.
                commandResponse.AppendFormat($"{delimiter}-");
                commandResponse.AppendFormat($"{delimiter}-");
                commandResponse.AppendFormat($"{delimiter}-");
                commandResponse.AppendFormat($"{delimiter}{peakJudgement}");
                commandResponse.AppendFormat($"{delimiter}{lengthUnit}");

                if (hiddenCommand)
                {
                    // The raw centroid is unknown, but the buffer count is still reported.
                    commandResponse.AppendFormat($"{delimiter}-");
                    commandResponse.AppendFormat($"{delimiter}-");
                    commandResponse.AppendFormat($"{delimiter}{calculationResult.AveragingBufferCount}");
                }

                // Placeholders for orientation and its judgement, kept last as in the result
                // layout.
                commandResponse.AppendFormat($"{delimiter}-");
                commandResponse.AppendFormat($"{delimiter}-");
            }
            else
            {
                commandResponse.AppendFormat($"{responseType}");
                commandResponse.AppendFormat($"{delimiter}{responseImageProcessingMode}");
                // Five placeholders stand for centroid X, Y and distance plus line position X and
                // Y.
                commandResponse.AppendFormat($"{delimiter}-");
                commandResponse.AppendFormat($"{delimiter}-");
                commandResponse.AppendFormat($"{delimiter}-");
                commandResponse.AppendFormat($"{delimiter}-");
                commandResponse.AppendFormat($"{delimiter}-");
                commandResponse.AppendFormat($"{delimiter}{calculationResult.TotalCount:F1}");
                commandResponse.AppendFormat($"{delimiter}{calculationResult.Peak:F1}");
                // Placeholders for the centroid and line-position judgements.
                commandResponse.AppendFormat($"{delimiter}-");
                commandResponse.AppendFormat($"{delimiter}-");
                commandResponse.AppendFormat($"{delimiter}{peakJudgement}");
                commandResponse.AppendFormat($"{delimiter}{lengthUnit}");

                if (hiddenCommand)
                {
                    commandResponse.AppendFormat($"{delimiter}-");
                    commandResponse.AppendFormat($"{delimiter}-");
                    commandResponse.AppendFormat($"{delimiter}{calculationResult.AveragingBufferCount}");
                }
            }
        }
        private void appendFormatSpotCountResponse()
        {
            commandResponse.AppendFormat($"{responseType}");

            // A spot count of zero or less is written as notSpotDetected, so the reply never
            // carries a negative count.
            if (spotCount > 0)
            {
                commandResponse.AppendFormat($"{delimiter}{spotCount}");
            }
            else
            {
                commandResponse.AppendFormat($"{delimiter}{notSpotDetected}");
            }
        }
        /// <summary>
        /// Returns a finished string: "-" for NaN, otherwise the value in the given format, e.g.
        /// 0.8765 with "{0:#0.00}" gives "0.88".
        /// </summary>
        private string convertResultValue(double value, string format)
        {
            if (Double.IsNaN(value))
            {
                return "-";
            }
            else
            {
                return string.Format(format, value);
            }
        }

	    #endregion
	}
}
