/*
 * Dialog that shows the sensor's I/O type as NPN or PNP and sends a changed choice back to the
 * sensor. OnLoad reads the current type through InOutSettingAccessor and keeps it in _ioType.
 * btnOK_Click compares the checked radio button against that value and calls avlcSetCameraIOType
 * only when the two differ. In read-only mode the group box and OK are disabled, so only Cancel
 * can close the form.
 */
using System;
using System.Windows.Forms;
using Keyence.AS.ImagerApplication.Exceptions;
using Keyence.AS.ImagerApplication.LogicCtrlWrapper;
using Keyence.AS.ImagerApplication.Properties;
using Keyence.AS.ImagerApplication.Views.Common.Controls;

namespace Keyence.AS.ImagerApplication.Views.IoSetting
{
    /// <summary>
    /// I/O形式(NPN/PNP)の変更画面
    /// </summary>
    public class FrmIoType : KeyDownManualForm
    {
        /// <summary>読み取り専用かどうか</summary>
        private readonly bool _readOnly;

        /// <summary>画面表示時のI/O形式</summary>
        private teIO_TYPE _ioType;

        private GroupBox grpIoType;
        private RadioButton rdbNpn;
        private RadioButton rdbPnp;
        private Button btnOK;
        private Button btnCancel;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="readOnly">読み取り専用で表示する場合はtrue</param>
        public FrmIoType(bool readOnly)
        {
            _readOnly = readOnly;
            InitializeComponent();
        }

        /// <summary>
        /// 現在のI/O形式を読み込んで表示します。
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            Text = StringResources.SID_IO_TYPE_TITLE;
            grpIoType.Text = StringResources.SID_IO_TYPE_GRP_IO_TYPE;
            rdbNpn.Text = StringResources.SID_IO_TYPE_NPN;
            rdbPnp.Text = StringResources.SID_IO_TYPE_PNP;
            btnOK.Text = StringResources.SID_BTN_OK;
            btnCancel.Text = StringResources.SID_BTN_CANCEL;

            // The accessor is disposed right after this one read, and Load is called before
            // GetIOType.
            using (var ioAccessor = new InOutSettingAccessor())
            {
                ioAccessor.Load();
                _ioType = ioAccessor.GetIOType();
            }
            // If the type read back is neither NPN nor PNP, both buttons stay unchecked, and OK
            // then closes the dialog as Cancel.
            rdbNpn.Checked = _ioType == teIO_TYPE.IO_TYPE_NPN;
            rdbPnp.Checked = _ioType == teIO_TYPE.IO_TYPE_PNP;

            // A disabled group still shows which button is checked, so read-only mode displays the
            // current type without letting it change.
            grpIoType.Enabled = !_readOnly;
            btnOK.Enabled = !_readOnly;
        }

        /// <summary>
        /// 選択したI/O形式をセンサへ送ります。送れたときだけOKで閉じます。
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            teIO_TYPE selected = rdbPnp.Checked ? teIO_TYPE.IO_TYPE_PNP
                               : rdbNpn.Checked ? teIO_TYPE.IO_TYPE_NPN
                               : teIO_TYPE.IO_TYPE_UNDEFINED;
            // Nothing chosen, or nothing changed: close as if cancelled.
            if (selected == teIO_TYPE.IO_TYPE_UNDEFINED || selected == _ioType)
            {
                DialogResult = DialogResult.Cancel;
                return;
            }

            bool succeeded = false;
            // succeeded is set only after VerifyAvlc returns. A failed send therefore leaves
            // DialogResult unset, and the dialog stays open.
            ErrorHandler.WithErrorHandler(() =>
            {
                ErrorHandler.VerifyAvlc(LogicCtrl.avlcSetCameraIOType(selected));
                succeeded = true;
            });
            if (succeeded)
            {
                DialogResult = DialogResult.OK;
            }
        }

        private void InitializeComponent()
        {
            grpIoType = new GroupBox();
            rdbNpn = new RadioButton();
            rdbPnp = new RadioButton();
            btnOK = new Button();
            btnCancel = new Button();
            grpIoType.SuspendLayout();
            SuspendLayout();
            // 
            // grpIoType
            // 
            grpIoType.Controls.Add(rdbNpn);
            grpIoType.Controls.Add(rdbPnp);
            grpIoType.Location = new System.Drawing.Point(12, 12);
            grpIoType.Name = "grpIoType";
            grpIoType.Size = new System.Drawing.Size(206, 70);
            grpIoType.TabIndex = 0;
            grpIoType.TabStop = false;
            // 
            // rdbNpn
            // 
            rdbNpn.Location = new System.Drawing.Point(16, 20);
            rdbNpn.Name = "rdbNpn";
            rdbNpn.Size = new System.Drawing.Size(180, 20);
            rdbNpn.TabIndex = 0;
            rdbNpn.Text = "NPN";
            // 
            // rdbPnp
            // 
            rdbPnp.Location = new System.Drawing.Point(16, 44);
            rdbPnp.Name = "rdbPnp";
            rdbPnp.Size = new System.Drawing.Size(180, 20);
            rdbPnp.TabIndex = 1;
            rdbPnp.Text = "PNP";
            // 
            // btnOK
            // 
            btnOK.Location = new System.Drawing.Point(52, 94);
            btnOK.Name = "btnOK";
            btnOK.Size = new System.Drawing.Size(80, 25);
            btnOK.TabIndex = 1;
            btnOK.Text = "OK";
            btnOK.UseVisualStyleBackColor = true;
            btnOK.Click += new EventHandler(btnOK_Click);
            // 
            // btnCancel
            // 
            btnCancel.DialogResult = DialogResult.Cancel;
            btnCancel.Location = new System.Drawing.Point(138, 94);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new System.Drawing.Size(80, 25);
            btnCancel.TabIndex = 2;
            btnCancel.Text = "Cancel";
            btnCancel.UseVisualStyleBackColor = true;
            // 
            // FrmIoType
            // 
            AcceptButton = btnOK;
            AutoScaleMode = AutoScaleMode.None;
            CancelButton = btnCancel;
            ClientSize = new System.Drawing.Size(230, 131);
            Controls.Add(grpIoType);
            Controls.Add(btnOK);
            Controls.Add(btnCancel);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FrmIoType";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            grpIoType.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
