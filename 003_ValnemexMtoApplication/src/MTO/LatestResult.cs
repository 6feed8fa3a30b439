/*
 * Shares the most recent measurement between the thread that produces results and the threads that
 * read them. UpdateResult stores the spot results, target index and calculation result under
 * ResultLock and then signals ResultUpdated. Readers either block in WaitForUpdated until the next
 * update or call the getters under the same lock. GetResult and GetCalculationResult return new
 * objects built by each type's copy constructor, whereas GetMultiSpotResult returns the stored
 * array itself.
 */
using System;
using System.Threading;

using Valnemex.MtoApplication.MTO.Angle;
using Valnemex.MtoApplication.MTO.Displacement;
using Valnemex.MtoApplication.MTO.Profile;

namespace Valnemex.MtoApplication.MTO
{
	/// <summary>
	/// <see cref="ResultBase"/>を保存します。
	/// </summary>
	public class LatestResult : IDisposable
	{
		private CalculationResultBase calculationResult;
		private ResultBase[] multiSpotResults;
		private int targetIndex;
		/// <summary>
		/// インスタンスを初期化します。
		/// </summary>
		public LatestResult()
		{
			ResultLock = new object();
			ResultUpdated = new ManualResetEvent(false);
			multiSpotResults = null;
			targetIndex = 0;
		}
		/// <summary>
		/// 更新された結果
		/// </summary>
		public ManualResetEvent ResultUpdated { get; set; }
		/// <summary>
		/// 排他オブジェクト
		/// </summary>
		public object ResultLock { get; set; }
		/// <summary>
		/// クライアント向けの結果を取得します。
		/// </summary>
		/// <returns></returns>
		internal ResultBase GetResult()
		{
			ResultBase result = null;
			lock (ResultLock)
			{
				// Returns null when nothing is stored or the index is outside the array; with
				// three results, for example, an index of 3 or -1 gives null.
				if (multiSpotResults == null
				 || multiSpotResults.Length == 0
				 || targetIndex < 0 || multiSpotResults.Length <= targetIndex)
				{
					return null;
				}
				// Only the three known result types are copied; any other subtype throws
				// NotImplementedException, and the lock is released as the exception leaves the
				// block.
				switch (multiSpotResults[targetIndex])
				{
					case AngleResult angleResult:
						result = new AngleResult(angleResult);
						break;
					case ProfileResult profileResult:
						result = new ProfileResult(profileResult);
						break;
					case DisplacementResult displacementResult:
						result = new DisplacementResult(displacementResult);
						break;
					default:
						throw new NotImplementedException();
				}
			}
			return result;
		}
		/// <summary>
		/// クライアント向けの結果を取得します。
		/// </summary>
		/// <returns></returns>
		internal ResultBase[] GetMultiSpotResult()
		{
			lock (ResultLock)
			{
				if (multiSpotResults == null
				 || multiSpotResults.Length == 0)
				{
					return null;
				}

				return multiSpotResults;
			}
		}
		/// <summary>
		/// 演算結果を取得します。
		/// </summary>
		/// <returns></returns>
		internal CalculationResultBase GetCalculationResult()
		{
			CalculationResultBase v = null;
			lock (ResultLock)
			{
				if (calculationResult == null)
				{
					return null;
				}
				switch (calculationResult)
				{
					case AngleMeasurement.CalculationResult angleResult:
						v = new AngleMeasurement.CalculationResult(angleResult);
						break;
					case ProfileMeasurement.CalculationResult profileResult:
						v = new ProfileMeasurement.CalculationResult(profileResult);
						break;
					case DisplacementMeasurement.CalculationResult displacementResult:
						v = new DisplacementMeasurement.CalculationResult(displacementResult);
						break;
					default:
						throw new NotImplementedException();
				}
			}
			return v;
		}
		/// <summary>
		/// 測定結果を更新します。
		/// </summary>
		/// <param name="results"></param>
		/// <param name="targetIndex"></param>
		/// <param name="calculationResult"></param>
		internal void UpdateResult(ResultBase[] results, int targetIndex, CalculationResultBase calculationResult)
		{
			lock (ResultLock)
			{
				multiSpotResults = results;
				// The three values are replaced together under the lock, so a reader never pairs
				// results from one update with an index from another.
				this.calculationResult = calculationResult;
				this.targetIndex = targetIndex;
			}
			// The event is set after leaving the lock, so a woken waiter can take the lock
			// straight away to read the new values.
			ResultUpdated.Set();
		}
		/// <summary>
		/// 更新完了を待ちます。
		/// </summary>
		internal void WaitForUpdated()
		{
			// Resetting first means a signal left over from an earlier update does not end the
			// wait; the call returns only after a later UpdateResult sets the event.
			ResultUpdated.Reset();
			ResultUpdated.WaitOne();
		}
		#region IDisposable

		/// <summary>
		/// インスタンスを解放します。
		/// </summary>
		/// <param name="disposing"></param>
		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
				ResultUpdated.Dispose();
			}
		}
		/// <summary>
		/// インスタンスを解放します。
		/// </summary>
		public void Dispose()
		{
			Dispose(true);
		}
		#endregion
	}
}
