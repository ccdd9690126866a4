using System;
using System.Drawing;
using System.Windows.Forms;
using Keyence.AS.ImagerApplication.Views.Common;
using Keyence.AS.ImagerApplication.Views.Common.Controls;

namespace Keyence.AS.ImagerApplication.Views.Navi.Forms
{
    public class FrmSelectVsa : Form
    {
        private  const float INFO_FONT_SIZE = 12.0F;
        private  const float SELECTED_VSA_NAME_FONT_SIZE = 12.0F;
        private  const float VSA_FONT_SIZE = 12.0F;

        public System.Collections.Generic.List<ASCommand.AsCommandCompleteEvent> AddVsaCommands
        {
            set
            {
                _addPositionVsaCommand = value[0];
                _addShapeVsaCommand = value[1];
                _addCountVsaCommand = value[2];
                _addColorAreaVsaCommand = value[3];
            }
        }

        /// <summary>
        /// VSA追加処理実行コマンド
        /// </summary>
        private ASCommand.AsCommandCompleteEvent _addPositionVsaCommand;
        private ASCommand.AsCommandCompleteEvent _addShapeVsaCommand;
        private ASCommand.AsCommandCompleteEvent _addCountVsaCommand;
        private ASCommand.AsCommandCompleteEvent _addColorAreaVsaCommand;

        /// <summary>
        /// CMOS種別(Monoか"カラーか)
        /// </summary>
        private LogicCtrlWrapper.teCMOS_TYPE _cmosType;

        private void FrmSelectVsa_Load(object sender, EventArgs e)
        {
            LogicCtrlWrapper.ShootingConditionAccessor condition = new LogicCtrlWrapper.ShootingConditionAccessor();
            condition.Load();
            _cmosType = condition.GetColorType();
            // CMOS種別によって画像を切り替える
            this.asPicRdbArea.IconImage = this._cmosType == LogicCtrlWrapper.teCMOS_TYPE.CMOS_COLOR ? Properties.Resources.Tool_ColorArea : Properties.Resources.Tool_MonochromeArea;
            this.SetStringTable();
            this.SetCustomFont();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (this.asPicRdbOutline.Checked)
            {
                this.SelectFixOutline();
            }
            else if (this.asPicRdbArea.Checked)
            {
                this.SelectFixColor();
            }
            else if (this.asPicRdbPosition.Checked)
            {
                this.SelectFixPosition();
            }
        }

        private void SelectFixPosition()
        {
            Exceptions.ErrorHandler.Action addPositionCommand = null;

            // 既に位置決め補正VSAがある場合
            var hasPosVsa = Views.Common.Controls.VsaUtility.CanAddPositionVsa();
            if (!hasPosVsa)
            {
                var result = Controllers.AppCtrl.ShowMessageBox(Properties.StringResources.SID_MSG_CANNOT_ADD_VSA_POS, Properties.StringResources.SID_APPLICATION_NAME, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

                var setActiveVsaCmd = new Navi.Commands.SetActiveVsaCommand(SetActivePositonVsaCommandCanExecute);
                var activePosVsa = false;
                Exceptions.ErrorHandler.WithErrorHandler(delegate
                {
                    // 位置決め補正設定をアクティブにする要求を送る
                    var asCmdResult = ASCommand.AsCommandExecutor.RequestExecution(setActiveVsaCmd,
                        (short) LogicCtrlWrapper.LogicCtrl.POS_VSA_INDEX,
                        (short) LogicCtrlWrapper.LogicCtrl.POS_VSA_INDEX);
                    if (asCmdResult)
                    {
                        activePosVsa = true;
                    }
                });
                if (activePosVsa)
                {
                    //「アクティブ」状態の更新を依頼する
                    Navi.Controls.NaviSettingOnImageManager.Refresh();
                    this.DialogResult = DialogResult.Cancel;
                }
                return;
            }

            // 設定変更チェック
            if (this._addPositionVsaCommand.CanExecute(null) == false){ return; }
            
            var succeeded = false;
            uint dwVsaNoFlag = 0;
            Exceptions.ErrorHandler.WithErrorHandler( delegate
            {
                //補正処理使用センサーの有効性チェック
                Exceptions.ErrorHandler.VerifyAvlc(LogicCtrlWrapper.LogicCtrl.avlcValidateVsaSearchArea(ref dwVsaNoFlag, true));
                succeeded = true;
            });
            if (!succeeded) { return; }

            if (dwVsaNoFlag != 0)
            {
                //警告を表示
                DialogResult result = Controllers.AppCtrl.ShowMessageBox(Properties.StringResources.SID_MSG_VALIDATE_VSA_SEARCH_AREA,
                        Properties.StringResources.SID_APPLICATION_NAME,
                        MessageBoxButtons.OKCancel,
                        MessageBoxIcon.Question);
                if (result != DialogResult.OK)
                {
                    DialogResult = DialogResult.Cancel;
                    return;
                }
            }

            if (addPositionCommand == null)
            {
                addPositionCommand = delegate
                    {
                        this._addPositionVsaCommand.Execute(LogicCtrlWrapper.teVSA_KIND.VSA_KIND_POS);
                        DialogResult = DialogResult.OK;
                    };
            }

            // 基板認識センサー追加
            Exceptions.ErrorHandler.WithErrorHandler(addPositionCommand);
        }

        private void SelectFixOutline()
        {
            var hasCounterVsa = Views.Common.Controls.VsaUtility.CanAddVsaExceptPosition();
            if ( hasCounterVsa == false)
            {
                var result = Controllers.AppCtrl.ShowMessageBox(Properties.StringResources.SID_MSG_CANNOT_ADD_VSA, Properties.StringResources.SID_APPLICATION_NAME, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            
            // 設定変更チェック
            if (this._addShapeVsaCommand.CanExecute(null) == false){ return; }

            // 欠品・異形センサー追加
            Exceptions.ErrorHandler.WithErrorHandler(delegate
            {
                this._addShapeVsaCommand.Execute(LogicCtrlWrapper.teVSA_KIND.VSA_KIND_SHAPE);
                DialogResult = DialogResult.OK;
            });
        }

        private void SelectFixColor()
        {

            var hasCounterVsa = Views.Common.Controls.VsaUtility.CanAddVsaExceptPosition();
            if (hasCounterVsa == false)
            {
                var result = Controllers.AppCtrl.ShowMessageBox(Properties.StringResources.SID_MSG_CANNOT_ADD_VSA, Properties.StringResources.SID_APPLICATION_NAME, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }


            // 設定変更チェック
            if (this._addColorAreaVsaCommand.CanExecute(null) == false){ return; }
            
            LogicCtrlWrapper.ShootingConditionAccessor condVsaAccessor = new LogicCtrlWrapper.ShootingConditionAccessor();
            condVsaAccessor.Load();
            var areaKind = condVsaAccessor.GetColorType() == LogicCtrlWrapper.teCMOS_TYPE.CMOS_COLOR ? LogicCtrlWrapper.teVSA_KIND.VSA_KIND_COLOR_AREA : LogicCtrlWrapper.teVSA_KIND.VSA_KIND_MONOCHROME_AREA;

            // 面積センサー追加
            Exceptions.ErrorHandler.WithErrorHandler(delegate
            {
                this._addColorAreaVsaCommand.Execute(areaKind);
                DialogResult = DialogResult.OK;
            });
        }

        private void SelectFixCount()
        {
            var hasCounterVsa = Views.Common.Controls.VsaUtility.CanAddVsaExceptPosition();
            if (hasCounterVsa == false)
            {
                var result = Controllers.AppCtrl.ShowMessageBox(Properties.StringResources.SID_MSG_CANNOT_ADD_VSA, Properties.StringResources.SID_APPLICATION_NAME, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }


            // 設定変更チェック
            if (this._addCountVsaCommand.CanExecute(null) == false){ return; }

            // カウントセンサー追加
            Exceptions.ErrorHandler.WithErrorHandler(delegate
            {
                this._addCountVsaCommand.Execute(LogicCtrlWrapper.teVSA_KIND.VSA_KIND_COUNT);
                DialogResult = DialogResult.OK;
            });
        }

        private void asPicRdb_CheckedChanged(object sender, EventArgs e)
        {
            if (this.asPicRdbOutline.Checked)
            {
                this.pbHelpImage.Image = Properties.Resources.HelpImageOutline;
                this.lblSelectedVsaName.Text = Properties.StringResources.SID_SELECT_VSA_SHAPE_VSA;
                this.lblDescriptionText.Text = Properties.StringResources.SID_SELECT_VSA_SHAPE_VSA_INFO;
            }
            else if(this.asPicRdbArea.Checked)
            {
                this.pbHelpImage.Image = this._cmosType == LogicCtrlWrapper.teCMOS_TYPE.CMOS_COLOR ? Properties.Resources.HelpImageColorArea : Properties.Resources.HelpImageMonoArea;
                this.lblSelectedVsaName.Text = this._cmosType == LogicCtrlWrapper.teCMOS_TYPE.CMOS_COLOR ? Properties.StringResources.SID_SELEC_VSA_COLOR_VSA : Properties.StringResources.SID_SELEC_VSA_MONO_VSA;
                this.lblDescriptionText.Text = Properties.StringResources.SID_SELECT_VSA_AREA_VSA_INFO;
            }
            else if (this.asPicRdbPosition.Checked)
            {
                this.pbHelpImage.Image = Properties.Resources.HelpImagePosition;
                this.lblSelectedVsaName.Text = Properties.StringResources.SID_SELECT_VSA_POS_VSA;
                this.lblDescriptionText.Text = Properties.StringResources.SID_SELECT_VSA_POS_VSA_INFO;
            }
        }


        public FrmSelectVsa()
        {
            this.InitializeComponent();
            FontManager.SetCultureFont(this);
        }

        /// <summary>
        /// 表示文字列の設定
        /// </summary>
        private void SetStringTable()
        {
            this.Text = Properties.StringResources.SID_SELECT_VSA_TITLE;
            lblInfo.Text = Properties.StringResources.SID_SELECT_VSA_INFO;
            this.asPicRdbOutline.Items[0].String = Properties.StringResources.SID_SELECT_VSA_SHAPE_VSA;
            this.asPicRdbArea.Items[0].String = this._cmosType == LogicCtrlWrapper.teCMOS_TYPE.CMOS_COLOR ? Properties.StringResources.SID_SELEC_VSA_COLOR_VSA : Properties.StringResources.SID_SELEC_VSA_MONO_VSA;
            this.asPicRdbPosition.Items[0].String = Properties.StringResources.SID_SELECT_VSA_POS_VSA;
            this.btnOK.Text = Properties.StringResources.SID_BTN_OK;
            this.btnCancel.Text = Properties.StringResources.SID_BTN_CANCEL;
        }

        private static bool SetActivePositonVsaCommandCanExecute(object parameter)
        {
            var accessor = new LogicCtrlWrapper.PositionVsaAccessor();
            accessor.Load();
            return accessor.GetValid();
        }

        /// <summary>
        /// カスタムフォント生成
        /// HighDPIを考慮して生成する
        /// </summary>
        private void SetCustomFont()
        {
            this.lblInfo.Font = new Font(this.Font.FontFamily, INFO_FONT_SIZE);
            this.lblSelectedVsaName.Font = new Font(this.Font.FontFamily, SELECTED_VSA_NAME_FONT_SIZE, FontStyle.Bold);
            this.asPicRdbOutline.Items[0].Font = new Font(this.Font.FontFamily, VSA_FONT_SIZE);
            this.asPicRdbArea.Items[0].Font = new Font(this.Font.FontFamily, VSA_FONT_SIZE);
            this.asPicRdbPosition.Items[0].Font = new Font(this.Font.FontFamily, VSA_FONT_SIZE);
            this._customFonts = new []
            {
                this.lblInfo.Font,
                this.lblSelectedVsaName.Font,
                this.asPicRdbOutline.Items[0].Font,
                this.asPicRdbArea.Items[0].Font,
                this.asPicRdbPosition.Items[0].Font,
            };
        }

        /// <summary>
        /// カスタムフォントリスト
        /// </summary>
        private  Font[] _customFonts = null;

        /// <summary>Clean up any resources being used.</summary>
        protected override void Dispose(bool disposing)
        {
            // カスタムフォントオブジェクトの破棄
            if (disposing && (this._customFonts != null) && (this._customFonts.Length > 0))
            {
                foreach (var customFont in this._customFonts)
                {
                    customFont .Dispose();
                }
                this._customFonts = null;
            }

            // 従来のオブジェクトの破棄
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.</summary>
        private void InitializeComponent()
        {
            this.lblInfo = new System.Windows.Forms.Label();
            this.splitVertTop = new AsSplitContainer();
            this.splitVertBottom = new System.Windows.Forms.SplitContainer();
            this.splitContainerHoriz = new System.Windows.Forms.SplitContainer();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pnlSeparatorTop = new System.Windows.Forms.Panel();
            this.asPicRdbPosition = new AsPictureRadioButton();
            this.asPicRdbArea = new AsPictureRadioButton();
            this.asPicRdbOutline = new AsPictureRadioButton();
            this.lblDescriptionText = new System.Windows.Forms.Label();
            this.pbHelpImage = new System.Windows.Forms.PictureBox();
            this.lblSelectedVsaName = new System.Windows.Forms.Label();
            this.picboxSeparator = new System.Windows.Forms.PictureBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.splitVertTop.Panel1.SuspendLayout();
            this.splitVertTop.Panel2.SuspendLayout();
            this.splitVertTop.SuspendLayout();
            this.splitVertBottom.Panel1.SuspendLayout();
            this.splitVertBottom.Panel2.SuspendLayout();
            this.splitVertBottom.SuspendLayout();
            this.splitContainerHoriz.Panel1.SuspendLayout();
            this.splitContainerHoriz.Panel2.SuspendLayout();
            this.splitContainerHoriz.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbHelpImage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picboxSeparator)).BeginInit();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.Location = new System.Drawing.Point(368, 7);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(110, 23);
            this.btnOK.TabIndex = 0;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(484, 7);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(110, 23);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "キャンセル";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // splitVertTop
            // 
            this.splitVertTop.BackColor = Color.Transparent;
            this.splitVertTop.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitVertTop.IsSplitterFixed = true;
            this.splitVertTop.Location = new System.Drawing.Point(0, 0);
            this.splitVertTop.Name = "splitVertTop";
            this.splitVertTop.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitVertTop.Panel1
            // 
            this.splitVertTop.Panel1.BackColor = Color.White;
            this.splitVertTop.Panel1.Controls.Add(this.lblInfo);
            // 
            // splitVertTop.Panel2
            // 
            this.splitVertTop.Panel2.BackColor = Color.FromArgb(228, 228, 228);
            this.splitVertTop.Panel2.Controls.Add(this.splitVertBottom);
            this.splitVertTop.Panel2.Controls.Add(this.picboxSeparator);
            this.splitVertTop.Size = new System.Drawing.Size(606, 448);
            this.splitVertTop.SplitterDistance = 44;
            this.splitVertTop.SplitterWidth = 1;
            this.splitVertTop.TabIndex = 0;
            this.splitVertTop.TabStop = false;
            this.splitVertTop.ThumbImage = null;
            // 
            // lblInfo
            // 
            this.lblInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblInfo.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblInfo.Location = new System.Drawing.Point(0, 0);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new System.Drawing.Size(606, 44);
            this.lblInfo.TabIndex = 0;
            this.lblInfo.Text = "用途に応じて、使用するセンサーを選択してください。";
            this.lblInfo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // splitVertBottom
            // 
            this.splitVertBottom.BackColor = Color.FromArgb(100, 100, 100);
            this.splitVertBottom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitVertBottom.IsSplitterFixed = true;
            this.splitVertBottom.Location = new System.Drawing.Point(0, 7);
            this.splitVertBottom.Name = "splitVertBottom";
            this.splitVertBottom.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitVertBottom.Panel1
            // 
            this.splitVertBottom.Panel1.BackColor = Color.FromArgb(230, 230, 230);
            this.splitVertBottom.Panel1.Controls.Add(this.splitContainerHoriz);
            // 
            // splitVertBottom.Panel2
            // 
            this.splitVertBottom.Panel2.BackColor = Color.White;
            this.splitVertBottom.Panel2.Controls.Add(this.btnCancel);
            this.splitVertBottom.Panel2.Controls.Add(this.btnOK);
            this.splitVertBottom.Size = new System.Drawing.Size(606, 396);
            this.splitVertBottom.SplitterDistance = 359;
            this.splitVertBottom.SplitterWidth = 1;
            this.splitVertBottom.TabIndex = 25;
            // 
            // splitContainerHoriz
            // 
            this.splitContainerHoriz.BackColor = Color.FromArgb(100, 100, 100);
            this.splitContainerHoriz.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerHoriz.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainerHoriz.IsSplitterFixed = true;
            this.splitContainerHoriz.Location = new System.Drawing.Point(0, 0);
            this.splitContainerHoriz.Name = "splitContainerHoriz";
            // 
            // splitContainerHoriz.Panel1
            // 
            this.splitContainerHoriz.Panel1.BackColor = Color.FromArgb(230, 230, 230);
            this.splitContainerHoriz.Panel1.Controls.Add(this.panel1);
            this.splitContainerHoriz.Panel1.Controls.Add(this.pnlSeparatorTop);
            this.splitContainerHoriz.Panel1.Controls.Add(this.asPicRdbPosition);
            this.splitContainerHoriz.Panel1.Controls.Add(this.asPicRdbArea);
            this.splitContainerHoriz.Panel1.Controls.Add(this.asPicRdbOutline);
            // 
            // splitContainerHoriz.Panel2
            // 
            this.splitContainerHoriz.Panel2.BackColor = Color.FromArgb(210, 210, 210);
            this.splitContainerHoriz.Panel2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.splitContainerHoriz.Panel2.Controls.Add(this.lblDescriptionText);
            this.splitContainerHoriz.Panel2.Controls.Add(this.pbHelpImage);
            this.splitContainerHoriz.Panel2.Controls.Add(this.lblSelectedVsaName);
            this.splitContainerHoriz.Size = new System.Drawing.Size(606, 359);
            this.splitContainerHoriz.SplitterDistance = 349;
            this.splitContainerHoriz.SplitterWidth = 1;
            this.splitContainerHoriz.TabIndex = 0;
            // 
            // panel1
            // 
            this.panel1.BackColor = Color.White;
            this.panel1.Location = new System.Drawing.Point(12, 221);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(325, 1);
            this.panel1.TabIndex = 2;
            // 
            // pnlSeparatorTop
            // 
            this.pnlSeparatorTop.BackColor = Color.FromArgb(170, 170, 170);
            this.pnlSeparatorTop.Location = new System.Drawing.Point(12, 220);
            this.pnlSeparatorTop.Name = "pnlSeparatorTop";
            this.pnlSeparatorTop.Size = new System.Drawing.Size(325, 1);
            this.pnlSeparatorTop.TabIndex = 2;
            // 
            // asPicRdbPosition
            // 
            this.asPicRdbPosition.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.asPicRdbPosition.BackColor = SystemColors.Control;
            this.asPicRdbPosition.IconImage = Properties.Resources.Tool_Position;
            this.asPicRdbPosition.ImageAlign = ContentAlignment.MiddleRight;
            this.asPicRdbPosition.ImageDisabled = global::Keyence.AS.ImagerApplication.Properties.Resources.ToolSelectButton_L_n;
            this.asPicRdbPosition.ImageHover = global::Keyence.AS.ImagerApplication.Properties.Resources.ToolSelectButton_L_o;
            this.asPicRdbPosition.ImageNormal = global::Keyence.AS.ImagerApplication.Properties.Resources.ToolSelectButton_L_n;
            this.asPicRdbPosition.ImageSelected = global::Keyence.AS.ImagerApplication.Properties.Resources.ToolSelectButton_L_s;
            this.asPicRdbPosition.ItemNum = 1;
            AsPictureRadioButton.AsButtonText asButtonText1 = new AsPictureRadioButton.AsButtonText();
            asButtonText1.Align = ContentAlignment.MiddleCenter;
            asButtonText1.Color = SystemColors.ControlText;
            asButtonText1.Control = null;
            asButtonText1.DisabledColor = SystemColors.GrayText;
            asButtonText1.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            asButtonText1.Padding = new Padding(42, 2, 0, 0);
            asButtonText1.String = "位置補正";
            this.asPicRdbPosition.Items.AddRange(new AsPictureRadioButton.AsButtonText[] { asButtonText1 });
            this.asPicRdbPosition.Location = new System.Drawing.Point(61, 262);
            this.asPicRdbPosition.Name = "asPicRdbPosition";
            this.asPicRdbPosition.Size = new System.Drawing.Size(224, 56);
            this.asPicRdbPosition.TabIndex = 3;
            this.asPicRdbPosition.TabStop = true;
            this.asPicRdbPosition.TextHoverColor = Color.Empty;
            this.asPicRdbPosition.UseVisualStyleBackColor = false;
            this.asPicRdbPosition.CheckedChanged += new System.EventHandler(this.asPicRdb_CheckedChanged);
            // 
            // asPicRdbArea
            // 
            this.asPicRdbArea.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.asPicRdbArea.BackColor = SystemColors.Control;
            this.asPicRdbArea.IconImage = Properties.Resources.Tool_ColorArea;
            this.asPicRdbArea.ImageAlign = ContentAlignment.MiddleRight;
            this.asPicRdbArea.ImageDisabled = global::Keyence.AS.ImagerApplication.Properties.Resources.ToolSelectButton_n;
            this.asPicRdbArea.ImageHover = global::Keyence.AS.ImagerApplication.Properties.Resources.ToolSelectButton_o;
            this.asPicRdbArea.ImageNormal = global::Keyence.AS.ImagerApplication.Properties.Resources.ToolSelectButton_n;
            this.asPicRdbArea.ImageSelected = global::Keyence.AS.ImagerApplication.Properties.Resources.ToolSelectButton_L_s;
            this.asPicRdbArea.ItemNum = 1;
            AsPictureRadioButton.AsButtonText asButtonText2 = new AsPictureRadioButton.AsButtonText();
            asButtonText2.Align = ContentAlignment.MiddleCenter;
            asButtonText2.Color = SystemColors.ControlText;
            asButtonText2.Control = null;
            asButtonText2.DisabledColor = SystemColors.GrayText;
            asButtonText2.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            asButtonText2.Padding = new Padding(42, 2, 0, 0);
            asButtonText2.String = "面積";
            this.asPicRdbArea.Items.AddRange(new AsPictureRadioButton.AsButtonText[] { asButtonText2 });
            this.asPicRdbArea.Location = new System.Drawing.Point(61, 129);
            this.asPicRdbArea.Name = "asPicRdbArea";
            this.asPicRdbArea.Size = new System.Drawing.Size(224, 48);
            this.asPicRdbArea.TabIndex = 1;
            this.asPicRdbArea.TabStop = true;
            this.asPicRdbArea.TextHoverColor = Color.Empty;
            this.asPicRdbArea.UseVisualStyleBackColor = false;
            this.asPicRdbArea.CheckedChanged += new System.EventHandler(this.asPicRdb_CheckedChanged);
            // 
            // asPicRdbOutline
            // 
            this.asPicRdbOutline.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.asPicRdbOutline.BackColor = SystemColors.Control;
            this.asPicRdbOutline.IconImage = Properties.Resources.Tool_Shape;
            this.asPicRdbOutline.ImageAlign = ContentAlignment.MiddleRight;
            this.asPicRdbOutline.ImageDisabled = global::Keyence.AS.ImagerApplication.Properties.Resources.ToolSelectButton_n;
            this.asPicRdbOutline.ImageHover = global::Keyence.AS.ImagerApplication.Properties.Resources.ToolSelectButton_o;
            this.asPicRdbOutline.ImageNormal = global::Keyence.AS.ImagerApplication.Properties.Resources.ToolSelectButton_n;
            this.asPicRdbOutline.ImageSelected = global::Keyence.AS.ImagerApplication.Properties.Resources.ToolSelectButton_L_s;
            this.asPicRdbOutline.ItemNum = 1;
            AsPictureRadioButton.AsButtonText asButtonText3 = new AsPictureRadioButton.AsButtonText();
            asButtonText3.Align = ContentAlignment.MiddleCenter;
            asButtonText3.Color = SystemColors.ControlText;
            asButtonText3.Control = null;
            asButtonText3.DisabledColor = SystemColors.GrayText;
            asButtonText3.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            asButtonText3.Padding = new Padding(42, 2, 0, 0);
            asButtonText3.String = "輪郭";
            this.asPicRdbOutline.Items.AddRange(new AsPictureRadioButton.AsButtonText[] { asButtonText3 });
            this.asPicRdbOutline.Location = new System.Drawing.Point(61, 43);
            this.asPicRdbOutline.Name = "asPicRdbOutline";
            this.asPicRdbOutline.Size = new System.Drawing.Size(224, 48);
            this.asPicRdbOutline.TabIndex = 0;
            this.asPicRdbOutline.TabStop = true;
            this.asPicRdbOutline.TextHoverColor = Color.Empty;
            this.asPicRdbOutline.UseVisualStyleBackColor = false;
            this.asPicRdbOutline.CheckedChanged += new System.EventHandler(this.asPicRdb_CheckedChanged);
            // 
            // lblDescriptionText
            // 
            this.lblDescriptionText.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) 
            | AnchorStyles.Left) 
            | AnchorStyles.Right)));
            this.lblDescriptionText.BackColor = Color.Transparent;
            this.lblDescriptionText.Location = new System.Drawing.Point(14, 207);
            this.lblDescriptionText.Name = "lblDescriptionText";
            this.lblDescriptionText.Size = new System.Drawing.Size(235, 152);
            this.lblDescriptionText.TabIndex = 1;
            // 
            // pbHelpImage
            // 
            this.pbHelpImage.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.pbHelpImage.Location = new System.Drawing.Point(14, 36);
            this.pbHelpImage.Name = "pbHelpImage";
            this.pbHelpImage.Size = new System.Drawing.Size(228, 160);
            this.pbHelpImage.TabIndex = 1;
            this.pbHelpImage.TabStop = false;
            // 
            // lblSelectedVsaName
            // 
            this.lblSelectedVsaName.BackColor = Color.FromArgb(80, 80, 80);
            this.lblSelectedVsaName.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblSelectedVsaName.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblSelectedVsaName.ForeColor = Color.White;
            this.lblSelectedVsaName.Location = new System.Drawing.Point(0, 0);
            this.lblSelectedVsaName.Name = "lblSelectedVsaName";
            this.lblSelectedVsaName.Size = new System.Drawing.Size(256, 26);
            this.lblSelectedVsaName.TabIndex = 0;
            this.lblSelectedVsaName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // picboxSeparator
            // 
            this.picboxSeparator.BackgroundImage = Properties.Resources.Running_Separator;
            this.picboxSeparator.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.picboxSeparator.Dock = System.Windows.Forms.DockStyle.Top;
            this.picboxSeparator.Location = new System.Drawing.Point(0, 0);
            this.picboxSeparator.Name = "picboxSeparator";
            this.picboxSeparator.Size = new System.Drawing.Size(606, 7);
            this.picboxSeparator.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picboxSeparator.TabIndex = 20;
            this.picboxSeparator.TabStop = false;
            
            // 
            // FrmSelectVsa
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(606, 448);
            this.Controls.Add(this.splitVertTop);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmSelectVsa";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "センサー選択ダイアログ";
            this.Load += new System.EventHandler(this.FrmSelectVsa_Load);
            this.splitVertTop.Panel1.ResumeLayout(false);
            this.splitVertTop.Panel2.ResumeLayout(false);
            this.splitVertTop.ResumeLayout(false);
            this.splitVertBottom.Panel1.ResumeLayout(false);
            this.splitVertBottom.Panel2.ResumeLayout(false);
            this.splitVertBottom.ResumeLayout(false);
            this.splitContainerHoriz.Panel1.ResumeLayout(false);
            this.splitContainerHoriz.Panel2.ResumeLayout(false);
            this.splitContainerHoriz.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbHelpImage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picboxSeparator)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label lblInfo;
        private AsSplitContainer splitVertTop;
        private System.Windows.Forms.PictureBox picboxSeparator;
        private System.Windows.Forms.SplitContainer splitVertBottom;
        private System.Windows.Forms.SplitContainer splitContainerHoriz;
        private System.Windows.Forms.PictureBox pbHelpImage;
        private System.Windows.Forms.Label lblSelectedVsaName;
        private System.Windows.Forms.Label lblDescriptionText;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnOK;
        private AsPictureRadioButton asPicRdbPosition;
        private AsPictureRadioButton asPicRdbArea;
        private AsPictureRadioButton asPicRdbOutline;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel pnlSeparatorTop;
    }
}
