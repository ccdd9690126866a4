/*
 * A fixed dialog with one localized message, closed from outside through CloseReq. OnLoad takes
 * its order number from ErriError.MessageCounter, sets the title and message from StringResources,
 * and keeps the number in _showOrderNum. OnClosed sets that number back to 0, so ShowOrderNum
 * reads 0 once the form has closed.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Keyence.AS.ImagerApplication.MainForm.Error;
using Keyence.AS.ImagerApplication.Properties;
using Keyence.AS.ImagerApplication.Views.Common.Controls;

namespace Keyence.AS.ImagerApplication.MainForm.Forms
{
    /// <summary>
    /// 設定が頻繁に変わったことを知らせる画面。解除の通知で閉じる。
    /// </summary>
    public class FrmOftenChangedOccur : KeyDownManualForm
    {
        /// <summary>表示順番号。エラー画面と前後を比べるのに使う。閉じると0。</summary>
        private uint _showOrderNum;

        private Label lblMessage;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public FrmOftenChangedOccur()
        {
            InitializeComponent();
            FontManager.SetCultureFont(this);
        }

        /// <summary>表示順番号</summary>
        public uint ShowOrderNum
        {
            get { return _showOrderNum; }
        }

        /// <summary>
        /// 閉じる要求。解除の通知を受けたときに呼ばれる。
        /// </summary>
        public void CloseReq()
        {
            // Close runs the OnClosed override below, so after this call ShowOrderNum is 0.
            Close();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Numbered from the same counter as the error boxes, so the newest one is in front.
            _showOrderNum = ErriError.MessageCounter;
            Text = StringResources.SID_APPLICATION_NAME;
            lblMessage.Text = StringResources.SID_MSG_OFTEN_CHANGED_OCCUR;
        }

        protected override void OnClosed(EventArgs e)
        {
            base.OnClosed(e);
            // This reset comes after base.OnClosed, so handlers of the Closed event still see the
            // number assigned at load.
            _showOrderNum = 0;
        }

        private void InitializeComponent()
        {
            lblMessage = new Label();
            SuspendLayout();
            // 
            // lblMessage
            // 
            lblMessage.Dock = DockStyle.Fill;
            lblMessage.Name = "lblMessage";
            lblMessage.Padding = new Padding(12);
            lblMessage.TabIndex = 0;
            lblMessage.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // FrmOftenChangedOccur
            // 
            AutoScaleMode = AutoScaleMode.None;
            ClientSize = new Size(380, 110);
            Controls.Add(lblMessage);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FrmOftenChangedOccur";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            ResumeLayout(false);
        }
    }
}
