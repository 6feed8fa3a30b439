/*
 * Holds one angle in degrees and exposes it as total seconds and as milliradians, with any setter
 * converting back to degrees. A change through any unit raises PropertyChanged for all three
 * properties. Nothing is raised when the value is unchanged, unless OnPropertyChanged is called
 * directly to force a refresh. Text output writes the angle in degrees, minutes and seconds.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using Valnemex.Platform.Mathematics;

namespace Valnemex.MtoApplication.Options;

/// <summary>
/// 角度 [deg] を度分秒、秒、ミリラジアンに換算します。どの単位で設定しても全単位の変更を通知します。
/// </summary>
public class AngleConverter : INotifyPropertyChanged
{
    private double angle;

    /// <summary>
    /// 角度 [deg] を指定して初期化します。
    /// </summary>
    public AngleConverter(double angle)
    {
        this.angle = angle;
    }

    public event PropertyChangedEventHandler? PropertyChanged;

    /// <summary>角度 [deg]</summary>
    public double Angle
    {
        get => this.angle;
        set => this.setAngle(value);
    }

    /// <summary>角度の合計秒 ["]</summary>
    public double TotalSecond
    {
        get => this.ToTotalSecond();
        // One degree is 3600 seconds, so 36″ stores 0.01°.
        set => this.setAngle(value / 3600d);
    }

    /// <summary>角度 [mrad]</summary>
    public double MilliRadian
    {
        get => Unit.ToRadian(this.angle) * 1000d;
        // Milliradians are divided by 1000 to give radians, then converted to degrees; for
        // example, 1000 mrad becomes about 57.2958°.
        set => this.setAngle(Unit.ToDegree(value / 1000d));
    }

    /// <summary>角度の合計秒 ["] を返します。</summary>
    public double ToTotalSecond() => this.angle * 3600d;

    /// <summary>
    /// 度分秒の表記 (秒は整数) を返します。例: 1.5125° → "1°30′45″"
    /// </summary>
    public override string ToString() => this.toDegMinSec(0);

    /// <summary>
    /// 秒を小数 1 桁まで表す度分秒の表記を返します。例: 0.01° → "0°00′36.0″"
    /// </summary>
    public string ToDecimalString() => this.toDegMinSec(1);

    private void setAngle(double value)
    {
        // An exact comparison, so only an identical double skips the notifications.
        if (this.angle == value) return;

        this.angle = value;
        this.onPropertyChanged(nameof(this.Angle));
        this.onPropertyChanged(nameof(this.TotalSecond));
        this.onPropertyChanged(nameof(this.MilliRadian));
    }

    private string toDegMinSec(int secondDecimals)
    {
        // The total is rounded to the shown resolution first, so 59.96″ carries into the minutes
        // instead of being written as 60.0″.
        double scale = Math.Pow(10, secondDecimals);
        // Worked example with one decimal: 59.96″ gives units = round(599.6) = 600 and
        // unitsPerMinute = 600, so degree 0, minute 1, second 0.0 → "0°01′00.0″".
        double units = Math.Round(Math.Abs(this.ToTotalSecond()) * scale, MidpointRounding.AwayFromZero);
        double unitsPerMinute = 60 * scale;
        long degree = (long)(units / (60 * unitsPerMinute));
        long minute = (long)(units / unitsPerMinute) % 60;
        double second = (units % unitsPerMinute) / scale;
        // The sign is taken from the angle, but an angle that rounds to zero at the shown
        // resolution prints without a minus.
        string sign = this.angle < 0 && units != 0 ? "-" : string.Empty;
        // The invariant culture keeps the decimal point a period whatever the user's locale.
        string secondText = second.ToString((secondDecimals == 0 ? "00" : "00." + new string('0', secondDecimals)), CultureInfo.InvariantCulture);
        return $"{sign}{degree}°{minute:00}′{secondText}″";
    }

    /// <summary>
    /// 変更を通知します。値が変わらなくても表示を更新させたいときに呼びます。
    /// </summary>
    public void OnPropertyChanged(PropertyChangedEventArgs e)
    {
        this.PropertyChanged?.Invoke(this, e);
    }

    private void onPropertyChanged(string propertyName)
    {
        this.OnPropertyChanged(new PropertyChangedEventArgs(propertyName));
    }
}
