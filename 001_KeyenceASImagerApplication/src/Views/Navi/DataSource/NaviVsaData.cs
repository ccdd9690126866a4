using Keyence.AS.ImagerApplication.LogicCtrlWrapper;

namespace Keyence.AS.ImagerApplication.Views.Navi.DataSource
{
	/// <summary>
	/// 作成中VSAのデータ
	/// </summary>
	public abstract class NaviVsaData
	{
		#region メンバ

		/// <summary>
		/// Holds every setting the public properties expose. Subclasses widen it by deriving from
		/// it and swapping the instance held in Current.
		/// </summary>
		protected class Member
		{
			/// <summary>
			/// VSA番号
			/// </summary>
			internal short VsaNo;

			/// <summary>
			/// 領域種別情報
			/// </summary>
			internal teVECTORAREAITEM AreaType;

			/// <summary>
			/// ベクトル角
			/// </summary>
			internal short VectorAngle;

			/// <summary>
			/// 角度
			/// </summary>
			internal short Angle;

			/// <summary>
			/// スコア
			/// </summary>
			internal uint Score;

			/// <summary>
			/// かすれパターンの判定
			/// </summary>
			internal ushort Tolerance;

			/// <summary>
			/// エッジ検出機能
			/// </summary>
			internal teSHAPEEXTRACTSENSITIVITY EdgeSensitivity;

			/// <summary>
			/// 探索領域
			/// </summary>
			internal bool SearchArea;

			/// <summary>
			/// 検索名称
			/// </summary>
			internal string Name;

			/// <summary>
			/// 回転
			/// </summary>
			internal teSHAPESEARCHANGLEMARGIN ShapeSearchAngleMargin;
		}

		/// <summary>
		/// 内部データ
		/// </summary>
		protected Member Current { get; set; }

		#endregion

		#region VSA番号

		/// <summary>
		/// VSA番号
		/// </summary>
		public short VsaNo
		{
			// Every accessor reads whichever instance is current, so replacing Current resets all
			// settings to their defaults.
			get { return Current.VsaNo; }

			set
			{
				// All setters here follow the same pattern: an equal value is skipped, and there
				// is no validation or notification.
				if (value == Current.VsaNo)
					return;

				Current.VsaNo = value;
			}
		}

		#endregion

		#region 領域種別情報

		/// <summary>
		/// 領域種別情報
		/// </summary>
		public teVECTORAREAITEM AreaType
		{
			get { return Current.AreaType; }

			set
			{
				if (value == Current.AreaType)
					return;

				Current.AreaType = value;
			}
		}

		#endregion

		#region ベクトル角

		/// <summary>
		/// ベクトル角
		/// </summary>
		public short VectorAngle
		{
			get { return Current.VectorAngle; }

			set
			{
				if (value == Current.VectorAngle)
					return;

				Current.VectorAngle = value;
			}
		}

		#endregion

		#region 角度

		/// <summary>
		/// 角度
		/// </summary>
		public short Angle
		{
			get { return Current.Angle; }
			set
			{
				if (value == Current.Angle)
					return;

				Current.Angle = value;
			}
		}

		#endregion

		#region スコア

		/// <summary>
		/// スコア
		/// </summary>
		public uint Score
		{
			get { return Current.Score; }

			set
			{
				if (value == Current.Score)
					return;

				Current.Score = value;
			}
		}

		#endregion

		#region かすれパターンの判定

		/// <summary>
		/// かすれパターンの判定
		/// </summary>
		public ushort Tolerance
		{
			get { return Current.Tolerance; }

			set
			{
				if (value == Current.Tolerance)
					return;

				Current.Tolerance = value;
			}
		}

		#endregion

		#region エッジ検出機能

		/// <summary>
		/// エッジ検出機能
		/// </summary>
		public teSHAPEEXTRACTSENSITIVITY EdgeSensitivity
		{
			get { return Current.EdgeSensitivity; }

			set
			{
				if (value == Current.EdgeSensitivity)
					return;

				Current.EdgeSensitivity = value;
			}
		}

		#endregion

		#region 探索領域

		/// <summary>
		/// 探索領域
		/// </summary>
		public bool SearchArea
		{
			get { return Current.SearchArea; }
			set
			{
				// Same guard as the others, only with the operands in the reverse order. The
				// result is the same.
				if (Current.SearchArea == value)
					return;

				Current.SearchArea = value;
			}
		}

		#endregion

		#region 検索名称

		/// <summary>
		/// 検索名称
		/// </summary>
		public string Name
		{
			get { return Current.Name; }

			set
			{
				// String equality compares contents, so an equal but distinct string is not
				// stored. Null is accepted.
				if (value == Current.Name)
					return;

				Current.Name = value;
			}
		}

		#endregion

		#region 回転

		/// <summary>
		/// 回転
		/// </summary>
		public teSHAPESEARCHANGLEMARGIN ShapeSearchAngleMargin
		{
			get { return Current.ShapeSearchAngleMargin; }

			set
			{
				if (value == Current.ShapeSearchAngleMargin)
					return;

				Current.ShapeSearchAngleMargin = value;
			}
		}

		#endregion

		#region コンストラクタ

		/// <summary>
		/// コンストラクタ
		/// </summary>
		protected NaviVsaData()
		{
			//とりあえずはこの部分で初期対応するが、
			//もし、領域ごとに初期値が異なる場合は、継承先側の適切な箇所に移すようにする.
			this.Current = new Member();
		}

		#endregion
	}
}
