// Stand-in for the maker's Valnemex.Platform.Mathematics library (not available): unit conversions.
using System;

namespace Valnemex.Platform.Mathematics
{
    /// <summary>
    /// 単位変換
    /// </summary>
    public static class Unit
    {
        /// <summary>ミリをマイクロに変換します (×1000)。</summary>
        public static double MiliToMicro(this double value) => value * 1000.0;

        /// <summary>ミリをマイクロに変換します (×1000)。</summary>
        public static decimal MiliToMicro(this decimal value) => value * 1000m;

        /// <summary>マイクロをミリに変換します (÷1000)。</summary>
        public static double MicroToMili(this double value) => value / 1000.0;

        /// <summary>ラジアンを度に変換します。</summary>
        public static double ToDegree(double radian) => radian * 180.0 / Math.PI;

        /// <summary>度をラジアンに変換します。</summary>
        public static double ToRadian(double degree) => degree * Math.PI / 180.0;
    }
}
