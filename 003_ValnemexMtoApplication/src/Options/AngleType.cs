namespace Valnemex.MtoApplication.Options;

/// <summary>
/// 角度の測定方式
/// </summary>
public enum AngleType
{
    /// <summary>
    /// 角度が振れ角の 1/2 となる方式 (<see cref="Tilt"/>)
    /// </summary>
    /// <remarks>Declared before its alias, so that the value's name is Tilt.</remarks>
    SingeAngleType = 0,
    /// <summary>
    /// 反射面の傾き (ビームの振れ角の 1/2)
    /// </summary>
    Tilt = 0,
    /// <summary>
    /// ビームの振れ角
    /// </summary>
    Beam,
    /// <summary>
    /// 内部光源を使わない入射ビームの絶対角
    /// </summary>
    Absolute,
}
