using System;

namespace Valnemex.MtoApplication.MTO
{
    /// <summary>
    /// ビュー種別
    /// </summary>
    /// <remarks>A sensor combines several views, so the values are flags.</remarks>
    [Flags]
    public enum ViewType
    {
        /// <summary>
        /// 角度
        /// </summary>
        Angle = 1,

        /// <summary>
        /// プロファイル
        /// </summary>
        Profile = 2,

        /// <summary>
        /// 変位
        /// </summary>
        Displacement = 4,
    }
}
