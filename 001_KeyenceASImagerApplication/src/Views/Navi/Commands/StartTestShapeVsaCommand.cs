/*
 * Commits the user's shape-measurement VSA settings to the active VSA and then starts a test run.
 * CreateInstance returns the V2 subclass when the GUI version is at least GUI_VERSION_200; unlike
 * the area command, it has no simulator branch. Execute loads the active index and gets a shape
 * helper, returning silently if there is none. It fills the helper through the virtual SetSetting
 * and commits synchronously behind a progress form. Afterwards it shows registration warnings,
 * requests running outline info, switches the camera into the test-run state and signals
 * completion with the helper.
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
	/// 形状計測VSAテスト実行コマンド。
	/// </summary>
	public class StartTestShapeVsaCommand : AsCommandCompleteEvent
	{
		/// <summary>
		/// インスタンスを生成する。
		/// </summary>
		/// <param name="canExecuteHandler">実行できるかを確認するイベントハンドラ</param>
		/// <returns>インスタンス</returns>
		public static StartTestShapeVsaCommand CreateInstance(CanExecuteDelegate canExecuteHandler)
		{
			ushort version = Program.GuiVersion;
			if (version >= LogicCtrl.GUI_VERSION_200)
			{
                return new StartTestShapeVsaCommandV2(canExecuteHandler);
			}
			return new StartTestShapeVsaCommand(canExecuteHandler);
		}

		/// <summary>
		/// コンストラクタ。
		/// </summary>
		/// <param name="canExecuteHandler">このコマンドが実行できるかを確認するイベントハンドラ。</param>
		protected StartTestShapeVsaCommand(CanExecuteDelegate canExecuteHandler)
			: base(canExecuteHandler)
		{
		}

		/// <summary>
		/// コマンドを実行する。
		/// </summary>
		/// <param name="executeData">実行に必要なデータ</param>
		public override void Execute(object executeData)
		{
			VsaSettingAccessor accessor = new VsaSettingAccessor();
			accessor.Load();
			Int16 activeVsaIndex = accessor.GetActiveVsaIndex();

            ShapeVsaSettingHelper shapeVsaHelper = CreateVsaHelper.Create(activeVsaIndex) as ShapeVsaSettingHelper;
            // If the active VSA's helper is not a shape helper, the cast yields null and the
            // command ends here: nothing is sent and NotifyCommandCompleted is not called.
            if (shapeVsaHelper == null)
            {
                return;
            }

			NaviVsaShapeData naviVsaData = executeData as NaviVsaShapeData;
			SetSetting(shapeVsaHelper, naviVsaData);

			bool overMemory = false;
			teRET_CODE vsaRetCode;
			using (FrmProgressBar fpg = new FrmProgressBar { Message = Properties.StringResources.SID_MESSAGE_PROCESS_SET_VSA_SETTING })
			{
				try
				{
					// The form is shown and closed directly here, not through overridable hooks as
					// in the area command.
					AppCtrl.Show(fpg);
					fpg.Refresh();
					vsaRetCode = LogicCtrl.avlcSetVsaSetting(
						activeVsaIndex,
						shapeVsaHelper.GetData(),
						teVSA_SETTING_MODE.VSA_SETTING_ALL,
						teVSA_COMMIT_TYPES.VSA_COMMIT_TYPE_SYNC,
						ref overMemory);
				}
				finally
				{
					fpg.Close();
				}
			}
			// The overflow message is shown before VerifyAvlc processes the failed code.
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
				// This uses the full registration warnings, not the short-area variant used by the
				// area command.
				VsaUtility.ShowVsaRegistStatusWarnings(regStat, activeVsaIndex);
				// Outline info for the active index is requested before the camera is switched to
				// SETTING_TESTRUN, and each result goes through VerifyAvlc.
				ErrorHandler.VerifyAvlc(LogicCtrl.avlcGetOutlineInfo(
					teOUTLINE_INFO_TYPES.OUTLINE_INFO_TYPE_RUNNING, activeVsaIndex));
				ErrorHandler.VerifyAvlc(LogicCtrl.avlcChangeState(
					teCAMERA_STATES.CAMERA_STATE_SETTING_TESTRUN));
				// Completion carries the helper, so listeners receive the settings that were just
				// committed.
				this.NotifyCommandCompleted(new CommandCompletedEventArgs(shapeVsaHelper));
            }
		}

		protected virtual void SetSetting(ShapeVsaSettingHelper settingHelper, NaviVsaShapeData inputData)
		{
            settingHelper.SetName(inputData.Name);
            // The angle is sent in tenths and cast to Int16, so an Angle of 45 becomes 450.
            settingHelper.SetAngle((Int16)(inputData.Angle * 10));
            settingHelper.SetScore(inputData.Tolerance);
            settingHelper.SetSearchPrecision(inputData.Precision);
        }
	}

    /// <summary>
    /// The V2 shape command sets the base fields first and then also sends the search angle margin.
    /// </summary>
    public class StartTestShapeVsaCommandV2 : StartTestShapeVsaCommand
    {
        public StartTestShapeVsaCommandV2(CanExecuteDelegate canExecuteHandler)
            : base(canExecuteHandler)
		{
		}

        protected override void SetSetting(ShapeVsaSettingHelper settingHelper, NaviVsaShapeData inputData)
        {
            base.SetSetting(settingHelper, inputData);
            settingHelper.SetAngleMargin(inputData.ShapeSearchAngleMargin);
        }
    }
}
