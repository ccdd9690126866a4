/*
 * A fixed confirmation dialog that asks whether to register an image as the master; OK and Cancel
 * close it with the matching DialogResult. The public constructor labels where the image came
 * from, based on NaviShootData.PictureType, and reads the log buffer or the bank list where
 * needed. It greys the label when a log entry holds no picture. On Load, the button, message and
 * title texts come from StringResources and two bold fonts are created, which Dispose later frees
 * along with the designer components.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Keyence.AS.ImagerApplication.Exceptions;
using Keyence.AS.ImagerApplication.LogicCtrlWrapper;
using Keyence.AS.ImagerApplication.Properties;
using Keyence.AS.ImagerApplication.Views.Common.Controls;
using Keyence.AS.ImagerApplication.Views.Navi.DataSource;

namespace Keyence.AS.ImagerApplication.Views.Navi.Forms
{
    public class FrmMasterViewer : Form
    {
        /// <summary>
        /// These are the point sizes for the bold fonts built in SetCustomFont, and both equal the
        /// designer's 11.25 pt.
        /// </summary>
        private const float MESSAGE_FONT_SIZE = 11.25f;
        private const float TYPE_FONT_SIZE = 11.25f;

        private IContainer components;
        private Button btnCancel;
        private Button btnOK;
        private ImageDisplay idMaster;
        private Label lblMessage;
        private Label lblType;
        private PictureBox picboxSeparator;
        private AsSplitContainer splitHolizon;

        /// <summary>
        /// Holds the fonts that SetCustomFont creates and that this form owns; Dispose frees them
        /// and nulls the array so they are released only once.
        /// </summary>
        private Font[] _customFonts;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        private FrmMasterViewer()
        {
            InitializeComponent();
            FontManager.SetCultureFont(this);
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="data"></param>
        public FrmMasterViewer(NaviShootData data)
            : this()
        {
            // This stays true for both file sources; only the two log-buffer cases can clear it,
            // which turns the label grey at the end.
            bool masterLogIsValid = true;
            switch (data.PictureType)
            {
                case MasterSourceType.PictureLog:
                    {
                        ImageBufferAccessor wrap = new ImageBufferAccessor();
                        wrap.SetIndex(data.PictureIndex);
                        wrap.Load();

                        // A program number of 255 counts as an entry without a picture: the label
                        // then shows the placeholder bar string instead of a two-digit number such
                        // as 03.
                        masterLogIsValid = (wrap.GetProgramNumber() != 255);

                        lblType.Text = string.Format(
                            StringResources.SID_MASTER_VIEW_PICTURE_LOG,
                            masterLogIsValid ? wrap.GetProgramNumber().ToString("00") : StringResources.SID_THUMBNAIL_LOG_PICTURE_BAR,
                            CameraUtility.GetTriggerNumber(wrap.GetTriggerNumber()));
                    }
                    break;

                case MasterSourceType.FilePicture:
                    {
                        // Only the file name, without its directory, is shown.
                        lblType.Text = System.IO.Path.GetFileName(data.FilePath);
                    }
                    break;

                case MasterSourceType.FileMaster:
                    {
                        IvaBankListAccessor hander = new IvaBankListAccessor();
                        hander.Load();

                        short bankNumber;
                        int i;

                        // PictureIndex counts only banks that show a thumbnail, and this loop maps
                        // it to an absolute bank number. For example, with thumbnails on banks 0,
                        // 2 and 5 and PictureIndex 1, i reaches 1 at bank 2 and the loop breaks
                        // there. If no bank matches, bankNumber ends equal to GetMaxBankCount().
                        for (bankNumber = 0, i = 0; bankNumber < hander.GetMaxBankCount(); bankNumber++)
                        {
                            if (hander.GetThumbnailState(bankNumber))  //サムネイル表示しているバンクはマスターあり。
                            {
                                if (i == data.PictureIndex)
                                {
                                    break;
                                }
                                i++;    //加算
                            }
                        }

                        // The bank number is printed with two digits, so bank 2 appears as 02.
                        lblType.Text = string.Format(StringResources.SID_MASTER_VIEW_FILE_MASTER,
                                                                       System.IO.Path.GetFileName(data.FilePath),
                                                                       bankNumber.ToString("00"));
                    }

                    break;

                case MasterSourceType.FilePictureLog:   //ログ画像から
                    {
                        ImageBufferAccessor wrap = new ImageBufferAccessor();
                        wrap.SetIndex(data.PictureIndex);
                        wrap.Load();
                        //ログバッファ.画像プログラム番号.255　の場合は　（波形のみ記録）
                        masterLogIsValid = (wrap.GetProgramNumber() != 255);
                        lblType.Text = string.Format(
                            StringResources.SID_MASTER_VIEW_FILE_PICTURE_LOG,
                            System.IO.Path.GetFileName(data.FilePath),
                            masterLogIsValid ? wrap.GetProgramNumber().ToString("00") : StringResources.SID_THUMBNAIL_LOG_PICTURE_BAR,
                            CameraUtility.GetTriggerNumber(wrap.GetTriggerNumber()));
                    }
                    break;
            }

            // A label whose log entry has no picture is drawn in DimGray, and every other label
            // uses the normal control text colour.
            lblType.ForeColor = (masterLogIsValid) ? SystemColors.ControlText : Color.DimGray;
        }

        /// <summary>
        /// ロード
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmMasterViewer_Load(object sender, EventArgs e)
        {
            // Strings are set first and the fonts second; SetCustomFont builds its fonts from the
            // form's Font family as it stands at load time.
            SetStringTable();
            SetCustomFont();
        }

        /// <summary>
        /// 文字列テーブルから文字列をセットする
        /// </summary>
        private void SetStringTable()
        {
            btnCancel.Text = StringResources.SID_BTN_CANCEL;
            btnOK.Text = StringResources.SID_BTN_REGIST;
            lblMessage.Text = StringResources.SID_MASTER_VIEW_MSG;
            Text = StringResources.SID_MASTER_VIEW_TITLE;
        }

        /// <summary>
        /// カスタムフォント設定
        /// </summary>
        private void SetCustomFont()
        {
            // These new Font objects replace the designer's ones on both labels and are recorded
            // in _customFonts so that Dispose can free them.
            lblMessage.Font = new Font(Font.FontFamily, MESSAGE_FONT_SIZE, FontStyle.Bold);
            lblType.Font = new Font(Font.FontFamily, TYPE_FONT_SIZE, FontStyle.Bold);

            _customFonts = new[] { lblMessage.Font, lblType.Font };
        }
        #region IDisposable メンバ

        /// <summary>
        /// 使用したリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            // Fonts are freed only when disposing is true, meaning an explicit Dispose, and only
            // if SetCustomFont has run.
            if (disposing && _customFonts != null && _customFonts.Length > 0)
            {
                foreach (var font in _customFonts)
                {
                    font.Dispose();
                }
                _customFonts = null;
            }
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base form is disposed last, after its own fonts and components have been
            // released.
            base.Dispose(disposing);
        }

        #endregion

        /// <summary>
        /// Designer layout for a 640x566 fixed dialog. A 640x525 split sits at the top, with the
        /// message in a 37-pixel white upper panel and the separator plus a 640x480 image display
        /// below. The type label and the two buttons run along the bottom. The texts set here are
        /// overwritten on Load by SetStringTable and, for lblType, by the constructor whenever
        /// PictureType matches one of its cases.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnCancel = new Button();
            this.btnOK = new Button();
            this.lblType = new Label();
            this.splitHolizon = new AsSplitContainer();
            this.lblMessage = new Label();
            this.picboxSeparator = new PictureBox();
            this.idMaster = new ImageDisplay();
            this.splitHolizon.Panel1.SuspendLayout();
            this.splitHolizon.Panel2.SuspendLayout();
            this.splitHolizon.SuspendLayout();
            ((ISupportInitialize)(this.picboxSeparator)).BeginInit();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(548, 533);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(85, 25);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "ｷｬﾝｾﾙ";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = DialogResult.OK;
            this.btnOK.Location = new Point(457, 533);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(85, 25);
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = "登録";
            this.btnOK.UseVisualStyleBackColor = true;
            // 
            // lblType
            // 
            this.lblType.AutoEllipsis = true;
            this.lblType.Font = new Font("MS UI Gothic", 11.25f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(128)));
            this.lblType.Location = new Point(5, 539);
            this.lblType.Name = "lblType";
            this.lblType.Size = new Size(437, 18);
            this.lblType.TabIndex = 5;
            this.lblType.Text = "LIVE画像";
            this.lblType.UseMnemonic = false;
            // 
            // splitHolizon
            // 
            this.splitHolizon.Dock = DockStyle.Top;
            this.splitHolizon.IsSplitterFixed = true;
            this.splitHolizon.Location = new Point(0, 0);
            this.splitHolizon.Name = "splitHolizon";
            this.splitHolizon.Orientation = Orientation.Horizontal;
            // 
            // splitHolizon.Panel1
            // 
            this.splitHolizon.Panel1.BackColor = Color.White;
            this.splitHolizon.Panel1.Controls.Add(this.lblMessage);
            // 
            // splitHolizon.Panel2
            // 
            this.splitHolizon.Panel2.Controls.Add(this.picboxSeparator);
            this.splitHolizon.Panel2.Controls.Add(this.idMaster);
            this.splitHolizon.Size = new Size(640, 525);
            this.splitHolizon.SplitterDistance = 37;
            this.splitHolizon.SplitterWidth = 1;
            this.splitHolizon.TabIndex = 22;
            this.splitHolizon.ThumbImage = null;
            // 
            // lblMessage
            // 
            this.lblMessage.Font = new Font("MS UI Gothic", 11.25f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(128)));
            this.lblMessage.Location = new Point(5, 7);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new Size(600, 21);
            this.lblMessage.TabIndex = 4;
            this.lblMessage.Text = "この画像をマスターとして登録しますか？";
            this.lblMessage.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // picboxSeparator
            // 
            this.picboxSeparator.BackgroundImage = Resources.Running_Separator;
            this.picboxSeparator.BackgroundImageLayout = ImageLayout.Stretch;
            this.picboxSeparator.Dock = DockStyle.Top;
            this.picboxSeparator.Location = new Point(0, 0);
            this.picboxSeparator.Name = "picboxSeparator";
            this.picboxSeparator.Size = new Size(640, 7);
            this.picboxSeparator.SizeMode = PictureBoxSizeMode.StretchImage;
            this.picboxSeparator.TabIndex = 21;
            this.picboxSeparator.TabStop = false;
            // 
            // idMaster
            // 
            this.idMaster.BackColor = Color.LightGray;
            this.idMaster.Dock = DockStyle.Bottom;
            this.idMaster.Location = new Point(0, 7);
            this.idMaster.Margin = new Padding(0);
            this.idMaster.Name = "idMaster";
            this.idMaster.Size = new Size(640, 480);
            this.idMaster.TabIndex = 0;
            this.idMaster.TabStop = false;
            // 
            // FrmMasterViewer
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = SystemColors.Control;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(640, 566);
            this.Controls.Add(this.splitHolizon);
            this.Controls.Add(this.lblType);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.DoubleBuffered = true;
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmMasterViewer";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "マスタ登録確認";
            this.Load += new EventHandler(this.FrmMasterViewer_Load);
            this.splitHolizon.Panel1.ResumeLayout(false);
            this.splitHolizon.Panel2.ResumeLayout(false);
            this.splitHolizon.ResumeLayout(false);
            ((ISupportInitialize)(this.picboxSeparator)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
