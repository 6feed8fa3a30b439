using System.Drawing;
using Valnemex.Platform.Types;

namespace Valnemex.MtoApplication.MTO.Profile;

/// <summary>
/// プロファイル計算結果のデータ処理クラス。
/// </summary>
public class ProfileResult : ResultBase
{
    /// <summary>
    /// プロファイル計算結果の初期化。
    /// </summary>
    /// <param name="rawBeamCentroid">ビーム重心(生データ)</param>
    /// <param name="beamCentroid">ビーム重心</param>
    /// <param name="diameter">ビーム径</param>
    /// <param name="diameterXY">XY方向ビーム径</param>
    /// <param name="d86">ビーム径</param>
    /// <param name="ellipticity">ビーム楕円度</param>
    /// <param name="orientation">ビーム方位角</param>
    /// <param name="linePosition">像高</param>
    /// <param name="totalCount">光量</param>
    /// <param name="peak">ピーク値</param>
    /// <param name="autoApertureArea">オートアパーチャ領域</param>
    /// <param name="labelingArea">ラべリング領域</param>
    /// <param name="centroidJudgement">重心判定結果判定</param>
    /// <param name="diameterJudgement">径判定結果判定</param>
    /// <param name="ellipticityJudgement">楕円度判定結果判定</param>
    /// <param name="orientationJudgement">方位角判定結果判定</param>
    /// <param name="linePositionJudgement">像高位置判定結果判定</param>
    /// <param name="peakJudgement">ピーク値判定結果</param>
    /// <param name="lengthUnit">長さの単位文字列</param>
    public ProfileResult(PointD rawBeamCentroid, PointD beamCentroid, double diameter, PointD diameterXY, double d86, double ellipticity, double orientation, PointD linePosition, double totalCount, double peak, Rectangle autoApertureArea, Rectangle labelingArea, string centroidJudgement, string diameterJudgement, string ellipticityJudgement, string orientationJudgement, string linePositionJudgement, string peakJudgement, string lengthUnit)
        : base()
    {
        RawBeamCentroid = rawBeamCentroid;
        BeamCentroid = beamCentroid;
        Diameter = diameter;
        DiameterXY = diameterXY;
        D86 = d86;
        Ellipticity = ellipticity;
        Orientation = orientation;
        LinePosition = linePosition;
        TotalCount = totalCount;
        Peak = peak;
        AutoApertureArea = autoApertureArea;
        LabelingArea = labelingArea;

        CentroidJudgement = centroidJudgement;
        DiameterJudgement = diameterJudgement;
        EllipticityJudgement = ellipticityJudgement;
        OrientationJudgement = orientationJudgement;
        LinePositionJudgement = linePositionJudgement;
        PeakJudgement = peakJudgement;

        LengthUnit = lengthUnit;
    }

    /// <summary>
    /// プロファイル計算結果の初期化。
    /// </summary>
    /// <param name="profileResult">プロファイル計算結果</param>
    public ProfileResult(
        ProfileResult profileResult)
        : base(profileResult)
    {
        // A null source keeps the defaults from the base copy constructor.
        if (profileResult is null) { return; }

        // Ellipticity, Orientation, TotalCount, Peak, the areas and the ellipticity, orientation
        // and peak judgements are not copied here. Only the base copy constructor can carry them.
        RawBeamCentroid = profileResult.RawBeamCentroid;
        BeamCentroid = profileResult.BeamCentroid;
        Diameter = profileResult.Diameter;
        DiameterXY = profileResult.DiameterXY;
        D86 = profileResult.D86;
        // LinePosition is copied into a new PointD. The other points are shared by reference.
        LinePosition = new(profileResult.LinePosition);
        CentroidJudgement = profileResult.CentroidJudgement;
        DiameterJudgement = profileResult.DiameterJudgement;
        LinePositionJudgement = profileResult.LinePositionJudgement;
        LengthUnit = profileResult.LengthUnit;
    }

    /// <summary>
    /// ビーム重心
    /// 光軸中心の原点を持つ
    /// [mm]
    /// </summary>
    public PointD RawBeamCentroid { get; }

    /// <summary>
    /// ビーム重心
    /// 測定光学系毎の原点座標を変換したもの
    /// [mm]
    /// </summary>
    public PointD BeamCentroid { get; }

    /// <summary>
    /// ビーム径
    /// 等価ガウス径
    /// [mm]
    /// </summary>
    public double Diameter { get; }

    /// <summary>
    /// XY方向ビーム径
    /// XY方向のビームの最大範囲
    /// [mm]
    /// </summary>
    public PointD DiameterXY { get; }

    /// <summary>
    /// ビーム径
    /// オートアパーチャ径
    /// [mm]
    /// </summary>
    public double D86 { get; }

    /// <summary>
    /// 像高
    /// [mm]
    /// </summary>
    public PointD LinePosition { get; }

    /// <summary>
    /// 重心判定結果判定
    /// OK:スレッショルドに設定した値の計算結果が範囲内に収まっている
    /// NG:スレッショルドに設定した値の計算結果が範囲外
    /// </summary>
    public string CentroidJudgement { get; }

    /// <summary>
    /// 径判定結果判定
    /// OK:スレッショルドに設定した値の計算結果が範囲内に収まっている
    /// NG:スレッショルドに設定した値の計算結果が範囲外
    /// </summary>
    public string DiameterJudgement { get; }

    /// <summary>
    /// 像高判定結果判定
    /// OK:スレッショルドに設定した値の計算結果が範囲内に収まっている
    /// NG:スレッショルドに設定した値の計算結果が範囲外
    /// </summary>
    public string LinePositionJudgement { get; }

    /// <summary>
    /// 長さの単位文字列
    /// </summary>
    public string LengthUnit { get; }
}
