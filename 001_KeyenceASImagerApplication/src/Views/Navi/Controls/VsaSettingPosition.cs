/*
 * Edits one position-offset VSA in the navigation step. A NaviPosData instance held in the base
 * VsaData is loaded by GetVsaSetting through device accessors, and binding objects registered in
 * ViewUpdateState carry it to the controls. User edits come back through the Change* methods,
 * which often call LogicCtrl first and only then update NaviPosData and refresh the image. Two
 * overlays, the eraser panel and the score panel, are entered by checking chkEraser or chkTest.
 * While either box is checked, tab switching is blocked and the main OK/Cancel commands cannot
 * execute. The start commands' Completed events capture SettingMemento, and the cancel commands
 * are given it to restore the earlier state.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Keyence.AS.ImagerApplication.ASCommand;
using Keyence.AS.ImagerApplication.Controllers;
using Keyence.AS.ImagerApplication.Exceptions;
using Keyence.AS.ImagerApplication.DataBindings;
using Keyence.AS.ImagerApplication.LogicCtrlWrapper;
using Keyence.AS.ImagerApplication.Properties;
using Keyence.AS.ImagerApplication.Views.Common.Controls;
using Keyence.AS.ImagerApplication.Views.Navi.Commands;
using Keyence.AS.ImagerApplication.Views.Navi.DataSource;
using Keyence.AS.ImagerApplication.Views.Simulator.ForSim;

namespace Keyence.AS.ImagerApplication.Views.Navi.Controls
{
    /// <summary>
    ///     NAVIパターン～VSA設定
    ///     [ ポジションズレ／距離 ]
    /// </summary>
    public class VsaSettingPosition : VsaSetting
    {
        #region コンポーネント

        /// <summary>
        /// Owns tbEraserSize, which is constructed with this container, and is disposed at the end
        /// of Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Track bar on the score overlay. It shows the live score together with the same tolerance
        /// as jtbTolerance while a test run is active.
        /// </summary>
        protected AsJudgeTrackBar jtbScore;
        /// <summary>
        /// Semi-transparent overlay that holds pnlScore. ShowPanelScore docks and shows it only for
        /// the length of a test run.
        /// </summary>
        protected TransParentPanel tppnlScore;
        protected AsRoundPanel pnlScore;
        protected Button btnCancelScore;
        protected Label lblLineScore;
        protected Button btnOKScore;
        protected Label lblInfoScore;
        /// <summary>
        /// Three-row layout: the name banner in row 0, the tab control in row 1 and the OK/Cancel
        /// strip in row 2.
        /// </summary>
        protected TableLayoutPanel pnlVsaSetting;
        protected TabControl tabPositionVsa;
        protected TabPage tabpBase;
        protected GroupBox grpEraser;
        protected CheckBox chkEraser;
        protected CustomComboBox cboEdgeSensitivity;
        protected Label lblEraserInfo;
        protected Label lblEdgeSensitivity;
        protected GroupBox grpScore;
        protected CheckBox chkTest;
        protected Label lblInfoTolerance;
        protected AsJudgeTrackBar jtbTolerance;
        protected Label lblSettingTansArrow2;
        protected Label lblSettingTansArrow1;
        protected GroupBox grpVectorType;
        protected Button btnResetVectorAngle;
        protected Label lblVsaShape;
        protected AsDoubleBufferedPanel pnlSearchArea;
        protected RadioButton rdbEdit;
        protected RadioButton rdbMaximize;
        protected Label lblSearchArea;
        protected AsDoubleBufferedPanel pnlVsaShape;
        protected RadioButton rdbRectangle;
        protected RadioButton rdbCircle;
        protected Label lblVectorType;
        protected TabPage tabpExtension;
        protected AsDoubleBufferedPanel pnlName;
        protected Label lblName;
        protected GroupBox grpAngle;
        protected Label lblAngle;
        protected CustomNumericUpDown nUpDwnAngle;
        protected Label lblLimitAngle;
        protected Label lblAngleSign;
        protected Label lblUnitAngle;
        protected AsDoubleBufferedPanel pnlDecide;
        protected Button btnCancel;
        protected Button btnOK;
        /// <summary>
        /// Eraser overlay. ShowPanelEraser toggles it, and its Visible flag gates
        /// UpdateUndoRedoButton and the handler removal in Dispose.
        /// </summary>
        protected TransParentPanel tppnlEraser;
        protected AsRoundPanel asRoundPanel1;
        protected CustomComboBox cboEdgeSensitivityOnPanel;
        protected Label lblEdgeSensitivityOnPanel;
        protected Button btnCancelEraser;
        protected Button btnClear;
        protected Label lblLineAddLive;
        protected Button btnUNDO;
        protected Button btnOKEraser;
        protected Label lblInfoEraser;
        protected Button btnREDO;
        protected Label lblThick;
        protected Label lblThin;
        protected Label lblEraserSize;
        /// <summary>
        /// Eraser thickness. GetVsaSetting resets its range to 0..9 on every load, and
        /// ChangeEraserSize casts the value directly to teERASER_SIZE.
        /// </summary>
        protected TransparentTrackBar tbEraserSize;
        /// <summary>
        /// NAME_FONT_SIZE is used for lblName and TRACK_BAR_FONT_SIZE for the judgment text of both
        /// track bars, both in the designer code and again in SetCustomFont.
        /// </summary>
        private const float NAME_FONT_SIZE   = 11.25F;
        private const float TRACK_BAR_FONT_SIZE = 14.25F;

        #endregion // コンポーネント

        #region フィールド

        /// <summary>
        ///     テストラン終了用コマンド
        /// </summary>
        private readonly StartTestPositionVsaCommand _startTestPosVsaCommand;

        /// <summary>
        /// Each binding pairs a control with getter/setter lambdas over VsaPosData. All eight are
        /// added to ViewUpdateState so that UpdateView refreshes them together.
        /// </summary>
        private AsJudgeTrackBarDataBinding    _jtbToleranceBinding;
        private AsJudgeTrackBarDataBinding    _jtbScoreBinding;
        private RadioButtonListDataBinding<bool>                  _rdoSearchAreaBinding;
        private RadioButtonListDataBinding<teVECTORAREAITEM>      _rdoAreaTypeBinding;
        private ComboBoxDataBinding<teSHAPEEXTRACTSENSITIVITY>    _cmbEdgeSensitivityBinding;
        private ComboBoxDataBinding<teSHAPEEXTRACTSENSITIVITY>    _cmbEdgeSensitivityOnPanelBinding;
        private TrackBarDataBinding           _tbEraserSizeBinding;
        private NumericUpDownDataBinding      _nudAngleBinding;
        /// <summary>
        /// Fonts created by SetCustomFont. They are held here only so that Dispose can release
        /// them.
        /// </summary>
        private Font[] _customFonts;
        
        #endregion

        #region メソッド

        /// <summary>
        /// The mouse-leave handler is registered by ShowPanelEraser(true). If the control is
        /// disposed while the eraser overlay is still visible, the handler has to be removed here
        /// because no hide call will follow.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The null and length checks let a second Dispose call skip the font loop, because the
            // array is cleared after the first pass.
            if (disposing && (this._customFonts != null) && (this._customFonts.Length > 0))
            {
                foreach (var customFont in this._customFonts)
                {
                    customFont.Dispose();
                }
                this._customFonts = null;
            }

            // This check is not gated on disposing, so it also runs on the finalizer path.
            if (this.tppnlEraser.Visible)
            {
                NaviSettingOnImageManager.Instance.RemoveImageDispMouseLeaveHandler();
            }

            if( disposing && (components != null) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }
        /// <summary>
        /// Builds the control tree and applies localized resources. Both judgment track bars get
        /// two thumbs at 0 and 100 with the second one hidden. nUpDwnAngle gets a maximum and a
        /// default of 180. Layout is suspended for every container so that children are added
        /// without intermediate layouts.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Keyence.AS.ImagerApplication.Views.Navi.Controls.VsaSettingPosition));
            Keyence.AS.ImagerApplication.Views.Common.Controls.AsTrackBar.AsTrackBarThumb asTrackBarThumb1 = new Keyence.AS.ImagerApplication.Views.Common.Controls.AsTrackBar.AsTrackBarThumb();
            Keyence.AS.ImagerApplication.Views.Common.Controls.AsTrackBar.AsTrackBarThumb asTrackBarThumb2 = new Keyence.AS.ImagerApplication.Views.Common.Controls.AsTrackBar.AsTrackBarThumb();
            Keyence.AS.ImagerApplication.Views.Common.Controls.AsTrackBar.AsTrackBarThumb asTrackBarThumb3 = new Keyence.AS.ImagerApplication.Views.Common.Controls.AsTrackBar.AsTrackBarThumb();
            Keyence.AS.ImagerApplication.Views.Common.Controls.AsTrackBar.AsTrackBarThumb asTrackBarThumb4 = new Keyence.AS.ImagerApplication.Views.Common.Controls.AsTrackBar.AsTrackBarThumb();
            this.jtbScore = new Keyence.AS.ImagerApplication.Views.Common.Controls.AsJudgeTrackBar();
            this.tppnlScore = new Keyence.AS.ImagerApplication.Views.Navi.Controls.TransParentPanel();
            this.pnlScore = new Keyence.AS.ImagerApplication.Views.Common.Controls.AsRoundPanel();
            this.btnCancelScore = new System.Windows.Forms.Button();
            this.lblLineScore = new System.Windows.Forms.Label();
            this.btnOKScore = new System.Windows.Forms.Button();
            this.lblInfoScore = new System.Windows.Forms.Label();
            this.pnlVsaSetting = new System.Windows.Forms.TableLayoutPanel();
            this.pnlDecide = new Keyence.AS.ImagerApplication.Views.Common.Controls.AsDoubleBufferedPanel();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.tabPositionVsa = new System.Windows.Forms.TabControl();
            this.tabpBase = new System.Windows.Forms.TabPage();
            this.grpEraser = new System.Windows.Forms.GroupBox();
            this.chkEraser = new System.Windows.Forms.CheckBox();
            this.cboEdgeSensitivity = new Keyence.AS.ImagerApplication.Views.Common.Controls.CustomComboBox();
            this.lblEraserInfo = new System.Windows.Forms.Label();
            this.lblEdgeSensitivity = new System.Windows.Forms.Label();
            this.grpScore = new System.Windows.Forms.GroupBox();
            this.chkTest = new System.Windows.Forms.CheckBox();
            this.lblInfoTolerance = new System.Windows.Forms.Label();
            this.jtbTolerance = new Keyence.AS.ImagerApplication.Views.Common.Controls.AsJudgeTrackBar();
            this.lblSettingTansArrow2 = new System.Windows.Forms.Label();
            this.lblSettingTansArrow1 = new System.Windows.Forms.Label();
            this.grpVectorType = new System.Windows.Forms.GroupBox();
            this.btnResetVectorAngle = new System.Windows.Forms.Button();
            this.lblVsaShape = new System.Windows.Forms.Label();
            this.pnlSearchArea = new Keyence.AS.ImagerApplication.Views.Common.Controls.AsDoubleBufferedPanel();
            this.rdbEdit = new System.Windows.Forms.RadioButton();
            this.rdbMaximize = new System.Windows.Forms.RadioButton();
            this.lblSearchArea = new System.Windows.Forms.Label();
            this.pnlVsaShape = new Keyence.AS.ImagerApplication.Views.Common.Controls.AsDoubleBufferedPanel();
            this.rdbRectangle = new System.Windows.Forms.RadioButton();
            this.rdbCircle = new System.Windows.Forms.RadioButton();
            this.lblVectorType = new System.Windows.Forms.Label();
            this.tabpExtension = new System.Windows.Forms.TabPage();
            this.grpAngle = new System.Windows.Forms.GroupBox();
            this.lblAngle = new System.Windows.Forms.Label();
            this.nUpDwnAngle = new Keyence.AS.ImagerApplication.Views.Common.Controls.CustomNumericUpDown();
            this.lblLimitAngle = new System.Windows.Forms.Label();
            this.lblAngleSign = new System.Windows.Forms.Label();
            this.lblUnitAngle = new System.Windows.Forms.Label();
            this.pnlName = new Keyence.AS.ImagerApplication.Views.Common.Controls.AsDoubleBufferedPanel();
            this.lblName = new System.Windows.Forms.Label();
            this.tppnlEraser = new Keyence.AS.ImagerApplication.Views.Navi.Controls.TransParentPanel();
            this.asRoundPanel1 = new Keyence.AS.ImagerApplication.Views.Common.Controls.AsRoundPanel();
            this.lblThick = new System.Windows.Forms.Label();
            this.lblThin = new System.Windows.Forms.Label();
            this.lblEraserSize = new System.Windows.Forms.Label();
            this.tbEraserSize = new Keyence.AS.ImagerApplication.Views.Common.Controls.TransparentTrackBar(this.components);
            this.btnREDO = new System.Windows.Forms.Button();
            this.cboEdgeSensitivityOnPanel = new Keyence.AS.ImagerApplication.Views.Common.Controls.CustomComboBox();
            this.lblEdgeSensitivityOnPanel = new System.Windows.Forms.Label();
            this.btnCancelEraser = new System.Windows.Forms.Button();
            this.btnClear = new System.Windows.Forms.Button();
            this.lblLineAddLive = new System.Windows.Forms.Label();
            this.btnUNDO = new System.Windows.Forms.Button();
            this.btnOKEraser = new System.Windows.Forms.Button();
            this.lblInfoEraser = new System.Windows.Forms.Label();
            this.tppnlScore.SuspendLayout();
            this.pnlScore.SuspendLayout();
            this.pnlVsaSetting.SuspendLayout();
            this.pnlDecide.SuspendLayout();
            this.tabPositionVsa.SuspendLayout();
            this.tabpBase.SuspendLayout();
            this.grpEraser.SuspendLayout();
            this.grpScore.SuspendLayout();
            this.grpVectorType.SuspendLayout();
            this.pnlSearchArea.SuspendLayout();
            this.pnlVsaShape.SuspendLayout();
            this.tabpExtension.SuspendLayout();
            this.grpAngle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nUpDwnAngle)).BeginInit();
            this.pnlName.SuspendLayout();
            this.tppnlEraser.SuspendLayout();
            this.asRoundPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbEraserSize)).BeginInit();
            this.SuspendLayout();
            // 
            // jtbScore
            // 
            resources.ApplyResources(this.jtbScore, "jtbScore");
            this.jtbScore.BackColor = System.Drawing.Color.Transparent;
            this.jtbScore.BackgroundImage = null;
            this.jtbScore.EnableNoMoveMouseUpEvent = false;
            this.jtbScore.Font = null;
            this.jtbScore.IsSensorResult = true;
            asTrackBarThumb1.ThumbHoverImage = ((System.Drawing.Image)(resources.GetObject("asTrackBarThumb1.ThumbHoverImage")));
            asTrackBarThumb1.ThumbImage = ((System.Drawing.Image)(resources.GetObject("asTrackBarThumb1.ThumbImage")));
            asTrackBarThumb1.ThumbValue = 0;
            asTrackBarThumb2.ThumbHoverImage = ((System.Drawing.Image)(resources.GetObject("asTrackBarThumb2.ThumbHoverImage")));
            asTrackBarThumb2.ThumbImage = ((System.Drawing.Image)(resources.GetObject("asTrackBarThumb2.ThumbImage")));
            asTrackBarThumb2.ThumbShowFlag = false;
            asTrackBarThumb2.ThumbValue = 100;
            this.jtbScore.Items.AddRange(new Keyence.AS.ImagerApplication.Views.Common.Controls.AsTrackBar.AsTrackBarThumb[] {
            asTrackBarThumb1,
            asTrackBarThumb2});
            this.jtbScore.JudgmentAdjustButtonVisible = true;
            this.jtbScore.JudgmentText = "50";
            this.jtbScore.JudgmentTextFont = new System.Drawing.Font("MS UI Gothic", TRACK_BAR_FONT_SIZE, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.jtbScore.MinimumSize = new System.Drawing.Size(0, 40);
            this.jtbScore.Name = "jtbScore";
            this.jtbScore.TabStop = false;
            this.jtbScore.ThumbEditHoverImage = ((System.Drawing.Image)(resources.GetObject("jtbScore.ThumbEditHoverImage")));
            this.jtbScore.ThumbEditImage = ((System.Drawing.Image)(resources.GetObject("jtbScore.ThumbEditImage")));
            this.jtbScore.ThumbEditLowerHoverImage = ((System.Drawing.Image)(resources.GetObject("jtbScore.ThumbEditLowerHoverImage")));
            this.jtbScore.ThumbEditLowerImage = ((System.Drawing.Image)(resources.GetObject("jtbScore.ThumbEditLowerImage")));
            this.jtbScore.ThumbEditUpperHoverImage = ((System.Drawing.Image)(resources.GetObject("jtbScore.ThumbEditUpperHoverImage")));
            this.jtbScore.ThumbEditUpperImage = ((System.Drawing.Image)(resources.GetObject("jtbScore.ThumbEditUpperImage")));
            this.jtbScore.ThumbLargeImage = ((System.Drawing.Image)(resources.GetObject("jtbScore.ThumbLargeImage")));
            this.jtbScore.ThumbSmallImage = ((System.Drawing.Image)(resources.GetObject("jtbScore.ThumbSmallImage")));
            this.jtbScore.ThumbValueBkgrdHoverImage = ((System.Drawing.Image)(resources.GetObject("jtbScore.ThumbValueBkgrdHoverImage")));
            this.jtbScore.ThumbValueBkgrdImage = ((System.Drawing.Image)(resources.GetObject("jtbScore.ThumbValueBkgrdImage")));
            this.jtbScore.TicksValueColor = System.Drawing.Color.Black;
            this.jtbScore.TitleText = "一致度";
            this.jtbScore.TitleTextColor = System.Drawing.SystemColors.ControlText;
            this.jtbScore.TitleTextLocation = new System.Drawing.Point(3, 3);
            this.jtbScore.TitleTextVisible = true;
            this.jtbScore.TrackForeImage = ((System.Drawing.Image)(resources.GetObject("jtbScore.TrackForeImage")));
            this.jtbScore.Type = Keyence.AS.ImagerApplication.Views.Common.Controls.AsTrackBar.TrackType.TrackTypeEdit;
            this.jtbScore.UpperLimitShow = false;
            // 
            // tppnlScore
            // 
            resources.ApplyResources(this.tppnlScore, "tppnlScore");
            this.tppnlScore.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(120)))), ((int)(((byte)(120)))), ((int)(((byte)(120)))));
            this.tppnlScore.BackgroundImage = null;
            this.tppnlScore.Controls.Add(this.pnlScore);
            this.tppnlScore.Font = null;
            this.tppnlScore.Name = "tppnlScore";
            this.tppnlScore.Opacity = 75;
            // 
            // pnlScore
            // 
            resources.ApplyResources(this.pnlScore, "pnlScore");
            this.pnlScore.BackColor = System.Drawing.Color.White;
            this.pnlScore.BackgroundImage = null;
            this.pnlScore.BorderColor = System.Drawing.Color.Transparent;
            this.pnlScore.Controls.Add(this.btnCancelScore);
            this.pnlScore.Controls.Add(this.jtbScore);
            this.pnlScore.Controls.Add(this.lblLineScore);
            this.pnlScore.Controls.Add(this.btnOKScore);
            this.pnlScore.Controls.Add(this.lblInfoScore);
            this.pnlScore.Font = null;
            this.pnlScore.Name = "pnlScore";
            // 
            // btnCancelScore
            // 
            resources.ApplyResources(this.btnCancelScore, "btnCancelScore");
            this.btnCancelScore.BackgroundImage = null;
            this.btnCancelScore.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnCancelScore.Font = null;
            this.btnCancelScore.Name = "btnCancelScore";
            this.btnCancelScore.UseVisualStyleBackColor = true;
            this.btnCancelScore.Click += new System.EventHandler(this.btnCancelScore_Click);
            // 
            // lblLineScore
            // 
            resources.ApplyResources(this.lblLineScore, "lblLineScore");
            this.lblLineScore.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblLineScore.Font = null;
            this.lblLineScore.Name = "lblLineScore";
            // 
            // btnOKScore
            // 
            resources.ApplyResources(this.btnOKScore, "btnOKScore");
            this.btnOKScore.BackgroundImage = null;
            this.btnOKScore.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnOKScore.Font = null;
            this.btnOKScore.Name = "btnOKScore";
            this.btnOKScore.UseVisualStyleBackColor = true;
            this.btnOKScore.Click += new System.EventHandler(this.btnOKScore_Click);
            // 
            // lblInfoScore
            // 
            resources.ApplyResources(this.lblInfoScore, "lblInfoScore");
            this.lblInfoScore.Font = null;
            this.lblInfoScore.Name = "lblInfoScore";
            // 
            // pnlVsaSetting
            // 
            resources.ApplyResources(this.pnlVsaSetting, "pnlVsaSetting");
            this.pnlVsaSetting.BackColor = System.Drawing.SystemColors.Control;
            this.pnlVsaSetting.BackgroundImage = null;
            this.pnlVsaSetting.Controls.Add(this.pnlDecide, 0, 2);
            this.pnlVsaSetting.Controls.Add(this.tabPositionVsa, 0, 1);
            this.pnlVsaSetting.Controls.Add(this.pnlName, 0, 0);
            this.pnlVsaSetting.Font = null;
            this.pnlVsaSetting.Name = "pnlVsaSetting";
            // 
            // pnlDecide
            // 
            resources.ApplyResources(this.pnlDecide, "pnlDecide");
            this.pnlDecide.BackgroundImage = null;
            this.pnlDecide.Controls.Add(this.btnCancel);
            this.pnlDecide.Controls.Add(this.btnOK);
            this.pnlDecide.Font = null;
            this.pnlDecide.Name = "pnlDecide";
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.BackgroundImage = null;
            this.btnCancel.Font = null;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOK
            // 
            resources.ApplyResources(this.btnOK, "btnOK");
            this.btnOK.BackgroundImage = null;
            this.btnOK.Font = null;
            this.btnOK.Name = "btnOK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // tabPositionVsa
            // 
            resources.ApplyResources(this.tabPositionVsa, "tabPositionVsa");
            this.tabPositionVsa.BackgroundImage = null;
            this.tabPositionVsa.Controls.Add(this.tabpBase);
            this.tabPositionVsa.Controls.Add(this.tabpExtension);
            this.tabPositionVsa.Font = null;
            this.tabPositionVsa.Name = "tabPositionVsa";
            this.tabPositionVsa.SelectedIndex = 0;
            this.tabPositionVsa.Selecting += new System.Windows.Forms.TabControlCancelEventHandler(this.tabPositionVsa_Selecting);
            // 
            // tabpBase
            // 
            resources.ApplyResources(this.tabpBase, "tabpBase");
            this.tabpBase.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.tabpBase.BackgroundImage = null;
            this.tabpBase.Controls.Add(this.grpEraser);
            this.tabpBase.Controls.Add(this.grpScore);
            this.tabpBase.Controls.Add(this.lblSettingTansArrow2);
            this.tabpBase.Controls.Add(this.lblSettingTansArrow1);
            this.tabpBase.Controls.Add(this.grpVectorType);
            this.tabpBase.Font = null;
            this.tabpBase.Name = "tabpBase";
            // 
            // grpEraser
            // 
            resources.ApplyResources(this.grpEraser, "grpEraser");
            this.grpEraser.BackgroundImage = null;
            this.grpEraser.Controls.Add(this.chkEraser);
            this.grpEraser.Controls.Add(this.cboEdgeSensitivity);
            this.grpEraser.Controls.Add(this.lblEraserInfo);
            this.grpEraser.Controls.Add(this.lblEdgeSensitivity);
            this.grpEraser.Font = null;
            this.grpEraser.Name = "grpEraser";
            this.grpEraser.TabStop = false;
            // 
            // chkEraser
            // 
            resources.ApplyResources(this.chkEraser, "chkEraser");
            this.chkEraser.BackgroundImage = null;
            this.chkEraser.Font = null;
            this.chkEraser.Image = global::Keyence.AS.ImagerApplication.Properties.Resources.ResetMaster;
            this.chkEraser.Name = "chkEraser";
            this.chkEraser.UseVisualStyleBackColor = true;
            this.chkEraser.CheckedChanged += new System.EventHandler(this.chkEraser_CheckedChanged);
            // 
            // cboEdgeSensitivity
            // 
            resources.ApplyResources(this.cboEdgeSensitivity, "cboEdgeSensitivity");
            this.cboEdgeSensitivity.BackgroundImage = null;
            this.cboEdgeSensitivity.Cursor = System.Windows.Forms.Cursors.Default;
            this.cboEdgeSensitivity.DisplayMember = "Key";
            this.cboEdgeSensitivity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboEdgeSensitivity.Font = null;
            this.cboEdgeSensitivity.FormattingEnabled = true;
            this.cboEdgeSensitivity.Name = "cboEdgeSensitivity";
            this.cboEdgeSensitivity.ValueMember = "Value";
            // 
            // lblEraserInfo
            // 
            resources.ApplyResources(this.lblEraserInfo, "lblEraserInfo");
            this.lblEraserInfo.Font = null;
            this.lblEraserInfo.Name = "lblEraserInfo";
            // 
            // lblEdgeSensitivity
            // 
            resources.ApplyResources(this.lblEdgeSensitivity, "lblEdgeSensitivity");
            this.lblEdgeSensitivity.Font = null;
            this.lblEdgeSensitivity.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblEdgeSensitivity.Name = "lblEdgeSensitivity";
            // 
            // grpScore
            // 
            resources.ApplyResources(this.grpScore, "grpScore");
            this.grpScore.BackgroundImage = null;
            this.grpScore.Controls.Add(this.chkTest);
            this.grpScore.Controls.Add(this.lblInfoTolerance);
            this.grpScore.Controls.Add(this.jtbTolerance);
            this.grpScore.Font = null;
            this.grpScore.Name = "grpScore";
            this.grpScore.TabStop = false;
            // 
            // chkTest
            // 
            resources.ApplyResources(this.chkTest, "chkTest");
            this.chkTest.BackgroundImage = null;
            this.chkTest.Font = null;
            this.chkTest.Image = global::Keyence.AS.ImagerApplication.Properties.Resources.TestRun;
            this.chkTest.Name = "chkTest";
            this.chkTest.UseVisualStyleBackColor = true;
            this.chkTest.CheckedChanged += new System.EventHandler(this.chkTest_CheckedChanged);
            // 
            // lblInfoTolerance
            // 
            resources.ApplyResources(this.lblInfoTolerance, "lblInfoTolerance");
            this.lblInfoTolerance.Font = null;
            this.lblInfoTolerance.Name = "lblInfoTolerance";
            // 
            // jtbTolerance
            // 
            resources.ApplyResources(this.jtbTolerance, "jtbTolerance");
            this.jtbTolerance.BackColor = System.Drawing.Color.Transparent;
            this.jtbTolerance.BackgroundImage = null;
            this.jtbTolerance.EnableNoMoveMouseUpEvent = false;
            this.jtbTolerance.Font = null;
            asTrackBarThumb3.ThumbHoverImage = ((System.Drawing.Image)(resources.GetObject("asTrackBarThumb3.ThumbHoverImage")));
            asTrackBarThumb3.ThumbImage = ((System.Drawing.Image)(resources.GetObject("asTrackBarThumb3.ThumbImage")));
            asTrackBarThumb3.ThumbValue = 0;
            asTrackBarThumb4.ThumbHoverImage = ((System.Drawing.Image)(resources.GetObject("asTrackBarThumb4.ThumbHoverImage")));
            asTrackBarThumb4.ThumbImage = ((System.Drawing.Image)(resources.GetObject("asTrackBarThumb4.ThumbImage")));
            asTrackBarThumb4.ThumbShowFlag = false;
            asTrackBarThumb4.ThumbValue = 100;
            this.jtbTolerance.Items.AddRange(new Keyence.AS.ImagerApplication.Views.Common.Controls.AsTrackBar.AsTrackBarThumb[] {
            asTrackBarThumb3,
            asTrackBarThumb4});
            this.jtbTolerance.JudgmentAdjustButtonVisible = true;
            this.jtbTolerance.JudgmentText = "0";
            this.jtbTolerance.JudgmentTextFont = new System.Drawing.Font("MS UI Gothic", TRACK_BAR_FONT_SIZE, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.jtbTolerance.JudgmentValue = 0;
            this.jtbTolerance.MinimumSize = new System.Drawing.Size(0, 40);
            this.jtbTolerance.Name = "jtbTolerance";
            this.jtbTolerance.TabStop = false;
            this.jtbTolerance.ThumbEditHoverImage = ((System.Drawing.Image)(resources.GetObject("jtbTolerance.ThumbEditHoverImage")));
            this.jtbTolerance.ThumbEditImage = ((System.Drawing.Image)(resources.GetObject("jtbTolerance.ThumbEditImage")));
            this.jtbTolerance.ThumbEditLowerHoverImage = ((System.Drawing.Image)(resources.GetObject("jtbTolerance.ThumbEditLowerHoverImage")));
            this.jtbTolerance.ThumbEditLowerImage = ((System.Drawing.Image)(resources.GetObject("jtbTolerance.ThumbEditLowerImage")));
            this.jtbTolerance.ThumbEditUpperHoverImage = ((System.Drawing.Image)(resources.GetObject("jtbTolerance.ThumbEditUpperHoverImage")));
            this.jtbTolerance.ThumbEditUpperImage = ((System.Drawing.Image)(resources.GetObject("jtbTolerance.ThumbEditUpperImage")));
            this.jtbTolerance.ThumbLargeImage = ((System.Drawing.Image)(resources.GetObject("jtbTolerance.ThumbLargeImage")));
            this.jtbTolerance.ThumbSmallImage = ((System.Drawing.Image)(resources.GetObject("jtbTolerance.ThumbSmallImage")));
            this.jtbTolerance.ThumbValueBkgrdHoverImage = ((System.Drawing.Image)(resources.GetObject("jtbTolerance.ThumbValueBkgrdHoverImage")));
            this.jtbTolerance.ThumbValueBkgrdImage = ((System.Drawing.Image)(resources.GetObject("jtbTolerance.ThumbValueBkgrdImage")));
            this.jtbTolerance.TicksValueColor = System.Drawing.Color.Black;
            this.jtbTolerance.TitleText = "一致度";
            this.jtbTolerance.TitleTextColor = System.Drawing.SystemColors.ControlText;
            this.jtbTolerance.TitleTextLocation = new System.Drawing.Point(3, 3);
            this.jtbTolerance.TitleTextVisible = true;
            this.jtbTolerance.TrackForeImage = ((System.Drawing.Image)(resources.GetObject("jtbTolerance.TrackForeImage")));
            this.jtbTolerance.Type = Keyence.AS.ImagerApplication.Views.Common.Controls.AsTrackBar.TrackType.TrackTypeEdit;
            this.jtbTolerance.UpperLimitShow = false;
            // 
            // lblSettingTansArrow2
            // 
            resources.ApplyResources(this.lblSettingTansArrow2, "lblSettingTansArrow2");
            this.lblSettingTansArrow2.Font = null;
            this.lblSettingTansArrow2.Image = global::Keyence.AS.ImagerApplication.Properties.Resources.SettingTransitionArrow;
            this.lblSettingTansArrow2.Name = "lblSettingTansArrow2";
            // 
            // lblSettingTansArrow1
            // 
            resources.ApplyResources(this.lblSettingTansArrow1, "lblSettingTansArrow1");
            this.lblSettingTansArrow1.Font = null;
            this.lblSettingTansArrow1.Image = global::Keyence.AS.ImagerApplication.Properties.Resources.SettingTransitionArrow;
            this.lblSettingTansArrow1.Name = "lblSettingTansArrow1";
            // 
            // grpVectorType
            // 
            resources.ApplyResources(this.grpVectorType, "grpVectorType");
            this.grpVectorType.BackgroundImage = null;
            this.grpVectorType.Controls.Add(this.btnResetVectorAngle);
            this.grpVectorType.Controls.Add(this.lblVsaShape);
            this.grpVectorType.Controls.Add(this.pnlSearchArea);
            this.grpVectorType.Controls.Add(this.lblSearchArea);
            this.grpVectorType.Controls.Add(this.pnlVsaShape);
            this.grpVectorType.Controls.Add(this.lblVectorType);
            this.grpVectorType.Font = null;
            this.grpVectorType.Name = "grpVectorType";
            this.grpVectorType.TabStop = false;
            // 
            // btnResetVectorAngle
            // 
            resources.ApplyResources(this.btnResetVectorAngle, "btnResetVectorAngle");
            this.btnResetVectorAngle.BackgroundImage = null;
            this.btnResetVectorAngle.Font = null;
            this.btnResetVectorAngle.Name = "btnResetVectorAngle";
            this.btnResetVectorAngle.UseVisualStyleBackColor = true;
            this.btnResetVectorAngle.Click += new System.EventHandler(this.btnResetVectorAngle_Click);
            // 
            // lblVsaShape
            // 
            resources.ApplyResources(this.lblVsaShape, "lblVsaShape");
            this.lblVsaShape.Font = null;
            this.lblVsaShape.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblVsaShape.Name = "lblVsaShape";
            // 
            // pnlSearchArea
            // 
            resources.ApplyResources(this.pnlSearchArea, "pnlSearchArea");
            this.pnlSearchArea.BackgroundImage = null;
            this.pnlSearchArea.Controls.Add(this.rdbEdit);
            this.pnlSearchArea.Controls.Add(this.rdbMaximize);
            this.pnlSearchArea.Font = null;
            this.pnlSearchArea.Name = "pnlSearchArea";
            // 
            // rdbEdit
            // 
            resources.ApplyResources(this.rdbEdit, "rdbEdit");
            this.rdbEdit.BackgroundImage = null;
            this.rdbEdit.Font = null;
            this.rdbEdit.Name = "rdbEdit";
            this.rdbEdit.TabStop = true;
            this.rdbEdit.UseVisualStyleBackColor = true;
            // 
            // rdbMaximize
            // 
            resources.ApplyResources(this.rdbMaximize, "rdbMaximize");
            this.rdbMaximize.BackgroundImage = null;
            this.rdbMaximize.Font = null;
            this.rdbMaximize.Name = "rdbMaximize";
            this.rdbMaximize.TabStop = true;
            this.rdbMaximize.UseVisualStyleBackColor = true;
            // 
            // lblSearchArea
            // 
            resources.ApplyResources(this.lblSearchArea, "lblSearchArea");
            this.lblSearchArea.Font = null;
            this.lblSearchArea.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblSearchArea.Name = "lblSearchArea";
            // 
            // pnlVsaShape
            // 
            resources.ApplyResources(this.pnlVsaShape, "pnlVsaShape");
            this.pnlVsaShape.BackgroundImage = null;
            this.pnlVsaShape.Controls.Add(this.rdbRectangle);
            this.pnlVsaShape.Controls.Add(this.rdbCircle);
            this.pnlVsaShape.Font = null;
            this.pnlVsaShape.Name = "pnlVsaShape";
            // 
            // rdbRectangle
            // 
            resources.ApplyResources(this.rdbRectangle, "rdbRectangle");
            this.rdbRectangle.BackgroundImage = null;
            this.rdbRectangle.Font = null;
            this.rdbRectangle.Name = "rdbRectangle";
            this.rdbRectangle.TabStop = true;
            this.rdbRectangle.UseVisualStyleBackColor = true;
            // 
            // rdbCircle
            // 
            resources.ApplyResources(this.rdbCircle, "rdbCircle");
            this.rdbCircle.BackgroundImage = null;
            this.rdbCircle.Font = null;
            this.rdbCircle.Name = "rdbCircle";
            this.rdbCircle.TabStop = true;
            this.rdbCircle.UseVisualStyleBackColor = true;
            // 
            // lblVectorType
            // 
            resources.ApplyResources(this.lblVectorType, "lblVectorType");
            this.lblVectorType.Font = null;
            this.lblVectorType.Name = "lblVectorType";
            // 
            // tabpExtension
            // 
            resources.ApplyResources(this.tabpExtension, "tabpExtension");
            this.tabpExtension.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.tabpExtension.BackgroundImage = null;
            this.tabpExtension.Controls.Add(this.grpAngle);
            this.tabpExtension.Font = null;
            this.tabpExtension.Name = "tabpExtension";
            // 
            // grpAngle
            // 
            resources.ApplyResources(this.grpAngle, "grpAngle");
            this.grpAngle.BackgroundImage = null;
            this.grpAngle.Controls.Add(this.lblAngle);
            this.grpAngle.Controls.Add(this.nUpDwnAngle);
            this.grpAngle.Controls.Add(this.lblLimitAngle);
            this.grpAngle.Controls.Add(this.lblAngleSign);
            this.grpAngle.Controls.Add(this.lblUnitAngle);
            this.grpAngle.Font = null;
            this.grpAngle.Name = "grpAngle";
            this.grpAngle.TabStop = false;
            // 
            // lblAngle
            // 
            resources.ApplyResources(this.lblAngle, "lblAngle");
            this.lblAngle.Font = null;
            this.lblAngle.Name = "lblAngle";
            // 
            // nUpDwnAngle
            // 
            resources.ApplyResources(this.nUpDwnAngle, "nUpDwnAngle");
            this.nUpDwnAngle.Font = null;
            this.nUpDwnAngle.Maximum = new decimal(new int[] {
            180,
            0,
            0,
            0});
            this.nUpDwnAngle.Name = "nUpDwnAngle";
            this.nUpDwnAngle.Value = new decimal(new int[] {
            180,
            0,
            0,
            0});
            // 
            // lblLimitAngle
            // 
            resources.ApplyResources(this.lblLimitAngle, "lblLimitAngle");
            this.lblLimitAngle.Font = null;
            this.lblLimitAngle.Name = "lblLimitAngle";
            // 
            // lblAngleSign
            // 
            resources.ApplyResources(this.lblAngleSign, "lblAngleSign");
            this.lblAngleSign.Font = null;
            this.lblAngleSign.Name = "lblAngleSign";
            // 
            // lblUnitAngle
            // 
            resources.ApplyResources(this.lblUnitAngle, "lblUnitAngle");
            this.lblUnitAngle.Font = null;
            this.lblUnitAngle.Name = "lblUnitAngle";
            // 
            // pnlName
            // 
            resources.ApplyResources(this.pnlName, "pnlName");
            this.pnlName.BackColor = System.Drawing.Color.DarkGray;
            this.pnlName.BackgroundImage = null;
            this.pnlName.Controls.Add(this.lblName);
            this.pnlName.Font = null;
            this.pnlName.Name = "pnlName";
            // 
            // lblName
            // 
            resources.ApplyResources(this.lblName, "lblName");
            this.lblName.Name = "lblName";
            // 
            // tppnlEraser
            // 
            resources.ApplyResources(this.tppnlEraser, "tppnlEraser");
            this.tppnlEraser.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(120)))), ((int)(((byte)(120)))), ((int)(((byte)(120)))));
            this.tppnlEraser.BackgroundImage = null;
            this.tppnlEraser.Controls.Add(this.asRoundPanel1);
            this.tppnlEraser.Font = null;
            this.tppnlEraser.Name = "tppnlEraser";
            this.tppnlEraser.Opacity = 75;
            // 
            // asRoundPanel1
            // 
            resources.ApplyResources(this.asRoundPanel1, "asRoundPanel1");
            this.asRoundPanel1.BackColor = System.Drawing.Color.White;
            this.asRoundPanel1.BackgroundImage = null;
            this.asRoundPanel1.BorderColor = System.Drawing.Color.Transparent;
            this.asRoundPanel1.Controls.Add(this.lblThick);
            this.asRoundPanel1.Controls.Add(this.lblThin);
            this.asRoundPanel1.Controls.Add(this.lblEraserSize);
            this.asRoundPanel1.Controls.Add(this.tbEraserSize);
            this.asRoundPanel1.Controls.Add(this.btnREDO);
            this.asRoundPanel1.Controls.Add(this.cboEdgeSensitivityOnPanel);
            this.asRoundPanel1.Controls.Add(this.lblEdgeSensitivityOnPanel);
            this.asRoundPanel1.Controls.Add(this.btnCancelEraser);
            this.asRoundPanel1.Controls.Add(this.btnClear);
            this.asRoundPanel1.Controls.Add(this.lblLineAddLive);
            this.asRoundPanel1.Controls.Add(this.btnUNDO);
            this.asRoundPanel1.Controls.Add(this.btnOKEraser);
            this.asRoundPanel1.Controls.Add(this.lblInfoEraser);
            this.asRoundPanel1.Font = null;
            this.asRoundPanel1.Name = "asRoundPanel1";
            // 
            // lblThick
            // 
            resources.ApplyResources(this.lblThick, "lblThick");
            this.lblThick.Font = null;
            this.lblThick.Name = "lblThick";
            // 
            // lblThin
            // 
            resources.ApplyResources(this.lblThin, "lblThin");
            this.lblThin.Font = null;
            this.lblThin.Name = "lblThin";
            // 
            // lblEraserSize
            // 
            resources.ApplyResources(this.lblEraserSize, "lblEraserSize");
            this.lblEraserSize.Font = null;
            this.lblEraserSize.Name = "lblEraserSize";
            // 
            // tbEraserSize
            // 
            resources.ApplyResources(this.tbEraserSize, "tbEraserSize");
            this.tbEraserSize.BackgroundImage = null;
            this.tbEraserSize.Font = null;
            this.tbEraserSize.LargeChange = 1;
            this.tbEraserSize.Name = "tbEraserSize";
            this.tbEraserSize.ShowTuningButton = true;
            // 
            // btnREDO
            // 
            resources.ApplyResources(this.btnREDO, "btnREDO");
            this.btnREDO.BackgroundImage = null;
            this.btnREDO.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnREDO.Font = null;
            this.btnREDO.Image = global::Keyence.AS.ImagerApplication.Properties.Resources.EraserRedo;
            this.btnREDO.Name = "btnREDO";
            this.btnREDO.UseVisualStyleBackColor = true;
            this.btnREDO.Click += new System.EventHandler(this.btnREDO_Click);
            // 
            // cboEdgeSensitivityOnPanel
            // 
            resources.ApplyResources(this.cboEdgeSensitivityOnPanel, "cboEdgeSensitivityOnPanel");
            this.cboEdgeSensitivityOnPanel.BackgroundImage = null;
            this.cboEdgeSensitivityOnPanel.Cursor = System.Windows.Forms.Cursors.Default;
            this.cboEdgeSensitivityOnPanel.DisplayMember = "Key";
            this.cboEdgeSensitivityOnPanel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboEdgeSensitivityOnPanel.Font = null;
            this.cboEdgeSensitivityOnPanel.FormattingEnabled = true;
            this.cboEdgeSensitivityOnPanel.Name = "cboEdgeSensitivityOnPanel";
            this.cboEdgeSensitivityOnPanel.ValueMember = "Value";
            // 
            // lblEdgeSensitivityOnPanel
            // 
            resources.ApplyResources(this.lblEdgeSensitivityOnPanel, "lblEdgeSensitivityOnPanel");
            this.lblEdgeSensitivityOnPanel.Font = null;
            this.lblEdgeSensitivityOnPanel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblEdgeSensitivityOnPanel.Name = "lblEdgeSensitivityOnPanel";
            // 
            // btnCancelEraser
            // 
            resources.ApplyResources(this.btnCancelEraser, "btnCancelEraser");
            this.btnCancelEraser.BackgroundImage = null;
            this.btnCancelEraser.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnCancelEraser.Font = null;
            this.btnCancelEraser.Name = "btnCancelEraser";
            this.btnCancelEraser.UseVisualStyleBackColor = true;
            this.btnCancelEraser.Click += new System.EventHandler(this.btnCancelEraser_Click);
            // 
            // btnClear
            // 
            resources.ApplyResources(this.btnClear, "btnClear");
            this.btnClear.BackgroundImage = null;
            this.btnClear.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnClear.Font = null;
            this.btnClear.Image = global::Keyence.AS.ImagerApplication.Properties.Resources.EraserClear;
            this.btnClear.Name = "btnClear";
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // lblLineAddLive
            // 
            resources.ApplyResources(this.lblLineAddLive, "lblLineAddLive");
            this.lblLineAddLive.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblLineAddLive.Font = null;
            this.lblLineAddLive.Name = "lblLineAddLive";
            // 
            // btnUNDO
            // 
            resources.ApplyResources(this.btnUNDO, "btnUNDO");
            this.btnUNDO.BackgroundImage = null;
            this.btnUNDO.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnUNDO.Font = null;
            this.btnUNDO.Image = global::Keyence.AS.ImagerApplication.Properties.Resources.EraserUndo;
            this.btnUNDO.Name = "btnUNDO";
            this.btnUNDO.UseVisualStyleBackColor = true;
            this.btnUNDO.Click += new System.EventHandler(this.btnUNDO_Click);
            // 
            // btnOKEraser
            // 
            resources.ApplyResources(this.btnOKEraser, "btnOKEraser");
            this.btnOKEraser.BackgroundImage = null;
            this.btnOKEraser.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnOKEraser.Font = null;
            this.btnOKEraser.Name = "btnOKEraser";
            this.btnOKEraser.UseVisualStyleBackColor = true;
            this.btnOKEraser.Click += new System.EventHandler(this.btnOKEraser_Click);
            // 
            // lblInfoEraser
            // 
            resources.ApplyResources(this.lblInfoEraser, "lblInfoEraser");
            this.lblInfoEraser.Font = null;
            this.lblInfoEraser.Name = "lblInfoEraser";
            // 
            // VsaSettingPosition
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImage = null;
            this.Controls.Add(this.tppnlEraser);
            this.Controls.Add(this.tppnlScore);
            this.Controls.Add(this.pnlVsaSetting);
            this.Font = null;
            this.Name = "VsaSettingPosition";
            this.tppnlScore.ResumeLayout(false);
            this.pnlScore.ResumeLayout(false);
            this.pnlScore.PerformLayout();
            this.pnlVsaSetting.ResumeLayout(false);
            this.pnlDecide.ResumeLayout(false);
            this.tabPositionVsa.ResumeLayout(false);
            this.tabpBase.ResumeLayout(false);
            this.grpEraser.ResumeLayout(false);
            this.grpScore.ResumeLayout(false);
            this.grpScore.PerformLayout();
            this.grpVectorType.ResumeLayout(false);
            this.grpVectorType.PerformLayout();
            this.pnlSearchArea.ResumeLayout(false);
            this.pnlSearchArea.PerformLayout();
            this.pnlVsaShape.ResumeLayout(false);
            this.pnlVsaShape.PerformLayout();
            this.tabpExtension.ResumeLayout(false);
            this.grpAngle.ResumeLayout(false);
            this.grpAngle.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nUpDwnAngle)).EndInit();
            this.pnlName.ResumeLayout(false);
            this.pnlName.PerformLayout();
            this.tppnlEraser.ResumeLayout(false);
            this.asRoundPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tbEraserSize)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion // コンポーネント

        #region プロパティ

        /// <summary>
        /// The getter casts the base VsaData, so it throws InvalidCastException if anything other
        /// than a NaviPosData was stored there. The public constructor always stores one.
        /// </summary>
        protected NaviPosData VsaPosData
        {
            get { return (NaviPosData)VsaData; } 
            set { VsaData = value; }
        }

        /// <summary>
        ///     VSAの種類（プロパティ）
        /// </summary>
        public override teVSA_KIND VsaType
        {
            get { return teVSA_KIND.VSA_KIND_POS; }
        }

        /// <summary>
        ///     テストラン中ならtrue（プロパティ）
        /// </summary>
        public override bool IsTestRunning
        {
            // Mirrors the checkbox itself, so it turns true as soon as the box is ticked, before
            // the start command has succeeded. It drops back to false when chkTest_CheckedChanged
            // rolls back.
            get { return this.chkTest.Checked; }
        }

        #endregion // プロパティ

        #region イベント

        /// <summary>
        /// イメージが無効化されたイベント
        /// </summary>
        public override void ImageManager_ImageInvalidated(object sender, EventArgs e)
        {
            // After an image change, the stored vector angle and the eraser undo/redo availability
            // may no longer match the device, so both are re-read.
            UpdateVectorAngle();
            UpdateUndoRedoButton();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            ErrorHandler.WithErrorHandler(() =>
            {
                // The current VsaPosData is passed to the end-edit command. The button is enabled
                // only while EndeditVsaCommandCanExecute is true, that is, while neither overlay
                // is active.
                AsCommandExecutor.RequestExecution(this.EndEditCommand, null, this.VsaPosData);
            });
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            CancelSetting();
        }

        /// <summary>
        ///     VSA設定を更新（プロテクテッド編集メソッド）
        /// </summary>
        protected override void UpdateVsaSetting()
        {
            // Sends the full setting to the device without committing. The helper is filled from
            // VsaPosData by SetVsaSettingForUpdate, which subclasses can extend.
            var positionVsaSettingHelper = (PositionVsaSettingHelper)CreateVsaHelper.Create(this.VsaNo);

            this.SetVsaSettingForUpdate(positionVsaSettingHelper);

            //検査領域が最大 かつ テンプレートサイズがオーバーしていたら、エラー発生

            bool isTemplateOver = false;

            // isTemplateOver is an out flag from the device call. It is checked only when the call
            // reports RET_CODE_FAILED.
            var db_ret_code = LogicCtrl.avlcSetVsaSetting(
                this.VsaNo,
                positionVsaSettingHelper.GetData(),
                teVSA_SETTING_MODE.VSA_SETTING_ALL,
                teVSA_COMMIT_TYPES.VSA_COMMIT_TYPE_NONE,
                ref isTemplateOver);

            //テンプレートオーバーしているかチェック

            if (teRET_CODE.RET_CODE_FAILED == db_ret_code)
            {
                // The memory-over dialog is shown before the return code is passed to VerifyAvlc,
                // so a template overflow also goes through the normal error handling afterwards.
                if (isTemplateOver)
                    VsaUtility.ShowOverMemoryError();
            }

            ErrorHandler.WithErrorHandler(() =>
            {
                ErrorHandler.VerifyAvlc(db_ret_code);
            });
        }

        /// <summary>
        /// 更新する設定値をヘルパーに設定（プロテクテッド編集メソッド）
        /// </summary>
        protected virtual void SetVsaSettingForUpdate(PositionVsaSettingHelper settingHelper)
        {
            // VsaPosData keeps whole degrees while the helper takes tenths. For example, 45
            // becomes 450, and the spinner's maximum of 180 becomes 1800, which fits in a short.
            // GetVsaSetting divides by 10 on the way back.
            settingHelper.SetAngle((short)(this.VsaPosData.Angle * 10));
            settingHelper.SetScore(this.VsaPosData.Tolerance);
        }

        /// <summary>
        /// ベクトル角度リセットボタン
        /// </summary>
        private void btnResetVectorAngle_Click(object sender, EventArgs e)
        {
            ErrorHandler.WithErrorHandler(() =>
            {
                // The local vector angle is zeroed and the image redrawn only after the reset call
                // has been verified.
                ErrorHandler.VerifyAvlc(LogicCtrl.avlcResetVsaAngle(this.VsaNo));
                this.VsaPosData.VectorAngle = 0;
                NaviSettingOnImageManager.Refresh();
            });
        }

        /// <summary>
        ///     戻るボタンクリックイベント
        /// </summary>
        private void btnUNDO_Click(object sender, EventArgs e)
        {
            ErrorHandler.WithErrorHandler(() =>
            {
                // The button states are recomputed after each undo because the device decides
                // whether further undo, redo or clear steps exist.
                ErrorHandler.VerifyAvlc(LogicCtrl.avlcUndoEraser());
                UpdateUndoRedoButton();
                NaviSettingOnImageManager.Refresh();
            });
        }

        /// <summary>
        ///     進むボタンクリックイベント
        /// </summary>
        private void btnREDO_Click(object sender, EventArgs e)
        {
            ErrorHandler.WithErrorHandler(() =>
            {
                ErrorHandler.VerifyAvlc(LogicCtrl.avlcRedoEraser());
                UpdateUndoRedoButton();
                NaviSettingOnImageManager.Refresh();
            });
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            // Clearing all eraser edits asks for confirmation. Any result other than OK leaves the
            // eraser state untouched.
            var ret = AppCtrl.ShowMessageBox(
                this.FindForm(),
                StringResources.SID_MSG_CONFIRM_VSA_ERASER_RESET,
                StringResources.SID_APPLICATION_NAME,
                MessageBoxButtons.OKCancel,
                MessageBoxIcon.Asterisk);

            if (ret != DialogResult.OK)
                return;

            ErrorHandler.WithErrorHandler(() =>
            {
                ErrorHandler.VerifyAvlc(LogicCtrl.avlcClearEraser());
                UpdateUndoRedoButton();
                NaviSettingOnImageManager.Refresh();
            });
        }

        private void tabPositionVsa_Selecting(object sender, TabControlCancelEventArgs e)
        {
            // Switching tabs is refused while eraser editing or a test run is active, so the user
            // has to finish or cancel the overlay first.
            if (this.chkEraser.Checked)
            {
                //消しゴム編集中
                e.Cancel = true;
                return;
            }

            if (this.chkTest.Checked)
            {
                //テストラン中
                e.Cancel = true;
            }
        }

        private void chkTest_CheckedChanged(object sender, EventArgs e)
        {
            // Only the transition to checked starts a test run. The handlers that end or abort a
            // run set Checked to false, and that re-entry returns here without doing anything.
            if (!this.chkTest.Checked)
                //テストランが指定されていないなら無処理
                return;

            // Order matters: the draw mode is switched first, then the start command runs, and
            // only then does the score overlay open. Each failure undoes the steps already taken.
            ErrorHandler.WithErrorHandler(() =>
            {
                //画像表示モード切換に失敗したら終了
                if (!NaviSettingOnImageManager.Instance.ChangeMode(teDRAW_MODE.DRAW_MODE_TEST_RUNNING_VSA))
                {
                    // Unchecking fires this handler again, which returns at the first guard.
                    this.chkTest.Checked = false;
                    return;
                }

                //テストラン開始
                bool isSucceeded = false;

                // isSucceeded is set only after the start command reports success. Any other
                // outcome, including one handled inside this inner block, leads to the rollback
                // below.
                ErrorHandler.WithErrorHandler(() =>
                {
                    if (!AsCommandExecutor.RequestExecution(this._startTestPosVsaCommand, null, this.VsaPosData))
                        return;

                    isSucceeded = true;
                });

                if (!isSucceeded)
                {
                    // Rollback: the checkbox is cleared and the draw mode returned to sensor
                    // editing so the image is not left in test-run mode.
                    this.chkTest.Checked = false;
                    //編集モードに戻す
                    NaviSettingOnImageManager.Instance.ChangeMode(teDRAW_MODE.DRAW_MODE_SENSOR_EDITING);
                    return;
                }

                NaviSettingOnImageManager.SetImageDisplayMode(ImageDisplayPanel.ImageDisplayMode.NaviStep4TestAdjust);
                this.ShowPanelScore(true);
            });
        }

        /// <summary>
        /// 一致度調査パネルのOKボタンクリックイベント
        /// テストラン終了を行う。
        /// </summary>
        private void btnOKScore_Click(object sender, EventArgs e)
        {
            // Ends the test run and keeps the tolerance chosen during it: the end command receives
            // a helper carrying the current Tolerance. If the mode switch or the command reports
            // false, the overlay stays open and chkTest stays checked.
            ErrorHandler.WithErrorHandler(() =>
            {
                //画像表示モード切換に失敗したら終了
                if (!NaviSettingOnImageManager.Instance.ChangeMode(teDRAW_MODE.DRAW_MODE_SENSOR_EDITING))
                    return;

                var settingHelper = (PositionVsaSettingHelper)CreateVsaHelper.Create(this.VsaPosData.VsaNo);
                settingHelper.SetScore(this.VsaPosData.Tolerance);
                if (!AsCommandExecutor.RequestExecution(this.EndTestVsaCommand, null, settingHelper))
                    return;

                NaviSettingOnImageManager.SetImageDisplayMode(ImageDisplayPanel.ImageDisplayMode.NaviStep4ToolSetting);

                this.chkTest.Checked = false;
                this.ShowPanelScore(false);
            });
        }

        /// <summary>
        /// 一致度調査パネルのキャンセルボタンクリックイベント
        /// 一致度をテストラン前に戻す。
        /// </summary>
        private void btnCancelScore_Click(object sender, EventArgs e)
        {
            // Aborts the test run. The cancel command receives SettingMemento, which
            // StartTestVsaCommandCommand_Completed captured at the start of the run.
            ErrorHandler.WithErrorHandler(() =>
            {
                //画像表示モード切換に失敗したら終了
                if (!NaviSettingOnImageManager.Instance.ChangeMode(teDRAW_MODE.DRAW_MODE_SENSOR_EDITING))
                    return;

                if (!AsCommandExecutor.RequestExecution(this.CancelTestVsaCommand, null, this.SettingMemento))
                    return;

                NaviSettingOnImageManager.SetImageDisplayMode(ImageDisplayPanel.ImageDisplayMode.NaviStep4ToolSetting);

                // After the cancel, the tolerance is re-read from the device so that both track
                // bars show the restored value and not the one dragged during the run.
                var vsaAcsr = new PositionVsaAccessor();
                vsaAcsr.Load();
                this.VsaPosData.Tolerance = vsaAcsr.GetScore();
                this.UpdateViewTolerance();

                this.chkTest.Checked = false;
                this.ShowPanelScore(false);
            });
        }

        /// <summary>
        /// Shared by the end-edit and cancel-edit commands: both are disabled while either overlay
        /// is active.
        /// </summary>
        private bool EndeditVsaCommandCanExecute(object parameter)
        {
            return !EditingTool();
        }

        /// <summary>
        /// 消しゴム編集チェックボックスチェックイベント
        /// テストラン中でない場合、消しゴム編集ツールを起動する。
        /// </summary>
        private void chkEraser_CheckedChanged(object sender, EventArgs e)
        {
            // As with chkTest, only checking does any work. Unchecking is done by the OK and
            // Cancel handlers of the eraser overlay.
            if (!chkEraser.Checked)
                return;

            // Stays false unless every step, including the cursor change, has completed, so a
            // failure part-way through clears the checkbox again.
            var isSucceeded = false;

            //表示切替後状態
            ErrorHandler.WithErrorHandler(() =>
            {
                //消しゴム状態での表示にチェンジ
                if(!AsCommandExecutor.RequestExecution(this.StartEditEraserCommand, null, null))
                    return;

                //パネル表示
                this.ShowPanelEraser(true);

                //表示画像モード
                NaviSettingOnImageManager.SetImageDisplayMode(ImageDisplayPanel.ImageDisplayMode.NaviStep4MaskSetting);

                // カーソル変更 
                using (Stream stream = new MemoryStream(Resources.Eraser))
                {
                    // The eraser cursor is built from resource bytes in a MemoryStream and handed
                    // to the image manager. The OK and Cancel handlers later restore the form
                    // cursor to default.
                    NaviSettingOnImageManager.SetCursor(new Cursor(stream));
                }

                isSucceeded = true;
            });

            if(!isSucceeded)
                chkEraser.Checked = false;
        }

        /// <summary>
        /// 消しゴム編集パネルのOKボタンクリックイベント
        /// </summary>
        private void btnOKEraser_Click(object sender,EventArgs e)
        {
            // EndEditEraserCommand can execute only while chkEraser is checked, so the command has
            // to run before the checkbox is cleared below.
            ErrorHandler.WithErrorHandler(() =>
            {
                //編集保存コマンド
                if (!AsCommandExecutor.RequestExecution(this.EndEditEraserCommand, null, null))
                    return;

                // FindForm can return null if the control is not hosted in a form. The cursor
                // reset is skipped in that case.
                var form = this.FindForm();

                if (form != null)
                {
                    form.Cursor = Cursors.Default;
                }

                //パネル表示
                ShowPanelEraser(false);
                this.chkEraser.Checked = false;

                //表示画像モード
                NaviSettingOnImageManager.SetImageDisplayMode(ImageDisplayPanel.ImageDisplayMode.NaviStep4ToolSetting);
            });
        }

        private void btnCancelEraser_Click(object sender, EventArgs e)
        {
            ErrorHandler.WithErrorHandler(() =>
            {
                // The same ordering as the OK handler applies: the cancel command's CanExecute
                // requires chkEraser to be checked. SettingMemento is the state captured when
                // eraser editing began.
                if (!AsCommandExecutor.RequestExecution(this.CancelEditEraserCommand, null,this.SettingMemento))
                    return;

                var form = this.FindForm();

                if (form != null)
                {
                    form.Cursor = Cursors.Default;
                }

                this.ShowPanelEraser(false);
                this.chkEraser.Checked = false;

                // Edge sensitivity can be changed from the overlay's own combo box while editing,
                // so after the cancel it is re-read from the device and both combo boxes are
                // refreshed.
                using (var positionVsaAcsr = new PositionVsaAccessor())
                {
                    positionVsaAcsr.Load();
                    this.VsaPosData.EdgeSensitivity = positionVsaAcsr.GetEdgeSensitivity();
                    this.UpdateViewEdgeSensitivity();
                }

                NaviSettingOnImageManager.SetImageDisplayMode(ImageDisplayPanel.ImageDisplayMode.NaviStep4ToolSetting);
            });
        }

        private void EndEditCommand_CanExecuteChanged(object sender, EventArgs args)
        {
            // Handles CanExecuteChanged from both the end-edit and cancel-edit commands. Both
            // buttons are recomputed on either event.
            btnOK.Enabled = EndEditCommand.CanExecute(null);
            btnCancel.Enabled = CancelEditCommand.CanExecute(null);
        }

        /// <summary>
        /// 消しゴム編集状態開始コマンドの実行後イベント
        /// 実行後、現在の設定状態をメンバに保持する。
        /// </summary>
        private void StartEditEraserCommand_Completed(object sender,CommandCompletedEventArgs e)
        {
            // The start command's result is kept so that a later cancel can pass it back to
            // restore the prior settings.
            this.SettingMemento = (VsaSettingHelperBase)e.Result;
        }

        /// <summary>
        /// テストラン開始コマンド実行後に呼ばれるイベント。
        /// 実行後、現在の設定状態をメンバに保持する。
        /// </summary>
        private void StartTestVsaCommandCommand_Completed(object sender,CommandCompletedEventArgs e)
        {
            this.SettingMemento = (VsaSettingHelperBase)e.Result;
        }

        #endregion // イベント

        #region スタティックメソッド

        /// <summary>
        /// インスタンス作成
        /// </summary>
        public static VsaSettingPosition CreateInstance(short vsaNo, VsaSettingHelperBase settingBeginning, string vsaName)
        {
            // The constructors are protected, so this is the entry point. A simulating session
            // gets the simulator variant; otherwise a GUI version at or above GUI_VERSION_200 gets
            // VsaSettingPositionV2, and any lower version gets this class.
            if (Program.OperationState.IsSimurating)
            {
                return VsaSettingPositionSim.CreateInstance(vsaNo, settingBeginning, vsaName);
            }
            else
            {
                var guiVersion = Program.GuiVersion;
                if (guiVersion >= LogicCtrl.GUI_VERSION_200)
                {
                    return new VsaSettingPositionV2(vsaNo, settingBeginning, vsaName);
                }
                else
                {
                    return new VsaSettingPosition(vsaNo, settingBeginning, vsaName);
                }
            }
        }

        #endregion // スタティックメソッド

        #region コンストラクタ

        /// <summary>
        ///     VsaSettingPositionの新しいインスタンスを初期化する。
        ///     本クラスにデフォルトコンストラクタを生成禁止とする。
        /// </summary>
        protected VsaSettingPosition()
            : base(null, null)
        {
            // Builds only the designer layout. No VsaPosData, bindings or commands exist
            // afterwards, so members that use them need the other constructor.
            InitializeComponent();
        }

        /// <summary>
        ///     VsaSettingPositionの新しいインスタンスを初期化する。
        /// </summary>
        /// <param name="vsaNo">コントロール対象VSA番号</param>
        /// <param name="settingBeginning">VSA設定編集前の設定状態</param>
        protected VsaSettingPosition(short vsaNo, VsaSettingHelperBase settingBeginning, string vsaName)
            : base(settingBeginning, vsaName)
        {
            // Order matters here. VsaPosData must exist before InitializeDataBindings, because the
            // binding getters read it. The combo data sources are set before their bindings.
            // Commands must be created before InitializeCommand subscribes to their events.
            InitializeComponent();
            FontManager.SetCultureFont(this);
            // A null starting setting marks a newly created VSA. That decides below whether Cancel
            // deletes the VSA or restores its earlier setting.
            var isNew = SettingBegining == null;
            this.VsaPosData = new NaviPosData
                                    {
                                        VsaNo = vsaNo,
                                        IsNew = isNew
                                    };

            // Each combo box gets its own list instance. If both used one list, the form's binding
            // context would let them share a single selection position.
            cboEdgeSensitivity.DataSource = GetEdgeSensitivityList();
            cboEdgeSensitivityOnPanel.DataSource = GetEdgeSensitivityList();

            this.InitializeDataBindings();

            this.ShowPanelEraser( false );
            this.ShowPanelScore(false);
            // Loads the device values into VsaPosData and the controls through GetVsaSetting,
            // while both overlays are still hidden.
            UpdateView();

            // for コマンド初期化
            this.EndEditCommand = EndEditPositionVsaCommand.CreateInstance( EndeditVsaCommandCanExecute );

            if( isNew )
            {
                this.CancelEditCommand = new DeleteVsaCommand(EndeditVsaCommandCanExecute);
            }
            else
            {
                this.CancelEditCommand = CancelEditVsaCommand.CreateInstance(EndeditVsaCommandCanExecute);
            }

            this._startTestPosVsaCommand = StartTestPositionVsaCommand.CreateInstance(StartTestPositionVsaCommandCanExecute);
            this.EndTestVsaCommand = new EndTestVsaCommand(EndTestPositionVsaCommandCanExecute);
            this.CancelTestVsaCommand = new CancelTestVsaCommand(CancelTestPositionVsaCommandCanExecute);
            this.StartEditEraserCommand = new StartEditEraserCommand(StartEditEraserCommandCanExecute);
            this.SetEdgeSensitivityCommand = new SetEdgeSensitivityCommand(SetEdgeSensitivityCommandCanExecute);
            this.EndEditEraserCommand = new EndEditEraserCommand(EndEditEraserCommandCanExecute);
            this.CancelEditEraserCommand = new CancelEditEraserCommand(CancelEditEraserCommandCanExecute);

            this.InitializeCommand();

            this.SetStringTable();

            this.SetCustomFont();

            // A circular area has no vector angle, so the reset button starts disabled.
            // UpdateVectorAngle keeps it in step later.
            if(this.VsaPosData.AreaType == teVECTORAREAITEM.VECTORAREAITEM_CIRCLE)
            {
                this.btnResetVectorAngle.Enabled = false;
            }
        }

        public override void UpdateView()
        {
            // ViewUpdateState is handed GetVsaSetting as the load step for the registered
            // bindings.
            this.ViewUpdateState.UpdateView(GetVsaSetting);
        }

        /// <summary>
        /// テストラン結果の更新
        /// </summary>
        public override void UpdateForTest()
        {
            // Ignored unless a test run is active.
            if (!chkTest.Checked)
                return;

            //リザルトの更新
            var acsr = new TestRunningInfoAccessor();
            acsr.Load();

            //検出数は0 or 1のみ。
            VsaPosData.Score = (uint)((0 < acsr.GetDetectedCount()) ? (int)acsr.GetScore(0) : 0);

            UpdateViewScore();
        }

        /// <summary>
        /// (SIM用)テストラン結果の更新
        /// ドラッグによる領域移動時に判定結果を再取得
        /// </summary>
        public void UpdateForTestForSimulator(object sender, EventArgs e)
        {
            // Simulator path: the image is redrawn, the regression result for this VSA is read,
            // and the device threshold is pushed again if it no longer matches Tolerance.
            if (!chkTest.Checked)
                return;

            ErrorHandler.WithErrorHandler(() =>
            {
                NaviSettingOnImageManager.Refresh();

                //テストラン結果の更新
                var acsr = new RegressionResultAccessor();
                acsr.SetIndex(this.VsaNo);
                acsr.Load();

                VsaPosData.Score = (uint)((0 < acsr.GetDetectedCount()) ? (int)acsr.GetScore(0) : 0);

                //一致度による判定
                PositionVsaAccessor vsaAcsr = new PositionVsaAccessor();
                vsaAcsr.Load();
                // The threshold is rewritten only when it differs. Clearing the regression results
                // afterwards makes them be recomputed against the new threshold.
                if (vsaAcsr.GetScore() != VsaPosData.Tolerance)
                {
                    var settingHelper = (PositionVsaSettingHelper)CreateVsaHelper.Create(this.VsaNo);
                    settingHelper.SetScore(this.VsaPosData.Tolerance);
                    ErrorHandler.VerifyAvlc(LogicCtrl.avlcSetVsaThreshold(this.VsaNo, settingHelper.GetData()));
                    FrmPicSimulation.ClearRegressionResult();
                }
            });
        }

        /// <summary>
        ///     許容値スライダー情報更新（プロテクテッドメソッド）
        /// </summary>
        protected void UpdateViewTolerance()
        {
            // Both track bars display the tolerance, so both are refreshed whenever it changes.
            this._jtbToleranceBinding.UpdateView();
            this._jtbScoreBinding.UpdateView();
        }

        /// <summary>
        ///     一致度情報更新（プライベートメソッド）
        /// </summary>
        private void UpdateViewScore()
        {
            this._jtbScoreBinding.UpdateView();
        }

        /// <summary>
        ///     検査領域拡大モード情報更新（プライベートメソッド）
        /// </summary>
        private void UpdateViewSearchArea()
        {
            this._rdoSearchAreaBinding.UpdateView();
        }

        /// <summary>
        ///     VSA領域形状タイプ更新（プライベートメソッド）
        /// </summary>
        private void UpdateViewAreaType()
        {
            this._rdoAreaTypeBinding.UpdateView();
        }

        /// <summary>
        ///     エッジ感度情報更新（プライベートメソッド）
        /// </summary>
        private void UpdateViewEdgeSensitivity()
        {
            this._cmbEdgeSensitivityBinding.UpdateView();
            this._cmbEdgeSensitivityOnPanelBinding.UpdateView();
        }

        /// <summary>
        /// ベクトル角度情報更新（プライベートメソッド）
        /// </summary>
        private void UpdateViewAngle()
        {
            this._nudAngleBinding.UpdateView();
        }

        /// <summary>
        /// 消しゴムサイズ情報更新（プライベートメソッド）
        /// </summary>
        private void UpdateViewEraserSize()
        {
            this._tbEraserSizeBinding.UpdateView();
        }

        #endregion // メソッド

        #region プライベートメソッド

        /// <summary>
        ///     消しゴムの操作バーの更新
        /// </summary>
        private void UpdateUndoRedoButton()
        {
            // Nothing is read while the eraser overlay is hidden. ShowPanelEraser therefore sets
            // Visible before calling this method.
            if( this.tppnlEraser.Visible )
            {
                var eraser =  new EraserSpaceAccessor();
                eraser.Load();
                this.btnUNDO.Enabled = eraser.GetCanUndo();
                this.btnREDO.Enabled = eraser.GetCanRedo();
                this.btnClear.Enabled = eraser.GetCanClear();
            }
        }

        /// <summary>
        ///     コマンド初期化（プライベートメソッド）
        /// </summary>
        private void InitializeCommand()
        {
            // Both main commands report to the same handler, which re-evaluates both buttons.
            this.EndEditCommand.CanExecuteChanged += EndEditCommand_CanExecuteChanged;
            this.CancelEditCommand.CanExecuteChanged += EndEditCommand_CanExecuteChanged;
            this.StartEditEraserCommand.CommandCompleted += StartEditEraserCommand_Completed;
            this._startTestPosVsaCommand.CommandCompleted += StartTestVsaCommandCommand_Completed;
        }

        /// <summary>
        ///     データバインド初期化（プライベートメソッド）
        /// </summary>
        private void InitializeDataBindings()
        {
            // Only the tolerance getter and setter are supplied here, so jtbTolerance shows the
            // threshold alone.
            this._jtbToleranceBinding = new AsJudgeTrackBarDataBinding(
                null,
                null,
                () => this.VsaPosData.Tolerance,
                this.ChangeTolerance,
                null,
                null,
                null,
                null,
                this.jtbTolerance);

            // This binding carries the measured score, the tolerance and the judgment result.
            // ChangeTolerance is shared with jtbTolerance, so dragging the threshold on either bar
            // updates the same field.
            this._jtbScoreBinding = new AsJudgeTrackBarDataBinding(
                () => (ushort)this.VsaPosData.Score,
                score => this.ChangeScore(score),
                () => this.VsaPosData.Tolerance,
                this.ChangeTolerance,
                null,
                null,
                () => VsaUtility.GetJudgmentResult(this.VsaNo),
                null,
                this.jtbScore);

            // true selects the maximize radio button and false selects edit. ChangeSearchArea
            // receives that bool.
            this._rdoSearchAreaBinding = new RadioButtonListDataBinding<bool>(
                () => this.VsaPosData.SearchArea,
                ChangeSearchArea);

            this._rdoSearchAreaBinding.AddItem(this.rdbMaximize, true);
            this._rdoSearchAreaBinding.AddItem(this.rdbEdit, false);

            this._rdoAreaTypeBinding = new RadioButtonListDataBinding<teVECTORAREAITEM>(
                () => this.VsaPosData.AreaType,
                this.ChangeAreaType);
            this._rdoAreaTypeBinding.AddItem(this.rdbRectangle, teVECTORAREAITEM.VECTORAREAITEM_RECTANGLE);
            this._rdoAreaTypeBinding.AddItem(this.rdbCircle, teVECTORAREAITEM.VECTORAREAITEM_CIRCLE);

            this._cmbEdgeSensitivityBinding = new ComboBoxDataBinding<teSHAPEEXTRACTSENSITIVITY>(
                () => this.VsaPosData.EdgeSensitivity,
                this.ChangeEdgeSensitivity,
                this.cboEdgeSensitivity);

            this._cmbEdgeSensitivityOnPanelBinding = new ComboBoxDataBinding<teSHAPEEXTRACTSENSITIVITY>(
                () => this.VsaPosData.EdgeSensitivity,
                this.ChangeEdgeSensitivity,
                this.cboEdgeSensitivityOnPanel);

            // The spinner's decimal is narrowed to short. Its 0..180 range keeps the value in
            // bounds.
            this._nudAngleBinding = new NumericUpDownDataBinding(
                () => (decimal)this.VsaPosData.Angle,
                value => this.ChangeAngle((short)value), 
                this.nUpDwnAngle);

            this._tbEraserSizeBinding = new TrackBarDataBinding(
                () => this.VsaPosData.EraserSize,
                this.ChangeEraserSize, 
                this.tbEraserSize);

            // Registering the bindings here lets UpdateView refresh every control in one call
            // after GetVsaSetting has loaded data.
            this.ViewUpdateState.Add(this._jtbToleranceBinding);
            this.ViewUpdateState.Add(this._jtbScoreBinding);
            this.ViewUpdateState.Add(this._rdoSearchAreaBinding);
            this.ViewUpdateState.Add(this._rdoAreaTypeBinding);
            this.ViewUpdateState.Add(this._cmbEdgeSensitivityBinding);
            this.ViewUpdateState.Add(this._cmbEdgeSensitivityOnPanelBinding);
            this.ViewUpdateState.Add(this._nudAngleBinding);
            this.ViewUpdateState.Add(this._tbEraserSizeBinding);
        }

        /// <summary>
        ///     許容値変更（プロテクトメソッド）
        /// </summary>
        /// <param name="tolerance">許容値</param>
        protected virtual void ChangeTolerance(ushort tolerance)
        {
            // The equality guard stops the loop where a view refresh sets the control and the
            // binding calls back with the same value.
            if (this.VsaPosData.Tolerance == tolerance)
                return;

            // Outside a test run, only the local value changes. It reaches the device later
            // through UpdateVsaSetting.
            if (!this.chkTest.Checked)
            {
                this.VsaPosData.Tolerance = tolerance;
                this.UpdateViewTolerance();
                return;
            }

            // During a test run, the threshold is written to the device immediately so that the
            // live judgment uses it. The local value is updated only after that write is verified.
            ErrorHandler.WithErrorHandler(() =>
            {
                var settingHelper = (PositionVsaSettingHelper)CreateVsaHelper.Create(this.VsaNo);
                settingHelper.SetScore(tolerance);
                ErrorHandler.VerifyAvlc(LogicCtrl.avlcSetVsaThreshold(this.VsaNo, settingHelper.GetData()));
                this.VsaPosData.Tolerance = tolerance;
            });

            // Runs even when the block above stops early, so the bars always show whatever
            // Tolerance holds afterwards.
            this.UpdateViewTolerance();
        }

        /// <summary>
        /// 一致度変更（プライベートメソッド）
        /// </summary>
        /// <param name="score">一致度</param>
        private void ChangeScore(uint score)
        {
            if (this.VsaPosData.Score == score)
                return;

            this.VsaPosData.Score = score;
            this.UpdateViewScore();
        }

        /// <summary>
        ///     検査領域拡大モード変更（プライベートメソッド）
        /// </summary>
        /// <param name="searchArea">検査領域拡大モード　False:編集モード,True:拡大モード</param>
        private void ChangeSearchArea(bool searchArea)
        {
            if (this.VsaPosData.SearchArea == searchArea)
                return;

            ErrorHandler.WithErrorHandler(() =>
            {
                teAREA_ADJUST_RESULT adjustResult = teAREA_ADJUST_RESULT.AREA_ADJUST_RESULT_NONE;
                // For example, true requests AREA_ADJUST_TYPE_MAXIMUM_ON and false requests
                // AREA_ADJUST_TYPE_MAXIMUM_OFF.
                var adjustType = searchArea ? teAREA_ADJUST_TYPES.AREA_ADJUST_TYPE_MAXIMUM_ON : teAREA_ADJUST_TYPES.AREA_ADJUST_TYPE_MAXIMUM_OFF;
                var retCode = LogicCtrl.avlcAdjustSearchArea(adjustType, ref adjustResult);

                // RET_CODE_FAILED is not passed to VerifyAvlc. In that case the new mode is still
                // stored locally, and only other return codes are verified.
                if (retCode != teRET_CODE.RET_CODE_FAILED)
                {
                    ErrorHandler.VerifyAvlc(retCode);
                }
                this.VsaPosData.SearchArea = searchArea;
            });

            this.UpdateViewSearchArea();
            NaviSettingOnImageManager.Refresh();
        }

        /// <summary>
        ///     VSA領域形状タイプ変更（プライベートメソッド）
        /// </summary>
        /// <param name="areaType">VSA領域形状タイプ 1:角,2:円</param>
        private void ChangeAreaType(teVECTORAREAITEM areaType)
        {
            if (this.VsaPosData.AreaType == areaType)
                return;

            ErrorHandler.WithErrorHandler(() =>
            {
                // The enum is converted to the device's area type before sending. The local
                // AreaType changes only after the call is verified.
                ErrorHandler.VerifyAvlc(LogicCtrl.avlcSetVsaAreaType(
                    this.VsaNo,
                    VsaUtility.ConvertVectorAreaItemTypeEx(areaType)));
                this.VsaPosData.AreaType = areaType;
            });

            // A switch to or from circle changes whether a vector angle exists, so the reset
            // button and stored angle are refreshed before the radio buttons.
            this.UpdateVectorAngle();
            this.UpdateViewAreaType();
            NaviSettingOnImageManager.Refresh();
        }

        /// <summary>
        /// エッジ感度変更（プライベートメソッド）
        /// </summary>
        /// <param name="edgeSensitivity">エッジ感度 1:高感度,2:標準,3：低感度</param>
        private void ChangeEdgeSensitivity(teSHAPEEXTRACTSENSITIVITY edgeSensitivity)
        {
            // Both sensitivity combo boxes route here, and UpdateViewEdgeSensitivity then brings
            // the other combo box into line with whichever one changed.
            if (this.VsaPosData.EdgeSensitivity == edgeSensitivity)
                return;

            ErrorHandler.WithErrorHandler(() =>
            {
                // The change goes through SetEdgeSensitivityCommand, whose CanExecute is false
                // during a test run. A refused or failed request leaves the stored value
                // unchanged.
                if (!AsCommandExecutor.RequestExecution(this.SetEdgeSensitivityCommand, null, edgeSensitivity))
                    return;

                this.VsaPosData.EdgeSensitivity = edgeSensitivity;
            });

            this.UpdateUndoRedoButton();
            this.UpdateViewEdgeSensitivity();
            NaviSettingOnImageManager.Refresh();
        }

        /// <summary>
        ///     ベクトル角度変更（プライベートメソッド
        /// </summary>
        /// <param name="angle">ベクトル角度</param>
        private void ChangeAngle(short angle)
        {
            // Only the local value changes. UpdateVsaSetting later writes it to the device in
            // tenths of a degree.
            if (this.VsaPosData.Angle == angle)
                return;

            this.VsaPosData.Angle = angle;
            this.UpdateViewAngle();
        }

        /// <summary>
        /// 消しゴムサイズ変更（プライベートメソッド）
        /// </summary>
        /// <param name="value">消しゴムサイズ</param>
        private void ChangeEraserSize(int value)
        {
            if (this.VsaPosData.EraserSize == value)
                return;

            bool isSucceeded = false;

            ErrorHandler.WithErrorHandler(() =>
            {
                // The track bar value 0..9 is cast directly to teERASER_SIZE. The image is redrawn
                // only when the device accepted it.
                ErrorHandler.VerifyAvlc(LogicCtrl.avlcSetEraserSize((teERASER_SIZE)value));
                this.VsaPosData.EraserSize = value;
                isSucceeded = true;
            });

            if (!isSucceeded)
                return;

            NaviSettingOnImageManager.Refresh();
        }

        /// <summary>
        /// VSA設定取得（プロテクテッドメソッド）
        /// VSA設定 を取得してデータを取得（相関）
        /// 共通部と固有部の取得値を設定する
        /// </summary>
        protected virtual void GetVsaSetting()
        {
            //VSA設定データに反映
            var vsaPos = this.VsaPosData;
            // Both accessors read the current VSA from the device. Every value below is then
            // copied into VsaPosData before the views are refreshed in one batch.
            var vsaSettingAcsr = new VsaSettingAccessor();
            vsaSettingAcsr.Load();
            var posVsaAcsr = new PositionVsaAccessor();
            posVsaAcsr.Load();

            //領域形状指定
            vsaPos.AreaType = posVsaAcsr.GetVectorType();

            //ベクトル角度
            if (vsaPos.AreaType == teVECTORAREAITEM.VECTORAREAITEM_CIRCLE)
            {
                vsaPos.VectorAngle = 0;
            }
            else
            {
                // The device reports tenths of a degree, and integer division truncates. For
                // example, 455 becomes 45. A circle always gets 0.
                vsaPos.VectorAngle = (short)(posVsaAcsr.GetVectorAngle() / 10);
            }

            //角度
            vsaPos.Angle = (short)(posVsaAcsr.GetAngle() / 10);

            // The measured score is cleared on each load. UpdateForTest fills it in during a test
            // run.
            vsaPos.Score = 0;
            vsaPos.Tolerance = posVsaAcsr.GetScore();  //許容値
            // The score bar's lower judgment limit follows the loaded tolerance.
            this.jtbScore.JudgmentLowerValue = vsaPos.Tolerance;

            vsaPos.SearchArea = posVsaAcsr.GetMaximizeSearchArea();  // 検査領域拡大モード
            vsaPos.EdgeSensitivity = posVsaAcsr.GetEdgeSensitivity(); // エッジ感度

            using (var eraser = new EraserSpaceAccessor())
            {
                eraser.Load();
                vsaPos.EraserSize = (int)eraser.GetEraserSize(); //消しゴムサイズ
                // The range is reset on every load, before UpdateViewEraserSize pushes EraserSize
                // into the track bar.
                this.tbEraserSize.Minimum = 0;
                this.tbEraserSize.Maximum = 9;
            }

            this.UpdateViewTolerance();
            this.UpdateViewScore();
            this.UpdateViewSearchArea();
            this.UpdateViewAreaType();
            this.UpdateViewEdgeSensitivity();
            this.UpdateViewAngle();
            this.UpdateViewEraserSize();
        }

        /// <summary>
        ///     各コマンドをCanExecuteにより、実行可否判定を行い各ボタンの制御する。
        ///     テストラン開始コマンドの判定。
        /// </summary>
        private bool StartTestPositionVsaCommandCanExecute(object parameter)
        {
            // The test-run commands are blocked only by eraser editing. An active test run does
            // not block its own end or cancel commands.
            return !EditingOtherTool(LimitVsaEdit.TestRunning);
        }

        /// <summary>
        ///     テストラン完了コマンドの判定。
        /// </summary>
        private bool EndTestPositionVsaCommandCanExecute(object parameter)
        {
            return !EditingOtherTool(LimitVsaEdit.TestRunning);
        }

        /// <summary>
        ///     テストランキャンセルコマンドの判定。
        /// </summary>
        private bool CancelTestPositionVsaCommandCanExecute(object parameter)
        {
            return !EditingOtherTool(LimitVsaEdit.TestRunning);
        }

        /// <summary>
        ///     消しゴム編集開始コマンドの判定。
        /// </summary>
        private bool StartEditEraserCommandCanExecute(object parameter)
        {
            // The eraser start and sensitivity commands are blocked only by an active test run.
            return !EditingOtherTool(LimitVsaEdit.Eraser);
        }

        /// <summary>
        ///     エッジ感度設定コマンドの判定
        /// </summary>
        private bool SetEdgeSensitivityCommandCanExecute(object parameter)
        {
            return !EditingOtherTool(LimitVsaEdit.Eraser);
        }

        /// <summary>
        ///     消しゴム編集完了コマンドの判定。
        /// </summary>
        private bool EndEditEraserCommandCanExecute(object parameter)
        {
            // Ending or cancelling eraser editing is only possible while its checkbox is ticked.
            return chkEraser.Checked;
        }

        /// <summary>
        ///     消しゴム編集キャンセルコマンドの判定。
        /// </summary>
        private bool CancelEditEraserCommandCanExecute(object parameter)
        {
            return chkEraser.Checked;
        }

        /// <summary>
        ///     編集中かを判定する。
        /// </summary>
        private bool EditingTool()
        {
            // True while either overlay is active. It drives the main OK/Cancel commands.
            return chkEraser.Checked || chkTest.Checked;
        }

        /// <summary>
        ///     特定のツール以外で編集中かを判定する。
        /// </summary>
        private bool EditingOtherTool(LimitVsaEdit exceptTool)
        {
            // Ignores the tool named in exceptTool. For example, with TestRunning it returns true
            // only if chkEraser is checked.
            if(exceptTool != LimitVsaEdit.Eraser)
                if (chkEraser.Checked)
                    return true;
            if(exceptTool != LimitVsaEdit.TestRunning)
                if (chkTest.Checked)
                    return true;

            return false;
        }

        /// <summary>
        /// ベクトル角度設定状態を更新
        /// </summary>
        private void UpdateVectorAngle()
        {
            // A circle has no direction, so the reset is disabled and the local angle forced to 0.
            // Otherwise the angle is re-read from the device in tenths and divided by 10.
            if(this.VsaPosData.AreaType == teVECTORAREAITEM.VECTORAREAITEM_CIRCLE)
            {
                this.btnResetVectorAngle.Enabled = false;
                this.VsaPosData.VectorAngle = 0;
                return;
            }

            this.btnResetVectorAngle.Enabled = true;
            var posVsaAcsr = new PositionVsaAccessor();
            posVsaAcsr.Load();
            this.VsaPosData.VectorAngle = (short)(posVsaAcsr.GetVectorAngle() / 10);
        }

        /// <summary>
        ///     文言設定
        /// </summary>
        private void SetStringTable()
        {
            this.tabpExtension.Text = StringResources.SID_VSA_SETTING_EXTENSION;
            this.rdbEdit.Text = StringResources.SID_VSA_SETTING_EDIT;
            this.rdbMaximize.Text = StringResources.SID_VSA_SETTING_MAXIMIZE;
            this.lblSearchArea.Text = StringResources.SID_VSA_SETTING_SERACH_AREA;
            this.grpEraser.Text = StringResources.SID_VSA_SETTING_ERASER_GRP;
            this.btnClear.Text = StringResources.SID_VSA_SETTING_CLEAR;
            this.btnUNDO.Text = StringResources.SID_VSA_SETTING_UNDO;
            this.btnREDO.Text = StringResources.SID_VSA_SETTING_REDO;
            this.lblEraserInfo.Text = StringResources.SID_VSA_SETTING_MSG_ERASER_INFO;
            this.lblEdgeSensitivity.Text = StringResources.SID_VSA_SETTING_EDGESENSITIVITY;
            this.tabpBase.Text = StringResources.SID_VSA_SETTING_BASE;
            this.grpAngle.Text = StringResources.SID_VSA_SETTING_ANGLE;
            this.lblAngle.Text = StringResources.SID_VSA_SETTING_MSG_ANGLE;
            //範囲
            this.lblLimitAngle.Text = String.Format(StringResources.SID_SIGN_RANGE, "0" ,"180");
            this.lblAngleSign.Text = StringResources.SID_SIGN_ANGLE;
            this.lblUnitAngle.Text = StringResources.SID_UNIT_ANGLE_LETTER;
            this.grpVectorType.Text = StringResources.SID_VSA_SETTING_VECTOR_TYPE;
            this.rdbCircle.Text = StringResources.SID_VSA_SETTING_CIRCLE;
            this.rdbRectangle.Text = StringResources.SID_VSA_SETTING_RECTANGLE;
            this.lblVectorType.Text = StringResources.SID_VSA_SETTING_MSG_VECTOR_TYPE;
            this.lblName.Text = StringResources.SID_STEP_POS_POSITION;
            this.grpScore.Text = StringResources.SID_SETTING_VIEW_BUTTON_JUDGE_ADJUST;
            this.jtbTolerance.TitleText = StringResources.SID_VSA_SETTING_SCORE;
            this.jtbScore.TitleText = StringResources.SID_VSA_SETTING_SCORE;
            this.chkTest.Text = StringResources.SID_VSA_SETTING_CHK_TEST;
            this.lblInfoTolerance.Text = StringResources.SID_VSA_SETTING_MSG_INFO_SCORE;
            this.lblInfoEraser.Text = StringResources.SID_VSA_SETTING_MSG_OUTLINE_ERASER_INFO;
            this.lblVsaShape.Text = StringResources.SID_VSA_SETTING_SHAPE_TYPE;
            this.btnOKEraser.Text = StringResources.SID_BTN_OK;
            this.btnCancelEraser.Text = StringResources.SID_BTN_CANCEL;
            this.chkEraser.Text = StringResources.SID_VSA_SETTING_ERASER;
            this.btnOKScore.Text = StringResources.SID_BTN_OK;
            this.btnCancelScore.Text = StringResources.SID_BTN_CANCEL;
            this.btnResetVectorAngle.Text = StringResources.SID_VSA_SETTING_ANGLE_RESET;
            this.lblInfoScore.Text = StringResources.SID_VSA_SETTING_MSG_INFO_SCORE;
            this.lblEdgeSensitivityOnPanel.Text = StringResources.SID_VSA_SETTING_EDGESENSITIVITY;
            this.lblEraserSize.Text = StringResources.SID_VSA_SETTING_THICKNESS;
            this.lblThin.Text = StringResources.SID_VSA_SETTING_THIN;
            this.lblThick.Text = StringResources.SID_VSA_SETTING_THICK;
            this.btnOK.Text = StringResources.SID_BTN_OK;
            this.btnCancel.Text = StringResources.SID_BTN_CANCEL;
        }

        /// <summary>
        ///     エッジ感度リストの取得
        /// </summary>
        private List<DictionaryEntry> GetEdgeSensitivityList()
        {
            // The combo boxes use Key as display text and Value as the selected value, so each
            // entry pairs a localized label with its sensitivity enum.
            var list =
            new List<DictionaryEntry>
            {
                new DictionaryEntry(StringResources.SID_VSA_SETTING_EDGESENSITIVITY_HIGH
                                    , teSHAPEEXTRACTSENSITIVITY.SHAPEEXTRACTSENSITIVITY_HIGH),
                new DictionaryEntry(StringResources.SID_VSA_SETTING_EDGESENSITIVITY_NORMAL
                                    , teSHAPEEXTRACTSENSITIVITY.SHAPEEXTRACTSENSITIVITY_NORMAL),
                new DictionaryEntry(StringResources.SID_VSA_SETTING_EDGESENSITIVITY_LOW
                                    , teSHAPEEXTRACTSENSITIVITY.SHAPEEXTRACTSENSITIVITY_LOW)
            };

            return list;
        }

        /// <summary>
        ///     消しゴム編集パネル表示の制御
        /// </summary>
        private void ShowPanelEraser(bool show)
        {
            // Showing the overlay docks it over the whole control and brings it to the front so
            // the settings underneath cannot be used. Hiding it undocks it again and removes the
            // mouse-leave handler.
            this.SuspendLayout();

            if (show)
            {
                this.tppnlEraser.Dock = System.Windows.Forms.DockStyle.Fill;
                this.tppnlEraser.BringToFront();
                NaviSettingOnImageManager.Instance.SetImageDispMouseLeaveHandler();
            }
            else
            {
                this.tppnlEraser.Dock = System.Windows.Forms.DockStyle.None;
                NaviSettingOnImageManager.Instance.RemoveImageDispMouseLeaveHandler();
            }

            // Enabled and Visible are given the same value. Visible must be set before
            // UpdateUndoRedoButton, which reads it.
            this.tppnlEraser.Visible = this.tppnlEraser.Enabled = show;
            UpdateUndoRedoButton();

            this.ResumeLayout();
            // Forces an immediate repaint so the overlay change shows before the handler returns.
            this.Update();
        }

        /// <summary>
        ///     一致度調査パネル表示の制御
        /// </summary>
        private void ShowPanelScore(bool show)
        {
            this.SuspendLayout();
            if (show)
            {
                this.tppnlScore.Dock = System.Windows.Forms.DockStyle.Fill;
                this.tppnlScore.BringToFront();
            }
            else
            {
                this.tppnlScore.Dock = System.Windows.Forms.DockStyle.None;
            }
            // The judgment text on jtbScore is shown only while the score overlay is open.
            this.jtbScore.JudgmentTextVisible = show;  // UDからのみ表示制御
            this.tppnlScore.Visible = this.tppnlScore.Enabled = show;

            this.ResumeLayout();
            this.Update();
        }

        /// <summary>
        /// ラベルフォント設定（プライベートメソッド）
        /// </summary>
        private void SetCustomFont()
        {
            // The fonts set in InitializeComponent are replaced with ones in the control's current
            // font family.
            this.lblName.Font = new Font(this.Font.FontFamily, NAME_FONT_SIZE, FontStyle.Bold);
            this.jtbScore.JudgmentTextFont = new Font(this.Font.FontFamily, TRACK_BAR_FONT_SIZE, FontStyle.Bold);
            this.jtbTolerance.JudgmentTextFont = new Font(this.Font.FontFamily, TRACK_BAR_FONT_SIZE, FontStyle.Bold);

            // Keeps the three new fonts so that Dispose can release them.
            this._customFonts = new Font[] {this.lblName.Font, this.jtbScore.JudgmentTextFont, this.jtbTolerance.JudgmentTextFont };
        }

        #endregion // プライベートメソッド
    }
}
