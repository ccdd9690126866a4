/*
 * A dialog that renames a selected bank, labelled as a program name. Callers get it through
 * CreateInstance, which returns the simulator subclass while the application is simulating. On OK,
 * a changed name is validated, sent through LogicCtrl and written back into the shared
 * BankListData, and a modal progress form is shown. The main window's UserMessage event,
 * subscribed on load and removed on close, carries the outcome. On success the progress form
 * closes, the bank is selected and the dialog closes with OK. On failure only the progress form
 * closes and the dialog stays open.
 */
using System;
using System.Windows.Forms;
using Keyence.AS.ImagerApplication.Controllers;
using Keyence.AS.ImagerApplication.Exceptions;
using Keyence.AS.ImagerApplication.LogicCtrlWrapper;
using Keyence.AS.ImagerApplication.Properties;
using Keyence.AS.ImagerApplication.Views.BankList.DataSource;
using Keyence.AS.ImagerApplication.Views.Common.Forms;
using Keyence.AS.ImagerApplication.Views.Common.Events;
using Keyence.AS.ImagerApplication.Views.Simulator;
using Keyence.AS.ImagerApplication.Views.Simulator.ForSim;

namespace Keyence.AS.ImagerApplication.Views.BankList.Forms
{
    /// <summary>
    /// プログラム名変更画面クラス
    /// </summary>
    public partial class FrmEditBankName : Form
    {
        private readonly BankListData _selectedBankData;
        protected FrmProgressBar _frmProgressBar;

        /// <summary>
        /// フォーム生成メソッド
        /// </summary>
        /// <param name="selectedBankData">選択バンクの情報</param>
        /// <returns>自クラスのインスタンス</returns>
        public static FrmEditBankName CreateInstance(BankListData selectedBankData)
        {
            // Both constructors are protected, so this factory is the only public way in, and it
            // picks the simulator variant from the current operation state.
            if (Program.OperationState.IsSimurating)
            {
                return FrmEditBankNameSim.CreateInstance(selectedBankData);
            }

            return new FrmEditBankName(selectedBankData);
        }

        /// <summary>
        /// フォーム生成に必要なメソッド
        /// </summary>
        protected FrmEditBankName()
        {
            this.InitializeComponent();
            FontManager.SetCultureFont(this);
        }

        /// <summary>
        /// バンクの情報を持つコンストラクタ
        /// </summary>
        /// <param name="selectedBankData">選択バンクの情報</param>
        protected FrmEditBankName(BankListData selectedBankData)
            : this()
        {
            // The caller's BankListData object is kept, not copied, and the OK handler later
            // writes the accepted name into it. A null argument fails on the next line.
            _selectedBankData = selectedBankData;
            this.txtBankName.Text = _selectedBankData.BankName;
        }

        #region フォームイベント

        /// <summary>
        /// ロードイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmEditBankName_Load(object sender, EventArgs e)
        {
            // The handler is removed again in FormClosed, so the main window stops calling into
            // this dialog once it has closed.
            Program.MainWindow.UserMessage += MainWindow_UserMessage;
            this.SetStringTable();
        }

        /// <summary>
        /// フォームクローズイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmEditBankName_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Dispose済みなら処理しない
            if (this.IsDisposed)
            {
                return;
            }
            Program.MainWindow.UserMessage -= MainWindow_UserMessage;
        }

        /// <summary>
        /// OKボタンをクリックした時
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnOK_Click(object sender, EventArgs e)
        {
            // Only a changed name goes through CheckString(true). An unchanged name is sent again
            // without a check. A failed check returns with the dialog still open and nothing sent.
            if (_selectedBankData.BankName != this.txtBankName.Text)
            {
                if (!this.txtBankName.CheckString(true))
                {
                    return;
                }
            }

            ErrorHandler.WithErrorHandler(
                () =>
                {
                    ErrorHandler.VerifyAvlc(LogicCtrl.avlcSetBankName(_selectedBankData.Index, this.txtBankName.Text));
                    // The local name is updated only after the set request has passed VerifyAvlc.
                    _selectedBankData.BankName = this.txtBankName.Text;
                    // The progress form is kept in a field so CloseFrmProgressBar, called from the
                    // message handler, can reach it. The using disposes it once ShowFrmProgressBar
                    // returns.
                    using (_frmProgressBar = new FrmProgressBar
                                             { Message = StringResources.SID_EDIT_BANK_NAME_DOING })
                    {
                        this.ShowFrmProgressBar();
                    }
                }
            );
        }

        #endregion
        /// <summary>
        /// ユーザーメッセージを受け取った時
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MainWindow_UserMessage(object sender, MessageEventArgs e)
        {
            // メッセージ判定
            switch (e.Message)
            {
                // Completion order: close the progress form, select the renamed bank by its index,
                // then close this dialog with OK. Done marks the message as handled.
                case teUSER_MESSAGES.UM_SET_BANK_NAME_FINISHED:
                    this.CloseFrmProgressBar();// プログレスバーを閉じる
                    ErrorHandler.WithErrorHandler(
                        () =>
                        {
                            // バンクを選択
                            ErrorHandler.VerifyAvlc(LogicCtrl.avlcSelectBank(_selectedBankData.Index));
                            this.CloseForm();
                        }
                    );
                    e.Done = true;
                    break;
                // バンク名変更失敗
                case teUSER_MESSAGES.UM_SET_BANK_NAME_FAILED:
                    // On failure, DialogResult is left untouched and the dialog remains open, so
                    // the user can edit again or cancel.
                    this.CloseFrmProgressBar();                                // プログレスバーを閉じる
                    e.Done = true;
                    break;
            }
        }

        /// <summary>
        /// フォームを閉める
        /// </summary>
        void CloseForm()
        {
            // DialogResult OK lets the caller tell success apart from the Cancel button, which the
            // designer sets to DialogResult.Cancel.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// 言語切替
        /// </summary>
        void SetStringTable()
        {
            // Replaces the designer's fixed texts with localized strings when the form loads.
            this.lblBankName.Text = StringResources.SID_EDIT_BANK_NAME_BANK_NAME;
            this.Text = StringResources.SID_EDIT_BANK_NAME_TITLE;
            this.btnOK.Text = StringResources.SID_BTN_OK;
            this.btnCancel.Text = StringResources.SID_BTN_CANCEL;
        }

        /// <summary>
        /// 処理中プログレスバーを表示
        /// </summary>
        protected virtual void ShowFrmProgressBar()
        {
            // This is virtual so a subclass can replace how progress is shown. Nothing is shown if
            // the form is missing or already disposed.
            if (_frmProgressBar != null && !_frmProgressBar.IsDisposed)
            {
                AppCtrl.ShowDialog(_frmProgressBar, this);
            }
        }

        /// <summary>
        /// 処理中プログレスバーを閉じる
        /// </summary>
        protected virtual void CloseFrmProgressBar()
        {
            // Only a visible progress form is closed, so a message that arrives when none is
            // showing does nothing.
            if (_frmProgressBar != null && _frmProgressBar.Visible)
            {
                _frmProgressBar.Close();
            }
        }
    }
}
