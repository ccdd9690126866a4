/*
 * A WinForms panel for tool auto-tuning that shows the active tool's name and icon, an OK/NG
 * choice for the registered image, and an extraction-range subpanel. The constructor builds the
 * designer controls and applies the culture font. InitializeSetting then reads the active tool
 * index and, for that index, the tool's kind and name. The subpanel is constructed with that
 * index, and its color type picks the group caption. Callers read or set the choice through IsOk
 * and hear about changes through OkNgChanged.
 */
using Keyence.AS.ImagerApplication.Views.Common.Controls;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.CompilerServices;
using Keyence.AS.ImagerApplication.Properties;

namespace Keyence.AS.ImagerApplication.Views.ToolAutoTuning.Controls
{
    // ツール自動調整で実行する判定ツールのパネル表示用コンポーネント
    public sealed class AutoTuneVsaPanel : System.Windows.Forms.UserControl
    {
        #region プロパティ

        // 設定ボタンクリック時に自動ツール調整ダイアログに返却するモードのチェック状態を返却する
        public bool IsOk
        {
            // Returns false while rdbOK does not exist yet.
            get
            {
                return rdbOK != null && rdbOK.Checked;
            }
            // Both buttons are set explicitly to opposite values, so setting false checks rdbNG.
            set
            {
                if (rdbOK != null)
                {
                    rdbOK.Checked = value;
                }
                if (rdbNG != null)
                {
                    rdbNG.Checked = !value;
                }
            }
        }

        #endregion

        #region メソッド

        // OK/NGチェック状態変更イベントを発生させます。
        private void rdbOK_CheckedChanged(object sender, System.EventArgs e)
        {
            // Sends the current IsOk value; nothing is raised when no handler is attached.
            if (OkNgChanged != null)
            {
                OkNgChanged(IsOk);
            }
        }

        #endregion

        #region デリゲート宣言

        // OK/NGチェック状態変更イベントのデリゲートを宣言します。
        public delegate void OkNgChangedEventHandler(bool isOk);
        
        #endregion

        #region イベント
        
        /// <summary>
        /// OK/NGのチェック状態変更イベントのイベントを宣言します。
        /// </summary>
        public event OkNgChangedEventHandler OkNgChanged;

        #endregion

        #region フィールド
        
        // VSA番号を保持します。
        private short _vsaNo;

        // カラーモノクロの種別
        private readonly LogicCtrlWrapper.teCMOS_TYPE _cmosType;

        // VsaAreaExtractPanel
        public Navi.Controls.VsaAreaExtractPanel pnlAreaExtractPanel;
        /// <summary>
        /// Holds the fonts this panel creates, so Dispose can release them.
        /// </summary>
        private Font[] _customFonts;

        #endregion
        
        #region 定数

        // ラベルの下にある線の色
        private static readonly Color LBL_LINE_BACKCOLOR = Color.FromArgb(254, 230, 162);

        // パネルの背景色
        private static readonly Color BACKCOLOR = Color.FromArgb(254, 254, 254);

        #endregion

        #region コンストラクタ
        /// <summary>
        /// The order matters: _vsaNo must be loaded before Construct uses it, and _cmosType must be
        /// taken from the subpanel before SetStringTable switches on it.
        /// </summary>
        public AutoTuneVsaPanel()
        {
            InitializeComponent();
            FontManager.SetCultureFont(this);

            InitializeSetting();
            pnlAreaExtractPanel.Construct(_vsaNo);
            this._cmosType = pnlAreaExtractPanel.ComsType;
            SetStringTable();
            SetCustomFont();

            //---- ユーザーが編集不可の部品の背景色の設定を行います ----//
            lblLine.BackColor = LBL_LINE_BACKCOLOR;
            //---- 背景色の設定を行います ----//
            BackColor = BACKCOLOR;

        }

        #endregion

        #region プライベートメソッド

        // 設定の初期化を行います。
        private void InitializeSetting()
        {
            // VSA番号を取得します。
            using (var vsaIndexAccessor = new LogicCtrlWrapper.ActiveVsaIndexAccessor())
            {
                // Reads the active tool index, which decides the kind and name read below.
                vsaIndexAccessor.Load();
                _vsaNo = vsaIndexAccessor.GetActiveVsaIndex();
            }

            LogicCtrlWrapper.teVSA_KIND vsaKind;

            string vsaName;
            using(var vsaSettingAccessor = new LogicCtrlWrapper.VsaSettingAccessor())
            {
                vsaSettingAccessor.Load();

                // The kind and name are both read for the same index inside one accessor load.
                vsaKind = vsaSettingAccessor.GetType(_vsaNo);

                vsaName = vsaSettingAccessor.GetName(_vsaNo);
            }

            // A kind outside these three leaves the designer's default text and icon, and keeps
            // grpAreaExtract visible.
            switch (vsaKind)
            {
                case LogicCtrlWrapper.teVSA_KIND.VSA_KIND_SHAPE:
                    lblVsaName.Text = VsaUtility.GetVsaNameForView(_vsaNo, LogicCtrlWrapper.teVSA_KIND.VSA_KIND_SHAPE, vsaName);
                    picVsaIcon.Image = Resources.Tool_Shape;
                    // Shape tools have no extraction range, so that group is hidden.
                    grpAreaExtract.Visible = false;
                    break;
                case LogicCtrlWrapper.teVSA_KIND.VSA_KIND_COLOR_AREA:
                    lblVsaName.Text = VsaUtility.GetVsaNameForView(_vsaNo, LogicCtrlWrapper.teVSA_KIND.VSA_KIND_COLOR_AREA, vsaName);
                    picVsaIcon.Image = Resources.Tool_ColorArea;
                    grpAreaExtract.Visible = true;
                    break;
                case LogicCtrlWrapper.teVSA_KIND.VSA_KIND_MONOCHROME_AREA:
                    lblVsaName.Text = VsaUtility.GetVsaNameForView(_vsaNo, LogicCtrlWrapper.teVSA_KIND.VSA_KIND_MONOCHROME_AREA, vsaName);
                    picVsaIcon.Image = Resources.Tool_MonochromeArea;
                    grpAreaExtract.Visible = true;
                    break;
            }
        }

        // リソースの文字列テーブルの設定を行います。
        private void SetStringTable()
        {
            lblDescription.Text = StringResources.SID_AUTO_TUNE_VSA_PNL_DESCRIPTION;
            grpRegistKind.Text = StringResources.SID_AUTO_TUNE_VSA_PNL_REGIST_KIND;
            rdbNG.Text = StringResources.SID_AUTO_TUNE_VSA_PNL_NG;
            rdbOK.Text = StringResources.SID_AUTO_TUNE_VSA_PNL_OK;
            lblSelectKind.Text = StringResources.SID_AUTO_TUNE_VSA_PNL_SELECT_KIND;
            // Any other color type keeps the designer's caption.
            switch(_cmosType)
            {
                case LogicCtrlWrapper.teCMOS_TYPE.CMOS_MONO:
                    grpAreaExtract.Text = StringResources.SID_VSA_SETTING_MONO_EXTRACT;
                    break;
                case LogicCtrlWrapper.teCMOS_TYPE.CMOS_COLOR:
                    grpAreaExtract.Text = StringResources.SID_VSA_SETTING_COLOR_EXTRACT;
                    break;
                default:
                    break;
            }
        }

        // カスタムのフォントを設定する
        private void SetCustomFont()
        {
            // A bold copy of the panel font is stored in _customFonts so that it can be released
            // in Dispose.
            lblVsaName.Font = new Font(Font, FontStyle.Bold);
            _customFonts = new[]{lblVsaName.Font};
        }

        #endregion

        #region Dispose

        /// <summary>
        /// Each custom font is disposed once; setting the array to null keeps a second call from
        /// disposing them again.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (_customFonts != null && _customFonts.Length > 0)
                {
                    foreach (var font in _customFonts)
                    {
                        font.Dispose();
                    }
                    _customFonts = null;
                }
                if (components != null)
                {
                    components.Dispose();
                }
            }
            // Base disposal runs whether or not disposing is true.
            base.Dispose(disposing);
        }

        #endregion

        #region コンポーネントデザイナから

        /// <summary> 
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region コンポーネントデザイナで生成したコード

        /// <summary> 
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を 
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.picVsaIcon = new System.Windows.Forms.PictureBox();
            this.lblVsaName = new System.Windows.Forms.Label();
            this.lblDescription = new System.Windows.Forms.Label();
            this.grpRegistKind = new System.Windows.Forms.GroupBox();
            this.rdbNG = new System.Windows.Forms.RadioButton();
            this.rdbOK = new System.Windows.Forms.RadioButton();
            this.lblSelectKind = new System.Windows.Forms.Label();
            this.lblLine = new System.Windows.Forms.Label();
            this.grpAreaExtract = new System.Windows.Forms.GroupBox();
            this.pnlAreaExtractPanel = new Keyence.AS.ImagerApplication.Views.Navi.Controls.VsaAreaExtractPanel();
            ((System.ComponentModel.ISupportInitialize)(this.picVsaIcon)).BeginInit();
            this.grpRegistKind.SuspendLayout();
            this.grpAreaExtract.SuspendLayout();
            this.SuspendLayout();
            //
            // picVsaIcon
            //
            this.picVsaIcon.Image = global::Keyence.AS.ImagerApplication.Properties.Resources.VsaShape_32x32;
            this.picVsaIcon.Location = new System.Drawing.Point(16, 18);
            this.picVsaIcon.Name = "picVsaIcon";
            this.picVsaIcon.Size = new System.Drawing.Size(32, 32);
            this.picVsaIcon.TabIndex = 0;
            this.picVsaIcon.TabStop = false;
            //
            // lblVsaName
            //
            this.lblVsaName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.lblVsaName.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblVsaName.Location = new System.Drawing.Point(60, 22);
            this.lblVsaName.Name = "lblVsaName";
            this.lblVsaName.Size = new System.Drawing.Size(272, 23);
            this.lblVsaName.TabIndex = 1;
            this.lblVsaName.Text = "Tool01";
            this.lblVsaName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblVsaName.UseMnemonic = false;
            //
            // lblDescription
            //
            this.lblDescription.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.lblDescription.Location = new System.Drawing.Point(16, 71);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(323, 36);
            this.lblDescription.TabIndex = 2;
            this.lblDescription.Text = "この画像をOK画像、あるいはＮＧ画像として登録し、意一致度のしきい値を自動調整し" +
                "ます。";
            this.lblDescription.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // grpRegistKind
            //
            this.grpRegistKind.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.grpRegistKind.Controls.Add(this.rdbNG);
            this.grpRegistKind.Controls.Add(this.rdbOK);
            this.grpRegistKind.Controls.Add(this.lblSelectKind);
            this.grpRegistKind.Location = new System.Drawing.Point(18, 113);
            this.grpRegistKind.Name = "grpRegistKind";
            this.grpRegistKind.Size = new System.Drawing.Size(314, 76);
            this.grpRegistKind.TabIndex = 3;
            this.grpRegistKind.TabStop = false;
            this.grpRegistKind.Text = "登録種別";
            //
            // rdbNG
            //
            this.rdbNG.AutoSize = true;
            this.rdbNG.Location = new System.Drawing.Point(180, 48);
            this.rdbNG.Name = "rdbNG";
            this.rdbNG.Size = new System.Drawing.Size(63, 16);
            this.rdbNG.TabIndex = 2;
            this.rdbNG.TabStop = true;
            this.rdbNG.Text = "NG画像";
            this.rdbNG.UseVisualStyleBackColor = true;
            //
            // rdbOK
            //
            this.rdbOK.AutoSize = true;
            this.rdbOK.Checked = true;
            this.rdbOK.Location = new System.Drawing.Point(74, 48);
            this.rdbOK.Name = "rdbOK";
            this.rdbOK.Size = new System.Drawing.Size(62, 16);
            this.rdbOK.TabIndex = 1;
            this.rdbOK.TabStop = true;
            this.rdbOK.Text = "OK画像";
            this.rdbOK.UseVisualStyleBackColor = true;
            this.rdbOK.CheckedChanged += new System.EventHandler(this.rdbOK_CheckedChanged);
            //
            // lblSelectKind
            //
            this.lblSelectKind.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSelectKind.Location = new System.Drawing.Point(5, 19);
            this.lblSelectKind.Name = "lblSelectKind";
            this.lblSelectKind.Size = new System.Drawing.Size(307, 26);
            this.lblSelectKind.TabIndex = 0;
            this.lblSelectKind.Text = "登録画像の種別を選択してください";
            //
            // lblLine
            //
            this.lblLine.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.lblLine.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.lblLine.Location = new System.Drawing.Point(10, 57);
            this.lblLine.Name = "lblLine";
            this.lblLine.Size = new System.Drawing.Size(333, 3);
            this.lblLine.TabIndex = 4;
            //
            // grpAreaExtract
            //
            this.grpAreaExtract.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.grpAreaExtract.Controls.Add(this.pnlAreaExtractPanel);
            this.grpAreaExtract.Location = new System.Drawing.Point(18, 205);
            this.grpAreaExtract.Name = "grpAreaExtract";
            this.grpAreaExtract.Size = new System.Drawing.Size(314, 156);
            this.grpAreaExtract.TabIndex = 6;
            this.grpAreaExtract.TabStop = false;
            this.grpAreaExtract.Text = "抽出範囲設定";
            //
            // pnlAreaExtractPanel
            //
            this.pnlAreaExtractPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlAreaExtractPanel.AreaExtractData = null;
            this.pnlAreaExtractPanel.Location = new System.Drawing.Point(2, 18);
            this.pnlAreaExtractPanel.Name = "pnlAreaExtractPanel";
            this.pnlAreaExtractPanel.Size = new System.Drawing.Size(310, 127);
            this.pnlAreaExtractPanel.TabIndex = 5;
            //
            // AutoTuneVsaPanel
            //
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.grpAreaExtract);
            this.Controls.Add(this.lblLine);
            this.Controls.Add(this.grpRegistKind);
            this.Controls.Add(this.lblDescription);
            this.Controls.Add(this.lblVsaName);
            this.Controls.Add(this.picVsaIcon);
            this.Name = "AutoTuneVsaPanel";
            this.Size = new System.Drawing.Size(350, 429);
            ((System.ComponentModel.ISupportInitialize)(this.picVsaIcon)).EndInit();
            this.grpRegistKind.ResumeLayout(false);
            this.grpRegistKind.PerformLayout();
            this.grpAreaExtract.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        #endregion

        private System.Windows.Forms.PictureBox picVsaIcon;
        private System.Windows.Forms.Label lblVsaName;
        private System.Windows.Forms.Label lblDescription;
        private System.Windows.Forms.GroupBox grpRegistKind;
        /// <summary>
        /// rdbOK and rdbNG sit in the same group box, so checking one clears the other. Only rdbOK
        /// has a CheckedChanged handler, and it fires in both directions.
        /// </summary>
        private System.Windows.Forms.RadioButton rdbNG;
        private System.Windows.Forms.RadioButton rdbOK;
        private System.Windows.Forms.Label lblSelectKind;
        private System.Windows.Forms.Label lblLine;
        private System.Windows.Forms.GroupBox grpAreaExtract;
    }
}
