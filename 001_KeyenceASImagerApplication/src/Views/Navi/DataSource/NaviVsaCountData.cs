/*
 * Holds count-detection settings for a VSA being created, adding a detected count and lower and
 * upper work counts to the shape data. Its constructor replaces the shared backing object with a
 * MemberVsaCount, which every property here reads and writes.
 */
namespace Keyence.AS.ImagerApplication.Views.Navi.DataSource
{
	/// <summary>
	/// 作成中VSA：個数検出に関するデータ
	/// </summary>
	public class NaviVsaCountData : NaviVsaShapeData
	{
		#region メンバ

		/// <summary>
		/// 内部データ
		/// </summary>
		protected new MemberVsaCount Current
		{
			// The cast holds only after the constructor has stored a MemberVsaCount; before that,
			// the object is a MemberVsaShape and the cast would throw InvalidCastException.
			get { return (MemberVsaCount)base.Current; }
		}

		protected class MemberVsaCount : MemberVsaShape
		{
			/// <summary>
			/// 個数
			/// </summary>
			internal ushort DetectedCount;

			/// <summary>
			/// 下限値
			/// </summary>
			internal byte LowerWorkCount;

			/// <summary>
			/// 上限値
			/// </summary>
			internal byte UpperWorkCount;
		}

		#endregion

		#region 個数

		/// <summary>
		/// 個数
		/// </summary>
		public ushort DetectedCount
		{
			get { return Current.DetectedCount; }

			set { Current.DetectedCount = value; }
		}

		#endregion

		#region 下限値

		/// <summary>
		/// 下限値（ここでは数量）
		/// </summary>
		public byte LowerWorkCount
		{
			get { return Current.LowerWorkCount; }

			set
			{
				if (value == Current.LowerWorkCount)
					return;

				Current.LowerWorkCount = value;
			}
		}
		#endregion

		#region 上限値

		/// <summary>
		/// 上限値（ここでは数量）
		/// </summary>
		public byte UpperWorkCount
		{
			get { return Current.UpperWorkCount; }

			set
			{
				if (value == Current.UpperWorkCount)
					return;

				// Values above 21 are stored as 21, so setting 30 stores 21 while 15 is stored
				// unchanged; the lower limit has no such cap.
				Current.UpperWorkCount = ( 21 < value ) ? (byte)21 : value;
			}
		}
		#endregion

		#region コンストラクタ

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public NaviVsaCountData()
			: base()
		{
			// Replaces the MemberVsaShape made by the base constructor, so values set on that
			// object before this line are lost.
			base.Current = new MemberVsaCount();
		}

		#endregion
	}
}
