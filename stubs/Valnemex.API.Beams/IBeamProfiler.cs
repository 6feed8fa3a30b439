// Stand-in for the maker's Valnemex.API.Beams library (not available): the interface of a beam profiler camera.
using System;
using System.Collections.Generic;
using System.Drawing;
using Valnemex.API.Library.Device;
using Valnemex.API.Library.Optics;

namespace Valnemex.API.Beams
{
    /// <summary>
    /// ビームプロファイラ。Open で接続し Start で撮像を始めると、フレームごとに NewFrame、
    /// スポット演算の前に PreNewResult (ここで RoiList を設定できます)、演算が終わると NewResult
    /// (引数はいずれもバッファのインデックス) が発生します。スポットは RoiList の矩形ごとに1つ演算されます。
    /// </summary>
    public interface IBeamProfiler : ICameraConfig
    {
        /// <summary>バッファのインデックスで指定した画像とスポット演算結果</summary>
        BeamContainer this[int index] { get; }

        /// <summary>オートアパーチャの中心を求める重心演算手法</summary>
        CentroidMethod AutoApertureCalculationType { get; set; }

        /// <summary>オートアパーチャ (ビーム幅の3倍の積分領域) を使うか</summary>
        bool AutoApertureEnabled { get; set; }

        /// <summary>ベースライン (暗レベル) の更新間隔 [frame]</summary>
        int BaselineInterval { get; set; }

        /// <summary>重心演算手法</summary>
        CentroidMethod CentroidType { get; set; }

        /// <summary>有効にするビーム幅の種類</summary>
        BeamwidthType EnableDiameter { get; set; }

        /// <summary>ライン検出 (ハフ変換) の投票数のしきい値</summary>
        int HoughThreshold { get; set; }

        /// <summary>ライン位置の検出 (画像処理モード) を行うか</summary>
        bool ImageProcessingMode { get; set; }

        /// <summary>適応キャリブレーション済みか</summary>
        bool IsCalibrated { get; }

        bool IsMeasuring { get; }

        bool IsOpened { get; }

        /// <summary>方位角を演算し、ビーム幅を主軸 (長軸, 短軸) に沿って求めるか</summary>
        bool Orientation { get; set; }

        /// <summary>方位角の演算手法</summary>
        OrientationMethod OrientationCalculateType { get; set; }

        /// <summary>スポット演算を行う関心領域 (画像座標)。空のときは画像全体</summary>
        List<Rectangle> RoiList { get; }

        /// <summary>関心領域の形状</summary>
        ApertureShape RoiShape { get; }

        /// <summary>新しい画像を受信したとき (バッファのインデックス)</summary>
        event EventHandler<int> NewFrame;

        /// <summary>スポット演算を始める前 (バッファのインデックス)</summary>
        event EventHandler<int> PreNewResult;

        /// <summary>スポット演算が終わったとき (バッファのインデックス)</summary>
        event EventHandler<int> NewResult;

        /// <summary>撮像・演算中に例外が起きたとき (メッセージ)</summary>
        event EventHandler<string> ExceptionOccurred;

        void Open();

        void Close();

        void Start();

        void Stop();

        void TakeSnapshot();
    }
}
