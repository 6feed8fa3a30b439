using System.ComponentModel;

namespace Valnemex.MtoApplication.Options;

/// <summary>
/// オプションのユーティリティ
/// </summary>
public static class OptionsUtilities
{
    /// <summary>
    /// 角度の単位の表記を取得する
    /// </summary>
    /// <param name="angleUnit">角度の単位</param>
    /// <returns>"°′″"表記の単位</returns>
    public static string GetAngleUnitText(AngleUnit angleUnit)
    {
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
}
