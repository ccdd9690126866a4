namespace Keyence.AS.ImagerApplication.Views.Navi.Controls
{
	/// <summary>
	/// 抽出範囲パネルが読み取った抽出範囲（色相・彩度・明度の下限／上限）。
	/// The setting panel copies these into its own data only when the user confirms.
	/// </summary>
	public class VsaAreaExtractData
	{
		/// <summary>色相 下限</summary>
		public ushort ThresholdH1 { get; set; }

		/// <summary>色相 上限</summary>
		public ushort ThresholdH2 { get; set; }

		/// <summary>彩度 下限</summary>
		public ushort ThresholdS1 { get; set; }

		/// <summary>彩度 上限</summary>
		public ushort ThresholdS2 { get; set; }

		/// <summary>明度 下限</summary>
		public ushort ThresholdV1 { get; set; }

		/// <summary>明度 上限</summary>
		public ushort ThresholdV2 { get; set; }
	}
}
