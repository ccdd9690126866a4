/*
 * Loads every log picture or every master picture of an IVA file into the image buffer while the
 * form is being built. It lists one entry per loaded picture, so an entry's list position equals
 * its buffer index. A failed load is handled inside ErrorHandler.WithErrorHandler and leaves
 * IsError true. After a dialog result of OK, the caller reads the chosen buffer index from
 * SelectedIndex.
 */
using System;
using System.Windows.Forms;
using Keyence.AS.ImagerApplication.Exceptions;
using Keyence.AS.ImagerApplication.LogicCtrlWrapper;
using Keyence.AS.ImagerApplication.Properties;
using Keyence.AS.ImagerApplication.Views.Navi.DataSource;

namespace Keyence.AS.ImagerApplication.Views.Navi.Forms
{
    /// <summary>
    /// IVAファイルの画像（ログ画像またはマスター画像）を画像バッファに読み込み、マスターにする画像を選択するフォーム。
    /// The list position is the picture's index in the image buffer.
    /// </summary>
    public class FrmSelectPictureFromIva : Form
    {
        private ListBox lstPicture;
        private Button btnOK;
        private Button btnCancel;

        /// <summary>読み込みに失敗したか</summary>
        public bool IsError { get; private set; }

        /// <summary>選択した画像の画像バッファ上のインデックス</summary>
        public short SelectedIndex
        {
            // With nothing selected, the ListBox gives -1, so this returns -1.
            get { return (short)lstPicture.SelectedIndex; }
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="shootData">ファイルパスと画像の種類（FilePictureLog / FileMaster）</param>
        public FrmSelectPictureFromIva(NaviShootData shootData)
        {
            InitializeComponent();
            FontManager.SetCultureFont(this);

            // Any PictureType other than FilePictureLog is treated as a master file.
            bool isLog = shootData.PictureType == MasterSourceType.FilePictureLog;
            Text = isLog ? StringResources.SID_SELECT_PICTURE_TYPE_TITLE_IVA_LOG : StringResources.SID_SELECT_PICTURE_TYPE_TITLE_IVA_MASTER;
            btnOK.Text = StringResources.SID_BTN_OK;
            btnCancel.Text = StringResources.SID_BTN_CANCEL;

            // IsError stays true unless every call of the load succeeds.
            IsError = true;
            ErrorHandler.WithErrorHandler(() =>
            {
                if (isLog) LoadLogPictures(shootData.FilePath);
                else LoadMasterPictures(shootData.FilePath);
                // This line is reached only if the load returned without throwing.
                IsError = false;
            });
            // Selecting the first entry lets Enter (AcceptButton) return index 0 without a click.
            if (0 < lstPicture.Items.Count) lstPicture.SelectedIndex = 0;
            // With no entries, OK stays disabled, and a double-click also does nothing because
            // SelectedIndex is -1.
            btnOK.Enabled = 0 < lstPicture.Items.Count;
        }

        /// <summary>ファイル内のログ画像をすべて画像バッファに読み込む</summary>
        private void LoadLogPictures(string filePath)
        {
            ushort count = 0;
            ErrorHandler.VerifyAvlc(LogicCtrl.avlcGetPictureLogCountFromFile(filePath, ref count));
            // When the file holds no log pictures, no image request is made and the list stays
            // empty.
            if (0 < count)
            {
                ErrorHandler.VerifyAvlc(LogicCtrl.avlcGetPictureLogImageFromFile(filePath, 0, count, 0));
            }
            for (int i = 0; i < count; i++)
            {
                // Entries are labelled from 1, so buffer index 0 shows as "1".
                lstPicture.Items.Add((i + 1).ToString());
            }
        }

        /// <summary>ファイル内のマスター画像をすべて画像バッファに読み込む</summary>
        private void LoadMasterPictures(string filePath)
        {
            short count = 0;
            uint bankFlag = 0;
            // The buffer holds MAX_MODEL_STR_LENGTH + 1 characters, and that same length is passed
            // with it.
            var modelName = new string('\0', LogicCtrl.MAX_MODEL_STR_LENGTH + 1);
            var err = teRECOVER_FILE_ERRORS.RECOVER_FILE_ERROR_NONE;
            ErrorHandler.VerifyAvlc(LogicCtrl.avlcGetIvaBankList(filePath, modelName, (short)(LogicCtrl.MAX_MODEL_STR_LENGTH + 1), ref err));
            ErrorHandler.VerifyAvlc(LogicCtrl.avlcGetMasterCountFromFile(filePath, ref count, ref bankFlag));
            ErrorHandler.VerifyAvlc(LogicCtrl.avlcLoadMasterImage(filePath, 0, bankFlag));

            // The masters of the banks set in bankFlag are loaded in bank order, so the n-th set
            // bit is buffer index n.
            using (var bankAccessor = new IvaBankListAccessor())
            {
                bankAccessor.Load();
                for (short bank = 0; bank < bankAccessor.GetMaxBankCount(); bank++)
                {
                    // Example: a bankFlag of binary 1010 lists bank 1 and then bank 3, at list
                    // positions 0 and 1.
                    if ((bankFlag & (1u << bank)) == 0) continue;
                    // The label shows the bank number as counted in the loop, from 0, with that
                    // bank's name.
                    lstPicture.Items.Add(string.Format(StringResources.SID_FILE_PICTURE_LOADR_PROG_NAME, bank, bankAccessor.GetBankName(bank)));
                }
            }
        }

        /// <summary>
        /// Setting DialogResult closes the modal dialog. With no entry selected, nothing happens.
        /// </summary>
        private void lstPicture_DoubleClick(object sender, EventArgs e)
        {
            if (0 <= lstPicture.SelectedIndex)
            {
                DialogResult = DialogResult.OK;
            }
        }

        /// <summary>
        /// OK and Cancel carry their own DialogResult and are also the Accept and Cancel buttons,
        /// so Enter and Esc close the dialog the same way.
        /// </summary>
        private void InitializeComponent()
        {
            this.lstPicture = new System.Windows.Forms.ListBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lstPicture
            // 
            this.lstPicture.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.lstPicture.IntegralHeight = false;
            this.lstPicture.Location = new System.Drawing.Point(12, 12);
            this.lstPicture.Name = "lstPicture";
            this.lstPicture.Size = new System.Drawing.Size(296, 240);
            this.lstPicture.TabIndex = 0;
            this.lstPicture.DoubleClick += new System.EventHandler(this.lstPicture_DoubleClick);
            // 
            // btnOK
            // 
            this.btnOK.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(128, 262);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(86, 26);
            this.btnOK.TabIndex = 1;
            this.btnOK.UseVisualStyleBackColor = true;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(222, 262);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(86, 26);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // FrmSelectPictureFromIva
            // 
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(320, 300);
            this.Controls.Add(this.lstPicture);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmSelectPictureFromIva";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.ResumeLayout(false);
        }
    }
}
