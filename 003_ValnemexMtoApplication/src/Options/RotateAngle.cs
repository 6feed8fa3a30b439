namespace Valnemex.MtoApplication.Options;

/// <summary>
/// 画像の回転角度。値は角度 [deg] です。
/// </summary>
public enum RotateAngle
{
    Rotate0 = 0,
    Rotate90 = 90,
    Rotate180 = 180,
    Rotate270 = 270,
    Rotate360 = 360,
}
