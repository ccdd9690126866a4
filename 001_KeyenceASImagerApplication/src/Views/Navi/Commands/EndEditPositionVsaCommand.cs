/*
 * Finishes placing a positioning VSA. It reads which VSA is the positioning one, copies angle and
 * tolerance from the navigation data into its settings helper, and commits them synchronously
 * while a progress form is shown. It then checks the result and shows registration warnings. For a
 * newly placed VSA, it also validates every VSA's search area and tells the user which ones need
 * adjusting. CreateInstance picks a simulator variant, a V2 variant or this class. The protected
 * virtual methods let those variants change how settings are applied and how the progress form is
 * shown and closed.
 */
using System;
using Keyence.AS.ImagerApplication.ASCommand;
using Keyence.AS.ImagerApplication.LogicCtrlWrapper;
using Keyence.AS.ImagerApplication.Views.Common.Forms;
using Keyence.AS.ImagerApplication.Views.Navi.DataSource;
using Keyence.AS.ImagerApplication.Properties;
using Keyence.AS.ImagerApplication.Controllers;
using Keyence.AS.ImagerApplication.Exceptions;
using Keyence.AS.ImagerApplication.Views.Common.Controls;
using Keyence.AS.ImagerApplication.Views.Navi.Controls;
using Keyence.AS.ImagerApplication.Views.Simulator.ForSim;

namespace Keyence.AS.ImagerApplication.Views.Navi.Commands
{
    /// <summary>
    /// [ A80008 ] 位置決めVSA配置終了処理コマンドクラス
    /// </summary>
    public class EndEditPositionVsaCommand : AsCommandCompleteEvent
    {
        #region Static methods

        /// <summary>
        /// インスタンスを生成する
        /// </summary>
        /// <param name="canExecuteHandler">コマンド実行可能状態を決定するデリゲート</param>
        /// <returns>インスタンス</returns>
        public static EndEditPositionVsaCommand CreateInstance(CanExecuteDelegate canExecuteHandler)
        {
            // Simulation is checked first, so the simulator variant is returned whatever the GUI
            // version.
            if (Program.OperationState.IsSimurating)
            {
                return EndEditPositionVsaCommandSim.CreateInstance(canExecuteHandler);
            }

            ushort guiVersion = Program.GuiVersion;

            // GUI version 200 or newer gets the V2 subclass, which can override the virtual hooks
            // below.
            if (guiVersion >= LogicCtrl.GUI_VERSION_200)
            {
                return new EndEditPositionVsaCommandV2(canExecuteHandler);
            }

            return new EndEditPositionVsaCommand(canExecuteHandler);
        }

        #endregion

        #region Constructor

        /// <summary>
        /// 内部使用コンストラクタ
        /// <para>外部からインスタンスを生成する場合はCreateInstanceを使用して下さい</para>
        /// </summary>
        protected EndEditPositionVsaCommand(CanExecuteDelegate canExecuteHandler) : base(canExecuteHandler)
        {            
        }

        #endregion

        #region Method of AsCommand

        public override void Execute(object executeData)
        {
            /*
             * 位置決めVSA物件番号を取得する.
             */
            short targetVsaIndex;
            // Load must run before GetVsaIndex; the accessor is disposed as soon as the index is
            // read.
            using (PositionVsaAccessor positionVsaAccessor = new PositionVsaAccessor())
            {
                positionVsaAccessor.Load();
                targetVsaIndex = positionVsaAccessor.GetVsaIndex();
            }

            PositionVsaSettingHelper positionVsaHelper
                = CreateVsaHelper.Create(targetVsaIndex) as PositionVsaSettingHelper;

            // If the helper for that index is not a PositionVsaSettingHelper, the as-cast yields
            // null and the command returns without committing and without raising the completion
            // event.
            if (null == positionVsaHelper)
            {
                return;
            }

            // executeData must be a NaviPosData, or this cast throws InvalidCastException.
            NaviPosData naviPosData = (NaviPosData)executeData;

            this.SetSetting(positionVsaHelper, naviPosData);

            // Set through ref by avlcSetVsaSetting, and read only when the call fails, to tell an
            // over-memory failure from others.
            bool isOverVsaNumRegisted = false;
            teRET_CODE ret;

            using (FrmProgressBar frmProgress = new FrmProgressBar())
            {
                frmProgress.Message = StringResources.SID_MESSAGE_PROCESS_SET_VSA_SETTING;

                // The finally block closes the progress form even if the commit or NewImage
                // throws, before the using block disposes it.
                try
                {
                    this.ShowFrmProgressBar(frmProgress);

                    /* 位置決めVSAを登録する. */
                    ret = LogicCtrl.avlcSetVsaSetting(
                              targetVsaIndex,
                              positionVsaHelper.GetData(),
                              teVSA_SETTING_MODE.VSA_SETTING_ALL,
                              teVSA_COMMIT_TYPES.VSA_COMMIT_TYPE_SYNC,
                              ref isOverVsaNumRegisted);

                    // Refreshes the main window image while the progress form is still up.
                    Program.MainWindow.NewImage();
                }
                finally
                {
                    this.CloseFrmProgressBar(frmProgress);
                }
            }

            // The over-memory message is shown before VerifyAvlc handles the failure code.
            if (ret == teRET_CODE.RET_CODE_FAILED)
            {
                if (isOverVsaNumRegisted)
                {
                    VsaUtility.ShowOverMemoryError();
                }
            }

            ErrorHandler.VerifyAvlc(ret);

            RegistStatusAccessor registStatusAccessor = new RegistStatusAccessor();
            registStatusAccessor.Load();

            VsaUtility.ShowVsaRegistStatusShortShapeWarning(registStatusAccessor, targetVsaIndex);

            bool isShowOldCircleAreaWarning = false;

            // Search area validation runs only when the positioning VSA was newly placed.
            if (naviPosData.IsNew)
            {
                VsaSettingAccessor vsaSettingAccessor = new VsaSettingAccessor();
                vsaSettingAccessor.Load();

                byte activeVsaIndex = vsaSettingAccessor.GetActiveVsaIndex();

                // An active index of 255 skips validation entirely.
                if (255 != activeVsaIndex)
                {
                    uint errorInfo = 0;

                    ErrorHandler.VerifyAvlc(
                        LogicCtrl.avlcValidateVsaSearchArea(ref errorInfo, false));

                    // errorInfo is a bitmask with bit n flagging VSA n, so errorInfo = 5 (binary
                    // 101) reports VSA 0 and VSA 2; only the first VSA_MAX_NUM bits are checked.
                    for (short num = 0; num < LogicCtrl.VSA_MAX_NUM; num++)
                    {
                        if (0 != ((1 << num) & errorInfo))
                        {
                            // Kinds other than shape, color area and monochrome area get no
                            // message and leave the warning flag unset.
                            switch (vsaSettingAccessor.GetType(num))
                            {
                                case teVSA_KIND.VSA_KIND_SHAPE:

                                    AppCtrl.ShowMessageBox(
                                                String.Format(StringResources.SID_MSG_ADJUST_VSA_SEARCH_AREA, num),
                                                StringResources.SID_APPLICATION_NAME,
                                                System.Windows.Forms.MessageBoxButtons.OK,
                                                System.Windows.Forms.MessageBoxIcon.Asterisk);

                                    isShowOldCircleAreaWarning = true;
                                    break;

                                case teVSA_KIND.VSA_KIND_COLOR_AREA:
                                case teVSA_KIND.VSA_KIND_MONOCHROME_AREA:

                                    AppCtrl.ShowMessageBox(
                                                String.Format(StringResources.SID_MSG_ADJUST_VSA_WINDOW_AREA, num),
                                                StringResources.SID_APPLICATION_NAME,
                                                System.Windows.Forms.MessageBoxButtons.OK,
                                                System.Windows.Forms.MessageBoxIcon.Asterisk);

                                    isShowOldCircleAreaWarning = true;
                                    break;
                            }
                        }
                    }
                }
            }

            // Only when a message was shown is the registration status fetched again from the
            // controller and reloaded, so all warnings reflect the current state.
            if (isShowOldCircleAreaWarning)
            {
                ErrorHandler.VerifyAvlc(LogicCtrl.avlcGetRegistStatus());

                registStatusAccessor.Load();
                VsaUtility.ShowAllRegistStatusWarnings(registStatusAccessor, true);
            }

            this.NotifyCommandCompleted(null);
        }

        #endregion

        #region Protected methods

        protected virtual void SetSetting(PositionVsaSettingHelper settingHelper, NaviPosData inputData)
        {
            // The angle is scaled by 10 and truncated to short; for example, 12.34 becomes 123.
            settingHelper.SetAngle((short)(inputData.Angle * 10));
            settingHelper.SetScore(inputData.Tolerance);
        }

        /// <summary>
        /// FrmProgressBarをオーナー付きで表示する
        /// </summary>
        /// <param name="frm">FrmProgressBar</param>
        protected virtual void ShowFrmProgressBar(FrmProgressBar frm)
        {
            // Refresh paints the form at once, before the synchronous commit in Execute runs.
            AppCtrl.Show(frm);
            frm.Refresh();
        }

        /// <summary>
        /// FrmProgressBarを閉じる
        /// </summary>
        /// <param name="frm">FrmProgressBar</param>
        protected virtual void CloseFrmProgressBar(FrmProgressBar frm)
        {
            frm.Close();
        }

        #endregion
    }
}
