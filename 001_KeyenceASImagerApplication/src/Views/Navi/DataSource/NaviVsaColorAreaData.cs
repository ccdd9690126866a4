/*
 * Keeps the settings of a colour or monochrome area tool being built. They live in a
 * MemberVsaColorArea object that the constructor puts into the base class's Current, and every
 * public property reads or writes one field of that object. Because the properties go through
 * Current each time, they work on whatever object Current holds when they are called. A derived
 * class that replaces Current must give it a MemberVsaColorArea.
 */
using Keyence.AS.ImagerApplication.LogicCtrlWrapper;

namespace Keyence.AS.ImagerApplication.Views.Navi.DataSource
{
	/// <summary>
	/// 作成中VSA：カラー／モノクロエリア検査に関するデータ
	/// </summary>
	public class NaviVsaColorAreaData : NaviVsaData
	{
		#region メンバ

		/// <summary>
		/// Area settings stored on top of the shared settings; it must be the object held in
		/// Current, or the getter cast fails.
		/// </summary>
		protected class MemberVsaColorArea : Member
		{
			/// <summary>撮像素子の種別（カラー／モノクロ）</summary>
			internal teCMOS_TYPE CmosType;

			/// <summary>領域種別情報</summary>
			internal teVECTORAREAITEM_EX AreaTypeEx;

			/// <summary>マスク領域の形状</summary>
			internal teVECTORAREAITEM MaskAreaSharp;

			/// <summary>判定下限値</summary>
			internal uint LowThreshold;

			/// <summary>判定上限値</summary>
			internal uint HiThreshold;

			/// <summary>上限値の範囲種別</summary>
			internal teHITHRESHOLDSETTING HiThresholdType;

			/// <summary>判定値の最大値</summary>
			internal int MaxValue;

			/// <summary>抽出範囲（色相・彩度・明度の下限／上限）</summary>
			internal ushort ThresholdH1, ThresholdH2, ThresholdS1, ThresholdS2, ThresholdV1, ThresholdV2;

			/// <summary>基準面積の固定モード</summary>
			internal teAREABASEAREAFIXMODE BaseAreaFixMode;
		}

		/// <summary>
		/// 内部データ
		/// </summary>
		protected new MemberVsaColorArea Current
		{
			// The new Current hides the base member so this class sees the typed object.
			// Base-class code still reaches the same object through base.Current.
			get { return (MemberVsaColorArea)base.Current; }

			// The object is stored in the base class's storage, so base code that reads Current
			// sees these area fields too.
			set { base.Current = value; }
		}

		#endregion

		#region プロパティ

		/// <summary>撮像素子の種別（カラー／モノクロ）</summary>
		public teCMOS_TYPE CmosType
		{
			// Each property below stores the value as given. No range, limit or enum check is made
			// here, and the change goes straight into the object held in Current.
			get { return Current.CmosType; }
			set { Current.CmosType = value; }
		}

		/// <summary>領域種別情報</summary>
		public teVECTORAREAITEM_EX AreaTypeEx
		{
			get { return Current.AreaTypeEx; }
			set { Current.AreaTypeEx = value; }
		}

		/// <summary>マスク領域の形状</summary>
		public teVECTORAREAITEM MaskAreaSharp
		{
			get { return Current.MaskAreaSharp; }
			set { Current.MaskAreaSharp = value; }
		}

		/// <summary>判定下限値</summary>
		public uint LowThreshold
		{
			get { return Current.LowThreshold; }
			// LowThreshold and HiThreshold are stored separately. Nothing here checks them against
			// each other or against MaxValue.
			set { Current.LowThreshold = value; }
		}

		/// <summary>判定上限値</summary>
		public uint HiThreshold
		{
			get { return Current.HiThreshold; }
			set { Current.HiThreshold = value; }
		}

		/// <summary>上限値の範囲種別</summary>
		public teHITHRESHOLDSETTING HiThresholdType
		{
			get { return Current.HiThresholdType; }
			set { Current.HiThresholdType = value; }
		}

		/// <summary>判定値の最大値</summary>
		public int MaxValue
		{
			get { return Current.MaxValue; }
			set { Current.MaxValue = value; }
		}

		/// <summary>色相 下限</summary>
		public ushort ThresholdH1
		{
			// The six extraction bounds are set one by one, and no order between a lower and an
			// upper bound is checked here. A VsaAreaExtractData from the panel is copied into them
			// field by field.
			get { return Current.ThresholdH1; }
			set { Current.ThresholdH1 = value; }
		}

		/// <summary>色相 上限</summary>
		public ushort ThresholdH2
		{
			get { return Current.ThresholdH2; }
			set { Current.ThresholdH2 = value; }
		}

		/// <summary>彩度 下限</summary>
		public ushort ThresholdS1
		{
			get { return Current.ThresholdS1; }
			set { Current.ThresholdS1 = value; }
		}

		/// <summary>彩度 上限</summary>
		public ushort ThresholdS2
		{
			get { return Current.ThresholdS2; }
			set { Current.ThresholdS2 = value; }
		}

		/// <summary>明度 下限</summary>
		public ushort ThresholdV1
		{
			get { return Current.ThresholdV1; }
			set { Current.ThresholdV1 = value; }
		}

		/// <summary>明度 上限</summary>
		public ushort ThresholdV2
		{
			get { return Current.ThresholdV2; }
			set { Current.ThresholdV2 = value; }
		}

		/// <summary>基準面積の固定モード</summary>
		public teAREABASEAREAFIXMODE BaseAreaFixMode
		{
			get { return Current.BaseAreaFixMode; }
			set { Current.BaseAreaFixMode = value; }
		}

		#endregion

		#region コンストラクタ

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public NaviVsaColorAreaData()
			: base()
		{
			//領域ごとのメンバ実体を置き換える.
			this.Current = new MemberVsaColorArea();
		}

		#endregion
	}
}
