/*
 * Shows a dialog that copies one configured program from a program file on disk into a program
 * slot on the connected device, then selects that slot. The destination list is read from the
 * device when the form is built. The source list is filled only after the chosen file passes a
 * compatibility check and its program list has been read. OK starts the copy and shows a progress
 * form. Completion or failure arrives later as main-window user messages, which close the progress
 * form and, on success, select the destination slot and close the dialog with DialogResult.OK.
 */
namespace Keyence.AS.ImagerApplication.Views.BankList.Forms
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.IO;
    using System.Windows.Forms;
    using Keyence.AS.ImagerApplication.Controllers;
    using Keyence.AS.ImagerApplication.Exceptions;
    using Keyence.AS.ImagerApplication.LogicCtrlWrapper;
    using Keyence.AS.ImagerApplication.MainForm.Error;
    using Keyence.AS.ImagerApplication.Properties;
    using Keyence.AS.ImagerApplication.Views.BankList.DataSource;
    using Keyence.AS.ImagerApplication.Views.Common.Controls;
    using Keyence.AS.ImagerApplication.Views.Common.Events;
    using Keyence.AS.ImagerApplication.Views.Common.Forms;
    using Keyence.AS.ImagerApplication.Views.Simulator.ForSim;

    /// <summary>
    /// プログラムインポートフォームクラス
    /// </summary>
    public class FrmImportBank : Form
    {
        #region constant fields
        /// <summary>
        /// サムネイル画像の横幅
        /// </summary>
        private const int THUMBNAIL_IMAGE_WIDTH = 80;

        /// <summary>
        /// サムネイル画像の高さ
        /// </summary>
        private const int THUMBNAIL_IMAGE_HEIGHT = 60;

        /// <summary>
        /// アプリケーション名バッファサイズ
        /// </summary>
        private const short MAX_BUFF_LEN = 16;

        /// <summary>
        /// コンボボクス調整サイズ
        /// </summary>
        private const int DROPDWON_ITEM_WIDTH_ADJUST = 10;

        /// <summary>
        /// プログラムドロップダウンリストのフォントサイズ
        /// </summary>
        private const float PROGRAM_DROPDOWN_FONT_SIZE = 9.0f;
        #endregion
        #region fields

        /// <summary>
        /// 撮像条件アクセサ
        /// </summary>
        private readonly ShootingConditionAccessor _shootingConditionAccessor = new ShootingConditionAccessor();

        /// <summary>
        /// 有効なファイルが読み込まれたかどうか
        /// </summary>
        private bool _validFileLoaded;

        /// <summary>
        /// プログレスバー
        /// </summary>
        protected FrmProgressBar _frmProgressBar;

        /// <summary>
        /// カスタムフォント
        /// </summary>
        private Font[] _customFonts;
        #endregion

        #region Components
        /// <summary>
        /// Designer container. Dispose releases it after the program list data, the
        /// shooting-condition accessor and the custom font.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private GroupBox grpSource;
        private GroupBox grpDest;
        private Button btnCancel;
        private Button btnOK;
        private Label lblDest;
        private Button btnRef;
        private Label lblFile;
        private TextBox txtFilePath;
        private Label lblSource;
        /// <summary>
        /// Lists only the configured programs of the chosen file. Through ValueMember "Index",
        /// SelectedValue is the Int16 program number inside the file, not the item's position in
        /// the list.
        /// </summary>
        private ImageDropDownList cboSource;
        /// <summary>
        /// Lists every program slot on the device, configured or not, so the item position and the
        /// Index value match here.
        /// </summary>
        private ImageDropDownList cboDest;
        #endregion
        #region properties

        /// <summary>
        /// コンボボックスで選択中のプログラムインデックス 
        /// 引数付きのコンストラクタで指定する
        /// </summary>
        public Int16 SelectedDestIndex { get; set; }
        #endregion

        #region EventHandler/Delegate
        /// <summary>
        /// フォームロード時のイベントハンドラ
        /// </summary>
        /// <param name="sender">イベント発行者</param>
        /// <param name="e">イベント引数</param>
        private void FrmImportBank_Load(object sender, EventArgs e)
        {
            // Subscribed on Load and removed in FrmImportBank_FormClosed, so copy results reach
            // this form only while it is open.
            Program.MainWindow.UserMessage += MainWindow_UserMessage;

            // Replaces the designer's fixed captions with localized resources before the lists are
            // shown.
            SetStringTable();
            this.SetcustomFont();
            // Must follow the constructor, which has already bound cboDest to the device list;
            // otherwise there would be no item whose Index matches the requested value.
            this.SetSelectedDestIndex(this.SelectedDestIndex);
            // No file is loaded yet, so this only disables the source combo box and the OK button
            // through OnCanImportChanged.
            this.UpdateBankList();
        }

        /// <summary>
        /// フォーム表示直後のイベントハンドラ
        /// </summary>
        /// <param name="e">イベント引数</param>
        protected override void OnShown(EventArgs e)
        {
            //取込ボタンを押されたらのを防止するため。
            this.btnRef.Focus();
            // Runs after the focus move, so the window is first shown with the browse button
            // focused rather than the OK button, which is the AcceptButton.
            base.OnShown(e);
        }

        /// <summary>
        /// フォームが閉じた時のイベントハンドラ
        /// </summary>
        /// <param name="sender">イベント発行者</param>
        /// <param name="e">イベント引数</param>
        private void FrmImportBank_FormClosed(object sender, FormClosedEventArgs e)
        {
            // A form that is already disposed skips the unsubscribe and returns at once.
            if (IsDisposed)
            {
                return;
            }

            Program.MainWindow.UserMessage -= MainWindow_UserMessage;
        }

        /// <summary>
        /// 参照ボタン押下時のイベントハンドラ
        /// </summary>
        /// <param name="sender">イベント発行者</param>
        /// <param name="e">イベント引数</param>
        private void btnRef_Click(object sender, EventArgs e)
        {
            // Holds the chosen path after the dialog is disposed. Every later step uses this
            // value, not txtFilePath, until the list update succeeds.
            string refFile;
            using (AsOpenFileDialog f = new AsOpenFileDialog
            {
                InitialDirectory = this.LoadRefDir(),
                Filter = StringResources.SID_FILE_DESCRIPTION_IVA,
            })
            {
                // Cancelling leaves the current file, lists and compare-source setting unchanged.
                if (f.ShowDialog() == DialogResult.Cancel)
                {
                    return;
                }

                refFile = f.FileName;
            }

            // Zero-filled buffer of MAX_MODEL_STR_LENGTH + 1 characters for the native call to
            // write the model name into. The length argument below passes the same size.
            string modelName = new string(new char[LogicCtrl.MAX_MODEL_STR_LENGTH + 1]);
            // Starts at NONE so that anything else after the call means the file was rejected.
            teRECOVER_FILE_ERRORS err = teRECOVER_FILE_ERRORS.RECOVER_FILE_ERROR_NONE;

            // ファイルの互換性確認
            if (!CheckIvaCompatible(refFile))
            {
                return;
            }

            // 比較用の取込元ファイルを設定
            if (!FileIoUtility.SetSrcFileForCompareFile(refFile))
            {
                return;
            }

            // ファイル情報取得
            bool succeeded = false;
            // succeeded stays false if VerifyAvlc does not let the delegate finish, so a failed
            // read returns before any state changes.
            ErrorHandler.WithErrorHandler(delegate
            {
                // Loads the file's program list into the logic layer. UpdateBankList then reads
                // that list back through IvaBankListAccessor.
                ErrorHandler.VerifyAvlc(LogicCtrl.avlcGetIvaBankList(refFile, modelName, (short)(LogicCtrl.MAX_MODEL_STR_LENGTH + 1), ref err));
                succeeded = true;
            });

            // Returns on either a failed call or a reported file error, so _validFileLoaded and
            // the displayed path stay as they were.
            if (!succeeded || (err != teRECOVER_FILE_ERRORS.RECOVER_FILE_ERROR_NONE))
            {
                return;
            }

            // Set before UpdateBankList because that method builds the source list only when this
            // flag is true.
            this._validFileLoaded = true;

            // UpdateBankList returns false when the file holds no configured program. Its source
            // list and the displayed path are then left unchanged.
            if (!this.UpdateBankList())
            {
                // Points the compare source back at the previously shown file, so it again matches
                // txtFilePath. On the first browse that text is still empty.
                FileIoUtility.SetSrcFileForCompareFile(this.txtFilePath.Text);
                return;
            }

            // Only the folder is saved, and only after a usable file was accepted, so the next
            // dialog opens there.
            this.SaveRefDir(refFile);
            this.txtFilePath.Text = refFile;

            if (this._validFileLoaded)
            {
                // Moves the caret to the end of the read-only box so a long path shows its file
                // name rather than its start.
                this.txtFilePath.SelectionStart = this.txtFilePath.Text.Length;
                this.txtFilePath.SelectionLength = 0;
            }
        }

        /// <summary>
        /// 参照ダイアログの初期フォルダを取得する
        /// </summary>
        /// <returns>初期フォルダ</returns>
        protected virtual string LoadRefDir()
        {
            // Virtual so a derived form can take the initial folder from elsewhere. The default is
            // a stored registry value.
            return RegistryOperation.FileFileDlgDir_Iva.StringValue;
        }

        /// <summary>
        /// 参照ダイアログで選択したファイルのフォルダを保存する
        /// </summary>
        /// <param name="saveFilePath">選択したファイルパス</param>
        protected virtual void SaveRefDir(string saveFilePath)
        {
            // Stores the directory part only. For "C:\data\a.iva" this saves "C:\data".
            RegistryOperation.FileFileDlgDir_Iva.StringValue = Path.GetDirectoryName(saveFilePath);
        }

        /// <summary>
        /// OKボタン押下時のイベントハンドラ
        /// </summary>
        /// <param name="sender">イベント発行者</param>
        /// <param name="e">イベント引数</param>
        private void btnOK_Click(object sender, EventArgs e)
        {
            // Guards the Enter key too, because btnOK is the AcceptButton and Enter can reach this
            // handler.
            if (!this.CanImport())
            {
                return;
            }

            // 既にセッティングされているプログラムをコピーしようとした場合に警告を表示し、
            // 続けるかどうかの確認をする。
            if (((BankListData)this.cboDest.SelectedItem).Configured)
            {
                // 続行する
                string message = string.Format(StringResources.SID_MSG_CAMERA_BANK_COPY_CONFIGURED, ((BankListData)this.cboDest.SelectedItem).DisplayName);
                // Button2, Cancel, is the default, so pressing Enter on the warning does not
                // overwrite a configured slot.
                if (AppCtrl.ShowMessageBox(message, StringResources.SID_APPLICATION_NAME, MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.OK)
                {
                    return;
                }
            }

            // ユーザーがプログラムインポートを実行する。
            if (!FileIoUtility.SetDestFileAndCompareFile(this.txtFilePath.Text))
            {
                // If the destination/compare setup fails, the whole dialog closes as cancelled,
                // not just this attempt.
                this.DialogResult = DialogResult.Cancel;
                this.Close();
                return;
            }

            // ファイルの互換性確認
            if (!this.CheckIvaCompatible(this.txtFilePath.Text))
            {
                // The file is checked again with the path that will actually be copied. An
                // incompatible file shows its warning inside CheckIvaCompatible and leaves the
                // dialog open.
                return;
            }

            // 撮像条件を読み込む
            this._shootingConditionAccessor.Load();

            // copy iva bank to device
            ErrorHandler.WithErrorHandler(delegate
            {
                // Starts the copy first. Its outcome arrives afterwards as a UM_ message handled
                // in MainWindow_UserMessage, which closes the progress form opened next.
                ImportBank(this.txtFilePath.Text, this.GetSelectedSourceIndex(), this.GetSelectedDestIndex());
                // The using statement keeps its own reference to the new form. Setting the field
                // to null inside the block still disposes that form, and the handler then sees
                // null for later messages.
                using (this._frmProgressBar = new FrmProgressBar())
                {
                    this._frmProgressBar.Message = StringResources.SID_IMPORT_BANK_DOING;
                    // Skipped if the copy call failed, because VerifyAvlc then stops the delegate
                    // before the progress form is shown.
                    this.ShowFrmProgressBar();
                    this._frmProgressBar = null;
                }
            });
        }

        /// <summary>
        /// 撮像条件のオートフォーカスON時の取込み後のレンズ駆動状態の復元を試みる
        /// </summary>
        /// <returns>取込みが成功した場合はtrue、失敗した場合はfalseを返す</returns>
        private bool RecoverFoucsPosition()
        {
            // Returns true only when both the focus move and the confirmation request were
            // accepted. The final result then comes as UM_CONFIRM_BANK_SETTING_FINISHED or FAILED.
            bool succeeded = false;
            ErrorHandler.WithErrorHandler(delegate
            {
                // Applies the focus position saved in the shooting conditions that btnOK_Click
                // loaded before the copy.
                ErrorHandler.VerifyAvlc(LogicCtrl.avlcSetFocus(this._shootingConditionAccessor.GetFocusPosition()));
                ErrorHandler.VerifyAvlc(LogicCtrl.avlcConfirmBankSetting(true));
                succeeded = true;
            });

            return succeeded;
        }

        /// <summary>
        /// 選択中のコピー元プログラムインデックスを取得する。
        /// </summary>
        /// <returns>コピー元プログラムインデックス。未選択時は-1</returns>
        private Int16 GetSelectedSourceIndex()
        {
            // Before a valid file is loaded, any selection left in cboSource is ignored and -1 is
            // returned.
            if (this._validFileLoaded)
            {
                if (this.cboSource.SelectedValue != null)
                {
                    // Casts the boxed Index value. This holds because BankListData.Index is
                    // assigned an Int16 loop counter.
                    return (Int16)this.cboSource.SelectedValue;
                }
                else
                {
                    return -1;
                }
            }
            return -1;
        }

        /// <summary>
        /// 指定したプログラムをコピー元プログラムコンボボックスで選択する。
        /// </summary>
        /// <param name="bankIndex">プログラムインデックス</param>
        private void SetSelectedSourceIndex(Int16 bankIndex)
        {
            // Matches on the Index value, not the list position. This matters because the source
            // list skips unconfigured programs.
            this.cboSource.SelectedValue = bankIndex;
        }

        /// <summary>
        /// 選択中のプログラムインデックスを取得する。
        /// </summary>
        /// <returns>プログラムインデックス。未選択時は-1</returns>
        private Int16 GetSelectedDestIndex()
        {
            // With no selection, SelectedValue would be null and the cast below would fail, so -1
            // is returned first.
            if (this.cboDest.SelectedIndex < 0)
            {
                return -1;
            }

            return (Int16)this.cboDest.SelectedValue;
        }

        /// <summary>
        /// 指定したプログラムをプログラム選択コンボボックスで選択する。
        /// </summary>
        /// <param name="bankIndex">プログラムインデックス</param>
        public void SetSelectedDestIndex(Int16 bankIndex)
        {
            // Public so callers can preselect a slot. A value with no matching Index is left to
            // the combo box to handle.
            this.cboDest.SelectedValue = bankIndex;
        }

        /// <summary>
        /// プログラムを取り込む。
        /// </summary>
        /// <param name="filePath">対象ファイル</param>
        /// <param name="sourceIndex">取込元インデックス</param>
        /// <param name="destIndex">取込先インデックス</param>
        private static void ImportBank(string filePath, Int16 sourceIndex, Int16 destIndex)
        {
            // Same zero-filled buffer pattern as in btnRef_Click. The model name is only used in
            // the warning text.
            string modelName = new string(new char[LogicCtrl.MAX_MODEL_STR_LENGTH + 1]);
            teRECOVER_FILE_ERRORS err = teRECOVER_FILE_ERRORS.RECOVER_FILE_ERROR_NONE;

            // コピー
            teRET_CODE ret = LogicCtrl.avlcCopyIvaBankToCommBank(filePath, sourceIndex, destIndex, modelName, (short)(LogicCtrl.MAX_MODEL_STR_LENGTH + 1), ref err);

            // 互換性がない場合は、ユーザーに警告を通知
            if (err == teRECOVER_FILE_ERRORS.RECOVER_FILE_ERROR_COMPATIBLE)
            {
                // The native call leaves unused buffer characters as '\0'. Removing them keeps the
                // message from carrying trailing null padding.
                string message = string.Format(ErriError.GetErriString(teERRI.ERRI_COMPATIBLE_NG_IV_FILE), modelName.Replace("\0", string.Empty));
                AppCtrl.ShowMessageBox(message, StringResources.SID_APPLICATION_NAME, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }

            // Checked only after the compatibility warning, so the user sees the warning before
            // any error from the return code is handled.
            ErrorHandler.VerifyAvlc(ret);
        }

        /// <summary>
        /// 互換性確認を行う
        /// </summary>
        /// <param name="path">ファイルパス</param>
        /// <returns>falseの場合は読み込み失敗</returns>
        private bool CheckIvaCompatible(string path)
        {
            // These out values are only received here. The method keeps only whether the file is
            // readable and compatible.
            uint bankFlags = 0;
            Int16 bankNum = 0;
            string appName = new string(new char[MAX_BUFF_LEN]);
            string modelName = new string(new char[LogicCtrl.MAX_MODEL_STR_LENGTH + 1]);
            teRECOVER_FILE_ERRORS err = teRECOVER_FILE_ERRORS.RECOVER_FILE_ERROR_NONE;
            bool succeeded = false;
            ErrorHandler.WithErrorHandler(delegate
            {
                // Reads the file's header data. err carries the outcome, so a successful return
                // code can still mean the file is unusable.
                ErrorHandler.VerifyAvlc(LogicCtrl.avlcGetRecoverDataInfo(path, ref bankFlags, ref bankNum, appName, (short)(MAX_BUFF_LEN + 1), modelName, (short)(LogicCtrl.MAX_MODEL_STR_LENGTH + 1), ref err));

                if (err != teRECOVER_FILE_ERRORS.RECOVER_FILE_ERROR_NONE)
                {
                    // Only the compatibility error gets a message naming the model. Other file
                    // errors return false silently.
                    if (err == teRECOVER_FILE_ERRORS.RECOVER_FILE_ERROR_COMPATIBLE)
                    {
                        string message = string.Format(ErriError.GetErriString(teERRI.ERRI_COMPATIBLE_NG_IV_FILE), modelName.Replace("\0", string.Empty));
                        AppCtrl.ShowMessageBox(message, StringResources.SID_APPLICATION_NAME, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }

                    // Leaves the delegate only; succeeded stays false and the method returns
                    // false.
                    return;
                }

                succeeded = true;
            });

            return succeeded;
        }

        /// <summary>
        /// インポート確認出来るか確認する。
        /// </summary>
        /// <returns>インポート確認出来るときtrue。</returns>
        private bool CanImport()
        {
            // Example: before any file is chosen, _validFileLoaded is false, so this is false even
            // when a destination slot is selected.
            return this._validFileLoaded
                && (this.GetSelectedSourceIndex() >= 0)
                && (this.GetSelectedDestIndex() >= 0);
        }

        /// <summary>
        /// インポート確認出来るか確認する。条件が変わったときに呼ぶべし
        /// </summary>
        private void OnCanImportChanged()
        {
            // Called after every source list update. It enables the source selector together with
            // OK, so neither can be used before a file is loaded.
            bool enabled = this.CanImport();
            this.cboSource.Enabled = enabled;
            this.btnOK.Enabled = enabled;
        }

        /// <summary>
        /// 制御基板からのイベントコールバック
        /// </summary>
        /// <param name="sender">イベント発行元</param>
        /// <param name="e">メッセージイベント引数</param>
        private void MainWindow_UserMessage(object sender, MessageEventArgs e)
        {
            // Declared here as delegates so ErrorHandler.WithErrorHandler can run the device call
            // and closing steps as one unit.
            ErrorHandler.Action selectBank;
            ErrorHandler.Action actionCloseForm;
            switch (e.Message)
            {
                case teUSER_MESSAGES.UM_COPY_IVA_BANK_FINISHED:     // ・取込完了、撮像条件オートフォーカス:オフの時
                    // Autofocus needs both the program setting and the all-programs-shared
                    // setting. Only then is the focus restored and a confirmation awaited before
                    // closing.
                    if (this._shootingConditionAccessor.GetAutoFocus() && this._shootingConditionAccessor.GetAutoFocusSameAll())
                    {   // 撮像条件取込み後オートフォーカス動作をする場合（プログラムオートフォーカスがオン：全プログラム共通オートフォーカス：オン)
                        // On success the handler stops here. The progress form stays open until
                        // UM_CONFIRM_BANK_SETTING_FINISHED or FAILED arrives.
                        if (!this.RecoverFoucsPosition())
                        {
                            // Failure path: close the progress form if it still exists and mark
                            // the message handled. The dialog itself stays open.
                            if ((this._frmProgressBar != null) && !this._frmProgressBar.IsDisposed)
                            {
                                this.CloseFrmProgressBar();
                            }
                            // Marks the message handled so the main window's own processing of it
                            // can be skipped.
                            e.Done = true;
                        }
                        break;
                    }
                    else
                    {
                        // フォーカスを復元せずにプログレスバーを閉じる
                        if ((this._frmProgressBar != null) && this._frmProgressBar.Visible)
                        {
                            // Without autofocus, no confirmation message follows, so the progress
                            // form is closed here and the bank is selected straight away.
                            this.CloseFrmProgressBar();
                        }
                    }

                    // The same steps run after the confirmation message. The slot is chosen from
                    // cboDest at the moment the message arrives.
                    selectBank = delegate
                    {
                        Int16 destIndex = this.GetSelectedDestIndex();

                        // 選択したプログラムをカメラに先立ち設定する
                        ErrorHandler.VerifyAvlc(LogicCtrl.avlcSelectBank(destIndex));

                        // カメラで選択されたプログラムを取得
                        this.SelectedDestIndex = destIndex;

                        // Sets DialogResult.OK, so the caller can read SelectedDestIndex as the
                        // newly selected slot.
                        this.CloseForm();
                        // Set only if avlcSelectBank passed VerifyAvlc. If it did not, the form
                        // stays open and the message is not marked done.
                        e.Done = true;
                    };

                    // Runs the selection under the shared error handler so a device error does not
                    // leave this handler through an unhandled exception.
                    ErrorHandler.WithErrorHandler(selectBank);
                    // Ends the FINISHED case after both the autofocus path and the
                    // direct-selection path.
                    break;
                // Both failures only close the progress form. The dialog remains open so the user
                // can change the selection and retry.
                case teUSER_MESSAGES.UM_CONFIRM_BANK_SETTING_FAILED:     // ・取込結果が失敗
                case teUSER_MESSAGES.UM_COPY_IVA_BANK_FAILED:
                    if ((this._frmProgressBar != null) && this._frmProgressBar.Visible)
                    {
                        // Calls Close directly instead of CloseFrmProgressBar, so a derived form's
                        // override of that method does not run here.
                        this._frmProgressBar.Close();
                    }

                    // Marks the failure handled for the main window.
                    e.Done = true;
                    break;

                // Reached only after RecoverFoucsPosition asked for confirmation, meaning the
                // autofocus path of UM_COPY_IVA_BANK_FINISHED.
                case teUSER_MESSAGES.UM_CONFIRM_BANK_SETTING_FINISHED:      // ・取込完了、撮像条件オートフォーカス:オンの時

                    // プログレスバーを閉じる
                    if ((this._frmProgressBar != null) && this._frmProgressBar.Visible)
                    {
                        // The progress form is closed before the slot is selected, the same order
                        // as the non-autofocus path.
                        this._frmProgressBar.Close();
                    }

                    // Same sequence as selectBank: select the slot on the device, store it in
                    // SelectedDestIndex, then close with OK.
                    actionCloseForm = delegate
                        {
                            Int16 destIndex = this.GetSelectedDestIndex();

                            // 選択したプログラムをカメラに先立ち設定する
                            ErrorHandler.VerifyAvlc(LogicCtrl.avlcSelectBank(destIndex));

                            // カメラで選択されたプログラムを取得
                            this.SelectedDestIndex = destIndex;

                            this.CloseForm();
                            e.Done = true;
                        };

                    // Runs under the shared error handler, as in the FINISHED case.
                    ErrorHandler.WithErrorHandler(actionCloseForm);
                    break;
                // Other messages are left unhandled, and e.Done is not changed.
                default:
                    break;
            }
        }
        #endregion
        #region public and protected methods

        /// <summary>
        /// 作成関数
        /// プログラムインポートの作成
        /// </summary>
        /// <param name="selectedDestIndex">インポート先プログラムのインデックス</param>
        /// <returns>インスタンス</returns>
        public static FrmImportBank CreateInstance(Int16 selectedDestIndex)
        {
            // The simulator factory is used whenever IsSimurating is not true, and it returns
            // FrmImportBankSim for the same destination index.
            if(Program.OperationState.IsSimurating != true){
                // Uses the real device through LogicCtrl.
                return new FrmImportBank(selectedDestIndex);
            }
            else{
                // Returns the simulator's form, built by its own factory.
                return FrmImportBankSim.CreateInstance(selectedDestIndex);

            }
        }
        #endregion

        #region private methods

        /// <summary>
        /// 規定のコンストラクタ
        /// </summary>
        protected FrmImportBank()
        {
            // -1 means no destination is requested. It is replaced by the index given to the other
            // constructor.
            this.SelectedDestIndex = -1;
            // Controls must exist before the destination data source is set on cboDest.
            this.InitializeComponent();
            // Applies the culture font before sizing, because GetComboBoxWidth measures text in
            // the combo box font.
            FontManager.SetCultureFont(this);
            // Reads the device program list during construction, so creating the form already
            // talks to the device.
            this.cboDest.DataSource = this.GetBankList();
            // Sets the drop-down wide enough for the widest thumbnail plus name, so the list can
            // be wider than the closed box.
            this.cboDest.DropDownWidth = this.GetComboBoxWidth(this.cboDest);
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="selectedDestIndex">インポート先プログラムインデックス</param>
        protected FrmImportBank(Int16 selectedDestIndex)
            : this()
        {
            // Stored only. FrmImportBank_Load applies it to cboDest once the form loads.
            this.SelectedDestIndex = selectedDestIndex;
        }

        /// <summary>
        /// プログラムリストを取得する。
        /// </summary>
        /// <returns>プログラムリスト</returns>
        private List<BankListData> GetBankList()
        {
            // One entry per device slot, from 0 to GetMaxBankCount() - 1, configured or not.
            List<BankListData> bankList = new List<BankListData>();

            // プログラムリスト取得
            ErrorHandler.VerifyAvlc(LogicCtrl.avlcGetBankList());

            // ビュー表示用のデータ作成
            using (SelectBankAccessor selectBankAccessor = new SelectBankAccessor())
            {
                selectBankAccessor.Load();
                for (Int16 i = 0; i < selectBankAccessor.GetMaxBankCount(); i++)
                {
                    BankListData data = new BankListData();
                    // Index equals the slot number, so cboDest's SelectedValue is the slot number
                    // passed to avlcSelectBank.
                    data.Index = i;
                    data.BankName = selectBankAccessor.GetBankName(i);
                    data.Configured = selectBankAccessor.GetConfigured(i);

                    // サムネイル画像
                    if (selectBankAccessor.GetThumbnailState(i))
                    {
                        // カラーかモノクロかのチェック
                        using (ShootingConditionAccessor shootingConditionAccessor = new ShootingConditionAccessor())
                        {
                            shootingConditionAccessor.Load();
                            // The colour type from the current shooting conditions decides how the
                            // raw thumbnail bytes are read: as colour or as mono pixels.
                            if (shootingConditionAccessor.GetColorType() == teCMOS_TYPE.CMOS_COLOR)
                            {
                                data.Image = VsaUtility.GetImageColor(
                                        selectBankAccessor.GetThumbnailWidth(),
                                        selectBankAccessor.GetThumbnailHeight(),
                                        selectBankAccessor.GetBytesOfPixel(),
                                        SWIGTYPE_p_unsigned_char.getCPtr(selectBankAccessor.GetThumbnailImage(i)).Handle);
                            }
                            else
                            {
                                data.Image = VsaUtility.GetImageMono(
                                        selectBankAccessor.GetThumbnailWidth(),
                                        selectBankAccessor.GetThumbnailHeight(),
                                        selectBankAccessor.GetBytesOfPixelMono(),
                                        SWIGTYPE_p_unsigned_char.getCPtr(selectBankAccessor.GetThumbnailImage(i)).Handle);
                            }
                        }
                    }
                    else
                    {
                        // Slots without a thumbnail get an 80x60 image of text, so every item has
                        // an Image for GetComboBoxWidth to measure.
                        data.Image = StringImageSupplier.CreateStringImage(StringResources.SID_STRING_IMAGE_TEXT_NO_MASTER, new Size(THUMBNAIL_IMAGE_WIDTH, THUMBNAIL_IMAGE_HEIGHT));
                    }

                    // Each BankListData is owned by the list and disposed in Dispose when the form
                    // is disposed.
                    bankList.Add(data);
                }
            }

            return bankList;
        }

        /// <summary>
        /// バンクリストを更新する
        /// </summary>
        /// <returns>trueを返した場合は成功、falseを返した場合は失敗</returns>
        private bool UpdateBankList()
        {
            // Without a loaded file, the source list is left as is and only the enabled state is
            // refreshed.
            if (this._validFileLoaded)
            {
                // インポートバンクリストの取得
                using (IvaBankListAccessor ivaBankListAccessor = new IvaBankListAccessor())
                {
                    ivaBankListAccessor.Load();
                    List<BankListData> bankList = new List<BankListData>();
                    // Scans every program in the file but keeps only configured ones. If programs
                    // 0 and 2 are configured, the items carry Index 0 and 2.
                    for (Int16 i = 0; i < ivaBankListAccessor.GetMaxBankCount(); i++)
                    {
                        if (ivaBankListAccessor.GetConfigured(i))
                        {
                            BankListData bankListData = new BankListData();
                            bankListData.Index = i;
                            bankListData.BankName = ivaBankListAccessor.GetBankName(i);
                            // Always true here because of the enclosing check. It is kept so the
                            // item matches how destination items are built.
                            bankListData.Configured = ivaBankListAccessor.GetConfigured(i);

                            // サムネイル画像
                            if (ivaBankListAccessor.GetThumbnailState(i))
                            {
                                // カラーかモノクロかのチェック
                                using (ShootingConditionAccessor shootingConditionAccessor = new ShootingConditionAccessor())
                                {
                                    shootingConditionAccessor.Load();
                                    // Uses the current shooting conditions' colour type, as
                                    // GetBankList does, to read the file's thumbnails.
                                    if (shootingConditionAccessor.GetColorType() == teCMOS_TYPE.CMOS_COLOR)
                                    {
                                        bankListData.Image = VsaUtility.GetImageColor(
                                                ivaBankListAccessor.GetThumbnailWidth(),
                                                ivaBankListAccessor.GetThumbnailHeight(),
                                                ivaBankListAccessor.GetBytesOfPixel(),
                                                SWIGTYPE_p_unsigned_char.getCPtr(ivaBankListAccessor.GetThumbnailImage(i)).Handle);
                                    }
                                    else
                                    {
                                        bankListData.Image = VsaUtility.GetImageMono(
                                                ivaBankListAccessor.GetThumbnailWidth(),
                                                ivaBankListAccessor.GetThumbnailHeight(),
                                                ivaBankListAccessor.GetBytesOfPixelMono(),
                                                SWIGTYPE_p_unsigned_char.getCPtr(ivaBankListAccessor.GetThumbnailImage(i)).Handle);
                                    }
                                }
                            }
                            else
                            {
                                bankListData.Image = StringImageSupplier.CreateStringImage(
                                        StringResources.SID_STRING_IMAGE_TEXT_NO_MASTER,
                                        new Size(THUMBNAIL_IMAGE_WIDTH, THUMBNAIL_IMAGE_HEIGHT));
                            }

                            bankList.Add(bankListData);
                        }
                    }

                    // Rejects a file with no configured program. The previous source list, path
                    // and selection stay in place.
                    if (bankList.Count == 0)
                    {
                        AppCtrl.ShowMessageBox(StringResources.SID_BANK_LIST_MSG_NOSETTING_PROGRAM, StringResources.SID_APPLICATION_NAME, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return false;
                    }

                    // The old list is taken before rebinding so its items can be disposed once the
                    // combo box no longer shows them.
                    List<BankListData> src = this.cboSource.DataSource as List<BankListData>;
                    this.cboSource.DataSource = bankList;
                    if (src != null)
                    {
                        foreach (BankListData item in src)
                        {
                            // Disposes each replaced BankListData, including its thumbnail image.
                            item.Dispose();
                        }
                    }

                    if (0 < this.cboSource.Items.Count)
                    {
                        // Selects the first configured program of the file, so a source is always
                        // chosen after a successful load.
                        this.cboSource.SelectedIndex = 0;
                    }

                    // Resizes the drop-down for the new file's names and thumbnails.
                    this.cboSource.DropDownWidth = this.GetComboBoxWidth(this.cboSource);
                }
            }

            // Enables or disables the source selector and the OK button based on the state after
            // the update.
            this.OnCanImportChanged();

            // Also returns true when no file is loaded, because the source list was not rebuilt
            // and so could not fail.
            return true;
        }

        /// <summary>
        /// フォームを閉じる処理
        /// </summary>
        private void CloseForm()
        {
            // OK tells the caller that a program was copied and its slot selected.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// ドロップダウンの幅を算出する。
        /// </summary>
        /// <param name="comboBox">対象コンボボックス</param>
        /// <returns>ドロップダウン幅</returns>
        private int GetComboBoxWidth(ComboBox comboBox)
        {
            // Widest thumbnail and widest name are tracked separately and may come from different
            // items.
            int maxImageWidth = 0;
            int maxTextWidth = 0;

            // The graphics object from the combo box is used for measuring and released after the
            // loop.
            using (Graphics g = comboBox.CreateGraphics())
            {
                foreach (BankListData element in comboBox.Items)
                {
                    if (maxImageWidth < element.Image.Width)
                    {
                        maxImageWidth = element.Image.Width;
                    }

                    // Measures the display text in the combo box's current font, so SetcustomFont
                    // has to run before a remeasure to reflect the 9pt size.
                    int width = TextRenderer.MeasureText(g, element.DisplayName, comboBox.Font).Width;

                    if (maxTextWidth < width)
                    {
                        maxTextWidth = width;
                    }
                }
            }

            // Example: an 80-pixel thumbnail, a 150-pixel name, a 17-pixel scroll bar and the
            // 10-pixel adjustment give 257.
            return maxImageWidth + maxTextWidth + SystemInformation.VerticalScrollBarWidth + DROPDWON_ITEM_WIDTH_ADJUST;
        }

        /// <summary>
        /// 文字列をセットする
        /// </summary>
        private void SetStringTable()
        {
            // Both the source and destination program labels use the same resource string.
            this.grpSource.Text = StringResources.SID_IMPORT_BANK_SOURCE;
            this.lblFile.Text = StringResources.SID_IMPORT_BANK_FILE;
            this.lblSource.Text = StringResources.SID_IMPORT_BANK_PROGRAM;
            this.grpDest.Text = StringResources.SID_IMPORT_BANK_DEST;
            this.lblDest.Text = StringResources.SID_IMPORT_BANK_PROGRAM;
            this.Text = StringResources.SID_IMPORT_BANK_TITLE;
            this.btnCancel.Text = StringResources.SID_BTN_CANCEL;
            this.btnOK.Text = StringResources.SID_BTN_OK;
        }

        /// <summary>
        /// プログレスバーを起動する
        /// </summary>
        protected virtual void ShowFrmProgressBar()
        {
            if ((this._frmProgressBar != null) && !this._frmProgressBar.IsDisposed)
            {
                // Shown only if the form exists and is not disposed. btnOK_Click waits here until
                // a user-message case closes it.
                AppCtrl.ShowDialog(this._frmProgressBar, this);
            }
        }

        /// <summary>
        /// プログレスバーを閉じる
        /// </summary>
        protected virtual void CloseFrmProgressBar()
        {
            // Checks only for null, unlike ShowFrmProgressBar. Callers in this class check
            // disposal or visibility first.
            if (this._frmProgressBar != null)
            {
                // Closing the progress form makes ShowFrmProgressBar return inside btnOK_Click.
                this._frmProgressBar.Close();
            }
        }

        /// <summary>
        /// 各コントロールにフォントを設定する
        /// </summary>
        private void SetcustomFont()
        {
            // プログラムドロップリスト
            Font cboFont = new Font(this.Font.FontFamily, PROGRAM_DROPDOWN_FONT_SIZE);

            // One Font object is shared by both combo boxes.
            this.cboSource.Font = cboFont;
            this.cboDest.Font = cboFont;

            // Kept so Dispose can release the shared font exactly once.
            this._customFonts = new Font[]
            {
                cboFont
            };
        }
        #endregion

        #region Implement abstract class Form
        /// <summary>
        /// 各インスタンスの破棄
        /// </summary>
        /// <param name="disposing">disposing</param>
        protected override void Dispose(bool disposing)
        {
            // Managed cleanup runs only when disposing is true. The finalizer path skips all of
            // it.
            if (disposing)
            {
                // プログラムリスト情報はここで破棄されるべき
                List<BankListData> src = this.cboSource.DataSource as List<BankListData>;
                // Disposes the current source items. Earlier lists were already disposed in
                // UpdateBankList when they were replaced.
                if (src != null)
                {
                    foreach (BankListData item in src)
                    {
                        item.Dispose();
                    }
                }

                // The destination items were built in GetBankList and are released the same way.
                src = this.cboDest.DataSource as List<BankListData>;
                if (src != null)
                {
                    foreach (BankListData item in src)
                    {
                        item.Dispose();
                    }
                }
            }

            if (disposing && (this._shootingConditionAccessor != null))
            {
                // Releases the accessor that was created with the form and loaded in btnOK_Click.
                this._shootingConditionAccessor.Dispose();
            }

            // FontオブジェクトはDisposeを明示的に呼ばないとGDI+ Out of Memory が発生する
            if (disposing && (this._customFonts != null) && (this._customFonts.Length > 0))
            {
                foreach (Font font in this._customFonts)
                {
                    font.Dispose();
                }

                // Cleared so a repeated Dispose does not dispose the fonts again.
                this._customFonts = null;
            }

            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }

            // Releases the form and its controls after the data they displayed has been released.
            base.Dispose(disposing);
        }
        #endregion

        #region Windows フォーム デザイナで生成されたコード
        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.grpSource = new System.Windows.Forms.GroupBox();
            this.cboSource = new Keyence.AS.ImagerApplication.Views.Common.Controls.ImageDropDownList();
            this.btnRef = new System.Windows.Forms.Button();
            this.lblFile = new System.Windows.Forms.Label();
            this.txtFilePath = new System.Windows.Forms.TextBox();
            this.lblSource = new System.Windows.Forms.Label();
            this.grpDest = new System.Windows.Forms.GroupBox();
            this.cboDest = new Keyence.AS.ImagerApplication.Views.Common.Controls.ImageDropDownList();
            this.lblDest = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.grpSource.SuspendLayout();
            this.grpDest.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpSource
            // 
            this.grpSource.Controls.Add(this.cboSource);
            this.grpSource.Controls.Add(this.btnRef);
            this.grpSource.Controls.Add(this.lblFile);
            this.grpSource.Controls.Add(this.txtFilePath);
            this.grpSource.Controls.Add(this.lblSource);
            this.grpSource.Location = new System.Drawing.Point(10, 10);
            this.grpSource.Name = "grpSource";
            this.grpSource.Size = new System.Drawing.Size(350, 107);
            this.grpSource.TabIndex = 0;
            this.grpSource.TabStop = false;
            this.grpSource.Text = "インポート元";
            // 
            // cboSource
            // 
            this.cboSource.DisplayMember = "DisplayName";
            this.cboSource.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboSource.DropDownHeight = 490;
            this.cboSource.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSource.FormattingEnabled = true;
            this.cboSource.IntegralHeight = false;
            this.cboSource.Location = new System.Drawing.Point(35, 76);
            this.cboSource.Name = "cboSource";
            this.cboSource.Size = new System.Drawing.Size(298, 20);
            this.cboSource.TabIndex = 5;
            this.cboSource.ValueMember = "Index";
            // 
            // btnRef
            // 
            this.btnRef.Location = new System.Drawing.Point(310, 32);
            this.btnRef.Name = "btnRef";
            this.btnRef.Size = new System.Drawing.Size(31, 23);
            this.btnRef.TabIndex = 2;
            this.btnRef.Text = "...";
            this.btnRef.UseVisualStyleBackColor = true;
            this.btnRef.Click += new System.EventHandler(this.btnRef_Click);
            // 
            // lblFile
            // 
            this.lblFile.AutoSize = true;
            this.lblFile.Location = new System.Drawing.Point(11, 19);
            this.lblFile.Name = "lblFile";
            this.lblFile.Size = new System.Drawing.Size(53, 12);
            this.lblFile.TabIndex = 0;
            this.lblFile.Text = "ファイル名:";
            // 
            // txtFilePath
            // 
            this.txtFilePath.Location = new System.Drawing.Point(35, 34);
            this.txtFilePath.Name = "txtFilePath";
            this.txtFilePath.ReadOnly = true;
            this.txtFilePath.Size = new System.Drawing.Size(269, 19);
            this.txtFilePath.TabIndex = 1;
            // 
            // lblSource
            // 
            this.lblSource.AutoSize = true;
            this.lblSource.Location = new System.Drawing.Point(11, 61);
            this.lblSource.Name = "lblSource";
            this.lblSource.Size = new System.Drawing.Size(52, 12);
            this.lblSource.TabIndex = 3;
            this.lblSource.Text = "プログラム:";
            // 
            // grpDest
            // 
            this.grpDest.Controls.Add(this.cboDest);
            this.grpDest.Controls.Add(this.lblDest);
            this.grpDest.Location = new System.Drawing.Point(10, 123);
            this.grpDest.Name = "grpDest";
            this.grpDest.Size = new System.Drawing.Size(350, 65);
            this.grpDest.TabIndex = 1;
            this.grpDest.TabStop = false;
            this.grpDest.Text = "インポート先";
            // 
            // cboDest
            // 
            this.cboDest.DisplayMember = "DisplayName";
            this.cboDest.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboDest.DropDownHeight = 490;
            this.cboDest.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDest.FormattingEnabled = true;
            this.cboDest.IntegralHeight = false;
            this.cboDest.Location = new System.Drawing.Point(35, 34);
            this.cboDest.Name = "cboDest";
            this.cboDest.Size = new System.Drawing.Size(298, 20);
            this.cboDest.TabIndex = 6;
            this.cboDest.ValueMember = "Index";
            // 
            // lblDest
            // 
            this.lblDest.AutoSize = true;
            this.lblDest.Location = new System.Drawing.Point(11, 19);
            this.lblDest.Name = "lblDest";
            this.lblDest.Size = new System.Drawing.Size(52, 12);
            this.lblDest.TabIndex = 0;
            this.lblDest.Text = "プログラム:";
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(282, 200);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(80, 25);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "キャンセル";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.Location = new System.Drawing.Point(196, 200);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(80, 25);
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // FrmImportBank
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(374, 237);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.grpDest);
            this.Controls.Add(this.grpSource);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmImportBank";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "プログラムインポート";
            this.Load += new System.EventHandler(this.FrmImportBank_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmImportBank_FormClosed);
            this.grpSource.ResumeLayout(false);
            this.grpSource.PerformLayout();
            this.grpDest.ResumeLayout(false);
            this.grpDest.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
