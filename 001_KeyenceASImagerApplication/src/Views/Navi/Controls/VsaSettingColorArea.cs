/*
 * Runs the settings panel for one color or monochrome area-detection tool. It reads the tool's
 * parameters from LogicCtrl through a color or mono accessor into a NaviVsaColorAreaData object
 * and shows them through data bindings. Each edit is written straight back to the logic, and the
 * local data changes only when that write succeeds. A translucent overlay (transParentPanel) shows
 * one sub-panel at a time for test-run scoring, color extraction, extraction detail or mask
 * editing; _transType records which one, and tab changes and the main commands are refused while
 * it is visible. Opening an overlay stores the logic setting in SettingMemento so Cancel can write
 * it back, while SetMode and SetDrawTool keep the camera state, drawing mode, display mode and
 * edit tool in step.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Keyence.AS.ImagerApplication.ASCommand;
using Keyence.AS.ImagerApplication.Controllers;
using Keyence.AS.ImagerApplication.DataBindings;
using Keyence.AS.ImagerApplication.Exceptions;
using Keyence.AS.ImagerApplication.LogicCtrlWrapper;
using Keyence.AS.ImagerApplication.Properties;
using Keyence.AS.ImagerApplication.Views.Common.Controls;
using Keyence.AS.ImagerApplication.Views.Common.Forms;
using Keyence.AS.ImagerApplication.Views.Navi.Commands;
using Keyence.AS.ImagerApplication.Views.Navi.DataSource;
using Keyence.AS.ImagerApplication.Views.Simulator.ForSim;
using ImageDisplayMode = Keyence.AS.ImagerApplication.Views.Common.Controls.ImageDisplayPanel.ImageDisplayMode;

#pragma warning disable 1591

namespace Keyence.AS.ImagerApplication.Views.Navi.Controls
{
	/// <summary>
	/// CreateInstance returns this class, a V2 subclass or a simulator variant. Derived panels
	/// change behavior through the virtual Get/Set/DoSet/InitializeTabPages hooks, so those hooks
	/// must keep the contracts documented here.
	/// </summary>
	public
	class VsaSettingColorArea
		: VsaSetting
	{
		/// <summary>
		/// None means the overlay is hidden. This class's DoSetTransParentPanel has no case for
		/// BaseAreaFixMode, so requesting it here shows the overlay with no sub-panel on it.
		/// </summary>
		protected
		enum TransParentPanelType
		{
			/**No overlaid panel. */
			None,
			/**Overlaid score adjustment panel. */
			Score,
			/**Overlaid mask setting panel. */
			MaskSetting,
			/**Overlaid outline extract add panel. */
			MaskAdd,
			/**Overlaid outline extract delete panel. */
			MaskDelete,
			/**Overlaid color extract panel. */
			ColorExtract,
			/**Overlaid color extract detail panel. */
			ColorExtractDetail,
			/**Overlaid base area fix mode panel. */
			BaseAreaFixMode,
		}

#region	constants

		/// <summary>
		/// Fixed panel size applied in InitializeProperty; it replaces whatever size the resource
		/// file gives the control.
		/// </summary>
		private const int SIZE_WIDTH  = 385;
		/// <summary>
		/// Height half of the fixed size; see SIZE_WIDTH.
		/// </summary>
		private const int SIZE_HEIGHT = 590;
		
		/**Panel position x coordinate. */
		protected const int PANEL_LOCATION_X = 7;
		/**Panel position y coordinate. */
		protected const int PANEL_LOCATION_Y = 135;

		/// <summary>
		/// Point size of the bold title font (lblName) built in SetCustomFont from the culture font
		/// family.
		/// </summary>
		private const float NAME_FONT_SIZE		= 11.25f;
		/// <summary>
		/// Point size of the judgment text on both track bars. InitializeComponent uses it first,
		/// and SetCustomFont uses it again with the culture font family.
		/// </summary>
		private const float TRACK_BAR_FONT_SIZE	= 14.25f;

#endregion

		/// <summary>
		/// Color area detection parameter.
		/// </summary>
		protected
		NaviVsaColorAreaData	VsaAreaData
		{
			// Casts the base VsaData. It yields null until the main constructor assigns it, and
			// the designer-only constructor never assigns it.
			get
			{
				return (NaviVsaColorAreaData)VsaData;
			}
			// Stores through the base property so base-class code and this class share one data
			// object.
			set
			{
				VsaData = value;
			}
		}
		public
		override teVSA_KIND	VsaType
		{
			// The value follows the stored sensor type.
			get
			{
				// Any sensor type other than color, not only mono, reports the monochrome area
				// kind.
				if ( VsaAreaData.CmosType != teCMOS_TYPE.CMOS_COLOR )
				{
					return	teVSA_KIND.VSA_KIND_MONOCHROME_AREA;
				}
				else
				{
					return	teVSA_KIND.VSA_KIND_COLOR_AREA;
				}
			}
		}

		public
		override bool	IsTestRunning
		{
			// True only while the Score overlay is open, that is from a successful btnTest_Click
			// until ExitExtraMode or HideTransParentPanel resets _transType.
			get
			{
				return	_transType == TransParentPanelType.Score;
			}
		}

		protected
		override
		void			Dispose(
			bool	disposing )
		{
			// These are the fonts created in SetCustomFont. The array is set to null so a second
			// Dispose call skips this block.
			if ( disposing && _customFonts!=null && 0 < _customFonts.Length )
			{
				foreach ( Font font in _customFonts )
				{
					font.Dispose();
				}
				_customFonts	= null;
			}
			// InitializeAccessor creates only one accessor, chosen by sensor type, so at most one
			// of this and the next block disposes anything.
			if ( disposing && null != _colorAccessor )
			{
				_colorAccessor.Dispose();
				_colorAccessor	= null;
			}
			if ( disposing && null != _monoAccessor )
			{
				_monoAccessor.Dispose();
				_monoAccessor	= null;
			}
			if ( disposing && null != components )
			{
				components.Dispose();
			}
			// The base runs last, after this class's own resources are released.
			base.Dispose( disposing );
		}
		/// <summary>
		/// Construct designer required variable.
		/// </summary>
		private
		void			InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager	resources =
					new System.ComponentModel.ComponentResourceManager(typeof(VsaSettingColorArea));
			Common.Controls.AsTrackBar.AsTrackBarThumb		asTrackBarThumb1 = new Common.Controls.AsTrackBar.AsTrackBarThumb();
			Common.Controls.AsTrackBar.AsTrackBarThumb		asTrackBarThumb2 = new Common.Controls.AsTrackBar.AsTrackBarThumb();
			Common.Controls.AsTrackBar.AsTrackBarThumb		asTrackBarThumb3 = new Common.Controls.AsTrackBar.AsTrackBarThumb();
			Common.Controls.AsTrackBar.AsTrackBarThumb		asTrackBarThumb4 = new Common.Controls.AsTrackBar.AsTrackBarThumb();
			this.pnlScore = new Common.Controls.AsRoundPanel();
			this.cmbTestRangeOnTest = new Common.Controls.CustomComboBox();
			this.lblTestRangeOnPnl = new System.Windows.Forms.Label();
			this.chkLimitUpperOnTest = new System.Windows.Forms.CheckBox();
			this.btnCancelScore = new System.Windows.Forms.Button();
			this.jtbToleranceOnTest = new Common.Controls.AsJudgeTrackBar();
			this.lblLineScore = new System.Windows.Forms.Label();
			this.btnOKScore = new System.Windows.Forms.Button();
			this.lblInfoScore = new System.Windows.Forms.Label();
			this.pnlMaskShape = new Common.Controls.AsRoundPanel();
			this.lblInfoMaskShape = new System.Windows.Forms.Label();
			this.grpMaskShape = new System.Windows.Forms.GroupBox();
			this.rdbMaskCircle = new System.Windows.Forms.RadioButton();
			this.rdbMaskRectangle = new System.Windows.Forms.RadioButton();
			this.btnCancelMaskShape = new System.Windows.Forms.Button();
			this.lblLineMask = new System.Windows.Forms.Label();
			this.btnOKMaskShape = new System.Windows.Forms.Button();
			this.tlpColorArea = new System.Windows.Forms.TableLayoutPanel();
			this.pnlDecide = new Common.Controls.AsDoubleBufferedPanel();
			this.btnCancel = new System.Windows.Forms.Button();
			this.btnOK = new System.Windows.Forms.Button();
			this.tabColorAreaVsa = new System.Windows.Forms.TabControl();
			this.tabpBase = new System.Windows.Forms.TabPage();
			this.lblSettingTansArrow2 = new System.Windows.Forms.Label();
			this.grpColorExtract = new System.Windows.Forms.GroupBox();
			this.btnColorExtract = new System.Windows.Forms.Button();
			this.lblSettingTansArrow1 = new System.Windows.Forms.Label();
			this.grpScore = new System.Windows.Forms.GroupBox();
			this.btnTest = new System.Windows.Forms.Button();
			this.cmbTestRange = new Common.Controls.CustomComboBox();
			this.lblTestRange = new System.Windows.Forms.Label();
			this.chkLimitUpper = new System.Windows.Forms.CheckBox();
			this.lblScoreInfo = new System.Windows.Forms.Label();
			this.jtbTolerance = new Common.Controls.AsJudgeTrackBar();
			this.grpVectorType = new System.Windows.Forms.GroupBox();
			this.btnMaskSetting = new System.Windows.Forms.Button();
			this.btnResetVectorAngle = new System.Windows.Forms.Button();
			this.lblVsaShape = new System.Windows.Forms.Label();
			this.pnlVsaShape = new Common.Controls.AsDoubleBufferedPanel();
			this.rdbMaxOn = new System.Windows.Forms.RadioButton();
			this.rdbRectangle = new System.Windows.Forms.RadioButton();
			this.rdbCircle = new System.Windows.Forms.RadioButton();
			this.lblVectorType = new System.Windows.Forms.Label();
			this.tabpExtension = new System.Windows.Forms.TabPage();
			this.grpColorExtractDetailBase = new System.Windows.Forms.GroupBox();
			this.btnDetail = new System.Windows.Forms.Button();
			this.pnlName = new Common.Controls.AsDoubleBufferedPanel();
			this.lblVsaName = new System.Windows.Forms.Label();
			this.txtVsaName = new Common.Controls.AsAnsiCodeMaskedTextBox();
			this.lblName = new System.Windows.Forms.Label();
			this.btnClear = new System.Windows.Forms.Button();
			this.btnUnDo = new System.Windows.Forms.Button();
			this.btnDelMask = new System.Windows.Forms.Button();
			this.btnAddMask = new System.Windows.Forms.Button();
			this.grpColorExtractDetail = new System.Windows.Forms.GroupBox();
			this.nUpDownUpperV = new Common.Controls.CustomNumericUpDown();
			this.lblDetailRangeV = new System.Windows.Forms.Label();
			this.nUpDownLowerV = new Common.Controls.CustomNumericUpDown();
			this.lblDetailRangeLineV = new System.Windows.Forms.Label();
			this.nUpDownUpperS = new Common.Controls.CustomNumericUpDown();
			this.lblDetailRangeS = new System.Windows.Forms.Label();
			this.nUpDownLowerS = new Common.Controls.CustomNumericUpDown();
			this.lblDetailRangeLineS = new System.Windows.Forms.Label();
			this.nUpDownUpperH = new Common.Controls.CustomNumericUpDown();
			this.lblDetailRangeH = new System.Windows.Forms.Label();
			this.nUpDownLowerH = new Common.Controls.CustomNumericUpDown();
			this.lblDetailRangeLineH = new System.Windows.Forms.Label();
			this.transParentPanel = new TransParentPanel();
			this.pnlMask = new Common.Controls.AsRoundPanel();
			this.btnCancelMask = new System.Windows.Forms.Button();
			this.label2 = new System.Windows.Forms.Label();
			this.btnOKMask = new System.Windows.Forms.Button();
			this.lblInfoMask = new System.Windows.Forms.Label();
			this.pnlDetail = new Common.Controls.AsRoundPanel();
			this.btnToMasterDetail = new System.Windows.Forms.Button();
			this.btnCancelDetail = new System.Windows.Forms.Button();
			this.btnToLiveDetail = new System.Windows.Forms.Button();
			this.lblLineDetail = new System.Windows.Forms.Label();
			this.btnOKDetail = new System.Windows.Forms.Button();
			this.pnlColorExtract = new Common.Controls.AsRoundPanel();
			this.pnlVsaAreaExtract = new VsaAreaExtractPanel();
			this.btnToMaster = new System.Windows.Forms.Button();
			this.btnToLive = new System.Windows.Forms.Button();
			this.btnCancelColorExtract = new System.Windows.Forms.Button();
			this.lblLineColorExtract = new System.Windows.Forms.Label();
			this.btnOKColorExtract = new System.Windows.Forms.Button();
			this.pnlScore.SuspendLayout();
			this.pnlMaskShape.SuspendLayout();
			this.grpMaskShape.SuspendLayout();
			this.tlpColorArea.SuspendLayout();
			this.pnlDecide.SuspendLayout();
			this.tabColorAreaVsa.SuspendLayout();
			this.tabpBase.SuspendLayout();
			this.grpColorExtract.SuspendLayout();
			this.grpScore.SuspendLayout();
			this.grpVectorType.SuspendLayout();
			this.pnlVsaShape.SuspendLayout();
			this.tabpExtension.SuspendLayout();
			this.grpColorExtractDetailBase.SuspendLayout();
			this.pnlName.SuspendLayout();
			this.grpColorExtractDetail.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.nUpDownUpperV)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nUpDownLowerV)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nUpDownUpperS)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nUpDownLowerS)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nUpDownUpperH)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nUpDownLowerH)).BeginInit();
			this.transParentPanel.SuspendLayout();
			this.pnlMask.SuspendLayout();
			this.pnlDetail.SuspendLayout();
			this.pnlColorExtract.SuspendLayout();
			this.SuspendLayout();
			// 
			// pnlScore
			// 
			this.pnlScore.AccessibleDescription = null;
			this.pnlScore.AccessibleName = null;
			resources.ApplyResources( this.pnlScore, "pnlScore" );
			this.pnlScore.BackColor = System.Drawing.Color.White;
			this.pnlScore.BackgroundImage = null;
			this.pnlScore.BorderColor = System.Drawing.Color.Transparent;
			this.pnlScore.Controls.Add( this.cmbTestRangeOnTest );
			this.pnlScore.Controls.Add( this.lblTestRangeOnPnl );
			this.pnlScore.Controls.Add( this.chkLimitUpperOnTest );
			this.pnlScore.Controls.Add( this.btnCancelScore );
			this.pnlScore.Controls.Add( this.jtbToleranceOnTest );
			this.pnlScore.Controls.Add( this.lblLineScore );
			this.pnlScore.Controls.Add( this.btnOKScore );
			this.pnlScore.Controls.Add( this.lblInfoScore );
			this.pnlScore.Font = null;
			this.pnlScore.Name = "pnlScore";
			// 
			// cmbTestRangeOnTest
			// 
			this.cmbTestRangeOnTest.AccessibleDescription = null;
			this.cmbTestRangeOnTest.AccessibleName = null;
			resources.ApplyResources( this.cmbTestRangeOnTest, "cmbTestRangeOnTest" );
			this.cmbTestRangeOnTest.BackgroundImage = null;
			this.cmbTestRangeOnTest.DisplayMember = "Key";
			this.cmbTestRangeOnTest.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbTestRangeOnTest.Font = null;
			this.cmbTestRangeOnTest.FormattingEnabled = true;
			this.cmbTestRangeOnTest.Name = "cmbTestRangeOnTest";
			this.cmbTestRangeOnTest.ValueMember = "Value";
			// 
			// lblTestRangeOnPnl
			// 
			this.lblTestRangeOnPnl.AccessibleDescription = null;
			this.lblTestRangeOnPnl.AccessibleName = null;
			resources.ApplyResources( this.lblTestRangeOnPnl, "lblTestRangeOnPnl" );
			this.lblTestRangeOnPnl.Font = null;
			this.lblTestRangeOnPnl.Name = "lblTestRangeOnPnl";
			// 
			// chkLimitUpperOnTest
			// 
			this.chkLimitUpperOnTest.AccessibleDescription = null;
			this.chkLimitUpperOnTest.AccessibleName = null;
			resources.ApplyResources( this.chkLimitUpperOnTest, "chkLimitUpperOnTest" );
			this.chkLimitUpperOnTest.BackgroundImage = null;
			this.chkLimitUpperOnTest.Font = null;
			this.chkLimitUpperOnTest.Name = "chkLimitUpperOnTest";
			this.chkLimitUpperOnTest.UseVisualStyleBackColor = true;
			// 
			// btnCancelScore
			// 
			this.btnCancelScore.AccessibleDescription = null;
			this.btnCancelScore.AccessibleName = null;
			resources.ApplyResources( this.btnCancelScore, "btnCancelScore" );
			this.btnCancelScore.BackgroundImage = null;
			this.btnCancelScore.Cursor = System.Windows.Forms.Cursors.Default;
			this.btnCancelScore.Font = null;
			this.btnCancelScore.Name = "btnCancelScore";
			this.btnCancelScore.UseVisualStyleBackColor = true;
			this.btnCancelScore.Click += new System.EventHandler( this.btnCancelScore_Click );
			// 
			// jtbToleranceOnTest
			// 
			this.jtbToleranceOnTest.AccessibleDescription = null;
			this.jtbToleranceOnTest.AccessibleName = null;
			resources.ApplyResources( this.jtbToleranceOnTest, "jtbToleranceOnTest" );
			this.jtbToleranceOnTest.BackColor = System.Drawing.Color.Transparent;
			this.jtbToleranceOnTest.BackgroundImage = null;
			this.jtbToleranceOnTest.EnableNoMoveMouseUpEvent = false;
			this.jtbToleranceOnTest.Font = null;
			this.jtbToleranceOnTest.IsSensorResult = true;
			asTrackBarThumb1.ThumbHoverImage = ( (System.Drawing.Image)( resources.GetObject( "asTrackBarThumb1.ThumbHoverImage" ) ) );
			asTrackBarThumb1.ThumbImage = ( (System.Drawing.Image)( resources.GetObject( "asTrackBarThumb1.ThumbImage" ) ) );
			asTrackBarThumb1.ThumbValue = 0;
			asTrackBarThumb2.ThumbHoverImage = ( (System.Drawing.Image)( resources.GetObject( "asTrackBarThumb2.ThumbHoverImage" ) ) );
			asTrackBarThumb2.ThumbImage = ( (System.Drawing.Image)( resources.GetObject( "asTrackBarThumb2.ThumbImage" ) ) );
			asTrackBarThumb2.ThumbShowFlag = false;
			asTrackBarThumb2.ThumbValue = 100;
			this.jtbToleranceOnTest.Items.AddRange( new Common.Controls.AsTrackBar.AsTrackBarThumb[]{ asTrackBarThumb1, asTrackBarThumb2 } );
			this.jtbToleranceOnTest.JudgmentAdjustButtonVisible = true;
			this.jtbToleranceOnTest.JudgmentText = "---";
			this.jtbToleranceOnTest.JudgmentTextFont = new System.Drawing.Font(
					"MS UI Gothic", TRACK_BAR_FONT_SIZE, System.Drawing.FontStyle.Bold,
					System.Drawing.GraphicsUnit.Point, ( (byte)( 128 ) ) );
			this.jtbToleranceOnTest.JudgmentTextVisible = true;
			this.jtbToleranceOnTest.JudgmentValue = 0;
			this.jtbToleranceOnTest.MinimumSize = new System.Drawing.Size( 0, 40 );
			this.jtbToleranceOnTest.Name = "jtbToleranceOnTest";
			this.jtbToleranceOnTest.TabStop = false;
			this.jtbToleranceOnTest.ThumbEditHoverImage = ( (System.Drawing.Image)( resources.GetObject( "jtbToleranceOnTest.ThumbEditHoverImage" ) ) );
			this.jtbToleranceOnTest.ThumbEditImage = ( (System.Drawing.Image)( resources.GetObject( "jtbToleranceOnTest.ThumbEditImage" ) ) );
			this.jtbToleranceOnTest.ThumbEditLowerHoverImage = ( (System.Drawing.Image)( resources.GetObject( "jtbToleranceOnTest.ThumbEditLowerHoverImage" ) ) );
			this.jtbToleranceOnTest.ThumbEditLowerImage = ( (System.Drawing.Image)( resources.GetObject( "jtbToleranceOnTest.ThumbEditLowerImage" ) ) );
			this.jtbToleranceOnTest.ThumbEditUpperHoverImage = ( (System.Drawing.Image)( resources.GetObject( "jtbToleranceOnTest.ThumbEditUpperHoverImage" ) ) );
			this.jtbToleranceOnTest.ThumbEditUpperImage = ( (System.Drawing.Image)( resources.GetObject( "jtbToleranceOnTest.ThumbEditUpperImage" ) ) );
			this.jtbToleranceOnTest.ThumbLargeImage = ( (System.Drawing.Image)( resources.GetObject( "jtbToleranceOnTest.ThumbLargeImage" ) ) );
			this.jtbToleranceOnTest.ThumbSmallImage = ( (System.Drawing.Image)( resources.GetObject( "jtbToleranceOnTest.ThumbSmallImage" ) ) );
			this.jtbToleranceOnTest.ThumbValueBkgrdHoverImage = ( (System.Drawing.Image)( resources.GetObject( "jtbToleranceOnTest.ThumbValueBkgrdHoverImage" ) ) );
			this.jtbToleranceOnTest.ThumbValueBkgrdImage = ( (System.Drawing.Image)( resources.GetObject( "jtbToleranceOnTest.ThumbValueBkgrdImage" ) ) );
			this.jtbToleranceOnTest.TicksValueColor = System.Drawing.Color.Black;
			this.jtbToleranceOnTest.TitleText = "一致度";
			this.jtbToleranceOnTest.TitleTextColor = System.Drawing.SystemColors.ControlText;
			this.jtbToleranceOnTest.TitleTextLocation = new System.Drawing.Point( 3, 3 );
			this.jtbToleranceOnTest.TitleTextVisible = true;
			( (Common.Controls.AsTrackBar)this.jtbToleranceOnTest ).TrackForeImage = ( (System.Drawing.Image)( resources.GetObject( "jtbToleranceOnTest.TrackForeImage" ) ) );
			this.jtbToleranceOnTest.Type = Common.Controls.AsTrackBar.TrackType.TrackTypeEdit;
			this.jtbToleranceOnTest.UpperLimitShow = false;
			// 
			// lblLineScore
			// 
			this.lblLineScore.AccessibleDescription = null;
			this.lblLineScore.AccessibleName = null;
			resources.ApplyResources( this.lblLineScore, "lblLineScore" );
			this.lblLineScore.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblLineScore.Font = null;
			this.lblLineScore.Name = "lblLineScore";
			// 
			// btnOKScore
			// 
			this.btnOKScore.AccessibleDescription = null;
			this.btnOKScore.AccessibleName = null;
			resources.ApplyResources( this.btnOKScore, "btnOKScore" );
			this.btnOKScore.BackgroundImage = null;
			this.btnOKScore.Cursor = System.Windows.Forms.Cursors.Default;
			this.btnOKScore.Font = null;
			this.btnOKScore.Name = "btnOKScore";
			this.btnOKScore.UseVisualStyleBackColor = true;
			this.btnOKScore.Click += new System.EventHandler( this.btnOKScore_Click );
			// 
			// lblInfoScore
			// 
			this.lblInfoScore.AccessibleDescription = null;
			this.lblInfoScore.AccessibleName = null;
			resources.ApplyResources( this.lblInfoScore, "lblInfoScore" );
			this.lblInfoScore.Font = null;
			this.lblInfoScore.Name = "lblInfoScore";
			// 
			// pnlMaskShape
			// 
			this.pnlMaskShape.AccessibleDescription = null;
			this.pnlMaskShape.AccessibleName = null;
			resources.ApplyResources( this.pnlMaskShape, "pnlMaskShape" );
			this.pnlMaskShape.BackColor = System.Drawing.Color.White;
			this.pnlMaskShape.BackgroundImage = null;
			this.pnlMaskShape.BorderColor = System.Drawing.Color.Transparent;
			this.pnlMaskShape.Controls.Add( this.lblInfoMaskShape );
			this.pnlMaskShape.Controls.Add( this.grpMaskShape );
			this.pnlMaskShape.Controls.Add( this.btnCancelMaskShape );
			this.pnlMaskShape.Controls.Add( this.lblLineMask );
			this.pnlMaskShape.Controls.Add( this.btnOKMaskShape );
			this.pnlMaskShape.Font = null;
			this.pnlMaskShape.Name = "pnlMaskShape";
			// 
			// lblInfoMaskShape
			// 
			this.lblInfoMaskShape.AccessibleDescription = null;
			this.lblInfoMaskShape.AccessibleName = null;
			resources.ApplyResources( this.lblInfoMaskShape, "lblInfoMaskShape" );
			this.lblInfoMaskShape.Font = null;
			this.lblInfoMaskShape.Name = "lblInfoMaskShape";
			// 
			// grpMaskShape
			// 
			this.grpMaskShape.AccessibleDescription = null;
			this.grpMaskShape.AccessibleName = null;
			resources.ApplyResources( this.grpMaskShape, "grpMaskShape" );
			this.grpMaskShape.BackgroundImage = null;
			this.grpMaskShape.Controls.Add( this.rdbMaskCircle );
			this.grpMaskShape.Controls.Add( this.rdbMaskRectangle );
			this.grpMaskShape.Font = null;
			this.grpMaskShape.Name = "grpMaskShape";
			this.grpMaskShape.TabStop = false;
			// 
			// rdbMaskCircle
			// 
			this.rdbMaskCircle.AccessibleDescription = null;
			this.rdbMaskCircle.AccessibleName = null;
			resources.ApplyResources( this.rdbMaskCircle, "rdbMaskCircle" );
			this.rdbMaskCircle.BackgroundImage = null;
			this.rdbMaskCircle.Font = null;
			this.rdbMaskCircle.Name = "rdbMaskCircle";
			this.rdbMaskCircle.UseVisualStyleBackColor = true;
			// 
			// rdbMaskRectangle
			// 
			this.rdbMaskRectangle.AccessibleDescription = null;
			this.rdbMaskRectangle.AccessibleName = null;
			resources.ApplyResources( this.rdbMaskRectangle, "rdbMaskRectangle" );
			this.rdbMaskRectangle.BackgroundImage = null;
			this.rdbMaskRectangle.Checked = true;
			this.rdbMaskRectangle.Font = null;
			this.rdbMaskRectangle.Name = "rdbMaskRectangle";
			this.rdbMaskRectangle.TabStop = true;
			this.rdbMaskRectangle.UseVisualStyleBackColor = true;
			// 
			// btnCancelMaskShape
			// 
			this.btnCancelMaskShape.AccessibleDescription = null;
			this.btnCancelMaskShape.AccessibleName = null;
			resources.ApplyResources( this.btnCancelMaskShape, "btnCancelMaskShape" );
			this.btnCancelMaskShape.BackgroundImage = null;
			this.btnCancelMaskShape.Cursor = System.Windows.Forms.Cursors.Default;
			this.btnCancelMaskShape.Font = null;
			this.btnCancelMaskShape.Name = "btnCancelMaskShape";
			this.btnCancelMaskShape.UseVisualStyleBackColor = true;
			this.btnCancelMaskShape.Click += new System.EventHandler( this.btnCancelMaskShape_Click );
			// 
			// lblLineMask
			// 
			this.lblLineMask.AccessibleDescription = null;
			this.lblLineMask.AccessibleName = null;
			resources.ApplyResources( this.lblLineMask, "lblLineMask" );
			this.lblLineMask.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblLineMask.Font = null;
			this.lblLineMask.Name = "lblLineMask";
			// 
			// btnOKMaskShape
			// 
			this.btnOKMaskShape.AccessibleDescription = null;
			this.btnOKMaskShape.AccessibleName = null;
			resources.ApplyResources( this.btnOKMaskShape, "btnOKMaskShape" );
			this.btnOKMaskShape.BackgroundImage = null;
			this.btnOKMaskShape.Cursor = System.Windows.Forms.Cursors.Default;
			this.btnOKMaskShape.Font = null;
			this.btnOKMaskShape.Name = "btnOKMaskShape";
			this.btnOKMaskShape.UseVisualStyleBackColor = true;
			this.btnOKMaskShape.Click += new System.EventHandler( this.btnOKMaskShape_Click );
			// 
			// tlpColorArea
			// 
			this.tlpColorArea.AccessibleDescription = null;
			this.tlpColorArea.AccessibleName = null;
			resources.ApplyResources( this.tlpColorArea, "tlpColorArea" );
			this.tlpColorArea.BackgroundImage = null;
			this.tlpColorArea.Controls.Add( this.pnlDecide, 0, 2 );
			this.tlpColorArea.Controls.Add( this.tabColorAreaVsa, 0, 1 );
			this.tlpColorArea.Controls.Add( this.pnlName, 0, 0 );
			this.tlpColorArea.Font = null;
			this.tlpColorArea.Name = "tlpColorArea";
			// 
			// pnlDecide
			// 
			this.pnlDecide.AccessibleDescription = null;
			this.pnlDecide.AccessibleName = null;
			resources.ApplyResources( this.pnlDecide, "pnlDecide" );
			this.pnlDecide.BackgroundImage = null;
			this.pnlDecide.Controls.Add( this.btnCancel );
			this.pnlDecide.Controls.Add( this.btnOK );
			this.pnlDecide.Font = null;
			this.pnlDecide.Name = "pnlDecide";
			// 
			// btnCancel
			// 
			this.btnCancel.AccessibleDescription = null;
			this.btnCancel.AccessibleName = null;
			resources.ApplyResources( this.btnCancel, "btnCancel" );
			this.btnCancel.BackgroundImage = null;
			this.btnCancel.Font = null;
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.UseVisualStyleBackColor = true;
			this.btnCancel.Click += new System.EventHandler( this.btnCancel_Click );
			// 
			// btnOK
			// 
			this.btnOK.AccessibleDescription = null;
			this.btnOK.AccessibleName = null;
			resources.ApplyResources( this.btnOK, "btnOK" );
			this.btnOK.BackgroundImage = null;
			this.btnOK.Font = null;
			this.btnOK.Name = "btnOK";
			this.btnOK.UseVisualStyleBackColor = true;
			this.btnOK.Click += new System.EventHandler( this.btnOK_Click );
			// 
			// tabColorAreaVsa
			// 
			this.tabColorAreaVsa.AccessibleDescription = null;
			this.tabColorAreaVsa.AccessibleName = null;
			resources.ApplyResources( this.tabColorAreaVsa, "tabColorAreaVsa" );
			this.tabColorAreaVsa.BackgroundImage = null;
			this.tabColorAreaVsa.Controls.Add( this.tabpBase );
			this.tabColorAreaVsa.Controls.Add( this.tabpExtension );
			this.tabColorAreaVsa.Font = null;
			this.tabColorAreaVsa.Name = "tabColorAreaVsa";
			this.tabColorAreaVsa.SelectedIndex = 0;
			this.tabColorAreaVsa.Selecting += new System.Windows.Forms.TabControlCancelEventHandler( this.tabColorAreaVsa_Selecting );
			// 
			// tabpBase
			// 
			this.tabpBase.AccessibleDescription = null;
			this.tabpBase.AccessibleName = null;
			resources.ApplyResources( this.tabpBase, "tabpBase" );
			this.tabpBase.BackColor = System.Drawing.SystemColors.ControlLightLight;
			this.tabpBase.BackgroundImage = null;
			this.tabpBase.Controls.Add( this.lblSettingTansArrow2 );
			this.tabpBase.Controls.Add( this.grpColorExtract );
			this.tabpBase.Controls.Add( this.lblSettingTansArrow1 );
			this.tabpBase.Controls.Add( this.grpScore );
			this.tabpBase.Controls.Add( this.grpVectorType );
			this.tabpBase.Font = null;
			this.tabpBase.Name = "tabpBase";
			// 
			// lblSettingTansArrow2
			// 
			this.lblSettingTansArrow2.AccessibleDescription = null;
			this.lblSettingTansArrow2.AccessibleName = null;
			resources.ApplyResources( this.lblSettingTansArrow2, "lblSettingTansArrow2" );
			this.lblSettingTansArrow2.Font = null;
			this.lblSettingTansArrow2.Image = global::Keyence.AS.ImagerApplication.Properties.Resources.SettingTransitionArrow;
			this.lblSettingTansArrow2.Name = "lblSettingTansArrow2";
			// 
			// grpColorExtract
			// 
			this.grpColorExtract.AccessibleDescription = null;
			this.grpColorExtract.AccessibleName = null;
			resources.ApplyResources( this.grpColorExtract, "grpColorExtract" );
			this.grpColorExtract.BackgroundImage = null;
			this.grpColorExtract.Controls.Add( this.btnColorExtract );
			this.grpColorExtract.Font = null;
			this.grpColorExtract.Name = "grpColorExtract";
			this.grpColorExtract.TabStop = false;
			// 
			// btnColorExtract
			// 
			this.btnColorExtract.AccessibleDescription = null;
			this.btnColorExtract.AccessibleName = null;
			resources.ApplyResources( this.btnColorExtract, "btnColorExtract" );
			this.btnColorExtract.BackgroundImage = null;
			this.btnColorExtract.Font = null;
			this.btnColorExtract.Image = global::Keyence.AS.ImagerApplication.Properties.Resources.Extract;
			this.btnColorExtract.Name = "btnColorExtract";
			this.btnColorExtract.UseVisualStyleBackColor = true;
			this.btnColorExtract.Click += new System.EventHandler( this.btnColorExtract_Click );
			// 
			// lblSettingTansArrow1
			// 
			this.lblSettingTansArrow1.AccessibleDescription = null;
			this.lblSettingTansArrow1.AccessibleName = null;
			resources.ApplyResources( this.lblSettingTansArrow1, "lblSettingTansArrow1" );
			this.lblSettingTansArrow1.Font = null;
			this.lblSettingTansArrow1.Image = global::Keyence.AS.ImagerApplication.Properties.Resources.SettingTransitionArrow;
			this.lblSettingTansArrow1.Name = "lblSettingTansArrow1";
			// 
			// grpScore
			// 
			this.grpScore.AccessibleDescription = null;
			this.grpScore.AccessibleName = null;
			resources.ApplyResources( this.grpScore, "grpScore" );
			this.grpScore.BackgroundImage = null;
			this.grpScore.Controls.Add( this.btnTest );
			this.grpScore.Controls.Add( this.cmbTestRange );
			this.grpScore.Controls.Add( this.lblTestRange );
			this.grpScore.Controls.Add( this.chkLimitUpper );
			this.grpScore.Controls.Add( this.lblScoreInfo );
			this.grpScore.Controls.Add( this.jtbTolerance );
			this.grpScore.Font = null;
			this.grpScore.Name = "grpScore";
			this.grpScore.TabStop = false;
			// 
			// btnTest
			// 
			this.btnTest.AccessibleDescription = null;
			this.btnTest.AccessibleName = null;
			resources.ApplyResources( this.btnTest, "btnTest" );
			this.btnTest.BackgroundImage = null;
			this.btnTest.Font = null;
			this.btnTest.Image = global::Keyence.AS.ImagerApplication.Properties.Resources.TestRun;
			this.btnTest.Name = "btnTest";
			this.btnTest.UseVisualStyleBackColor = true;
			this.btnTest.Click += new System.EventHandler( this.btnTest_Click );
			// 
			// cmbTestRange
			// 
			this.cmbTestRange.AccessibleDescription = null;
			this.cmbTestRange.AccessibleName = null;
			resources.ApplyResources( this.cmbTestRange, "cmbTestRange" );
			this.cmbTestRange.BackgroundImage = null;
			this.cmbTestRange.DisplayMember = "Key";
			this.cmbTestRange.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbTestRange.Font = null;
			this.cmbTestRange.FormattingEnabled = true;
			this.cmbTestRange.Name = "cmbTestRange";
			this.cmbTestRange.ValueMember = "Value";
			// 
			// lblTestRange
			// 
			this.lblTestRange.AccessibleDescription = null;
			this.lblTestRange.AccessibleName = null;
			resources.ApplyResources( this.lblTestRange, "lblTestRange" );
			this.lblTestRange.Font = null;
			this.lblTestRange.Name = "lblTestRange";
			// 
			// chkLimitUpper
			// 
			this.chkLimitUpper.AccessibleDescription = null;
			this.chkLimitUpper.AccessibleName = null;
			resources.ApplyResources( this.chkLimitUpper, "chkLimitUpper" );
			this.chkLimitUpper.BackgroundImage = null;
			this.chkLimitUpper.Font = null;
			this.chkLimitUpper.Name = "chkLimitUpper";
			this.chkLimitUpper.UseVisualStyleBackColor = true;
			// 
			// lblScoreInfo
			// 
			this.lblScoreInfo.AccessibleDescription = null;
			this.lblScoreInfo.AccessibleName = null;
			resources.ApplyResources( this.lblScoreInfo, "lblScoreInfo" );
			this.lblScoreInfo.Font = null;
			this.lblScoreInfo.Name = "lblScoreInfo";
			// 
			// jtbTolerance
			// 
			this.jtbTolerance.AccessibleDescription = null;
			this.jtbTolerance.AccessibleName = null;
			resources.ApplyResources( this.jtbTolerance, "jtbTolerance" );
			this.jtbTolerance.BackColor = System.Drawing.Color.Transparent;
			this.jtbTolerance.BackgroundImage = null;
			this.jtbTolerance.EnableNoMoveMouseUpEvent = false;
			this.jtbTolerance.Font = null;
			asTrackBarThumb3.ThumbHoverImage = ( (System.Drawing.Image)( resources.GetObject( "asTrackBarThumb3.ThumbHoverImage" ) ) );
			asTrackBarThumb3.ThumbImage = ( (System.Drawing.Image)( resources.GetObject( "asTrackBarThumb3.ThumbImage" ) ) );
			asTrackBarThumb3.ThumbValue = 0;
			asTrackBarThumb4.ThumbHoverImage = ( (System.Drawing.Image)( resources.GetObject( "asTrackBarThumb4.ThumbHoverImage" ) ) );
			asTrackBarThumb4.ThumbImage = ( (System.Drawing.Image)( resources.GetObject( "asTrackBarThumb4.ThumbImage" ) ) );
			asTrackBarThumb4.ThumbShowFlag = false;
			asTrackBarThumb4.ThumbValue = 100;
			this.jtbTolerance.Items.AddRange( new Common.Controls.AsTrackBar.AsTrackBarThumb[]{ asTrackBarThumb3, asTrackBarThumb4 } );
			this.jtbTolerance.JudgmentAdjustButtonVisible = true;
			this.jtbTolerance.JudgmentText = "0";
			this.jtbTolerance.JudgmentTextFont = new System.Drawing.Font(
					"MS UI Gothic", TRACK_BAR_FONT_SIZE, System.Drawing.FontStyle.Bold,
					System.Drawing.GraphicsUnit.Point, ( (byte)( 128 ) ) );
			this.jtbTolerance.JudgmentValue = 0;
			this.jtbTolerance.MinimumSize = new System.Drawing.Size( 0, 40 );
			this.jtbTolerance.Name = "jtbTolerance";
			this.jtbTolerance.ThumbEditHoverImage = ( (System.Drawing.Image)( resources.GetObject( "jtbTolerance.ThumbEditHoverImage" ) ) );
			this.jtbTolerance.ThumbEditImage = ( (System.Drawing.Image)( resources.GetObject( "jtbTolerance.ThumbEditImage" ) ) );
			this.jtbTolerance.ThumbEditLowerHoverImage = ( (System.Drawing.Image)( resources.GetObject( "jtbTolerance.ThumbEditLowerHoverImage" ) ) );
			this.jtbTolerance.ThumbEditLowerImage = ( (System.Drawing.Image)( resources.GetObject( "jtbTolerance.ThumbEditLowerImage" ) ) );
			this.jtbTolerance.ThumbEditUpperHoverImage = ( (System.Drawing.Image)( resources.GetObject( "jtbTolerance.ThumbEditUpperHoverImage" ) ) );
			this.jtbTolerance.ThumbEditUpperImage = ( (System.Drawing.Image)( resources.GetObject( "jtbTolerance.ThumbEditUpperImage" ) ) );
			this.jtbTolerance.ThumbLargeImage = ( (System.Drawing.Image)( resources.GetObject( "jtbTolerance.ThumbLargeImage" ) ) );
			this.jtbTolerance.ThumbSmallImage = ( (System.Drawing.Image)( resources.GetObject( "jtbTolerance.ThumbSmallImage" ) ) );
			this.jtbTolerance.ThumbValueBkgrdHoverImage = ( (System.Drawing.Image)( resources.GetObject( "jtbTolerance.ThumbValueBkgrdHoverImage" ) ) );
			this.jtbTolerance.ThumbValueBkgrdImage = ( (System.Drawing.Image)( resources.GetObject( "jtbTolerance.ThumbValueBkgrdImage" ) ) );
			this.jtbTolerance.TicksValueColor = System.Drawing.Color.Black;
			this.jtbTolerance.TitleText = "一致度";
			this.jtbTolerance.TitleTextColor = System.Drawing.SystemColors.ControlText;
			this.jtbTolerance.TitleTextLocation = new System.Drawing.Point( 3, 3 );
			this.jtbTolerance.TitleTextVisible = true;
			( (Common.Controls.AsTrackBar)this.jtbTolerance ).TrackForeImage = ( (System.Drawing.Image)( resources.GetObject( "jtbTolerance.TrackForeImage" ) ) );
			this.jtbTolerance.Type = Common.Controls.AsTrackBar.TrackType.TrackTypeEdit;
			this.jtbTolerance.UpperLimitShow = false;
			// 
			// grpVectorType
			// 
			this.grpVectorType.AccessibleDescription = null;
			this.grpVectorType.AccessibleName = null;
			resources.ApplyResources( this.grpVectorType, "grpVectorType" );
			this.grpVectorType.BackgroundImage = null;
			this.grpVectorType.Controls.Add( this.btnMaskSetting );
			this.grpVectorType.Controls.Add( this.btnResetVectorAngle );
			this.grpVectorType.Controls.Add( this.lblVsaShape );
			this.grpVectorType.Controls.Add( this.pnlVsaShape );
			this.grpVectorType.Controls.Add( this.lblVectorType );
			this.grpVectorType.Font = null;
			this.grpVectorType.Name = "grpVectorType";
			this.grpVectorType.TabStop = false;
			// 
			// btnMaskSetting
			// 
			this.btnMaskSetting.AccessibleDescription = null;
			this.btnMaskSetting.AccessibleName = null;
			resources.ApplyResources( this.btnMaskSetting, "btnMaskSetting" );
			this.btnMaskSetting.BackgroundImage = null;
			this.btnMaskSetting.Font = null;
			this.btnMaskSetting.Name = "btnMaskSetting";
			this.btnMaskSetting.UseVisualStyleBackColor = true;
			this.btnMaskSetting.Click += new System.EventHandler( this.btnMaskSetting_Click );
			// 
			// btnResetVectorAngle
			// 
			this.btnResetVectorAngle.AccessibleDescription = null;
			this.btnResetVectorAngle.AccessibleName = null;
			resources.ApplyResources( this.btnResetVectorAngle, "btnResetVectorAngle" );
			this.btnResetVectorAngle.BackgroundImage = null;
			this.btnResetVectorAngle.Font = null;
			this.btnResetVectorAngle.Name = "btnResetVectorAngle";
			this.btnResetVectorAngle.UseVisualStyleBackColor = true;
			this.btnResetVectorAngle.Click += new System.EventHandler( this.btnResetVectorAngle_Click );
			// 
			// lblVsaShape
			// 
			this.lblVsaShape.AccessibleDescription = null;
			this.lblVsaShape.AccessibleName = null;
			resources.ApplyResources( this.lblVsaShape, "lblVsaShape" );
			this.lblVsaShape.Font = null;
			this.lblVsaShape.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblVsaShape.Name = "lblVsaShape";
			// 
			// pnlVsaShape
			// 
			this.pnlVsaShape.AccessibleDescription = null;
			this.pnlVsaShape.AccessibleName = null;
			resources.ApplyResources( this.pnlVsaShape, "pnlVsaShape" );
			this.pnlVsaShape.BackgroundImage = null;
			this.pnlVsaShape.Controls.Add( this.rdbMaxOn );
			this.pnlVsaShape.Controls.Add( this.rdbRectangle );
			this.pnlVsaShape.Controls.Add( this.rdbCircle );
			this.pnlVsaShape.Font = null;
			this.pnlVsaShape.Name = "pnlVsaShape";
			// 
			// rdbMaxOn
			// 
			this.rdbMaxOn.AccessibleDescription = null;
			this.rdbMaxOn.AccessibleName = null;
			resources.ApplyResources( this.rdbMaxOn, "rdbMaxOn" );
			this.rdbMaxOn.BackgroundImage = null;
			this.rdbMaxOn.Font = null;
			this.rdbMaxOn.Name = "rdbMaxOn";
			this.rdbMaxOn.UseVisualStyleBackColor = true;
			// 
			// rdbRectangle
			// 
			this.rdbRectangle.AccessibleDescription = null;
			this.rdbRectangle.AccessibleName = null;
			resources.ApplyResources( this.rdbRectangle, "rdbRectangle" );
			this.rdbRectangle.BackgroundImage = null;
			this.rdbRectangle.Font = null;
			this.rdbRectangle.Name = "rdbRectangle";
			this.rdbRectangle.UseVisualStyleBackColor = true;
			// 
			// rdbCircle
			// 
			this.rdbCircle.AccessibleDescription = null;
			this.rdbCircle.AccessibleName = null;
			resources.ApplyResources( this.rdbCircle, "rdbCircle" );
			this.rdbCircle.BackgroundImage = null;
			this.rdbCircle.Font = null;
			this.rdbCircle.Name = "rdbCircle";
			this.rdbCircle.UseVisualStyleBackColor = true;
			// 
			// lblVectorType
			// 
			this.lblVectorType.AccessibleDescription = null;
			this.lblVectorType.AccessibleName = null;
			resources.ApplyResources( this.lblVectorType, "lblVectorType" );
			this.lblVectorType.Font = null;
			this.lblVectorType.Name = "lblVectorType";
			// 
			// tabpExtension
			// 
			this.tabpExtension.AccessibleDescription = null;
			this.tabpExtension.AccessibleName = null;
			resources.ApplyResources( this.tabpExtension, "tabpExtension" );
			this.tabpExtension.BackColor = System.Drawing.SystemColors.ControlLightLight;
			this.tabpExtension.BackgroundImage = null;
			this.tabpExtension.Controls.Add( this.grpColorExtractDetailBase );
			this.tabpExtension.Font = null;
			this.tabpExtension.Name = "tabpExtension";
			// 
			// grpColorExtractDetailBase
			// 
			this.grpColorExtractDetailBase.AccessibleDescription = null;
			this.grpColorExtractDetailBase.AccessibleName = null;
			resources.ApplyResources( this.grpColorExtractDetailBase, "grpColorExtractDetailBase" );
			this.grpColorExtractDetailBase.BackgroundImage = null;
			this.grpColorExtractDetailBase.Controls.Add( this.btnDetail );
			this.grpColorExtractDetailBase.Font = null;
			this.grpColorExtractDetailBase.Name = "grpColorExtractDetailBase";
			this.grpColorExtractDetailBase.TabStop = false;
			// 
			// btnDetail
			// 
			this.btnDetail.AccessibleDescription = null;
			this.btnDetail.AccessibleName = null;
			resources.ApplyResources( this.btnDetail, "btnDetail" );
			this.btnDetail.BackgroundImage = null;
			this.btnDetail.Font = null;
			this.btnDetail.Image = global::Keyence.AS.ImagerApplication.Properties.Resources.ExtractDetail;
			this.btnDetail.Name = "btnDetail";
			this.btnDetail.UseVisualStyleBackColor = true;
			this.btnDetail.Click += new System.EventHandler( this.btnDetail_Click );
			// 
			// pnlName
			// 
			this.pnlName.AccessibleDescription = null;
			this.pnlName.AccessibleName = null;
			resources.ApplyResources( this.pnlName, "pnlName" );
			this.pnlName.BackColor = System.Drawing.Color.DarkGray;
			this.pnlName.BackgroundImage = null;
			this.pnlName.Controls.Add( this.lblVsaName );
			this.pnlName.Controls.Add( this.txtVsaName );
			this.pnlName.Controls.Add( this.lblName );
			this.pnlName.Font = null;
			this.pnlName.Name = "pnlName";
			// 
			// lblVsaName
			// 
			this.lblVsaName.AccessibleDescription = null;
			this.lblVsaName.AccessibleName = null;
			resources.ApplyResources( this.lblVsaName, "lblVsaName" );
			this.lblVsaName.BackColor = System.Drawing.SystemColors.Window;
			this.lblVsaName.ForeColor = System.Drawing.Color.Gray;
			this.lblVsaName.Name = "lblVsaName";
			this.lblVsaName.Click += new System.EventHandler( this.lblVsaName_Click );
			// 
			// txtVsaName
			// 
			this.txtVsaName.AccessibleDescription = null;
			this.txtVsaName.AccessibleName = null;
			resources.ApplyResources( this.txtVsaName, "txtVsaName" );
			this.txtVsaName.BackgroundImage = null;
			this.txtVsaName.Font = null;
			this.txtVsaName.Name = "txtVsaName";
			this.txtVsaName.Leave += new System.EventHandler( this.txtVsaName_Leave );
			this.txtVsaName.Enter += new System.EventHandler( this.txtVsaName_Enter );
			// 
			// lblName
			// 
			this.lblName.AccessibleDescription = null;
			this.lblName.AccessibleName = null;
			resources.ApplyResources( this.lblName, "lblName" );
			this.lblName.Name = "lblName";
			// 
			// btnClear
			// 
			this.btnClear.AccessibleDescription = null;
			this.btnClear.AccessibleName = null;
			resources.ApplyResources( this.btnClear, "btnClear" );
			this.btnClear.BackgroundImage = null;
			this.btnClear.Font = null;
			this.btnClear.Image = global::Keyence.AS.ImagerApplication.Properties.Resources.ExtractClear;
			this.btnClear.Name = "btnClear";
			this.btnClear.UseVisualStyleBackColor = true;
			this.btnClear.Click += new System.EventHandler( this.btnUnDoClear_Click );
			// 
			// btnUnDo
			// 
			this.btnUnDo.AccessibleDescription = null;
			this.btnUnDo.AccessibleName = null;
			resources.ApplyResources( this.btnUnDo, "btnUnDo" );
			this.btnUnDo.BackgroundImage = null;
			this.btnUnDo.Font = null;
			this.btnUnDo.Image = global::Keyence.AS.ImagerApplication.Properties.Resources.EraserUndo;
			this.btnUnDo.Name = "btnUnDo";
			this.btnUnDo.UseVisualStyleBackColor = true;
			this.btnUnDo.Click += new System.EventHandler( this.btnUnDoClear_Click );
			// 
			// btnDelMask
			// 
			this.btnDelMask.AccessibleDescription = null;
			this.btnDelMask.AccessibleName = null;
			resources.ApplyResources( this.btnDelMask, "btnDelMask" );
			this.btnDelMask.BackgroundImage = null;
			this.btnDelMask.Font = null;
			this.btnDelMask.Image = global::Keyence.AS.ImagerApplication.Properties.Resources.MaskCut;
			this.btnDelMask.Name = "btnDelMask";
			this.btnDelMask.UseVisualStyleBackColor = true;
			this.btnDelMask.Click += new System.EventHandler( this.btnDelMask_Click );
			// 
			// btnAddMask
			// 
			this.btnAddMask.AccessibleDescription = null;
			this.btnAddMask.AccessibleName = null;
			resources.ApplyResources( this.btnAddMask, "btnAddMask" );
			this.btnAddMask.BackgroundImage = null;
			this.btnAddMask.Font = null;
			this.btnAddMask.Image = global::Keyence.AS.ImagerApplication.Properties.Resources.MaskAdd;
			this.btnAddMask.Name = "btnAddMask";
			this.btnAddMask.UseVisualStyleBackColor = true;
			this.btnAddMask.Click += new System.EventHandler( this.btnAddMask_Click );
			// 
			// grpColorExtractDetail
			// 
			this.grpColorExtractDetail.AccessibleDescription = null;
			this.grpColorExtractDetail.AccessibleName = null;
			resources.ApplyResources( this.grpColorExtractDetail, "grpColorExtractDetail" );
			this.grpColorExtractDetail.BackgroundImage = null;
			this.grpColorExtractDetail.Controls.Add( this.nUpDownUpperV );
			this.grpColorExtractDetail.Controls.Add( this.lblDetailRangeV );
			this.grpColorExtractDetail.Controls.Add( this.nUpDownLowerV );
			this.grpColorExtractDetail.Controls.Add( this.lblDetailRangeLineV );
			this.grpColorExtractDetail.Controls.Add( this.nUpDownUpperS );
			this.grpColorExtractDetail.Controls.Add( this.lblDetailRangeS );
			this.grpColorExtractDetail.Controls.Add( this.nUpDownLowerS );
			this.grpColorExtractDetail.Controls.Add( this.lblDetailRangeLineS );
			this.grpColorExtractDetail.Controls.Add( this.nUpDownUpperH );
			this.grpColorExtractDetail.Controls.Add( this.lblDetailRangeH );
			this.grpColorExtractDetail.Controls.Add( this.nUpDownLowerH );
			this.grpColorExtractDetail.Controls.Add( this.lblDetailRangeLineH );
			this.grpColorExtractDetail.Font = null;
			this.grpColorExtractDetail.Name = "grpColorExtractDetail";
			this.grpColorExtractDetail.TabStop = false;
			// 
			// nUpDownUpperV
			// 
			this.nUpDownUpperV.AccessibleDescription = null;
			this.nUpDownUpperV.AccessibleName = null;
			resources.ApplyResources( this.nUpDownUpperV, "nUpDownUpperV" );
			this.nUpDownUpperV.Font = null;
			this.nUpDownUpperV.Maximum = new decimal( new int[]{ 255, 0, 0, 0 } );
			this.nUpDownUpperV.Name = "nUpDownUpperV";
			this.nUpDownUpperV.Value = new decimal( new int[]{ 180, 0, 0, 0 } );
			// 
			// lblDetailRangeV
			// 
			this.lblDetailRangeV.AccessibleDescription = null;
			this.lblDetailRangeV.AccessibleName = null;
			resources.ApplyResources( this.lblDetailRangeV, "lblDetailRangeV" );
			this.lblDetailRangeV.Font = null;
			this.lblDetailRangeV.Name = "lblDetailRangeV";
			// 
			// nUpDownLowerV
			// 
			this.nUpDownLowerV.AccessibleDescription = null;
			this.nUpDownLowerV.AccessibleName = null;
			resources.ApplyResources( this.nUpDownLowerV, "nUpDownLowerV" );
			this.nUpDownLowerV.Font = null;
			this.nUpDownLowerV.Maximum = new decimal( new int[]{ 255, 0, 0, 0 } );
			this.nUpDownLowerV.Name = "nUpDownLowerV";
			this.nUpDownLowerV.Value = new decimal( new int[]{ 180, 0, 0, 0 } );
			// 
			// lblDetailRangeLineV
			// 
			this.lblDetailRangeLineV.AccessibleDescription = null;
			this.lblDetailRangeLineV.AccessibleName = null;
			resources.ApplyResources( this.lblDetailRangeLineV, "lblDetailRangeLineV" );
			this.lblDetailRangeLineV.Font = null;
			this.lblDetailRangeLineV.Name = "lblDetailRangeLineV";
			// 
			// nUpDownUpperS
			// 
			this.nUpDownUpperS.AccessibleDescription = null;
			this.nUpDownUpperS.AccessibleName = null;
			resources.ApplyResources( this.nUpDownUpperS, "nUpDownUpperS" );
			this.nUpDownUpperS.Font = null;
			this.nUpDownUpperS.Maximum = new decimal( new int[]{ 255, 0, 0, 0 } );
			this.nUpDownUpperS.Name = "nUpDownUpperS";
			this.nUpDownUpperS.Value = new decimal( new int[]{ 180, 0, 0, 0 } );
			// 
			// lblDetailRangeS
			// 
			this.lblDetailRangeS.AccessibleDescription = null;
			this.lblDetailRangeS.AccessibleName = null;
			resources.ApplyResources( this.lblDetailRangeS, "lblDetailRangeS" );
			this.lblDetailRangeS.Font = null;
			this.lblDetailRangeS.Name = "lblDetailRangeS";
			// 
			// nUpDownLowerS
			// 
			this.nUpDownLowerS.AccessibleDescription = null;
			this.nUpDownLowerS.AccessibleName = null;
			resources.ApplyResources( this.nUpDownLowerS, "nUpDownLowerS" );
			this.nUpDownLowerS.Font = null;
			this.nUpDownLowerS.Maximum = new decimal( new int[]{ 255, 0, 0, 0 } );
			this.nUpDownLowerS.Name = "nUpDownLowerS";
			this.nUpDownLowerS.Value = new decimal( new int[]{ 180, 0, 0, 0 } );
			// 
			// lblDetailRangeLineS
			// 
			this.lblDetailRangeLineS.AccessibleDescription = null;
			this.lblDetailRangeLineS.AccessibleName = null;
			resources.ApplyResources( this.lblDetailRangeLineS, "lblDetailRangeLineS" );
			this.lblDetailRangeLineS.Font = null;
			this.lblDetailRangeLineS.Name = "lblDetailRangeLineS";
			// 
			// nUpDownUpperH
			// 
			this.nUpDownUpperH.AccessibleDescription = null;
			this.nUpDownUpperH.AccessibleName = null;
			resources.ApplyResources( this.nUpDownUpperH, "nUpDownUpperH" );
			this.nUpDownUpperH.Font = null;
			this.nUpDownUpperH.Maximum = new decimal( new int[]{ 359, 0, 0, 0 } );
			this.nUpDownUpperH.Name = "nUpDownUpperH";
			this.nUpDownUpperH.Value = new decimal( new int[]{ 180, 0, 0, 0 } );
			// 
			// lblDetailRangeH
			// 
			this.lblDetailRangeH.AccessibleDescription = null;
			this.lblDetailRangeH.AccessibleName = null;
			resources.ApplyResources( this.lblDetailRangeH, "lblDetailRangeH" );
			this.lblDetailRangeH.Font = null;
			this.lblDetailRangeH.Name = "lblDetailRangeH";
			// 
			// nUpDownLowerH
			// 
			this.nUpDownLowerH.AccessibleDescription = null;
			this.nUpDownLowerH.AccessibleName = null;
			resources.ApplyResources( this.nUpDownLowerH, "nUpDownLowerH" );
			this.nUpDownLowerH.Font = null;
			this.nUpDownLowerH.Maximum = new decimal( new int[]{ 359, 0, 0, 0 } );
			this.nUpDownLowerH.Name = "nUpDownLowerH";
			this.nUpDownLowerH.Value = new decimal( new int[]{ 180, 0, 0, 0 } );
			// 
			// lblDetailRangeLineH
			// 
			this.lblDetailRangeLineH.AccessibleDescription = null;
			this.lblDetailRangeLineH.AccessibleName = null;
			resources.ApplyResources( this.lblDetailRangeLineH, "lblDetailRangeLineH" );
			this.lblDetailRangeLineH.Font = null;
			this.lblDetailRangeLineH.Name = "lblDetailRangeLineH";
			// 
			// transParentPanel
			// 
			this.transParentPanel.AccessibleDescription = null;
			this.transParentPanel.AccessibleName = null;
			resources.ApplyResources( this.transParentPanel, "transParentPanel" );
			this.transParentPanel.BackColor = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 191 ) ) ) ), ( (int)( ( (byte)( 120 ) ) ) ), ( (int)( ( (byte)( 120 ) ) ) ), ( (int)( ( (byte)( 120 ) ) ) ) );
			this.transParentPanel.BackgroundImage = null;
			this.transParentPanel.Controls.Add( this.pnlMask );
			this.transParentPanel.Controls.Add( this.pnlDetail );
			this.transParentPanel.Controls.Add( this.pnlMaskShape );
			this.transParentPanel.Controls.Add( this.pnlScore );
			this.transParentPanel.Controls.Add( this.pnlColorExtract );
			this.transParentPanel.Font = null;
			this.transParentPanel.Name = "transParentPanel";
			this.transParentPanel.Opacity = 75;
			// 
			// pnlMask
			// 
			this.pnlMask.AccessibleDescription = null;
			this.pnlMask.AccessibleName = null;
			resources.ApplyResources( this.pnlMask, "pnlMask" );
			this.pnlMask.BackColor = System.Drawing.Color.White;
			this.pnlMask.BackgroundImage = null;
			this.pnlMask.BorderColor = System.Drawing.Color.Transparent;
			this.pnlMask.Controls.Add( this.btnClear );
			this.pnlMask.Controls.Add( this.btnCancelMask );
			this.pnlMask.Controls.Add( this.btnUnDo );
			this.pnlMask.Controls.Add( this.label2 );
			this.pnlMask.Controls.Add( this.btnDelMask );
			this.pnlMask.Controls.Add( this.btnOKMask );
			this.pnlMask.Controls.Add( this.btnAddMask );
			this.pnlMask.Controls.Add( this.lblInfoMask );
			this.pnlMask.Font = null;
			this.pnlMask.Name = "pnlMask";
			// 
			// btnCancelMask
			// 
			this.btnCancelMask.AccessibleDescription = null;
			this.btnCancelMask.AccessibleName = null;
			resources.ApplyResources( this.btnCancelMask, "btnCancelMask" );
			this.btnCancelMask.BackgroundImage = null;
			this.btnCancelMask.Cursor = System.Windows.Forms.Cursors.Default;
			this.btnCancelMask.Font = null;
			this.btnCancelMask.Name = "btnCancelMask";
			this.btnCancelMask.UseVisualStyleBackColor = true;
			this.btnCancelMask.Click += new System.EventHandler( this.btnCancelMask_Click );
			// 
			// label2
			// 
			this.label2.AccessibleDescription = null;
			this.label2.AccessibleName = null;
			resources.ApplyResources( this.label2, "label2" );
			this.label2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.label2.Font = null;
			this.label2.Name = "label2";
			// 
			// btnOKMask
			// 
			this.btnOKMask.AccessibleDescription = null;
			this.btnOKMask.AccessibleName = null;
			resources.ApplyResources( this.btnOKMask, "btnOKMask" );
			this.btnOKMask.BackgroundImage = null;
			this.btnOKMask.Cursor = System.Windows.Forms.Cursors.Default;
			this.btnOKMask.Font = null;
			this.btnOKMask.Name = "btnOKMask";
			this.btnOKMask.UseVisualStyleBackColor = true;
			this.btnOKMask.Click += new System.EventHandler( this.btnOKMask_Click );
			// 
			// lblInfoMask
			// 
			this.lblInfoMask.AccessibleDescription = null;
			this.lblInfoMask.AccessibleName = null;
			resources.ApplyResources( this.lblInfoMask, "lblInfoMask" );
			this.lblInfoMask.Font = null;
			this.lblInfoMask.Name = "lblInfoMask";
			// 
			// pnlDetail
			// 
			this.pnlDetail.AccessibleDescription = null;
			this.pnlDetail.AccessibleName = null;
			resources.ApplyResources( this.pnlDetail, "pnlDetail" );
			this.pnlDetail.BackColor = System.Drawing.Color.White;
			this.pnlDetail.BackgroundImage = null;
			this.pnlDetail.BorderColor = System.Drawing.Color.Transparent;
			this.pnlDetail.Controls.Add( this.btnToMasterDetail );
			this.pnlDetail.Controls.Add( this.btnCancelDetail );
			this.pnlDetail.Controls.Add( this.btnToLiveDetail );
			this.pnlDetail.Controls.Add( this.grpColorExtractDetail );
			this.pnlDetail.Controls.Add( this.lblLineDetail );
			this.pnlDetail.Controls.Add( this.btnOKDetail );
			this.pnlDetail.Font = null;
			this.pnlDetail.Name = "pnlDetail";
			// 
			// btnToMasterDetail
			// 
			this.btnToMasterDetail.AccessibleDescription = null;
			this.btnToMasterDetail.AccessibleName = null;
			resources.ApplyResources( this.btnToMasterDetail, "btnToMasterDetail" );
			this.btnToMasterDetail.BackgroundImage = null;
			this.btnToMasterDetail.Font = null;
			this.btnToMasterDetail.Name = "btnToMasterDetail";
			this.btnToMasterDetail.UseVisualStyleBackColor = true;
			this.btnToMasterDetail.Click += new System.EventHandler( this.btnToMaster_Click );
			// 
			// btnCancelDetail
			// 
			this.btnCancelDetail.AccessibleDescription = null;
			this.btnCancelDetail.AccessibleName = null;
			resources.ApplyResources( this.btnCancelDetail, "btnCancelDetail" );
			this.btnCancelDetail.BackgroundImage = null;
			this.btnCancelDetail.Cursor = System.Windows.Forms.Cursors.Default;
			this.btnCancelDetail.Font = null;
			this.btnCancelDetail.Name = "btnCancelDetail";
			this.btnCancelDetail.UseVisualStyleBackColor = true;
			this.btnCancelDetail.Click += new System.EventHandler( this.btnCancelDetail_Click );
			// 
			// btnToLiveDetail
			// 
			this.btnToLiveDetail.AccessibleDescription = null;
			this.btnToLiveDetail.AccessibleName = null;
			resources.ApplyResources( this.btnToLiveDetail, "btnToLiveDetail" );
			this.btnToLiveDetail.BackgroundImage = null;
			this.btnToLiveDetail.Font = null;
			this.btnToLiveDetail.Name = "btnToLiveDetail";
			this.btnToLiveDetail.UseVisualStyleBackColor = true;
			this.btnToLiveDetail.Click += new System.EventHandler( this.btnToLive_Click );
			// 
			// lblLineDetail
			// 
			this.lblLineDetail.AccessibleDescription = null;
			this.lblLineDetail.AccessibleName = null;
			resources.ApplyResources( this.lblLineDetail, "lblLineDetail" );
			this.lblLineDetail.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblLineDetail.Font = null;
			this.lblLineDetail.Name = "lblLineDetail";
			// 
			// btnOKDetail
			// 
			this.btnOKDetail.AccessibleDescription = null;
			this.btnOKDetail.AccessibleName = null;
			resources.ApplyResources( this.btnOKDetail, "btnOKDetail" );
			this.btnOKDetail.BackgroundImage = null;
			this.btnOKDetail.Cursor = System.Windows.Forms.Cursors.Default;
			this.btnOKDetail.Font = null;
			this.btnOKDetail.Name = "btnOKDetail";
			this.btnOKDetail.UseVisualStyleBackColor = true;
			this.btnOKDetail.Click += new System.EventHandler( this.btnOKDetail_Click );
			// 
			// pnlColorExtract
			// 
			this.pnlColorExtract.AccessibleDescription = null;
			this.pnlColorExtract.AccessibleName = null;
			resources.ApplyResources( this.pnlColorExtract, "pnlColorExtract" );
			this.pnlColorExtract.BackColor = System.Drawing.Color.White;
			this.pnlColorExtract.BackgroundImage = null;
			this.pnlColorExtract.BorderColor = System.Drawing.Color.Transparent;
			this.pnlColorExtract.Controls.Add( this.pnlVsaAreaExtract );
			this.pnlColorExtract.Controls.Add( this.btnToMaster );
			this.pnlColorExtract.Controls.Add( this.btnToLive );
			this.pnlColorExtract.Controls.Add( this.btnCancelColorExtract );
			this.pnlColorExtract.Controls.Add( this.lblLineColorExtract );
			this.pnlColorExtract.Controls.Add( this.btnOKColorExtract );
			this.pnlColorExtract.Font = null;
			this.pnlColorExtract.Name = "pnlColorExtract";
			// 
			// pnlVsaAreaExtract
			// 
			this.pnlVsaAreaExtract.AccessibleDescription = null;
			this.pnlVsaAreaExtract.AccessibleName = null;
			resources.ApplyResources( this.pnlVsaAreaExtract, "pnlVsaAreaExtract" );
			this.pnlVsaAreaExtract.AreaExtractData = null;
			this.pnlVsaAreaExtract.BackgroundImage = null;
			this.pnlVsaAreaExtract.Font = null;
			this.pnlVsaAreaExtract.Name = "pnlVsaAreaExtract";
			// 
			// btnToMaster
			// 
			this.btnToMaster.AccessibleDescription = null;
			this.btnToMaster.AccessibleName = null;
			resources.ApplyResources( this.btnToMaster, "btnToMaster" );
			this.btnToMaster.BackgroundImage = null;
			this.btnToMaster.Font = null;
			this.btnToMaster.Name = "btnToMaster";
			this.btnToMaster.UseVisualStyleBackColor = true;
			this.btnToMaster.Click += new System.EventHandler( this.btnToMaster_Click );
			// 
			// btnToLive
			// 
			this.btnToLive.AccessibleDescription = null;
			this.btnToLive.AccessibleName = null;
			resources.ApplyResources( this.btnToLive, "btnToLive" );
			this.btnToLive.BackgroundImage = null;
			this.btnToLive.Font = null;
			this.btnToLive.Name = "btnToLive";
			this.btnToLive.UseVisualStyleBackColor = true;
			this.btnToLive.Click += new System.EventHandler( this.btnToLive_Click );
			// 
			// btnCancelColorExtract
			// 
			this.btnCancelColorExtract.AccessibleDescription = null;
			this.btnCancelColorExtract.AccessibleName = null;
			resources.ApplyResources( this.btnCancelColorExtract, "btnCancelColorExtract" );
			this.btnCancelColorExtract.BackgroundImage = null;
			this.btnCancelColorExtract.Cursor = System.Windows.Forms.Cursors.Default;
			this.btnCancelColorExtract.Font = null;
			this.btnCancelColorExtract.Name = "btnCancelColorExtract";
			this.btnCancelColorExtract.UseVisualStyleBackColor = true;
			this.btnCancelColorExtract.Click += new System.EventHandler( this.btnCancelColorExtract_Click );
			// 
			// lblLineColorExtract
			// 
			this.lblLineColorExtract.AccessibleDescription = null;
			this.lblLineColorExtract.AccessibleName = null;
			resources.ApplyResources( this.lblLineColorExtract, "lblLineColorExtract" );
			this.lblLineColorExtract.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblLineColorExtract.Font = null;
			this.lblLineColorExtract.Name = "lblLineColorExtract";
			// 
			// btnOKColorExtract
			// 
			this.btnOKColorExtract.AccessibleDescription = null;
			this.btnOKColorExtract.AccessibleName = null;
			resources.ApplyResources( this.btnOKColorExtract, "btnOKColorExtract" );
			this.btnOKColorExtract.BackgroundImage = null;
			this.btnOKColorExtract.Cursor = System.Windows.Forms.Cursors.Default;
			this.btnOKColorExtract.Font = null;
			this.btnOKColorExtract.Name = "btnOKColorExtract";
			this.btnOKColorExtract.UseVisualStyleBackColor = true;
			this.btnOKColorExtract.Click += new System.EventHandler( this.btnOKColorExtract_Click );
			// 
			// VsaSettingColorArea
			// 
			this.AccessibleDescription = null;
			this.AccessibleName = null;
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			resources.ApplyResources( this, "$this" );
			this.BackColor = System.Drawing.SystemColors.Control;
			this.BackgroundImage = null;
			this.Controls.Add( this.transParentPanel );
			this.Controls.Add( this.tlpColorArea );
			this.Font = null;
			this.Name = "VsaSettingColorArea";
			this.pnlScore.ResumeLayout( false );
			this.pnlScore.PerformLayout();
			this.pnlMaskShape.ResumeLayout( false );
			this.grpMaskShape.ResumeLayout( false );
			this.grpMaskShape.PerformLayout();
			this.tlpColorArea.ResumeLayout( false );
			this.pnlDecide.ResumeLayout( false );
			this.tabColorAreaVsa.ResumeLayout( false );
			this.tabpBase.ResumeLayout( false );
			this.grpColorExtract.ResumeLayout( false );
			this.grpScore.ResumeLayout( false );
			this.grpScore.PerformLayout();
			this.grpVectorType.ResumeLayout( false );
			this.grpVectorType.PerformLayout();
			this.pnlVsaShape.ResumeLayout( false );
			this.pnlVsaShape.PerformLayout();
			this.tabpExtension.ResumeLayout( false );
			this.grpColorExtractDetailBase.ResumeLayout( false );
			this.pnlName.ResumeLayout( false );
			this.pnlName.PerformLayout();
			this.grpColorExtractDetail.ResumeLayout( false );
			this.grpColorExtractDetail.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.nUpDownUpperV)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nUpDownLowerV)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nUpDownUpperS)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nUpDownLowerS)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nUpDownUpperH)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nUpDownLowerH)).EndInit();
			this.transParentPanel.ResumeLayout( false );
			this.pnlMask.ResumeLayout( false );
			this.pnlDetail.ResumeLayout( false );
			this.pnlColorExtract.ResumeLayout( false );
			this.ResumeLayout( false );

		}

#region	fields

		private			IContainer			components;
		/// <summary>
		/// Controls created in InitializeComponent. The fields ending in OnTest belong to the Score
		/// overlay and are bound to the same data as their tab-page counterparts, so both sets
		/// always show the same thresholds and range.
		/// </summary>
		protected		AsRoundPanel		pnlScore;
		protected		Button				btnCancelScore;
		protected		AsJudgeTrackBar		jtbToleranceOnTest;
		protected		Label				lblLineScore;
		protected		Button				btnOKScore;
		protected		Label				lblInfoScore;
		protected		AsRoundPanel		pnlMaskShape;
		protected		GroupBox			grpMaskShape;
		protected		RadioButton			rdbMaskCircle;
		protected		RadioButton			rdbMaskRectangle;
		protected		Button				btnCancelMaskShape;
		protected		Label				lblLineMask;
		protected		Button				btnOKMaskShape;
		protected		TableLayoutPanel	tlpColorArea;
		protected		TabControl			tabColorAreaVsa;
		protected		TabPage				tabpBase;
		protected		Label				lblSettingTansArrow2;
		protected		GroupBox			grpColorExtract;
		protected		Button				btnColorExtract;
		protected		Label				lblSettingTansArrow1;
		protected		GroupBox			grpScore;
		protected		CustomComboBox		cmbTestRange;
		protected		Label				lblTestRange;
		protected		CheckBox			chkLimitUpper;
		protected		Label				lblScoreInfo;
		protected		AsJudgeTrackBar		jtbTolerance;
		protected		GroupBox			grpVectorType;
		protected		Button				btnResetVectorAngle;
		protected		Label				lblVsaShape;
		protected		AsDoubleBufferedPanel	pnlVsaShape;
		protected		RadioButton			rdbRectangle;
		protected		RadioButton			rdbCircle;
		protected		Label				lblVectorType;
		protected		TabPage				tabpExtension;
		protected		GroupBox			grpColorExtractDetail;
		protected		CustomNumericUpDown	nUpDownUpperV;
		protected		Label				lblDetailRangeV;
		protected		CustomNumericUpDown	nUpDownLowerV;
		protected		Label				lblDetailRangeLineV;
		protected		CustomNumericUpDown	nUpDownUpperS;
		protected		Label				lblDetailRangeS;
		protected		CustomNumericUpDown	nUpDownLowerS;
		protected		Label				lblDetailRangeLineS;
		protected		CustomNumericUpDown	nUpDownUpperH;
		protected		Label				lblDetailRangeH;
		protected		CustomNumericUpDown	nUpDownLowerH;
		protected		Label				lblDetailRangeLineH;
		protected		AsDoubleBufferedPanel	pnlName;
		protected		AsAnsiCodeMaskedTextBox	txtVsaName;
		protected		Label				lblName;
		protected		AsDoubleBufferedPanel	pnlDecide;
		protected		Button				btnCancel;
		protected		Button				btnOK;
		protected		Button				btnTest;
		protected		Button				btnAddMask;
		protected		Button				btnDelMask;
		protected		Button				btnClear;
		protected		Button				btnUnDo;
		protected		TransParentPanel	transParentPanel;
		protected		AsRoundPanel		pnlColorExtract;
		protected		Button				btnCancelColorExtract;
		protected		Label				lblLineColorExtract;
		protected		Button				btnOKColorExtract;
		protected		Label				lblInfoMaskShape;
		protected		RadioButton			rdbMaxOn;
		protected		AsRoundPanel		pnlDetail;
		protected		Button				btnCancelDetail;
		protected		Label				lblLineDetail;
		protected		Button				btnOKDetail;
		protected		GroupBox			grpColorExtractDetailBase;
		protected		Button				btnDetail;
		protected		Label				lblVsaName;
		protected		CustomComboBox		cmbTestRangeOnTest;
		protected		Label				lblTestRangeOnPnl;
		protected		CheckBox			chkLimitUpperOnTest;
		protected		Button				btnToMaster;
		protected		Button				btnToLive;
		protected		Button				btnToMasterDetail;
		protected		Button				btnToLiveDetail;
		/// <summary>
		/// The extract panel is constructed in OnLoad. Its AreaExtractData supplies the six HSV
		/// values that btnOKColorExtract_Click copies into VsaAreaData.
		/// </summary>
		protected		VsaAreaExtractPanel	pnlVsaAreaExtract;
		/**Mask setting panel */
		protected		AsRoundPanel		pnlMask;
		protected		Button				btnCancelMask;
		protected		Label				label2;
		protected		Button				btnOKMask;
		protected		Label				lblInfoMask;
		protected		Button				btnMaskSetting;
		
		/// <summary>
		/// Starts a test run. Its CommandCompleted handler stores the setting, which
		/// btnCancelScore_Click writes back.
		/// </summary>
		private			StartTestColorAreaVsaCommand	_startTestColorAreaVsaCommand;
		/// <summary>
		/// Binding for the base-tab track bar. The low and high thumbs map to LowThreshold and
		/// HiThreshold, and the scale maximum maps to MaxValue.
		/// </summary>
		private			AsJudgeTrackBarWithMaxValueDataBinding	
													_jtbToleranceBinding;
		/// <summary>
		/// Binding for the Score overlay's track bar. It covers the same thresholds plus the test
		/// score and judgment result.
		/// </summary>
		private			AsJudgeTrackBarWithMaxValueDataBinding	
													_jtbToleranceOnTestBinding;
		private			RadioButtonListDataBinding<teVECTORAREAITEM_EX>
													_rdoAreaTypeBinding;
		/// <summary>
		/// Binds cmbTestRange to HiThresholdType through ChangeHiThresholdType.
		/// </summary>
		private			ComboBoxDataBinding<teHITHRESHOLDSETTING>
													_cmbTestRangeBinding;
		/// <summary>
		/// Binds the Score overlay's combo to the same HiThresholdType.
		/// </summary>
		private			ComboBoxDataBinding<teHITHRESHOLDSETTING>
													_cmbTestRangeOnTestBinding;
		/// <summary>
		/// Each of the six spinner bindings edits one end of one HSV channel (1 is the lower end, 2
		/// the upper) through ChangeThresholdHsv.
		/// </summary>
		private			NumericUpDownDataBinding	_nudUpDownLowerH;
		private			NumericUpDownDataBinding	_nudUpDownUpperH;
		private			NumericUpDownDataBinding	_nudUpDownLowerS;
		private			NumericUpDownDataBinding	_nudUpDownUpperS;
		private			NumericUpDownDataBinding	_nudUpDownLowerV;
		private			NumericUpDownDataBinding	_nudUpDownUpperV;
		/// <summary>
		/// Binds the name box to VsaAreaData.Name; the name reaches the logic only in
		/// UpdateVsaSetting.
		/// </summary>
		private			AsMaskedTextBoxDataBinding	_txtVsaNameBinding;
		private			RadioButtonListDataBinding<teVECTORAREAITEM>
													_rdoMaskAreaSharpBinding;
		/// <summary>
		/// Sensor type, read once from the shooting conditions in the constructor. It chooses the
		/// accessor, the setting helper type, the live camera state and which tabs and groups are
		/// shown.
		/// </summary>
		protected		readonly	teCMOS_TYPE		_cmosType;
		/// <summary>
		/// Created only for a color sensor and null otherwise, so every use is guarded by the same
		/// _cmosType test.
		/// </summary>
		protected		ColorAreaVsaAccessor		_colorAccessor;
		/// <summary>
		/// Created only for a non-color sensor and null otherwise.
		/// </summary>
		protected		MonoAreaVsaAccessor			_monoAccessor;
		/// <summary>
		/// Overlay currently shown. It drives IsTestRunning, EndTestColorAreaVsaCommandCanExecute
		/// and the behavior of ImageManager_ImageInvalidated, UpdateView and the live/master
		/// buttons.
		/// </summary>
		private			TransParentPanelType		_transType;
		/// <summary>
		/// Edit tool last set successfully by SetDrawTool. ExitExtraMode sends DRAW_TOOL_NONE only
		/// when this is not already NONE.
		/// </summary>
		private			teDRAW_TOOL					_teDrawTool;
		/// <summary>
		/// Set while the bad-HSV message is queued or open. Further invalid spinner edits return
		/// early, so only one message box appears.
		/// </summary>
		private			bool						_isShowingHsvBadMessage;
#endregion
		
#region	constructors

		/// <summary>
		/// Designer-only constructor. It creates no data object, accessor, bindings or commands, so
		/// only the layout is usable.
		/// </summary>
		protected
		VsaSettingColorArea()
		:	base( null, null )
		{
			// Construct designer required variable
			this.InitializeComponent();
		}
		
		/// <summary>
		/// Parameterless delegate used with BeginInvoke in ChangeThresholdHsv. Inside this class it
		/// hides System.Action.
		/// </summary>
		protected
		delegate		void				Action();

		/// <summary>
		/// Setup order matters. VsaAreaData must exist before binding getters run, the combo lists
		/// must be set before their bindings, the sensor type must be known before the accessor is
		/// created, and the accessor must exist before GetSetting and UpdataBtnMask read it.
		/// </summary>
		protected
		VsaSettingColorArea(
			Int16						vsaNo,
			VsaSettingHelperBase		settingBeginning,
			string						vsaName )
		:	base( settingBeginning, vsaName )
		{
			// The data object is created before InitializeComponent so it exists before any event
			// or binding can read it.
			this.VsaAreaData			= new NaviVsaColorAreaData();
			this.VsaAreaData.VsaNo		= vsaNo;

			// Construct designer required variable
			this.InitializeComponent();
			// The culture font must be applied before SetCustomFont derives fonts from this.Font.
			FontManager.SetCultureFont( this );

			// Each combo gets its own list from a separate call. In WinForms, two combos bound to
			// one list share a currency manager, and their selections would move together.
			this.cmbTestRange.DataSource	= GetTestRangeList();
			this.cmbTestRangeOnTest.DataSource
											= GetTestRangeList();

			// The bindings need both the data object and the combo items created above.
			InitializeDataBindings();

			// No overlay at first; HideTransParentPanel below sets this again.
			this._transType		= TransParentPanelType.None;

			// Colour/black and white get.
			ShootingConditionAccessor	accessor
										= new ShootingConditionAccessor();
			// The shooting conditions are loaded once. Because _cmosType is readonly, the sensor
			// type is fixed for the life of this panel.
			accessor.Load();
			this._cmosType			= accessor.GetColorType();
			// The data object keeps its own copy so VsaType can report the kind from the data.
			this.VsaAreaData.CmosType
									= this._cmosType;
			this._isShowingHsvBadMessage	= false;

			// Collapses the designer-sized overlay so it does not cover the tabs when the panel
			// first appears.
			this.HideTransParentPanel();

			// Must come before GetSetting, which reads through the accessor created here.
			InitializeAccessor( vsaNo );
			
			// Fills VsaAreaData from the logic and refreshes every bound control.
			this.GetSetting();
			// Commands are created after the first read. Their CanExecute checks read the overlay
			// state and the name box.
			this.InitializeCommand();
			this.InitializeProperty();
			// Enables Angle Reset only if the loaded shape is a rectangle.
			this.UpdataBtnResetAngle();
			// Enables mask Delete, Clear and Undo from the stored vector count.
			this.UpdataBtnMask();
			// Runs after InitializeProperty. It leaves alone lblName and grpColorExtract, whose
			// texts depend on the sensor type and are set only there.
			SetStringTable();
			SetCustomFont();
		}
#endregion

		protected
		override		void			OnLoad(
			EventArgs		e )
		{
			base.OnLoad( e );
			// In the designer there is no tool number or logic connection for the extract panel.
			if ( this.DesignMode )
			{
				return;
			}
			// The extract panel needs the tool number before it can read or draw extraction data,
			// so it is built here rather than in the constructor.
			this.pnlVsaAreaExtract.Construct( this.VsaAreaData.VsaNo );
			this.pnlVsaAreaExtract.UpdateExtract();
		}

		public
		override		void			ImageManager_ImageInvalidated(
			object			sender,
			EventArgs		e )
		{
			// Image changes matter only while the color extraction overlay shows the extracted
			// pattern. Other overlays leave the extract panel alone.
			if ( this._transType == TransParentPanelType.ColorExtract )
			{
				this.pnlVsaAreaExtract.UpdateExtract();
				this.pnlVsaAreaExtract.UpdateDisplayPattern();
			}
		}

		private
		void			btnOK_Click(
			object			sender,
			EventArgs		e )
		{
			// Any exception raised by the command is reported by ErrorHandler instead of escaping
			// the click handler.
			ErrorHandler.WithErrorHandler(
				delegate()
				{
					// VsaAreaData is passed as both the parameter and the argument.
					// EndEditVsaCommandCanExecute casts the parameter to read its Name.
					AsCommandExecutor.RequestExecution(
						this.EndEditCommand,
						this.VsaAreaData,
						this.VsaAreaData );
				} );
		}

		private
		void			btnCancel_Click(
			object			sender,
			EventArgs		e )
		{
			this.CancelSetting();
		}

		/// <summary>
		/// Write the whole setting to logic.
		/// </summary>
		protected
		override		void			UpdateVsaSetting()
		{
			// Whichever branch runs sets ret, and the check after both branches reports it.
			teRET_CODE		ret;
			if ( this.VsaAreaData.CmosType == teCMOS_TYPE.CMOS_COLOR )
			{
				// The helper comes from CreateVsaHelper for this tool number. Only the name and
				// the three threshold fields are then set from VsaAreaData; the rest stays as
				// Create returned it.
				ColorAreaVsaSettingHelper	setting
									= (ColorAreaVsaSettingHelper)
									  CreateVsaHelper.Create( this.VsaNo );
				this.SetVsaColorSettingForUpdate( setting );
				bool		cmosHeightChanged	= false;
				// Writes every section of the setting (VSA_SETTING_ALL) with commit type NONE.
				// cmosHeightChanged tells whether the write changed the CMOS height.
				ret			= LogicCtrl
								.avlcSetVsaSetting(
									this.VsaNo,
									setting.GetData(),
									teVSA_SETTING_MODE.VSA_SETTING_ALL,
									teVSA_COMMIT_TYPES.VSA_COMMIT_TYPE_NONE,
									ref cmosHeightChanged );
				// A failed write that also changed the CMOS height shows the memory error. The
				// general error check below still runs afterwards.
				if ( ret == teRET_CODE.RET_CODE_FAILED )
				{
					if ( cmosHeightChanged )
					{
						VsaUtility.ShowOverMemoryError();
					}
				}
			}
			else
			{
				// Mono counterpart of the branch above, using the mono helper type.
				MonoAreaVsaSettingHelper	setting
									= (MonoAreaVsaSettingHelper)
									  CreateVsaHelper.Create( this.VsaNo );
				this.SetVsaMonoSettingForUpdate( setting );
				bool		cmosHeightChanged	= false;
				ret			= LogicCtrl
								.avlcSetVsaSetting(
									this.VsaNo,
									setting.GetData(),
									teVSA_SETTING_MODE.VSA_SETTING_ALL,
									teVSA_COMMIT_TYPES.VSA_COMMIT_TYPE_NONE,
									ref cmosHeightChanged );
				if ( ret == teRET_CODE.RET_CODE_FAILED )
				{
					if ( cmosHeightChanged )
					{
						VsaUtility.ShowOverMemoryError();
					}
				}
			}
			// Shared by both branches. Any failure code in ret is raised here and handled by
			// ErrorHandler.
			ErrorHandler.WithErrorHandler(
				delegate()
				{
					ErrorHandler.VerifyAvlc( ret );
				} );
		}

		/// <summary>
		/// Virtual so derived panels can write more fields before the update.
		/// </summary>
		protected
		virtual		void			SetVsaColorSettingForUpdate(
			ColorAreaVsaSettingHelper	settingHelper )
		{
			settingHelper.SetName( this.VsaAreaData.Name );
			settingHelper.SetHiThreshold( this.VsaAreaData.HiThreshold );
			settingHelper.SetLowThreshold( this.VsaAreaData.LowThreshold );
			settingHelper.SetHiThresholdType( this.VsaAreaData.HiThresholdType );
		}

		/// <summary>
		/// Mono counterpart; it sets the same four fields.
		/// </summary>
		protected
		virtual		void			SetVsaMonoSettingForUpdate(
			MonoAreaVsaSettingHelper	settingHelper )
		{
			settingHelper.SetName( this.VsaAreaData.Name );
			settingHelper.SetHiThreshold( this.VsaAreaData.HiThreshold );
			settingHelper.SetLowThreshold( this.VsaAreaData.LowThreshold );
			settingHelper.SetHiThresholdType( this.VsaAreaData.HiThresholdType );
		}

		private
		void			btnResetVectorAngle_Click(
			object			sender,
			EventArgs		e )
		{
			// Resets the rotation in the logic, then redraws. The button is enabled only for the
			// rectangle shape (UpdataBtnResetAngle).
			ErrorHandler.WithErrorHandler(
				delegate()
				{
					ErrorHandler.VerifyAvlc(
						LogicCtrl
							.avlcResetVsaAngle(
								this.VsaNo ) );
					NaviSettingOnImageManager.Refresh();
				} );
		}

		private
		void			tabColorAreaVsa_Selecting(
			object						sender,
			TabControlCancelEventArgs	e )
		{
			// Tab changes are refused while any overlay is open.
			if ( this.transParentPanel.Visible )
			{
				e.Cancel		= true;
			}
		}

		private
		void			btnTest_Click(
			object			sender,
			EventArgs		e )
		{
			// Ignored while an overlay is open.
			if ( this.transParentPanel.Visible )
			{
				return;
			}
			// succeeded is set only inside the handler. Both an exception and a false result from
			// RequestExecution leave it false and stop the test from starting.
			bool		succeeded		= false;
			ErrorHandler.WithErrorHandler(
				delegate()
				{
					if ( AsCommandExecutor.RequestExecution(
							this._startTestColorAreaVsaCommand,
							null,
							this.VsaAreaData ) )
					{
						succeeded		= true;
					}
				} );
			if ( ! succeeded )
			{
				return;
			}
			// Moves the camera to test run and the drawing to test display. A null isExtract
			// leaves the cursor as default.
			if ( ! this.SetMode(
					teCAMERA_STATES.CAMERA_STATE_SETTING_TESTRUN,
					teDRAW_MODE.DRAW_MODE_TEST_RUNNING_VSA,
					ImageDisplayMode.NaviStep4TestAdjust,
					null ) )
			{
				return;
			}
			// Opening the Score overlay makes IsTestRunning true and enables EndTestVsaCommand.
			this.ShowTransParentPanel( TransParentPanelType.Score );
		}

		private
		void			btnOKScore_Click(
			object			sender,
			EventArgs		e )
		{
			// Commits the thresholds tuned during the test. A new helper carrying them is passed
			// to EndTestVsaCommand, and if the command fails the test overlay stays open.
			bool		succeeded		= false;
			if ( this._cmosType == teCMOS_TYPE.CMOS_COLOR )
			{
				ColorAreaVsaSettingHelper	helper
									= (ColorAreaVsaSettingHelper)
									  CreateVsaHelper.Create( this.VsaAreaData.VsaNo );
				helper.SetLowThreshold( this.VsaAreaData.LowThreshold );
				helper.SetHiThreshold( this.VsaAreaData.HiThreshold );
				helper.SetHiThresholdType( this.VsaAreaData.HiThresholdType );
				ErrorHandler.WithErrorHandler(
					delegate()
					{
						if ( AsCommandExecutor.RequestExecution(
								this.EndTestVsaCommand,
								null,
								helper ) )
						{
							succeeded	= true;
						}
					} );
			}
			else
			{
				MonoAreaVsaSettingHelper	helper
									= (MonoAreaVsaSettingHelper)
									  CreateVsaHelper.Create( this.VsaAreaData.VsaNo );
				helper.SetLowThreshold( this.VsaAreaData.LowThreshold );
				helper.SetHiThreshold( this.VsaAreaData.HiThreshold );
				helper.SetHiThresholdType( this.VsaAreaData.HiThresholdType );
				ErrorHandler.WithErrorHandler(
					delegate()
					{
						if ( AsCommandExecutor.RequestExecution(
								this.EndTestVsaCommand,
								null,
								helper ) )
						{
							succeeded	= true;
						}
					} );
			}
			// The test mode is left only after the end-test command succeeded.
			if ( ! succeeded )
			{
				return;
			}
			this.ExitExtraMode();
		}

		private
		void			btnCancelScore_Click(
			object			sender,
			EventArgs		e )
		{
			// Writes back the setting stored when the test started
			// (StartTestVsaCommandCommand_Completed), with a progress window, so thresholds
			// changed during the test are undone.
			if ( ! this.SetVsaSettingCancel( this.VsaNo, true ) )
			{
				return;
			}
			// Re-reads everything from the logic so VsaAreaData and the controls match the
			// restored setting.
			this.ViewUpdateState.UpdateView(
				new UpdateViewAction( this.GetSetting ) );
			this.ExitExtraMode();
		}

		private
		void			btnColorExtract_Click(
			object			sender,
			EventArgs		e )
		{
			// Stores the setting first: cancelling this overlay restores it through
			// btnCancelDetail_Click.
			this.CopyVsaSetting( this.VsaNo );
			// isExtract true makes SetMode refresh the valid region and show the dropper cursor.
			if ( ! this.SetMode(
					teCAMERA_STATES.CAMERA_STATE_SETTING_STOPPED,
					teDRAW_MODE.DRAW_MODE_SENSOR_PARAM_EDITING,
					ImageDisplayMode.NaviStep4ToolSetting,
					true ) )
			{
				return;
			}
			// Refreshes the extracted image and pattern before the overlay appears.
			this.pnlVsaAreaExtract.UpdateExtract();
			this.pnlVsaAreaExtract.UpdateDisplayPattern();
			this.ShowTransParentPanel( TransParentPanelType.ColorExtract );
		}

		private
		void			btnOKColorExtract_Click(
			object			sender,
			EventArgs		e )
		{
			// The extract panel holds the picked HSV range. Here it is copied into VsaAreaData,
			// and the spinners are refreshed from it.
			this.VsaAreaData.ThresholdH1	= this.pnlVsaAreaExtract.AreaExtractData.ThresholdH1;
			this.VsaAreaData.ThresholdH2	= this.pnlVsaAreaExtract.AreaExtractData.ThresholdH2;
			this.VsaAreaData.ThresholdS1	= this.pnlVsaAreaExtract.AreaExtractData.ThresholdS1;
			this.VsaAreaData.ThresholdS2	= this.pnlVsaAreaExtract.AreaExtractData.ThresholdS2;
			this.VsaAreaData.ThresholdV1	= this.pnlVsaAreaExtract.AreaExtractData.ThresholdV1;
			this.VsaAreaData.ThresholdV2	= this.pnlVsaAreaExtract.AreaExtractData.ThresholdV2;
			this.UpdateViewThresholdHsv();
			// Clears the logic's undo history for the detection range once the pick is accepted.
			ErrorHandler.WithErrorHandler(
				delegate()
				{
					ErrorHandler.VerifyAvlc(
						LogicCtrl.avlcClearUndoVsaDetectRange() );
				} );
			this.ExitExtraMode();
		}

		private
		void			btnCancelColorExtract_Click(
			object			sender,
			EventArgs		e )
		{
			// Color-extract cancel is identical to detail cancel: restore the stored setting,
			// re-read HSV, close.
			this.btnCancelDetail_Click( sender, e );
		}

		private
		void			btnDetail_Click(
			object			sender,
			EventArgs		e )
		{
			// Same as btnColorExtract_Click except that isExtract is false, so the cursor stays
			// default and the spinners are the way to edit.
			this.CopyVsaSetting( this.VsaNo );
			if ( ! this.SetMode(
					teCAMERA_STATES.CAMERA_STATE_SETTING_STOPPED,
					teDRAW_MODE.DRAW_MODE_SENSOR_PARAM_EDITING,
					ImageDisplayMode.NaviStep4ToolSetting,
					false ) )
			{
				return;
			}
			this.pnlVsaAreaExtract.UpdateExtract();
			this.pnlVsaAreaExtract.UpdateDisplayPattern();
			this.ShowTransParentPanel( TransParentPanelType.ColorExtractDetail );
		}

		private
		void			btnOKDetail_Click(
			object			sender,
			EventArgs		e )
		{
			// Spinner edits were already written by ChangeThresholdHsv, so OK only closes the
			// overlay.
			this.ExitExtraMode();
		}

		private
		void			btnCancelDetail_Click(
			object			sender,
			EventArgs		e )
		{
			// Restores the stored setting without a progress window. If the restore fails, the
			// overlay stays open.
			if ( ! this.SetVsaSettingCancel( this.VsaNo ) )
			{
				return;
			}
			// Re-reads the HSV range so VsaAreaData and the spinners show the restored values.
			this.GetVsaSettingThresholdHsv();
			this.ExitExtraMode();
		}

		private
		void			btnMaskSetting_Click(
			object			sender,
			EventArgs		e )
		{
			// Stores the setting for btnCancelMask_Click, which discards every mask change made in
			// this overlay.
			this.CopyVsaSetting( this.VsaNo );
			if ( ! this.SetDrawTool( teDRAW_TOOL.DRAW_TOOL_MASK ) )
			{
				return;
			}
			// CAMERA_STATE_MAX tells SetMode to leave the camera state alone and change only the
			// drawing and display modes.
			if ( ! this.SetMode(
					teCAMERA_STATES.CAMERA_STATE_MAX,
					teDRAW_MODE.DRAW_MODE_SENSOR_EDITING,
					ImageDisplayMode.NaviStep4MaskSetting,
					null ) )
			{
				return;
			}
			// The buttons are updated before the overlay shows, so they reflect the stored vector
			// count.
			this.UpdataBtnMask();
			this.ShowTransParentPanel( TransParentPanelType.MaskSetting );
			NaviSettingOnImageManager.RefreshReal();
		}

		private
		void			btnAddMask_Click(
			object			sender,
			EventArgs		e )
		{
			// Add passes false and delete passes true. The shape panel opens only if the logic
			// accepted the new area and the tool and mode changes succeeded.
			if ( ! this.StartAddVsaAreaMask( false ) )
			{
				return;
			}
			this.ShowTransParentPanel( TransParentPanelType.MaskAdd );
		}

		private
		void			btnDelMask_Click(
			object			sender,
			EventArgs		e )
		{
			if ( ! this.StartAddVsaAreaMask( true ) )
			{
				return;
			}
			this.ShowTransParentPanel( TransParentPanelType.MaskDelete );
		}

		private
		void			btnUnDoClear_Click(
			object			sender,
			EventArgs		e )
		{
			// One handler serves both Clear and Undo. Clear goes ahead only if the user answers OK
			// to the confirmation.
			if ( sender == this.btnClear
			  && DialogResult.OK != AppCtrl.ShowMessageBox(
							StringResources
									.SID_MSG_CONFIRM_VSA_AREA_ALLCLEAR,
							StringResources
									.SID_APPLICATION_NAME,
							MessageBoxButtons
									.OKCancel,
							MessageBoxIcon
									.Asterisk )
				)
			{
				return;
			}
			if ( sender == this.btnUnDo )
			{
				ErrorHandler.WithErrorHandler(
					delegate()
					{
						ErrorHandler.VerifyAvlc(
							LogicCtrl
								.avlcUndoVsaAreaMask(
									this.VsaNo ) );
					} );
			}
			else if ( sender == this.btnClear )
			{
				ErrorHandler.WithErrorHandler(
					delegate()
					{
						ErrorHandler.VerifyAvlc(
							LogicCtrl
								.avlcAllDeleteVsaAreaMask(
									this.VsaNo ) );
					} );
			}
			// Deleting or undoing may leave no vector, which disables Delete, Clear and Undo.
			this.UpdataBtnMask();
			NaviSettingOnImageManager.Refresh();
		}

		private
		void			btnOKMaskShape_Click(
			object			sender,
			EventArgs		e )
		{
			// Switches from the shape-editing tool back to the plain mask tool. The area just
			// drawn is kept.
			if ( ! this.SetDrawTool( teDRAW_TOOL.DRAW_TOOL_MASK ) )
			{
				return;
			}
			this.ShowTransParentPanel( TransParentPanelType.MaskSetting );
			this.UpdataBtnMask();
			NaviSettingOnImageManager.Refresh();
		}

		private
		void			btnCancelMaskShape_Click(
			object			sender,
			EventArgs		e )
		{
			// Cancel first drops the area StartAddVsaAreaMask added, by undoing it, then returns
			// to the mask tool.
			ErrorHandler.WithErrorHandler(
				delegate()
				{
					ErrorHandler.VerifyAvlc(
						LogicCtrl
							.avlcUndoVsaAreaMask(
								this.VsaNo ) );
				} );
			if ( ! this.SetDrawTool( teDRAW_TOOL.DRAW_TOOL_MASK ) )
			{
				return;
			}
			this.ShowTransParentPanel( TransParentPanelType.MaskSetting );
			this.UpdataBtnMask();
			NaviSettingOnImageManager.Refresh();
		}

		private
		void			btnOKMask_Click(
			object			sender,
			EventArgs		e )
		{
			// Mask edits are already in the logic, so OK only leaves the overlay.
			this.ExitExtraMode();
		}

		private
		void			btnCancelMask_Click(
			object			sender,
			EventArgs		e )
		{
			// Writes back the setting stored in btnMaskSetting_Click, which drops every mask
			// change. If the restore fails, the overlay stays open.
			if ( ! this.SetVsaSettingCancel( this.VsaNo ) )
			{
				return;
			}
			this.ExitExtraMode();
		}

		private
		void			btnToLive_Click(
			object			sender,
			EventArgs		e )
		{
			// Picks the live state for the sensor type. isExtract is true only for the extraction
			// overlay, so the dropper applies there and not on the detail overlay.
			if ( ! this.SetMode(
					this._cmosType == teCMOS_TYPE.CMOS_MONO
						? teCAMERA_STATES.CAMERA_STATE_SETTING_MONO_LIVE
						: teCAMERA_STATES.CAMERA_STATE_SETTING_COLOR_LIVE,
					teDRAW_MODE.DRAW_MODE_SENSOR_PARAM_EDITING_LIVE,
					ImageDisplayMode.NaviStep3AreaLive,
					this._transType == TransParentPanelType.ColorExtract ) )
			{
				return;
			}
			switch ( this._transType )
			{
			case TransParentPanelType.ColorExtract:
				// OK and Cancel are hidden while live, so the overlay can be closed only after
				// btnToMaster_Click has returned to the master image.
				this.btnOKColorExtract.Visible	= this.btnCancelColorExtract.Visible
												= false;
				this.btnToLive.Visible			= false;
				this.btnToMaster.Visible		= true;
				// Refreshes the extraction now that the source is the live image.
				this.pnlVsaAreaExtract.UpdateExtract();
				break;
			case TransParentPanelType.ColorExtractDetail:
				this.btnOKDetail.Visible		= this.btnCancelDetail.Visible
												= false;
				this.btnToLiveDetail.Visible	= false;
				this.btnToMasterDetail.Visible	= true;
				break;
			}
		}

		private
		void			btnToMaster_Click(
			object			sender,
			EventArgs		e )
		{
			// Returns to the stopped master image and restores the buttons that btnToLive_Click
			// hid.
			if ( ! this.SetMode(
					teCAMERA_STATES.CAMERA_STATE_SETTING_STOPPED,
					teDRAW_MODE.DRAW_MODE_SENSOR_PARAM_EDITING,
					ImageDisplayMode.NaviStep4ToolSetting,
					this._transType == TransParentPanelType.ColorExtract ) )
			{
				return;
			}
			switch ( this._transType )
			{
			case TransParentPanelType.ColorExtract:
				this.btnOKColorExtract.Visible	= this.btnCancelColorExtract.Visible
												= true;
				this.btnToLive.Visible			= true;
				this.btnToMaster.Visible		= false;
				this.pnlVsaAreaExtract.UpdateExtract();
				break;
			// The detail overlay needs no extraction refresh, only the button swap.
			case TransParentPanelType.ColorExtractDetail:
				this.btnOKDetail.Visible		= this.btnCancelDetail.Visible
												= true;
				this.btnToLiveDetail.Visible	= true;
				this.btnToMasterDetail.Visible	= false;
				break;
			}
		}

		private
		void			lblVsaName_Click(
			object			sender,
			EventArgs		e )
		{
			// The grey label is a placeholder over the empty name box. Clicking it hides it and
			// moves focus into the box.
			this.lblVsaName.Visible	= false;
			this.txtVsaName.Focus();
		}

		private
		void			txtVsaName_Enter(
			object			sender,
			EventArgs		e )
		{
			this.lblVsaName.Visible	= false;
		}

		private
		void			txtVsaName_Leave(
			object			sender,
			EventArgs		e )
		{
			// The placeholder comes back only when the name was left empty.
			if ( string.IsNullOrEmpty( this.txtVsaName.Text ) )
			{
				this.lblVsaName.Visible	= true;
			}
		}

		public
		override		void			UpdateView()
		{
			// Only live extraction refreshes here, because the live image keeps changing; the
			// master image is refreshed by ImageManager_ImageInvalidated instead.
			if ( this._transType==TransParentPanelType.ColorExtract
			  && NaviSettingOnImageManager.Instance.Mode==teDRAW_MODE.DRAW_MODE_SENSOR_PARAM_EDITING_LIVE
				)
			{
				this.pnlVsaAreaExtract.UpdateExtract();
			}
		}

		public
		override		void			UpdateForTest()
		{
			// Reads the latest test-run result. The score is that of the first detection, or 0
			// when nothing was detected.
			TestRunningInfoAccessor		accessor
										= new TestRunningInfoAccessor();
			accessor.Load();
			uint		score			= ( 0 < accessor.GetDetectedCount() )
										? accessor.GetScore( 0 )
										: 0;
			// While the camera waits for a trigger, the bar shows 0. For example, 2 detections
			// with a first score of 57 and no wait show 57, while the same result during a wait
			// shows 0.
			this.VsaAreaData.Score		= accessor.GetWaitForTriggerFlg()
										? 0
										: score;
			this.UpdateViewScore();
		}
		protected
		void			UpdateViewTolerance()
		{
			// Both bars edit the same thresholds, so both must be refreshed together.
			this._jtbToleranceBinding		.UpdateView();
			this._jtbToleranceOnTestBinding	.UpdateView();
		}
		private
		void			UpdateViewScore()
		{
			// Only the Score overlay's bar shows the score.
			this._jtbToleranceOnTestBinding	.UpdateView();
		}
		private
		void			UpdateViewAreaType()
		{
			this._rdoAreaTypeBinding		.UpdateView();
		}
		private
		void			UpdateViewTestRange()
		{
			// INVALID (no upper limit) is not an item in either combo, so the combos keep their
			// last selection instead of being set to a value they lack.
			if ( this.VsaAreaData.HiThresholdType
			  != teHITHRESHOLDSETTING.HITHRESHOLDSETTING_INVALID
				)
			{
				this._cmbTestRangeBinding	.UpdateView();
				this._cmbTestRangeOnTestBinding
											.UpdateView();
			}
		}
		private
		void			UpdateViewThresholdHsv()
		{
			this._nudUpDownLowerH			.UpdateView();
			this._nudUpDownUpperH			.UpdateView();
			this._nudUpDownLowerS			.UpdateView();
			this._nudUpDownUpperS			.UpdateView();
			this._nudUpDownLowerV			.UpdateView();
			this._nudUpDownUpperV			.UpdateView();
		}
		private
		void			UpdateViewMaskAreaSharp()
		{
			this._rdoMaskAreaSharpBinding	.UpdateView();
		}
		private
		void			UpdateViewVsaName()
		{
			this._txtVsaNameBinding			.UpdateView();
		}

		/// <summary>
		/// Get parameter information from logic.
		/// </summary>
		private
		void			GetSetting()
		{
			ViewUpdateState.UpdateView(
				new UpdateViewAction(
					delegate()
					{
						// Only the accessor created in InitializeAccessor is used, chosen by the
						// same test.
						if ( this._cmosType == teCMOS_TYPE.CMOS_COLOR )
						{
							this.GetVsaColorSetting();
						}
						else
						{
							this.GetVsaMonoSetting();
						}
					} ) );
		}

		/// <summary>
		/// Get color area detection parameter from logic. (Colour version)
		/// </summary>
		protected
		virtual		void			GetVsaColorSetting()
		{
			VsaSettingAccessor	vsaSettingAccessor
								= new VsaSettingAccessor();
			// Both accessors are reloaded so the values match the logic's current setting, not an
			// earlier read.
			vsaSettingAccessor.Load();
			this._colorAccessor.Load();

			// Names are stored per tool and indexed by the tool number cast to a byte.
			this.VsaAreaData.Name
								= vsaSettingAccessor.GetName(
									(byte)( this.VsaNo ) );
			// Shows the placeholder when the tool has no name.
			this.lblVsaName.Visible
								= string.IsNullOrEmpty( this.VsaAreaData.Name );


			// A vector type other than the three listed leaves AreaTypeEx as it was.
			switch ( this._colorAccessor.GetVectorType() )
			{
			case	teVECTORAREAITEM_EX.VECTORAREAITEM_EX_CIRCLE:
				this.VsaAreaData.AreaTypeEx
								= teVECTORAREAITEM_EX
									.VECTORAREAITEM_EX_CIRCLE;
				break;
			case	teVECTORAREAITEM_EX.VECTORAREAITEM_EX_RECTANGLE:
				this.VsaAreaData.AreaTypeEx
								= teVECTORAREAITEM_EX
									.VECTORAREAITEM_EX_RECTANGLE;
				break;
			case	teVECTORAREAITEM_EX.VECTORAREAITEM_EX_MAXIMUM_ON:
				this.VsaAreaData.AreaTypeEx
								= teVECTORAREAITEM_EX
									.VECTORAREAITEM_EX_MAXIMUM_ON;
				break;
			}
			this.VsaAreaData.LowThreshold
								= this._colorAccessor.GetLowThreshold();
			this.VsaAreaData.HiThreshold
								= this._colorAccessor.GetHiThreshold();
			this.VsaAreaData.HiThresholdType
								= this._colorAccessor.GetHiThresholdType();
			// MaxValue sets the track-bar scale; each range type has its own limit, for example
			// HITHRESHOLDSETTING_999 gives AREA_DTETECT_AREA_999_LIMIT. An unlisted type leaves
			// MaxValue unchanged.
			switch ( this._colorAccessor.GetHiThresholdType() )
			{
			case	teHITHRESHOLDSETTING.HITHRESHOLDSETTING_INVALID:
				this.VsaAreaData.MaxValue
								= LogicCtrl.AREA_DTETECT_AREA_100_LIMIT;
				break;
			case	teHITHRESHOLDSETTING.HITHRESHOLDSETTING_200:
				this.VsaAreaData.MaxValue
								= LogicCtrl.AREA_DTETECT_AREA_200_LIMIT;
				break;
			case	teHITHRESHOLDSETTING.HITHRESHOLDSETTING_999:
				this.VsaAreaData.MaxValue
								= LogicCtrl.AREA_DTETECT_AREA_999_LIMIT;
				break;
			}
			// Clears the score so the test bar starts empty until UpdateForTest fills it.
			this.VsaAreaData.Score
								= 0;

			// The HSV read reloads the accessor again. UpdataUpperLimit runs last so it sees the
			// final HiThresholdType and MaxValue.
			this.GetVsaSettingThresholdHsv();
			this.UpdateViewTolerance();
			this.UpdateViewAreaType();
			this.UpdateViewTestRange();
			this.UpdateViewVsaName();
			this.UpdataUpperLimit();
		}

		/// <summary>
		/// Get color area detection parameter from logic.(Silver salt version)
		/// </summary>
		protected
		virtual		void			GetVsaMonoSetting()
		{
			// Mono counterpart of GetVsaColorSetting, with the same steps in the same order.
			VsaSettingAccessor	vsaSettingAccessor
								= new VsaSettingAccessor();
			vsaSettingAccessor.Load();
			this._monoAccessor.Load();

			this.VsaAreaData.Name
								= vsaSettingAccessor.GetName(
									(byte)( this.VsaNo ) );
			this.lblVsaName.Visible
								= string.IsNullOrEmpty( this.VsaAreaData.Name );

			switch ( this._monoAccessor.GetVectorType() )
			{
			case	teVECTORAREAITEM_EX.VECTORAREAITEM_EX_CIRCLE:
				this.VsaAreaData.AreaTypeEx
								= teVECTORAREAITEM_EX
									.VECTORAREAITEM_EX_CIRCLE;
				break;
			case	teVECTORAREAITEM_EX.VECTORAREAITEM_EX_RECTANGLE:
				this.VsaAreaData.AreaTypeEx
								= teVECTORAREAITEM_EX
									.VECTORAREAITEM_EX_RECTANGLE;
				break;
			case	teVECTORAREAITEM_EX.VECTORAREAITEM_EX_MAXIMUM_ON:
				this.VsaAreaData.AreaTypeEx
								= teVECTORAREAITEM_EX
									.VECTORAREAITEM_EX_MAXIMUM_ON;
				break;
			}
			this.VsaAreaData.LowThreshold
								= this._monoAccessor.GetLowThreshold();
			this.VsaAreaData.HiThreshold
								= this._monoAccessor.GetHiThreshold();
			this.VsaAreaData.HiThresholdType
								= this._monoAccessor.GetHiThresholdType();
			// Same range-to-limit mapping as the color version.
			switch ( this._monoAccessor.GetHiThresholdType() )
			{
			case	teHITHRESHOLDSETTING.HITHRESHOLDSETTING_INVALID:
				this.VsaAreaData.MaxValue
								= LogicCtrl.AREA_DTETECT_AREA_100_LIMIT;
				break;
			case	teHITHRESHOLDSETTING.HITHRESHOLDSETTING_200:
				this.VsaAreaData.MaxValue
								= LogicCtrl.AREA_DTETECT_AREA_200_LIMIT;
				break;
			case	teHITHRESHOLDSETTING.HITHRESHOLDSETTING_999:
				this.VsaAreaData.MaxValue
								= LogicCtrl.AREA_DTETECT_AREA_999_LIMIT;
				break;
			}
			this.VsaAreaData.Score
								= 0;

			this.GetVsaSettingThresholdHsv();
			this.UpdateViewTolerance();
			this.UpdateViewAreaType();
			this.UpdateViewTestRange();
			this.UpdateViewVsaName();
			this.UpdataUpperLimit();
		}

		private
		void			GetVsaSettingThresholdHsv()
		{
			// Index 0 is the lower bound and index 1 the upper bound of each channel, matching the
			// 1 and 2 fields.
			if ( this._cmosType == teCMOS_TYPE.CMOS_COLOR )
			{
				this._colorAccessor.Load();
				this.VsaAreaData.ThresholdH1
								= this._colorAccessor.GetThresholdH( 0 );
				this.VsaAreaData.ThresholdH2
								= this._colorAccessor.GetThresholdH( 1 );
				this.VsaAreaData.ThresholdS1
								= this._colorAccessor.GetThresholdS( 0 );
				this.VsaAreaData.ThresholdS2
								= this._colorAccessor.GetThresholdS( 1 );
				this.VsaAreaData.ThresholdV1
								= this._colorAccessor.GetThresholdV( 0 );
				this.VsaAreaData.ThresholdV2
								= this._colorAccessor.GetThresholdV( 1 );
			}
			else
			{
				// The mono accessor supplies all six values too, so VsaAreaData is complete for
				// either sensor.
				this._monoAccessor.Load();
				this.VsaAreaData.ThresholdH1
								= this._monoAccessor.GetThresholdH( 0 );
				this.VsaAreaData.ThresholdH2
								= this._monoAccessor.GetThresholdH( 1 );
				this.VsaAreaData.ThresholdS1
								= this._monoAccessor.GetThresholdS( 0 );
				this.VsaAreaData.ThresholdS2
								= this._monoAccessor.GetThresholdS( 1 );
				this.VsaAreaData.ThresholdV1
								= this._monoAccessor.GetThresholdV( 0 );
				this.VsaAreaData.ThresholdV2
								= this._monoAccessor.GetThresholdV( 1 );
			}
			// Pushes the values into the six spinners through their bindings.
			this.UpdateViewThresholdHsv();
		}

		private
		void			InitializeCommand()
		{
			// End-edit may run only when no overlay is open and the name is unchanged or valid
			// (EndEditVsaCommandCanExecute).
			this.EndEditCommand
								= EndEditColorAreaCommand
									.CreateInstance
									( this.EndEditVsaCommandCanExecute );
			// With no starting setting, cancel is a DeleteVsaCommand rather than
			// CancelEditVsaCommand.
			if ( this.SettingBegining == null )
			{
				this.CancelEditCommand
								= new DeleteVsaCommand(
									this.CancelEditVsaCommandCanExecute );
			}
			else
			{
				this.CancelEditCommand
								= CancelEditVsaCommand
									.CreateInstance
									( this.CancelEditVsaCommandCanExecute );
			}
			this._startTestColorAreaVsaCommand
								= StartTestColorAreaVsaCommand
									.CreateInstance
									( this.StartTestColorAreaVsaCommandCanExecute );
			// On completion the setting is stored for a later Score cancel.
			this._startTestColorAreaVsaCommand.CommandCompleted
								+= this.StartTestVsaCommandCommand_Completed;
			// End-test may run only while the Score overlay is open.
			this.EndTestVsaCommand
								= new EndTestVsaCommand(
									this.EndTestColorAreaVsaCommandCanExecute );
		}
		
		private
		void			InitializeDataBindings()
		{
			// Each radio button maps to an area type. User choices go through ChangeAreaType,
			// which may refuse one and put the buttons back.
			this._rdoAreaTypeBinding
								= new RadioButtonListDataBinding<teVECTORAREAITEM_EX>
									( (Getter<teVECTORAREAITEM_EX>)
										delegate { return this.VsaAreaData.AreaTypeEx; },
									  (Setter<teVECTORAREAITEM_EX>)this.ChangeAreaType );
			this._rdoAreaTypeBinding.AddItem(
				this.rdbRectangle,
				teVECTORAREAITEM_EX.VECTORAREAITEM_EX_RECTANGLE );
			this._rdoAreaTypeBinding.AddItem(
				this.rdbCircle,
				teVECTORAREAITEM_EX.VECTORAREAITEM_EX_CIRCLE );
			this._rdoAreaTypeBinding.AddItem(
				this.rdbMaxOn,
				teVECTORAREAITEM_EX.VECTORAREAITEM_EX_MAXIMUM_ON );

			// Each thumb setter changes one bound and passes the other unchanged. With HiThreshold
			// 80, moving the low thumb to 40 calls ChangeTolerance(40, 80).
			this._jtbToleranceBinding
								= new AsJudgeTrackBarWithMaxValueDataBinding(
									null,
									null,
									( Getter<UInt16> )delegate
											{
												return ( UInt16 )
												this.VsaAreaData.LowThreshold;
											},
									( Setter<UInt16> )delegate( UInt16 value )
											{
												this.ChangeTolerance(
													value,
													this.VsaAreaData.HiThreshold );
											},
									( Getter<UInt16> )delegate
											{
												return ( UInt16 )
												this.VsaAreaData.HiThreshold;
											},
									( Setter<UInt16> )delegate( UInt16 value )
											{
												this.ChangeTolerance(
													this.VsaAreaData.LowThreshold,
													value );
											},
									null,
									null,
									( Getter<UInt16> )delegate
											{
												return ( UInt16 )
												this.VsaAreaData.MaxValue;
											},
									this.jtbTolerance );

			// Same thresholds on the Score overlay, plus the test score and the judgment from
			// VsaUtility for the judgment display.
			this._jtbToleranceOnTestBinding
								= new AsJudgeTrackBarWithMaxValueDataBinding(
									( Getter<UInt16> )delegate
											{
												return ( UInt16 )
												this.VsaAreaData.Score;
											},
									null,
									( Getter<UInt16> )delegate
											{
												return ( UInt16 )
												this.VsaAreaData.LowThreshold;
											},
									( Setter<UInt16> )delegate( UInt16 value )
											{
												this.ChangeTolerance(
													value,
													this.VsaAreaData.HiThreshold );
											},
									( Getter<UInt16> )delegate
											{
												return ( UInt16 )
												this.VsaAreaData.HiThreshold;
											},
									( Setter<UInt16> )delegate( UInt16 value )
											{
												this.ChangeTolerance(
													this.VsaAreaData.LowThreshold,
													value );
											},
									( Getter<teSENSORJUDGERESULT> )delegate
											{
												return
												VsaUtility.GetJudgmentResult(
													this.VsaNo );
											},
									null,
									( Getter<UInt16> )delegate
											{
												return ( UInt16 )
												this.VsaAreaData.MaxValue;
											},
									this.jtbToleranceOnTest );

			// The setter skips unchanged values before calling ChangeHiThresholdType, which checks
			// again.
			this._cmbTestRangeBinding
								= new ComboBoxDataBinding<teHITHRESHOLDSETTING>
									( (Getter<teHITHRESHOLDSETTING>)
										delegate
										{
											return	this.VsaAreaData
														.HiThresholdType;
										},
									  (Setter<teHITHRESHOLDSETTING>)
										delegate(teHITHRESHOLDSETTING value )
										{
											if ( this.VsaAreaData.HiThresholdType == value )
											{
												return;
											}
											this.ChangeHiThresholdType( value );
										},
									  this.cmbTestRange );
			this._cmbTestRangeOnTestBinding
								= new ComboBoxDataBinding<teHITHRESHOLDSETTING>
									( (Getter<teHITHRESHOLDSETTING>)
										delegate
										{
											return	this.VsaAreaData
														.HiThresholdType;
										},
									  (Setter<teHITHRESHOLDSETTING>)
										delegate(teHITHRESHOLDSETTING value )
										{
											if ( this.VsaAreaData.HiThresholdType == value )
											{
												return;
											}
											this.ChangeHiThresholdType( value );
										},
									  this.cmbTestRangeOnTest );

			// Ticking the checkbox applies the range now shown in the combo. Unticking sets the
			// range to INVALID, which means no upper limit. While there is no upper limit the combo
			// may hold no selection (INVALID is not one of its items): its first range, 200, applies.
			this.chkLimitUpper.CheckedChanged
								+= ( object sender, EventArgs e ) =>
									{
										this.ChangeHiThresholdType(
											this.chkLimitUpper.Checked
												? ( teHITHRESHOLDSETTING )
													( this.cmbTestRange.SelectedValue
														?? teHITHRESHOLDSETTING.HITHRESHOLDSETTING_200 )
												: teHITHRESHOLDSETTING
													.HITHRESHOLDSETTING_INVALID );
									};

			// Mirrors the handler above for the Score overlay, reading that overlay's own combo.
			this.chkLimitUpperOnTest.CheckedChanged
								+= ( object sender, EventArgs e ) =>
									{
										this.ChangeHiThresholdType(
											this.chkLimitUpperOnTest.Checked
												? ( teHITHRESHOLDSETTING )
													( this.cmbTestRangeOnTest.SelectedValue
														?? teHITHRESHOLDSETTING.HITHRESHOLDSETTING_200 )
												: teHITHRESHOLDSETTING
													.HITHRESHOLDSETTING_INVALID );
									};

			// Each spinner setter replaces only its own value in the six-value call. With S2 at
			// 120, setting LowerS to 90 passes s1 90 and keeps the others.
			this._nudUpDownLowerH			= new NumericUpDownDataBinding
									( ( Getter<decimal> )delegate
											{
												return (decimal)this.VsaAreaData.ThresholdH1;
											},
									  ( Setter<decimal> )delegate( decimal value )
											{
												this.ChangeThresholdHsv(
													( UInt16 )value,
													this.VsaAreaData.ThresholdH2,
													this.VsaAreaData.ThresholdS1,
													this.VsaAreaData.ThresholdS2,
													this.VsaAreaData.ThresholdV1,
													this.VsaAreaData.ThresholdV2 );
											},
									  this.nUpDownLowerH );
			this._nudUpDownUpperH			= new NumericUpDownDataBinding
									( ( Getter<decimal> )delegate
											{
												return (decimal)this.VsaAreaData.ThresholdH2;
											},
									  ( Setter<decimal> )delegate( decimal value )
											{
												this.ChangeThresholdHsv(
													this.VsaAreaData.ThresholdH1,
													( UInt16 ) value,
													this.VsaAreaData.ThresholdS1,
													this.VsaAreaData.ThresholdS2,
													this.VsaAreaData.ThresholdV1,
													this.VsaAreaData.ThresholdV2 );
											},
									  this.nUpDownUpperH );
			this._nudUpDownLowerS			= new NumericUpDownDataBinding
									( ( Getter<decimal> )delegate
											{
												return (decimal)this.VsaAreaData.ThresholdS1;
											},
									  ( Setter<decimal> )delegate( decimal value )
											{
												this.ChangeThresholdHsv(
													this.VsaAreaData.ThresholdH1,
													this.VsaAreaData.ThresholdH2,
													( UInt16 )value,
													this.VsaAreaData.ThresholdS2,
													this.VsaAreaData.ThresholdV1,
													this.VsaAreaData.ThresholdV2 );
											},
									  this.nUpDownLowerS );
			this._nudUpDownUpperS			= new NumericUpDownDataBinding
									( ( Getter<decimal> )delegate
											{
												return (decimal)this.VsaAreaData.ThresholdS2;
											},
									  ( Setter<decimal> )delegate( decimal value )
											{
												this.ChangeThresholdHsv(
													this.VsaAreaData.ThresholdH1,
													this.VsaAreaData.ThresholdH2,
													this.VsaAreaData.ThresholdS1,
													( UInt16 ) value,
													this.VsaAreaData.ThresholdV1,
													this.VsaAreaData.ThresholdV2 );
											},
									  this.nUpDownUpperS );
			this._nudUpDownLowerV			= new NumericUpDownDataBinding
									( ( Getter<decimal> )delegate
											{
												return (decimal)this.VsaAreaData.ThresholdV1;
											},
									  ( Setter<decimal> )delegate( decimal value )
											{
												this.ChangeThresholdHsv(
													this.VsaAreaData.ThresholdH1,
													this.VsaAreaData.ThresholdH2,
													this.VsaAreaData.ThresholdS1,
													this.VsaAreaData.ThresholdS2,
													( UInt16 )value,
													this.VsaAreaData.ThresholdV2 );
											},
									  this.nUpDownLowerV );
			this._nudUpDownUpperV			= new NumericUpDownDataBinding
									( ( Getter<decimal> )delegate
											{
												return (decimal)this.VsaAreaData.ThresholdV2;
											},
									  ( Setter<decimal> )delegate( decimal value )
											{
												this.ChangeThresholdHsv(
													this.VsaAreaData.ThresholdH1,
													this.VsaAreaData.ThresholdH2,
													this.VsaAreaData.ThresholdS1,
													this.VsaAreaData.ThresholdS2,
													this.VsaAreaData.ThresholdV1,
													( UInt16 )value );
											},
									  this.nUpDownUpperV );

			// Name edits change only VsaAreaData.Name; UpdateVsaSetting sends the name to the
			// logic.
			this._txtVsaNameBinding
								= new AsMaskedTextBoxDataBinding
									( ( Getter<string> )
										delegate { return this.VsaAreaData.Name; },
									  ( Setter<string> )this.ChangeVsaName,
									  this.txtVsaName );

			// Mask shape radio list. DoSetTransParentPanel resets it to rectangle each time the
			// shape panel opens.
			this._rdoMaskAreaSharpBinding
								= new RadioButtonListDataBinding<teVECTORAREAITEM>
									( (Getter<teVECTORAREAITEM>)
											delegate { return this.VsaAreaData.MaskAreaSharp; },
									  (Setter<teVECTORAREAITEM> )
											this.ChangeMaskAreaSharp );
			this._rdoMaskAreaSharpBinding.AddItem(
				this.rdbMaskRectangle,
				teVECTORAREAITEM.VECTORAREAITEM_RECTANGLE );
			this._rdoMaskAreaSharpBinding.AddItem(
				this.rdbMaskCircle,
				teVECTORAREAITEM.VECTORAREAITEM_CIRCLE );

			// Every binding is registered with ViewUpdateState, which also receives the refresh
			// actions from GetSetting and btnCancelScore_Click.
			this.ViewUpdateState.Add( this._jtbToleranceBinding );
			this.ViewUpdateState.Add( this._jtbToleranceOnTestBinding );
			this.ViewUpdateState.Add( this._rdoAreaTypeBinding );
			this.ViewUpdateState.Add( this._cmbTestRangeBinding );
			this.ViewUpdateState.Add( this._cmbTestRangeOnTestBinding );
			this.ViewUpdateState.Add( this._txtVsaNameBinding );
			this.ViewUpdateState.Add( this._nudUpDownLowerH );
			this.ViewUpdateState.Add( this._nudUpDownUpperH );
			this.ViewUpdateState.Add( this._nudUpDownLowerS );
			this.ViewUpdateState.Add( this._nudUpDownUpperS );
			this.ViewUpdateState.Add( this._nudUpDownLowerV );
			this.ViewUpdateState.Add( this._nudUpDownUpperV );
			this.ViewUpdateState.Add( this._rdoMaskAreaSharpBinding );
		}
		
		/// <summary>
		/// Create the accessor for the sensor type.
		/// </summary>
		/// <param name="vsaNo"></param>
		private
		void			InitializeAccessor(
			Int16			vsaNo )
		{
			// Only the accessor for the sensor type is created, set to this tool's index and
			// loaded once before the first read.
			if ( this._cmosType == teCMOS_TYPE.CMOS_COLOR )
			{
				this._colorAccessor			= new ColorAreaVsaAccessor();
				this._colorAccessor.SetIndex( vsaNo );
				this._colorAccessor.Load();
			}
			else
			{
				this._monoAccessor			= new MonoAreaVsaAccessor();
				this._monoAccessor.SetIndex( vsaNo );
				this._monoAccessor.Load();
			}
		}

		/// <summary>
		/// Initialize the properties.
		/// </summary>
		private
		void			InitializeProperty()
		{
			// Size.
			this.Size					= new Size( SIZE_WIDTH, SIZE_HEIGHT );

			// Docking.
			this.tlpColorArea		.Dock	= DockStyle.Fill;
			// The overlay is undocked, shrunk to 10×10 and hidden until ShowTransParentPanel docks
			// it to fill the panel.
			this.transParentPanel	.Dock	= DockStyle.None;

			this.transParentPanel	.Size	= new Size( 10, 10 );
			this.transParentPanel	.Visible
									= this.transParentPanel.Enabled
									= false;

			// Panel title.
			if ( this._cmosType == teCMOS_TYPE.CMOS_COLOR )
			{
				//[String specification]A color area inspection is the title of a panel.
				this.lblName.Text		= string.Format( "{0:D2}:", this.VsaNo )
										+ StringResources.SID_VSA_SETTING_COLOR_AREA;
				//[String specification]It is the title for extraction parameters.
				this.grpColorExtract.Text	= StringResources.SID_VSA_SETTING_COLOR_EXTRACT;
			}
			else
			{
				//[String specification]A black-and-white area inspection is the title of a panel.
				this.lblName.Text		= string.Format( "{0:D2}:", this.VsaNo )
										+ StringResources.SID_VSA_SETTING_MONO_AREA;
				//[String specification]It is the title for extraction parameters.
				this.grpColorExtract.Text	= StringResources.SID_VSA_SETTING_MONO_EXTRACT;

				// Detail is not supported in the silver salt version.
				this.grpColorExtractDetailBase.Visible
										= false;
			}
			// Virtual, so derived panels can change which tabs exist.
			this.InitializeTabPages();
		}

		protected
		virtual		void			InitializeTabPages()
		{
			// Mono sensors lose the extension tab, which holds the detail button.
			// InitializeProperty also hides that button's group for mono.
			if ( this._cmosType == teCMOS_TYPE.CMOS_MONO )
			{
				// In the silver salt version, the extension tab is deleted.
				this.tabColorAreaVsa.TabPages.Remove( this.tabpExtension );
			}
		}
		
		/// <summary>
		/// Area Fix mode change.
		/// </summary>
		/// <param name="teHithresholdsetting"></param>
		private
		void			ChangeHiThresholdType(
			teHITHRESHOLDSETTING	teHithresholdsetting )
		{
			// UpdataUpperLimit sets the check boxes, whose CheckedChanged handlers call back into
			// this method. The guard returns at once when the requested range is already current.
			if ( this.VsaAreaData.HiThresholdType == teHithresholdsetting )
			{
				return;
			}

			// Each variant clamps the thresholds to the new range and writes them with the range
			// type.
			if ( this._cmosType == teCMOS_TYPE.CMOS_COLOR )
			{
				this.ChangeColorData( teHithresholdsetting );
			}
			else
			{
				this.ChangeMonoData( teHithresholdsetting );
			}
			// These view updates run even if the write failed, so the check boxes, combos and bars
			// return to the stored data.
			this.UpdataUpperLimit();
			this.UpdateViewTestRange();
			this.UpdateViewTolerance();
		}
		
		/// <summary>
		/// Tolerance change.
		/// </summary>
		/// <param name="lower">Lower limit.</param>
		/// <param name="upper">Upper limit.</param>
		protected
		virtual		void			ChangeTolerance(
			UInt32			lower,
			UInt32			upper )
		{
			// A call that changes neither bound writes nothing.
			if ( this.VsaAreaData.LowThreshold == lower
			  && this.VsaAreaData.HiThreshold == upper
				)
			{
				return;
			}
			// Thresholds are written to the logic before the local copy changes. If VerifyAvlc
			// raises, the local fields keep their old values.
			ErrorHandler.WithErrorHandler(
				delegate()
				{
					if ( this._cmosType == teCMOS_TYPE.CMOS_COLOR )
					{
						ColorAreaVsaSettingHelper	setting
									= (ColorAreaVsaSettingHelper)
									  CreateVsaHelper.Create( this.VsaNo );
						setting.SetLowThreshold( lower );
						setting.SetHiThreshold( upper );
						ErrorHandler.VerifyAvlc(
							LogicCtrl.avlcSetVsaThreshold(
								this.VsaNo,
								setting.GetData() ) );
					}
					else
					{
						MonoAreaVsaSettingHelper	setting
									= (MonoAreaVsaSettingHelper)
									  CreateVsaHelper.Create( this.VsaNo );
						setting.SetLowThreshold( lower );
						setting.SetHiThreshold( upper );
						ErrorHandler.VerifyAvlc(
							LogicCtrl.avlcSetVsaThreshold(
								this.VsaNo,
								setting.GetData() ) );
					}
					// Local fields are updated only after the logic accepted both bounds.
					this.VsaAreaData.LowThreshold
									= lower;
					this.VsaAreaData.HiThreshold
									= upper;
				} );
			// Always refreshes both bars, so a rejected value moves the thumb back.
			this.UpdateViewTolerance();
		}
		
		/// <summary>
		/// Area type changes.
		/// </summary>
		/// <param name="areaType"></param>
		private
		void			ChangeAreaType(
			teVECTORAREAITEM_EX		areaType )
		{
			// Re-selecting the current type does nothing.
			if ( this.VsaAreaData.AreaTypeEx == areaType )
			{
				return;
			}
			// Maximize is refused when VsaUtility.CanAddPositionVsa reports false. Only a message
			// is shown, and the view update below puts the radio buttons back.
			if ( ! VsaUtility.CanAddPositionVsa()
				  && areaType==teVECTORAREAITEM_EX.VECTORAREAITEM_EX_MAXIMUM_ON )
			{
				AppCtrl.ShowMessageBox(
							this,
							StringResources
									.SID_MSG_VSA_AREA_MAX_NOT_SELECT, //[String specification]When selecting Maximize, set only one color/black and white area detection.
							StringResources
									.SID_APPLICATION_NAME,
							MessageBoxButtons
									.OK,
							MessageBoxIcon
									.Exclamation );
			}
			else
			{
				// The area type is stored locally only after the logic accepted it.
				ErrorHandler.WithErrorHandler(
					delegate()
					{
						ErrorHandler.VerifyAvlc(
							LogicCtrl
								.avlcSetVsaAreaType(
									this.VsaNo,
									areaType ) );
						this.VsaAreaData.AreaTypeEx
										= areaType;
					} );
			}

			// Angle Reset is enabled only for rectangles, so it is re-evaluated after every shape
			// change, accepted or not.
			this.UpdataBtnResetAngle();
			this.UpdateViewAreaType();
			NaviSettingOnImageManager.Refresh();
		}
		
		/// <summary>
		/// Tool name changes.
		/// </summary>
		/// <param name="name"></param>
		private
		void			ChangeVsaName(
			string			name )
		{
			// Only local data changes here; UpdateVsaSetting writes the name to the logic.
			if ( this.VsaAreaData.Name == name )
			{
				return;
			}

			this.VsaAreaData.Name	= name;
			this.UpdateViewVsaName();
		}

		/// <summary>
		/// Extraction part HSV changes.
		/// </summary>
		private
		void			ChangeThresholdHsv(
			UInt16			h1,
			UInt16			h2,
			UInt16			s1,
			UInt16			s2,
			UInt16			v1,
			UInt16			v2 )
		{
			// Identical values write nothing.
			if ( this.VsaAreaData.ThresholdH1 == h1
			  && this.VsaAreaData.ThresholdH2 == h2
			  && this.VsaAreaData.ThresholdS1 == s1
			  && this.VsaAreaData.ThresholdS2 == s2
			  && this.VsaAreaData.ThresholdV1 == v1
			  && this.VsaAreaData.ThresholdV2 == v2
				)
			{
				return;
			}
			
			// Saturation and value ranges must not be reversed, while the hue pair is not
			// compared. For example, with S2 at 120, setting S1 to 130 fails the test and is
			// rejected; setting it to 90 passes.
			if ( s1<=s2 && v1<=v2 )
			{
				ErrorHandler.WithErrorHandler(
					delegate()
					{
						// The HSV range is written with a commit type that clears the logic's undo
						// information.
						ErrorHandler.VerifyAvlc(
							LogicCtrl
								.avlcSetVsaHSV(
									this.VsaNo,
									h1,
									h2,
									s1,
									s2,
									v1,
									v2,
									teHSV_COMMIT_TYPES
										.HSV_COMMIT_TYPE_CLEAR_UNDOINFO ) );
						this.VsaAreaData.ThresholdH1	= h1;
						this.VsaAreaData.ThresholdH2	= h2;
						this.VsaAreaData.ThresholdS1	= s1;
						this.VsaAreaData.ThresholdS2	= s2;
						this.VsaAreaData.ThresholdV1	= v1;
						this.VsaAreaData.ThresholdV2	= v2;
					} );
				// After a valid write the pattern, spinners and image are redrawn with the new
				// range.
				this.pnlVsaAreaExtract.UpdateDisplayPattern();
				this.UpdateViewThresholdHsv();
				NaviSettingOnImageManager.RefreshReal();
			}
			else
			{
				// A message is already queued or open, so this edit is dropped quietly.
				if ( this._isShowingHsvBadMessage )
				{
					return;
				}
				this._isShowingHsvBadMessage	= true;
				
				// Color sensors get the HSV message and mono sensors the V-only message.
				string		message			= ( this._cmosType == teCMOS_TYPE.CMOS_COLOR )
											? StringResources
												.SID_MSG_VSA_AREA_BAD_HSV_RANGE	//[String specification] Register an inspection tool with an invalid extraction range.
											: StringResources
												.SID_MSG_VSA_AREA_BAD_V_RANGE;	//[String specification] Register an inspection tool with an invalid extraction range.
				// BeginInvoke queues the box on the UI message loop, so it opens after the current
				// spinner event has finished.
				this.BeginInvoke( new Action(
					delegate()
					{
						// The panel may close before the queued call runs.
						if ( this.IsDisposed )
						{
							return;
						}
						AppCtrl.ShowMessageBox(
									message,
									StringResources
										.SID_APPLICATION_NAME,
									MessageBoxButtons
										.OK,
									MessageBoxIcon
										.Exclamation );
						// The panel may also close while the modal box is open.
						if ( this.IsDisposed )
						{
							return;
						}
						// After the box closes, the spinners are reset from VsaAreaData, which
						// never received the rejected value.
						this._isShowingHsvBadMessage
										= false;
						this.UpdateViewThresholdHsv();
						NaviSettingOnImageManager.RefreshReal();
					} ) );
			}
			// Repaints all six spinners at once.
			this.nUpDownLowerH.Refresh();
			this.nUpDownUpperH.Refresh();
			this.nUpDownLowerS.Refresh();
			this.nUpDownUpperS.Refresh();
			this.nUpDownLowerV.Refresh();
			this.nUpDownUpperV.Refresh();
		}
		
		/// <summary>
		/// Mask area shape change.
		/// </summary>
		/// <param name="vectorItem"></param>
		void						ChangeMaskAreaSharp(
			teVECTORAREAITEM		vectorItem )
		{
			// Re-selecting the current shape does nothing.
			if ( this.VsaAreaData.MaskAreaSharp == vectorItem )
			{
				return;
			}

			// The local shape changes only after the logic accepted it.
			ErrorHandler.WithErrorHandler(
				delegate()
				{
					ErrorHandler.VerifyAvlc(
						LogicCtrl
							.avlcSetMaskAreaType(
								this.VsaNo,
								vectorItem ) );
					this.VsaAreaData.MaskAreaSharp	= vectorItem;
				} );
			this.UpdateViewMaskAreaSharp();
			NaviSettingOnImageManager.Refresh();
		}

		/// <summary>
		/// Angle Reset button.
		/// </summary>
		private
		void		UpdataBtnResetAngle()
		{
			// Angle Reset is enabled only for the rectangle shape.
			this.btnResetVectorAngle.Enabled
								= ( this.VsaAreaData.AreaTypeEx == teVECTORAREAITEM_EX.VECTORAREAITEM_EX_RECTANGLE );
		}

		/// <summary>
		/// Mask button.
		/// </summary>
		private
		void		UpdataBtnMask()
		{
			// The vector count is read fresh from the logic each time.
			ushort		dispRegistCount;
			if ( this._cmosType == teCMOS_TYPE.CMOS_COLOR )
			{
				this._colorAccessor.Load();
				dispRegistCount		= this._colorAccessor.GetVectorCount();
			}
			else
			{
				this._monoAccessor.Load();
				dispRegistCount		= this._monoAccessor.GetVectorCount();
			}

			// A count of 0 disables Delete, Clear and Undo, while Add stays enabled.
			bool	isRegiserd		= 0 < dispRegistCount;
			this.btnDelMask.Enabled	= isRegiserd;
			this.btnClear.Enabled	= isRegiserd;
			this.btnUnDo.Enabled	= isRegiserd;
		}
		
		/// <summary>
		/// Upper limit settings.
		/// </summary>
		private
		void			UpdataUpperLimit()
		{
			// INVALID means no upper limit.
			bool		invalidLimit	= ( this.VsaAreaData.HiThresholdType
											== teHITHRESHOLDSETTING.HITHRESHOLDSETTING_INVALID );
			// With no upper limit, both combos are disabled, both check boxes cleared and the
			// bars' upper thumbs hidden.
			this.cmbTestRange	.Enabled	=
			this.cmbTestRangeOnTest.Enabled	= !invalidLimit;
			this.chkLimitUpper	.Checked	=
			this.chkLimitUpperOnTest.Checked
										= !invalidLimit;
			this.jtbTolerance	.UpperLimitShow	=
			this.jtbToleranceOnTest.UpperLimitShow
										= !invalidLimit;
			// Only cmbTestRange gets its selection here. The on-test combo follows through its
			// binding when UpdateViewTestRange runs. The items are (text, range) entries, so the
			// range is chosen by value. No upper limit is not an item: the selection stays as it is.
			if ( !invalidLimit )
			{
				this.cmbTestRange	.SelectedValue
										= this.VsaAreaData.HiThresholdType;
			}
			// Both bars take the scale maximum chosen by the last range change or read.
			this.jtbTolerance	.MaxValue	=
			this.jtbToleranceOnTest.MaxValue
										= this.VsaAreaData.MaxValue;
		}

		/// <summary>
		/// Area Fix mode change.(Colour version)
		/// </summary>
		private
		void			ChangeColorData(
			teHITHRESHOLDSETTING	teHithresholdsetting )
		{
			// The helper is sent with the new range type and any clamped thresholds.
			ColorAreaVsaSettingHelper	helper
										= (ColorAreaVsaSettingHelper)CreateVsaHelper.Create( this.VsaNo );
			// Null means the threshold keeps its value.
			UInt32?		lowValue		= null;
			UInt32?		hiValue		= null;
			// The default covers the INVALID case and any range type not listed below.
			int			maxValue		= LogicCtrl.AREA_DTETECT_AREA_100_LIMIT;
			
			helper.SetHiThresholdType( teHithresholdsetting );

			// With HITHRESHOLDSETTING_999, LowThreshold 60 and HiThreshold 40, lowValue stays
			// null, hiValue becomes 60 and maxValue becomes the 999 limit. With INVALID, only
			// LowThreshold is clamped to the 100 limit, and HiThreshold is left alone.
			switch ( teHithresholdsetting )
			{
			case teHITHRESHOLDSETTING.HITHRESHOLDSETTING_INVALID:
				if ( LogicCtrl.AREA_DTETECT_AREA_100_LIMIT
					 < (long)VsaAreaData.LowThreshold	)
				{
					lowValue =
						(uint)LogicCtrl.AREA_DTETECT_AREA_100_LIMIT;
				}
				maxValue		= LogicCtrl.AREA_DTETECT_AREA_100_LIMIT;
				break;
			case teHITHRESHOLDSETTING.HITHRESHOLDSETTING_200:
				if ( LogicCtrl.AREA_DTETECT_AREA_200_LIMIT
					 < (long)VsaAreaData.LowThreshold	)
				{
					lowValue =
						(uint)LogicCtrl.AREA_DTETECT_AREA_200_LIMIT;
				}
				if ( LogicCtrl.AREA_DTETECT_AREA_200_LIMIT
					 < (long)VsaAreaData.HiThreshold )
				{
					hiValue =
						(uint)LogicCtrl.AREA_DTETECT_AREA_200_LIMIT;
				}
				if ( VsaAreaData.HiThreshold < VsaAreaData.LowThreshold )
				{
					hiValue = VsaAreaData.LowThreshold;
				}
				maxValue		= LogicCtrl.AREA_DTETECT_AREA_200_LIMIT;
				break;
			case teHITHRESHOLDSETTING.HITHRESHOLDSETTING_999:
				if ( VsaAreaData.HiThreshold < VsaAreaData.LowThreshold )
				{
					hiValue = VsaAreaData.LowThreshold;
				}
				maxValue		= LogicCtrl.AREA_DTETECT_AREA_999_LIMIT;
				break;
			}

			// Only the clamped values go into the helper.
			if ( lowValue != null)
			{
				helper.SetLowThreshold(lowValue.Value);
			}
			if ( hiValue != null)
			{
				helper.SetHiThreshold(hiValue.Value);
			}

			ErrorHandler.WithErrorHandler(
				delegate()
				{
					bool		cmosHeightChanged	= false;
					// Uses OPERATION mode with a SYNC commit, unlike the ALL/NONE write in
					// UpdateVsaSetting.
					ErrorHandler.VerifyAvlc(
						LogicCtrl
							.avlcSetVsaSetting(
								this.VsaNo,
								helper.GetData(),
								teVSA_SETTING_MODE.VSA_SETTING_OPERATION,
								teVSA_COMMIT_TYPES.VSA_COMMIT_TYPE_SYNC,
								ref cmosHeightChanged ) );

					// Local data changes only after the write passed. On failure VsaAreaData keeps
					// the old range, and the view updates in ChangeHiThresholdType put the
					// controls back.
					VsaAreaData.MaxValue = maxValue;
					VsaAreaData.HiThresholdType = teHithresholdsetting;
					if (lowValue != null)
					{
						VsaAreaData.LowThreshold = lowValue.Value;
					}
					if (hiValue != null)
					{
						VsaAreaData.HiThreshold = hiValue.Value;
					}
				} );
		}

		/// <summary>
		/// Area Fix mode change.(Silver salt version)
		/// </summary>
		private
		void			ChangeMonoData(
			teHITHRESHOLDSETTING	teHithresholdsetting )
		{
			// Mono counterpart of ChangeColorData, with the same clamping rules and the same
			// write.
			MonoAreaVsaSettingHelper	helper
										= (MonoAreaVsaSettingHelper)CreateVsaHelper.Create( this.VsaNo );
			UInt32?		lowValue		= null;
			UInt32?		hiValue		= null;
			int			maxValue		= LogicCtrl.AREA_DTETECT_AREA_100_LIMIT;
			
			helper.SetHiThresholdType( teHithresholdsetting );

			switch ( teHithresholdsetting )
			{
			case teHITHRESHOLDSETTING.HITHRESHOLDSETTING_INVALID:
				if ( LogicCtrl.AREA_DTETECT_AREA_100_LIMIT
					 < (long)VsaAreaData.LowThreshold	)
				{
					lowValue =
						(uint)LogicCtrl.AREA_DTETECT_AREA_100_LIMIT;
				}
				maxValue		= LogicCtrl.AREA_DTETECT_AREA_100_LIMIT;
				break;
			case teHITHRESHOLDSETTING.HITHRESHOLDSETTING_200:
				if ( LogicCtrl.AREA_DTETECT_AREA_200_LIMIT
					 < (long)VsaAreaData.LowThreshold	)
				{
					lowValue =
						(uint)LogicCtrl.AREA_DTETECT_AREA_200_LIMIT;
				}
				if ( LogicCtrl.AREA_DTETECT_AREA_200_LIMIT
					 < (long) VsaAreaData.HiThreshold )
				{
					hiValue =
						(uint) LogicCtrl.AREA_DTETECT_AREA_200_LIMIT;
				}
				if ( VsaAreaData.HiThreshold < VsaAreaData.LowThreshold )
				{
					hiValue = VsaAreaData.LowThreshold;
				}
				maxValue		= LogicCtrl.AREA_DTETECT_AREA_200_LIMIT;
				break;
			case teHITHRESHOLDSETTING.HITHRESHOLDSETTING_999:
				if ( VsaAreaData.HiThreshold < VsaAreaData.LowThreshold )
				{
					hiValue = VsaAreaData.LowThreshold;
				}
				maxValue		= LogicCtrl.AREA_DTETECT_AREA_999_LIMIT;
				break;
			}

			if ( lowValue != null)
			{
				helper.SetLowThreshold(lowValue.Value);
			}
			if ( hiValue != null)
			{
				helper.SetHiThreshold(hiValue.Value);
			}

			ErrorHandler.WithErrorHandler(
				delegate()
				{
					bool		cmosHeightChanged	= false;
					ErrorHandler.VerifyAvlc(
						LogicCtrl
							.avlcSetVsaSetting(
								this.VsaNo,
								helper.GetData(),
								teVSA_SETTING_MODE.VSA_SETTING_OPERATION,
								teVSA_COMMIT_TYPES.VSA_COMMIT_TYPE_SYNC,
								ref cmosHeightChanged ) );

					VsaAreaData.MaxValue = maxValue;
					VsaAreaData.HiThresholdType = teHithresholdsetting;
					if (lowValue != null)
					{
						VsaAreaData.LowThreshold = lowValue.Value;
					}
					if (hiValue != null)
					{
						VsaAreaData.HiThreshold = hiValue.Value;
					}
				} );
		}
		
		/// <summary>
		/// Start position of extracting an outline area.
		/// </summary>
		/// <param name="byValid"></param>
		private
		bool					StartAddVsaAreaMask(
			bool					byValid )
		{
			// The logic reports through result why adding the area failed.
			teADD_MASK_RESULT	result		= teADD_MASK_RESULT.ADD_MASK_RESULT_NONE;
			bool				succeeded	= false;
			
			ErrorHandler.WithErrorHandler(
				delegate()
				{
					// byValid is passed to the logic as a byte, 0 for false and 1 for true.
					ErrorHandler.VerifyAvlc(
						LogicCtrl.avlcAddVsaAreaMask(
							this.VsaNo,
							Convert.ToByte( byValid ),
							ref result ) );
					succeeded			= true;
				} );
			// Only the full-registration result gets its own message. Other failures are left to
			// ErrorHandler.
			if ( ! succeeded )
			{
				if ( teADD_MASK_RESULT.ADD_MASK_RESULT_FILL_REGIST == result )
				{
					AppCtrl.ShowMessageBox(
							StringResources
									.SID_MSG_VSA_AREA_MAXIMUM_MASK,	//[String specification]It has been overregistered.
							StringResources
									.SID_APPLICATION_NAME,
							MessageBoxButtons
									.OK,
							MessageBoxIcon
									.Exclamation );
				}
				return	false;
			}

			// Switches to the shape-editing tool so the new area can be drawn.
			succeeded
								= this.SetDrawTool(
									teDRAW_TOOL.DRAW_TOOL_MASK_EDITING );
			if ( ! succeeded )
			{
				return	false;
			}

			// Leaves the camera state alone (CAMERA_STATE_MAX) and sets the mask display.
			succeeded			= this.SetMode(
									teCAMERA_STATES.CAMERA_STATE_MAX,
									teDRAW_MODE.DRAW_MODE_SENSOR_EDITING,
									ImageDisplayMode.NaviStep4MaskSetting,
									null );
			
			return	succeeded;
		}
		
		/// <summary>
		/// End setting can you execute it?
		/// </summary>
		/// <param name="parameter"></param>
		/// <returns></returns>
		private
		bool			EndEditVsaCommandCanExecute(
			object			parameter )
		{
			// End-edit is refused while any overlay is open.
			if ( this.transParentPanel.Visible )
			{
				return	false;
			}
			// The name check runs only when the name differs from the one the edit began with.
			return	this.SettingBeginingVsaName
					== ( ( NaviVsaColorAreaData )parameter ).Name
				 || this.txtVsaName.CheckString( true );
		}
		
		/// <summary>
		/// Can use setting cancellation command?
		/// </summary>
		/// <param name="parameter"></param>
		/// <returns></returns>
		private
		bool			CancelEditVsaCommandCanExecute(
			object			parameter )
		{
			// Cancelling the whole edit is refused while an overlay is open.
			return	! this.transParentPanel.Visible;
		}

		private
		void			StartTestVsaCommandCommand_Completed(
			object                         sender,
			CommandCompletedEventArgs      e )
		{
			// Stores the setting as it was when the test started, for btnCancelScore_Click.
			this.CopyVsaSetting( this.VsaNo );
		}

		/// <summary>
		/// Test start command can be used?
		/// </summary>
		/// <param name="parameter"></param>
		/// <returns></returns>
		private
		bool			StartTestColorAreaVsaCommandCanExecute(
			object			parameter )
		{
			// A test cannot start from inside another overlay.
			return	! this.transParentPanel.Visible;
		}
		
		/// <summary>
		/// Can you terminate the system?
		/// </summary>
		/// <param name="parameter"></param>
		/// <returns></returns>
		private
		bool			EndTestColorAreaVsaCommandCanExecute(
			object			parameter )
		{
			// End-test is allowed only from the Score overlay.
			return	this._transType == TransParentPanelType.Score;
		}
		
		/// <summary>
		/// Exit the additional display.
		/// </summary>
		private
		bool			ExitExtraMode()
		{
			// The draw tool is reset only if one is active. A failed reset keeps the overlay open.
			if ( this._teDrawTool!=teDRAW_TOOL.DRAW_TOOL_NONE
			  && !this.SetDrawTool( teDRAW_TOOL.DRAW_TOOL_NONE ) )
			{
				return	false;
			}

			// Returns to the stopped camera, sensor editing and tool-setting display.
			bool		result
								= this.SetMode(
									teCAMERA_STATES.CAMERA_STATE_SETTING_STOPPED,
									teDRAW_MODE.DRAW_MODE_SENSOR_EDITING,
									ImageDisplayMode.NaviStep4ToolSetting,
									null );
			// The overlay hides only if the mode change succeeded, so a failure leaves the user in
			// the overlay with its OK and Cancel buttons.
			if ( result )
			{
				this.HideTransParentPanel();
			}
			return	result;
		}
		
		/// <summary>
		/// Switch the displayed panel.
		/// </summary>
		/// <param name="type"></param>
		protected
		void			ShowTransParentPanel(
			TransParentPanelType	type )
		{
			// Layout is suspended while sub-panels are swapped, so the panel is not redrawn
			// half-switched.
			this.SuspendLayout();
			this.DoInitializeTransParentPanels();
			// _transType is set before DoSetTransParentPanel, so overrides can read the new type.
			this._transType		= type;
			this.DoSetTransParentPanel( type );
			// Docking to fill makes the overlay cover the whole panel; HideTransParentPanel undoes
			// this.
			this.transParentPanel.Dock	= DockStyle.Fill;
			this.transParentPanel.BringToFront();
			this.transParentPanel.Visible = this.transParentPanel.Enabled = true;
			this.ResumeLayout();
			// Forces an immediate repaint.
			this.Update();
		}

		protected
		virtual		void			DoInitializeTransParentPanels()
		{
			// Hides every sub-panel, so exactly one is visible after DoSetTransParentPanel.
			this.pnlScore		.Visible	= false;
			this.pnlMaskShape	.Visible	= false;
			this.pnlColorExtract.Visible	= false;
			this.pnlDetail		.Visible	= false;
			this.pnlMask		.Visible	= false;
		}

		protected
		virtual		void			DoSetTransParentPanel(
			TransParentPanelType	type )
		{
			Panel		displayPanel;
			// Virtual, so derived panels can add sub-panels for further types.
			switch ( type )
			{
			case TransParentPanelType.Score:
				displayPanel	= this.pnlScore;
				break;
			case TransParentPanelType.MaskSetting:
				displayPanel	= this.pnlMask;
				break;
			// Add and delete share the shape panel and differ only in their texts.
			case TransParentPanelType.MaskAdd:
				//[String specification]Detection is not performed in the specified area.
				this.lblInfoMaskShape.Text	= StringResources.SID_VSA_SETTING_MASK_SHAPE_INFO;
				//[String specification]Mask area(Rectangle / circle)You can specify.The minimum setting unit is a chip unit. <font color=RED>*2</font> of 1/2 of the specified sharpness.
				this.grpMaskShape.Text		= StringResources.SID_VSA_SETTING_MASK_SHAPE;
				displayPanel	= this.pnlMaskShape;
				// Each opening starts from the rectangle shape.
				this.rdbMaskRectangle.Checked	= true;
				break;
			case TransParentPanelType.MaskDelete:
				//[String specification]Detectable the designated area again.
				this.lblInfoMaskShape.Text	= StringResources
													.SID_VSA_SETTING_MASK_DEL_SHAPE_INFO;
				//[String specification]Release the mask area(Rectangle / circle)You can specify.
				this.grpMaskShape.Text		= StringResources
													.SID_VSA_SETTING_MASK_DEL_SHAPE;
				displayPanel	= this.pnlMaskShape;
				this.rdbMaskRectangle.Checked	= true;
				break;
			case TransParentPanelType.ColorExtract:
				displayPanel	= this.pnlColorExtract;
				break;
			case TransParentPanelType.ColorExtractDetail:
				displayPanel	= this.pnlDetail;
				break;
			// An unlisted type shows the overlay with no sub-panel.
			default:
				return;
			}

			// Every sub-panel is placed at the same fixed point.
			displayPanel.Location	= new Point( PANEL_LOCATION_X,
												 PANEL_LOCATION_Y );
			displayPanel.Visible	= true;
		}

		protected
		void			HideTransParentPanel()
		{
			this.SuspendLayout();
			this.transParentPanel	.Dock	= DockStyle.None;
			this.transParentPanel	.Visible
									= this.transParentPanel.Enabled
									= false;
			// Shrinks the overlay back to 10×10 so it takes no space while hidden.
			this.transParentPanel	.Size	= new Size( 10, 10 );
			this.ResumeLayout();
			this.Update();

			// Clearing the type ends test mode for IsTestRunning and makes
			// EndTestColorAreaVsaCommandCanExecute false.
			this._transType		= TransParentPanelType.None;
		}

		private
		static
		List<DictionaryEntry>	GetTestRangeList()
		{
			// The two entries hold the display text as Key and the range as Value, matching the
			// combos' DisplayMember and ValueMember. INVALID is not an entry.
			List<DictionaryEntry>
							dics	= new List<DictionaryEntry>()
									{
										new DictionaryEntry(
											StringResources
												.SID_VSA_SETTING_AREA_RANGE_200,
											teHITHRESHOLDSETTING
												.HITHRESHOLDSETTING_200 ),
										new DictionaryEntry(
											StringResources
												.SID_VSA_SETTING_AREA_RANGE_999,
											teHITHRESHOLDSETTING
												.HITHRESHOLDSETTING_999 )
									};
			return	dics;
		}

		protected
		void			CopyVsaSetting(
			Int16			vsaIndex )
		{
			// The helper for this tool becomes SettingMemento, which SetVsaSettingCancel writes
			// back later.
			if ( this._cmosType == teCMOS_TYPE.CMOS_COLOR )
			{
				ColorAreaVsaSettingHelper	setting
									= (ColorAreaVsaSettingHelper)
											CreateVsaHelper.Create( vsaIndex );
				this.SettingMemento	= setting;
			}
			else
			{
				MonoAreaVsaSettingHelper	setting
									= (MonoAreaVsaSettingHelper)CreateVsaHelper.Create(
											vsaIndex );
				this.SettingMemento	= setting;
			}
		}

		protected
		bool			SetVsaSettingCancel(
			Int16			vsaIndex )
		{
			// Restores the stored setting without a progress window.
			return	this.SetVsaSettingCancel( vsaIndex, false );
		}

		private
		bool			SetVsaSettingCancel(
			Int16			vsaIndex,
			bool			isShowProgress )
		{
			teRET_CODE		ret;
			bool			cmosHeightChanged
									= false;
			// The progress form is disposed at the end of the using block, whether or not it was
			// shown.
			using ( FrmProgressBar	formProgressBar
										= new FrmProgressBar() )
			{
				formProgressBar.Message = StringResources
											.SID_MESSAGE_PROCESS_SET_VSA_SETTING;
				try
				{
					// With a progress window the panel is disabled, so no clicks reach it during
					// the write.
					if ( isShowProgress )
					{
						AppCtrl.Show( formProgressBar, this.FindForm() );
						formProgressBar.Refresh();
						this.Enabled		= false;
					}
					// Writes the whole stored setting back with commit type NONE.
					ret			= LogicCtrl
									.avlcSetVsaSetting(
										vsaIndex,
										this.SettingMemento.GetData(),
										teVSA_SETTING_MODE.VSA_SETTING_ALL,
										teVSA_COMMIT_TYPES
											.VSA_COMMIT_TYPE_NONE,
										ref cmosHeightChanged );
				}
				finally
				{
					// Re-enables the panel and closes the progress form even if the write raised.
					this.Enabled		= true;
					if ( formProgressBar.Visible )
					{
						formProgressBar.Close();
					}
				}
			}
			// A failed write that changed the CMOS height shows the memory error before the
			// general check.
			if ( ret == teRET_CODE.RET_CODE_FAILED )
			{
				if ( cmosHeightChanged )
				{
					VsaUtility.ShowOverMemoryError();
				}
			}

			bool		succeeded		= false;
			// Returns true only if the return code passed VerifyAvlc.
			ErrorHandler.WithErrorHandler
				(
					delegate()
					{
						ErrorHandler.VerifyAvlc( ret );
						succeeded		= true;
					}
				);
			return	succeeded;
		}
		
		private
		bool			SetDrawTool(
			teDRAW_TOOL		teDrawTool )
		{
			bool			succeeded	= false;
			ErrorHandler.WithErrorHandler
				(
					delegate()
					{
						// Clearing the tool first makes every change pass through NONE.
						ErrorHandler.VerifyAvlc(
							LogicCtrl
								.avlcSetEditVsaTool(
									teDRAW_TOOL.DRAW_TOOL_NONE ) );
						ErrorHandler.VerifyAvlc(
							LogicCtrl
								.avlcSetEditVsaTool(
									teDrawTool ) );
						// The tool is recorded only after both calls succeeded.
						this._teDrawTool	= teDrawTool;
						succeeded			= true;
					}
				);
			return	succeeded;
		}

		/// <summary>
		/// Camera state recorded at the last call whose drawing-mode change succeeded,
		/// CAMERA_STATE_MAX included. A later failed drawing-mode change rolls the camera back to
		/// it.
		/// </summary>
		private
		teCAMERA_STATES	_teCameraState
										= teCAMERA_STATES
											.CAMERA_STATE_SETTING_STOPPED;

		private
		bool			SetMode(
			teCAMERA_STATES			teCameraState,
			teDRAW_MODE				teDrawMode,
			ImageDisplayMode		imageDisplayMode,
			bool?					isExtract )
		{
			{
				bool				succeeded	= false;
				// CAMERA_STATE_MAX means leave the camera state alone. A failed state change
				// returns false before anything else changes.
				if ( teCameraState != teCAMERA_STATES.CAMERA_STATE_MAX )
				{
					ErrorHandler.WithErrorHandler
						(
							delegate()
							{
								ErrorHandler.VerifyAvlc(
									LogicCtrl
										.avlcChangeState(
											teCameraState ) );
								succeeded		= true;
							}
						);
					if ( ! succeeded )
					{
						return	succeeded;
					}
				}
				// DRAW_MODE_INVALID_LAST skips the drawing-mode step and leaves _teCameraState
				// unchanged.
				if ( teDrawMode !=
						teDRAW_MODE.DRAW_MODE_INVALID_LAST
					)
				{
					succeeded			= false;
					// A null isExtract uses the ChangeMode overload without the extract flag.
					succeeded
						= isExtract != null
							? NaviSettingOnImageManager.Instance.ChangeMode(
								teDrawMode,
								isExtract.Value )
							: NaviSettingOnImageManager.Instance.ChangeMode(
								teDrawMode );
					if ( ! succeeded )
					{
						// If the drawing mode is refused after the camera moved, the camera is put
						// back to _teCameraState, unless it is already there.
						if ( _teCameraState
								!= CameraUtility.GetCurrentCameraState() )
						{
							ErrorHandler.WithErrorHandler(
								delegate()
								{
									ErrorHandler.VerifyAvlc(
										LogicCtrl
											.avlcChangeState(
												_teCameraState ) );
								} );
						}
						return	succeeded;
					}
					_teCameraState	= teCameraState;
				}
			}
			// ImageDisplayMode.Num means leave the display mode alone.
			if ( imageDisplayMode != ImageDisplayMode.Num )
			{
				NaviSettingOnImageManager.SetImageDisplayMode( imageDisplayMode );
				NaviSettingOnImageManager.Refresh();
			}

			// The dropper cursor applies only in the tool-setting and area-live displays. Every
			// other display gets the default cursor.
			if ( NaviSettingOnImageManager.Instance.ImageDisplayMode
					== ImageDisplayMode.NaviStep4ToolSetting
			  || NaviSettingOnImageManager.Instance.ImageDisplayMode
					== ImageDisplayMode.NaviStep3AreaLive )
			{

				// For extraction, the valid region is updated before the dropper cursor appears.
				if ( isExtract != null && isExtract.Value )
				{
					ErrorHandler.WithErrorHandler(
							delegate
							{
								ErrorHandler.VerifyAvlc(
									LogicCtrl
										.avlcUpdateValidRegionVsaArea(
											this.VsaNo ) );
							} );
					// The dropper cursor is built from an embedded resource on each call.
					using ( MemoryStream ms = new MemoryStream( Resources.Dropper ) )
					{
						NaviSettingOnImageManager.SetCursor(
							new Cursor( ms ) );
					}
				}
				else
				{
					NaviSettingOnImageManager.SetCursor( Cursors.Default );
				}
			}
			else
			{
				NaviSettingOnImageManager.SetCursor( Cursors.Default );
			}
			// Once the camera and drawing-mode steps pass, the result is always true; failures in
			// the display and cursor steps are only reported by ErrorHandler.
			return	true;
		}

		/// <summary>
		/// Assigns localized texts at run time over those the resource file applied. lblName and
		/// grpColorExtract are not set here, because InitializeProperty sets them by sensor type.
		/// DoSetTransParentPanel later overwrites grpMaskShape's text for add and delete.
		/// </summary>
		void						SetStringTable()
		{
			// String table.
			//[String specification]setting.
			this.btnOKScore			.Text = StringResources.SID_BTN_OK;
			this.btnOKMaskShape		.Text = StringResources.SID_BTN_OK;
			this.btnOK				.Text = StringResources.SID_BTN_OK;
			this.btnOKColorExtract	.Text = StringResources.SID_BTN_OK;

			//[String specification]Cancel.
			this.btnCancelScore		.Text = StringResources.SID_BTN_CANCEL;
			this.btnCancelMaskShape	.Text = StringResources.SID_BTN_CANCEL;
			this.btnCancelMask		.Text = StringResources.SID_BTN_CANCEL;
			this.btnCancel			.Text = StringResources.SID_BTN_CANCEL;
			this.btnCancelColorExtract
									.Text = StringResources
												.SID_BTN_CANCEL;
			//[String specification]Extended settings.
			this.tabpExtension		.Text = StringResources.SID_VSA_SETTING_EXTENSION;
			//[String specification]Shape vector type.
			this.rdbRectangle		.Text = StringResources.SID_VSA_SETTING_RECTANGLE;
			//[String specification]Shape vector type.
			this.rdbCircle			.Text = StringResources.SID_VSA_SETTING_CIRCLE;
			//[String specification]Shape vector type.
			this.rdbMaxOn			.Text = StringResources.SID_VSA_SETTING_MAXIMIZE;
			//[String specification]Maximize / Minimize judgment by color/black and white area,<BR>Move the slider of tolerance to change the thickness of the frame in the white frame.<BR>Adjust to fit the contour of the target.
			this.lblInfoScore		.Text = StringResources
												.SID_VSA_SETTING_MSG_INFO_SCORE;
			
			//[String specification]Circular.
			this.rdbMaskCircle		.Text = StringResources.SID_VSA_SETTING_CIRCLE;
			//[String specification]Square.
			this.rdbMaskRectangle	.Text = StringResources.SID_VSA_SETTING_RECTANGLE;

			//[String specification]Basic settings tab.
			this.tabpBase			.Text = StringResources.SID_VSA_SETTING_BASE;
			//[String specification]Judgment threshold settings.
			this.grpScore			.Text = StringResources.SID_SETTING_VIEW_BUTTON_JUDGE_ADJUST;
			//[String specification]Test.
			this.btnTest			.Text = StringResources.SID_VSA_SETTING_CHK_TEST;
			//[String specification]Maximize / Minimize judgment by color/black and white area,<BR>Move the slider of tolerance to change the thickness of the frame in the white frame.<BR>Adjust to fit the contour of the target.
			this.lblScoreInfo		.Text = StringResources
												.SID_VSA_SETTING_MSG_INFO_SCORE;
			//[String specification]Extraction setting of vector type.
			this.grpVectorType		.Text = StringResources.SID_VSA_SETTING_VECTOR_TYPE;
			//[String specification]Angle Reset.
			this.btnResetVectorAngle.Text = StringResources.SID_VSA_SETTING_ANGLE_RESET;
			//[String specification]Shape vector type.
			this.lblVsaShape		.Text = StringResources.SID_VSA_SETTING_SHAPE_TYPE;
			//[String specification]Shape vector type.
			this.lblVectorType		.Text = StringResources
												.SID_VSA_SETTING_MSG_VECTOR_TYPE_AREA;
			//[String specification]All clear.
			this.btnClear			.Text = StringResources.SID_VSA_SETTING_CLEAR;
			//[String specification]Tool name.
			this.lblVsaName			.Text = StringResources.SID_VSA_SETTING_NO_TOOL_NAME;
			//[String specification]Undo.
			this.btnUnDo			.Text = StringResources.SID_VSA_SETTING_AREA_EXTRACT_UNDO;
			//[String specification]Mask shape setting.
			this.grpMaskShape		.Text = StringResources.SID_VSA_SETTING_MASK_SHAPE;

			//[String specification]Color extraction setting.
			this.btnColorExtract	.Text = StringResources.SID_VSA_SETTING_COLOR_EXTRACT_SET;
			//[String specification]Judgment threshold range.
			this.lblTestRange		.Text = StringResources.SID_VSA_SETTING_TEST_RANGE;
			//[String specification]Upper limit.
			this.chkLimitUpper		.Text = StringResources.SID_VSA_SETTING_LIMIT_UPPER;
			//[String specification]Extraction mask setting.
			this.btnDelMask			.Text = StringResources.SID_VSA_SETTING_MASK_DELETE;
			//[String specification]Extraction mask setting.
			this.btnAddMask			.Text = StringResources.SID_VSA_SETTING_MASK_ADD;

			//[String specification]Detailed settings.
			this.btnDetail			.Text = StringResources.SID_VSA_SETTING_COLOR_EXTRACT_SET;
			//[String specification]Upper limit.
			this.chkLimitUpperOnTest.Text = StringResources.SID_VSA_SETTING_LIMIT_UPPER;
			//[String specification]Judgment threshold range.
			this.lblTestRangeOnPnl	.Text = StringResources.SID_VSA_SETTING_TEST_RANGE;
			//[String specification]Live color please press to reflect the color of the extraction area on the panel.
			this.btnToLive			.Text = StringResources.SID_VSA_SETTING_AREA_TO_LIVE;
			//[String specification]To the master please press that you reflect the area extraction of the color on the panel.
			this.btnToMaster		.Text = StringResources.SID_VSA_SETTING_AREA_TO_MASTER;
			//[String specification]Live color please press to reflect the color of the extraction area on the panel.
			this.btnToLiveDetail	.Text = StringResources.SID_VSA_SETTING_AREA_TO_LIVE;
			//[String specification]To the master please press that you reflect the area extraction of the color on the panel.
			this.btnToMasterDetail	.Text = StringResources.SID_VSA_SETTING_AREA_TO_MASTER;
			// The detail overlay reuses the shared OK text.
			this.btnOKDetail		.Text = StringResources.SID_BTN_OK;
			//[String specification]cancel.
			this.btnCancelDetail	.Text = StringResources.SID_BTN_CANCEL;

			//[String specification]score.
			this.jtbToleranceOnTest	.TitleText = StringResources.SID_VSA_SETTING_SCORE;
			//[String specification]score.
			this.jtbTolerance		.TitleText = StringResources.SID_VSA_SETTING_SCORE;
			//[String specification]H.
			this.lblDetailRangeH	.Text = StringResources.SID_VSA_SETTING_AREA_H;
			//[String specification]S.
			this.lblDetailRangeS	.Text = StringResources.SID_VSA_SETTING_AREA_S;
			//[String specification]V.
			this.lblDetailRangeV	.Text = StringResources.SID_VSA_SETTING_AREA_V;
			//[String specification]-.
			this.lblDetailRangeLineH.Text = StringResources.SID_VSA_SETTING_AREA_LINE;
			//[String specification]-.
			this.lblDetailRangeLineS.Text = StringResources.SID_VSA_SETTING_AREA_LINE;
			//[String specification]-.
			this.lblDetailRangeLineV.Text = StringResources.SID_VSA_SETTING_AREA_LINE;
			//[String specification]Extraction detail setting.
			this.grpColorExtractDetail		.Text = StringResources.SID_VSA_SETTING_COLOR_EXTRACT_DETAIL;
			this.grpColorExtractDetailBase	.Text = StringResources.SID_VSA_SETTING_COLOR_EXTRACT_DETAIL;

			// The mask button and mask info texts apply in both sensor modes.
			this.btnMaskSetting.Text	= StringResources.SID_VSA_SETTING_MASK_SETTING;
			this.lblInfoMask	.Text	= StringResources.SID_VSA_SETTING_MASK_INFO;
		}

		private
		Font[]			_customFonts	= null;
		private
		void			SetCustomFont()
		{
			// The fonts derive from this.Font, which FontManager.SetCultureFont set in the
			// constructor.
			this.lblVsaName.Font	= new Font( this.Font, FontStyle.Italic );
			this.lblName.Font		= new Font(
										this.Font.FontFamily,
										NAME_FONT_SIZE,
										FontStyle.Bold );
			this.jtbToleranceOnTest	.JudgmentTextFont
									= new Font(
											this.Font.FontFamily,
											TRACK_BAR_FONT_SIZE,
											FontStyle.Bold );
			this.jtbTolerance		.JudgmentTextFont
									= new Font(
											this.Font.FontFamily,
											TRACK_BAR_FONT_SIZE,
											FontStyle.Bold );
			// Keeps the fonts created here so Dispose can release them.
			this._customFonts		= new Font[]
										{
											this.lblVsaName.Font,
											this.lblName.Font,
											this.jtbToleranceOnTest	.JudgmentTextFont,
											this.jtbTolerance		.JudgmentTextFont
										};
		}

		static
		public
		VsaSettingColorArea	CreateInstance(
			Int16				vsaNo,
			VsaSettingHelperBase
								settingBeginning,
			String				vsaName )
		{
			// In simulation the simulator variant is built instead.
			if ( Program.OperationState.IsSimurating )
			{
				return	VsaSettingColorAreaSim.CreateInstance(
							vsaNo, settingBeginning, vsaName );
			}
			
			// GUI version GUI_VERSION_200 and later gets the V2 subclass; earlier versions get
			// this class.
			ushort		guiVersion			= Program.GuiVersion;
			if ( LogicCtrl.GUI_VERSION_200 <= guiVersion )
			{
				return	new VsaSettingColorAreaV2( vsaNo, settingBeginning, vsaName );
			}
			else
			{
				return	new VsaSettingColorArea(   vsaNo, settingBeginning, vsaName );
			}
		}
	}
}
