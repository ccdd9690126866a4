/*
 * Hosts a caller-supplied ImageDisplayPanel and VSA info control in a modal test-run window. The
 * constructor docks the shared panel and registers it with NaviSettingOnImageManager. Load
 * attaches the info control, picks the panel's display mode from the form Type, builds the panel
 * and subscribes to MainWindow.UserMessage. FormClosed undoes those steps in reverse. SetMode
 * switches the camera state first and then the draw mode, and rolls the camera state back if the
 * draw mode cannot be applied.
 */
#region using

using System;
using System.Windows.Forms;
using Keyence.AS.ImagerApplication.LogicCtrlWrapper;
using Keyence.AS.ImagerApplication.Exceptions;
using Keyence.AS.ImagerApplication.Factories;
using Keyence.AS.ImagerApplication.Properties;
using Keyence.AS.ImagerApplication.Views.Common.Controls;
using Keyence.AS.ImagerApplication.Views.Common.Events;
using Keyence.AS.ImagerApplication.Views.Navi.Controls;
using Keyence.AS.ImagerApplication.Views.ToolAutoTuning.States;

#endregion

namespace Keyence.AS.ImagerApplication.Views.ToolAutoTuning.Forms
{
    public partial class FrmTestRun : KeyDownManualForm
    {
        #region definition

        /// <summary>
        /// Applied in the constructor right after InitializeComponent, because the designer code
        /// leaves the splitter width at its default.
        /// </summary>
        private const Int32 SPLIT_HORIZON_SPLITTER_WIDTH = 4;

        #endregion

        #region member variable

        private readonly ImageDisplayPanel _imgDispPanel;
        private readonly ToolAutoTuningVsaInfo _toolAutoTuningVsaInfo;
        /// <summary>
        /// Last camera state and draw mode that SetMode applied in full. They start at the MAX and
        /// INVALID_LAST values and change only when both steps of SetMode succeed.
        /// </summary>
        private teCAMERA_STATES _teCameraStates;
        private teDRAW_MODE _teDrawMode;
        private readonly FrmTestRun.Type _type;

        #endregion

        #region enum

        /// <summary>
        /// ↓FrmNaviTestRun.csから移動した画面の種類
        /// </summary>
        public enum Type
        {
            /// <summary>
            /// Nav初期入力テストラン
            /// </summary>
            TestRun,
            /// <summary>
            /// Nav①登録画像
            /// </summary>
            RegistDisp,
            /// <summary>
            /// Nav③マスター確認
            /// </summary>
            MasterDisp,
        }
        #endregion
        #region ctor

        /// <summary>
        /// The image panel belongs to the caller. On close it is detached and destructed rather
        /// than disposed with this form, so the caller can keep using it.
        /// </summary>
        public FrmTestRun(CameraVersion cameraVersion, FrmTestRun.Type type, ToolAutoTuningVsaInfo toolAutoTuningVsaInfo, ImageDisplayPanel imageDisplayPanel)
        {
            this.InitializeComponent();
            this.splitHorizon.SplitterWidth = SPLIT_HORIZON_SPLITTER_WIDTH;
            FontManager.SetCultureFont(this);

            _type = type;

            _teCameraStates = teCAMERA_STATES.CAMERA_STATE_MAX;
            _teDrawMode = teDRAW_MODE.DRAW_MODE_INVALID_LAST;

            // ★ Navi方式のImgDispPanelを使用する
            _imgDispPanel = imageDisplayPanel;
            // ★ ToolのImageDisplayPanelではComboBoxが初期化されていないためこれがnullになります
            // そのため、Modeの変更ができないためCloseしないとImageDispが変更されない不具合があったため暫定対応で初期化しておく
            _imgDispPanel.ToolCmbDisplayPattern.Items.Clear();

            // Nav待ち受け画面 への ImageDisplayPanel貼り付け
            this.pnlImagDisp.Controls.Add(_imgDispPanel);
            _imgDispPanel.Dock = DockStyle.Fill;

            // ⑤HSIのImageDisplayPanelを待ち受け画面をコピーする
            NaviSettingOnImageManager.SetImagePanel(_imgDispPanel);

            // NaviやAutoTuningでも敢えてNavi用画像描画セットアップ処理を呼ぶ
            NaviSettingOnImageManager.Instance.SetImageDispHandler();

            // Only stored here. The control is added to pnlVsaInfo in Load.
            _toolAutoTuningVsaInfo = toolAutoTuningVsaInfo;
        }
        #endregion

        #region delegated event handler

        private void FrmTestRun_Load(object sender, EventArgs e)
        {
            this.pnlVsaInfo.Controls.Add(this._toolAutoTuningVsaInfo);
            this._toolAutoTuningVsaInfo.NewImage();
            // Under Mono the shared image panel, added in the constructor before this form had a
            // window, stays out of sight (it was shown in an earlier form); it is added again here.
            this.pnlImagDisp.Controls.Remove(_imgDispPanel);
            this.pnlImagDisp.Controls.Add(_imgDispPanel);

            // MasterDisp, and any other value, falls to the default branch.
            switch (_type)
            {
                case Type.TestRun:
                    this._imgDispPanel.DisplayMode = ImageDisplayPanel.ImageDisplayMode.NaviStep3TestAdjust;
                    break;

                case Type.RegistDisp:
                    this._imgDispPanel.DisplayMode = ImageDisplayPanel.ImageDisplayMode.AutotuningRegistered;
                    break;

                default:
                    // Master表示
                    this._imgDispPanel.DisplayMode = ImageDisplayPanel.ImageDisplayMode.NaviStep4ToolSettingTop;
                    break;
            }
            // Runs after DisplayMode is set, so the panel is built for the mode chosen above.
            this._imgDispPanel.Construct(true);
            // INoWaitApi<MainWindow> Image描画をUpdate()してもらうため1回実施
            Program.MainWindow.NewImage();
            this._imgDispPanel.Invalidate();
            // pnlVsaInfo spans y 5 to 60 and pnlImagDisp starts at y 46, so the two overlap by 14
            // pixels. Bringing the info panel to the front keeps it drawn over the image.
            this.pnlVsaInfo.BringToFront();

            // メイン側の「NO」ボタンのハンドル取得用
            Program.MainWindow.UserMessage += new EventHandler<MessageEventArgs>(MainWindow_UserMessage);

            this.SetStringTable();
        }

        private void FrmTestRun_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Skips the cleanup if the form has already been disposed.
            if (this.IsDisposed)
            {
                return;
            }

            // ImageDispHandlerのクリア
            NaviSettingOnImageManager.Instance.RemoveImageDispHandler();
            // Removing the panel before the form is disposed keeps it out of the form's own
            // control disposal.
            this.pnlImagDisp.Controls.Remove(this._imgDispPanel);

            this._imgDispPanel.ShowMessageRegressionUnregistration = false;
            this._imgDispPanel.Destruct();

            // メイン側の「NO」ボタンのハンドルクリア用
            Program.MainWindow.UserMessage -= new EventHandler<MessageEventArgs>(MainWindow_UserMessage);
        }
        #endregion

        #region handler for LogicCtrl event
        private void MainWindow_UserMessage(object sender, MessageEventArgs e)
        {
            switch (e.Message)
            {
                case teUSER_MESSAGES.UM_NEW_IMAGE:
                    // Each UM_NEW_IMAGE message repaints the invalidated areas immediately and is
                    // marked handled. Other messages are left untouched.
                    this.Update();
                    e.Done = true;
                    break;
            }
        }
        #endregion

        #region method
        /// <summary>
        /// Returns true only when both the camera state change and the draw mode change succeed. If
        /// the state change fails, it returns false with nothing changed. If the draw mode fails,
        /// it tries to restore the previous camera state and still returns false. For example, if
        /// the state changes but ChangeMode returns false, avlcChangeState(oldCameraState) runs and
        /// the fields keep their earlier values.
        /// </summary>
        public bool SetMode(teCAMERA_STATES teCameraStates, teDRAW_MODE teDrawMode)
        {
            ErrorHandler.Action resetAction = null;

            bool succeeded = false;
            // Read before any change, so it can serve as the rollback target.
            teCAMERA_STATES oldCameraState = CameraUtility.GetCurrentCameraState();

            // カメラマネージャの状態を設定する
            ErrorHandler.WithErrorHandler(() =>
            {
                ErrorHandler.VerifyAvlc(LogicCtrl.avlcChangeState(teCameraStates));
                succeeded = true;
            });
            if (succeeded == false)
            {
                return succeeded;
            }

            // ⑤HSIの画像を再度 Streaming描画モードにして ImageDisp表示する
            succeeded = NaviSettingOnImageManager.Instance.ChangeMode(teDrawMode);
            if (succeeded == false)
            {
                resetAction = () =>
                {
                    ErrorHandler.VerifyAvlc(LogicCtrl.avlcChangeState(oldCameraState));
                };

                // A failure during the rollback is also handled by WithErrorHandler. The result
                // stays false either way.
                ErrorHandler.WithErrorHandler(resetAction);

                return succeeded;
            }

            this._teCameraStates = teCameraStates;
            this._teDrawMode = teDrawMode;

            return succeeded;
        }

        /// <summary>
        /// 文言設定処理
        /// </summary>
        private void SetStringTable()
        {
            this.btnClose.Text = StringResources.SID_BTN_CLOSE;
        }
        #endregion
    }
}
