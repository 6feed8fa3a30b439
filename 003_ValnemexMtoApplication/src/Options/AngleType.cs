namespace Valnemex.MtoApplication.Options;

/// <summary>
/// 角度の測定方式
/// </summary>
public enum AngleType
{
    /// <summary>
    /// 反射面の傾き (ビームの振れ角の 1/2)
    /// </summary>
    Tilt,
    /// <summary>
    /// ビームの振れ角
    /// </summary>
    Beam,
    /// <summary>
    /// 内部光源を使わない入射ビームの絶対角
    /// </summary>
    Absolute,
    /// <summary>
    /// 角度が振れ角の 1/2 となる方式 (<see cref="Tilt"/>)
    /// </summary>
    SingeAngleType = Tilt,
}
