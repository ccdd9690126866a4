/*
 * A V2 running-statistics view that always shows the total-NG pattern and the four logic-output
 * patterns and reads their results from the shared RUNNING_INFO_ACCESSOR. Every other output
 * pattern, for both the visibility check and the result lookup, is passed to the base view. The
 * public constructor runs the base constructor for the given camera version before its own layout
 * setup, and the private parameterless one chains to it with CameraVersion2.
 */
using Keyence.AS.ImagerApplication.Factories;
using Keyence.AS.ImagerApplication.LogicCtrlWrapper;
using Properties = Keyence.AS.ImagerApplication.Properties;

namespace Keyence.AS.ImagerApplication.Views.Running.States
{
	/// <summary>実行情報表示ビュー V2.00用</summary>
	public class RunningStatisticsInfoV2 : RunningStatisticsInfo
	{
		private System.ComponentModel.IContainer components;

		protected override void Dispose(bool disposing)
		{
			// The container is disposed only on an explicit dispose, and only if it was created;
			// the base then releases its own resources.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.SuspendLayout();
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.Name = "RunningStatisticsInfoV2";
			this.ResumeLayout(false);
		}

		/// <summary>
		/// Chains to the public constructor with CameraVersion2, so both paths end in
		/// InitializeComponent.
		/// </summary>
		private RunningStatisticsInfoV2()
			: this(CameraVersion.CameraVersion2)
		{
		}

		public RunningStatisticsInfoV2(CameraVersion cameraVersion)
			: base(cameraVersion)
		{
			InitializeComponent();
		}

		#region V2.00

		/// <summary>表示対象判定</summary>
		/// <param name="outPattern">出力パターン</param>
		/// <returns>true.表示対象 / false.表示対象外</returns>
		protected override bool IsOutputPatternVisible(teOUT_PATTERN outPattern)
		{
			// These five patterns are visible regardless of the base rule; any other pattern gets
			// the base answer.
			switch (outPattern)
			{
//				暫定表示 表示仕様は未確定のため
				case teOUT_PATTERN.OUT_PTN_TOTAL_NG:
				case teOUT_PATTERN.OUT_PTN_LOGIC_1:
				case teOUT_PATTERN.OUT_PTN_LOGIC_2:
				case teOUT_PATTERN.OUT_PTN_LOGIC_3:
				case teOUT_PATTERN.OUT_PTN_LOGIC_4:
					return true;
			}

			return base.IsOutputPatternVisible(outPattern);
		}

		/// <summary>出力パターン判定結果取得</summary>
		/// <param name="outPattern">出力パターン</param>
		/// <returns>出力パターン判定結果</returns>
		protected override teSENSOR_DETECT GetOutputPatternResult(teOUT_PATTERN outPattern)
		{
			switch (outPattern)
			{
				case teOUT_PATTERN.OUT_PTN_TOTAL_NG:
					return RunningView.RUNNING_INFO_ACCESSOR.GetTotalNG();
				case teOUT_PATTERN.OUT_PTN_LOGIC_1:
					// The logic outputs numbered 1 to 4 map to zero-based indices 0 to 3 in
					// GetLogicOutput.
					return RunningView.RUNNING_INFO_ACCESSOR.GetLogicOutput(0);
				case teOUT_PATTERN.OUT_PTN_LOGIC_2:
					return RunningView.RUNNING_INFO_ACCESSOR.GetLogicOutput(1);
				case teOUT_PATTERN.OUT_PTN_LOGIC_3:
					return RunningView.RUNNING_INFO_ACCESSOR.GetLogicOutput(2);
				case teOUT_PATTERN.OUT_PTN_LOGIC_4:
					return RunningView.RUNNING_INFO_ACCESSOR.GetLogicOutput(3);

				default:
					break;
			}

			// Patterns outside the five V2 ones fall through to the base lookup.
			return base.GetOutputPatternResult(outPattern);
		}

		#endregion
	}
}
