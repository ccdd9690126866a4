/*
 * Modal dialog that edits the FTP connection part (address, port, user name, password, passive
 * mode) of the tsFTP_SETTING assigned to Setting. On load it sets input limits, localized text and
 * the read-only layout, then copies Setting.sConnection into the controls. OK and Connection Test
 * both run ValidateInput first. OK writes the inputs back through Setting.sConnection. The test
 * applies the inputs to a cloned setting, starts the test in LogicCtrl and shows a modal progress
 * bar until the main window raises a finished or failed user message. CreateInstance returns the
 * simulator subclass while simulating.
 */
using System;
using System.Drawing;
using System.Windows.Forms;


using Keyence.AS.ImagerApplication.MainForm.Controls;
using Keyence.AS.ImagerApplication.LogicCtrlWrapper;
using Keyence.AS.ImagerApplication.Controllers;
using Keyence.AS.ImagerApplication.Views.Common.Forms;
using Keyence.AS.ImagerApplication.Views.Common.Events;
using Keyence.AS.ImagerApplication.Views.SystemSetting.Controls;
using Keyence.AS.ImagerApplication.Properties;
using Keyence.AS.ImagerApplication.Exceptions;
using Keyence.AS.ImagerApplication.Views.Common.Controls;
using Keyence.AS.ImagerApplication.Views.Simulator.ForSim;

namespace Keyence.AS.ImagerApplication.Views.SystemSetting.Forms
{
    public class FrmFtpConnectionSetting : KeyDownManualForm
    {
        #region フィールド

        /// <summary>
        /// Allowed-character patterns for user name and password. Both come from the same
        /// FrmSystemSettingV2 pattern, so the two fields accept the same characters.
        /// </summary>
        private static readonly string VALID_USER_NAME_CHARS_REGEX_STRING = FrmSystemSettingV2.FTP_VALID_FILE_NAME_CHARS_REGEX_STRING;
        private static readonly string VALID_PASSWORD_CHARS_REGEX_STRING = FrmSystemSettingV2.FTP_VALID_FILE_NAME_CHARS_REGEX_STRING;

        /// <summary>
        /// Sign characters listed in the regex-error tooltip. They are only shown to the user; the
        /// regex above is what actually accepts or rejects input.
        /// </summary>
        private const string VALID_USER_NAME_AVAILABLE_SIGN_CHARS = "()+-.=_!#$%&'@";
        private const string VALID_PASSWORD_AVAILABLE_SIGN_CHARS = "()+-.=_!#$%&'@";

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label lblServerIPAddress;
        private System.Windows.Forms.Label lblPortNo;
        private System.Windows.Forms.Label lblUserName;
        private Keyence.AS.ImagerApplication.Views.Common.Controls.AsMaskedTextBox txtUserName;
        private System.Windows.Forms.Label lblPassword;
        private Keyence.AS.ImagerApplication.Views.Common.Controls.AsPasswordMaskedTextBoxEx txtPassword;
        private System.Windows.Forms.Label lblPasvMode;
        private System.Windows.Forms.RadioButton rdbPasvModeEnable;
        private System.Windows.Forms.RadioButton rdbPasvModeDisable;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnClose;
        /// <summary>
        /// The test button, IP box, port box and OK button are protected so the simulator subclass
        /// can read and change them.
        /// </summary>
        protected System.Windows.Forms.Button btnConnectionTest;
        protected Keyence.AS.ImagerApplication.Views.SystemSetting.Controls.IpAddressTextBox txtServerIPAddress;
        protected Keyence.AS.ImagerApplication.Views.Common.Controls.AsNumberMaskedTextBox txtPortNo;
        protected System.Windows.Forms.Button btnOK;

        #region Windows Form Deisgner による自動生成メソッド

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// btnCancel and btnClose are placed at the same point. SetReadOnly makes exactly one of
        /// them visible.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblServerIPAddress = new System.Windows.Forms.Label();
            this.txtServerIPAddress = new Keyence.AS.ImagerApplication.Views.SystemSetting.Controls.IpAddressTextBox();
            this.lblPortNo = new System.Windows.Forms.Label();
            this.txtPortNo = new Keyence.AS.ImagerApplication.Views.Common.Controls.AsNumberMaskedTextBox();
            this.lblUserName = new System.Windows.Forms.Label();
            this.txtUserName = new Keyence.AS.ImagerApplication.Views.Common.Controls.AsMaskedTextBox();
            this.lblPassword = new System.Windows.Forms.Label();
            this.txtPassword = new Keyence.AS.ImagerApplication.Views.Common.Controls.AsPasswordMaskedTextBoxEx();
            this.lblPasvMode = new System.Windows.Forms.Label();
            this.rdbPasvModeEnable = new System.Windows.Forms.RadioButton();
            this.rdbPasvModeDisable = new System.Windows.Forms.RadioButton();
            this.btnConnectionTest = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblServerIPAddress
            // 
            this.lblServerIPAddress.AutoSize = true;
            this.lblServerIPAddress.Location = new System.Drawing.Point(12, 18);
            this.lblServerIPAddress.Name = "lblServerIPAddress";
            this.lblServerIPAddress.Size = new System.Drawing.Size(81, 12);
            this.lblServerIPAddress.TabIndex = 0;
            this.lblServerIPAddress.Text = "サーバIPアドレス";
            // 
            // txtServerIPAddress
            // 
            this.txtServerIPAddress.BackColor = System.Drawing.Color.White;
            this.txtServerIPAddress.Location = new System.Drawing.Point(148, 15);
            this.txtServerIPAddress.Name = "txtServerIPAddress";
            this.txtServerIPAddress.Size = new System.Drawing.Size(102, 19);
            this.txtServerIPAddress.TabIndex = 1;
            this.txtServerIPAddress.TabStop = false;
            this.txtServerIPAddress.ValueChanged += new System.EventHandler(this.txtServerIPAddress_ValueChanged);
            // 
            // lblPortNo
            // 
            this.lblPortNo.AutoSize = true;
            this.lblPortNo.Location = new System.Drawing.Point(12, 52);
            this.lblPortNo.Name = "lblPortNo";
            this.lblPortNo.Size = new System.Drawing.Size(33, 12);
            this.lblPortNo.TabIndex = 2;
            this.lblPortNo.Text = "ポート";
            // 
            // txtPortNo
            // 
            this.txtPortNo.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.txtPortNo.Location = new System.Drawing.Point(148, 49);
            this.txtPortNo.Name = "txtPortNo";
            this.txtPortNo.Size = new System.Drawing.Size(102, 19);
            this.txtPortNo.TabIndex = 3;
            this.txtPortNo.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtPortNo.TextChanged += new System.EventHandler(this.txtPortNo_TextChanged);
            this.txtPortNo.Validated += new System.EventHandler(this.txtPortNo_Validated);
            this.txtPortNo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPortNo_KeyPress);
            // 
            // lblUserName
            // 
            this.lblUserName.AutoSize = true;
            this.lblUserName.Location = new System.Drawing.Point(12, 87);
            this.lblUserName.Name = "lblUserName";
            this.lblUserName.Size = new System.Drawing.Size(47, 12);
            this.lblUserName.TabIndex = 4;
            this.lblUserName.Text = "ユーザ名";
            // 
            // txtUserName
            // 
            this.txtUserName.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.txtUserName.Location = new System.Drawing.Point(148, 84);
            this.txtUserName.Name = "txtUserName";
            this.txtUserName.RegexErrorToolTipCharListString = "";
            this.txtUserName.RegexErrorToolTipString = "";
            this.txtUserName.Size = new System.Drawing.Size(185, 19);
            this.txtUserName.TabIndex = 5;
            this.txtUserName.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtUserName.ValidCharsRegexString = "";
            // 
            // lblPassword
            // 
            this.lblPassword.AutoSize = true;
            this.lblPassword.Location = new System.Drawing.Point(12, 124);
            this.lblPassword.Name = "lblPassword";
            this.lblPassword.Size = new System.Drawing.Size(52, 12);
            this.lblPassword.TabIndex = 6;
            this.lblPassword.Text = "パスワード";
            // 
            // txtPassword
            // 
            this.txtPassword.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.txtPassword.Location = new System.Drawing.Point(148, 121);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.PasswordChar = '*';
            this.txtPassword.RegexErrorToolTipCharListString = "";
            this.txtPassword.RegexErrorToolTipString = "";
            this.txtPassword.Size = new System.Drawing.Size(185, 19);
            this.txtPassword.TabIndex = 7;
            this.txtPassword.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtPassword.ValidCharsRegexString = "[0-9A-Za-z]";
            // 
            // lblPasvMode
            // 
            this.lblPasvMode.AutoSize = true;
            this.lblPasvMode.Location = new System.Drawing.Point(12, 156);
            this.lblPasvMode.Name = "lblPasvMode";
            this.lblPasvMode.Size = new System.Drawing.Size(63, 12);
            this.lblPasvMode.TabIndex = 8;
            this.lblPasvMode.Text = "PASVモード";
            // 
            // rdbPasvModeEnable
            // 
            this.rdbPasvModeEnable.AutoSize = true;
            this.rdbPasvModeEnable.Location = new System.Drawing.Point(148, 154);
            this.rdbPasvModeEnable.Name = "rdbPasvModeEnable";
            this.rdbPasvModeEnable.Size = new System.Drawing.Size(47, 16);
            this.rdbPasvModeEnable.TabIndex = 9;
            this.rdbPasvModeEnable.TabStop = true;
            this.rdbPasvModeEnable.Text = "有効";
            this.rdbPasvModeEnable.UseVisualStyleBackColor = true;
            // 
            // rdbPasvModeDisable
            // 
            this.rdbPasvModeDisable.AutoSize = true;
            this.rdbPasvModeDisable.Location = new System.Drawing.Point(225, 154);
            this.rdbPasvModeDisable.Name = "rdbPasvModeDisable";
            this.rdbPasvModeDisable.Size = new System.Drawing.Size(47, 16);
            this.rdbPasvModeDisable.TabIndex = 10;
            this.rdbPasvModeDisable.TabStop = true;
            this.rdbPasvModeDisable.Text = "無効";
            this.rdbPasvModeDisable.UseVisualStyleBackColor = true;
            // 
            // btnConnectionTest
            // 
            this.btnConnectionTest.Location = new System.Drawing.Point(12, 197);
            this.btnConnectionTest.Name = "btnConnectionTest";
            this.btnConnectionTest.Size = new System.Drawing.Size(149, 25);
            this.btnConnectionTest.TabIndex = 11;
            this.btnConnectionTest.Text = "接続テスト";
            this.btnConnectionTest.UseVisualStyleBackColor = true;
            this.btnConnectionTest.Click += new System.EventHandler(this.btnConnectionTest_Click);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(167, 197);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(80, 25);
            this.btnOK.TabIndex = 12;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(253, 197);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(80, 25);
            this.btnCancel.TabIndex = 13;
            this.btnCancel.Text = "キャンセル";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // btnClose
            // 
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Location = new System.Drawing.Point(253, 197);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(80, 25);
            this.btnClose.TabIndex = 14;
            this.btnClose.Text = "OK";
            this.btnClose.UseVisualStyleBackColor = true;
            // 
            // FrmFtpConnectionSetting
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(345, 234);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnConnectionTest);
            this.Controls.Add(this.rdbPasvModeDisable);
            this.Controls.Add(this.rdbPasvModeEnable);
            this.Controls.Add(this.lblPasvMode);
            this.Controls.Add(this.txtPassword);
            this.Controls.Add(this.lblPassword);
            this.Controls.Add(this.txtUserName);
            this.Controls.Add(this.lblUserName);
            this.Controls.Add(this.txtPortNo);
            this.Controls.Add(this.lblPortNo);
            this.Controls.Add(this.txtServerIPAddress);
            this.Controls.Add(this.lblServerIPAddress);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmFtpConnectionSetting";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "接続設定";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        #endregion

        #region プロパティ

        /// <summary>
        /// Must be assigned before the form loads, because ShowSetting reads Setting.sConnection.
        /// OK writes the edited values through the same member.
        /// </summary>
        public tsFTP_SETTING Setting { get; set; }

        #endregion

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // In the designer, the method returns before anything touches LogicCtrl or Setting.
            if (DesignMode)
                return;

            // Runs before ShowSetting, so the length limits are in place before the loaded text is
            // assigned.
            this.InitializeFtpControlsWithLogicCtrl();

            SetStringTable();
            SetReadOnly(_readOnly);
            // Comes last so its AdjustUiState call sees the read-only state already applied.
            ShowSetting();
        }

        //========== GUI EventHandler ==========

        private void txtServerIPAddress_ValueChanged(object sender, EventArgs e)
        {
            this.AdjustUiState();
        }

        /// <summary>
        /// Accepts only digits and backspace; every other key is swallowed. Pasted text does not
        /// pass through KeyPress, so txtPortNo_Validated and ValidateInput catch what gets past
        /// this.
        /// </summary>
        private void txtPortNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar >= '0' && e.KeyChar <= '9' ||
                e.KeyChar == '\b')
            {
                return;
            }
            e.Handled = true;
        }

        private void txtPortNo_Validated(object sender, EventArgs e)
        {
            // An empty port is left empty; AdjustUiState then keeps OK and the test disabled.
            if (txtPortNo.Text != string.Empty)
            {
                uint iPort;
                // Clamps to 1..65535. "0" becomes "1". "99999", the largest value the
                // five-character limit allows, becomes "65535". Text that is not a uint is
                // cleared.
                if (uint.TryParse(txtPortNo.Text, out iPort))
                {
                    // ポート番号は[1-65535]
                    if (1 > iPort)
                    {
                        txtPortNo.Text = ((ushort)1).ToString();
                    }
                    else if (65535 < iPort)
                    {
                        txtPortNo.Text = 65535.ToString();
                    }
                }
                else
                {
                    txtPortNo.Text = string.Empty;
                    return;
                }
            }
        }

        private void txtPortNo_TextChanged(object sender, EventArgs e)
        {
            this.AdjustUiState();
        }

        private void btnConnectionTest_Click(object sender, EventArgs e)
        {
            // No test is started unless every ValidateInput check passes.
            if (!ValidateInput())
                return;

            ExecuteFtpTest();
        }

        /// <summary>FTPテストを実行して結果のメッセージを表示する</summary>
        private void ExecuteFtpTest()
        {
            // FtpTestに渡すtsFTP_SETTINGを生成する
            using (tsFTP_SETTING settingForTest = CloneSetting(this.Setting)) // tsFTP_SETTINGはIDisposable
            {
                // The current inputs go into the clone's connection part before it is passed to
                // the test.
                SetInputSetting(settingForTest.sConnection);

                // FtpTestを実行する
                bool testStarted = false;

                // If the call fails inside the error handler, testStarted stays false. The method
                // then returns before any progress form or handler is set up.
                ErrorHandler.WithErrorHandler(() =>
                {
                    ErrorHandler.VerifyAvlc(LogicCtrl.avlcExecuteFtpTest(settingForTest));
                    testStarted = true;
                });

                if (!testStarted)
                    return; // VBの Resume Next 風処理：エラー時は何もせずにメソッドを抜ける
            }

            // FTPテスト中にモーダル表示するメッセージボックスを生成する
            using (FrmProgressBar frmProgressBar = new FrmProgressBar()
            {
                Message = StringResources.SID_EXECUTE_FTP_TEST_PROGRESS
            })
            {
                // FtpTestの完了メッセージが飛んできたときのハンドラを登録する
                bool testSucceeded = false;
                // FINISHED with a non-zero LhsParam counts as success, and FINISHED with zero
                // counts as failure. Both FINISHED and FAILED close the progress form and set
                // e.Done. Any other message is ignored.
                EventHandler<MessageEventArgs> ftpTestFinishHandler = (sender, e) =>
                {
                    switch (e.Message)
                    {
                        case teUSER_MESSAGES.UM_EXECUTE_FTP_TEST_FINISHED:
                        {
                            // フォームを閉じて…
                            testSucceeded = e.LhsParam != IntPtr.Zero;

                            frmProgressBar.Close();
                            e.Done = true;
                            break;
                        }

                        case teUSER_MESSAGES.UM_EXECUTE_FTP_TEST_FAILED:
                        {
                            // フォームを閉じる
                            frmProgressBar.Close();
                            e.Done = true;
                            break;
                        }
                    }
                };

                // Subscribed before the modal progress form is shown and removed in finally, so
                // the handler cannot outlive this call even if ShowDialog throws.
                Program.MainWindow.UserMessage += ftpTestFinishHandler;
                try
                {
                    // Blocks until the handler closes the form in response to one of the two test
                    // messages.
                    AppCtrl.ShowDialog(frmProgressBar, this);

                    // テスト成功時はメッセージを表示する
                    if (testSucceeded)
                    {
                        // Only success shows a message here; a failed or unsuccessful test returns
                        // without one.
                        AppCtrl.ShowMessageBox(StringResources.SID_MSG_CAMERA_FTP_CONNECTION_TEST_SUCCEED, StringResources.SID_APPLICATION_NAME, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
                finally
                {
                    // 因果が無くなるのでハンドラをデタッチしておく
                    Program.MainWindow.UserMessage -= ftpTestFinishHandler;
                }
            }
        }

        // tsFTP_SETTINGを複製する
        private static tsFTP_SETTING CloneSetting(tsFTP_SETTING src)
        {
            // Builds a new tsFTP_SETTING from the five members of src, each assigned as it is read
            // from the source.
            return new tsFTP_SETTING()
            {
                sConnection = src.sConnection,
                sTransfer = src.sTransfer,
                bError = src.bError,
                eImageFormat = src.eImageFormat,
                bAppendResult = src.bAppendResult,
            };
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // On failed validation the dialog stays open and Setting is not touched.
            if (!ValidateInput())
                return;

            UpdateSetting();

            DialogResult = DialogResult.OK;
            Close();
        }

        public static FrmFtpConnectionSetting CreateInstance(bool readOnly) {
            // Chooses the simulator subclass when the operation state reports simulation;
            // otherwise it returns the normal form.
            return Program.OperationState.IsSimurating
                ? (FrmFtpConnectionSetting) new FrmFtpConnectionSettingSim(readOnly)
                : new FrmFtpConnectionSetting(readOnly);
        }

        /// <summary>
        /// Parameterless path, equivalent to a non-read-only form.
        /// </summary>
        protected FrmFtpConnectionSetting()
            : this(false)
        {
            // nop
        }

        protected FrmFtpConnectionSetting(bool readOnly)
        {
            // Builds the controls before _readOnly and the control limits are set.
            InitializeComponent();

            //表示フォントを決定
            FontManager.SetCultureFont(this);

            // Stored now but only applied in OnLoad, through SetReadOnly and AdjustUiState.
            _readOnly = readOnly;

            // Runs after InitializeComponent, so these regex values replace the ones set in the
            // designer code, including the password's "[0-9A-Za-z]".
            InitializeControlSettings(); // 通常GUI用
        }


        #region 正規化フォーム後の変数＆処理

        // 読み取り専用かどうか
        private bool _readOnly;

        //表示画面初期設定
        /// <summary>入力欄の最大文字数と使用可能文字を設定する</summary>
        protected void InitializeControlSettings()
        {
            // ushort.MaxValue is 65535, so the port box takes at most 5 characters.
            txtPortNo.MaxLength = ushort.MaxValue.ToString().Length;
            // 半角英数＋現状の確認の結果使用可能とした半角記号
            txtUserName.ValidCharsRegexString = VALID_USER_NAME_CHARS_REGEX_STRING;
            txtPassword.ValidCharsRegexString = VALID_PASSWORD_CHARS_REGEX_STRING;
        }

        /// <summary>logicctrlの数値によって初期設定を行います。</summary>
        private void InitializeFtpControlsWithLogicCtrl()
        {
            // Both limits come from LogicCtrl and are applied at load time, not in the
            // constructor.
            txtUserName.MaxLength = LogicCtrl.MAX_FTP_STR_LENGTH;
            txtPassword.MaxLength = LogicCtrl.MAX_FTP_STR_LENGTH;
        }

        // ロケール依存項目をデザイン画面に設定する
        protected virtual void SetStringTable()
        {
            this.Text = StringResources.SID_FTP_CONNECTION_SETTING_TITLE;
            lblServerIPAddress.Text = StringResources.SID_FTP_CONNECTION_SETTING_LBL_SERVER_IP;      // サーバIPアドレス

            lblPortNo.Text = StringResources.SID_FTP_CONNECTION_SETTING_LBL_PORT_NO;                 // ポート

            lblUserName.Text = StringResources.SID_FTP_CONNECTION_SETTING_LBL_USER_NAME;             // ユーザ名
            txtUserName.RegexErrorToolTipString = StringResources.SID_MASKED_TEXT_ALNUMSPACE_AND_FOLLOWING_CHARS_REGEX_ERROR;
            // The tooltip shows the sign characters listed in the constants above.
            txtUserName.RegexErrorToolTipCharListString = VALID_USER_NAME_AVAILABLE_SIGN_CHARS;

            lblPassword.Text = StringResources.SID_FTP_CONNECTION_SETTING_LBL_PASSWORD;              // パスワード
            txtPassword.RegexErrorToolTipString = StringResources.SID_MASKED_TEXT_ALNUMSPACE_AND_FOLLOWING_CHARS_REGEX_ERROR;
            txtPassword.RegexErrorToolTipCharListString = VALID_PASSWORD_AVAILABLE_SIGN_CHARS;

            lblPasvMode.Text = StringResources.SID_FTP_CONNECTION_SETTING_LBL_PASV_MODE;             // PASVモード
            rdbPasvModeEnable.Text = StringResources.SID_ENABLE;
            rdbPasvModeDisable.Text = StringResources.SID_DISABLE;

            btnConnectionTest.Text = StringResources.SID_FTP_CONNECTION_SETTING_BTN_CONNECTION_TEST; // 接続テスト
            btnOK.Text = StringResources.SID_BTN_OK;
            btnCancel.Text = StringResources.SID_BTN_CANCEL;
            btnClose.Text = StringResources.SID_BTN_OK;
        }

        // 読み取り専用かどうかに応じてボタンの表示と割り当てを設定する
        private void SetReadOnly(bool readOnly)
        {
            // Read-only shows only Close; otherwise OK and Cancel are shown.
            btnOK.Visible = !_readOnly;
            btnCancel.Visible = !_readOnly;
            btnClose.Visible = _readOnly;

            // Accept and Cancel key handling uses the parameter, while visibility uses the field.
            // OnLoad passes _readOnly, so both agree there.
            if (readOnly)
            {
                // ReadOnly の場合は Accept ボタンも Cancel ボタンも Close ボタンに割り当てる
                AcceptButton = btnClose;
                CancelButton = btnClose;
            }
            else
            {
                // ReadOnly でない場合は OK ボタンと Cancel ボタンを割り当てる
                AcceptButton = btnOK;
                CancelButton = btnCancel;
            }
        }

        //========== 表示画面設定 ==========
        // 渡されたtsFTP_SETTINGを画面に表示する
        private void ShowSetting()
        {
            // Throws if Setting was never assigned.
            tsFTP_SETTING_CONNECTION connSetting = Setting.sConnection;

            // The stored address bytes are turned into an IPAddress, formatted, and split across
            // the IP box's parts.
            txtServerIPAddress.SetTextSplitPoint(ConnectionUtils.FormatIPAddress(ConnectionUtils.ToIPAddress(connSetting.sAddr.abyAddr)));

            txtPortNo.Text = connSetting.wPortNo.ToString();
            txtUserName.Text = FrmSystemSettingV2.GetFtpString(connSetting.awcUserName);
            txtPassword.Text = FrmSystemSettingV2.GetFtpString(connSetting.awcPassword);

            // Exactly one of the two radio buttons ends up checked, matching bPassive.
            if (connSetting.bPassive)
            {
                rdbPasvModeEnable.Checked = true;
            }
            else
            {
                rdbPasvModeDisable.Checked = true;
            }

            // Brings button states in line with the values just loaded.
            AdjustUiState();
        }

        #endregion 正規化フォーム後の変数＆処理

        //======================================================================
        #region ユーザ入力値が正当かどうかの判定

        /// <summary>FtpTest/OKの前提条件に応じてUIの状態を調整する</summary>
        protected virtual void AdjustUiState()
        {
            // In read-only mode every input and the test button are disabled. OK is already hidden
            // by SetReadOnly, and the early return skips the enabling logic below.
            if (_readOnly)
            {
                foreach (Control ctrl in new Control[] {
                    txtServerIPAddress,
                    txtPortNo,
                    txtUserName,
                    txtPassword,
                    rdbPasvModeEnable,
                    rdbPasvModeDisable,
                    btnConnectionTest,  // ReadOnly の場合は FtpTest を許さない
                })
                {
                    ctrl.Enabled = false;
                }

                return;
            }

            // 必須項目が埋まっているかどうか
            bool meetPreCondition = txtServerIPAddress.IsFilled && txtPortNo.Text != string.Empty;

            btnConnectionTest.Enabled = meetPreCondition;
            btnOK.Enabled = meetPreCondition;
        }

        //入力値の有効性チェック
        private bool ValidateInput()
        {
            //接続先IPアドレスが入っていますか
            if (!txtServerIPAddress.IsFilled)
            {
                return false;
            }

            //ポートが入っていますか
            if (txtPortNo.Text == string.Empty)
            {
                return false;
            }
            // Beyond being non-empty, the port text must also pass the control's own character
            // check.
            if (!txtPortNo.CheckString(false))
                return false;

            ushort iPort;
            // Rejects values over 65535, such as "70000", if txtPortNo_Validated has not clamped
            // them yet.
            if (!ushort.TryParse(txtPortNo.Text, out iPort))
                return false;

            //ポート有効性認チェック
            tsNETWORK_ADDR tsServerAddr = ConnectionUtils.ToNetworkAddr(new System.Net.IPAddress(txtServerIPAddress.GetTextByte()));
            bool ok = false;
            // Starts at the MAX value. If the LogicCtrl call fails, ok stays false and the method
            // returns before the switch reads it.
            teCHECK_FTP_ADDR_RESULTS eCheckAddrResult = teCHECK_FTP_ADDR_RESULTS.CHECK_FTP_ADDR_RESULT_MAX;
            ErrorHandler.WithErrorHandler(() =>
            {
                ErrorHandler.VerifyAvlc(LogicCtrl.avlcCheckFtpAddr(tsServerAddr, iPort, ref eCheckAddrResult));
                ok = true;
            });
            if (!ok)
                return false;

            switch (eCheckAddrResult)
            {
                // An invalid or conflicting address shows a warning and stops.
                case teCHECK_FTP_ADDR_RESULTS.CHECK_FTP_ADDR_RESULT_INVALID:
                case teCHECK_FTP_ADDR_RESULTS.CHECK_FTP_ADDR_RESULT_CONFLICT:
                {
                    AppCtrl.ShowMessageBox(StringResources.SID_MSG_CAMERA_FTP_ADDRESS_CHECK_ERROR, StringResources.SID_APPLICATION_NAME, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }

                // Any other result moves on to the user name and password character checks.
                default:
                {
                    //ユーザ名使用可能文字列チェック
                    if (!txtUserName.CheckString(true))
                        return false;

                    //パスワード使用可能文字列チェック
                    if (!txtPassword.CheckString(true))
                        return false;

                    break;
                }
            }

            // Returns true only when every check above passes. Apart from the address warning,
            // each false return is silent.
            return true;
        }
        #endregion ユーザ入力値が正当かどうかの判定

        //======================================================================

        private void UpdateSetting()
        {
            // Only the connection part is written back; the other members of Setting are left as
            // they are.
            SetInputSetting(this.Setting.sConnection);
        }

        /// <summary>ユーザー操作値をtsFTP_SETTING_CONNECTIONにセットする</summary>
        private void SetInputSetting(tsFTP_SETTING_CONNECTION connSetting)
        {
            // The IP box bytes are converted to the form the address structure stores.
            connSetting.sAddr.abyAddr = ConnectionUtils.ToSwigBytes(txtServerIPAddress.GetTextByte());

            // Both callers reach this only after ValidateInput has confirmed the text parses as a
            // ushort.
            connSetting.wPortNo = ushort.Parse(txtPortNo.Text);
            connSetting.bPassive = rdbPasvModeEnable.Checked;
            // The user name and password are stored with SetFtpString, the counterpart of the
            // GetFtpString calls used in ShowSetting.
            FrmSystemSettingV2.SetFtpString(connSetting.awcUserName, txtUserName.Text);
            FrmSystemSettingV2.SetFtpString(connSetting.awcPassword, txtPassword.Text);
        }
    }
}
