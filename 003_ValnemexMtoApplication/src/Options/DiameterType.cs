using Valnemex.MtoApplication.MTO.Common.Attributes;

namespace Valnemex.MtoApplication.Options;

/// <summary>
/// ビーム径の計算方式
/// </summary>
public enum DiameterType
{
    /// <summary>
    /// ビームプロファイラに求めさせる幅の種類としての <see cref="D4Sigma"/>。
    /// 4σ 径はピーク比で切った領域から求めるため同じ値です。
    /// </summary>
    /// <remarks>Declared before its alias, so that the value's name is D4Sigma and its text is found.</remarks>
    PeakInRatio = 0,
    /// <summary>
    /// 2次モーメント径 (4σ)
    /// </summary>
    [EnumText("D4σ")]
    D4Sigma = 0,
    /// <summary>
    /// ピーク比 1/e² の径
    /// </summary>
    [EnumText("1/e²")]
    ReciprocalNapierSquared,
}
