/*
 * Dialog that asks whether to read log images or registered master images from an IVA file. The
 * caller sets ExistLogImage and ExistMasterImage to enable the matching radio buttons, may preset
 * SelectedImageKind, and reads SelectedImageKind after OK. Both buttons and OK start disabled, so
 * OK becomes usable only once at least one kind is reported to exist.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Keyence.AS.ImagerApplication.Properties;

namespace Keyence.AS.ImagerApplication.Views.JudgementAdjust.Forms
{
    /// <summary>
    /// IVAファイルから読み込む画像の種類(ログ画像/登録マスター)を選択するフォーム
    /// </summary>
    public class FrmSelectFilePicture : Form
    {
        /// <summary>読み込む画像の種類</summary>
        public enum ImageKind
        {
            /// <summary>ログ画像</summary>
            Logs,
            /// <summary>登録されたマスター画像</summary>
            Master
        }

        private Label lblProcedure;
        private GroupBox grpPictureType;
        private RadioButton rdbLog;
        private RadioButton rdbMaster;
        private Button btnOK;
        private Button btnCancel;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public FrmSelectFilePicture()
        {
            InitializeComponent();
            FontManager.SetCultureFont(this);
            SetStringTable();
        }

        /// <summary>ログ画像の有無を設定します</summary>
        [Browsable(false)]
        public bool ExistLogImage
        {
            set
            {
                rdbLog.Enabled = value;
                // Keeps an existing log choice, or checks log when master is not checked; it is
                // false when logs are absent. For example, with nothing checked and logs present,
                // log becomes checked, and checking one radio button in the group unchecks the
                // other.
                rdbLog.Checked = value && (rdbLog.Checked || !rdbMaster.Checked);
                CheckSelectable();
            }
        }

        /// <summary>マスター画像の有無を設定します</summary>
        [Browsable(false)]
        public bool ExistMasterImage
        {
            set
            {
                rdbMaster.Enabled = value;
                // Mirrors the log setter. When log is already checked, enabling master leaves
                // master unchecked.
                rdbMaster.Checked = value && (rdbMaster.Checked || !rdbLog.Checked);
                CheckSelectable();
            }
        }

        /// <summary>手順の説明文を設定します</summary>
        [Browsable(false)]
        public string DescriptionMessage
        {
            set { lblProcedure.Text = value; }
        }

        /// <summary>選択された画像の種類を設定及び取得します</summary>
        [Browsable(false)]
        public ImageKind SelectedImageKind
        {
            // With neither button checked this still reports Master. CheckSelectable keeps one
            // button checked whenever any kind is enabled.
            get { return rdbLog.Checked ? ImageKind.Logs : ImageKind.Master; }
            set
            {
                // A kind whose images do not exist in the file cannot be chosen.
                var radio = (value == ImageKind.Logs) ? rdbLog : rdbMaster;
                // Asking for a disabled kind leaves the current selection as it is.
                if (radio.Enabled)
                {
                    radio.Checked = true;
                }
            }
        }

        /// <summary>選べる種類が無ければOKを押せなくする</summary>
        private void CheckSelectable()
        {
            // After the checked kind is disabled, the check moves to the other kind if that kind
            // is enabled.
            if (!rdbLog.Checked && !rdbMaster.Checked)
            {
                if (rdbLog.Enabled) { rdbLog.Checked = true; }
                else if (rdbMaster.Enabled) { rdbMaster.Checked = true; }
            }
            // OK is enabled whenever any kind exists, whichever button is checked.
            btnOK.Enabled = rdbLog.Enabled || rdbMaster.Enabled;
        }

        /// <summary>文字列の設定を行います。</summary>
        private void SetStringTable()
        {
            Text = StringResources.SID_SELECT_PICTURE_TYPE_TITLE;
            lblProcedure.Text = StringResources.SID_SELECT_PICTURE_TYPE_PROCEDURE;
            grpPictureType.Text = StringResources.SID_SELECT_PICTURE_TYPE_PICTURE_TYPE;
            rdbLog.Text = StringResources.SID_SELECT_PICTURE_TYPE_LOG;
            rdbMaster.Text = StringResources.SID_SELECT_PICTURE_TYPE_MASTER;
            btnOK.Text = StringResources.SID_BTN_OK;
            btnCancel.Text = StringResources.SID_BTN_CANCEL;
        }

        private void InitializeComponent()
        {
            lblProcedure = new Label { Location = new Point(12, 9), Size = new Size(300, 42), Name = "lblProcedure" };
            rdbLog = new RadioButton { Location = new Point(16, 22), Size = new Size(260, 20), Name = "rdbLog", Enabled = false };
            rdbMaster = new RadioButton { Location = new Point(16, 46), Size = new Size(260, 20), Name = "rdbMaster", Enabled = false };
            grpPictureType = new GroupBox { Location = new Point(12, 56), Size = new Size(300, 76), Name = "grpPictureType", TabStop = false };
            grpPictureType.Controls.Add(rdbLog);
            grpPictureType.Controls.Add(rdbMaster);
            btnOK = new Button { Location = new Point(156, 142), Size = new Size(75, 23), Name = "btnOK", DialogResult = DialogResult.OK, Enabled = false };
            btnCancel = new Button { Location = new Point(237, 142), Size = new Size(75, 23), Name = "btnCancel", DialogResult = DialogResult.Cancel };

            SuspendLayout();
            AcceptButton = btnOK;
            CancelButton = btnCancel;
            AutoScaleMode = AutoScaleMode.None;
            ClientSize = new Size(324, 176);
            Controls.Add(lblProcedure);
            Controls.Add(grpPictureType);
            Controls.Add(btnOK);
            Controls.Add(btnCancel);
            ControlBox = false;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FrmSelectFilePicture";
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            ResumeLayout(false);
        }
    }
}
