/*
 * Holds shape-inspection settings for a VSA being created, adding search precision and eraser size
 * to the base data. Its Current hides the base property with a MemberVsaShape-typed view of the
 * same backing object, which the constructor installs after the base constructor has created a
 * plain Member.
 */
using Keyence.AS.ImagerApplication.LogicCtrlWrapper;

namespace Keyence.AS.ImagerApplication.Views.Navi.DataSource
{
	/// <summary>
	/// 作成中VSA：形状検査に関するデータ
	/// </summary>
	public class NaviVsaShapeData : NaviVsaData
	{
		#region メンバ

		protected class MemberVsaShape : Member
		{
			/// <summary>
			/// 検索精度
			/// </summary>
			internal teSHAPESEARCHPRECISION Precision;

			/// <summary>
			/// 消しゴムの太さ
			/// </summary>
			internal int EraserSize;
		}

		/// <summary>
		/// 内部データ
		/// </summary>
		protected new MemberVsaShape Current
		{
			// Valid only once the constructor has replaced the base Member; a derived class may
			// install a further subtype, which this cast still accepts.
			get { return (MemberVsaShape)base.Current; }

			set { base.Current = value; }
		}

		#endregion

		#region 検索精度

		/// <summary>
		/// 検索精度
		/// </summary>
		public teSHAPESEARCHPRECISION Precision
		{
			get { return Current.Precision; }

			set
			{
				if (value == Current.Precision)
					return;

				Current.Precision = value;
			}
		}

		#endregion

		#region 消しゴムサイズ

		/// <summary>
		/// 消しゴムサイズ
		/// </summary>
		public int EraserSize
		{
			get { return Current.EraserSize; }
			set
			{
				if (value == Current.EraserSize)
					return;

				Current.EraserSize = value;
			}
		}

		#endregion

		#region コンストラクタ

		/// <summary>
		/// コンストラクター
		/// </summary>
		public NaviVsaShapeData()
			: base()
		{
			//領域ごとのメンバ実体を置き換える.
			this.Current = new MemberVsaShape();
		}

		#endregion
	}
}
