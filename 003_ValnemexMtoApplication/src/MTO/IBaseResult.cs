namespace Valnemex.MtoApplication.MTO
{
	/// <summary>
	/// 演算結果の基底クラス
	/// </summary>
	public abstract class IBaseResult
	{
		/// <summary>
		/// 演算結果
		/// </summary>
		public CalculationResultBase[] CalculationResults { get; private protected set; }
		/// <summary>
		/// ビームの検出の有無を表します。
		/// </summary>
		public virtual bool IsSpotDetected { get; set; }
		/// <summary>
		/// いずれかの値に<see cref="double.NaN"/>が含まれているかの有無
		/// </summary>
		public abstract bool IsContainsNaN { get; }
	}
}
