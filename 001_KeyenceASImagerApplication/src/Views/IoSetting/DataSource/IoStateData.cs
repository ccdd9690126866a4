using Keyence.AS.ImagerApplication.LogicCtrlWrapper;

namespace Keyence.AS.ImagerApplication.Views.IoSetting.DataSource
{
	/// <summary>
	/// I/Oモニタリング画面の入出力信号の状態を保持する機能を提供します。
	/// </summary>
	public class IoStateData
	{
		#region public properties
		/// <summary>
		/// 各入力線の信号状態を返します。配列は参照で返され、呼び出し側が書き換えます。
		/// </summary>
		public bool[] InputState { get; private set; }

		/// <summary>
		/// 各出力線の信号状態を返します。配列は参照で返され、呼び出し側が書き換えます。
		/// </summary>
		public bool[] OutputState { get; private set; }

		/// <summary>入力線1の信号状態を返します。</summary>
		public bool InputState1 { get { return InputState[0]; } }

		/// <summary>入力線2の信号状態を返します。</summary>
		public bool InputState2 { get { return InputState[1]; } }

		/// <summary>入力線3の信号状態を返します。</summary>
		public bool InputState3 { get { return InputState[2]; } }

		/// <summary>入力線4の信号状態を返します。</summary>
		public bool InputState4 { get { return InputState[3]; } }

		/// <summary>入力線5の信号状態を返します。</summary>
		public bool InputState5 { get { return InputState[4]; } }

		/// <summary>入力線6の信号状態を返します。</summary>
		public bool InputState6 { get { return InputState[5]; } }

		/// <summary>出力線1の信号状態を返します。</summary>
		public bool OutputState1 { get { return OutputState[0]; } }

		/// <summary>出力線2の信号状態を返します。</summary>
		public bool OutputState2 { get { return OutputState[1]; } }

		/// <summary>出力線3の信号状態を返します。</summary>
		public bool OutputState3 { get { return OutputState[2]; } }

		/// <summary>出力線4の信号状態を返します。</summary>
		public bool OutputState4 { get { return OutputState[3]; } }
		#endregion

		#region constructors
		/// <summary>
		/// initialize
		/// </summary>
		public IoStateData()
		{
			// Sized from LogicCtrl like IoSettingData, so the form's loops ask the sensor for every line.
			InputState = new bool[LogicCtrl.MAX_IN_NUM];
			OutputState = new bool[LogicCtrl.MAX_OUT_NUM];
		}
		#endregion
	}
}
