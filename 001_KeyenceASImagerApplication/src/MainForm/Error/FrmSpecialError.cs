/*
 * Shows a fixed-size, topmost dialog with a message and two buttons whose texts the caller sets
 * through properties. The execute button runs NotifyExecute, which derived forms override, and
 * then closes the dialog with OK. The close button and the Escape key close it with Cancel.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Keyence.AS.ImagerApplication.LogicCtrlWrapper;
using Keyence.AS.ImagerApplication.Views.Common.Controls;

namespace Keyence.AS.ImagerApplication.MainForm.Error
{
    /// <summary>
    /// 特別な対処が必要なエラーの画面。メッセージと、対処を実行するボタン、閉じるボタンを持つ。
    /// </summary>
    public class FrmSpecialError : KeyDownManualForm
    {
        /// <summary>エラー番号</summary>
        private readonly teERRI _erri;

        private Label lblMessage;
        private Button btnExecute;
        private Button btnClose;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="erri">表示するエラー</param>
        public FrmSpecialError(teERRI erri)
        {
            // The error is only stored and exposed through Erri; nothing in this form reads it.
            _erri = erri;
            InitializeComponent();
        }

        /// <summary>エラー番号</summary>
        public teERRI Erri
        {
            get { return _erri; }
        }

        /// <summary>メッセージ</summary>
        public string MessageText
        {
            get { return lblMessage.Text; }
            set { lblMessage.Text = value; }
        }

        /// <summary>実行ボタンの名前</summary>
        public string ExecuteName
        {
            get { return btnExecute.Text; }
            set { btnExecute.Text = value; }
        }

        /// <summary>閉じるボタンの名前</summary>
        public string CloseName
        {
            get { return btnClose.Text; }
            set { btnClose.Text = value; }
        }

        /// <summary>
        /// 実行ボタンが押されたときの対処。派生クラスが行う。
        /// </summary>
        protected virtual void NotifyExecute(object sender, EventArgs e)
        {
        }

        private void btnExecute_Click(object sender, EventArgs e)
        {
            // The override runs while the dialog is still open. If it throws, DialogResult is not
            // set and the dialog stays open.
            NotifyExecute(sender, e);
            // Setting DialogResult closes a modal form.
            DialogResult = DialogResult.OK;
        }

        private void InitializeComponent()
        {
            lblMessage = new Label();
            btnExecute = new Button();
            btnClose = new Button();
            SuspendLayout();
            // 
            // lblMessage
            // 
            lblMessage.Location = new Point(12, 12);
            lblMessage.Name = "lblMessage";
            lblMessage.Size = new Size(396, 96);
            lblMessage.TabIndex = 0;
            // 
            // btnExecute
            // 
            btnExecute.Location = new Point(172, 116);
            btnExecute.Name = "btnExecute";
            btnExecute.Size = new Size(130, 25);
            btnExecute.TabIndex = 1;
            btnExecute.UseVisualStyleBackColor = true;
            btnExecute.Click += new EventHandler(btnExecute_Click);
            // 
            // btnClose
            // 
            btnClose.DialogResult = DialogResult.Cancel;
            btnClose.Location = new Point(308, 116);
            btnClose.Name = "btnClose";
            btnClose.Size = new Size(100, 25);
            btnClose.TabIndex = 2;
            btnClose.UseVisualStyleBackColor = true;
            // 
            // FrmSpecialError
            // 
            AutoScaleMode = AutoScaleMode.None;
            CancelButton = btnClose;
            ClientSize = new Size(420, 153);
            Controls.Add(lblMessage);
            Controls.Add(btnExecute);
            Controls.Add(btnClose);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FrmSpecialError";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            TopMost = true;
            ResumeLayout(false);
        }
    }
}
