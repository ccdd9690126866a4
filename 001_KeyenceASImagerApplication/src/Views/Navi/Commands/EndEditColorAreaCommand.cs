/*
 * Writes the user's edited area VSA settings (name, high and low thresholds, high threshold type)
 * into the active VSA slot and commits them through LogicCtrl. CreateInstance picks the simulator
 * command when simulating, the V2 subclass when the GUI version is at least GUI_VERSION_200, and
 * the base class otherwise. Execute reads the active VSA index, builds a color or mono helper
 * depending on the sensor type, lets the virtual setters fill it, and commits synchronously while
 * a progress form is shown. It then reports memory overflow, verifies the return code, shows the
 * short-area registration warning and signals completion. V2 adds the base-area fix mode, and the
 * progress show and close hooks are virtual so a subclass can replace them.
 */
using System;
using Keyence.AS.ImagerApplication.ASCommand;
using Keyence.AS.ImagerApplication.LogicCtrlWrapper;
using Keyence.AS.ImagerApplication.Exceptions;
using Properties = Keyence.AS.ImagerApplication.Properties;
using Keyence.AS.ImagerApplication.Controllers;
using Keyence.AS.ImagerApplication.Views.Common.Forms;
using Keyence.AS.ImagerApplication.Views.Common.Controls;
using Keyence.AS.ImagerApplication.Views.Navi.DataSource;
using Keyence.AS.ImagerApplication.Views.Navi.Controls;

namespace Keyence.AS.ImagerApplication.Views.Navi.Commands
{
	/// <summary>
	/// 編集色　エリアVSAテストの終了コマンド。
	/// </summary>
	public class EndEditColorAreaCommand : AsCommandCompleteEvent
	{
		/// <summary>
		/// インスタンスを生成する。
		/// </summary>
		/// <param name="canExecuteHandler">実行できるかを確認するイベントハンドラ</param>
		/// <returns>インスタンス</returns>
		public static EndEditColorAreaCommand CreateInstance(CanExecuteDelegate canExecuteHandler)
		{
			// The simulation check comes before the version check, so a simulated run always gets
			// the simulator command, which itself derives from the V2 type.
			if (Program.OperationState.IsSimurating)
			{
				return Simulator.ForSim.EndEditColorAreaCommandSim.CreateInstance(canExecuteHandler);
			}
			ushort version = Program.GuiVersion;
			// The version decides which setter overrides run; only the V2 type also writes
			// BaseAreaFixMode.
			if (version >= LogicCtrl.GUI_VERSION_200)
			{
                return new EndEditColorAreaCommandV2(canExecuteHandler);
			}
			return new EndEditColorAreaCommand(canExecuteHandler);
		}

		/// <summary>
		/// コンストラクタ。
		/// </summary>
		/// <param name="canExecuteHandler">このコマンドが実行できるかを確認するイベントハンドラ。</param>
		protected EndEditColorAreaCommand(CanExecuteDelegate canExecuteHandler)
			: base(canExecuteHandler)
		{
		}

		/// <summary>
		/// コマンドを実行する。
		/// </summary>
		/// <param name="executeData">実行に必要なデータ</param>
		public override void Execute(object executeData)
		{
			// Settings are loaded fresh on every run, and the same index is used both to create
			// the helper and for the commit.
			VsaSettingAccessor accessor = new VsaSettingAccessor();
			accessor.Load();
			Int16 activeVsaIndex = accessor.GetActiveVsaIndex();

			NaviVsaColorAreaData naviVsaData = executeData as NaviVsaColorAreaData;
			// Only CMOS_COLOR takes the color branch; every other CmosType value goes to the mono
			// branch below.
			if (naviVsaData.CmosType == teCMOS_TYPE.CMOS_COLOR)
			{
                // GetData sends the whole helper with VSA_SETTING_ALL, so fields the setter does
                // not touch go out as the helper already holds them.
                ColorAreaVsaSettingHelper colorAreaVsaHelper = CreateVsaHelper.Create(activeVsaIndex) as ColorAreaVsaSettingHelper;
                SetColorAreaSetting(colorAreaVsaHelper, naviVsaData);

				// Starts false and is set only through the ref argument of the commit call.
				bool overMemory = false;
				teRET_CODE vsaRetCode;
				// The finally block closes the form even if the commit throws, and using disposes
				// it afterwards.
				using (FrmProgressBar fpg = new FrmProgressBar { Message = Properties.StringResources.SID_MESSAGE_PROCESS_SET_VSA_SETTING })
				{
					try
					{
						ShowFrmProgressBar(fpg);
						// The commit is synchronous, which is why the form is shown and repainted
						// before the call.
						vsaRetCode = LogicCtrl.avlcSetVsaSetting(
							activeVsaIndex,
                            colorAreaVsaHelper.GetData(),
							teVSA_SETTING_MODE.VSA_SETTING_ALL,
							teVSA_COMMIT_TYPES.VSA_COMMIT_TYPE_SYNC,
							ref overMemory);
					}
					finally
					{
						CloseFrmProgressBar(fpg);
					}
				}
				// The memory-overflow message is shown before VerifyAvlc handles the failed code,
				// so the user sees why the commit failed.
				if (vsaRetCode == teRET_CODE.RET_CODE_FAILED)
				{
					// (VSAID:1054701)VSA登録エラーの場合、メモリオーバーによるエラーかをチェックし、警告表示する
					if (overMemory)
					{
						VsaUtility.ShowOverMemoryError();
					}
				}
				ErrorHandler.VerifyAvlc(vsaRetCode);
				{
					// Registration status is reloaded after the commit, so the warning reflects
					// the settings just written.
					RegistStatusAccessor regStat = new RegistStatusAccessor();
					regStat.Load();
					VsaUtility.ShowVsaRegistStatusShortAreaWarning(regStat, activeVsaIndex);
				}
			}
			else
			{
                // Mirrors the color branch, but uses the mono helper and SetMonoAreaSetting.
                MonoAreaVsaSettingHelper monoAreaVsaHelper = CreateVsaHelper.Create(activeVsaIndex) as MonoAreaVsaSettingHelper;
				SetMonoAreaSetting(monoAreaVsaHelper, naviVsaData);

				bool overMemory = false;
				teRET_CODE vsaRetCode;
				using (FrmProgressBar fpg = new FrmProgressBar { Message = Properties.StringResources.SID_MESSAGE_PROCESS_SET_VSA_SETTING })
				{
					try
					{
						ShowFrmProgressBar(fpg);
						vsaRetCode = LogicCtrl.avlcSetVsaSetting(
							activeVsaIndex,
							monoAreaVsaHelper.GetData(),
							teVSA_SETTING_MODE.VSA_SETTING_ALL,
							teVSA_COMMIT_TYPES.VSA_COMMIT_TYPE_SYNC,
							ref overMemory);
					}
					finally
					{
						CloseFrmProgressBar(fpg);
					}
				}
				if (vsaRetCode == teRET_CODE.RET_CODE_FAILED)
				{
					// (VSAID:1054701)VSA登録エラーの場合、メモリオーバーによるエラーかをチェックし、警告表示する
					if (overMemory)
					{
						VsaUtility.ShowOverMemoryError();
					}
				}
				ErrorHandler.VerifyAvlc(vsaRetCode);
				{
					RegistStatusAccessor regStat = new RegistStatusAccessor();
					regStat.Load();
					VsaUtility.ShowVsaRegistStatusShortAreaWarning(regStat, activeVsaIndex);
				}
			}

			// Both branches reach this call, and completion carries no result data.
			this.NotifyCommandCompleted(null);
		}

		/// <summary>
		/// V2 overrides call this first and then add the fix mode, so these four values are always
		/// set before it.
		/// </summary>
		protected virtual void SetColorAreaSetting(ColorAreaVsaSettingHelper settingHelper, NaviVsaColorAreaData inputData)
		{
			settingHelper.SetName(inputData.Name);
			settingHelper.SetHiThreshold(inputData.HiThreshold);
			settingHelper.SetLowThreshold(inputData.LowThreshold);
			settingHelper.SetHiThresholdType(inputData.HiThresholdType);
		}

		protected virtual void SetMonoAreaSetting(MonoAreaVsaSettingHelper settingHelper, NaviVsaColorAreaData inputData)
		{
			settingHelper.SetName(inputData.Name);
			settingHelper.SetHiThreshold(inputData.HiThreshold);
			settingHelper.SetLowThreshold(inputData.LowThreshold);
			settingHelper.SetHiThresholdType(inputData.HiThresholdType);
		}
		
        /// <summary>
        /// Refresh forces an immediate repaint, so the form is visible before the blocking commit
        /// occupies the thread.
        /// </summary>
        protected virtual void ShowFrmProgressBar(FrmProgressBar frm)
		{
			AppCtrl.Show(frm);
			frm.Refresh();
		}
		
        /// <summary>
        /// The simulator subclass replaces this hook with an empty override.
        /// </summary>
        protected virtual void CloseFrmProgressBar(FrmProgressBar frm)
		{
			frm.Close();
		}
	}

	/// <summary>
	/// V2の編集色　エリアVSAテストの終了コマンド。
	/// </summary>
	public class EndEditColorAreaCommandV2 : EndEditColorAreaCommand
	{
		/// <summary>
		/// コンストラクタ。
		/// </summary>
		/// <param name="canExecuteHandler">このコマンドが実行できるかを確認するイベントハンドラ。</param>
		public EndEditColorAreaCommandV2(CanExecuteDelegate canExecuteHandler)
			: base(canExecuteHandler)
		{
		}

		protected override void SetColorAreaSetting(ColorAreaVsaSettingHelper settingHelper, NaviVsaColorAreaData inputData)
		{
			base.SetColorAreaSetting(settingHelper, inputData);
			settingHelper.SetBaseAreaFixMode(inputData.BaseAreaFixMode);
		}

		protected override void SetMonoAreaSetting(MonoAreaVsaSettingHelper settingHelper, NaviVsaColorAreaData inputData)
		{
			base.SetMonoAreaSetting(settingHelper, inputData);
			settingHelper.SetBaseAreaFixMode(inputData.BaseAreaFixMode);
		}
	}
}
