/*
 * Holds shared tables and helpers for option values: per-property ranges and decimal places that
 * IsValueChange applies to edited numbers, the unit text for each angle unit, a validity check for
 * loaded measurement options, LD driver defaults and a display identifier. Both tables are keyed
 * by property name, so a property listed in neither passes through IsValueChange unchanged.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Valnemex.API.Library.Device;
using Valnemex.Platform.Types;

namespace Valnemex.MtoApplication.Options;

/// <summary>
/// オプションのユーティリティ
/// </summary>
public static class OptionsUtilities
{
    /// <summary>
    /// 露光時間の上限の既定値 [ms]
    /// </summary>
    public static double ExposureTimeMaxDefault => 2000.0;

    /// <summary>
    /// プロパティ名ごとの設定値の範囲。範囲のある値は <see cref="IsValueChange"/> でこの範囲に収められます。
    /// 範囲のオブジェクトは全てのオプションで共有され、書き換えられます。
    /// </summary>
    public static Dictionary<string, Limit<double>> LimitKeyValuePairs { get; } = new Dictionary<string, Limit<double>>
    {
        { "ExposureTime", new Limit<double>(ExposureTimeMaxDefault, 0.027) },
        { "WorkingDistance", new Limit<double>(300, 30) },
        { "SubstitutionWorkingDistance", new Limit<double>(300, 30) },
        { "AngleJudgementValue", new Limit<double>(10, 0) },
        { "DivergenceJudgementValue", new Limit<double>(1000, 0) },
        { "CentroidJudgementValue", new Limit<double>(200000, 0) },
        { "DiameterJudgementValue", new Limit<double>(200000, 0) },
        { "LinePositionJudgementValue", new Limit<double>(200000, 0) },
        { "PeakJudgementValue", new Limit<double>(4095, 0) },
        { "EllipticityJudgementValue", new Limit<double>(1, 0) },
        { "OrientationJudgementValue", new Limit<double>(90, -90) },
        { "OrientationJudgementRange", new Limit<double>(90, -90) },
        { "DisplacementJudgementMinimum", new Limit<double>(10, -10) },
        { "DisplacementJudgementMaximum", new Limit<double>(10, -10) },
        { "MaskPosition1", new Limit<double>(99.9999, -99.9999) },
        { "MaskPosition2", new Limit<double>(99.9999, -99.9999) },
        { "SubstitutionAngleX", new Limit<double>(1.35, -1.35) },
        { "SubstitutionAngleY", new Limit<double>(1.35, -1.35) },
    };

    /// <summary>
    /// プロパティ名ごとの小数点以下の桁数。桁数のある値は <see cref="IsValueChange"/> でこの桁に丸められます。
    /// </summary>
    public static Dictionary<string, int> DecimalPlaces { get; } = new Dictionary<string, int>
    {
        { "ExposureTime", 3 },
        { "FrameRate", 3 },
        { "AngleJudgementValue", 4 },
        { "DivergenceJudgementValue", 4 },
        { "CentroidJudgementValue", 4 },
        { "DiameterJudgementValue", 4 },
        { "LinePositionJudgementValue", 4 },
        { "PeakJudgementValue", 1 },
        { "EllipticityJudgementValue", 4 },
        { "OrientationJudgementValue", 4 },
        { "OrientationJudgementRange", 4 },
        { "DisplacementJudgementMinimum", 4 },
        { "DisplacementJudgementMaximum", 4 },
        { "MaskPosition1", 4 },
        { "MaskPosition2", 4 },
        { "SubstitutionAngleX", 3 },
        { "SubstitutionAngleY", 3 },
    };

    /// <summary>
    /// 角度の単位の表記を取得する
    /// </summary>
    /// <param name="angleUnit">角度の単位</param>
    /// <returns>"°′″"表記の単位</returns>
    public static string GetAngleUnitText(AngleUnit angleUnit)
    {
        // Each of the three known units maps to its symbol; any other value, including an
        // undefined number cast to AngleUnit, throws InvalidEnumArgumentException instead of
        // returning text.
        switch (angleUnit)
        {
            case AngleUnit.Degree:
                return "°";
            case AngleUnit.DegMinSec:
                return "°′″";
            case AngleUnit.Milliradian:
                return "mrad";
            default:
                throw new InvalidEnumArgumentException(nameof(angleUnit), (int)angleUnit, typeof(AngleUnit));
        }
    }

    /// <summary>
    /// 新しい値を範囲に収め、桁数に丸めた値を求め、それが現在の値と異なるかを返します。
    /// 例: ExposureTime の範囲が 0.027～2000 のとき、3000 は 2000 に、1.23456 は 1.235 になります。
    /// </summary>
    /// <param name="currentValue">現在の値</param>
    /// <param name="value">新しい値</param>
    /// <param name="newValue">範囲に収め、丸めた新しい値</param>
    /// <param name="key">範囲と桁数のキー (プロパティ名)</param>
    /// <returns>現在の値から変わる場合 true</returns>
    public static bool IsValueChange(double currentValue, double value, out double newValue, string key)
    {
        // Clamping runs before rounding; e.g. AngleJudgementValue 12.34567 is first clamped to 10
        // and then rounded to 4 places, giving 10.
        newValue = value;
        // A key missing from the range table is not clamped, e.g. FrameRate is only rounded, while
        // WorkingDistance has a range but no places, so it is only clamped.
        if (LimitKeyValuePairs.TryGetValue(key, out var limit))
            newValue = Math.Max(limit.Minimum, Math.Min(limit.Maximum, newValue));
        if (DecimalPlaces.TryGetValue(key, out var decimals))
            newValue = Math.Round(newValue, decimals, MidpointRounding.AwayFromZero);
        // The comparison is exact; a NaN input passes both steps unchanged and always reports a
        // change, since NaN equals nothing.
        return newValue != currentValue;
    }

    /// <summary>
    /// 読み込んだ測定動作設定が使えるかを確認します。設定のグループと、その装置設定 (ビームプロファイラ、LDドライバ) があり、
    /// 露光時間とキャリブレーション値が正の有限値であれば有効です。
    /// </summary>
    /// <param name="option">測定動作設定。ファイルになかったグループは null</param>
    /// <returns>有効なら true</returns>
    public static bool IsValidOption(MeasurementOptionBase option)
    {
        // The null-conditional makes a null option fail here as well, before any member is read.
        if (option?.BeamProfilerConfig == null || option.LdDriverConfig == null) return false;

        // NaN fails value > 0 and positive infinity is excluded explicitly, so exposure time,
        // CalibrationX and CalibrationY must each be a positive finite number.
        return new[] { option.BeamProfilerConfig.ExposureTime, option.CalibrationX, option.CalibrationY }
            .All(value => value > 0 && !double.IsInfinity(value));
    }

    /// <summary>
    /// LDドライバ設定を既定値 (LD1, LD2 とも出力、点滅なし、トリガー周期 100 ms) にします。
    /// </summary>
    public static void SetDefaultLDDriverConfig(LdDriverConfig ldDriverConfig)
    {
        // The given object is changed in place, and its other settings keep their values.
        ldDriverConfig.Ld1OutputEnable = true;
        ldDriverConfig.Ld2OutputEnable = true;
        ldDriverConfig.LdDriverTriggerMode = LdDriverTriggerMode.Off;
        ldDriverConfig.LdDriverTriggerPeriod = 100;
    }

    /// <summary>
    /// アプリケーション ID と設定名から、空でないものを区切り文字でつないだ識別名を作ります。
    /// 例: ("", "A", " - ") → "A"、("ID", "A", " - ") → "ID - A"、どちらも空なら空文字列。
    /// </summary>
    public static string GenerateOptionsIdentifier(string appId, string optionsName, string separator)
    {
        // Only null and empty parts are dropped, so a whitespace-only name is still joined, e.g.
        // ("ID", " ", " - ") gives "ID -  ".
        return string.Join(separator, new[] { appId, optionsName }.Where(text => !string.IsNullOrEmpty(text)));
    }
}
