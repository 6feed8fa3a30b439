/*
 * Range check of center ± |range|, ends included. With center 10 and range -0.5, 10.5 is inside
 * and 10.6 is not.
 */
using System;

namespace Valnemex.MtoApplication.Options;

/// <summary>
/// 「中心値 ± 幅」の判定範囲
/// </summary>
public class JudgementRange
{
    private readonly double center;
    private readonly double range;

    public JudgementRange(double center, double range)
    {
        this.center = center;
        this.range = range;
    }

    /// <summary>
    /// 値が範囲内 (両端を含む) かを返します。幅は符号を問いません。
    /// </summary>
    public bool IsInRange(double value) => Math.Abs(value - this.center) <= Math.Abs(this.range);
}
