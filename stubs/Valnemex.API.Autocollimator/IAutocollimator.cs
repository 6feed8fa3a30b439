// Stand-in for the maker's Valnemex.API.Autocollimator library (not available): the interface of a laser autocollimator.
using System;
using System.Collections.Generic;
using System.Drawing;
using Valnemex.API.Library.Optics;
using Valnemex.Platform.Types;

namespace Valnemex.API.Autocollimator
{
    /// <summary>
    /// オートコリメータ。Open で接続し Start で撮像を始めると、フレームごとに NewFrame、
    /// 傾斜演算が終わるごとに NewResult (引数はバッファのインデックス) が発生します。
    /// </summary>
    public interface IAutocollimator
    {
        /// <summary>バッファのインデックスで指定した画像と傾斜演算結果</summary>
        TiltContainer this[int index] { get; }

        /// <summary>最大傾斜角 [μrad]</summary>
        double TiltRange { get; set; }

        /// <summary>カメラ画像ヘッダの取得平均回数</summary>
        int AveragingTimes { get; set; }

        /// <summary>重心演算手法</summary>
        CentroidMethod CentroidType { get; set; }

        /// <summary>自己光源の有無</summary>
        bool InternalLightSource { get; set; }

        /// <summary>演算済み直近画像</summary>
        TiltContainer LatestBuffer { get; }

        /// <summary>傾斜演算領域のリスト</summary>
        List<Rectangle> Roi { get; set; }

        /// <summary>前回の演算で得られた傾斜情報</summary>
        List<AngleD> Tilt { get; }

        double TriggerDelay { get; set; }

        string DeviceId { get; }

        bool IsOpened { get; }

        bool IsMeasuring { get; }

        /// <summary>ノイズレベル (これ以下の画素値はスポットとみなさない)</summary>
        int NoiseLevel { get; }

        /// <summary>新しい画像を受信したとき (バッファのインデックス)</summary>
        event EventHandler<int> NewFrame;

        /// <summary>傾斜演算が終わったとき (バッファのインデックス)</summary>
        event EventHandler<int> NewResult;

        /// <summary>最新の傾斜角が更新されたとき</summary>
        event EventHandler<AngleD> TiltUpdated;

        void Open();

        void Close();

        void Start();

        void Stop();

        void TakeSnapshot();
    }
}
