/*
 * Chooses which concrete step, detail-panel and auto-tuning objects to create for a camera
 * version, the GUI version and the simulation state. Most methods switch on CameraVersion, and the
 * detail-panel methods also switch on a detail-info state. Only CameraVersion1 and the
 * JudgementHistogram state are handled, so any other value returns null. StepOutput and
 * ToolAutoTuningManager pick their V2 classes when Program.GuiVersion is at least
 * LogicCtrl.GUI_VERSION_200. StepOutput also picks V2 whenever Program.OperationState.IsSimurating
 * is true.
 */
using Keyence.AS.ImagerApplication.LogicCtrlWrapper;
using Keyence.AS.ImagerApplication.Views.Running.States;
using Keyence.AS.ImagerApplication.Views.JudgementAdjust.States;
using Keyence.AS.ImagerApplication.Views.Navi.States;
using Keyence.AS.ImagerApplication.Views.ToolAutoTuning.Controls;

namespace Keyence.AS.ImagerApplication.Factories
{
	public static class StateFactory
	{
		public static StepCondition CreateStepConditionInstance(CameraVersion cameraVersion)
		{
			// Stays null for any camera version other than CameraVersion1, so callers must handle
			// a null result rather than expect an exception.
			StepCondition ret = null;

			switch (cameraVersion) {
			case CameraVersion.CameraVersion1:
				ret = StepCondition.CreateInstance(cameraVersion);
				break;
			}

			return ret;
		}

		public static StepShoot CreateStepShootInstance(CameraVersion cameraVersion)
		{
			StepShoot ret = null;

			switch (cameraVersion) {
			case CameraVersion.CameraVersion1:
				ret = StepShoot.CreateInstance(cameraVersion);
				break;
			}

			return ret;
		}

		public static StepVsa CreateStepVsaInstance(CameraVersion cameraVersion)
		{
			StepVsa ret = null;

			switch (cameraVersion) {
			case CameraVersion.CameraVersion1:
				ret = new StepVsa(cameraVersion);
				break;
			}
			return ret;
		}

		public static StepOutput CreateStepOutputInstance(CameraVersion cameraVersion)
		{
			StepOutput ret;
			// While simulating, StepOutputV2 is used regardless of Program.GuiVersion, so the GUI
			// version check below applies only to a live camera.
			if (Program.OperationState.IsSimurating) {
				//シミュレーション特別処理
				ret = new StepOutputV2(cameraVersion);
			} else {
				if (Program.GuiVersion >= LogicCtrl.GUI_VERSION_200) {
					ret = new StepOutputV2(cameraVersion);
				} else {
					ret = new StepOutput(cameraVersion);
				}
			}
			return ret;
		}

		public static RunningVsaDetailBase CreateRunningDetailInstance(CameraVersion cameraVersion, RunningVsaDetailInfosBase.RunningVsaDetailInfoState state)
		{
			RunningVsaDetailBase ret = null;

			// The outer switch on the detail state runs first; an unhandled state returns null
			// without checking the camera version.
			switch (state) {
			case RunningVsaDetailInfosBase.RunningVsaDetailInfoState.JudgementHistogram:
				switch (cameraVersion) {
				case CameraVersion.CameraVersion1:
					ret = new RunningVsaDetailJudgmentHistogram(cameraVersion);
					break;
				}
				break;
			}
			return ret;
		}

		public static JudgementAdjustVsaDetailBase CreateJudgementAdjustDetailInstance(CameraVersion cameraVersion,
		    JudgementAdjustVsaDetailInfosBase.JudgementAdjustVsaDetailInfoState state,
		    Views.JudgementAdjust.Controls.SimulationPanel simulationPanel, Views.JudgementAdjust.JudgementAdjustView judgementAdjustView)
		{
			JudgementAdjustVsaDetailBase ret = null;

			switch (state) {
			case JudgementAdjustVsaDetailInfosBase.JudgementAdjustVsaDetailInfoState.JudgementHistogram:
				switch (cameraVersion) {
				case CameraVersion.CameraVersion1:
					// The next line subscribes the view's HistgramScoreChanged to the new panel's
					// ScoreValueChanged, so score changes made in the histogram reach the view.
					ret = new JudgmentAdjustVsaDetailHistogram(cameraVersion, simulationPanel, judgementAdjustView);
					((JudgmentAdjustVsaDetailHistogram)ret).ScoreValueChanged += judgementAdjustView.HistgramScoreChanged;
					break;
				}
				break;
			}
			return ret;
		}
		
		public static ToolAutoTuningManager CreateToolAutoTuningManagerInstance(CameraVersion cameraVersion, System.Windows.Forms.Form owner)
		{
			// Unlike the other factories, this one has no camera version switch and never returns
			// null.
			if (Program.GuiVersion >= LogicCtrl.GUI_VERSION_200) {
				return new ToolAutoTuningManagerV2(cameraVersion, owner);
			} else {
				return new ToolAutoTuningManager(cameraVersion, owner);
			}
		}
	}
}
