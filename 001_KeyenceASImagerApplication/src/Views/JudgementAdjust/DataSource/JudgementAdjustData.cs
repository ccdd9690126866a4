/*
 * Holds the values a judgement-adjust screen binds to: counts, thresholds, two chart arrays and a
 * set of preview pictures, all stored in one struct behind pass-through properties. The
 * constructor allocates fixed-size arrays. DataClear zeroes the two chart arrays in place,
 * PictureClear disposes and empties the picture slots, and AllClear runs both. Dispose releases
 * the pictures and drops the picture array, so the clear methods that touch pictures must be
 * called before it, not after.
 */
using System;

namespace Keyence.AS.ImagerApplication.Views.JudgementAdjust.DataSource {
	/// <summary>
	/// 判定調整画面データバインド用クラス
	/// </summary>
	public class JudgementAdjustData : IDisposable {
		#region 定数宣言
		/// <summary>
		/// These lengths are applied once, in the constructor; the histogram length matches the 101
		/// elements named on DataArrayHistgram, and the count length matches the 22 on
		/// DataArrayCount.
		/// </summary>
		private const int MAX_HISTGRAM_DATA = 101;
		private const int MAX_COUNT_DATA = 22;
		private const int MAX_PICTURE_NUM = 24;
		#endregion

		#region メンバ変数
		/// <summary>
		/// Every property reads and writes one field of this struct through _current. Because
		/// _current is a mutable field of the class rather than a returned copy, each setter
		/// changes the stored value directly.
		/// </summary>
		struct Member {
			internal short Index;
			internal LogicCtrlWrapper.teVSA_KIND VsaKind;

			internal uint HistogramDataNum;
			/// <summary>
			/// The arrays are references, so a getter hands out the live array, and any caller
			/// writing into it changes what this object holds.
			/// </summary>
			internal uint[] DataArrayHistgram;
			internal uint[] DataArrayCount;
			internal ushort Score;
			internal int CurrentScore;
			internal ushort DetectCount;
			internal bool EnableUpperCountLimit;
			internal byte LowerWorkCount;
			internal byte UpperWorkCount;
			internal Controls.RegressionPicture[] Picture;
			internal uint LowThreshold;
			internal uint HiThreshold;
			internal LogicCtrlWrapper.teHITHRESHOLDSETTING HiThresholdType;
		}
		Member _current;
		#endregion

		#region プロパティ
		/// <summary>
		/// 特徴量登録数
		/// </summary>
		public short Index {
			get { return _current.Index; }
			set { _current.Index = value; }
		}
		/// <summary>
		/// 規定検査種別
		/// </summary>
		public LogicCtrlWrapper.teVSA_KIND VsaKind {
			get { return _current.VsaKind; }
			set { _current.VsaKind = value; }
		}
		/// <summary>
		/// ヒストグラムデータ数
		/// </summary>
		public uint HistogramDataNum {
			get { return _current.HistogramDataNum; }
			set { _current.HistogramDataNum = value; }
		}
		/// <summary>
		/// 特徴込レベルヒストグラムデータ
		/// <para>要素数=101</para>
		/// </summary>
		public uint[] DataArrayHistgram {
			get { return _current.DataArrayHistgram; }
			set { _current.DataArrayHistgram = value; }
		}
		/// <summary>
		/// 特徴込レベル回数データ
		/// <para>要素数=22</para>
		/// </summary>
		public uint[] DataArrayCount {
			get { return _current.DataArrayCount; }
			set { _current.DataArrayCount = value; }
		}
		/// <summary>
		/// 正常判定となる個数
		/// </summary>
		public ushort Score {
			get { return _current.Score; }
			set { _current.Score = value; }
		}
		/// <summary>
		/// 正常判定となる個数中における現在の個数
		/// </summary>
		public int CurrentScore {
			get { return _current.CurrentScore; }
			set { _current.CurrentScore = value; }
		}
		/// <summary>
		/// 全特徴量登録数
		/// </summary>
		public ushort DetectCount {
			get { return _current.DetectCount; }
			set { _current.DetectCount = value; }
		}
		/// <summary>
		/// 個数上限値使用有無
		/// </summary>
		public bool EnableUpperCountLimit {
			get { return _current.EnableUpperCountLimit; }
			set { _current.EnableUpperCountLimit = value; }
		}
		/// <summary>
		/// 下限個数
		/// </summary>
		public byte LowerWorkCount {
			get { return _current.LowerWorkCount; }
			set { _current.LowerWorkCount = value; }
		}
		/// <summary>
		/// 上限個数
		/// </summary>
		public byte UpperWorkCount {
			get { return _current.UpperWorkCount; }
			set { _current.UpperWorkCount = value; }
		}
		/// <summary>
		/// 判定OKパターン未登録画像リスト
		/// </summary>
		public Controls.RegressionPicture[] Picture {
			get { return _current.Picture; }
			set { _current.Picture = value; }
		}
		/// <summary>
		/// 下限閾値
		/// </summary>
		public uint LowThreshold {
			get { return _current.LowThreshold; }
			set { _current.LowThreshold = value; }
		}
		/// <summary>
		/// 上限閾値
		/// </summary>
		public uint HiThreshold {
			get { return _current.HiThreshold; }
			set { _current.HiThreshold = value; }
		}
		/// <summary>
		/// グラフ上の上限閾値表示
		/// </summary>
		public LogicCtrlWrapper.teHITHRESHOLDSETTING HiThresholdType {
			get { return _current.HiThresholdType; }
			set { _current.HiThresholdType = value; }
		}
		#endregion

		/// <summary>
		/// インスタンス生成
		/// </summary>
		public JudgementAdjustData() {
			// 各配列を初期化
			this.DataArrayHistgram = new uint[MAX_HISTGRAM_DATA];
			// Assigning a new array through a setter swaps the reference. DataClear then clears
			// whichever array is current, and it needs each array to be non-null.
			this.DataArrayCount = new uint[MAX_COUNT_DATA];
			this.Picture = new Controls.RegressionPicture[MAX_PICTURE_NUM];
		}
		/// <summary>
		/// 特微量によって変わる表示データをクリアする
		/// </summary>
		public void DataClear() {
			// 特徴量に依存するチャート、各種スコアをクリア
			for (int i = 0; i < this.DataArrayCount.Length; i++) {
				// Zeroing in place keeps the same array instances, so anything already bound to
				// them sees the cleared values. Scalar fields such as Score and the thresholds
				// keep their values.
				this.DataArrayCount[i] = (0);
			}
			for (int i = 0; i < this.DataArrayHistgram.Length; i++) {
				this.DataArrayHistgram[i] = (0);
			}
		}
		/// <summary>
		/// プレビュー表示の画像をクリアする
		/// </summary>
		public void PictureClear() {
			// プレビュー表示の画像をクリア
			for (int i = 0; i < this.Picture.Length; i++) {
				// Skipping pictures that are already disposed avoids disposing twice. The slot is
				// nulled either way, so after the loop all 24 slots are empty but the array itself
				// remains.
				if (this.Picture[i] != null && !this.Picture[i].IsDisposed) {
					this.Picture[i].Dispose();
				}
				this.Picture[i] = null;
			}
		}
		/// <summary>
		/// 全ての表示データをクリアする
		/// </summary>
		public void AllClear() {
			// Chart data is cleared first, then pictures; neither step depends on the other.
			this.DataClear();
			this.PictureClear();
		}

		/// <summary>
		/// Disposeメソッド
		/// <para>デバイス依存のリソースを解放する</para>
		/// </summary>
		public void Dispose() {
			// After this runs, Picture is null, so PictureClear and AllClear would throw on
			// Picture.Length. A second Dispose call finds null and does nothing. Slots are not
			// nulled one by one because the whole array is dropped.
			if (this.Picture != null) {
				foreach (var picture in this.Picture) {
					if (picture != null && !picture.IsDisposed) {
						picture.Dispose();
					}
				}
			}
			this.Picture = null;
		}
	}
}
