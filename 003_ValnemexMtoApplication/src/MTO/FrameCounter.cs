using System.Timers;

namespace Valnemex.MtoApplication.MTO {
	/// <summary>
	/// フレームレートを計算するクラス
	/// </summary>
	public class FrameCounter : IDisposable {
		/// <summary>
		/// コンストラクタ
		/// </summary>
		public FrameCounter() {
			this.lockObject			= new object();
			this.totalCount			= 0;
			this.previousCount		= 0;
			this.frameRate			= 0;
			// The timer repeats by default, so the rate is recalculated every second until Stop.
			this.timer				= new(timerInterval);
			this.countHistory		= new Queue<int>(averagingNumber);
		}
		/// <summary>
		/// フレームレートを計算する間隔[ms]
		/// </summary>
		private static int timerInterval { get => 1000; }
		/// <summary>
		/// フレームレートを平均化する回数
		/// </summary>
		private static int averagingNumber { get => 3; }
		/// <summary>
		/// フレームレートを取得するプロパティ
		/// </summary>
		public double FrameRate { get => this.frameRate; }
		/// <summary>
		/// フレームレートが変化したときの通知用イベント
		/// </summary>
		public event EventHandler<double>? FrameRateChanged;
		/// <summary>
		/// 総カウント数を取得するプロパティ
		/// </summary>
		public int Total { get => this.totalCount; }
		/// <summary>
		/// タイマーを起動する
		/// </summary>
		public void Start() {
			// Elapsed is raised on a thread-pool thread, so FrameRateChanged listeners run off the
			// caller's thread.
			this.timer.Elapsed += frameRateTimerElapsed;
			this.timer.Start();
		}
		/// <summary>
		/// タイマーを停止する
		/// </summary>
		public void Stop() {
			this.timer.Stop();
			// Detaching here lets a later Start attach the handler again without it running twice
			// per tick.
			this.timer.Elapsed -= frameRateTimerElapsed;
		}
		/// <summary>
		/// カウントをインクリメントする
		/// </summary>
		public void Increment() {
			lock (this.lockObject) {
				// The lock keeps increments from several threads from being lost.
				++this.totalCount;
			}
		}
		/// <summary>
		/// フレームレートを計算する
		/// </summary>
		/// <param name="sender">送信元</param>
		/// <param name="e">イベント引数</param>
		private void frameRateTimerElapsed(object? sender, ElapsedEventArgs e) {
			// Only the last three per-interval deltas are kept, so the oldest is dropped before
			// adding. With deltas 30, 31 and 29 over the 1000 ms interval, the rate is 30 / 1.0 =
			// 30 frames per second. During the first two ticks fewer deltas are averaged.
			if (this.countHistory.Count == averagingNumber) {
				this.countHistory.Dequeue();
			}

			// カウントを保存する
			this.countHistory.Enqueue(this.totalCount - this.previousCount);

			// フレームレートを計算する
			this.frameRate = this.countHistory.Average() / (this.timer.Interval / 1000);

			// 通知する
			fireFrameRateChanged(this.frameRate);

			// 次回の計算用に現在のカウントを保持する
			this.previousCount = this.totalCount;
		}
		/// <summary>
		/// フレームレートの通知用
		/// </summary>
		/// <param name="frameRate">フレームレート</param>
		private void fireFrameRateChanged(double frameRate) {
			FrameRateChanged?.Invoke(this, frameRate);
		}

		#region IDisposable #
		protected virtual void Dispose(bool disposing) {
			if (!this.disposedValue) {
				if (disposing) {
					this.timer?.Dispose();
				}

				this.disposedValue = true;
			}
		}
		public void Dispose() {
			Dispose(true);
			GC.SuppressFinalize(this);
		}
		#endregion

		#region private field
		/// <summary>
		/// 総カウント数
		/// </summary>
		private int totalCount;
		/// <summary>
		/// 一つ前のカウント
		/// </summary>
		private int previousCount;
		/// <summary>
		/// フレームレート
		/// </summary>
		private double frameRate;
		/// <summary>
		/// 前回フレームレートを計算した時からのカウント数を格納する
		/// </summary>
		private Queue<int> countHistory;
		/// <summary>
		/// フレームレートを計算するタイマー
		/// </summary>
		private readonly System.Timers.Timer timer;
		/// <summary>
		/// カウント加算時に用いるオブジェクト
		/// </summary>
		private readonly object lockObject;
		private bool disposedValue;
		#endregion
	}
}
