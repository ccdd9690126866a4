/*
 * Holds one set of I/O settings for the camera, with every value kept in the private struct
 * _current and exposed through properties. The per-line properties InFunc1..6 and OutStyle1..4
 * read and write single entries of the arrays that the constructor creates with sizes from
 * LogicCtrl. Some setters skip the write when the value is unchanged, and PulseOneShot never
 * stores zero. Clone gives the copy its own arrays, so a copy can be edited without changing the
 * source object.
 */
using System;
using Keyence.AS.ImagerApplication.LogicCtrlWrapper;
using Keyence.AS.ImagerApplication.Properties;

namespace Keyence.AS.ImagerApplication.Views.IoSetting.DataSource
{
	/// <summary>
	/// I/O設定のデータを保持する機能を提供します。
	/// </summary>
	public class IoSettingData : ICloneable
	{
		/// <summary>
		/// Being a struct, _current is copied by value in MemberwiseClone, but its array fields are
		/// still references shared with the source until Clone replaces them.
		/// </summary>
		Member _current;

		#region private structures
		private struct Member
		{
			internal teIN_TYPE InType;

			internal bool SaveMaster;

			internal bool OuterBankSwitch;

			/// <summary>
			/// The constructor sizes this array with LogicCtrl.MAX_IN_NUM, and InFunc1..6 read
			/// indexes 0..5, so anything shorter makes those properties throw
			/// IndexOutOfRangeException.
			/// </summary>
			internal teIN_PATTERN[] InFunc;

			internal teOUTPUT_STYLES[] OutStyle;

			internal teOUT_TIMER_FUNC OutMode;

			internal ushort DelayOneShot;

			internal ushort PulseOneShot;

			internal ushort ExtLight;

			internal teIO_TYPE IoType;
		}
		#endregion

		#region public properties
		/// <summary>
		/// 入力機能を返します。
		/// </summary>
		public teIN_TYPE InType
		{
			get { return _current.InType; }
			set { _current.InType = value; }
		}

		/// <summary>
		/// 起動時の編集データを設定するフラグを返します。
		/// </summary>
		public bool SaveMaster
		{
			get { return _current.SaveMaster; }
			set { _current.SaveMaster = value; }
		}

		/// <summary>
		/// 外部バンク切り替えの有効/無効を返します。
		/// </summary>
		public bool OuterBankSwitch
		{
			get { return _current.OuterBankSwitch; }
			set
			{
				if (_current.OuterBankSwitch == value) return;
				_current.OuterBankSwitch = value;
			}
		}

		/// <summary>
		/// 各入力線に対する機能を返します。
		/// </summary>
		public teIN_PATTERN[] InFunc
		{
			get { return _current.InFunc; }
			// The given array is stored as-is, not copied, so the caller and this object share it
			// afterwards; a null array makes InFunc1..6 and Clone throw.
			set { _current.InFunc = value; }
		}

		/// <summary>
		/// 入力線1に対する機能を返します。
		/// </summary>
		public teIN_PATTERN InFunc1
		{
			get { return _current.InFunc[0]; }
			set { if (_current.InFunc[0] == value) return; _current.InFunc[0] = value; }
		}

		/// <summary>
		/// 入力線2に対する機能を返します。
		/// </summary>
		public teIN_PATTERN InFunc2
		{
			get { return _current.InFunc[1]; }
			set { if (_current.InFunc[1] == value) return; _current.InFunc[1] = value; }
		}

		/// <summary>
		/// 入力線3に対する機能を返します。
		/// </summary>
		public teIN_PATTERN InFunc3
		{
			get { return _current.InFunc[2]; }
			set { if (_current.InFunc[2] == value) return; _current.InFunc[2] = value; }
		}

		/// <summary>
		/// 入力線4に対する機能を返します。
		/// </summary>
		public teIN_PATTERN InFunc4
		{
			get { return _current.InFunc[3]; }
			set { if (_current.InFunc[3] == value) return; _current.InFunc[3] = value; }
		}

		/// <summary>
		/// 入力線5に対する機能を返します。
		/// </summary>
		public teIN_PATTERN InFunc5
		{
			get { return _current.InFunc[4]; }
			set { if (_current.InFunc[4] == value) return; _current.InFunc[4] = value; }
		}

		/// <summary>
		/// 入力線6に対する機能を返します。
		/// </summary>
		public teIN_PATTERN InFunc6
		{
			get { return _current.InFunc[5]; }
			set { if (_current.InFunc[5] == value) return; _current.InFunc[5] = value; }
		}

		/// <summary>
		/// 各出力線に対する機能を返します。
		/// </summary>
		public teOUTPUT_STYLES[] OutStyle
		{
			get { return _current.OutStyle; }
			set { _current.OutStyle = value; }
		}

		/// <summary>
		/// 出力線1に対する機能を返します。
		/// </summary>
		public teOUTPUT_STYLES OutStyle1
		{
			// Indexes 0..3 of OutStyle; unlike the InFunc setters, these write without first
			// comparing against the stored value.
			get { return _current.OutStyle[0]; }
			set { _current.OutStyle[0] = value; }
		}

		/// <summary>
		/// 出力線2に対する機能を返します。
		/// </summary>
		public teOUTPUT_STYLES OutStyle2
		{
			get { return _current.OutStyle[1]; }
			set { _current.OutStyle[1] = value; }
		}

		/// <summary>
		/// 出力線3に対する機能を返します。
		/// </summary>
		public teOUTPUT_STYLES OutStyle3
		{
			get { return _current.OutStyle[2]; }
			set { _current.OutStyle[2] = value; }
		}

		/// <summary>
		/// 出力線4に対する機能を返します。
		/// </summary>
		public teOUTPUT_STYLES OutStyle4
		{
			get { return _current.OutStyle[3]; }
			set { _current.OutStyle[3] = value; }
		}

		/// <summary>
		/// 出力時のタイマー機能を返します。
		/// </summary>
		public teOUT_TIMER_FUNC OutMode
		{
			get { return _current.OutMode; }
			set { _current.OutMode = value; }
		}

		/// <summary>
		/// ディレイワンショットの時間を返します。
		/// </summary>
		public ushort DelayOneShot
		{
			get { return _current.DelayOneShot; }
			set { _current.DelayOneShot = value; }
		}

		/// <summary>
		/// パルスワンショットの時間を返します。
		/// </summary>
		public ushort PulseOneShot
		{
			get { return _current.PulseOneShot; }
			// Zero is stored as 1, so setting 0 reads back 1 while setting 5 reads back 5;
			// DelayOneShot has no such floor and can hold 0.
			set { _current.PulseOneShot = (0 < value) ? value : (ushort)1; }
		}

		/// <summary>
		/// 外部光量調整閾値を返します。
		/// </summary>
		public ushort ExtLight
		{
			get { return _current.ExtLight; }
			set { _current.ExtLight = value; }
		}

		/// <summary>
		/// 外部光量調整で入力する入出力状態を返します。
		/// </summary>
		public teIO_TYPE IoType
		{
			get { return _current.IoType; }
			set
			{
				if (_current.IoType == value) return;
				_current.IoType = value;
			}
		}
		#endregion

		#region constructors
		/// <summary>
		/// initialize
		/// </summary>
		public IoSettingData()
		{
			// New array elements hold the enums' default (zero) value until they are set.
			_current.InFunc = new teIN_PATTERN[LogicCtrl.MAX_IN_NUM];
			_current.OutStyle = new teOUTPUT_STYLES[LogicCtrl.MAX_OUT_NUM];
		}
		#endregion

		#region Implementation of ICloneable
		public object Clone()
		{
			// At this point the copy still shares the InFunc and OutStyle arrays with this object.
			IoSettingData cloneData = (IoSettingData)MemberwiseClone();
			// These are shallow array copies, which is enough because the elements are enum
			// values, so per-line edits on the copy leave the original untouched.
			cloneData.InFunc = (teIN_PATTERN[])InFunc.Clone();
			cloneData.OutStyle = (teOUTPUT_STYLES[])OutStyle.Clone();
			return cloneData;
		}
		#endregion
	}
}
