/*
 * Sorts correction points whose regression residual is out of spec into isolated spikes, too many
 * spikes, or a run of neighbouring bad points that signals a miss-adjustment. Judge first calls
 * createCorrectionValueList. That method pairs each in-range correction value with its estimation
 * result and keeps the residual only when it is out of spec, leaving NaN otherwise. Judge then
 * walks from each out-of-spec point along grid lines with tryGetNextCorrectionValue, which uses
 * getTargetValue to pick the line and getPairValue to step along it. GetDataSpikeFilename builds
 * the path of a CSV file beside the correction data.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Valnemex.MtoApplication.Authentication.RegressionCalculation;

namespace Valnemex.MtoApplication.Authentication.DeviceInformations.DeviceCalibration
{
    /// <summary>
    /// スパイクデータ判定クラス
    /// </summary>
    /// <remarks>
    /// 補正値の回帰演算の残差を特定の要因の決定を試みる。
    /// 補正可能な値が返ってくれば補正とする。
    /// </remarks>
    internal static class DataSpike
    {
        /// <summary>
        /// GetDataSpikeFilename joins these two names under the directory of the correction data
        /// file.
        /// </summary>
        private static string dataSpikeDirectoryName => "Retry";
        private static string dataSpikeFilename => "RegressionCalculationNgData.csv";

        /// <summary>
        /// スパイクデータ判定ファイル名を取得する
        /// </summary>
        /// <param name="correctionDataPath">補正値ファイルのパス</param>
        /// <returns>スパイクデータ判定ファイル名</returns>
        public static string GetDataSpikeFilename(string correctionDataPath)
        {
            // Null or empty input yields an empty string rather than a path.
            if (string.IsNullOrEmpty(correctionDataPath)) return string.Empty;

            // For example, a correction file at C:\data\corr.csv gives
            // C:\data\Retry\RegressionCalculationNgData.csv. If GetDirectoryName returns null, as
            // it does for a root path, the result is the relative path
            // Retry\RegressionCalculationNgData.csv.
            return System.IO.Path.Combine(
                System.IO.Path.GetDirectoryName(correctionDataPath) ?? string.Empty,
                dataSpikeDirectoryName,
                dataSpikeFilename);
        }

        /// <summary>
        /// スパイク判定
        /// </summary>
        /// <param name="calculationOption">回帰演算に必要な情報</param>
        /// <param name="dataSpikeOption">スパイク判定の情報</param>
        /// <param name="correctionValues">補正値データ</param>
        /// <param name="estimationResults">回帰演算の結果データ</param>
        /// <param name="dataSpikeCorrectionValues">スパイクデータからなる補正値</param>
        /// <returns>判定結果</returns>
        public static DataSpikeType Judge(
            RegressionCalculationOption calculationOption,
            DataSpikeOption dataSpikeOption,
            List<DisplacementCorrectionValue> correctionValues,
            List<EstimationResult> estimationResults,
            out List<DisplacementCorrectionValue> dataSpikeCorrectionValues)
        {
            // The out list is assigned first, so it is empty whenever the method returns
            // MissAdjust.
            dataSpikeCorrectionValues = new List<DisplacementCorrectionValue>();
            // Points outside the angle range of their working distance are dropped here, so later
            // walks skip over them as if they were absent.
            List<CorrectionValueWithResidualError> allCorrectionValues = createCorrectionValueList(calculationOption, correctionValues, estimationResults);
            // A non-NaN residual marks an out-of-spec point. In-spec points and points with no
            // matching estimation result keep NaN and are excluded.
            List<CorrectionValueWithResidualError> dataSpikeValues = allCorrectionValues.Where((correctionValue) => !double.IsNaN(correctionValue.ResidualError)).ToList();

            // Each out-of-spec point serves as a start, and each walk runs in one direction only.
            // Because the end point of a run is also a start, the full run length is measured from
            // that end.
            foreach (CorrectionValueWithResidualError baseResult in dataSpikeValues)
            {
                foreach (AxisType axisType in Enum.GetValues(typeof(AxisType)))
                {
                    foreach (SignType signType in Enum.GetValues(typeof(SignType)))
                    {
                        // The count includes the start point itself.
                        int count = 1;
                        CorrectionValueWithResidualError baseResult2 = baseResult;
                        // The walk searches all points, not just out-of-spec ones, so the first
                        // in-spec neighbour ends the run. A missing neighbour ends it too.
                        while (tryGetNextCorrectionValue(axisType, signType, allCorrectionValues, baseResult2, out CorrectionValueWithResidualError? nextResult) &&
                            !double.IsNaN(nextResult?.ResidualError ?? double.NaN))
                        {
                            baseResult2 = nextResult;
                            count++;
                        }

                        // The comparison is strict. With a threshold of 2 for X, three out-of-spec
                        // points in a row along Y at the same TargetX and working distance give
                        // count 3 and return MissAdjust, while two give count 2 and do not.
                        if (dataSpikeOption.ConsecutivePointsThreshold[axisType] < count)
                        {
                            return DataSpikeType.MissAdjust;
                        }
                    }
                }
            }

            // Reached only when no run exceeds its threshold. The list holds the same
            // CorrectionValueWithResidualError objects, seen as their base type.
            dataSpikeCorrectionValues = dataSpikeValues.Cast<DisplacementCorrectionValue>().ToList();
            // Strict comparison again: with a threshold of 3, four out-of-spec points give
            // MultipleExists and three give Exists.
            if (dataSpikeOption.ResidualErrorPointsThreshold < dataSpikeValues.Count)
            {
                return DataSpikeType.MultipleExists;
            }
            // Also returned, with an empty list, when no point is out of spec.
            return DataSpikeType.Exists;
        }

        /// <summary>
        /// Finds the nearest neighbour of baseResult on the line chosen by axisType, in the
        /// direction chosen by signType, and returns false when there is none.
        /// </summary>
        private static bool tryGetNextCorrectionValue(
            AxisType axisType,
            SignType signType,
            List<CorrectionValueWithResidualError> correctionValues,
            CorrectionValueWithResidualError baseResult,
            out CorrectionValueWithResidualError? nextResult)
        {
            List<CorrectionValueWithResidualError>? targetCorrectionValues = null;
            CorrectionValueWithResidualError? result = null;
            nextResult = null;

            switch (axisType)
            {
                case AxisType.X:
                case AxisType.Y:
                    // For X this keeps points that share TargetX and working distance, so the walk
                    // steps along TargetY. For Y the roles swap.
                    targetCorrectionValues = correctionValues.Where((correctionData) =>
                        correctionData.RoundedWorkingDistance == baseResult.RoundedWorkingDistance &&
                        getTargetValue(axisType, correctionData) == getTargetValue(axisType, baseResult)).ToList();
                    break;
                case AxisType.Z:
                    // For Z, TargetX and TargetY are held fixed, and the walk steps along the
                    // rounded working distance.
                    targetCorrectionValues = correctionValues.Where((correctionData) =>
                        correctionData.TargetX == baseResult.TargetX &&
                        correctionData.TargetY == baseResult.TargetY).ToList();
                    break;
                default:
                    throw new NotImplementedException();
            }

            switch (signType)
            {
                case SignType.Plus:
                    // Takes the smallest pair value strictly greater than the base, which is the
                    // adjacent point upward. Equal values are never picked, so duplicate
                    // coordinates cannot make the walk loop.
                    result = targetCorrectionValues?
                        .Where((data) => getPairValue(axisType, baseResult) < getPairValue(axisType, data))
                        .OrderBy((data) => getPairValue(axisType, data))
                        .FirstOrDefault();
                    break;

                case SignType.Minus:
                    // Mirrors the Plus case by taking the largest pair value strictly below the
                    // base.
                    result = targetCorrectionValues?
                        .Where((data) => getPairValue(axisType, data) < getPairValue(axisType, baseResult))
                        .OrderByDescending((data) => getPairValue(axisType, data))
                        .FirstOrDefault();
                    break;

                default:
                    throw new NotImplementedException();
            }

            nextResult = result;
            return result != null;
        }

        /// <summary>
        /// 移動軸の座標値を取得
        /// </summary>
        /// <param name="axisType">移動軸</param>
        /// <param name="correctionValue">補正値</param>
        /// <returns>移動軸の座標値</returns>
        private static double getTargetValue(AxisType axisType, DisplacementCorrectionValue correctionValue)
        {
            switch (axisType)
            {
                case AxisType.X:
                    return correctionValue.TargetX;
                case AxisType.Y:
                    return correctionValue.TargetY;
                case AxisType.Z:
                    return correctionValue.RoundedWorkingDistance;
                default:
                    throw new NotImplementedException();
            }
        }

        /// <summary>
        /// Returns the coordinate the walk moves along: the other in-plane target for X and Y, and
        /// the working distance for Z.
        /// </summary>
        private static double getPairValue(AxisType axisType, DisplacementCorrectionValue correctionValue)
        {
            switch (axisType)
            {
                case AxisType.X:
                    return correctionValue.TargetY;
                case AxisType.Y:
                    return correctionValue.TargetX;
                case AxisType.Z:
                    return correctionValue.RoundedWorkingDistance;
                default:
                    throw new NotImplementedException();
            }
        }

        private static List<CorrectionValueWithResidualError> createCorrectionValueList(
            RegressionCalculationOption calculationOption,
            List<DisplacementCorrectionValue> correctionValues,
            List<EstimationResult> estimationResults)
        {
            List<CorrectionValueWithResidualError> values = new List<CorrectionValueWithResidualError>();
            foreach (var correctionValue in correctionValues)
            {
                // Only the first angle range whose working distance matches is used. With no
                // match, the point is kept unconditionally.
                AngleRangeInformation? range = calculationOption.AngleRanges
                    .Where((range) => range.TargetWorkingDistance == correctionValue.RoundedWorkingDistance)
                    .FirstOrDefault();

                // 作業距離毎の角度範囲情報があり、それの条件に入らないデータについてはスパイク判定の対象外とする
                if (range != null && (!range.Tx.InRange(correctionValue.TargetX) || !range.Ty.InRange(correctionValue.TargetY)))
                {
                    continue;
                }

                // The estimation result is matched by exact equality on working distance, TargetX
                // and TargetY, and the first match is taken.
                EstimationResult? result = estimationResults
                    .Where((result) =>
                        correctionValue.RoundedWorkingDistance == result.CalculationData.RoundedWorkingDistance &&
                        correctionValue.TargetX == result.CalculationData.TargetX &&
                        correctionValue.TargetY == result.CalculationData.TargetY)
                    .FirstOrDefault();
                // NaN here means not a spike: either no estimation result matched, or its absolute
                // residual passed InSpec.
                double residualError = double.NaN;
                if (result != null && !calculationOption.InSpec(Math.Abs(result.ResidualError)))
                {
                    residualError = result.ResidualError;
                }

                CorrectionValueWithResidualError addData = new CorrectionValueWithResidualError(correctionValue, residualError);
                values.Add(addData);
            }

            return values;
        }

        /// <summary>
        /// 残差付きの補正データ
        /// </summary>
        private class CorrectionValueWithResidualError : DisplacementCorrectionValue
        {
            /// <summary>
            /// 残差
            /// </summary>
            public double ResidualError { get; set; } = double.NaN;

            /// <summary>
            /// The residual is stored as given, NaN included, and Judge filters on it.
            /// </summary>
            public CorrectionValueWithResidualError(DisplacementCorrectionValue correctionValue, double residualError)
                : base(correctionValue)
            {
                this.ResidualError = residualError;
            }
        }
    }
}
