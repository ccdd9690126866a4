/*
 * Runs the connection menu dialog, where the user picks a direct, network or simulation-file
 * connection. All three go through one Connector built from the delegate given to the constructor,
 * and any path that connects sets DialogResult to OK and closes the menu. The form starts fully
 * transparent. OnShown either completes a pending auto-reconnect or a startup simulation file
 * without the menu appearing, or sets Opacity back to 1. The paint handlers draw the version,
 * headings, button captions and descriptions with fonts and brushes built in the constructor and
 * released in Dispose. A hidden panel, double-clicked three times in a row, saves a camera memory
 * backup and follows its progress through main window user messages.
 */
using System;
using System.Drawing;
using System.Drawing.Text;
using System.IO;
using System.Windows.Forms;
using Keyence.AS.ImagerApplication.Controllers;
using Keyence.AS.ImagerApplication.Exceptions;
using Keyence.AS.ImagerApplication.LogicCtrlWrapper;
using Keyence.AS.ImagerApplication.MainForm.Controls;
using Keyence.AS.ImagerApplication.Properties;
using Keyence.AS.ImagerApplication.Views.Common;
using Keyence.AS.ImagerApplication.Views.Common.Controls;
using Keyence.AS.ImagerApplication.Views.Common.Events;
using Keyence.AS.ImagerApplication.Views.Common.Forms;

namespace Keyence.AS.ImagerApplication.MainForm.Forms
{
    /// <summary>
    /// オフライン設定メニューのダイアログクラス
    /// </summary>
    public partial class FrmConnectionMenu : KeyDownManualForm
    {
        /// <summary>説明テキストの左右のマージン</summary>
        private const int DESCRIPTION_CAMBUS_MARGIN_X = 30;
        /// <summary>説明テキストの描画エリアの高さ</summary>
        private const int DESCRIPTION_CAMBUS_HEIGHT = 80;
        /// <summary>説明テキストの描画エリアの上マージン</summary>
        private const int DESCTIPTION_CAMBUS_MARGIN_Y = 10;

        /// <summary>システムログ・IVAファイル保存の押下必要回数</summary>
        private const int SYS_LOG_SAVE_CLICK_COUNT = 3;

        /// <summary>ファイル選択（全ファイル）</summary>
        private const string ALL_FILES_FILTER = "All Files(*.*)|*.*";

        #region メンバ変数

        /// <summary>アプリケーションバージョンの文字</summary>
        private readonly Font _versionFont;
        /// <summary>アプリケーションバージョンのブラシ</summary>
        private readonly Brush _versionBrush;

        /// <summary>ボタンキャプションの文字</summary>
        private readonly Font _buttonCaptionFont;
        /// <summary>ボタンキャプションのブラシ</summary>
        private readonly Brush _buttonCaptionBrush;

        /// <summary>ボタン説明テキストの文字</summary>
        private readonly Font _buttonDescriptionFont;
        /// <summary>ボタン説明テキストのブラシ</summary>
        private readonly Brush _buttonDescriptionBrush;

        /// <summary>ボタン見出しテキストの文字</summary>
        private readonly Font _titleFont;
        /// <summary>ボタン見出しテキストのブラシ</summary>
        private readonly Brush _titleBrush;

        /// <summary>コネクタ</summary>
        private readonly Connector _connector;

        /// <summary>プログレスバーフォーム</summary>
        private FrmProgressBar _frmProgressBar = null;

        /// <summary>カメラメモリ保存ファイルパス</summary>
        private string _saveFilePath;

        /// <summary>バックアップ中 検証ステップへ遷移しているか</summary>
        private bool _isVerify;

        /// <summary>
        /// システムログ・IVAファイルの二重クリックのカウント数
        /// </summary>
        private int _doubleClickCount = 0;

        #endregion

        #region イベントハンドラ

        /// <summary>
        /// ロード時処理
        /// </summary>
        /// <param name="sender">暗黙の了解。イベント発生源。使わない。</param>
        /// <param name="e">暗黙の了解。使わない。</param>
        private void FrmConnectionMenu_Load(object sender, EventArgs e)
        {
            // 画面表示テキストの設定
            SetStringTable();

            // 画面サイズを背景画像と合わせる
            ClientSize = Resources.ConnectionMenu_Bkgrd.Size;

            // Starts the hidden backup trigger from zero each time the form loads;
            // pnlOutputSysLog_DoubleClick counts up from this value.
            _doubleClickCount = 0;

            // Must run after InitializeComponent has filled Controls, because AddClickEvents hooks
            // only the controls present at that moment; a control added later would not reset the
            // count.
            AddClickEvents();

            DebugWindowCaption.SetDebugWindowCaption(this);
        }

        /// <summary>
        /// オンライン編集画面の表示後処理
        /// </summary>
        ///<param name="e">イベント引数。</param>
        protected override void OnShown(EventArgs e)
        {
            // Calls the base first so Shown subscribers run before the form may close itself
            // below.
            base.OnShown(e);

            // There are three exclusive startup paths: a pending auto-reconnect, a simulation file
            // path given at startup, or neither. When either of the first two succeeds, Opacity
            // stays 0, so the menu closes without appearing.
            if (Program.AutoReconnector != null)
            {
                try
                {
                    // The delegate receives this form's connector, so a reconnect ends in the same
                    // connection state a button would produce.
                    ConnectResult result = Program.AutoReconnector(_connector);

                    if (result.Succeeded)
                    {
                        // 成功した場合は終了
                        DialogResult = DialogResult.OK;
                        // Opacity is still 0 here, so the menu closes without ever being seen.
                        Close();
                    }
                    else
                    {
                        // An error is reported either through ShowErriError on the main window or
                        // as text in a warning box. A failed result carrying neither is not
                        // reported, and the menu just becomes visible.
                        if (result.ErriErrorHappend)
                        {
                            Program.MainWindow.ShowErriError(result.Erri);
                        }
                        else if (result.HasErrorMessage)
                        {
                            AppCtrl.ShowMessageBox(result.ErrorMessage, StringResources.SID_APPLICATION_NAME,
                                MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }

                        // オフラインダイアログを直接表示した場合と同じ表示状態にするために、Opacityを1にしている。
                        Opacity = 1;
                    }
                }
                finally
                {
                    // Cleared in finally so the reconnect is attempted only once, even if the
                    // delegate throws; a later showing of this form falls through to the other
                    // paths.
                    Program.AutoReconnector = null;
                }
            }
            else if (!string.IsNullOrEmpty(Program.SimulationIvaPath))
            {
                try
                {
                    // Follows the same sequence as btnToSimFile_Click (connect, then back up the
                    // simulator settings), but with one attempt and no file dialog.
                    ConnectResult result = _connector.ConnectSimulatorLoadFile(Program.SimulationIvaPath);

                    if (result.Succeeded)
                    {
                        bool isSucceededBackup = false;
                        // The flag stays false unless VerifyAvlc returns normally inside the
                        // lambda, so it records whether the backup call succeeded.
                        ErrorHandler.WithErrorHandler(() =>
                        {
                            ErrorHandler.VerifyAvlc(LogicCtrl.avlcBackupSimulatorSetting());
                            isSucceededBackup = true;
                        });

                        if (!isSucceededBackup)
                        {
                            // The backup failed after the connect succeeded, so the menu is shown
                            // for the user to choose again; the finally below still clears the
                            // startup path.
                            Opacity = 1;
                            return;
                        }

                        DialogResult = DialogResult.OK;
                        // Remembers the folder of the startup file so the next IVA file dialog
                        // opens there.
                        RegistryOperation.FileFileDlgDir_Iva.StringValue = Path.GetDirectoryName(Program.SimulationIvaPath);
                        Close();
                    }
                    else
                    {
                        // No message is shown here for a failed connect; the menu just becomes
                        // visible.
                        Opacity = 1;
                    }
                }
                finally
                {
                    // 次回起動時のスタートアップ処理をリセットする。
                    Program.SimulationIvaPath = "";
                }
            }
            else
            {
                Opacity = 1;    // 非表示中だった場合、もとに戻す。
            }
        }

        /// <summary>
        /// ダイレクト接続ボタン押下時
        /// </summary>
        /// <param name="sender">暗黙の了解。イベント発生源。使わない。</param>
        /// <param name="e">暗黙の了解。使わない。</param>
        private void btnToDirect_Click(object sender, EventArgs e)
        {
            // Refreshes the adapter list before checking it, so an adapter enabled while the menu
            // was open is found.
            _connector.UpdateSelectableNetworkInterfaceInfos();

            // With no selectable network interface, a warning is shown and the menu stays open.
            if (_connector.SelectableNetworkInterfaceInfos.Count == 0)
            {
                AppCtrl.ShowMessageBox(
                    StringResources.SID_ERRI_NIC_NOT_FOUND,
                    StringResources.SID_APPLICATION_NAME,
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // The sub-dialog shares _connector, so a connection it makes uses the delegate given
            // to this form. Only its OK closes this menu with OK; any other result returns to the
            // menu.
            using (FrmDirectConnection dlg = new FrmDirectConnection(_connector))
            {
                if (AppCtrl.ShowDialog(dlg) == DialogResult.OK)
                {
                    DialogResult = DialogResult.OK;
                    Close();
                }
            }
        }

        /// <summary>
        /// ネットワーク接続ボタン押下時
        /// </summary>
        /// <param name="sender">暗黙の了解。イベント発生源。使わない。</param>
        /// <param name="e">暗黙の了解。使わない。</param>
        private void btnToNetwork_Click(object sender, EventArgs e)
        {
            // Uses the same interface check as btnToDirect_Click, so both online connection kinds
            // need at least one selectable adapter.
            _connector.UpdateSelectableNetworkInterfaceInfos();

            if (_connector.SelectableNetworkInterfaceInfos.Count == 0)
            {
                AppCtrl.ShowMessageBox(
                    StringResources.SID_ERRI_NIC_NOT_FOUND,
                    StringResources.SID_APPLICATION_NAME,
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            using (FrmNetworkConnection dlg = new FrmNetworkConnection(_connector))
            {
                if (AppCtrl.ShowDialog(dlg) == DialogResult.OK)
                {
                    DialogResult = DialogResult.OK;
                    Close();
                }
            }
        }

        /// <summary>
        /// シミュレーションファイルボタン押下時
        /// </summary>
        /// <param name="sender">暗黙の了解。イベント発生源。使わない。</param>
        /// <param name="e">暗黙の了解。使わない。</param>
        private void btnToSimFile_Click(object sender, EventArgs e)
        {
            String fileName;

            // The dialog opens in the folder last stored for IVA files, which the startup path,
            // this handler and the backup save all update.
            AsOpenFileDialog dlg = new AsOpenFileDialog();
            dlg.InitialDirectory = RegistryOperation.FileFileDlgDir_Iva.StringValue;
            dlg.Filter = StringResources.SID_FILE_DESCRIPTION_IVA;      // IVAファイルで絞る

            using (dlg)
            {
                ConnectResult result;
                // Loops until the user cancels, or until both the connect and the simulator backup
                // succeed. Either failure shows the file dialog again with the same settings.
                do
                {
                    if (DialogResult.Cancel == dlg.ShowDialog())
                    {
                        // Cancel returns without calling Close.
                        return;
                    }
                    fileName = dlg.FileName;

                    result = _connector.ConnectSimulatorLoadFile(fileName);
                    if (result.Succeeded)
                    {
                        DialogResult = DialogResult.OK;
                        // The folder is stored as soon as the connect succeeds, even if the backup
                        // below then fails and the loop asks again.
                        RegistryOperation.FileFileDlgDir_Iva.StringValue = Path.GetDirectoryName(fileName);

                        bool isSucceededBackup = false;
                        ErrorHandler.WithErrorHandler(() =>
                            {
                                ErrorHandler.VerifyAvlc(LogicCtrl.avlcBackupSimulatorSetting());
                                isSucceededBackup = true;
                            });
                        if (isSucceededBackup)
                        {
                            break;
                        }
                    }
                } while (true);     // 失敗した場合、再度ダイアログを表示するル−プ
            }

            // Reached only through the break above, after the connect and the backup have both
            // succeeded.
            Close();     // 成功了
        }

        /// <summary>
        /// 描画
        /// </summary>
        /// <param name="sender">暗黙の了解。イベント発生源。使わない。</param>
        /// <param name="e">暗黙の了解。使わない。</param>
        private void FrmConnectionMenu_Paint(object sender, PaintEventArgs e)
        {
            // AntiAliasFontSize is also used as an x offset: the version string is drawn at x = 12
            // + 176 = 188, y = 21, in client coordinates.
            const float AntiAliasFontSize = 12.0F;
            const int VERSION_Y = 21;

            // ClearTypeをやめてアンチエイリアスの文字描画にする
            e.Graphics.TextRenderingHint = TextRenderingHint.AntiAlias;

            // アプリケーションバージョン
            e.Graphics.DrawString(Program.Version, _versionFont, _versionBrush, AntiAliasFontSize + 176, VERSION_Y);

            // 説明テキスト
            const int MARGIN_OF_BTN_TOP = 110;

            // Each description is placed below its button; DrawDescription works out the box.
            DrawDescription(e.Graphics, StringResources.SID_CONNECTION_MENU_DIRECT_DESCRIPTION, btnToDirect);
            DrawDescription(e.Graphics, StringResources.SID_CONNECTION_MENU_NETWORK_DESCRIPTION, btnToNetwork);
            DrawDescription(e.Graphics, StringResources.SID_CONNECTION_MENU_FILE_DESCRIPTION, btnToSimFile);

            // オンラインの見出し
            PointF titlePointOnline = new PointF(
                ((btnToNetwork.Right - btnToDirect.Left - e.Graphics.MeasureString(StringResources.SID_CONNECTION_MENU_ONLINE_TITLE, _titleFont).Width) / 2.0F) + btnToDirect.Left,
                MARGIN_OF_BTN_TOP);
            // The online heading is centered over the span from the left edge of btnToDirect to
            // the right edge of btnToNetwork. With the designer layout that span runs from 44 to
            // 490, 446 wide, so a heading measured 100 wide starts at (446 - 100) / 2 + 44 = 217,
            // at y = 110.
            e.Graphics.DrawString(StringResources.SID_CONNECTION_MENU_ONLINE_TITLE, _titleFont, _titleBrush, titlePointOnline);

            // シミュレーションの見出し
            PointF titlePointSim = new PointF(
                ((btnToSimFile.Width - e.Graphics.MeasureString(StringResources.SID_CONNECTION_MENU_SIMULATION_TITLE, _titleFont).Width) / 2.0F) + btnToSimFile.Left,
                MARGIN_OF_BTN_TOP);
            // The simulation heading is centered over btnToSimFile alone: with width 194 at x 558,
            // a heading 100 wide starts at (194 - 100) / 2 + 558 = 605.
            e.Graphics.DrawString(StringResources.SID_CONNECTION_MENU_SIMULATION_TITLE, _titleFont, _titleBrush, titlePointSim);
        }

        /// <summary>
        /// ボタンのPaintイベント
        /// </summary>
        /// <param name="sender">イベント発生源のボタン</param>
        /// <param name="e">描画イベント引数</param>
        private void Button_Paint(object sender, PaintEventArgs e)
        {
            // This handler is shared by the three image buttons; any sender that is not an
            // AsButton is ignored.
            if (!(sender is AsButton btn))
            {
                return;
            }

            // An AsButton other than the three known ones keeps this empty caption, so nothing
            // visible is drawn.
            string caption = string.Empty;

            // ボタンキャプション
            if (btn == btnToDirect)
            {
                caption = StringResources.SID_CONNECTION_MENU_DIRECT_CAPTION;
            }
            else if (btn == btnToNetwork)
            {
                caption = StringResources.SID_CONNECTION_MENU_NETWORK_CAPTION;
            }
            else if (btn == btnToSimFile)
            {
                caption = StringResources.SID_CONNECTION_MENU_FILE_CAPTION;
            }

            const int MARGIN_OF_BTN = 100;
            // Coordinates are relative to the button, since this is the button's own Graphics: the
            // caption is centered horizontally and drawn 100 px from the top.
            PointF captionPoint = new PointF((btn.Width - e.Graphics.MeasureString(caption, _buttonCaptionFont).Width) / 2.0F, MARGIN_OF_BTN);

            // While the pressed image is showing, the caption moves down 1 px so it shifts along
            // with the pressed look.
            captionPoint.Y += btn.Image == btn.ImagePressed ? 1 : 0;
            e.Graphics.TextRenderingHint = TextRenderingHint.AntiAlias;
            e.Graphics.DrawString(caption, _buttonCaptionFont, _buttonCaptionBrush, captionPoint);
        }

        /// <summary>
        /// システムログ・IVAファイルの二重クリック処理
        /// </summary>
        /// <param name="sender">暗黙の了解。イベント発生源。使わない。</param>
        /// <param name="e">暗黙の了解。使わない。</param>
        private void pnlOutputSysLog_DoubleClick(object sender, EventArgs e)
        {
            // Because of the pre-increment, the first two double-clicks only count and the third
            // in a row (count 3) starts the backup. Clicks elsewhere reset the count through
            // AddClickEvents: a double-click, a double-click, a click on a button, then a
            // double-click leaves the count at 1.
            if (++_doubleClickCount < SYS_LOG_SAVE_CLICK_COUNT)
            {
                return;
            }
            // Resetting the count here makes a later sequence start from zero. Clearing the verify
            // flag stops an earlier run's progress from changing this run's failure message.
            _doubleClickCount = 0;
            _isVerify = false;

            string dir = RegistryOperation.FileFileDlgDir_Iva.StringValue;
            // Passed by ref, so CreateDirectory may replace dir with another path before it
            // becomes the initial folder.
            FileIoUtility.CreateDirectory(ref dir);

            using (AsSaveFileDialog dlg = new AsSaveFileDialog())
            {
                dlg.Filter = ALL_FILES_FILTER;
                dlg.InitialDirectory = dir;
                // The default name is the current local time: year, month, day, an underscore,
                // then hour, minute and second, 15 characters in all.
                dlg.FileName = DateTime.Now.ToString("yyyyMMdd_HHmmss");
                dlg.PathTooLongMessage = StringResources.SID_BACKUP_SAVE_FAILD;
                dlg.PathTooLongTitle = StringResources.SID_APPLICATION_NAME;
                DialogResult result = DialogResult.None;
                // Repeats the save dialog until the user cancels or the backup call succeeds; a
                // failed call asks for a path again.
                do
                {
                    result = dlg.ShowDialog();
                    if (DialogResult.Cancel == result)
                    {
                        // キャンセルされた
                        return;
                    }

                    // Kept in a field because the lambda below and the registry update after the
                    // loop both read it.
                    _saveFilePath = dlg.FileName;  // 保存ファイルパスをコピー

                    bool isSucceeded = false;
                    ErrorHandler.WithErrorHandler(() =>
                    {
                        // A successful call only starts the backup; completion and failure arrive
                        // later as user messages handled by MainWindow_UserMessage.
                        ErrorHandler.VerifyAvlc(LogicCtrl.avlcBackupCameraMemoryForDAT2(_saveFilePath));
                        isSucceeded = true;
                    });

                    if (isSucceeded)
                    {
                        // バックアップ開始したので次へ
                        break;
                    }
                    // バックアップがエラーだったら、再度ファイル選択に戻る
                }
                while (true);
            }

            // The save folder also becomes the next folder for IVA file dialogs. The handler is
            // then subscribed before the progress form is shown modally, so progress messages
            // reach it while the form is up. It is removed in finally, even if showing the form
            // throws.
            RegistryOperation.FileFileDlgDir_Iva.StringValue = Path.GetDirectoryName(_saveFilePath);

            // バックアップ完了まで進捗を表示
            try
            {
                // イベントに、接続メニューのダイアログから捕捉するものを登録
                Program.MainWindow.UserMessage += MainWindow_UserMessage;

                // プログレスバーフォームを生成
                _frmProgressBar = new FrmProgressBar
                {
                    // プログレスバーフォームのメッセージを設定
                    Message = StringResources.SID_BACKUP_MSG_PROGRESS,
                    // プログレスバーの最大値を設定
                    MaxValue = 0
                };

                // フォームを表示
                using (_frmProgressBar)
                {
                    // プログレスバーのモーダル表示
                    AppCtrl.ShowDialog(_frmProgressBar, this);
                }
            }
            finally
            {
                // イベントから、接続メニューのダイアログで捕捉するものの登録を解除
                Program.MainWindow.UserMessage -= MainWindow_UserMessage;
            }
        }

        /// <summary>
        /// アプリケーションからのユーザメッセージ到着イベントハンドラ
        /// </summary>
        /// <param name="sender">イベント発生源</param>
        /// <param name="e">メッセージ引数</param>
        private void MainWindow_UserMessage(object sender, MessageEventArgs e)
        {
            // Runs while the progress form is shown. Only the three backup messages below are
            // acted on and marked Done; any other message is left with Done unchanged.
            switch(e.Message)
            {
            case teUSER_MESSAGES.UM_BACKUP_CAMERA_MEMORY_FINISHED:
                // Closing the progress form ends its modal ShowDialog in
                // pnlOutputSysLog_DoubleClick, which then disposes it and removes this handler.
                CloseProgressBarForm();
                AppCtrl.ShowMessageBox(
                    this, 
                    StringResources.SID_MSG_USB_BACKUP_COMPLETED,
                    StringResources.SID_APPLICATION_NAME,
                    MessageBoxButtons.OK, 
                    MessageBoxIcon.Information);
                e.Done = true;  // メッセージを処理済み
                break;
            case teUSER_MESSAGES.UM_BACKUP_CAMERA_MEMORY_PROGRESS:
                // Only the BACKUP_STEP_DATA_ALL step changes state, so that a later failure is
                // shown to the user; the verify step and other steps are acknowledged without
                // effect.
                switch( (teBACKUP_STEPS)e.LhsParam)
                {
                case teBACKUP_STEPS.BACKUP_STEP_DATA_ALL:
                    _isVerify = true ;  // 検証へ突入
                    break ;
                case teBACKUP_STEPS.BACKUP_STEP_VERIFY:
                    break ;
                default:
                    break ;
                }
                e.Done = true;  // メッセージを処理済み
                break;
            case teUSER_MESSAGES.UM_BACKUP_CAMERA_MEMORY_FAILED:
                CloseProgressBarForm();
                // A failure before the DATA_ALL step closes the progress form with no message;
                // only a failure after it shows the warning.
                if (_isVerify)
                {
                    // 検証中だったら
                    AppCtrl.ShowMessageBox(
                        this,
                        StringResources.SID_MSG_USB_BACKUP_FAILED,
                        StringResources.SID_APPLICATION_NAME,
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Warning);
                }
                e.Done = true;  // メッセージを処理済み
                break;
            } 
        }
        #endregion

        #region プライベートメソッド

        /// <summary>
        /// システムログ・IVAファイル保存押下時のクリックイベントを追加
        /// </summary> 
        private void AddClickEvents()
        {
            // One shared handler, so any ordinary click or double-click outside the panel breaks a
            // run of panel double-clicks.
            EventHandler clickEventHandler = (object obj, EventArgs args) => 
            {
                _doubleClickCount = 0;
            };
            Click += clickEventHandler;
            DoubleClick += clickEventHandler;

            // Only direct children of the form are hooked; controls nested inside them are not.
            // The panel is skipped so its own double-clicks can add up.
            foreach (Control control in Controls)
            {
                if (!control.Equals(pnlOutputSysLog))
                {
                    control.Click += clickEventHandler;
                    control.DoubleClick += clickEventHandler;
                }
            }
        }

        /// <summary>
        /// 言語IDボタンの処理
        /// </summary>
        /// <param name="sender">暗黙の了解。イベント発生源。使わない。</param>
        /// <param name="e">暗黙の了解。使わない。</param>
        private void btnLanguage_Click(object sender, EventArgs e)
        {
            using (FrmSelectLanguage dlg = new FrmSelectLanguage())
            {
                if (AppCtrl.ShowDialog(dlg, this) == DialogResult.OK)
                {
                    // The new language is applied only when the language dialog returns OK, and
                    // this form is passed along with it.
                    CultureManager.UpdateLcid(dlg.SelectedLanguage, this);
                }
            }
        }
        #endregion

        public FrmConnectionMenu(ConnectedDelegate connected)
        {
            // The fonts below must be created after InitializeComponent and SetCultureFont,
            // because each takes its family from the form's Font as those calls leave it.
            InitializeComponent();
            FontManager.SetCultureFont(this);
            
            // This is the one connector used by every connection path, carrying the delegate
            // passed in here.
            _connector = new Connector(connected);

            // フォント・ブラシ登録

            //// フォント生成
            const float AntiAliasFontSize = 12.0F;
            // Four font and brush pairs are built: version 12 pt bold, captions 14 pt regular in a
            // darker gray, descriptions 10 pt bold, headings 12 pt bold. The form owns all of them
            // and releases them in Dispose.
            _versionFont = new Font(Font.FontFamily, AntiAliasFontSize, FontStyle.Bold);

            // 文字色生成
            _versionBrush = new SolidBrush(Color.FromArgb(90, 90, 90));

            // フォント生成
            const float AntiAliasFontSize1 = 14.0F;
            _buttonCaptionFont = new Font(Font.FontFamily, AntiAliasFontSize1, FontStyle.Regular);

            // 文字色生成
            _buttonCaptionBrush = new SolidBrush(Color.FromArgb(40, 40, 40));

            // フォント生成
            const float AntiAliasFontSize2 = 10.0F;
            _buttonDescriptionFont = new Font(Font.FontFamily, AntiAliasFontSize2, FontStyle.Bold);

            // 文字色生成
            _buttonDescriptionBrush = new SolidBrush(Color.FromArgb(90, 90, 90));

            // フォント生成
            const float AntiAliasFontSize3 = 12.0F;
            _titleFont = new Font(Font.FontFamily, AntiAliasFontSize3, FontStyle.Bold);

            // 文字色生成
            _titleBrush = new SolidBrush(Color.FromArgb(90, 90, 90));

            // 自動的にオフライン接続設定ダイアログを起動した際に、他ウィンドウが一瞬でも表示されるのを避けるため、不透明度を0にしておく
            Opacity = 0;
        }

        /// <summary>
        /// 画面表示テキストの設定
        /// </summary>
        private void SetStringTable()
        {
            // Only the title and the two plain buttons carry text. The three image buttons get
            // their captions from Button_Paint, and the headings and descriptions are drawn in
            // FrmConnectionMenu_Paint.
            Text = StringResources.SID_CONNECTION_MENU_TITLE;
            btnCancel.Text = StringResources.SID_BTN_CLOSE;
            btnLanguage.Text = StringResources.SID_BTN_SELECT_LANGUAGE;
        }

        /// <summary>
        /// 説明テキスト描画
        /// </summary>
        /// <param name="g">描画先</param>
        /// <param name="text">描画テキスト</param>
        /// <param name="btn">間に挟んだボタン情報</param>
        private void DrawDescription(Graphics g, string text, Button btn)
        {
            // StringFormat is disposable, so a new one is created and disposed on each call.
            using (StringFormat sf = new StringFormat())
            {
                sf.Alignment = StringAlignment.Near;
                sf.LineAlignment = StringAlignment.Near;

                // 説明テキストの描画エリアのWidthを計算
                const int WIDTH_OF_MARGIN = DESCRIPTION_CAMBUS_MARGIN_X * 2;
                // Text may wrap at the button width plus 30 px on each side, which is 254 px for a
                // 194 px button.
                int width = btn.Width + WIDTH_OF_MARGIN;
                // The measured wrapped width centers the box on the button, so it may reach up to
                // 30 px past either side; the box starts 10 px below the button and is 80 px high.
                // For btnToDirect at (44, 162), sized 194 x 132, text measured 254 wide gives x =
                // 44 + (194 - 254) / 2 = 14 and y = 162 + 132 + 10 = 304.
                SizeF descriptionDiffSize = g.MeasureString(text, _buttonDescriptionFont, width, sf);

                // 説明テキストの描画エリアを矩形で作成
                RectangleF descriptionRect = new RectangleF(
                    btn.Location.X + ((btn.Width - descriptionDiffSize.Width) / 2.0F),
                    btn.Location.Y + btn.Height + DESCTIPTION_CAMBUS_MARGIN_Y,
                    descriptionDiffSize.Width,
                    DESCRIPTION_CAMBUS_HEIGHT);

                // 説明テキスト描画
                g.DrawString(text, _buttonDescriptionFont, _buttonDescriptionBrush, descriptionRect, sf);
            }
        }

        /// <summary>
        /// プログレスバーフォームを閉じる処理
        /// </summary>
        private void CloseProgressBarForm()
        {
            // The progress form is disposed once its modal dialog returns, and it is null before
            // the first backup, so the check skips both cases.
            if (_frmProgressBar != null && !_frmProgressBar.IsDisposed)
            {
                _frmProgressBar.Close();
            }
        }

        #region Dispose()

        //========================================================================
        /// <summary>
        /// 使用しているすべてのリソースをクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true。
        /// アンマネージ リソースだけを解放する場合は false。</param>
        protected override void Dispose(bool disposing)
        {
            // Captured before base.Dispose sets IsDisposed, so the fonts and brushes below are
            // released only on the first call.
            bool alreadyDisposed = IsDisposed;

            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);

            if (alreadyDisposed) return;

            //------------------------------------------------
            // マネージリソースの解放
            //------------------------------------------------
            if (disposing)
            {
                if (_versionFont != null) _versionFont.Dispose();
                if (_versionBrush != null) _versionBrush.Dispose();
                if (_buttonCaptionFont != null) _buttonCaptionFont.Dispose();
                if (_buttonCaptionBrush != null) _buttonCaptionBrush.Dispose();
                if (_buttonDescriptionFont != null) _buttonDescriptionFont.Dispose();
                if (_buttonDescriptionBrush != null) _buttonDescriptionBrush.Dispose();
                if (_titleFont != null) _titleFont.Dispose();
                if (_titleBrush != null) _titleBrush.Dispose();
            }
        }
        #endregion
    }
}
