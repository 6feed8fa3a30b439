/*
 * Holds the measurement values shared by the calculation result types: centroid, diameters, D86,
 * counts, two detection rectangles and the averaging count. The parameterless constructor starts
 * everything at zero or empty with an averaging count of 1. The copy constructor fills a new
 * instance from another result's values. IsContainsNaN lets callers spot results whose centroid,
 * diameter, D86, count or peak values report NaN; the rectangles and averaging count are not
 * checked.
 */
using System.Drawing;

using Valnemex.Platform.Types;

namespace Valnemex.MtoApplication.MTO
{
	/// <summary>
	/// 演算結果の基底クラス
	/// </summary>
	public abstract class CalculationResultBase
	{
		/// <summary>
		/// ビーム重心座標
		/// </summary>
		public PointD BeamCentroid { get; set; }
		/// <summary>
		/// 外径[um]
		/// </summary>
		public double Diameter { get; set; }
		/// <summary>
		/// XY外径[um]
		/// </summary>
		public PointD DiameterXY { get; set; }
		/// <summary>
		/// D86[um]
		/// </summary>
		public double D86 { get; set; }
		/// <summary>
		/// 全光量カウント
		/// </summary>
		public double TotalCount { get; set; }
		/// <summary>
		/// ピークカウント
		/// </summary>
		public double Peak { get; set; }
		/// <summary>
		/// 自動アパチュア最終確定領域
		/// </summary>
		public Rectangle AutoApertureArea { get; set; }
		/// <summary>
		/// ラベリング結果領域
		/// </summary>
		public Rectangle LabelingArea { get; set; }
		/// <summary>
		/// 平均化回数
		/// </summary>
		public int AveragingBufferCount { get; set; }
		/// <summary>
		/// いずれかの値に<see cref="double.NaN"/>が含まれているかの有無
		/// </summary>
		public virtual bool IsContainsNaN => 
			BeamCentroid.X.IsNaN()
		  ||BeamCentroid.Y.IsNaN()
		  || Diameter.IsNaN()
		  || DiameterXY.Y.IsNaN()
		  || DiameterXY.X.IsNaN()
		  || D86.IsNaN()
		  || TotalCount.IsNaN()
		  || Peak.IsNaN();
		/// <summary>
		/// インスタンスを初期化します。
		/// </summary>
		protected CalculationResultBase()
		{
			BeamCentroid = new PointD();
			Diameter = 0.0d;
			DiameterXY = new PointD();
			D86 = 0.0d;
			TotalCount = 0.0d;
			Peak = 0.0d;
			AutoApertureArea = Rectangle.Empty;
			LabelingArea = Rectangle.Empty;
			// The count starts at 1 rather than the int default of 0.
			AveragingBufferCount = 1;
		}
		/// <summary>
		/// インスタンスを初期化します。
		/// </summary>
		/// <param name="calculationResult"></param>
		protected CalculationResultBase(CalculationResultBase calculationResult)
		{
			// A null source returns early, so every property keeps its type default rather than
			// the values the parameterless constructor sets; for example AveragingBufferCount
			// stays 0 instead of 1.
			if (calculationResult == null)
			{
				return;
			}
			BeamCentroid = new PointD(calculationResult.BeamCentroid);
			Diameter = calculationResult.Diameter;
			DiameterXY = new PointD(calculationResult.DiameterXY);
			D86 = calculationResult.D86;
			TotalCount = calculationResult.TotalCount;
			Peak = calculationResult.Peak;
			// Each rectangle is rebuilt from its X, Y, Width and Height, which yields a rectangle
			// with the same position and size as the source's.
			AutoApertureArea = new Rectangle(calculationResult.AutoApertureArea.X, calculationResult.AutoApertureArea.Y,
											 calculationResult.AutoApertureArea.Width, calculationResult.AutoApertureArea.Height);
			LabelingArea = new Rectangle(calculationResult.LabelingArea.X, calculationResult.LabelingArea.Y,
										 calculationResult.LabelingArea.Width, calculationResult.LabelingArea.Height);
			AveragingBufferCount = calculationResult.AveragingBufferCount;
		}
	}
}
