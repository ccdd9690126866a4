/*
 * Builds the settings panel for a count tool. It loads the tool's stored values into a
 * NaviVsaCountData held by the base class and shows them through binding objects. User changes go
 * back either to that data alone or also through LogicCtrl calls and command objects. The
 * constructor must create the controls, assign the data, fill the combo sources and register the
 * bindings before the first UpdateView, and only then create the commands and subscribe to them.
 * Two overlay panels, one for contour erasing and one for judgment adjustment during a test run,
 * are driven by the chkEraser and chkTest check boxes; while either is checked, tab switching, the
 * OK/Cancel commands and the other mode are held back. An upper detection count of 21
 * (NOUSE_UPPER_DETECT_COUNT) means no upper limit and becomes a disabled limit of 20 whenever
 * thresholds are sent.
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
using Keyence.AS.ImagerApplication.DataBindings;
using Keyence.AS.ImagerApplication.Exceptions;
using Keyence.AS.ImagerApplication.LogicCtrlWrapper;
using Keyence.AS.ImagerApplication.Properties;
using Keyence.AS.ImagerApplication.Views.Common.Controls;
using Keyence.AS.ImagerApplication.Views.Navi.Commands;
using Keyence.AS.ImagerApplication.Views.Navi.DataSource;
using Keyence.AS.ImagerApplication.Views.Navi.Forms;

namespace Keyence.AS.ImagerApplication.Views.Navi.Controls
{
    /// <summary>
    /// カウントツールのツール設定パネルクラス
    /// </summary>
    public class VsaSettingCount : VsaSetting
    {
        #region 定数フィールド

        /// <summary>
        /// 判定値調整バーの最大閾値
        /// </summary>
        public const byte MAX_DETECT_COUNT = 20;

        /// <summary>
        /// 判定値調整バーの上限が設定されていない場合に表示する値
        /// </summary>
        public const byte NOUSE_UPPER_DETECT_COUNT = ( VsaSettingCount.MAX_DETECT_COUNT + 1 );

        /// <summary>
        /// ツールネーム用フォントのサイズ
        /// </summary>
        private const Single NAME_FONT_SIZE = 11.25f;
        /// <summary>
        /// トラックバー用フォントのサイズ
        /// </summary>
        private const Single TRACK_BAR_FONT_SIZE = 14.25f;

        #endregion

        #region フィールド

        /// <summary>
        /// カウントツール用のデータを保持します
        /// </summary>
        protected NaviVsaCountData VsaCountData {
            // The getter casts the base class's VsaData, so it works only after the constructor
            // has stored a NaviVsaCountData through the setter below; any other type stored in
            // VsaData would make this cast throw.
            get { return (NaviVsaCountData)( base.VsaData ); }
            // Storing through the base property keeps one shared data object, so base-class code
            // and this panel read and change the same values.
            set { base.VsaData = value; }
        }

        /// <summary>
        /// コンポーネントの管理を行います。
        /// </summary>
        private IContainer components = null;

        #region コントロール

        private AsJudgeTrackBar jtbDetectedCount;
        private AsJudgeTrackBar jtbScore;
        private TransParentPanel tppnlScore;
        private AsRoundPanel pnlScore;
        private Button btnCancelScore;
        private Label lblLineScore;
        private Button btnOKScore;
        private Label lblInfoScore;
        private TableLayoutPanel pnlVsaSetting;
        private TabControl tabCountVsa;
        private TabPage tabpBase;
        private Label lblSettingTansArrow2;
        private GroupBox grpDetectedCount;
        private AsJudgeTrackBar jtbTolerance;
        private AsJudgeTrackBar jtbWorkCount;
        private CheckBox chkTest;
        private Label lblInfoTolerance;
        private Label lblSettingTansArrow1;
        private GroupBox grpVectorType;
        private Button btnResetVectorAngle;
        private Label lblVsaShape;
        private AsDoubleBufferedPanel pnlSearchArea;
        private RadioButton rdbEdit;
        private RadioButton rdbMaximize;
        private AsDoubleBufferedPanel pnlVsaShape;
        private RadioButton rdbCircle;
        private RadioButton rdbRectangle;
        private Label lblVectorType;
        private Label lblSearchArea;
        private GroupBox grpEraser;
        private CheckBox chkEraser;
        private CustomComboBox cboEdgeSensitivity;
        private Label lblEraserInfo;
        private Label lblEdgeSensitivity;
        private TabPage tabpExtension;
        private GroupBox grpPrecision;
        private RadioButton rdbPrecise;
        private RadioButton rdbRobust;
        private Label lblPrecisionInfo;
        private GroupBox grpAngle;
        private Label lblAngle;
        private CustomNumericUpDown nUpDwnAngle;
        private Label lblLimitAngle;
        private Label lblAngleSign;
        private Label lblUnitAngle;
        private AsDoubleBufferedPanel pnlName;
        private Label lblVsaName;
        private AsAnsiCodeMaskedTextBox txtVsaName;
        private Label lblName;
        private AsDoubleBufferedPanel pnlDecide;
        private Button btnCancel;
        private Button btnOK;
        private TransParentPanel tppnlEraser;
        private AsRoundPanel pnlEraser;
        private CustomComboBox cboEdgeSensitivityOnPanel;
        private Label lblEdgeSensitivityOnPanel;
        private Button btnCancelEraser;
        private Button btnClear;
        private Label lblLineAddLive;
        private Button btnOKEraser;
        private Label lblInfoEraser;
        private Button btnUNDO;
        private Button btnREDO;

        #endregion

        // 実行指令
        /// <summary>
        /// テスト運転
        /// </summary>
        private readonly StartTestCountVsaCommand _startTestCountVsaCommand;

        #region DataBinding用変数

        /// <summary>
        /// 一致度調整バーのデータバインド用クラス
        /// </summary>
        private AsJudgeTrackBarDataBinding _jtbToleranceBinding;
        /// <summary>
        /// 検出個数調整バーのデータバインド用クラス
        /// </summary>
        private AsJudgeTrackBarDataBinding _jtbWorkCountBinding;
        /// <summary>
        /// 一致度表示バーのデータバインド用クラス
        /// </summary>
        private AsJudgeTrackBarDataBinding _jtbScoreBinding;
        /// <summary>
        /// 検出個数表示バーのデータバインド用クラス
        /// </summary>
        private AsJudgeTrackBarDataBinding _jtbDetectedCountBinding;
        /// <summary>
        /// サーチ領域のデータバインド用クラス
        /// </summary>
        private RadioButtonListDataBinding<bool> _rdoSearchAreaBinding;
        /// <summary>
        /// ウィンドウ形状のデータバインド用クラス
        /// </summary>
        private RadioButtonListDataBinding<teVECTORAREAITEM> _rdoAreaTypeBinding;
        /// <summary>
        /// 輪郭無効化（感度）のデータバインド用クラス
        /// </summary>
        private ComboBoxDataBinding<teSHAPEEXTRACTSENSITIVITY> _cmbEdgeSensitivityBinding;
        /// <summary>
        /// 輪郭無効化（感度）（パネル上部用）のデータバインド用クラス
        /// </summary>
        private ComboBoxDataBinding<teSHAPEEXTRACTSENSITIVITY> _cmbEdgeSensitivityOnPanelBinding;
        /// <summary>
        /// サーチアルゴリズムのデータバインド用クラス
        /// </summary>
        private RadioButtonListDataBinding<teSHAPESEARCHPRECISION> _rdoPrecisionBinding;
        /// <summary>
        /// 回転範囲のデータバインド用クラス
        /// </summary>
        private NumericUpDownDataBinding _nudAngleBinding;
        /// <summary>
        /// ツール名のデータバインド用クラス
        /// </summary>
        private AsMaskedTextBoxDataBinding _txtVsaNameBinding;

        #endregion

        /// <summary>
        /// 一時的にFontクラスをインスタンスを保存しておく場所
        /// </summary>
        private Font[] _customFonts;

        #endregion

        /// <summary>
        /// コントロールの初期化を行います
        /// </summary>
        /// <param name="vsaNo">カウントツールの番号</param>
        /// <param name="settingBeginning">ツールの初期状態</param>
        /// <param name="vsaName">ツールの属するVSAジョブ名</param>
        public VsaSettingCount( Int16 vsaNo, VsaSettingHelperBase settingBeginning, String vsaName ) :
            base( settingBeginning, vsaName )
        {
            // The controls must exist before anything below touches them; the fonts set here are
            // later replaced by SetCustomFont.
            this.InitializeComponent();
            FontManager.SetCultureFont( this );

            // The data object has to be in place before InitializeDataBindings, because every
            // binding getter reads VsaCountData. At this point only VsaNo is set; GetVsaSetting
            // fills the rest during UpdateView.
            this.VsaCountData = new NaviVsaCountData()
            {
                VsaNo = vsaNo
            };

            // Each combo gets its own list from a separate call. Two WinForms combo boxes bound to
            // the same list object in one binding context would share a single current position,
            // so they would move together.
            this.cboEdgeSensitivity.DataSource = GetEdgeSensitivityList();
            this.cboEdgeSensitivityOnPanel.DataSource = GetEdgeSensitivityList();

            // Bindings are created and registered with ViewUpdateState here, before UpdateView.
            // GetVsaSetting calls UpdateView on every binding field, so running it earlier would
            // dereference null fields.
            this.InitializeDataBindings();

            // In simulation mode the test-run check box is hidden; outside simulation this call
            // does nothing.
            this.VisibleSetSimurating();
            // Both overlays start hidden. Hiding the eraser panel also removes the image
            // mouse-leave handler and refreshes the undo/redo buttons, which is harmless here
            // because that panel is not yet visible.
            this.ShowPanelEraser( false );
            this.ShowPanelScore( false );

            // Loads the stored tool settings into VsaCountData and pushes them into the controls
            // through the bindings registered above.
            this.UpdateView();
            
            // OK is allowed only when neither overlay mode is active and the tool name passes the
            // check in EndEditVsaCommandCanExecute.
            this.EndEditCommand = new EndEditCountVsaCommand(
                new CanExecuteDelegate( this.EndEditVsaCommandCanExecute ) );
            // With no starting state the tool is new, so cancelling deletes it. With a starting
            // state, cancelling goes through a cancel-edit command created by its factory method.
            if ( this.SettingBegining == null )
            {
                this.CancelEditCommand = new DeleteVsaCommand(
                    new CanExecuteDelegate( this.CancelEditVsaCommandCanExecute ) );
            }
            else
            {
                this.CancelEditCommand = CancelEditVsaCommand.CreateInstance(
                    new CanExecuteDelegate( this.CancelEditVsaCommandCanExecute ) );
            }
            // The test-run start command is kept in a private field because chkTest_CheckedChanged
            // runs it directly and InitializeCommand subscribes to its completion event.
            this._startTestCountVsaCommand = new StartTestCountVsaCommand(
                new CanExecuteDelegate( this.StartTestCountVsaCommandCanExecute ) );
            this.EndTestVsaCommand = new EndTestVsaCommand(
                new CanExecuteDelegate( this.EndTestCountVsaCommandCanExecute ) );
            this.CancelTestVsaCommand = new CancelTestVsaCommand(
                new CanExecuteDelegate( this.CancelTestCountVsaCommandCanExecute ) );
            this.StartEditEraserCommand = new StartEditEraserCommand(
                new CanExecuteDelegate( this.StartEditEraserCommandCanExecute ) );
            this.SetEdgeSensitivityCommand = new SetEdgeSensitivityCommand(
                new CanExecuteDelegate( this.SetEdgeSensitivityCommandCanExecute ) );
            this.EndEditEraserCommand = new EndEditEraserCommand(
                new CanExecuteDelegate( this.EndEditEraserCommandCanExecute ) );
            this.CancelEditEraserCommand = new CancelEditEraserCommand(
                new CanExecuteDelegate( this.CancelEditEraserCommandCanExecute ) );

            // Subscriptions have to come after every command above is created; InitializeCommand
            // dereferences EndEditCommand, CancelEditCommand, StartEditEraserCommand and the
            // test-run command.
            this.InitializeCommand();
            // Replaces the designer texts with localized strings, including the tab titles and the
            // name placeholder.
            this.SetStringTable();
            // Replaces fonts with ones built from this control's font family (after
            // FontManager.SetCultureFont) and keeps them in _customFonts so Dispose can release
            // them.
            this.SetCustomFont();

            // A circular window has no rotation to reset, so the reset button starts disabled.
            // UpdateVectorAngle applies the same rule whenever the shape changes later.
            if( this.VsaCountData.AreaType == teVECTORAREAITEM.VECTORAREAITEM_CIRCLE )
            {
                this.btnResetVectorAngle.Enabled = false;
            }
        }
        
        /// <summary>
        /// イメージエリアから無効化設定が終了した時のイベントハンドラ
        /// </summary>
        /// <param name="sender">イベント発行元</param>
        /// <param name="e">イベントパラメータ</param>
        public override void ImageManager_ImageInvalidated( Object sender, EventArgs e )
        {
            // After an edit on the image the vector angle may have changed, so it is reloaded from
            // the device, or forced to 0 for a circle.
            this.UpdateVectorAngle();

            // Undo/redo availability is refreshed only while the eraser overlay is visible;
            // otherwise the call does nothing.
            this.UpdateUndoRedoButton();
        }

        /// <summary>
        /// マネージャのリソースが破棄される前発生するイベントを処理
        /// </summary>
        /// <param name="disposing">マネージド リソースを解放する場合はtrue</param>
        protected override void Dispose( Boolean disposing )
        {
            // Disposes the six fonts created in SetCustomFont. The length check skips an empty
            // array, and nulling the field stops a second Dispose from disposing them again.
            if( disposing &&
                ( this._customFonts != null ) && ( 0 < this._customFonts.Length ) )
            {
                foreach( Font font in this._customFonts )
                {
                    font.Dispose();
                }

                this._customFonts = null;
            }

            // マウスクリックで矩形情報の設定する機能を削除
            if ( this.tppnlEraser.Visible )
            {
                // The handler was added by ShowPanelEraser(true); if the panel is still showing at
                // teardown, it is removed here so the image manager does not keep calling into a
                // disposed panel.
                NaviSettingOnImageManager.Instance.RemoveImageDispMouseLeaveHandler();
            }

            if ( disposing && ( this.components != null ) )
            {
                this.components.Dispose();
            }

            // The base class is disposed last, after this panel's own resources are released.
            base.Dispose( disposing );
        }

        #region コンポーネント デザイナで生成されたコード
        
        // コード エディタを使用して、このメソッドの内容を変更しないでください。

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。
        /// </summary>
        private void InitializeComponent()
        {
            Keyence.AS.ImagerApplication.Views.Common.Controls.AsTrackBar.AsTrackBarThumb asTrackBarThumb1 = new Keyence.AS.ImagerApplication.Views.Common.Controls.AsTrackBar.AsTrackBarThumb();
            Keyence.AS.ImagerApplication.Views.Common.Controls.AsTrackBar.AsTrackBarThumb asTrackBarThumb2 = new Keyence.AS.ImagerApplication.Views.Common.Controls.AsTrackBar.AsTrackBarThumb();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager( typeof( VsaSettingCount ) );
            Keyence.AS.ImagerApplication.Views.Common.Controls.AsTrackBar.AsTrackBarThumb asTrackBarThumb3 = new Keyence.AS.ImagerApplication.Views.Common.Controls.AsTrackBar.AsTrackBarThumb();
            Keyence.AS.ImagerApplication.Views.Common.Controls.AsTrackBar.AsTrackBarThumb asTrackBarThumb4 = new Keyence.AS.ImagerApplication.Views.Common.Controls.AsTrackBar.AsTrackBarThumb();
            Keyence.AS.ImagerApplication.Views.Common.Controls.AsTrackBar.AsTrackBarThumb asTrackBarThumb5 = new Keyence.AS.ImagerApplication.Views.Common.Controls.AsTrackBar.AsTrackBarThumb();
            Keyence.AS.ImagerApplication.Views.Common.Controls.AsTrackBar.AsTrackBarThumb asTrackBarThumb6 = new Keyence.AS.ImagerApplication.Views.Common.Controls.AsTrackBar.AsTrackBarThumb();
            Keyence.AS.ImagerApplication.Views.Common.Controls.AsTrackBar.AsTrackBarThumb asTrackBarThumb7 = new Keyence.AS.ImagerApplication.Views.Common.Controls.AsTrackBar.AsTrackBarThumb();
            Keyence.AS.ImagerApplication.Views.Common.Controls.AsTrackBar.AsTrackBarThumb asTrackBarThumb8 = new Keyence.AS.ImagerApplication.Views.Common.Controls.AsTrackBar.AsTrackBarThumb();
            this.jtbDetectedCount = new Keyence.AS.ImagerApplication.Views.Common.Controls.AsJudgeTrackBar();
            this.jtbScore = new Keyence.AS.ImagerApplication.Views.Common.Controls.AsJudgeTrackBar();
            this.tppnlScore = new TransParentPanel();
            this.pnlScore = new Keyence.AS.ImagerApplication.Views.Common.Controls.AsRoundPanel();
            this.lblLineScore = new System.Windows.Forms.Label();
            this.btnOKScore = new System.Windows.Forms.Button();
            this.btnCancelScore = new System.Windows.Forms.Button();
            this.lblInfoScore = new System.Windows.Forms.Label();
            this.pnlVsaSetting = new System.Windows.Forms.TableLayoutPanel();
            this.pnlDecide = new Keyence.AS.ImagerApplication.Views.Common.Controls.AsDoubleBufferedPanel();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.pnlName = new Keyence.AS.ImagerApplication.Views.Common.Controls.AsDoubleBufferedPanel();
            this.lblVsaName = new System.Windows.Forms.Label();
            this.txtVsaName = new Keyence.AS.ImagerApplication.Views.Common.Controls.AsAnsiCodeMaskedTextBox();
            this.lblName = new System.Windows.Forms.Label();
            this.tabCountVsa = new System.Windows.Forms.TabControl();
            this.tabpBase = new System.Windows.Forms.TabPage();
            this.lblSettingTansArrow2 = new System.Windows.Forms.Label();
            this.grpDetectedCount = new System.Windows.Forms.GroupBox();
            this.jtbTolerance = new Keyence.AS.ImagerApplication.Views.Common.Controls.AsJudgeTrackBar();
            this.jtbWorkCount = new Keyence.AS.ImagerApplication.Views.Common.Controls.AsJudgeTrackBar();
            this.chkTest = new System.Windows.Forms.CheckBox();
            this.lblInfoTolerance = new System.Windows.Forms.Label();
            this.lblSettingTansArrow1 = new System.Windows.Forms.Label();
            this.grpVectorType = new System.Windows.Forms.GroupBox();
            this.btnResetVectorAngle = new System.Windows.Forms.Button();
            this.lblVsaShape = new System.Windows.Forms.Label();
            this.pnlSearchArea = new Keyence.AS.ImagerApplication.Views.Common.Controls.AsDoubleBufferedPanel();
            this.rdbEdit = new System.Windows.Forms.RadioButton();
            this.rdbMaximize = new System.Windows.Forms.RadioButton();
            this.pnlVsaShape = new Keyence.AS.ImagerApplication.Views.Common.Controls.AsDoubleBufferedPanel();
            this.rdbCircle = new System.Windows.Forms.RadioButton();
            this.rdbRectangle = new System.Windows.Forms.RadioButton();
            this.lblVectorType = new System.Windows.Forms.Label();
            this.lblSearchArea = new System.Windows.Forms.Label();
            this.grpEraser = new System.Windows.Forms.GroupBox();
            this.chkEraser = new System.Windows.Forms.CheckBox();
            this.cboEdgeSensitivity = new Keyence.AS.ImagerApplication.Views.Common.Controls.CustomComboBox();
            this.lblEraserInfo = new System.Windows.Forms.Label();
            this.lblEdgeSensitivity = new System.Windows.Forms.Label();
            this.tabpExtension = new System.Windows.Forms.TabPage();
            this.grpPrecision = new System.Windows.Forms.GroupBox();
            this.rdbPrecise = new System.Windows.Forms.RadioButton();
            this.rdbRobust = new System.Windows.Forms.RadioButton();
            this.lblPrecisionInfo = new System.Windows.Forms.Label();
            this.grpAngle = new System.Windows.Forms.GroupBox();
            this.lblAngle = new System.Windows.Forms.Label();
            this.nUpDwnAngle = new Keyence.AS.ImagerApplication.Views.Common.Controls.CustomNumericUpDown();
            this.lblLimitAngle = new System.Windows.Forms.Label();
            this.lblAngleSign = new System.Windows.Forms.Label();
            this.lblUnitAngle = new System.Windows.Forms.Label();
            this.tppnlEraser = new TransParentPanel();
            this.pnlEraser = new Keyence.AS.ImagerApplication.Views.Common.Controls.AsRoundPanel();
            this.btnOKEraser = new System.Windows.Forms.Button();
            this.cboEdgeSensitivityOnPanel = new Keyence.AS.ImagerApplication.Views.Common.Controls.CustomComboBox();
            this.lblEdgeSensitivityOnPanel = new System.Windows.Forms.Label();
            this.btnCancelEraser = new System.Windows.Forms.Button();
            this.btnClear = new System.Windows.Forms.Button();
            this.lblLineAddLive = new System.Windows.Forms.Label();
            this.lblInfoEraser = new System.Windows.Forms.Label();
            this.btnREDO = new System.Windows.Forms.Button();
            this.btnUNDO = new System.Windows.Forms.Button();
            this.tppnlScore.SuspendLayout();
            this.pnlScore.SuspendLayout();
            this.pnlVsaSetting.SuspendLayout();
            this.pnlDecide.SuspendLayout();
            this.pnlName.SuspendLayout();
            this.tabCountVsa.SuspendLayout();
            this.tabpBase.SuspendLayout();
            this.grpDetectedCount.SuspendLayout();
            this.grpVectorType.SuspendLayout();
            this.pnlSearchArea.SuspendLayout();
            this.pnlVsaShape.SuspendLayout();
            this.grpEraser.SuspendLayout();
            this.tabpExtension.SuspendLayout();
            this.grpPrecision.SuspendLayout();
            this.grpAngle.SuspendLayout();
            ( (System.ComponentModel.ISupportInitialize)( this.nUpDwnAngle ) ).BeginInit();
            this.tppnlEraser.SuspendLayout();
            this.pnlEraser.SuspendLayout();
            this.SuspendLayout();
            // 
            // jtbDetectedCount
            // 
            this.jtbDetectedCount.BackColor = System.Drawing.Color.Transparent;
            this.jtbDetectedCount.CountToolMode = true;
            asTrackBarThumb1.ThumbHoverImage = global::Keyence.AS.ImagerApplication.Properties.Resources.TrackBar_Edit_Thumb_Upper_o;
            asTrackBarThumb1.ThumbImage = global::Keyence.AS.ImagerApplication.Properties.Resources.TrackBar_Edit_Thumb_Upper;
            asTrackBarThumb1.ThumbMaxValue = 20;
            asTrackBarThumb1.ThumbValue = 0;
            asTrackBarThumb2.ThumbHoverImage = global::Keyence.AS.ImagerApplication.Properties.Resources.TrackBar_Edit_Thumb_Upper_o;
            asTrackBarThumb2.ThumbImage = global::Keyence.AS.ImagerApplication.Properties.Resources.TrackBar_Edit_Thumb_Upper;
            asTrackBarThumb2.ThumbValue = 20;
            this.jtbDetectedCount.Items.AddRange( new Keyence.AS.ImagerApplication.Views.Common.Controls.AsTrackBar.AsTrackBarThumb[] {
            asTrackBarThumb1,
            asTrackBarThumb2} );
            this.jtbDetectedCount.JudgmentAdjustButtonVisible = true;
            this.jtbDetectedCount.JudgmentLowerMaxValue = 20;
            this.jtbDetectedCount.JudgmentText = "10";
            this.jtbDetectedCount.JudgmentTextFont = new System.Drawing.Font( "MS UI Gothic", TRACK_BAR_FONT_SIZE, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( (Byte)( 128 ) ) );
            this.jtbDetectedCount.JudgmentUpperValue = 20;
            this.jtbDetectedCount.JudgmentValue = 10;
            this.jtbDetectedCount.Location = new System.Drawing.Point( 17, 50 );
            this.jtbDetectedCount.MaxValue = ( (Byte)( 21 ) );
            this.jtbDetectedCount.MinimumSize = new System.Drawing.Size( 0, 40 );
            this.jtbDetectedCount.Name = "jtbDetectedCount";
            this.jtbDetectedCount.Padding = new System.Windows.Forms.Padding( 10, 0, 10, 0 );
            this.jtbDetectedCount.Size = new System.Drawing.Size( 352, 66 );
            this.jtbDetectedCount.TabIndex = 1;
            this.jtbDetectedCount.ThumbEditHoverImage = null;
            this.jtbDetectedCount.ThumbEditImage = null;
            this.jtbDetectedCount.ThumbEditLowerHoverImage = Keyence.AS.ImagerApplication.Properties.Resources.TrackBar_Edit_Thumb_Upper_o;
            this.jtbDetectedCount.ThumbEditLowerImage = Keyence.AS.ImagerApplication.Properties.Resources.TrackBar_Edit_Thumb_Upper;
            this.jtbDetectedCount.ThumbEditUpperHoverImage = Keyence.AS.ImagerApplication.Properties.Resources.TrackBar_Edit_Thumb_Upper_o;
            this.jtbDetectedCount.ThumbEditUpperImage = Keyence.AS.ImagerApplication.Properties.Resources.TrackBar_Edit_Thumb_Upper;
            this.jtbDetectedCount.ThumbLargeImage = null;
            this.jtbDetectedCount.ThumbSmallImage = null;
            this.jtbDetectedCount.ThumbValueBkgrdHoverImage = Keyence.AS.ImagerApplication.Properties.Resources.TrackBar_Value_Bkgrd_o;
            this.jtbDetectedCount.ThumbValueBkgrdImage = Keyence.AS.ImagerApplication.Properties.Resources.TrackBar_Value_Bkgrd;
            this.jtbDetectedCount.TicksMultiplesOfTen = true;
            this.jtbDetectedCount.TicksValueColor = System.Drawing.Color.Black;
            this.jtbDetectedCount.TitleText = "一致度";
            this.jtbDetectedCount.TitleTextColor = System.Drawing.SystemColors.ControlText;
            this.jtbDetectedCount.TitleTextLocation = new System.Drawing.Point( 3, 3 );
            this.jtbDetectedCount.TitleTextVisible = true;
            ( (Keyence.AS.ImagerApplication.Views.Common.Controls.AsTrackBar)this.jtbDetectedCount ).TrackForeImage = ( (System.Drawing.Image)( resources.GetObject( "jtbDetectedCount.TrackForeImage" ) ) );
            this.jtbDetectedCount.Type = Keyence.AS.ImagerApplication.Views.Common.Controls.AsTrackBar.TrackType.TrackTypeEdit;
            this.jtbDetectedCount.UpperLimitShow = true;
            // 
            // jtbScore
            // 
            this.jtbScore.BackColor = System.Drawing.Color.Transparent;
            this.jtbScore.IsSensorResult = true;
            asTrackBarThumb3.ThumbHoverImage = global::Keyence.AS.ImagerApplication.Properties.Resources.TrackBar_Edit_Thumb_Upper_o;
            asTrackBarThumb3.ThumbImage = global::Keyence.AS.ImagerApplication.Properties.Resources.TrackBar_Edit_Thumb_Upper;
            asTrackBarThumb3.ThumbValue = 0;
            asTrackBarThumb4.ThumbHoverImage = global::Keyence.AS.ImagerApplication.Properties.Resources.TrackBar_Edit_Thumb_Upper_o;
            asTrackBarThumb4.ThumbImage = global::Keyence.AS.ImagerApplication.Properties.Resources.TrackBar_Edit_Thumb_Upper;
            asTrackBarThumb4.ThumbShowFlag = false;
            asTrackBarThumb4.ThumbValue = 100;
            this.jtbScore.Items.AddRange( new Keyence.AS.ImagerApplication.Views.Common.Controls.AsTrackBar.AsTrackBarThumb[] {
            asTrackBarThumb3,
            asTrackBarThumb4} );
            this.jtbScore.JudgmentText = "50";
            this.jtbScore.JudgmentTextFont = new System.Drawing.Font( "MS UI Gothic", TRACK_BAR_FONT_SIZE, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( (Byte)( 128 ) ) );
            this.jtbScore.Location = new System.Drawing.Point( 17, 120 );
            this.jtbScore.MinimumSize = new System.Drawing.Size( 0, 40 );
            this.jtbScore.Name = "jtbScore";
            this.jtbScore.Padding = new System.Windows.Forms.Padding( 10, 0, 10, 0 );
            this.jtbScore.Size = new System.Drawing.Size( 352, 66 );
            this.jtbScore.TabIndex = 0;
            this.jtbScore.ThumbEditHoverImage = null;
            this.jtbScore.ThumbEditImage = null;
            this.jtbScore.ThumbEditLowerHoverImage = Keyence.AS.ImagerApplication.Properties.Resources.TrackBar_Edit_Thumb_Upper_o;
            this.jtbScore.ThumbEditLowerImage = Keyence.AS.ImagerApplication.Properties.Resources.TrackBar_Edit_Thumb_Upper;
            this.jtbScore.ThumbEditUpperHoverImage = Keyence.AS.ImagerApplication.Properties.Resources.TrackBar_Edit_Thumb_Upper_o;
            this.jtbScore.ThumbEditUpperImage = Keyence.AS.ImagerApplication.Properties.Resources.TrackBar_Edit_Thumb_Upper;
            this.jtbScore.ThumbLargeImage = null;
            this.jtbScore.ThumbSmallImage = null;
            this.jtbScore.ThumbValueBkgrdHoverImage = Keyence.AS.ImagerApplication.Properties.Resources.TrackBar_Value_Bkgrd_o;
            this.jtbScore.ThumbValueBkgrdImage = Keyence.AS.ImagerApplication.Properties.Resources.TrackBar_Value_Bkgrd;
            this.jtbScore.TicksValueColor = System.Drawing.Color.Black;
            this.jtbScore.TitleText = "Title";
            this.jtbScore.TitleTextColor = System.Drawing.SystemColors.ControlText;
            this.jtbScore.TitleTextLocation = new System.Drawing.Point( 0, 0 );
            ( (Keyence.AS.ImagerApplication.Views.Common.Controls.AsTrackBar)this.jtbScore ).TrackForeImage = ( (System.Drawing.Image)( resources.GetObject( "jtbScore.TrackForeImage" ) ) );
            this.jtbScore.Type = Keyence.AS.ImagerApplication.Views.Common.Controls.AsTrackBar.TrackType.TrackTypeEdit;
            this.jtbScore.UpperLimitShow = false;
            // 
            // tppnlScore
            // 
            this.tppnlScore.BackColor = System.Drawing.Color.FromArgb( ( (Int32)( ( (Byte)( 191 ) ) ) ), ( (Int32)( ( (Byte)( 120 ) ) ) ), ( (Int32)( ( (Byte)( 120 ) ) ) ), ( (Int32)( ( (Byte)( 120 ) ) ) ) );
            this.tppnlScore.Controls.Add( this.pnlScore );
            this.tppnlScore.Location = new System.Drawing.Point( 0, 0 );
            this.tppnlScore.Name = "tppnlScore";
            this.tppnlScore.Opacity = ((double)(75));
            this.tppnlScore.Size = new System.Drawing.Size( 10, 10 );
            this.tppnlScore.TabIndex = 0;
            this.tppnlScore.Visible = false;
            // 
            // pnlScore
            // 
            this.pnlScore.BackColor = System.Drawing.Color.White;
            this.pnlScore.BorderColor = System.Drawing.Color.Transparent;
            this.pnlScore.Controls.Add( this.lblLineScore );
            this.pnlScore.Controls.Add( this.btnOKScore );
            this.pnlScore.Controls.Add( this.jtbDetectedCount );
            this.pnlScore.Controls.Add( this.jtbScore );
            this.pnlScore.Controls.Add( this.btnCancelScore );
            this.pnlScore.Controls.Add( this.lblInfoScore );
            this.pnlScore.Location = new System.Drawing.Point( 7, 135 );
            this.pnlScore.Name = "pnlScore";
            this.pnlScore.Size = new System.Drawing.Size( 370, 240 );
            this.pnlScore.TabIndex = 2;
            // 
            // lblLineScore
            // 
            this.lblLineScore.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( ( System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left )
                        | System.Windows.Forms.AnchorStyles.Right ) ) );
            this.lblLineScore.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblLineScore.Location = new System.Drawing.Point( 9, 185 );
            this.lblLineScore.Name = "lblLineScore";
            this.lblLineScore.Size = new System.Drawing.Size( 350, 2 );
            this.lblLineScore.TabIndex = 29;
            // 
            // btnOKScore
            // 
            this.btnOKScore.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right ) ) );
            this.btnOKScore.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnOKScore.Location = new System.Drawing.Point( 193, 200 );
            this.btnOKScore.Name = "btnOKScore";
            this.btnOKScore.Size = new System.Drawing.Size( 80, 25 );
            this.btnOKScore.TabIndex = 0;
            this.btnOKScore.Text = "OK";
            this.btnOKScore.UseVisualStyleBackColor = true;
            this.btnOKScore.Click += new System.EventHandler( this.btnOKScore_Click );
            // 
            // btnCancelScore
            // 
            this.btnCancelScore.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right ) ) );
            this.btnCancelScore.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnCancelScore.Location = new System.Drawing.Point( 279, 200 );
            this.btnCancelScore.Name = "btnCancelScore";
            this.btnCancelScore.Size = new System.Drawing.Size( 80, 25 );
            this.btnCancelScore.TabIndex = 30;
            this.btnCancelScore.Text = "キャンセル";
            this.btnCancelScore.UseVisualStyleBackColor = true;
            this.btnCancelScore.Click += new System.EventHandler( this.btnCancelScore_Click );
            // 
            // lblInfoScore
            // 
            this.lblInfoScore.AutoSize = true;
            this.lblInfoScore.Location = new System.Drawing.Point( 10, 20 );
            this.lblInfoScore.Name = "lblInfoScore";
            this.lblInfoScore.Size = new System.Drawing.Size( 179, 12 );
            this.lblInfoScore.TabIndex = 20;
            this.lblInfoScore.Text = "一致度の判定値を調整してください。";
            // 
            // pnlVsaSetting
            // 
            this.pnlVsaSetting.BackColor = System.Drawing.SystemColors.Control;
            this.pnlVsaSetting.ColumnCount = 1;
            this.pnlVsaSetting.ColumnStyles.Add( new System.Windows.Forms.ColumnStyle( System.Windows.Forms.SizeType.Percent, 100F ) );
            this.pnlVsaSetting.Controls.Add( this.pnlDecide, 0, 2 );
            this.pnlVsaSetting.Controls.Add( this.pnlName, 0, 0 );
            this.pnlVsaSetting.Controls.Add( this.tabCountVsa, 0, 1 );
            this.pnlVsaSetting.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlVsaSetting.Location = new System.Drawing.Point( 0, 0 );
            this.pnlVsaSetting.Margin = new System.Windows.Forms.Padding( 0 );
            this.pnlVsaSetting.Name = "pnlVsaSetting";
            this.pnlVsaSetting.RowCount = 3;
            this.pnlVsaSetting.RowStyles.Add( new System.Windows.Forms.RowStyle( System.Windows.Forms.SizeType.Absolute, 45F ) );
            this.pnlVsaSetting.RowStyles.Add( new System.Windows.Forms.RowStyle( System.Windows.Forms.SizeType.Percent, 100F ) );
            this.pnlVsaSetting.RowStyles.Add( new System.Windows.Forms.RowStyle( System.Windows.Forms.SizeType.Absolute, 32F ) );
            this.pnlVsaSetting.Size = new System.Drawing.Size( 385, 590 );
            this.pnlVsaSetting.TabIndex = 44;
            // 
            // pnlDecide
            // 
            this.pnlDecide.Controls.Add( this.btnCancel );
            this.pnlDecide.Controls.Add( this.btnOK );
            this.pnlDecide.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlDecide.Location = new System.Drawing.Point( 3, 561 );
            this.pnlDecide.Name = "pnlDecide";
            this.pnlDecide.Size = new System.Drawing.Size( 379, 26 );
            this.pnlDecide.TabIndex = 23;
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point( 294, 0 );
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size( 80, 25 );
            this.btnCancel.TabIndex = 22;
            this.btnCancel.Text = "キャンセル";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler( this.btnCancel_Click );
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point( 171, 0 );
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size( 120, 25 );
            this.btnOK.TabIndex = 21;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler( this.btnOK_Click );
            // 
            // pnlName
            // 
            this.pnlName.BackColor = System.Drawing.Color.DarkGray;
            this.pnlName.Controls.Add( this.lblVsaName );
            this.pnlName.Controls.Add( this.txtVsaName );
            this.pnlName.Controls.Add( this.lblName );
            this.pnlName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlName.Location = new System.Drawing.Point( 0, 0 );
            this.pnlName.Margin = new System.Windows.Forms.Padding( 0 );
            this.pnlName.Name = "pnlName";
            this.pnlName.Size = new System.Drawing.Size( 385, 45 );
            this.pnlName.TabIndex = 0;
            // 
            // lblVsaName
            // 
            this.lblVsaName.BackColor = System.Drawing.SystemColors.Window;
            this.lblVsaName.Font = new System.Drawing.Font( "MS UI Gothic", 9F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ( (System.Byte)( 128 ) ) );
            this.lblVsaName.ForeColor = System.Drawing.Color.Gray;
            this.lblVsaName.Location = new System.Drawing.Point( 169, 17 );
            this.lblVsaName.Name = "lblVsaName";
            this.lblVsaName.Size = new System.Drawing.Size( 171, 13 );
            this.lblVsaName.TabIndex = 2;
            this.lblVsaName.Text = "ツール名を入力";
            this.lblVsaName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblVsaName.DoubleClick += new System.EventHandler( this.lblVsaName_Enter );
            this.lblVsaName.Click += new System.EventHandler( this.lblVsaName_Enter );
            this.lblVsaName.Enter += new System.EventHandler( this.lblVsaName_Enter );
            // 
            // txtVsaName
            // 
            this.txtVsaName.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.txtVsaName.Location = new System.Drawing.Point( 167, 13 );
            this.txtVsaName.MaxLength = 8;
            this.txtVsaName.Name = "txtVsaName";
            this.txtVsaName.Size = new System.Drawing.Size( 175, 19 );
            this.txtVsaName.TabIndex = 1;
            this.txtVsaName.Text = "Tool01";
            this.txtVsaName.Leave += new System.EventHandler( this.txtVsaName_Leave );
            this.txtVsaName.Enter += new System.EventHandler( this.txtVsaName_Enter );
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.Font = new System.Drawing.Font( "MS UI Gothic", NAME_FONT_SIZE, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( (System.Byte)( 128 ) ) );
            this.lblName.Location = new System.Drawing.Point( 25, 15 );
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size( 55, 15 );
            this.lblName.TabIndex = 0;
            this.lblName.Text = "カウント";
            // 
            // tabCountVsa
            // 
            this.tabCountVsa.Controls.Add( this.tabpBase );
            this.tabCountVsa.Controls.Add( this.tabpExtension );
            this.tabCountVsa.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabCountVsa.Location = new System.Drawing.Point( 0, 45 );
            this.tabCountVsa.Margin = new System.Windows.Forms.Padding( 0 );
            this.tabCountVsa.Name = "tabCountVsa";
            this.tabCountVsa.SelectedIndex = 0;
            this.tabCountVsa.Size = new System.Drawing.Size( 385, 513 );
            this.tabCountVsa.TabIndex = 1;
            this.tabCountVsa.Selecting += new System.Windows.Forms.TabControlCancelEventHandler( this.tabCountVsa_Selecting );
            // 
            // tabpBase
            // 
            this.tabpBase.AutoScroll = true;
            this.tabpBase.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.tabpBase.Controls.Add( this.lblSettingTansArrow2 );
            this.tabpBase.Controls.Add( this.grpDetectedCount );
            this.tabpBase.Controls.Add( this.lblSettingTansArrow1 );
            this.tabpBase.Controls.Add( this.grpVectorType );
            this.tabpBase.Controls.Add( this.grpEraser );
            this.tabpBase.Location = new System.Drawing.Point( 4, 21 );
            this.tabpBase.Name = "tabpBase";
            this.tabpBase.Size = new System.Drawing.Size( 377, 488 );
            this.tabpBase.TabIndex = 0;
            this.tabpBase.Text = "設定";
            // 
            // lblSettingTansArrow2
            // 
            this.lblSettingTansArrow2.Image = global::Keyence.AS.ImagerApplication.Properties.Resources.SettingTransitionArrow;
            this.lblSettingTansArrow2.Location = new System.Drawing.Point( 164, 256 );
            this.lblSettingTansArrow2.Name = "lblSettingTansArrow2";
            this.lblSettingTansArrow2.Size = new System.Drawing.Size( 28, 28 );
            this.lblSettingTansArrow2.TabIndex = 3;
            // 
            // grpDetectedCount
            // 
            this.grpDetectedCount.Controls.Add( this.jtbTolerance );
            this.grpDetectedCount.Controls.Add( this.jtbWorkCount );
            this.grpDetectedCount.Controls.Add( this.chkTest );
            this.grpDetectedCount.Controls.Add( this.lblInfoTolerance );
            this.grpDetectedCount.Location = new System.Drawing.Point( 6, 282 );
            this.grpDetectedCount.Name = "grpDetectedCount";
            this.grpDetectedCount.Size = new System.Drawing.Size( 350, 203 );
            this.grpDetectedCount.TabIndex = 4;
            this.grpDetectedCount.TabStop = false;
            this.grpDetectedCount.Text = "検出個数";
            // 
            // jtbTolerance
            // 
            this.jtbTolerance.BackColor = System.Drawing.Color.Transparent;
            asTrackBarThumb5.ThumbHoverImage = global::Keyence.AS.ImagerApplication.Properties.Resources.TrackBar_Edit_Thumb_Upper_o;
            asTrackBarThumb5.ThumbImage = global::Keyence.AS.ImagerApplication.Properties.Resources.TrackBar_Edit_Thumb_Upper;
            asTrackBarThumb5.ThumbValue = 0;
            asTrackBarThumb6.ThumbHoverImage = global::Keyence.AS.ImagerApplication.Properties.Resources.TrackBar_Edit_Thumb_Upper_o;
            asTrackBarThumb6.ThumbImage = global::Keyence.AS.ImagerApplication.Properties.Resources.TrackBar_Edit_Thumb_Upper;
            asTrackBarThumb6.ThumbShowFlag = false;
            asTrackBarThumb6.ThumbValue = 100;
            this.jtbTolerance.Items.AddRange( new Keyence.AS.ImagerApplication.Views.Common.Controls.AsTrackBar.AsTrackBarThumb[] {
            asTrackBarThumb5,
            asTrackBarThumb6} );
            this.jtbTolerance.JudgmentText = "0";
            this.jtbTolerance.JudgmentTextFont = new System.Drawing.Font( "MS UI Gothic", TRACK_BAR_FONT_SIZE, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( (Byte)( 128 ) ) );
            this.jtbTolerance.JudgmentValue = ( (Byte)( 0 ) );
            this.jtbTolerance.Location = new System.Drawing.Point( 5, 100 );
            this.jtbTolerance.MinimumSize = new System.Drawing.Size( 0, 40 );
            this.jtbTolerance.Name = "jtbTolerance";
            this.jtbTolerance.Padding = new System.Windows.Forms.Padding( 10, 0, 10, 0 );
            this.jtbTolerance.Size = new System.Drawing.Size( 340, 44 );
            this.jtbTolerance.TabIndex = 4;
            this.jtbTolerance.ThumbEditHoverImage = null;
            this.jtbTolerance.ThumbEditImage = null;
            this.jtbTolerance.ThumbEditLowerHoverImage = Keyence.AS.ImagerApplication.Properties.Resources.TrackBar_Edit_Thumb_Upper_o;
            this.jtbTolerance.ThumbEditLowerImage = Keyence.AS.ImagerApplication.Properties.Resources.TrackBar_Edit_Thumb_Upper;
            this.jtbTolerance.ThumbEditUpperHoverImage = Keyence.AS.ImagerApplication.Properties.Resources.TrackBar_Edit_Thumb_Upper_o;
            this.jtbTolerance.ThumbEditUpperImage = Keyence.AS.ImagerApplication.Properties.Resources.TrackBar_Edit_Thumb_Upper;
            this.jtbTolerance.ThumbLargeImage = null;
            this.jtbTolerance.ThumbSmallImage = null;
            this.jtbTolerance.ThumbValueBkgrdHoverImage = Keyence.AS.ImagerApplication.Properties.Resources.TrackBar_Value_Bkgrd_o;
            this.jtbTolerance.ThumbValueBkgrdImage = Keyence.AS.ImagerApplication.Properties.Resources.TrackBar_Value_Bkgrd;
            this.jtbTolerance.TicksValueColor = System.Drawing.Color.Black;
            this.jtbTolerance.TitleText = "Title";
            this.jtbTolerance.TitleTextColor = System.Drawing.SystemColors.ControlText;
            this.jtbTolerance.TitleTextLocation = new System.Drawing.Point( 0, 0 );
            ( (Keyence.AS.ImagerApplication.Views.Common.Controls.AsTrackBar)this.jtbTolerance ).TrackForeImage = ( (System.Drawing.Image)( resources.GetObject( "jtbTolerance.TrackForeImage" ) ) );
            this.jtbTolerance.Type = Keyence.AS.ImagerApplication.Views.Common.Controls.AsTrackBar.TrackType.TrackTypeEdit;
            this.jtbTolerance.UpperLimitShow = false;
            // 
            // jtbWorkCount
            // 
            this.jtbWorkCount.BackColor = System.Drawing.Color.Transparent;
            asTrackBarThumb7.ThumbHoverImage = global::Keyence.AS.ImagerApplication.Properties.Resources.TrackBar_Edit_Thumb_Upper_o;
            asTrackBarThumb7.ThumbImage = global::Keyence.AS.ImagerApplication.Properties.Resources.TrackBar_Edit_Thumb_Upper;
            asTrackBarThumb7.ThumbMaxValue = 20;
            asTrackBarThumb7.ThumbValue = 0;
            asTrackBarThumb8.ThumbHoverImage = global::Keyence.AS.ImagerApplication.Properties.Resources.TrackBar_Edit_Thumb_Upper_o;
            asTrackBarThumb8.ThumbImage = global::Keyence.AS.ImagerApplication.Properties.Resources.TrackBar_Edit_Thumb_Upper;
            asTrackBarThumb8.ThumbValue = 20;
            this.jtbWorkCount.Items.AddRange( new Keyence.AS.ImagerApplication.Views.Common.Controls.AsTrackBar.AsTrackBarThumb[] {
            asTrackBarThumb7,
            asTrackBarThumb8} );
            this.jtbWorkCount.JudgmentAdjustButtonVisible = true;
            this.jtbWorkCount.JudgmentLowerMaxValue = 20;
            this.jtbWorkCount.JudgmentText = "0";
            this.jtbWorkCount.JudgmentTextFont = new System.Drawing.Font( "MS UI Gothic", TRACK_BAR_FONT_SIZE, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( (Byte)( 128 ) ) );
            this.jtbWorkCount.JudgmentUpperValue = 20;
            this.jtbWorkCount.JudgmentValue = 0;
            this.jtbWorkCount.Location = new System.Drawing.Point( 5, 35 );
            this.jtbWorkCount.MaxValue = ( (Byte)( 21 ) );
            this.jtbWorkCount.MinimumSize = new System.Drawing.Size( 0, 40 );
            this.jtbWorkCount.Name = "jtbWorkCount";
            this.jtbWorkCount.Padding = new System.Windows.Forms.Padding( 10, 0, 10, 0 );
            this.jtbWorkCount.Size = new System.Drawing.Size( 340, 62 );
            this.jtbWorkCount.TabIndex = 3;
            this.jtbWorkCount.ThumbEditHoverImage = null;
            this.jtbWorkCount.ThumbEditImage = null;
            this.jtbWorkCount.ThumbEditLowerHoverImage = Keyence.AS.ImagerApplication.Properties.Resources.TrackBar_Edit_Thumb_Upper_o;
            this.jtbWorkCount.ThumbEditLowerImage = Keyence.AS.ImagerApplication.Properties.Resources.TrackBar_Edit_Thumb_Upper;
            this.jtbWorkCount.ThumbEditUpperHoverImage = Keyence.AS.ImagerApplication.Properties.Resources.TrackBar_Edit_Thumb_Upper_o;
            this.jtbWorkCount.ThumbEditUpperImage = Keyence.AS.ImagerApplication.Properties.Resources.TrackBar_Edit_Thumb_Upper;
            this.jtbWorkCount.ThumbLargeImage = null;
            this.jtbWorkCount.ThumbSmallImage = null;
            this.jtbWorkCount.ThumbValueBkgrdHoverImage = Keyence.AS.ImagerApplication.Properties.Resources.TrackBar_Value_Bkgrd_o;
            this.jtbWorkCount.ThumbValueBkgrdImage = Keyence.AS.ImagerApplication.Properties.Resources.TrackBar_Value_Bkgrd;
            this.jtbWorkCount.TicksMultiplesOfTen = true;
            this.jtbWorkCount.TicksValueColor = System.Drawing.Color.Black;
            this.jtbWorkCount.TitleText = "検出個数";
            this.jtbWorkCount.TitleTextColor = System.Drawing.SystemColors.ControlText;
            this.jtbWorkCount.TitleTextLocation = new System.Drawing.Point( 3, 3 );
            this.jtbWorkCount.TitleTextVisible = true;
            ( (Keyence.AS.ImagerApplication.Views.Common.Controls.AsTrackBar)this.jtbWorkCount ).TrackForeImage = ( (System.Drawing.Image)( resources.GetObject( "jtbWorkCount.TrackForeImage" ) ) );
            this.jtbWorkCount.Type = Keyence.AS.ImagerApplication.Views.Common.Controls.AsTrackBar.TrackType.TrackTypeEdit;
            this.jtbWorkCount.UpperLimitShow = true;
            // 
            // chkTest
            // 
            this.chkTest.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkTest.Image = global::Keyence.AS.ImagerApplication.Properties.Resources.TestRun;
            this.chkTest.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkTest.Location = new System.Drawing.Point( 184, 161 );
            this.chkTest.Name = "chkTest";
            this.chkTest.Size = new System.Drawing.Size( 150, 32 );
            this.chkTest.TabIndex = 1;
            this.chkTest.Text = "テスト運転";
            this.chkTest.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkTest.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.chkTest.UseVisualStyleBackColor = true;
            this.chkTest.CheckedChanged += new System.EventHandler( this.chkTest_CheckedChanged );
            // 
            // lblInfoTolerance
            // 
            this.lblInfoTolerance.AutoSize = true;
            this.lblInfoTolerance.Location = new System.Drawing.Point( 10, 20 );
            this.lblInfoTolerance.Name = "lblInfoTolerance";
            this.lblInfoTolerance.Size = new System.Drawing.Size( 179, 12 );
            this.lblInfoTolerance.TabIndex = 0;
            this.lblInfoTolerance.Text = "一致度の判定値を調整してください。";
            // 
            // lblSettingTansArrow1
            // 
            this.lblSettingTansArrow1.Image = global::Keyence.AS.ImagerApplication.Properties.Resources.SettingTransitionArrow;
            this.lblSettingTansArrow1.Location = new System.Drawing.Point( 164, 133 );
            this.lblSettingTansArrow1.Name = "lblSettingTansArrow1";
            this.lblSettingTansArrow1.Size = new System.Drawing.Size( 28, 28 );
            this.lblSettingTansArrow1.TabIndex = 1;
            // 
            // grpVectorType
            // 
            this.grpVectorType.Controls.Add( this.btnResetVectorAngle );
            this.grpVectorType.Controls.Add( this.lblVsaShape );
            this.grpVectorType.Controls.Add( this.pnlSearchArea );
            this.grpVectorType.Controls.Add( this.pnlVsaShape );
            this.grpVectorType.Controls.Add( this.lblVectorType );
            this.grpVectorType.Controls.Add( this.lblSearchArea );
            this.grpVectorType.Location = new System.Drawing.Point( 6, 10 );
            this.grpVectorType.Name = "grpVectorType";
            this.grpVectorType.Size = new System.Drawing.Size( 350, 120 );
            this.grpVectorType.TabIndex = 0;
            this.grpVectorType.TabStop = false;
            this.grpVectorType.Text = "ウィンドウ形状";
            // 
            // btnResetVectorAngle
            // 
            this.btnResetVectorAngle.Location = new System.Drawing.Point( 250, 47 );
            this.btnResetVectorAngle.Name = "btnResetVectorAngle";
            this.btnResetVectorAngle.Size = new System.Drawing.Size( 84, 32 );
            this.btnResetVectorAngle.TabIndex = 5;
            this.btnResetVectorAngle.Text = "角度リセット";
            this.btnResetVectorAngle.UseVisualStyleBackColor = true;
            this.btnResetVectorAngle.Click += new System.EventHandler( this.btnResetVectorAngle_Click );
            // 
            // lblVsaShape
            // 
            this.lblVsaShape.AutoSize = true;
            this.lblVsaShape.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblVsaShape.Location = new System.Drawing.Point( 35, 40 );
            this.lblVsaShape.Name = "lblVsaShape";
            this.lblVsaShape.Size = new System.Drawing.Size( 78, 12 );
            this.lblVsaShape.TabIndex = 1;
            this.lblVsaShape.Text = "ウィンドウ形状：";
            // 
            // pnlSearchArea
            // 
            this.pnlSearchArea.Controls.Add( this.rdbEdit );
            this.pnlSearchArea.Controls.Add( this.rdbMaximize );
            this.pnlSearchArea.Location = new System.Drawing.Point( 63, 91 );
            this.pnlSearchArea.Name = "pnlSearchArea";
            this.pnlSearchArea.Size = new System.Drawing.Size( 181, 18 );
            this.pnlSearchArea.TabIndex = 4;
            // 
            // rdbEdit
            // 
            this.rdbEdit.AutoSize = true;
            this.rdbEdit.Location = new System.Drawing.Point( 100, 0 );
            this.rdbEdit.Name = "rdbEdit";
            this.rdbEdit.Size = new System.Drawing.Size( 71, 16 );
            this.rdbEdit.TabIndex = 1;
            this.rdbEdit.TabStop = true;
            this.rdbEdit.Text = "範囲指定";
            this.rdbEdit.UseVisualStyleBackColor = true;
            // 
            // rdbMaximize
            // 
            this.rdbMaximize.AutoSize = true;
            this.rdbMaximize.Location = new System.Drawing.Point( 0, 0 );
            this.rdbMaximize.Name = "rdbMaximize";
            this.rdbMaximize.Size = new System.Drawing.Size( 59, 16 );
            this.rdbMaximize.TabIndex = 0;
            this.rdbMaximize.TabStop = true;
            this.rdbMaximize.Text = "全範囲";
            this.rdbMaximize.UseVisualStyleBackColor = true;
            // 
            // pnlVsaShape
            // 
            this.pnlVsaShape.Controls.Add( this.rdbCircle );
            this.pnlVsaShape.Controls.Add( this.rdbRectangle );
            this.pnlVsaShape.Location = new System.Drawing.Point( 63, 55 );
            this.pnlVsaShape.Name = "pnlVsaShape";
            this.pnlVsaShape.Size = new System.Drawing.Size( 181, 18 );
            this.pnlVsaShape.TabIndex = 2;
            // 
            // rdbCircle
            // 
            this.rdbCircle.AutoSize = true;
            this.rdbCircle.Location = new System.Drawing.Point( 100, 0 );
            this.rdbCircle.Name = "rdbCircle";
            this.rdbCircle.Size = new System.Drawing.Size( 51, 16 );
            this.rdbCircle.TabIndex = 1;
            this.rdbCircle.TabStop = true;
            this.rdbCircle.Text = "○ 円";
            this.rdbCircle.UseVisualStyleBackColor = true;
            // 
            // rdbRectangle
            // 
            this.rdbRectangle.AutoSize = true;
            this.rdbRectangle.Location = new System.Drawing.Point( 0, 0 );
            this.rdbRectangle.Name = "rdbRectangle";
            this.rdbRectangle.Size = new System.Drawing.Size( 63, 16 );
            this.rdbRectangle.TabIndex = 0;
            this.rdbRectangle.TabStop = true;
            this.rdbRectangle.Text = "□ 矩形";
            this.rdbRectangle.UseVisualStyleBackColor = true;
            // 
            // lblVectorType
            // 
            this.lblVectorType.AutoSize = true;
            this.lblVectorType.Location = new System.Drawing.Point( 10, 20 );
            this.lblVectorType.Name = "lblVectorType";
            this.lblVectorType.Size = new System.Drawing.Size( 255, 12 );
            this.lblVectorType.TabIndex = 0;
            this.lblVectorType.Text = "マスター画像上で登録したい領域を編集してください。";
            // 
            // lblSearchArea
            // 
            this.lblSearchArea.AutoSize = true;
            this.lblSearchArea.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblSearchArea.Location = new System.Drawing.Point( 35, 76 );
            this.lblSearchArea.Name = "lblSearchArea";
            this.lblSearchArea.Size = new System.Drawing.Size( 64, 12 );
            this.lblSearchArea.TabIndex = 3;
            this.lblSearchArea.Text = "サーチ領域：";
            // 
            // grpEraser
            // 
            this.grpEraser.Controls.Add( this.chkEraser );
            this.grpEraser.Controls.Add( this.cboEdgeSensitivity );
            this.grpEraser.Controls.Add( this.lblEraserInfo );
            this.grpEraser.Controls.Add( this.lblEdgeSensitivity );
            this.grpEraser.Location = new System.Drawing.Point( 6, 159 );
            this.grpEraser.Name = "grpEraser";
            this.grpEraser.Size = new System.Drawing.Size( 350, 90 );
            this.grpEraser.TabIndex = 2;
            this.grpEraser.TabStop = false;
            this.grpEraser.Text = "輪郭無効化";
            // 
            // chkEraser
            // 
            this.chkEraser.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkEraser.Image = global::Keyence.AS.ImagerApplication.Properties.Resources.ResetMaster;
            this.chkEraser.Location = new System.Drawing.Point( 214, 45 );
            this.chkEraser.Name = "chkEraser";
            this.chkEraser.Size = new System.Drawing.Size( 120, 32 );
            this.chkEraser.TabIndex = 3;
            this.chkEraser.Text = "輪郭無効化";
            this.chkEraser.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkEraser.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.chkEraser.UseVisualStyleBackColor = true;
            this.chkEraser.CheckedChanged += new System.EventHandler( this.chkEraser_CheckedChanged );
            // 
            // cboEdgeSensitivity
            // 
            this.cboEdgeSensitivity.Cursor = System.Windows.Forms.Cursors.Default;
            this.cboEdgeSensitivity.DisplayMember = "Key";
            this.cboEdgeSensitivity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboEdgeSensitivity.FormattingEnabled = true;
            this.cboEdgeSensitivity.Location = new System.Drawing.Point( 85, 52 );
            this.cboEdgeSensitivity.Name = "cboEdgeSensitivity";
            this.cboEdgeSensitivity.Size = new System.Drawing.Size( 121, 20 );
            this.cboEdgeSensitivity.TabIndex = 2;
            this.cboEdgeSensitivity.ValueMember = "Value";
            // 
            // lblEraserInfo
            // 
            this.lblEraserInfo.Location = new System.Drawing.Point( 10, 20 );
            this.lblEraserInfo.Name = "lblEraserInfo";
            this.lblEraserInfo.Size = new System.Drawing.Size( 327, 24 );
            this.lblEraserInfo.TabIndex = 0;
            this.lblEraserInfo.Text = "不要な輪郭が抽出されている場合、その輪郭を無効化することができます。";
            // 
            // lblEdgeSensitivity
            // 
            this.lblEdgeSensitivity.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblEdgeSensitivity.Location = new System.Drawing.Point( 8, 52 );
            this.lblEdgeSensitivity.Name = "lblEdgeSensitivity";
            this.lblEdgeSensitivity.Size = new System.Drawing.Size( 77, 20 );
            this.lblEdgeSensitivity.TabIndex = 1;
            this.lblEdgeSensitivity.Text = "感度";
            this.lblEdgeSensitivity.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tabpExtension
            // 
            this.tabpExtension.AutoScroll = true;
            this.tabpExtension.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.tabpExtension.Controls.Add( this.grpPrecision );
            this.tabpExtension.Controls.Add( this.grpAngle );
            this.tabpExtension.Location = new System.Drawing.Point( 4, 21 );
            this.tabpExtension.Name = "tabpExtension";
            this.tabpExtension.Size = new System.Drawing.Size( 377, 488 );
            this.tabpExtension.TabIndex = 1;
            this.tabpExtension.Text = "拡張機能";
            // 
            // grpPrecision
            // 
            this.grpPrecision.Controls.Add( this.rdbPrecise );
            this.grpPrecision.Controls.Add( this.rdbRobust );
            this.grpPrecision.Controls.Add( this.lblPrecisionInfo );
            this.grpPrecision.Location = new System.Drawing.Point( 6, 81 );
            this.grpPrecision.Name = "grpPrecision";
            this.grpPrecision.Size = new System.Drawing.Size( 350, 65 );
            this.grpPrecision.TabIndex = 1;
            this.grpPrecision.TabStop = false;
            this.grpPrecision.Text = "サーチアルゴリズム";
            // 
            // rdbPrecise
            // 
            this.rdbPrecise.AutoSize = true;
            this.rdbPrecise.Location = new System.Drawing.Point( 78, 40 );
            this.rdbPrecise.Name = "rdbPrecise";
            this.rdbPrecise.Size = new System.Drawing.Size( 59, 16 );
            this.rdbPrecise.TabIndex = 1;
            this.rdbPrecise.TabStop = true;
            this.rdbPrecise.Text = "高精度";
            this.rdbPrecise.UseVisualStyleBackColor = true;
            // 
            // rdbRobust
            // 
            this.rdbRobust.AutoSize = true;
            this.rdbRobust.Location = new System.Drawing.Point( 211, 40 );
            this.rdbRobust.Name = "rdbRobust";
            this.rdbRobust.Size = new System.Drawing.Size( 47, 16 );
            this.rdbRobust.TabIndex = 2;
            this.rdbRobust.TabStop = true;
            this.rdbRobust.Text = "高速";
            this.rdbRobust.UseVisualStyleBackColor = true;
            // 
            // lblPrecisionInfo
            // 
            this.lblPrecisionInfo.AutoSize = true;
            this.lblPrecisionInfo.Location = new System.Drawing.Point( 10, 20 );
            this.lblPrecisionInfo.Name = "lblPrecisionInfo";
            this.lblPrecisionInfo.Size = new System.Drawing.Size( 171, 12 );
            this.lblPrecisionInfo.TabIndex = 0;
            this.lblPrecisionInfo.Text = "輪郭サーチの精度を選択できます。";
            // 
            // grpAngle
            // 
            this.grpAngle.Controls.Add( this.lblAngle );
            this.grpAngle.Controls.Add( this.nUpDwnAngle );
            this.grpAngle.Controls.Add( this.lblLimitAngle );
            this.grpAngle.Controls.Add( this.lblAngleSign );
            this.grpAngle.Controls.Add( this.lblUnitAngle );
            this.grpAngle.Location = new System.Drawing.Point( 6, 10 );
            this.grpAngle.Name = "grpAngle";
            this.grpAngle.Size = new System.Drawing.Size( 350, 65 );
            this.grpAngle.TabIndex = 0;
            this.grpAngle.TabStop = false;
            this.grpAngle.Text = "回転範囲";
            // 
            // lblAngle
            // 
            this.lblAngle.AutoSize = true;
            this.lblAngle.Location = new System.Drawing.Point( 10, 21 );
            this.lblAngle.Name = "lblAngle";
            this.lblAngle.Size = new System.Drawing.Size( 145, 12 );
            this.lblAngle.TabIndex = 0;
            this.lblAngle.Text = "回転範囲を設定してください。";
            // 
            // nUpDwnAngle
            // 
            this.nUpDwnAngle.Location = new System.Drawing.Point( 211, 40 );
            this.nUpDwnAngle.Maximum = new decimal( new int[] {
            180,
            0,
            0,
            0} );
            this.nUpDwnAngle.Name = "nUpDwnAngle";
            this.nUpDwnAngle.Size = new System.Drawing.Size( 45, 19 );
            this.nUpDwnAngle.TabIndex = 2;
            this.nUpDwnAngle.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nUpDwnAngle.Value = new decimal( new int[] {
            180,
            0,
            0,
            0} );
            // 
            // lblLimitAngle
            // 
            this.lblLimitAngle.AutoSize = true;
            this.lblLimitAngle.Location = new System.Drawing.Point( 274, 43 );
            this.lblLimitAngle.Name = "lblLimitAngle";
            this.lblLimitAngle.Size = new System.Drawing.Size( 49, 12 );
            this.lblLimitAngle.TabIndex = 4;
            this.lblLimitAngle.Text = "(0～180)";
            // 
            // lblAngleSign
            // 
            this.lblAngleSign.AutoSize = true;
            this.lblAngleSign.Location = new System.Drawing.Point( 190, 43 );
            this.lblAngleSign.Name = "lblAngleSign";
            this.lblAngleSign.Size = new System.Drawing.Size( 17, 12 );
            this.lblAngleSign.TabIndex = 1;
            this.lblAngleSign.Text = "±";
            // 
            // lblUnitAngle
            // 
            this.lblUnitAngle.AutoSize = true;
            this.lblUnitAngle.Location = new System.Drawing.Point( 258, 43 );
            this.lblUnitAngle.Name = "lblUnitAngle";
            this.lblUnitAngle.Size = new System.Drawing.Size( 17, 12 );
            this.lblUnitAngle.TabIndex = 3;
            this.lblUnitAngle.Text = "度";
            // 
            // tppnlEraser
            // 
            this.tppnlEraser.BackColor = System.Drawing.Color.FromArgb( ( (Int32)( ( (Byte)( 191 ) ) ) ), ( (Int32)( ( (Byte)( 120 ) ) ) ), ( (Int32)( ( (Byte)( 120 ) ) ) ), ( (Int32)( ( (Byte)( 120 ) ) ) ) );
            this.tppnlEraser.Controls.Add( this.pnlEraser );
            this.tppnlEraser.Location = new System.Drawing.Point( 0, 0 );
            this.tppnlEraser.Name = "tppnlEraser";
            this.tppnlEraser.Opacity = ((double)(75));
            this.tppnlEraser.Size = new System.Drawing.Size( 10, 10 );
            this.tppnlEraser.TabIndex = 45;
            this.tppnlEraser.Visible = false;
            // 
            // pnlEraser
            // 
            this.pnlEraser.BackColor = System.Drawing.Color.White;
            this.pnlEraser.BorderColor = System.Drawing.Color.Transparent;
            this.pnlEraser.Controls.Add( this.btnOKEraser );
            this.pnlEraser.Controls.Add( this.cboEdgeSensitivityOnPanel );
            this.pnlEraser.Controls.Add( this.lblEdgeSensitivityOnPanel );
            this.pnlEraser.Controls.Add( this.btnCancelEraser );
            this.pnlEraser.Controls.Add( this.btnClear );
            this.pnlEraser.Controls.Add( this.lblLineAddLive );
            this.pnlEraser.Controls.Add( this.lblInfoEraser );
            this.pnlEraser.Controls.Add( this.btnREDO );
            this.pnlEraser.Controls.Add( this.btnUNDO );
            this.pnlEraser.Location = new System.Drawing.Point( 25, 135 );
            this.pnlEraser.Name = "pnlEraser";
            this.pnlEraser.Size = new System.Drawing.Size( 335, 225 );
            this.pnlEraser.TabIndex = 2;
            // 
            // btnOKEraser
            // 
            this.btnOKEraser.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnOKEraser.Location = new System.Drawing.Point( 159, 180 );
            this.btnOKEraser.Name = "btnOKEraser";
            this.btnOKEraser.Size = new System.Drawing.Size( 80, 25 );
            this.btnOKEraser.TabIndex = 0;
            this.btnOKEraser.Text = "OK";
            this.btnOKEraser.UseVisualStyleBackColor = true;
            this.btnOKEraser.Click += new System.EventHandler( this.btnOKEraser_Click );
            // 
            // cboEdgeSensitivityOnPanel
            // 
            this.cboEdgeSensitivityOnPanel.Cursor = System.Windows.Forms.Cursors.Default;
            this.cboEdgeSensitivityOnPanel.DisplayMember = "Key";
            this.cboEdgeSensitivityOnPanel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboEdgeSensitivityOnPanel.FormattingEnabled = true;
            this.cboEdgeSensitivityOnPanel.Location = new System.Drawing.Point( 64, 127 );
            this.cboEdgeSensitivityOnPanel.Name = "cboEdgeSensitivityOnPanel";
            this.cboEdgeSensitivityOnPanel.Size = new System.Drawing.Size( 91, 20 );
            this.cboEdgeSensitivityOnPanel.TabIndex = 6;
            this.cboEdgeSensitivityOnPanel.ValueMember = "Value";
            // 
            // lblEdgeSensitivityOnPanel
            // 
            this.lblEdgeSensitivityOnPanel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblEdgeSensitivityOnPanel.Location = new System.Drawing.Point( 20, 126 );
            this.lblEdgeSensitivityOnPanel.Name = "lblEdgeSensitivityOnPanel";
            this.lblEdgeSensitivityOnPanel.Size = new System.Drawing.Size( 42, 20 );
            this.lblEdgeSensitivityOnPanel.TabIndex = 5;
            this.lblEdgeSensitivityOnPanel.Text = "感度";
            this.lblEdgeSensitivityOnPanel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnCancelEraser
            // 
            this.btnCancelEraser.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnCancelEraser.Location = new System.Drawing.Point( 245, 180 );
            this.btnCancelEraser.Name = "btnCancelEraser";
            this.btnCancelEraser.Size = new System.Drawing.Size( 80, 25 );
            this.btnCancelEraser.TabIndex = 30;
            this.btnCancelEraser.Text = "キャンセル";
            this.btnCancelEraser.UseVisualStyleBackColor = true;
            this.btnCancelEraser.Click += new System.EventHandler( this.btnCancelEraser_Click );
            // 
            // btnClear
            // 
            this.btnClear.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnClear.Image = global::Keyence.AS.ImagerApplication.Properties.Resources.EraserClear;
            this.btnClear.Location = new System.Drawing.Point( 225, 60 );
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size( 100, 30 );
            this.btnClear.TabIndex = 1;
            this.btnClear.Text = "クリア";
            this.btnClear.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnClear.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new System.EventHandler( this.btnClear_Click );
            // 
            // lblLineAddLive
            // 
            this.lblLineAddLive.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblLineAddLive.Location = new System.Drawing.Point( 9, 160 );
            this.lblLineAddLive.Name = "lblLineAddLive";
            this.lblLineAddLive.Size = new System.Drawing.Size( 320, 2 );
            this.lblLineAddLive.TabIndex = 29;
            // 
            // lblInfoEraser
            // 
            this.lblInfoEraser.Location = new System.Drawing.Point( 10, 20 );
            this.lblInfoEraser.Name = "lblInfoEraser";
            this.lblInfoEraser.Size = new System.Drawing.Size( 315, 32 );
            this.lblInfoEraser.TabIndex = 1;
            this.lblInfoEraser.Text = "マスター画像上で輪郭の無効化範囲を指定してください。";
            // 
            // btnREDO
            // 
            this.btnREDO.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnREDO.Image = global::Keyence.AS.ImagerApplication.Properties.Resources.EraserRedo;
            this.btnREDO.Location = new System.Drawing.Point( 119, 60 );
            this.btnREDO.Name = "btnREDO";
            this.btnREDO.Size = new System.Drawing.Size( 100, 30 );
            this.btnREDO.TabIndex = 0;
            this.btnREDO.Text = "REDO";
            this.btnREDO.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnREDO.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnREDO.UseVisualStyleBackColor = true;
            this.btnREDO.Click += new System.EventHandler( this.btnREDO_Click );
            // 
            // btnUNDO
            // 
            this.btnUNDO.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnUNDO.Image = global::Keyence.AS.ImagerApplication.Properties.Resources.EraserUndo;
            this.btnUNDO.Location = new System.Drawing.Point( 13, 60 );
            this.btnUNDO.Name = "btnUNDO";
            this.btnUNDO.Size = new System.Drawing.Size( 100, 30 );
            this.btnUNDO.TabIndex = 0;
            this.btnUNDO.Text = "UNDO";
            this.btnUNDO.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnUNDO.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnUNDO.UseVisualStyleBackColor = true;
            this.btnUNDO.Click += new System.EventHandler( this.btnUNDO_Click );
            // 
            // VsaSettingCount
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add( this.tppnlEraser );
            this.Controls.Add( this.tppnlScore );
            this.Controls.Add( this.pnlVsaSetting );
            this.Name = "VsaSettingCount";
            this.tppnlScore.ResumeLayout( false );
            this.pnlScore.ResumeLayout( false );
            this.pnlScore.PerformLayout();
            this.pnlVsaSetting.ResumeLayout( false );
            this.pnlDecide.ResumeLayout( false );
            this.pnlName.ResumeLayout( false );
            this.pnlName.PerformLayout();
            this.tabCountVsa.ResumeLayout( false );
            this.tabpBase.ResumeLayout( false );
            this.grpDetectedCount.ResumeLayout( false );
            this.grpDetectedCount.PerformLayout();
            this.grpVectorType.ResumeLayout( false );
            this.grpVectorType.PerformLayout();
            this.pnlSearchArea.ResumeLayout( false );
            this.pnlSearchArea.PerformLayout();
            this.pnlVsaShape.ResumeLayout( false );
            this.pnlVsaShape.PerformLayout();
            this.grpEraser.ResumeLayout( false );
            this.tabpExtension.ResumeLayout( false );
            this.grpPrecision.ResumeLayout( false );
            this.grpPrecision.PerformLayout();
            this.grpAngle.ResumeLayout( false );
            this.grpAngle.PerformLayout();
            ( (System.ComponentModel.ISupportInitialize)( this.nUpDwnAngle ) ).EndInit();
            this.tppnlEraser.ResumeLayout( false );
            this.pnlEraser.ResumeLayout( false );
            this.ResumeLayout( false );

        }
        #endregion

        #region IVsaSetting メンバの実装

        /// <summary>
        /// ツールのタイプを取得します。
        /// </summary>
        public override teVSA_KIND VsaType
        {
            get
            {
                // Identifies this panel as the count tool to code that handles settings panels
                // through the base type.
                return teVSA_KIND.VSA_KIND_COUNT;
            }
        }

        /// <summary>
        /// テスト運転中かどうかを判断するフラグ
        /// </summary>
        public override Boolean IsTestRunning
        {
            get
            {
                // Test running is the checked state of chkTest; that box is set back to false on
                // every failed start and on both exits from the score panel.
                return this.chkTest.Checked;
            }
        }

        #endregion

        #region EditTabのコントロールのイベントハンドラ
        /// <summary>
        /// OKボタンクリック時に
        /// EndEditVsaCommandを実行します
        /// </summary>
        /// <param name="sender">イベント発行元</param>
        /// <param name="e">イベントパラメータ</param>
        private void btnOK_Click( Object sender, EventArgs e )
        {
            // The same data object is passed both as the command parameter and as the data to
            // commit. The command's CanExecute is EndEditVsaCommandCanExecute, which also accepts
            // a null parameter by falling back to VsaCountData.
            ErrorHandler.WithErrorHandler( ( ErrorHandler.Action )
            delegate()
            {
                // 変更点を確定
                AsCommandExecutor.RequestExecution( this.EndEditCommand,
                    this.VsaCountData, this.VsaCountData );
            } );
        }
        /// <summary>
        /// キャンセルボタンクリック時に
        /// カウントツールの設定をキャンセルします。
        /// </summary>
        /// <param name="sender">イベント発行元</param>
        /// <param name="e">イベントパラメータ</param>
        private void btnCancel_Click( Object sender, EventArgs e )
        {
            // CancelSetting belongs to the base class and uses CancelEditCommand, which deletes a
            // new tool or cancels an edit of an existing one depending on the choice made in the
            // constructor.
            this.CancelSetting();
        }
        /// <summary>
        /// 角度設定している編集枠の回転角をリセットします
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnResetVectorAngle_Click( object sender, EventArgs e )
        {
            // The device angle is reset first, and the local angle is zeroed and the image redrawn
            // only if VerifyAvlc returns normally, so a failed reset leaves local data unchanged.
            ErrorHandler.WithErrorHandler( ( ErrorHandler.Action )
            delegate()
            {
                // 編集枠の回転角をリセットする
                ErrorHandler.VerifyAvlc( LogicCtrl.avlcResetVsaAngle( this.VsaNo ) );

                this.VsaCountData.VectorAngle = 0;
                NaviSettingOnImageManager.Refresh();
            } );
        }
        #endregion

        #region 輪郭無効化のイベントハンドラ
        // UNDO実行
        private void btnUNDO_Click( Object sender, EventArgs e )
        {
            // Undo is done on the device side. The buttons are then refreshed from
            // EraserSpaceAccessor, because one undo can use up the history and must disable the
            // button.
            ErrorHandler.WithErrorHandler( ( ErrorHandler.Action )
                delegate()
                {
                    ErrorHandler.VerifyAvlc( LogicCtrl.avlcUndoEraser() );

                    // Refreshing after each step keeps the enabled state in line with the device
                    // history: after undoing the only stroke, GetCanUndo is false and GetCanRedo
                    // is true.
                    this.UpdateUndoRedoButton();

                    NaviSettingOnImageManager.Refresh();
                } );
        }

        // REDO実行
        private void btnREDO_Click( Object sender, EventArgs e )
        {
            ErrorHandler.WithErrorHandler( ( ErrorHandler.Action )
                delegate()
                {
                    // Redo mirrors undo: the device performs it, then both buttons and the image
                    // are refreshed.
                    ErrorHandler.VerifyAvlc( LogicCtrl.avlcRedoEraser() );

                    this.UpdateUndoRedoButton();

                    NaviSettingOnImageManager.Refresh();
                } );
        }

        // クリア実行
        private void btnClear_Click( Object sender, EventArgs e )
        {
            // メッセージボックスを表示
            DialogResult result = AppCtrl.ShowMessageBox(
                this.FindForm(),
                StringResources.SID_MSG_CONFIRM_VSA_ERASER_RESET,
                StringResources.SID_APPLICATION_NAME,
                MessageBoxButtons.OKCancel,
                MessageBoxIcon.Asterisk );
            // Only an explicit OK clears the erased areas; Cancel or closing the box leaves them
            // as they are.
            if ( result != DialogResult.OK )
            {
                return;
            }

            ErrorHandler.WithErrorHandler( ( ErrorHandler.Action )
                delegate()
                {
                    // Clearing is done on the device; the undo/redo state is read back afterwards
                    // rather than guessed here.
                    ErrorHandler.VerifyAvlc( LogicCtrl.avlcClearEraser() );

                    this.UpdateUndoRedoButton();

                    NaviSettingOnImageManager.Refresh();
                } );
        }
        #endregion

        #region TabControlEvents
        /// <summary>
        /// Cancels any tab change while an overlay mode is active, so the user cannot leave the
        /// base tab in the middle of contour erasing or a test run.
        /// </summary>
        private void tabCountVsa_Selecting( Object sender, TabControlCancelEventArgs e )
        {
            if ( this.chkEraser.Checked )
            {
                e.Cancel = true;
                return;
            }

            // Test running blocks tab changes for the same reason as erasing; either flag alone is
            // enough to cancel.
            if ( this.chkTest.Checked )
            {
                e.Cancel = true;
                return;
            }
        }
        #endregion

        #region 判定値調整画面
        /// <summary>
        /// テスト運転チェックボックスが変更された場合、その状態に合わせて表示モードを切り替える。
        /// </summary>
        /// <param name="sender">イベント発行元</param>
        /// <param name="e">イベント引数</param>
        private void chkTest_CheckedChanged( Object sender, EventArgs e )
        {
            // Only the change to checked starts a test. Unchecking, including the programmatic
            // unchecks below and in the score panel handlers, comes back through here and returns
            // at once.
            if ( !this.chkTest.Checked )
            {
                return;
            }

            ErrorHandler.WithErrorHandler( ( ErrorHandler.Action )
            delegate()
            {
                Boolean result;
                // In simulation, the active tool number is set for regression images and the
                // drawing switches to regression mode; on a live device it switches to
                // test-running mode instead.
                if ( Program.OperationState.IsSimurating )
                {
                    ErrorHandler.VerifyAvlc( LogicCtrl.avlcSetRegressionImageActiveVsaNumber( this.VsaNo ) );
                    result = NaviSettingOnImageManager.Instance.ChangeMode( teDRAW_MODE.DRAW_MODE_REGRESSION_WORK );
                }
                else
                {
                    result = NaviSettingOnImageManager.Instance.ChangeMode( teDRAW_MODE.DRAW_MODE_TEST_RUNNING_VSA );
                }
                // If the image manager refuses the mode change, the box is unchecked and no test
                // command is sent, so no mode needs to be undone.
                if ( !result )
                {
                    this.chkTest.Checked = false;
                    return;
                }

                // The result flag is reused for the inner handler, which sets it to true only when
                // the start command actually runs; an exception or a refusal leaves it false.
                result = false;

                ErrorHandler.WithErrorHandler( ( ErrorHandler.Action )
                delegate()
                {
                    // The start command receives VsaCountData. Its completion handler stores the
                    // returned starting state in SettingMemento, which the score panel's Cancel
                    // later passes back.
                    if ( !AsCommandExecutor.RequestExecution( this._startTestCountVsaCommand, null, this.VsaCountData ) )
                    {
                        return;
                    }
                    result = true;
                } );
                // If the start failed after the mode had already changed, the box is unchecked and
                // the drawing mode is put back to sensor editing so the image is not left in test
                // mode.
                if ( !result )
                {
                    this.chkTest.Checked = false;
                    NaviSettingOnImageManager.Instance.ChangeMode( teDRAW_MODE.DRAW_MODE_SENSOR_EDITING );
                    return;
                }

                // The image area switches to the test-adjust layout only after the test has
                // started.
                NaviSettingOnImageManager.SetImageDisplayMode(
                    ImageDisplayPanel.ImageDisplayMode.NaviStep4TestAdjust );

                // In simulation a picture-simulation window is opened and owned by this panel's
                // form; each picture change calls UpdateForTestForSimulator. Without an owner form
                // the window is created but not shown.
                if ( Program.OperationState.IsSimurating )
                {
                    this.FrmPicSimulation = new FrmPictureSimulation();
                    this.FrmPicSimulation.PictureChanged += this.UpdateForTestForSimulator;
                    Form ownerForm = this.FindForm();
                    if ( ownerForm != null )
                    {
                        ownerForm.AddOwnedForm( this.FrmPicSimulation );
                        this.FrmPicSimulation.Show( ownerForm );
                    }
                }

                // Reloads all settings and controls before the score overlay appears, so its bars
                // start from stored values.
                this.UpdateView();
                // Shows the judgment-adjust overlay, turns on the judgment text of the
                // detected-count and score bars, and disables the name box.
                this.ShowPanelScore( true );
            } );
        }

        /// <summary>
        /// 判定値の調整を確定し、判定値調整画面を閉じる。
        /// </summary>
        /// <param name="sender">オブジェクト</param>
        /// <param name="e">イベント引数</param>
        private void btnOKScore_Click( Object sender, EventArgs e )
        {
            ErrorHandler.WithErrorHandler( ( ErrorHandler.Action )
            delegate()
            {
                // Leaving test mode starts by switching the drawing back to sensor editing; if
                // that is refused, the panel stays in test mode.
                if ( !NaviSettingOnImageManager.Instance.ChangeMode( teDRAW_MODE.DRAW_MODE_SENSOR_EDITING ) )
                {
                    return;
                }

                // A fresh helper for this tool number carries the adjusted thresholds to the
                // end-test command. The upper limit counts as enabled only at 20 or below, so the
                // value 21 turns the limit off.
                CountVsaSettingHelper helper =
                    (CountVsaSettingHelper)CreateVsaHelper.Create( this.VsaCountData.VsaNo );
                helper.SetLowerWorkCount( this.VsaCountData.LowerWorkCount );
                helper.SetUpperWorkCount( this.VsaCountData.UpperWorkCount );
                helper.SetEnableUpperCountLimit( this.VsaCountData.UpperWorkCount <= VsaSettingCount.MAX_DETECT_COUNT );
                helper.SetScore( this.VsaCountData.Tolerance );

                // If the end-test command does not run, the overlay stays open and chkTest stays
                // checked, so the user can try again or cancel.
                if ( !AsCommandExecutor.RequestExecution( this.EndTestVsaCommand, null, helper ) )
                {
                    return;
                }

                // Only after the thresholds are committed does the image go back to the
                // tool-setting layout and the overlay close.
                NaviSettingOnImageManager.SetImageDisplayMode(
                    ImageDisplayPanel.ImageDisplayMode.NaviStep4ToolSetting );
                this.chkTest.Checked = false;
                this.ShowPanelScore( false );

                // The simulation window exists only in simulation mode and is closed and dropped
                // here so that later picture changes stop reaching this panel.
                if ( Program.OperationState.IsSimurating && ( this.FrmPicSimulation != null ) )
                {
                    this.FrmPicSimulation.Close();
                    this.FrmPicSimulation = null;
                }
            } );
        }

        /// <summary>
        /// 判定値の調整をキャンセルし、設定値を元に戻して判定値調整画面を閉じる。
        /// </summary>
        /// <param name="sender">オブジェクト</param>
        /// <param name="e">イベント引数</param>
        private void btnCancelScore_Click( Object sender, EventArgs e )
        {
            ErrorHandler.WithErrorHandler( ( ErrorHandler.Action )
            delegate()
            {
                // Cancel leaves test mode in the same order as OK: drawing mode first, then the
                // command.
                if ( !NaviSettingOnImageManager.Instance.ChangeMode( teDRAW_MODE.DRAW_MODE_SENSOR_EDITING ) )
                {
                    return;
                }

                // The cancel command gets SettingMemento, the state saved when the test started,
                // so it can restore the thresholds in force before the adjustment.
                if ( !AsCommandExecutor.RequestExecution( this.CancelTestVsaCommand, null, this.SettingMemento ) )
                {
                    return;
                }

                NaviSettingOnImageManager.SetImageDisplayMode(
                    ImageDisplayPanel.ImageDisplayMode.NaviStep4ToolSetting );

                // After the restore, thresholds are read back from the device instead of kept from
                // before, so the local data matches what the cancel command actually restored.
                CountVsaAccessor vsa = new CountVsaAccessor();
                vsa.SetIndex( this.VsaCountData.VsaNo );
                vsa.Load();
                this.VsaCountData.LowerWorkCount = vsa.GetLowerWorkCount();
                // A disabled upper limit is shown as 21 (NOUSE_UPPER_DETECT_COUNT) so the bar
                // thumb sits beyond the real range. For example, stored limit off gives 21; stored
                // limit on with 15 gives 15.
                this.VsaCountData.UpperWorkCount = ( vsa.GetEnableUpperCountLimit() ) ? vsa.GetUpperWorkCount() : VsaSettingCount.NOUSE_UPPER_DETECT_COUNT;
                this.VsaCountData.Tolerance = vsa.GetScore();

                // Tolerance and work-count bars are refreshed explicitly because the values were
                // written straight into VsaCountData rather than through the bindings.
                this.UpdateViewTolerance();
                this.UpdateViewWorkCount();

                this.chkTest.Checked = false;
                this.ShowPanelScore( false );

                if ( Program.OperationState.IsSimurating && ( this.FrmPicSimulation != null ) )
                {
                    this.FrmPicSimulation.Close();
                    this.FrmPicSimulation = null;
                }
            } );
        }
        #endregion

        #region ControlEvents
        /// <summary>
        /// EndEditCommandの検証メソッド
        /// </summary>
        /// <param name="parameter">検証するパラメータ</param>
        /// <returns>実行できるならtrue</returns>
        private Boolean EndEditVsaCommandCanExecute( Object parameter )
        {
            // OK stays unavailable while the eraser or test overlay is active.
            if ( this.EditingTool() )
            {
                return false;
            }

            // A null parameter, as passed by EndEditCommand_CanExecuteChanged, falls back to this
            // panel's data.
            NaviVsaCountData vsa = (NaviVsaCountData)parameter ?? this.VsaCountData;

            // An unchanged name is accepted without validation; a changed name must pass the text
            // box's own CheckString check.
            return ( ( this.SettingBeginingVsaName == vsa.Name) ||
                         this.txtVsaName.CheckString( true ) );
        }
        /// <summary>
        /// CancelEditCommandの検証メソッド
        /// </summary>
        /// <param name="parameter">検証するパラメータ</param>
        /// <returns>実行できるならtrue</returns>
        private Boolean CancelEditVsaCommandCanExecute( Object parameter )
        {
            // Cancel is blocked by the same overlay modes as OK but needs no name check.
            return !this.EditingTool();
        }

        /// <summary>
        /// Entering contour-erasing mode. Only the change to checked does work; unchecking from the
        /// OK or Cancel handlers returns here at once.
        /// </summary>
        private void chkEraser_CheckedChanged( Object sender, EventArgs e )
        {
            if ( !this.chkEraser.Checked )
            {
                return;
            }

            // Starts false so that any failure inside the handler, including a refused command,
            // unchecks the box afterwards.
            Boolean result = false;
            ErrorHandler.WithErrorHandler( ( ErrorHandler.Action )
            delegate()
            {
                // The start command's completion handler saves the pre-edit state in
                // SettingMemento, which the eraser Cancel button later passes back to restore it.
                if ( !AsCommandExecutor.RequestExecution( this.StartEditEraserCommand, null, null ) )
                {
                    return;
                }

                this.ShowPanelEraser( true );
                // Re-evaluating CanExecute now disables OK and Cancel, since chkEraser is checked.
                this.EndEditCommand.NotifyCanExecuteChanged();

                // 表示モード変更
                NaviSettingOnImageManager.SetImageDisplayMode(
                    ImageDisplayPanel.ImageDisplayMode.NaviStep4MaskSetting );

                // The eraser cursor is loaded from an embedded resource through a stream that is
                // disposed right after the Cursor is built.
                using ( MemoryStream stream = new MemoryStream( Resources.Eraser ) )
                    NaviSettingOnImageManager.SetCursor(
                    new System.Windows.Forms.Cursor( stream ) );
                result = true;
            } );
            // A failed start unchecks the box, which removes the tab lock and re-enables OK and
            // Cancel on the next CanExecute check.
            if ( !result )
            {
                this.chkEraser.Checked = false;
            }
        }
        /// <summary>
        /// Commits the erasing edits. If the end command does not run, the overlay stays open and
        /// nothing else changes.
        /// </summary>
        private void btnOKEraser_Click( Object sender, EventArgs e )
        {
            ErrorHandler.WithErrorHandler( ( ErrorHandler.Action )
            delegate()
            {
                if ( !AsCommandExecutor.RequestExecution( this.EndEditEraserCommand, null, null ) )
                {
                    return;
                }

                // The cursor set for erasing is put back to the default on the owning form, if
                // there is one.
                Form ownerForm = this.FindForm();
                if( ownerForm != null )
                {
                    ownerForm.Cursor = Cursors.Default;
                }

                this.ShowPanelEraser( false );
                // Unchecking after hiding the panel clears the edit mode, so the following
                // CanExecute refresh enables OK and Cancel again.
                this.chkEraser.Checked = false;
                this.EndEditCommand.NotifyCanExecuteChanged();

                // 表示モード変更
                NaviSettingOnImageManager.SetImageDisplayMode(
                    ImageDisplayPanel.ImageDisplayMode.NaviStep4ToolSetting );
            } );
        }
        /// <summary>
        /// Discards the erasing edits by passing the state saved when erasing began to the cancel
        /// command.
        /// </summary>
        private void btnCancelEraser_Click( Object sender, EventArgs e )
        {
            ErrorHandler.WithErrorHandler( ( ErrorHandler.Action )
            delegate()
            {
                // If the cancel command does not run, the panel, cursor and sensitivity stay as
                // they are.
                if ( !AsCommandExecutor.RequestExecution( this.CancelEditEraserCommand, null, this.SettingMemento ) )
                {
                    return;
                }

                Form ownerForm = this.FindForm();
                if ( ownerForm != null )
                {
                    ownerForm.Cursor = Cursors.Default;
                }

                this.ShowPanelEraser( false );
                this.chkEraser.Checked = false;

                // The sensitivity may have been changed from the overlay's combo during the
                // session, so the restored value is read back from the device and both combos are
                // refreshed.
                using ( CountVsaAccessor vsa = new CountVsaAccessor() )
                {
                    vsa.SetIndex( this.VsaCountData.VsaNo );
                    vsa.Load();

                    this.VsaCountData.EdgeSensitivity = vsa.GetEdgeSensitivity();
                    this.UpdateViewEdgeSensitivity();
                }
                // Notifies after unchecking so OK and Cancel are enabled again.
                this.EndEditCommand.NotifyCanExecuteChanged();

                // 表示モード変更
                NaviSettingOnImageManager.SetImageDisplayMode(
                    ImageDisplayPanel.ImageDisplayMode.NaviStep4ToolSetting );
            } );
        }
        /// <summary>
        /// EndEditCommandのイベントハンドラ
        /// </summary>
        /// <param name="sender">イベント発行元</param>
        /// <param name="args">イベントパラメータ</param>
        private void EndEditCommand_CanExecuteChanged( Object sender, EventArgs args )
        {
            // Both buttons follow their commands' CanExecute. This one handler is subscribed to
            // both commands' change events, so a change in either recomputes both buttons.
            this.btnOK.Enabled = this.EndEditCommand.CanExecute( null );
            this.btnCancel.Enabled = this.CancelEditCommand.CanExecute( null );
        }

        // 無効化設定開始指令終了後イベント
        private void StartEditEraserCommand_Completed( Object sender, CommandCompletedEventArgs e )
        {
            // Keeps the state returned when erasing starts, so the eraser Cancel can restore it;
            // OK is then re-evaluated.
            this.SettingMemento = (VsaSettingHelperBase)e.Result;
            this.EndEditCommand.NotifyCanExecuteChanged();
        }

        // テスト運転開始指令終了後イベント
        private void StartTestVsaCommandCommand_Completed( Object sender, CommandCompletedEventArgs e )
        {
            // Keeps the state returned when the test run starts; the score panel's Cancel passes
            // it to the cancel-test command.
            this.SettingMemento = ( VsaSettingHelperBase )e.Result;
        }
        #endregion

        /// <summary>
        /// The placeholder label sits over the text box and is hidden whenever the box takes focus.
        /// </summary>
        private void txtVsaName_Enter( Object sender, EventArgs e )
        {
            this.lblVsaName.Visible = false;
        }

        /// <summary>
        /// The placeholder returns only if the name was left empty; any text keeps it hidden.
        /// </summary>
        private void txtVsaName_Leave( Object sender, EventArgs e )
        {
            if ( String.IsNullOrEmpty( this.txtVsaName.Text ) )
            {
                this.lblVsaName.Visible = true;
            }
        }

        /// <summary>
        /// Wired to the label's Click, DoubleClick and Enter, so any of them hides the placeholder
        /// and moves focus to the text box underneath.
        /// </summary>
        private void lblVsaName_Enter( Object sender, EventArgs e )
        {
            this.lblVsaName.Visible = false;
            this.txtVsaName.Focus();
        }

        #region Update...

        /// <summary>
        /// コントロールの値を更新する。
        /// </summary>
        public override void UpdateView()
        {
            // GetVsaSetting is handed to ViewUpdateState as the action to run, and that method
            // reloads every setting from the device and refreshes the bindings.
            this.ViewUpdateState.UpdateView( new UpdateViewAction( this.GetVsaSetting ) );
        }

        /// <summary>
        /// テストランの情報をコントロールに戻す。
        /// </summary>
        public override void UpdateForTest()
        {
            // Test results are only shown while a test run is active; otherwise the call is
            // ignored.
            if ( !this.chkTest.Checked )
            {
                return;
            }

            // The detected count comes from the test-running information and is shown on both
            // work-count bars.
            TestRunningInfoAccessor testRunningAccessor = new TestRunningInfoAccessor();
            testRunningAccessor.Load();
            this.VsaCountData.DetectedCount = testRunningAccessor.GetDetectedCount();
            this.UpdateViewWorkCount();

            List<uint> list = new List<uint>();
            // Reads one score for each of the 20 detection slots (MAX_DETECT_COUNT), so the list
            // is never empty.
            for ( Int32 i = 0; i < VsaSettingCount.MAX_DETECT_COUNT; i++ )
            {
                list.Add( testRunningAccessor.GetScore( (uint)i ) );
            }
            list.Sort();
            // After an ascending sort the last entry is the highest score; for example, slot
            // scores 0, 73 and 58 give 73. That maximum is what the score bar shows.
            this.VsaCountData.Score = list[ list.Count - 1 ];
            this.UpdateViewScore();
        }

        /// <summary>
        /// ピクチャーシミュレーターのレグレッション画像に従い、コントロールの値を更新する。
        /// </summary>
        /// <param name="sender">送信元</param>
        /// <param name="e">イベント引数</param>
        public void UpdateForTestForSimulator( Object sender, EventArgs e )
        {
            // Called by the simulation window on each picture change; it does nothing once the
            // test run is over.
            if ( !this.chkTest.Checked )
            {
                return;
            }

            ErrorHandler.WithErrorHandler( ( ErrorHandler.Action )
            delegate()
            {
                NaviSettingOnImageManager.Refresh();

                // Results come from the regression result for this tool number rather than the
                // live test-running information.
                RegressionResultAccessor regressionResultAccessor = new RegressionResultAccessor();
                regressionResultAccessor.SetIndex( this.VsaNo );
                regressionResultAccessor.Load();

                this.VsaCountData.DetectedCount = regressionResultAccessor.GetDetectedCount();
                this.UpdateViewWorkCount();

                // Takes the highest of the 20 regression scores, as UpdateForTest does.
                List<uint> list = new List<uint>();
                for ( Int32 i = 0; i < VsaSettingCount.MAX_DETECT_COUNT; i++ )
                {
                    list.Add( regressionResultAccessor.GetScore( (uint)i ) );
                }
                list.Sort();
                this.VsaCountData.Score = list[ list.Count - 1 ];
                this.UpdateViewScore();

                // The device's current thresholds are loaded so they can be compared with the
                // values adjusted on this panel.
                CountVsaAccessor vsaAccessor = new CountVsaAccessor();
                vsaAccessor.SetIndex( this.VsaNo );
                vsaAccessor.Load();

                // An upper count above 20 means no limit. In that case the device's own upper
                // value is used for comparison, so a local 21 alone does not count as a
                // difference; only the enable flag does.
                Boolean isEnableUpperCountLimit = this.VsaCountData.UpperWorkCount <= VsaSettingCount.MAX_DETECT_COUNT;
                Byte upperWorkCount =(isEnableUpperCountLimit) ? this.VsaCountData.UpperWorkCount :
                    vsaAccessor.GetUpperWorkCount();

                // Thresholds are resent only when something differs: score, enable flag (by XOR),
                // lower count or upper count. For example, local tolerance 60 against device 55
                // triggers a resend.
                if ( ( vsaAccessor.GetScore() != this.VsaCountData.Tolerance ) ||
                     ( vsaAccessor.GetEnableUpperCountLimit() ^ isEnableUpperCountLimit ) ||
                     ( vsaAccessor.GetLowerWorkCount() != this.VsaCountData.LowerWorkCount ) ||
                     ( vsaAccessor.GetUpperWorkCount() != upperWorkCount ) )
                {
                    // A fresh helper for this tool carries all four threshold values to
                    // avlcSetVsaThreshold.
                    CountVsaSettingHelper helper =
                        (CountVsaSettingHelper)CreateVsaHelper.Create( this.VsaNo );

                    helper.SetScore( this.VsaCountData.Tolerance );
                    helper.SetEnableUpperCountLimit( isEnableUpperCountLimit );
                    helper.SetLowerWorkCount( this.VsaCountData.LowerWorkCount );
                    helper.SetUpperWorkCount( upperWorkCount );

                    // Wrapped on its own so that a failure of this call is handled here, separate
                    // from the outer handler.
                    ErrorHandler.WithErrorHandler( ( ErrorHandler.Action )
                    delegate()
                    {
                        ErrorHandler.VerifyAvlc( LogicCtrl.avlcSetVsaThreshold(
                            this.VsaNo, helper.GetData() ) );
                    } );
                    // After the thresholds change, the old regression result is cleared from the
                    // simulation window.
                    this.FrmPicSimulation.ClearRegressionResult();
                }

                this.UpdateViewWorkCount();
            } );
        }
        #endregion

        #region UpdateViewProperty

        /// <summary>
        /// 一致度調整バーのコントロールの値を更新する。
        /// </summary>
        private void UpdateViewTolerance()
        {
            // The tolerance is shown on both the adjust bar and the score bar, so both bindings
            // are refreshed.
            this._jtbToleranceBinding.UpdateView();
            this._jtbScoreBinding.UpdateView();
        }
        /// <summary>
        /// 一致度表示バーのコントロールの値を更新する。
        /// </summary>
        private void UpdateViewScore()
        {
            this._jtbScoreBinding.UpdateView();
        }
        /// <summary>
        /// 検出個数調整バーのコントロールの値を更新する。
        /// </summary>
        private void UpdateViewWorkCount()
        {
            // Both work-count bars read LowerWorkCount and UpperWorkCount, so they are refreshed
            // together to stay in step.
            this._jtbWorkCountBinding.UpdateView();
            this._jtbDetectedCountBinding.UpdateView();
        }
        /// <summary>
        /// サーチ領域選択のコントロールの値を更新する。
        /// </summary>
        private void UpdateViewSearchArea()
        {
            this._rdoSearchAreaBinding.UpdateView();
        }
        /// <summary>
        /// ウィンドウ形状選択のコントロールの値を更新する。
        /// </summary>
        private void UpdateViewAreaType()
        {
            this._rdoAreaTypeBinding.UpdateView();
        }
        /// <summary>
        /// 輪郭無効化（感度）選択のコントロールの値を更新する。
        /// </summary>
        private void UpdateViewEdgeSensitivity()
        {
            // Both sensitivity combos show the same value, so a change made in either one is
            // mirrored in the other.
            this._cmbEdgeSensitivityBinding.UpdateView();
            this._cmbEdgeSensitivityOnPanelBinding.UpdateView();
        }
        /// <summary>
        /// 角度のコントロールの値を更新する。
        /// </summary>
        private void UpdateViewAngle()
        {
            this._nudAngleBinding.UpdateView();
        }
        /// <summary>
        /// サーチアルゴリズム選択のコントロールの値を更新する。
        /// </summary>
        private void UpdateViewPrecision()
        {
            this._rdoPrecisionBinding.UpdateView();
        }

        /// <summary>
        /// ツール名のコントロールの値を更新する。
        /// </summary>
        private void UpdateViewVsaName()
        {
            this._txtVsaNameBinding.UpdateView();
        }
        #endregion

        /// <summary>
        /// 輪郭無効化パネルを表示している場合、
        /// アンドゥ、リドゥのUIを更新する。
        /// </summary>
        private void UpdateUndoRedoButton()
        {
            // Reads undo/redo availability from the device only while the eraser overlay is
            // visible; the buttons are not touched otherwise.
            if ( this.tppnlEraser.Visible )
            {
                EraserSpaceAccessor eraserSpaceAccessor = new EraserSpaceAccessor();
                eraserSpaceAccessor.Load();

                this.btnUNDO.Enabled = eraserSpaceAccessor.GetCanUndo();
                this.btnREDO.Enabled = eraserSpaceAccessor.GetCanRedo();
            }
        }

        #region コマンド初期化

        /// <summary>
        /// コマンドのイベントを登録します
        /// </summary>
        private void InitializeCommand()
        {
            // This handler also serves CancelEditCommand, so a CanExecute change in either command
            // updates both OK and Cancel.
            this.EndEditCommand.CanExecuteChanged +=
                this.EndEditCommand_CanExecuteChanged;
            this.CancelEditCommand.CanExecuteChanged +=
                this.EndEditCommand_CanExecuteChanged;
            // Completion handlers save the state returned at the start of erasing and of the test
            // run; the matching Cancel buttons depend on it.
            this.StartEditEraserCommand.CommandCompleted +=
                this.StartEditEraserCommand_Completed;
            this._startTestCountVsaCommand.CommandCompleted +=
                this.StartTestVsaCommandCommand_Completed;
        }
        #endregion

        #region コントロールのデータバインディング

        /// <summary>
        /// コントロールのデータバインディングをします
        /// </summary>
        private void InitializeDataBindings()
        {
            // The tolerance bar binds only the judgment value: it reads Tolerance and writes
            // through ChangeTolerance, which may push the threshold to the device during a test.
            this._jtbToleranceBinding = new AsJudgeTrackBarDataBinding(
                    null,
                    null,
                    () => { return this.VsaCountData.Tolerance; },
                    new Setter<UInt16>( this.ChangeTolerance ),
                    null,
                    null,
                    null,
                    null,
                    this.jtbTolerance );
            // The score bar shows the measured Score as its value, edits Tolerance as its judgment
            // value, and takes its pass/fail result from VsaUtility for this tool.
            this._jtbScoreBinding = new AsJudgeTrackBarDataBinding(
                    () => { return (UInt16)this.VsaCountData.Score; },
                    ( value ) => { this.ChangeScore( (uint)value ); },
                    () => { return this.VsaCountData.Tolerance; },
                    new Setter<UInt16>( this.ChangeTolerance ),
                    null,
                    null,
                    () => { return VsaUtility.GetJudgmentResult( this.VsaNo ); },
                    null,
                    this.jtbScore );
            // Lower and upper thumbs both go through ChangeWorkCount; each setter passes the other
            // bound's current value, so moving one thumb never changes the other.
            this._jtbWorkCountBinding = new AsJudgeTrackBarDataBinding(
                    null,
                    null,
                    () => { return this.VsaCountData.LowerWorkCount; },
                    ( value ) => { this.ChangeWorkCount( (byte)value,
                        this.VsaCountData.UpperWorkCount ); },
                    () => { return this.VsaCountData.UpperWorkCount; },
                    ( value ) => { this.ChangeWorkCount( this.VsaCountData.LowerWorkCount,
                        (byte)value ); },
                    null,
                    null,
                    this.jtbWorkCount );
            // Set up the same way as the work-count bar but on the score overlay, so both bars
            // edit the same lower and upper counts.
            this._jtbDetectedCountBinding = new AsJudgeTrackBarDataBinding(
                    null,
                    null,
                    () => { return this.VsaCountData.LowerWorkCount; },
                    ( value ) => { this.ChangeWorkCount( (byte)value,
                        this.VsaCountData.UpperWorkCount ); },
                    () => { return this.VsaCountData.UpperWorkCount; },
                    ( value ) => { this.ChangeWorkCount( this.VsaCountData.LowerWorkCount,
                        (byte)value ); },
                    null,
                    null,
                    this.jtbDetectedCount );
            // Search area is a Boolean: true selects the full-range button and false the
            // range-edit button.
            this._rdoSearchAreaBinding = new RadioButtonListDataBinding<Boolean>(
                    () => { return this.VsaCountData.SearchArea; },
                    new Setter<Boolean>( this.ChangeSearchArea ) );
            this._rdoSearchAreaBinding.AddItem( this.rdbMaximize, true );
            this._rdoSearchAreaBinding.AddItem( this.rdbEdit, false );
            // The rectangle and circle buttons map to the two vector area types; a change goes
            // through ChangeAreaType to the device.
            this._rdoAreaTypeBinding = new RadioButtonListDataBinding<teVECTORAREAITEM>(
                    () => { return this.VsaCountData.AreaType; },
                    new Setter<teVECTORAREAITEM>( this.ChangeAreaType ) );
            this._rdoAreaTypeBinding.AddItem( this.rdbRectangle,
                teVECTORAREAITEM.VECTORAREAITEM_RECTANGLE );
            this._rdoAreaTypeBinding.AddItem( this.rdbCircle,
                teVECTORAREAITEM.VECTORAREAITEM_CIRCLE );
            // Both sensitivity combos bind the same value and setter; ChangeEdgeSensitivity
            // refreshes both after any change.
            this._cmbEdgeSensitivityBinding = new ComboBoxDataBinding<teSHAPEEXTRACTSENSITIVITY>(
                    () => { return this.VsaCountData.EdgeSensitivity; },
                    new Setter<teSHAPEEXTRACTSENSITIVITY>( this.ChangeEdgeSensitivity ),
                    this.cboEdgeSensitivity );
            this._cmbEdgeSensitivityOnPanelBinding = new ComboBoxDataBinding<teSHAPEEXTRACTSENSITIVITY>(
                    () => { return this.VsaCountData.EdgeSensitivity; },
                    new Setter<teSHAPEEXTRACTSENSITIVITY>( this.ChangeEdgeSensitivity ),
                    this.cboEdgeSensitivityOnPanel );
            // The up-down control's value is cast to Int16 on the way in; the designer limits it
            // to 0–180.
            this._nudAngleBinding = new NumericUpDownDataBinding(
                    () => { return this.VsaCountData.Angle; },
                    ( value ) => { this.ChangeAngle( (Int16)value ); },
                    this.nUpDwnAngle );
            this._rdoPrecisionBinding = new RadioButtonListDataBinding<teSHAPESEARCHPRECISION>(
                    () => { return this.VsaCountData.Precision; },
                    new Setter<teSHAPESEARCHPRECISION>( this.ChangePrecision ) );
            this._rdoPrecisionBinding.AddItem( this.rdbPrecise,
                teSHAPESEARCHPRECISION.SHAPESEARCHPRECISION_PRECISE );
            this._rdoPrecisionBinding.AddItem( this.rdbRobust,
                teSHAPESEARCHPRECISION.SHAPESEARCHPRECISION_ROBUST );

            // The tool name is bound to the masked text box; its value is validated only when OK
            // is checked.
            this._txtVsaNameBinding = new AsMaskedTextBoxDataBinding(
                () => { return this.VsaCountData.Name; },
                new Setter<String>( this.ChangeVsaName ),
                this.txtVsaName );

            // Registering each binding with ViewUpdateState lets the base class update all of them
            // together when UpdateView runs.
            this.ViewUpdateState.Add( this._jtbToleranceBinding );
            this.ViewUpdateState.Add( this._jtbScoreBinding );
            this.ViewUpdateState.Add( this._jtbWorkCountBinding );
            this.ViewUpdateState.Add( this._jtbDetectedCountBinding );
            this.ViewUpdateState.Add( this._rdoSearchAreaBinding );
            this.ViewUpdateState.Add( this._rdoAreaTypeBinding );
            this.ViewUpdateState.Add( this._cmbEdgeSensitivityBinding );
            this.ViewUpdateState.Add( this._cmbEdgeSensitivityOnPanelBinding );
            this.ViewUpdateState.Add( this._nudAngleBinding );
            this.ViewUpdateState.Add( this._rdoPrecisionBinding );
            this.ViewUpdateState.Add( this._txtVsaNameBinding );
        }
        #endregion

        #region コントロールの状態変更

        /// <summary>
        /// テスト運転中でない場合、判定マージンのみを更新する。
        /// テスト運転中の場合、閾値を設定して判定マージンを更新する。
        /// </summary>
        /// <param name="tolerance">判定マージン</param>
        private void ChangeTolerance( UInt16 tolerance )
        {
            // An unchanged tolerance returns at once, which also stops the binding's write from
            // feeding back into the refresh below.
            if ( this.VsaCountData.Tolerance == tolerance )
            {
                return;
            }

            // Outside a test run the new tolerance is only stored locally and shown; it reaches
            // the device later, when the edit is committed.
            if ( this.chkTest.Checked == false )
            {
                this.VsaCountData.Tolerance = tolerance;
                this.UpdateViewTolerance();
                return;
            }

            // During a test run, the threshold is built in a helper for this tool number and the
            // local value is set only after the device step returns normally.
            ErrorHandler.WithErrorHandler( ( ErrorHandler.Action )
            delegate()
            {
                CountVsaSettingHelper helper = (CountVsaSettingHelper)CreateVsaHelper.Create( this.VsaNo );
                helper.SetScore( tolerance );

                // The threshold goes to the device unless a simulation regression is running; in
                // that case only the regression result is cleared.
                if ( ( this.FrmPicSimulation == null ) || !Program.OperationState.IsSimurating ||
                     !this.FrmPicSimulation.IsRegressionning() )
                {
                    ErrorHandler.VerifyAvlc( LogicCtrl.avlcSetVsaThreshold( this.VsaNo, helper.GetData() ) );
                }

                // In simulation any stored regression result no longer matches the new threshold,
                // so it is cleared.
                if ( this.FrmPicSimulation != null && Program.OperationState.IsSimurating )
                {
                    this.FrmPicSimulation.ClearRegressionResult();
                }
                // Stored last, so if the threshold call fails, the local tolerance keeps its old
                // value.
                this.VsaCountData.Tolerance = tolerance;
            } );

            // Refreshes both tolerance-related bars whether or not the update succeeded, so they
            // show whatever value is stored now.
            this.UpdateViewTolerance();
        }

        /// <summary>
        /// 判定値を更新する。
        /// </summary>
        /// <param name="score">判定値</param>
        private void ChangeScore( uint score )
        {
            // Score is a measured value, so a change is only stored and shown; nothing is sent to
            // the device.
            if ( this.VsaCountData.Score == score )
            {
                return;
            }

            this.VsaCountData.Score = score;
            this.UpdateViewScore();
        }

        /// <summary>
        /// 探索領域を更新する。
        /// </summary>
        /// <param name="searchArea">探索領域選択</param>
        private void ChangeSearchArea( Boolean searchArea )
        {
            // Switching the search area asks the device to maximize or restore the area; an
            // unchanged value returns at once.
            if ( this.VsaCountData.SearchArea == searchArea )
            {
                return;
            }

            ErrorHandler.WithErrorHandler( ( ErrorHandler.Action )
                delegate()
                {
                    // The adjust result is filled in by the call but not used here.
                    teAREA_ADJUST_RESULT result = teAREA_ADJUST_RESULT.AREA_ADJUST_RESULT_NONE;
                    teAREA_ADJUST_TYPES resizemode =
                        searchArea ? teAREA_ADJUST_TYPES.AREA_ADJUST_TYPE_MAXIMUM_ON : teAREA_ADJUST_TYPES.AREA_ADJUST_TYPE_MAXIMUM_OFF;
                    teRET_CODE ret = LogicCtrl.avlcAdjustSearchArea( resizemode, ref result );
                    // A return of RET_CODE_FAILED is accepted without an error; every other code
                    // is checked by VerifyAvlc.
                    if ( ret != teRET_CODE.RET_CODE_FAILED )
                    {
                        ErrorHandler.VerifyAvlc( ret );
                    }
                    // The local value is updated even after a RET_CODE_FAILED return, because that
                    // code skips the check above.
                    this.VsaCountData.SearchArea = searchArea;
                } );
            this.UpdateViewSearchArea();
            NaviSettingOnImageManager.Refresh();
        }

        /// <summary>
        /// 矩形形状を更新する。
        /// </summary>
        /// <param name="areaType">矩形形状</param>
        private void ChangeAreaType( teVECTORAREAITEM areaType )
        {
            // Only a real change of shape reaches the device.
            if ( this.VsaCountData.AreaType == areaType )
            {
                return;
            }

            ErrorHandler.WithErrorHandler( ( ErrorHandler.Action ) delegate()
            {
                // The local area type is converted by VsaUtility before it goes to the device, and
                // is stored only if the call returns normally.
                ErrorHandler.VerifyAvlc( LogicCtrl.avlcSetVsaAreaType(
                    this.VsaNo,
                    VsaUtility.ConvertVectorAreaItemTypeEx( areaType ) ) );

                this.VsaCountData.AreaType = areaType;
            } );

            // A circle forces the vector angle to 0 and disables the angle reset; a rectangle
            // reloads the angle from the device.
            this.UpdateVectorAngle();
            this.UpdateViewAreaType();
            NaviSettingOnImageManager.Refresh();
        }

        /// <summary>
        /// 輪郭無効化（感度）を更新する。
        /// </summary>
        /// <param name="edgeSensitivity">輪郭無効化（感度）</param>
        private void ChangeEdgeSensitivity( teSHAPEEXTRACTSENSITIVITY edgeSensitivity )
        {
            // Sensitivity changes go through a command whose CanExecute blocks them while a test
            // run is active.
            if ( this.VsaCountData.EdgeSensitivity == edgeSensitivity )
            {
                return;
            }

            ErrorHandler.WithErrorHandler( ( ErrorHandler.Action ) delegate()
            {
                // If the command does not run, the stored sensitivity stays as before and the
                // refresh below puts the combo back to it.
                if ( !AsCommandExecutor.RequestExecution( this.SetEdgeSensitivityCommand,
                    null, edgeSensitivity ) )
                {
                    return;
                }

                this.VsaCountData.EdgeSensitivity = edgeSensitivity;
            } );
            // A sensitivity change can alter the eraser history, so undo/redo, both combos and the
            // image are refreshed.
            this.UpdateUndoRedoButton();
            this.UpdateViewEdgeSensitivity();
            NaviSettingOnImageManager.Refresh();
        }

        /// <summary>
        /// 角度を更新する。
        /// </summary>
        /// <param name="angle">角度</param>
        private void ChangeAngle( Int16 angle )
        {
            // The rotation range is only stored locally; nothing here sends it to the device.
            if ( this.VsaCountData.Angle == angle )
            {
                return;
            }

            this.VsaCountData.Angle = angle;
            this.UpdateViewAngle();
        }

        /// <summary>
        /// サーチアルゴリズムを更新する。
        /// </summary>
        /// <param name="precision">サーチアルゴリズム</param>
        private void ChangePrecision( teSHAPESEARCHPRECISION precision )
        {
            // The search precision is also local only until the edit is committed.
            if ( this.VsaCountData.Precision == precision )
            {
                return;
            }

            this.VsaCountData.Precision = precision;
            this.UpdateViewPrecision();
        }

        /// <summary>
        /// ツール名を更新する。
        /// </summary>
        /// <param name="name">ツール名</param>
        private void ChangeVsaName( String name )
        {
            // Storing the name also re-evaluates nothing by itself; the OK button rechecks it
            // through EndEditVsaCommandCanExecute.
            if ( this.VsaCountData.Name == name )
            {
                return;
            }

            this.VsaCountData.Name = name;
            this.UpdateViewVsaName();
        }

        /// <summary>
        /// 検出個数を更新する。
        /// </summary>
        /// <param name="lowerCnt">下限値</param>
        /// <param name="upperCnt">上限値</param>
        private void ChangeWorkCount( Byte lowerCnt, Byte upperCnt )
        {
            // Both thumbs of the work-count bars call this, passing the bound they did not move
            // together with the one they did.
            this.SetWorkCount( lowerCnt, upperCnt );
        }

        /// <summary>
        /// 検出個数を更新する。
        /// </summary>
        /// <param name="lowerCnt">下限値</param>
        /// <param name="upperCnt">上限値</param>
        private void ChangeDetectedCount( Byte lowerCnt, Byte upperCnt )
        {
            // Delegates to SetWorkCount exactly as ChangeWorkCount does.
            this.SetWorkCount( lowerCnt, upperCnt );
        }

        /// <summary>
        /// シミュレーション中はテスト運転用のチェックボックスを非表示にします
        /// </summary>
        private void VisibleSetSimurating()
        {
            // In simulation mode the test-run check box is hidden; outside simulation it stays as
            // the designer set it.
            Boolean isSimurating = Program.OperationState.IsSimurating;
            if ( !isSimurating )
            {
                return;
            }
            this.chkTest.Visible = false;
        }
        #endregion

        /// <summary>
        /// カウントツールの設定を取得する。
        /// </summary>
        private void GetVsaSetting()
        {
            // Reloads every setting from the device into the shared data object and then refreshes
            // the matching controls.
            NaviVsaCountData data = this.VsaCountData;

            VsaSettingAccessor vsaAccessor = new VsaSettingAccessor();
            vsaAccessor.Load();

            CountVsaAccessor countAccessor = new CountVsaAccessor();
            countAccessor.SetIndex( data.VsaNo );
            countAccessor.Load();

            // The name comes from the general tool settings, indexed by tool number, while the
            // other values come from the count-specific accessor.
            data.Name = vsaAccessor.GetName( (byte)data.VsaNo );
            // The placeholder label is shown only when no name is stored.
            this.lblVsaName.Visible = String.IsNullOrEmpty( data.Name );
            data.AreaType = countAccessor.GetVectorType();
            // A circle has no vector angle, so it is set to 0 without reading the device.
            if ( data.AreaType == teVECTORAREAITEM.VECTORAREAITEM_CIRCLE )
            {
                data.VectorAngle = 0;
            }
            else
            {
                // The device angle is divided by 10 and cast to Int16, so 455 becomes 45.
                data.VectorAngle = (Int16)(countAccessor.GetVectorAngle() / 10);
            }
            // The rotation range is scaled the same way: 1800 becomes 180, the top of the up-down
            // control.
            data.Angle = (Int16)( countAccessor.GetAngle() / 10 );
            data.LowerWorkCount = countAccessor.GetLowerWorkCount();
            // A disabled upper limit is shown as 21, one above the usable maximum of 20.
            data.UpperWorkCount =
                ( countAccessor.GetEnableUpperCountLimit() ) ? countAccessor.GetUpperWorkCount() : VsaSettingCount.NOUSE_UPPER_DETECT_COUNT;
            // Measured values are reset to 0 on reload, since they only exist during a test run.
            data.DetectedCount = 0;
            data.Score = 0;
            data.Tolerance = countAccessor.GetScore();
            data.SearchArea = countAccessor.GetMaximizeSearchArea();
            data.EdgeSensitivity = countAccessor.GetEdgeSensitivity();
            data.Precision = countAccessor.GetSearchPrecision();

            // The bars and selectors are refreshed one by one here; UpdateView calls this method
            // as its update action.
            this.UpdateViewTolerance();
            this.UpdateViewScore();
            this.UpdateViewSearchArea();
            this.UpdateViewAreaType();
            this.UpdateViewEdgeSensitivity();
            this.UpdateViewAngle();
            this.UpdateViewPrecision();
            this.UpdateViewVsaName();
        }

        #region コマンドメソッド

        /// <summary>
        /// テスト運転実行可能かどうかを判定する
        /// </summary>
        /// <param name="parameter">判定するパラメータ</param>
        /// <returns>判定結果</returns>
        private Boolean StartTestCountVsaCommandCanExecute( Object parameter )
        {
            // Starting, ending and cancelling a test run are blocked only by erasing; test running
            // itself is excluded from the check.
            return !this.EditingOtherTool( LimitVsaEdit.TestRunning );
        }
        /// <summary>
        /// テスト運転終了実行可能かどうかを判定する
        /// </summary>
        /// <param name="parameter">判定するパラメータ</param>
        /// <returns>判定結果</returns>
        private Boolean EndTestCountVsaCommandCanExecute( Object parameter )
        {
            return !this.EditingOtherTool( LimitVsaEdit.TestRunning );
        }
        /// <summary>
        /// テスト運転キャンセル実行可能かどうかを判定する
        /// </summary>
        /// <param name="parameter">判定するパラメータ</param>
        /// <returns>判定結果</returns>
        private Boolean CancelTestCountVsaCommandCanExecute( Object parameter )
        {
            return !this.EditingOtherTool( LimitVsaEdit.TestRunning );
        }

        /// <summary>
        /// 無効化設定実行可能かどうかを判定する
        /// </summary>
        /// <param name="parameter">判定するパラメータ</param>
        /// <returns>判定結果</returns>
        private Boolean StartEditEraserCommandCanExecute( Object parameter )
        {
            // Erasing and sensitivity changes are blocked only by an active test run.
            return !this.EditingOtherTool( LimitVsaEdit.Eraser );
        }
        /// <summary>
        /// 輪郭無効化（感度）実行可能かどうかを判定する
        /// </summary>
        /// <param name="parameter">判定するパラメータ</param>
        /// <returns>判定結果</returns>
        private Boolean SetEdgeSensitivityCommandCanExecute( Object parameter )
        {
            return !this.EditingOtherTool( LimitVsaEdit.Eraser );
        }
        /// <summary>
        /// 無効化設定終了実行可能かどうかを判定する
        /// </summary>
        /// <param name="parameter">判定するパラメータ</param>
        /// <returns>判定結果</returns>
        private Boolean EndEditEraserCommandCanExecute( Object parameter )
        {
            // Ending or cancelling erasing is possible only while erasing is active, which is the
            // checked state of chkEraser.
            if ( !this.chkEraser.Checked )
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// 無効化設定キャンセル実行可能かどうかを判定する
        /// </summary>
        /// <param name="parameter">判定するパラメータ</param>
        /// <returns>判定結果</returns>
        private Boolean CancelEditEraserCommandCanExecute( Object parameter )
        {
            if ( !this.chkEraser.Checked )
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// 各ツールの設定を開始しているかどうかを判定します
        /// </summary>
        /// <returns>判定結果</returns>
        private Boolean EditingTool()
        {
            // True while either overlay mode is active; OK and Cancel are blocked then.
            return this.chkEraser.Checked ||
                this.chkTest.Checked;
        }
        /// <summary>
        /// 各ツールの設定を開始しているかどうかを判定します
        /// </summary>
        /// <param name="exceptTool">除外ツール</param>
        /// <returns>判定結果</returns>
        private Boolean EditingOtherTool( LimitVsaEdit exceptTool )
        {
            // The excluded mode is skipped. For example, with LimitVsaEdit.Eraser only chkTest is
            // checked, so erasing does not block itself.
            if ( exceptTool != LimitVsaEdit.Eraser )
            {
                if ( this.chkEraser.Checked )
                {
                    return true;
                }
            }
            // With LimitVsaEdit.TestRunning only chkEraser counts, so a test run does not block
            // its own end or cancel.
            if ( exceptTool != LimitVsaEdit.TestRunning )
            {
                if ( this.chkTest.Checked )
                {
                    return true;
                }
            }
            return false;
        }
        #endregion

        #region コントロールから値を取得

        /// <summary>
        /// 検出個数を設定する。
        /// </summary>
        /// <param name="lowerCnt">下限値</param>
        /// <param name="upperCnt">上限値</param>
        private void SetWorkCount( Byte lowerCnt, Byte upperCnt )
        {
            // Returns at once when neither bound changes, which also stops the binding refresh
            // from writing the same values again.
            if ( ( this.VsaCountData.LowerWorkCount == lowerCnt ) &&
                 ( this.VsaCountData.UpperWorkCount == upperCnt ) )
            {
                return;
            }

            ErrorHandler.WithErrorHandler( ( ErrorHandler.Action )
            delegate()
            {
                CountVsaSettingHelper helper = (CountVsaSettingHelper)CreateVsaHelper.Create( this.VsaNo );
                // Values above 20 mean no upper limit: for upperCnt 21 the device gets a disabled
                // limit with upper 20, while the local data keeps 21 so the thumb stays beyond the
                // range.
                Boolean isUpperWorkCount = upperCnt <= VsaSettingCount.MAX_DETECT_COUNT;
                Byte upperWorkCount =
                    ( isUpperWorkCount )
                    ? upperCnt
                    : VsaSettingCount.MAX_DETECT_COUNT;

                // The enable flag, lower count and capped upper count are all set on a fresh
                // helper before the device call.
                helper.SetEnableUpperCountLimit( isUpperWorkCount );
                helper.SetLowerWorkCount( lowerCnt );
                helper.SetUpperWorkCount( upperWorkCount );

                // The device is skipped while a simulation regression is running, the same rule as
                // for tolerance changes.
                if ( ( this.FrmPicSimulation == null ) || !Program.OperationState.IsSimurating ||
                     !this.FrmPicSimulation.IsRegressionning() )
                {
                    ErrorHandler.VerifyAvlc( LogicCtrl.avlcSetVsaThreshold( this.VsaNo, helper.GetData() ) );
                }
                if ( this.FrmPicSimulation != null && Program.OperationState.IsSimurating )
                {
                    this.FrmPicSimulation.ClearRegressionResult();
                }

                // Stored only after the device step returns normally, so a failed call leaves the
                // old counts in place.
                this.VsaCountData.LowerWorkCount = lowerCnt;
                this.VsaCountData.UpperWorkCount = upperCnt;
                this.UpdateViewWorkCount();
            } );
        }
        /// <summary>
        /// VectorAngleを設定します
        /// </summary>
        private void UpdateVectorAngle()
        {
            // A circle disables the reset button and zeroes the angle; any other shape enables the
            // button and reloads the angle from the device.
            if ( this.VsaCountData.AreaType == teVECTORAREAITEM.VECTORAREAITEM_CIRCLE )
            {
                this.btnResetVectorAngle.Enabled = false;
                this.VsaCountData.VectorAngle = 0;
            }
            else
            {
                this.btnResetVectorAngle.Enabled = true;

                CountVsaAccessor countAccessor = new CountVsaAccessor();
                countAccessor.SetIndex( this.VsaNo );
                countAccessor.Load();
                // Scaled by dividing by 10, the same as in GetVsaSetting.
                this.VsaCountData.VectorAngle = (Int16)( countAccessor.GetVectorAngle() / 10 );
            }
        }

        /// <summary>
        /// 文字列をStringResourcesから取得し、表示するコントロールにセットしていく
        /// </summary>
        private void SetStringTable()
        {
            // Replaces the designer texts with localized strings, so later designer edits to these
            // texts have no effect at run time.
            this.tabpExtension.Text = StringResources.SID_VSA_SETTING_EXTENSION;
            this.grpPrecision.Text = StringResources.SID_VSA_SETTING_PRECISION;
            this.rdbPrecise.Text = StringResources.SID_VSA_SETTING_PRECISE;
            this.rdbRobust.Text = StringResources.SID_VSA_SETTING_ROBUST;
            this.lblPrecisionInfo.Text = StringResources.SID_VSA_SETTING_MSG_PRECISION_INFO;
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
            this.grpDetectedCount.Text = StringResources.SID_SETTING_VIEW_BUTTON_JUDGE_ADJUST;
            this.jtbWorkCount.TitleText = StringResources.SID_VSA_SETTING_SCORE_COUNT;
            this.lblInfoTolerance.Text = StringResources.SID_VSA_SETTING_MSG_INFO_SCORE;
            this.chkTest.Text = StringResources.SID_VSA_SETTING_CHK_TEST;
            this.grpAngle.Text = StringResources.SID_VSA_SETTING_ANGLE;
            this.lblAngle.Text = StringResources.SID_VSA_SETTING_MSG_ANGLE;
            this.lblAngleSign.Text = StringResources.SID_SIGN_ANGLE;
            this.lblUnitAngle.Text = StringResources.SID_UNIT_ANGLE_LETTER;
            this.grpVectorType.Text = StringResources.SID_VSA_SETTING_VECTOR_TYPE;
            this.rdbCircle.Text = StringResources.SID_VSA_SETTING_CIRCLE;
            this.rdbRectangle.Text = StringResources.SID_VSA_SETTING_RECTANGLE;
            this.lblVectorType.Text = StringResources.SID_VSA_SETTING_MSG_VECTOR_TYPE;
            this.lblName.Text = StringResources.SID_VSA_SETTING_COUNT;
            // The range label is built from a format string with the limits 0 and 180, matching
            // the up-down maximum.
            this.lblLimitAngle.Text = String.Format( StringResources.SID_SIGN_RANGE,
                "0", "180" );
            this.lblInfoEraser.Text = StringResources.SID_VSA_SETTING_MSG_OUTLINE_ERASER_INFO;
            this.lblVsaShape.Text = StringResources.SID_VSA_SETTING_SHAPE_TYPE;
            this.btnOKEraser.Text = StringResources.SID_BTN_OK;
            this.btnCancelEraser.Text = StringResources.SID_BTN_CANCEL;
            this.chkEraser.Text = StringResources.SID_VSA_SETTING_ERASER;
            this.btnOKScore.Text = StringResources.SID_BTN_OK;
            this.btnCancelScore.Text = StringResources.SID_BTN_CANCEL;
            this.lblInfoScore.Text = StringResources.SID_VSA_SETTING_MSG_INFO_SCORE;
            this.jtbDetectedCount.TitleText = StringResources.SID_VSA_SETTING_SCORE_COUNT;
            this.btnResetVectorAngle.Text = StringResources.SID_VSA_SETTING_ANGLE_RESET;
            this.lblVsaName.Text = StringResources.SID_VSA_SETTING_NO_TOOL_NAME;
        }
        #endregion

        /// <summary>
        /// Each font is created from this control's font family, so the culture font set in the
        /// constructor carries over to the name labels and judgment texts.
        /// </summary>
        private void SetCustomFont()
        {
            this.lblVsaName.Font = new Font( this.Font, FontStyle.Italic );
            this.lblName.Font = new Font( this.Font.FontFamily, NAME_FONT_SIZE, FontStyle.Bold );
            this.jtbDetectedCount.JudgmentTextFont =
                new Font( this.Font.FontFamily, TRACK_BAR_FONT_SIZE, FontStyle.Bold );
            this.jtbScore.JudgmentTextFont =
                new Font( this.Font.FontFamily, TRACK_BAR_FONT_SIZE, FontStyle.Bold );
            this.jtbTolerance.JudgmentTextFont =
                new Font( this.Font.FontFamily, TRACK_BAR_FONT_SIZE, FontStyle.Bold );
            this.jtbWorkCount.JudgmentTextFont =
                new Font( this.Font.FontFamily, TRACK_BAR_FONT_SIZE, FontStyle.Bold );

            // The new fonts are kept together so Dispose can release all six.
            this._customFonts = new Font[] {
                this.lblVsaName.Font,
                this.lblName.Font,
                this.jtbDetectedCount.JudgmentTextFont,
                this.jtbScore.JudgmentTextFont,
                this.jtbTolerance.JudgmentTextFont,
                this.jtbWorkCount.JudgmentTextFont
            };
        }

        /// <summary>
        /// 輪郭無効化（感度）のコンテンツを取得する
        /// </summary>
        /// <returns>コンテンツ</returns>
        private static List<DictionaryEntry> GetEdgeSensitivityList()
        {
            // The list is newly built on each call so each combo box gets its own instance. Key
            // holds the display text and Value the sensitivity enum, matching the combos'
            // DisplayMember and ValueMember.
            List<DictionaryEntry> list = new List<DictionaryEntry>(){
                new DictionaryEntry(
                    StringResources.SID_VSA_SETTING_EDGESENSITIVITY_HIGH,
                    teSHAPEEXTRACTSENSITIVITY.SHAPEEXTRACTSENSITIVITY_HIGH ),
                new DictionaryEntry(
                    StringResources.SID_VSA_SETTING_EDGESENSITIVITY_NORMAL,
                    teSHAPEEXTRACTSENSITIVITY.SHAPEEXTRACTSENSITIVITY_NORMAL ),
                new DictionaryEntry(
                    StringResources.SID_VSA_SETTING_EDGESENSITIVITY_LOW,
                    teSHAPEEXTRACTSENSITIVITY.SHAPEEXTRACTSENSITIVITY_LOW )
            };

            return list;
        }

        /// <summary>
        /// 輪郭無効化パネルの表示非表示
        /// </summary>
        /// <param name="show">表示非表示</param>
        private void ShowPanelEraser( Boolean show )
        {
            // Layout is suspended while dock, order and visibility change, then resumed and
            // painted at once.
            this.SuspendLayout();
            if ( show )
            {
                // Showing fills the panel and brings the overlay to the front, and adds the image
                // mouse-leave handler used while erasing.
                this.tppnlEraser.Dock = DockStyle.Fill;
                this.tppnlEraser.BringToFront();

                // マウスクリックで矩形情報を設定する機能を追加
                NaviSettingOnImageManager.Instance.SetImageDispMouseLeaveHandler();
            }
            else
            {
                // Hiding undocks the overlay and removes the handler, the step Dispose repeats if
                // the panel is still showing.
                this.tppnlEraser.Dock = DockStyle.None;

                // マウスクリックで矩形情報を設定する機能を削除
                NaviSettingOnImageManager.Instance.RemoveImageDispMouseLeaveHandler();
            }
            // Visibility is set before UpdateUndoRedoButton, which reads it; when shown, the
            // buttons are refreshed from the device.
            this.tppnlEraser.Visible = show;
            this.tppnlEraser.Enabled = show;
            this.UpdateUndoRedoButton();
            this.ResumeLayout();
            // Forces a repaint now, so the overlay appears or disappears before any long device
            // call that follows.
            this.Update();
        }

        /// <summary>
        /// スコアパネルの表示非表示
        /// </summary>
        /// <param name="show">表示非表示</param>
        private void ShowPanelScore( Boolean show )
        {
            // Shows or hides the score overlay in the same way as the eraser overlay, but without
            // image handlers.
            this.SuspendLayout();
            if ( show )
            {
                this.tppnlScore.Dock = DockStyle.Fill;
                this.tppnlScore.BringToFront();
            }
            else
            {
                this.tppnlScore.Dock = DockStyle.None;
            }

            // Judgment values on the overlay's bars are shown only while it is open.
            this.jtbDetectedCount.JudgmentTextVisible = show;
            this.jtbScore.JudgmentTextVisible = show;

            // The tool name cannot be edited while the score overlay is open.
            this.txtVsaName.Enabled = !show;
            this.tppnlScore.Visible = show;
            this.tppnlScore.Enabled = show;
            if ( show )
            {
                // Focus moves to the overlay so keyboard input does not stay on controls hidden
                // beneath it.
                this.tppnlScore.Focus();
            }
            this.ResumeLayout();
            this.Update();
        }
    }
}
