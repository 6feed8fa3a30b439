/*
 * Holds the bounding rectangle, pixel count and centroid of one labeled connected component,
 * filled either from a LabelingContainer.Stats or from another LabelingResult. CopyStats refreshes
 * an existing instance from new stats. IsEmpty and Empty identify the all-zero result that the
 * parameterless constructor produces.
 */
using System.Drawing;

using Valnemex.API.Library.ImageProcessing;
using Valnemex.Platform.Types;

namespace Valnemex.MtoApplication.MTO
{
	/// <summary>
	/// ラベリング結果
	/// </summary>
	public class LabelingResult
	{
		/// <summary>
		/// Kept as a field because Rectangle is a struct: writing X or Width through the
		/// Circumscribed property would change only a returned copy.
		/// </summary>
		private Rectangle _circumscribed;
		/// <summary>
		/// インスタンスを初期化します。
		/// </summary>
		public LabelingResult()
		{
			_circumscribed = new Rectangle();
			Area = 0;
			Centroid = new PointD();
		}
		/// <summary>
		/// インスタンスを初期化します。
		/// </summary>
		/// <param name="stats"></param>
		public LabelingResult(LabelingContainer.Stats stats)
			: this()
		{
			// The this() call runs first, so Centroid already exists when XY is called on it
			// below.
			_circumscribed.X = stats.Circumscribed.X;
			_circumscribed.Y = stats.Circumscribed.Y;
			_circumscribed.Width = stats.Circumscribed.Width;
			_circumscribed.Height = stats.Circumscribed.Height;

			Area = stats.Area;

			Centroid.XY(stats.Centroid);
		}
		/// <summary>
		/// インスタンスを初期化します。
		/// </summary>
		/// <param name="labelingResult"></param>
		public LabelingResult(LabelingResult labelingResult)
		{
			// A null argument throws here, since its members are read without a check.
			_circumscribed = new Rectangle(labelingResult.Circumscribed.X,
										   labelingResult.Circumscribed.Y,
										   labelingResult.Circumscribed.Width,
										   labelingResult.Circumscribed.Height);
			Area = labelingResult.Area;
			Centroid = new PointD(labelingResult.Centroid);
		}
		/// <summary>
		/// 連結成分の外接矩形
		/// </summary>
		public Rectangle Circumscribed => _circumscribed;

		/// <summary>
		/// 連結成分に含まれる画素数
		/// </summary>
		public int Area { get; private set; }
		/// <summary>
		/// 連結成分の重心座標
		/// </summary>
		public PointD Centroid { get; private set; }
		/// <summary>
		/// ラベリング結果が空かの有無
		/// </summary>
		public bool IsEmpty => _circumscribed.IsEmpty && Area == 0 && Centroid.X == 0.0d && Centroid.Y == 0.0d;
		/// <summary>
		/// 空のラベリング結果オブジェクト
		/// </summary>
		public static LabelingResult Empty => new();
		/// <summary>
		/// ラベリング結果を複製します。
		/// </summary>
		/// <param name="stats"></param>
		public void CopyStats(LabelingContainer.Stats stats)
		{
			// Updates this instance in place with the same steps as the stats constructor, so
			// callers can reuse one result object.
			_circumscribed.X = stats.Circumscribed.X;
			_circumscribed.Y = stats.Circumscribed.Y;
			_circumscribed.Width = stats.Circumscribed.Width;
			_circumscribed.Height = stats.Circumscribed.Height;
			Area = stats.Area;
			Centroid.XY(stats.Centroid);
		}
		/// <summary>
		/// 文字列化する
		/// </summary>
		/// <returns></returns>
		public override string ToString() => $"{Circumscribed}, {Area}, {Centroid}";
	}
}
