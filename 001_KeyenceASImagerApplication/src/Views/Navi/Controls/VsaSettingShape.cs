/*
 * Hosts the editing screen for one shape-type VSA. It loads that VSA's settings from accessor
 * objects into a NaviVsaShapeData and shows them through data bindings. Each user change comes
 * back through a Change* method, which either writes to the device through LogicCtrl or a command,
 * or only stores the value locally until UpdateVsaSetting sends name, angle, threshold and
 * precision together. Two overlay panels, eraser editing and score testing, are modes tracked by
 * chkEraser and chkTest. The command CanExecute predicates read those check boxes to keep the two
 * modes apart, and each mode's start command hands back a memento that its cancel path sends on.
 * The constructor's order matters: bindings must exist before UpdateView, and commands before
 * InitializeCommand subscribes to them.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Keyence.AS.ImagerApplication.ASCommand;
using Keyence.AS.ImagerApplication.Controllers;
using Keyence.AS.ImagerApplication.DataBindings;
using Keyence.AS.ImagerApplication.Exceptions;
using Keyence.AS.ImagerApplication.LogicCtrlWrapper;
using Keyence.AS.ImagerApplication.Views.Common.Controls;
using Keyence.AS.ImagerApplication.Views.Navi.Commands;
using Keyence.AS.ImagerApplication.Views.Navi.DataSource;
using Keyence.AS.ImagerApplication.Views.Simulator.ForSim;
using Keyence.AS.ImagerApplication.Properties;

namespace Keyence.AS.ImagerApplication.Views.Navi.Controls {
    /// <summary>
    /// 図形位置決めVSA設定コントロール
    /// </summary>
    public class VsaSettingShape : VsaSetting
    {
        #region [定数]
        /// <summary> 名称フォントサイズ </summary>
        private const float NAME_FONT_SIZE     = 11.25f;
        /// <summary> トラックバーフォントサイズ </summary>
        private const float TRACK_BAR_FONT_SIZE = 14.25f;
        #endregion

        #region [フィールド]
        /// <summary> VSA設定データ </summary>
        protected NaviVsaShapeData VsaShapeData {
            // A typed view over the base class's VsaData; because of the as cast it yields null if
            // VsaData holds some other data type.
            get { return VsaData as NaviVsaShapeData; }
            set { VsaData = value; }
        }

        /// <summary>
        /// Runs when chkTest is checked; its CommandCompleted handler stores the returned memento,
        /// which btnCancelScore_Click later passes to CancelTestVsaCommand.
        /// </summary>
        private readonly StartTestShapeVsaCommand          _startTestShapeVsaCommand;

        #region [バインディング]
        /// <summary>
        /// Binds only the threshold thumb of jtbTolerance: the score getter and setter are null,
        /// and moving the thumb goes through ChangeTolerance.
        /// </summary>
        private AsJudgeTrackBarDataBinding                _jtbToleranceBinding;
        /// <summary>
        /// Drives jtbScore in the test panel, showing the live score and the threshold together
        /// with a judgment result taken from VsaUtility for this VSA.
        /// </summary>
        private AsJudgeTrackBarDataBinding                _jtbScoreBinding;
        /// <summary>
        /// Each binding reads its value from VsaShapeData and writes user changes through the
        /// matching Change* method, whose same-value check keeps a view refresh from writing again.
        /// </summary>
        private RadioButtonListDataBinding<bool>          _rdoSearchAreaBinding;
        private RadioButtonListDataBinding<teVECTORAREAITEM> _rdoAreaTypeBinding;
        private ComboBoxDataBinding<teSHAPEEXTRACTSENSITIVITY> _cmbEdgeSensitivityBinding;
        /// <summary>
        /// Shares the EdgeSensitivity getter and setter with the base-tab combo, so the eraser
        /// panel combo and the base-tab combo always show the same sensitivity.
        /// </summary>
        private ComboBoxDataBinding<teSHAPEEXTRACTSENSITIVITY> _cmbEdgeSensitivityOnPanelBinding;
        private RadioButtonListDataBinding<teSHAPESEARCHPRECISION> _rdoPrecisionBinding;
        private NumericUpDownDataBinding                  _nudAngleBinding;
        private AsMaskedTextBoxDataBinding                _txtVsaNameBinding;
        private TrackBarDataBinding                       _tbEraserSizeBinding;
        #endregion

        /// <summary> カスタムフォント </summary>
        private Font[] _customFonts;
        #endregion

        #region [デストラクタ]
        /// <summary>
        /// Releases the fonts made by SetCustomFont, detaches the image mouse-leave handler if the
        /// eraser panel is still open, then lets the designer container and the base class clean
        /// up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Fonts are freed only on an explicit dispose; nulling the array afterwards keeps a
            // second Dispose call from disposing them again.
            if(disposing && _customFonts != null && 0 < _customFonts.Length){
                foreach(Font font in _customFonts){
                    font.Dispose();
                }
                _customFonts = null;
            }
            // A visible eraser panel means ShowPanelEraser(true) attached a mouse-leave handler to
            // the shared image manager, so it is removed here even when disposing is false.
            if(tppnlEraser.Visible){
                NaviSettingOnImageManager.Instance.RemoveImageDispMouseLeaveHandler();
            }
            if( disposing && (components != null) ){
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region [インスタンス作成]
        /// <summary>
        /// インスタンスを作成する
        /// </summary>
        /// <param name="vsaNo">VSA番号</param>
        /// <param name="settingBeginning">VSA設定開始時点の設定</param>
        /// <param name="vsaName">VSAの名称</param>
        /// <returns>VSA設定コントロール</returns>
        public static VsaSettingShape CreateInstance(short vsaNo, VsaSettingHelperBase settingBeginning, string vsaName)
        {
            // The simulator check comes first, so simulation always gets the simulator variant
            // whatever the GUI version is.
            if(Program.OperationState.IsSimurating){
                return VsaSettingShapeSim.CreateInstance(vsaNo, settingBeginning, vsaName);
            }
            // A GUI version at or above GUI_VERSION_200 selects the V2 subclass; anything lower
            // gets this class.
            if(LogicCtrl.GUI_VERSION_200 <= Program.GuiVersion){
                return new VsaSettingShapeV2(vsaNo, settingBeginning, vsaName);
            }
            else{
                return new VsaSettingShape(vsaNo, settingBeginning, vsaName);
            }
        }

        /// <summary>
        /// Constructor for designer.
        /// </summary>
        protected VsaSettingShape()
            : base(null, null)
        {
            // Passes null starting settings and name to the base and builds no data object,
            // bindings or commands, so this instance can only be laid out, not used.
            InitializeComponent();
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="vsaNo">VSA番号</param>
        /// <param name="settingBeginning">VSA設定開始時点の設定</param>
        /// <param name="vsaName">VSAの名称</param>
        protected VsaSettingShape(short vsaNo, VsaSettingHelperBase settingBeginning, string vsaName)
            : base(settingBeginning, vsaName)
        {
            #region [前処理]
            // コンポーネント初期化
            InitializeComponent();

            // フォント設定変更
            FontManager.SetCultureFont(this);

            // VSAデータセッティング
            VsaShapeData = new NaviVsaShapeData{
                VsaNo  = vsaNo
            };

            // ここでアイテムをセットしつつラベルをセットしないとコンストラクタが重く感じる。R7
            cboEdgeSensitivity.DataSource = GetEdgeSensitivityList();
            // Each combo gets its own list from a separate call, so the two controls never share
            // one data-source object.
            cboEdgeSensitivityOnPanel.DataSource = GetEdgeSensitivityList();
            #endregion

            #region [メモリ確保処理]
            // Must come before UpdateView: GetVsaSetting calls UpdateView on every binding field,
            // and these fields are null until this runs.
            InitializeDataBindings();
            #endregion
            
            #region [画面初期処理]
            // Both overlays start hidden and undocked; hiding the eraser panel also detaches the
            // image mouse-leave handler.
            ShowPanelEraser(false);
            ShowPanelScore(false);

            #endregion

            // Loads VsaShapeData from the device through GetVsaSetting; the circle check at the
            // end of the constructor relies on AreaType having been read here.
            UpdateView();
            
            #region [イベント登録]
            EndEditCommand = EndEditShapeVsaCommand.CreateInstance(
                new CanExecuteDelegate(EndEditVsaCommandCanExecute));
            // With no starting settings there is nothing to restore, so Cancel deletes the VSA
            // through DeleteVsaCommand; otherwise CancelEditVsaCommand is used.
            if(SettingBegining == null){
                CancelEditCommand = new DeleteVsaCommand(
                    new CanExecuteDelegate(CancelEditVsaCommandCanExecute));
            }
            else{
                CancelEditCommand = CancelEditVsaCommand.CreateInstance(
                    new CanExecuteDelegate(CancelEditVsaCommandCanExecute));
            }
            // Kept in a private field rather than a base property; chkTest_CheckedChanged runs it
            // with VsaShapeData as its parameter.
            _startTestShapeVsaCommand = StartTestShapeVsaCommand.CreateInstance(
                new CanExecuteDelegate(StartTestShapeVsaCommandCanExecute));
            EndTestVsaCommand = new EndTestVsaCommand(
                new CanExecuteDelegate(EndTestShapeVsaCommandCanExecute));
            CancelTestVsaCommand = new CancelTestVsaCommand(
                new CanExecuteDelegate(CancelTestShapeVsaCommandCanExecute));
            StartEditEraserCommand = new StartEditEraserCommand(
                new CanExecuteDelegate(StartEditEraserCommandCanExecute));
            SetEdgeSensitivityCommand = new SetEdgeSensitivityCommand(
                new CanExecuteDelegate(SetEdgeSensitivityCommandCanExecute));
            EndEditEraserCommand = new EndEditEraserCommand(
                new CanExecuteDelegate(EndEditEraserCommandCanExecute));
            CancelEditEraserCommand = new CancelEditEraserCommand(
                new CanExecuteDelegate(CancelEditEraserCommandCanExecute));

            // Subscribes to the commands assigned just above, so it cannot move ahead of those
            // assignments.
            InitializeCommand();
            #endregion

            #region [文字列]
            // Fills every caption from the string resources; several labels set here are
            // overwritten again below.
            SetStringTable();
            #endregion

            #region [文字列から設定したプロパティを上書き]
            // Builds the fonts after the culture font has been applied, because it derives them
            // from this control's Font.
            SetCustomFont();
            #endregion

            #region [文字列設定]
            // Replaces the plain caption set by SetStringTable with a two-digit number prefix; for
            // VsaNo 3 the label reads "03:" followed by the name text.
            lblName.Text = string.Format("{0:D2}:", VsaNo) + StringResources.SID_VSA_SETTING_NAME;
            #endregion

            #region [活性制御]
            // 円なら回転ボタンが使用できない
            if(VsaShapeData.AreaType == teVECTORAREAITEM.VECTORAREAITEM_CIRCLE)
            {
                // Matches the rule in UpdateVectorAngle: a circular area has no rotation, so the
                // reset button stays disabled.
                btnResetVectorAngle.Enabled = false;
            }
            #endregion
        }
        #endregion

        #region [プロパティ]
        /// <summary> {@inheritDoc} </summary>
        public override teVSA_KIND VsaType {
            // Fixed kind that tells the caller this control edits a shape VSA.
            get { return teVSA_KIND.VSA_KIND_SHAPE; }
        }

        /// <summary> {@inheritDoc} </summary>
        public override bool IsTestRunning {
            // Test mode is defined only by the chkTest state; there is no separate flag.
            get { return chkTest.Checked; }
        }
        #endregion

        #region [定義]
        /// <summary>
        /// 画面を更新する
        /// </summary>
        public override void UpdateView()
        {
            // ViewUpdateState runs GetVsaSetting to reload every value; GetVsaSetting is virtual,
            // so subclasses can change what gets loaded.
            ViewUpdateState.UpdateView(GetVsaSetting);
        }
        /// <summary>
        /// 再取得
        /// </summary>
        public override void ImageManager_ImageInvalidated(object sender, EventArgs e)
        {
            // ベクトル
            UpdateVectorAngle();

            // アンドゥリドゥ
            UpdateUndoRedoButton();
        }

        /// <summary> テスト実行中の処理 </summary>
        public override void UpdateForTest()
        {
            // Does nothing unless test mode is on, so callers may invoke it on every cycle.
            if(!chkTest.Checked){ return; }
            TestRunningInfoAccessor info = new TestRunningInfoAccessor();
            info.Load();
            // Uses the first detection's score and shows 0 when nothing was detected, for example
            // a detected count of 0 gives a score of 0.
            VsaShapeData.Score = (0 < info.GetDetectedCount()) ? info.GetScore(0) : 0;
            // Refreshes only the score bar; the threshold is not touched during a test update.
            UpdateViewScore();
        }

        /// <summary>
        /// シミュレーターのテスト
        /// </summary>
        public void UpdateForTestForSimulator(object sender, EventArgs e){
            
            // Same guard as UpdateForTest: the simulator handler returns at once outside test
            // mode.
            if(!chkTest.Checked){ return; }

            // All device reads and writes run inside the error handler, so a failure at any step
            // ends the rest of this update.
            ErrorHandler.WithErrorHandler(() => {
                // 画像を再表示しないとテストが表示されない。R7
                NaviSettingOnImageManager.Refresh();
                
                // 結果取得
                RegressionResultAccessor regressionAccessor = new RegressionResultAccessor();
                // The regression result is read for this VSA's index, unlike UpdateForTest, which
                // loads test info without one.
                regressionAccessor.SetIndex(VsaNo);
                regressionAccessor.Load();
                // Same first-detection rule as UpdateForTest: no detections gives a score of 0.
                VsaShapeData.Score = (0 < regressionAccessor.GetDetectedCount()) ? regressionAccessor.GetScore(0) : 0;
                UpdateViewScore();
                
                // しきい値に変更があったら値設定＆判定読み直し
                ShapeVsaAccessor accessor = new ShapeVsaAccessor();
                accessor.SetIndex(VsaNo);
                accessor.Load();
                // If the threshold stored on the device differs from the one held here, the local
                // value is written to the device and the regression results are cleared so that
                // the next pass judges again with it.
                if(accessor.GetScore() != VsaShapeData.Tolerance){
                    // しきい値データ作成
                    ShapeVsaSettingHelper helper = (ShapeVsaSettingHelper)CreateVsaHelper.Create(VsaNo);
                    // The helper for this VSA carries only the threshold value that is passed to
                    // avlcSetVsaThreshold.
                    helper.SetScore(VsaShapeData.Tolerance);

                    // 設定保存
                    ErrorHandler.VerifyAvlc(LogicCtrl.avlcSetVsaThreshold(VsaNo, helper.GetData()));

                    // 判定結果クリアしてから再判定
                    FrmPicSimulation.ClearRegressionResult();
                }
            });
        }

        /// <summary> 一致度の表示を更新 </summary>
        protected void UpdateViewTolerance()
        {
            // Both bars are refreshed because jtbScore also draws the threshold thumb.
            _jtbToleranceBinding.UpdateView();
            _jtbScoreBinding.UpdateView();
        }
        /// <summary>
        /// Redraws only the live score, leaving the threshold thumbs as they are.
        /// </summary>
        private void UpdateViewScore()
        {
            _jtbScoreBinding.UpdateView();
        }
        private void UpdateViewSearchArea()
        {
            _rdoSearchAreaBinding.UpdateView();
        }
        private void UpdateViewAreaType()
        {
            _rdoAreaTypeBinding.UpdateView();
        }
        private void UpdateViewEdgeSensitivity()
        {
            _cmbEdgeSensitivityBinding.UpdateView();
            // Both combos share one value, so both are redrawn together.
            _cmbEdgeSensitivityOnPanelBinding.UpdateView();
        }
        private void UpdateViewAngle()
        {
            _nudAngleBinding.UpdateView();
        }
        private void UpdateViewPrecision(){
            _rdoPrecisionBinding.UpdateView();
        }
        private void UpdateViewEraserSize()
        {
            _tbEraserSizeBinding.UpdateView();
        }
        private void UpdateViewVsaName()
        {
            _txtVsaNameBinding.UpdateView();
        }

        #region [アンドゥリドゥ]
        /// <summary>
        /// Reads the eraser's undo, redo and clear availability from the device and enables the
        /// three buttons to match.
        /// </summary>
        private void UpdateUndoRedoButton()
        {
            // 消しゴムパネル表示中のみ処理を行う(VSA設定パネル上でも要求されるため非表示で処理呼ばない)
            if(tppnlEraser.Visible)
            {
                // A fresh accessor is loaded on each call, so the flags show the eraser state at
                // this moment.
                EraserSpaceAccessor accessor = new EraserSpaceAccessor();
                accessor.Load();

                btnUNDO.Enabled    = accessor.GetCanUndo();
                btnREDO.Enabled    = accessor.GetCanRedo();
                btnClear.Enabled   = accessor.GetCanClear();
            }
        }
        #endregion

        #region [初期化]
        #region [コマンド]
        private void InitializeCommand()
        {
            // Both edit commands feed one handler that recomputes the enabled state of OK and
            // Cancel together.
            EndEditCommand.CanExecuteChanged          += EndEditCommand_CanExecuteChanged;
            CancelEditCommand.CanExecuteChanged       += EndEditCommand_CanExecuteChanged;
            // Both start commands return a memento in their completion result; the handlers store
            // it for the matching cancel command.
            StartEditEraserCommand.CommandCompleted   += StartEditEraserCommand_Completed;
            _startTestShapeVsaCommand.CommandCompleted+= StartTestVsaCommandCommand_Completed;
        }
        #endregion
        #region [バインディング]
        private void InitializeDataBindings()
        {
            // Only the threshold getter and setter are supplied; the score-side pair, the judgment
            // source and the remaining slots are left null.
            _jtbToleranceBinding         = new AsJudgeTrackBarDataBinding(
                null, null,
                () => VsaShapeData.Tolerance, ChangeTolerance,
                null ,null ,null ,null ,jtbTolerance);
            // The score getter narrows the uint Score to ushort, and the judgment shown is the
            // current result for this VSA.
            _jtbScoreBinding             = new AsJudgeTrackBarDataBinding(
                () => (ushort)VsaShapeData.Score, value => ChangeScore(value),
                () => VsaShapeData.Tolerance, ChangeTolerance,
                null ,null ,
                () => VsaUtility.GetJudgmentResult(VsaNo) ,null ,jtbScore);
            _rdoSearchAreaBinding = new RadioButtonListDataBinding<bool>(
                () => VsaShapeData.SearchArea, ChangeSearchArea
                );
            // Choosing rdbMaximize maps to true, the maximum search area; rdbEdit maps to false.
            _rdoSearchAreaBinding.AddItem(rdbMaximize,true);
            _rdoSearchAreaBinding.AddItem(rdbEdit,false);
            // The rectangle and circle radio buttons map to the two vector area items that
            // ChangeAreaType sends to the device.
            _rdoAreaTypeBinding = new RadioButtonListDataBinding<teVECTORAREAITEM>(
                () => VsaShapeData.AreaType, ChangeAreaType
                );
            _rdoAreaTypeBinding.AddItem(rdbRectangle, teVECTORAREAITEM.VECTORAREAITEM_RECTANGLE);
            _rdoAreaTypeBinding.AddItem(rdbCircle, teVECTORAREAITEM.VECTORAREAITEM_CIRCLE);
            _cmbEdgeSensitivityBinding = new ComboBoxDataBinding<teSHAPEEXTRACTSENSITIVITY>(
                () => VsaShapeData.EdgeSensitivity, ChangeEdgeSensitivity,cboEdgeSensitivity
                );
            _cmbEdgeSensitivityOnPanelBinding = new ComboBoxDataBinding<teSHAPEEXTRACTSENSITIVITY>(
                () => VsaShapeData.EdgeSensitivity, ChangeEdgeSensitivity,cboEdgeSensitivityOnPanel
                );
            // The control value is narrowed to short for ChangeAngle; the designer sets the upper
            // bound at 180 degrees.
            _nudAngleBinding             = new NumericUpDownDataBinding(
                () => VsaShapeData.Angle, value => ChangeAngle((short)value),nUpDwnAngle);
            _rdoPrecisionBinding = new RadioButtonListDataBinding<teSHAPESEARCHPRECISION>(
                () => VsaShapeData.Precision, ChangePrecision);
            _rdoPrecisionBinding.AddItem(rdbPrecise, teSHAPESEARCHPRECISION.SHAPESEARCHPRECISION_PRECISE);
            _rdoPrecisionBinding.AddItem(rdbRobust, teSHAPESEARCHPRECISION.SHAPESEARCHPRECISION_ROBUST);
            _txtVsaNameBinding           = new AsMaskedTextBoxDataBinding(
                () => VsaShapeData.Name, ChangeVsaName,txtVsaName);
            // The eraser size bar works in whole steps, and GetVsaSetting sets its range to 0
            // through 9.
            _tbEraserSizeBinding         = new TrackBarDataBinding(
                () => VsaShapeData.EraserSize, ChangeEraserSize,tbEraserSize);
            
            // All ten bindings are registered with ViewUpdateState, the same object that
            // UpdateView hands GetVsaSetting to.
            ViewUpdateState.Add(_jtbToleranceBinding);
            ViewUpdateState.Add(_jtbScoreBinding);
            ViewUpdateState.Add(_rdoSearchAreaBinding);
            ViewUpdateState.Add(_rdoAreaTypeBinding);
            ViewUpdateState.Add(_cmbEdgeSensitivityBinding);
            ViewUpdateState.Add(_cmbEdgeSensitivityOnPanelBinding);
            ViewUpdateState.Add(_nudAngleBinding);
            ViewUpdateState.Add(_rdoPrecisionBinding);
            ViewUpdateState.Add(_txtVsaNameBinding);
            ViewUpdateState.Add(_tbEraserSizeBinding);
        }
        #endregion
        #endregion

        #region [値セット処理]
        #region [バインディング]
        /// <summary> 一致度を変更する </summary>
        /// <param name="tolerance"> 一致度 </param>
        protected virtual void ChangeTolerance(ushort tolerance)
        {
            #region [同一の場合処理を行わない]
            // Prevents a device write when a binding refresh reports the value that is already
            // held.
            if(VsaShapeData.Tolerance == tolerance){ return; }
            #endregion

            #region [設定保存]
            // Tolerance is set only after VerifyAvlc returns, so if the write fails the old value
            // stays and the refresh below moves the bar back to it.
            ErrorHandler.WithErrorHandler(() => {
                // 設定データ作成
                ShapeVsaSettingHelper helper = (ShapeVsaSettingHelper)CreateVsaHelper.Create(VsaNo);
                // The helper is created for this VSA and given only the new threshold before
                // avlcSetVsaThreshold sends it.
                helper.SetScore(tolerance);

                // VSA設定保存
                ErrorHandler.VerifyAvlc(LogicCtrl.avlcSetVsaThreshold(VsaNo, helper.GetData()));

                // 保存成功したら画面に保存する。R6
                VsaShapeData.Tolerance = tolerance;
            });
            #endregion

            #region [更新]
            // 一致度
            UpdateViewTolerance();
            #endregion
        }

        /// <summary>
        /// 実行時に結果値を変更する。R7
        /// </summary>
        /// <param name="score"></param>
        private void ChangeScore(uint score)
        {

            #region [同一の場合処理を行わない]
            // The score is shown only on screen; nothing is written to the device.
            if(VsaShapeData.Score == score){ return; }
            #endregion

            #region [設定保存]
            // Stored so the score bar can redraw from it.
            VsaShapeData.Score = score;
            #endregion

            #region [更新]
            UpdateViewScore();
            #endregion
        }
        /// <summary> 検索場所を変更する </summary>
        /// <param name="searchArea"> 検索場所 </param>
        private void ChangeSearchArea(bool searchArea)
        {
            #region [同一の場合処理を行わない]
            // The search-area radio group reports its value again on refresh; this check keeps
            // that from calling the device twice.
            if(VsaShapeData.SearchArea == searchArea){ return; }
            #endregion

            #region [VSAの上限を超えている場合は切り替えない。R6]
            // Turning the maximum search area on is refused when VsaUtility says no more position
            // VSAs can be added; only the warning is shown, and the refresh below puts the radio
            // back.
            if(!VsaUtility.CanAddPositionVsa() && searchArea)
            {
                AppCtrl.ShowMessageBox(this,
                    StringResources.SID_MSG_VSA_AREA_MAX_NOT_SELECT,
                    StringResources.SID_APPLICATION_NAME,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
            }
            #endregion

            #region [検索エリアの変更処理]
            else
            {
                ErrorHandler.WithErrorHandler(new ErrorHandler.Action(delegate() {
                    // Filled by avlcAdjustSearchArea through its ref argument.
                    teAREA_ADJUST_RESULT result = teAREA_ADJUST_RESULT.AREA_ADJUST_RESULT_NONE;

                    // 呼出し
                    teAREA_ADJUST_TYPES adjustType = (searchArea) ? 
                        teAREA_ADJUST_TYPES.AREA_ADJUST_TYPE_MAXIMUM_ON :
                        teAREA_ADJUST_TYPES.AREA_ADJUST_TYPE_MAXIMUM_OFF;
                    // The mode is chosen from the requested value: true asks for the maximum area
                    // to be turned on, false for it to be turned off.
                    teRET_CODE retCode = LogicCtrl.avlcAdjustSearchArea(adjustType, ref result);
                    // RET_CODE_FAILED skips VerifyAvlc, so that return code still reaches the
                    // assignment below; any other code goes through VerifyAvlc first.
                    if(retCode != teRET_CODE.RET_CODE_FAILED)
                    {
                        ErrorHandler.VerifyAvlc(retCode);
                    }
                    // 応答返却エラー以外なら画面へ反映して描画する。R7
                    VsaShapeData.SearchArea = searchArea;
                
                }));
            }
            #endregion

            #region [更新]
            // 検索エリア
            UpdateViewSearchArea();

            // 再描画
            NaviSettingOnImageManager.Refresh();
            #endregion
        }
        /// <summary> 形状種別変更 </summary>
        /// <param name="areaType"> 領域形成方法 </param>
        private void ChangeAreaType(teVECTORAREAITEM areaType)
        {
            #region [同一の場合処理を行わない]
            // The area-type radio group reports its value again on refresh; this check keeps that
            // from calling the device twice.
            if(VsaShapeData.AreaType == areaType){ return; }
            #endregion
            #region [設定保存]
            // The enum is converted by ConvertVectorAreaItemTypeEx before it is sent; AreaType
            // changes locally only when the call does not throw.
            ErrorHandler.WithErrorHandler(() => {
                // If this call throws, AreaType keeps its old value and the refresh below resets
                // the radio buttons.
                ErrorHandler.VerifyAvlc(LogicCtrl.avlcSetVsaAreaType(VsaNo, VsaUtility.ConvertVectorAreaItemTypeEx(areaType)));

                // 保存成功したら画面に保存する。R7
                VsaShapeData.AreaType = areaType;
            });
            #endregion

            #region [更新]
            // 回転角度の更新
            UpdateVectorAngle();

            // 領域形成方法
            UpdateViewAreaType();

            // 描画更新
            NaviSettingOnImageManager.Refresh();
            #endregion
        }
        /// <summary> 輪郭抽出感度を変更する </summary>
        /// <param name="edgeSensitivity"> 輪郭抽出感度 </param>
        private void ChangeEdgeSensitivity(teSHAPEEXTRACTSENSITIVITY edgeSensitivity)
        {
            #region [同一の場合処理を行わない]
            // The two sensitivity combos share this setter; this check keeps the second combo's
            // refresh from sending the same value again.
            if(VsaShapeData.EdgeSensitivity == edgeSensitivity){ return; }
            #endregion

            #region [設定保存]
            ErrorHandler.WithErrorHandler(() => {
                // Goes through SetEdgeSensitivityCommand, whose CanExecute returns false while a
                // test runs; if the request is refused, the local value is kept and the refresh
                // below restores both combos.
                if(!AsCommandExecutor.RequestExecution(SetEdgeSensitivityCommand,
                    null, edgeSensitivity)){ return; }
                VsaShapeData.EdgeSensitivity = edgeSensitivity;
            });
            #endregion

            #region [更新]
            // 消しゴムの戻る・進む
            UpdateUndoRedoButton();

            // 輪郭抽出感度
            UpdateViewEdgeSensitivity();

            // 再描画
            NaviSettingOnImageManager.Refresh();
            #endregion
        }
        /// <summary> 輪郭抽出回転角上限値の変更処理 </summary>
        /// <param name="angle"> 輪郭抽出回転角上限値の範囲は 0 - 180以内 </param>
        private void ChangeAngle(short angle)
        {
            #region [同一の場合処理を行わない]
            // The angle is kept only locally until UpdateVsaSetting sends it.
            if(VsaShapeData.Angle == angle){ return; }
            #endregion

            #region [設定保存]
            // Held in whole degrees; SetVsaSettingForUpdate multiplies it by ten when it is sent.
            VsaShapeData.Angle = angle;
            #endregion

            #region [更新]
            // 角度
            UpdateViewAngle();
            #endregion
        }
        /// <summary> 検査精度を変更する </summary>
        /// <param name="precision"></param>
        private void ChangePrecision(teSHAPESEARCHPRECISION precision){
            #region [同一の場合処理を行わない]
            // Precision, like the angle, is sent only when the edit ends.
            if(VsaShapeData.Precision == precision){ return; }
            #endregion

            #region [設定保存]
            // Read back by SetVsaSettingForUpdate.
            VsaShapeData.Precision = precision;
            #endregion
            #region [表示]
            // 検査精度
            UpdateViewPrecision();
            #endregion
        }
        /// <summary> VSAの名称を変更する </summary>
        /// <param name="name"> VSAの名称 </param>
        private void ChangeVsaName(string name)
        {
            #region [同一の場合処理を行わない]
            // The name is held locally; EndEditVsaCommandCanExecute compares it with the name held
            // when editing began.
            if(VsaShapeData.Name == name){ return; }
            #endregion

            #region [設定保存]
            // Sent to the device only through SetVsaSettingForUpdate.
            VsaShapeData.Name = name;
            #endregion

            #region [更新]
            UpdateViewVsaName();
            #endregion
        }
        /// <summary> 太さ変更 </summary>
        /// <param name="value"> 太さ </param>
        private void ChangeEraserSize(int value)
        {
            #region [同一の場合処理を行わない]
            // The eraser bar reports its value again on refresh; this check keeps that from
            // writing to the device twice.
            if(VsaShapeData.EraserSize == value){ return; }
            #endregion

            #region [設定保存]
            // Set only after the device write succeeds, so a failed size change does not redraw
            // the image.
            bool succeeded = false;

            ErrorHandler.WithErrorHandler(() => {
                // The bar position is cast directly to teERASER_SIZE, so bar step n becomes enum
                // value n.
                ErrorHandler.VerifyAvlc(LogicCtrl.avlcSetEraserSize(
                    (teERASER_SIZE)value));
                VsaShapeData.EraserSize = value;
                succeeded = true;
            });
            #endregion
            // On failure the eraser size is left as before, and the bar is not refreshed here.
            if(!succeeded) { return; }

            #region [更新]
            // 再描画
            NaviSettingOnImageManager.Refresh();
            #endregion
        }
        #endregion

        #region [データ取得関連]
        /// <summary> 表示に使用するデータを取得する </summary>
        protected virtual void GetVsaSetting()
        {
            // Fills the shared data object in place instead of replacing it, so the getters held
            // by the bindings keep pointing at the right instance.
            NaviVsaShapeData data = VsaShapeData;
            
            #region [設定値の取得]
            // Names come from the general VSA setting accessor; the shape-specific values come
            // from ShapeVsaAccessor indexed by this VSA.
            VsaSettingAccessor setting = new VsaSettingAccessor();
            setting.Load();

            #region [共通設定を取得]
            ShapeVsaAccessor vsaInfo = new ShapeVsaAccessor();
            vsaInfo.SetIndex(data.VsaNo);
            vsaInfo.Load();
            #region [クイック情報部]
            // The VSA number is narrowed to byte for the name lookup.
            data.Name  = setting.GetName((byte)data.VsaNo);

            // 名称[X]が未登録の場合にだけ[X]を表示させる。R7
            lblVsaName.Visible = string.IsNullOrEmpty(data.Name);
            
            // ベクトル
            data.AreaType = vsaInfo.GetVectorType();
            // A circle has no rotation, so its vector angle is forced to 0 instead of being read.
            if(data.AreaType == teVECTORAREAITEM.VECTORAREAITEM_CIRCLE){
                data.VectorAngle = 0;
            }
            else{
                // The device stores the angle in tenths of a degree; integer division drops the
                // fraction, so 455 becomes 45.
                data.VectorAngle = (short)(vsaInfo.GetVectorAngle() / 10);
            }

            // 角度
            data.Angle = (short)(vsaInfo.GetAngle() / 10);

            // 一致度
            data.Score = 0;
            // The score has just been reset to 0 because no test result exists yet, and the angle
            // above was divided by ten in the same way as the vector angle; the threshold comes
            // from the stored score.
            data.Tolerance = vsaInfo.GetScore();
            #endregion
            #region [消しゴム情報部]
            // Read from the shape VSA; both sensitivity combos show it.
            data.EdgeSensitivity = vsaInfo.GetEdgeSensitivity();
            #endregion
            #region [拡張設定情報部]
            // The maximum-search-area flag feeds the rdbMaximize / rdbEdit radio pair.
            data.SearchArea = vsaInfo.GetMaximizeSearchArea();
            data.Precision  = vsaInfo.GetSearchPrecision();
            #endregion

            // VSA消しゴムの太さ
            using(EraserSpaceAccessor eraserSetting = new EraserSpaceAccessor()){
                // The using block disposes the eraser accessor once the size has been read.
                eraserSetting.Load();
                data.EraserSize = (int)eraserSetting.GetEraserSize();
                tbEraserSize.Minimum = 0;
                // The bar's bounds are set on every reload, so its positions always run from 0
                // through 9.
                tbEraserSize.Maximum = 9;
            }
            #endregion
            #endregion

            #region [取得した設定値の表示]
            // 一致度の表示を更新
            UpdateViewTolerance();
            // スコアの表示を更新
            UpdateViewScore();

            // 検索場所の更新
            UpdateViewSearchArea();
            // 形状種別の更新
            UpdateViewAreaType();

            // 輪郭抽出感度の更新
            UpdateViewEdgeSensitivity();

            // 輪郭抽出回転角上限値の更新
            UpdateViewAngle();

            // 検査精度の更新
            UpdateViewPrecision();

            // VSAの名称の更新
            UpdateViewVsaName();

            // VSA消しゴムの太さの更新
            UpdateViewEraserSize();
            #endregion
        }
        #endregion

        #region [コマンド(CanExecute)]
        #region [調整関連]
        /// <summary>
        /// A test may start only while the eraser is off; EditingOtherTool leaves out the test mode
        /// itself.
        /// </summary>
        private bool StartTestShapeVsaCommandCanExecute(object parameter)
        {
            return !EditingOtherTool(LimitVsaEdit.TestRunning);
        }

        /// <summary>
        /// Ending a test is allowed under the same condition as starting one.
        /// </summary>
        private bool EndTestShapeVsaCommandCanExecute(object parameter)
        {
            return !EditingOtherTool(LimitVsaEdit.TestRunning);
        }

        /// <summary>
        /// Cancelling a test is allowed under the same condition as starting one.
        /// </summary>
        private bool CancelTestShapeVsaCommandCanExecute(object parameter)
        {
            return !EditingOtherTool(LimitVsaEdit.TestRunning);
        }

        /// <summary>
        /// The eraser can start only while no test is running.
        /// </summary>
        private bool StartEditEraserCommandCanExecute(object parameter)
        {
            return !EditingOtherTool(LimitVsaEdit.Eraser);
        }

        /// <summary>
        /// Changing edge sensitivity follows the eraser rule, so it is blocked only while a test
        /// runs.
        /// </summary>
        private bool SetEdgeSensitivityCommandCanExecute(object parameter)
        {
            return !EditingOtherTool(LimitVsaEdit.Eraser);
        }

        /// <summary>
        /// Ending the eraser requires eraser mode to be on.
        /// </summary>
        private bool EndEditEraserCommandCanExecute(object parameter)
        {
            return chkEraser.Checked;
        }

        /// <summary>
        /// Cancelling the eraser likewise requires eraser mode to be on.
        /// </summary>
        private bool CancelEditEraserCommandCanExecute(object parameter)
        {
            return chkEraser.Checked;
        }

        /// <summary>
        /// True while either overlay mode is on; the main OK and Cancel use it to stay disabled
        /// during both.
        /// </summary>
        private bool EditingTool()
        {
            return chkEraser.Checked || chkTest.Checked;
        }

        /// <summary>
        /// Tells whether a mode other than the given one is active, so each command family is
        /// blocked only by the other family's mode.
        /// </summary>
        private  bool EditingOtherTool(LimitVsaEdit exceptTool)
        {
            // Example: with exceptTool set to TestRunning and chkEraser checked, this returns
            // true; with exceptTool set to Eraser, eraser mode is ignored.
            if(exceptTool != LimitVsaEdit.Eraser && chkEraser.Checked) { return true; }
            // Example: with exceptTool set to Eraser and chkTest checked, this returns true; if
            // neither check is set, the result is false.
            if(exceptTool != LimitVsaEdit.TestRunning && chkTest.Checked) { return true; }
            return false;
        }
        #endregion
        #endregion

        #region [各パーツの動作]
        #region [回転角リセットボタン]
        /// <summary> ベクトルの再取得を行います。 </summary>
        private void UpdateVectorAngle()
        {
            // 円なら回転が使用できない
            if(VsaShapeData.AreaType == teVECTORAREAITEM.VECTORAREAITEM_CIRCLE)
            {
                // A circle has no rotation, so the button is disabled and the angle reset to 0.
                btnResetVectorAngle.Enabled = false;
                VsaShapeData.VectorAngle = 0;
            }
            // 矩形のとき
            else
            {
                // For a rectangle the angle is read again from the device, since the image side
                // may have rotated the area.
                btnResetVectorAngle.Enabled = true;
                ShapeVsaAccessor vsaInfo = new ShapeVsaAccessor();
                vsaInfo.SetIndex(VsaNo);
                vsaInfo.Load();

                // The stored value is in tenths of a degree, truncated as in GetVsaSetting: 900
                // becomes 90.
                VsaShapeData.VectorAngle = (short)(vsaInfo.GetVectorAngle() / 10);
            }
        }

        /// <summary> 回転角度リセット </summary>
        private void btnResetVectorAngle_Click(object sender, EventArgs e)
        {
            #region [コマンド実行]
            // The local angle is cleared only after the device reset succeeds; the image is then
            // redrawn to show it.
            ErrorHandler.WithErrorHandler(() => {
                // VSAコントロールにリクエストを送る
                ErrorHandler.VerifyAvlc(LogicCtrl.avlcResetVsaAngle(VsaNo));
                VsaShapeData.VectorAngle = 0;

                // OLD側の理由は不明だが、検査画面の方を指示する為、OnImageへ変更。R7
                NaviSettingOnImageManager.Refresh();
            });
            #endregion
        }
        #endregion

        #region [消しゴムの戻る・進む]
        /// <summary>
        /// Undo runs on the device first; the buttons are then recomputed from the new undo state
        /// and the image redrawn.
        /// </summary>
        private void btnUNDO_Click(object sender, EventArgs e)
        {
            ErrorHandler.WithErrorHandler(() => {
                ErrorHandler.VerifyAvlc(LogicCtrl.avlcUndoEraser());
                
                // アンドゥリドゥ
                UpdateUndoRedoButton();
                NaviSettingOnImageManager.Refresh();
            });
        }

        /// <summary>
        /// Redo follows the same order as undo: device call, then button refresh, then redraw.
        /// </summary>
        private void btnREDO_Click(object sender, EventArgs e)
        {
            ErrorHandler.WithErrorHandler(() => {
                ErrorHandler.VerifyAvlc(LogicCtrl.avlcRedoEraser());
                
                // アンドゥリドゥ
                UpdateUndoRedoButton();
                NaviSettingOnImageManager.Refresh();
            });
        }
        #endregion

        /// <summary>
        /// Clears every eraser stroke after the user confirms.
        /// </summary>
        private void btnClear_Click(object sender, EventArgs e)
        {
            #region [確認メッセージ]
            // Any answer other than OK, including closing the dialog, leaves the eraser untouched.
            if(DialogResult.OK != AppCtrl.ShowMessageBox(FindForm(), 
                StringResources.SID_MSG_CONFIRM_VSA_ERASER_RESET,
                StringResources.SID_APPLICATION_NAME
                , MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk))
            { return; }
            #endregion

            // After clearing, the undo, redo and clear buttons are recomputed from the device,
            // then the image is redrawn.
            ErrorHandler.WithErrorHandler(() => {
                ErrorHandler.VerifyAvlc(LogicCtrl.avlcClearEraser());
                
                // アンドゥリドゥ
                UpdateUndoRedoButton();
                NaviSettingOnImageManager.Refresh();
            });
        }
        #endregion

        #region [タブ関連]
        /// <summary>
        /// Switching tabs is cancelled while either overlay mode is on, so the eraser or test panel
        /// cannot be left open behind another tab.
        /// </summary>
        private void tabShapeVsa_Selecting(object sender, TabControlCancelEventArgs e)
        {
            // 消しゴム中
            if(chkEraser.Checked)
            {
                // Returns at once, because the test check does not matter once the switch is
                // already cancelled.
                e.Cancel = true;
                return;
            }

            if(chkTest.Checked)
            {
                // A running test also blocks the tab change.
                e.Cancel = true;
            }
        }

        #region [テスト]
        #region [調整関連]
        /// <summary>
        /// Starts test mode when chkTest becomes checked; unchecking does nothing here, because the
        /// OK and Cancel handlers finish the test themselves.
        /// </summary>
        private void chkTest_CheckedChanged(object sender, EventArgs e)
        {
            #region [機能セット]
            // チェックが入っていない場合当処理をスキップする
            if(!chkTest.Checked){ return; }

            ErrorHandler.WithErrorHandler(() => {
                // The image drawing mode switches first; if that fails, the box is unchecked and
                // no command is sent.
                bool succeeded = NaviSettingOnImageManager.Instance.ChangeMode(teDRAW_MODE.DRAW_MODE_TEST_RUNNING_VSA);
                if(!succeeded){
                   // Setting Checked to false raises this handler again, which returns at the
                   // unchecked guard.
                   chkTest.Checked = false;
                   return;
                }

                // The flag is reused for the command step so the rollback below runs only when
                // that step did not finish.
                succeeded = false;

                #region [しきい値調整開始]
                // The inner error handler keeps an exception from the start command inside this
                // step, leaving succeeded false so the rollback below still runs.
                ErrorHandler.WithErrorHandler(() => {
                    if(!AsCommandExecutor.RequestExecution(_startTestShapeVsaCommand,null,VsaShapeData)){
                        return;
                    }
                    succeeded = true;
                });
                #endregion
                
                // Undoes the mode switch made above: the check is cleared and the drawing mode
                // goes back to sensor editing.
                if(!succeeded){
                   chkTest.Checked = false;
                   NaviSettingOnImageManager.Instance.ChangeMode(teDRAW_MODE.DRAW_MODE_SENSOR_EDITING);
                   return;
                }

                #region [表示]
                // 画像表示領域の画像が表示される。R7
                NaviSettingOnImageManager.SetImageDisplayMode(ImageDisplayPanel.ImageDisplayMode.NaviStep4TestAdjust);

                // スコアパネルを表示する
                ShowPanelScore(true);
                #endregion
            });
            #endregion
        }

        /// <summary> OKボタン押下イベント </summary>
        private void btnOKScore_Click(object sender, EventArgs e)
        {
            #region [機能セット]
            // Finishes the test, keeping the threshold the user chose during it.
            ErrorHandler.WithErrorHandler(() => {
                // The drawing mode goes back to sensor editing before the end command; if that
                // switch fails, nothing else happens.
                if(!NaviSettingOnImageManager.Instance.ChangeMode(
                    teDRAW_MODE.DRAW_MODE_SENSOR_EDITING)){ return; }

                // The helper holds the current threshold so EndTestVsaCommand can save it.
                ShapeVsaSettingHelper helper  = (ShapeVsaSettingHelper)CreateVsaHelper.Create(VsaShapeData.VsaNo);
                helper.SetScore(VsaShapeData.Tolerance);

                // If the end command is refused, the test stays checked and the score panel stays
                // open.
                if(!AsCommandExecutor.RequestExecution(EndTestVsaCommand, null, helper)){ return; }

                #region [表示]
                // 画像表示領域の画像が表示されない。R7
                NaviSettingOnImageManager.SetImageDisplayMode(
                    ImageDisplayPanel.ImageDisplayMode.NaviStep4ToolSetting);

                // テストのチェックをはずす
                chkTest.Checked = false;

                // スコアパネルは隠す
                ShowPanelScore(false);
                #endregion
            });
            #endregion
        }

        /// <summary> キャンセルボタン押下イベント </summary>
        private void btnCancelScore_Click(object sender, EventArgs e)
        {
            #region [機能セット]
            // Discards the test and restores the settings held in the memento.
            ErrorHandler.WithErrorHandler(() => {
                // As with OK, the drawing mode switch must succeed before anything else runs.
                if(!NaviSettingOnImageManager.Instance.ChangeMode(
                    teDRAW_MODE.DRAW_MODE_SENSOR_EDITING)){ return; }

                // SettingMemento was set by StartTestVsaCommandCommand_Completed when this test
                // began.
                if(!AsCommandExecutor.RequestExecution(CancelTestVsaCommand, null, SettingMemento)){ return; }

                NaviSettingOnImageManager.SetImageDisplayMode(
                    ImageDisplayPanel.ImageDisplayMode.NaviStep4ToolSetting);

                // The threshold is read back from the device after the restore, so the bar shows
                // the restored value rather than the one the user dragged to.
                ShapeVsaAccessor accessor = new ShapeVsaAccessor();
                accessor.SetIndex(VsaShapeData.VsaNo);
                accessor.Load();

                // Replaces the local threshold with the restored value.
                VsaShapeData.Tolerance = accessor.GetScore();

                // Both bars are redrawn from the restored threshold.
                UpdateViewTolerance();

                // Unchecking raises chkTest_CheckedChanged, which returns at its unchecked guard.
                chkTest.Checked = false;
                ShowPanelScore(false);
            });
            #endregion
        }
        #endregion
        #endregion

        #region [消しゴム]
        /// <summary>
        /// Starts eraser mode: the command runs, then the panel, the image display mode and the
        /// cursor change.
        /// </summary>
        private void chkEraser_CheckedChanged(object sender, EventArgs e)
        {
            // チェックが入っていない場合当処理をスキップする
            if(!chkEraser.Checked){ return; }

            // Stays false unless every step in the block finishes; the check below depends on it.
            bool succeeded = false;
            ErrorHandler.WithErrorHandler(() => {
                // A refused start command returns before the panel opens, so the box is unchecked
                // below.
                if(!AsCommandExecutor.RequestExecution(StartEditEraserCommand, null, null)){ return; }

                // 消しゴムパネルを表示する
                ShowPanelEraser(true);
                // Puts the image display into its mask-setting mode for drawing.
                NaviSettingOnImageManager.SetImageDisplayMode(
                    ImageDisplayPanel.ImageDisplayMode.NaviStep4MaskSetting);

                // 消しゴムカーソル
                using(MemoryStream stream = new MemoryStream(Resources.Eraser)){
                    // The cursor is built from the embedded eraser image resource read through a
                    // memory stream.
                    NaviSettingOnImageManager.SetCursor(new Cursor(stream));
                }
                succeeded = true;
            });

            // A refused command or an error unchecks the box, so the check box and the panel stay
            // in step.
            if(!succeeded){
                chkEraser.Checked = false;
            }
        }

        /// <summary> 消しゴムOKボタン押下イベント </summary>
        private void btnOKEraser_Click(object sender, EventArgs e)
        {
            // Accepts the eraser edits and leaves eraser mode.
            ErrorHandler.WithErrorHandler(() => {
                // If the end command is refused, the panel, the cursor and the check box stay as
                // they are.
                if(!AsCommandExecutor.RequestExecution(EndEditEraserCommand, null, null)){ return; }

                // The form is looked up at call time, and the null check covers a control that has
                // no parent form.
                Form form = FindForm();
                if(form != null){
                    form.Cursor = Cursors.Default;
                }

                // Hiding the panel also detaches the mouse-leave handler, before the check box is
                // cleared.
                ShowPanelEraser(false);
                chkEraser.Checked = false;

                // Returns the image display to the tool-setting mode.
                NaviSettingOnImageManager.SetImageDisplayMode(
                    ImageDisplayPanel.ImageDisplayMode.NaviStep4ToolSetting);
            });
        }

        /// <summary> 消しゴムキャンセルボタン押下イベント </summary>
        private void btnCancelEraser_Click(object sender, EventArgs e)
        {
            // Discards the eraser edits, sending the memento saved when eraser mode started.
            ErrorHandler.WithErrorHandler(() => {
                // SettingMemento was stored by StartEditEraserCommand_Completed.
                if(!AsCommandExecutor.RequestExecution(CancelEditEraserCommand, null, SettingMemento)){ return; }

                // Restores the default cursor on the parent form, if there is one.
                Form form = FindForm();
                if(form != null){
                    form.Cursor = Cursors.Default;
                }

                // Closes the panel and clears the eraser check.
                ShowPanelEraser(false);
                chkEraser.Checked = false;

                // 輪郭抽出感度を読み直す
                using(ShapeVsaAccessor accessor = new ShapeVsaAccessor()){
                    // Sensitivity may have changed during the session through the panel combo, so
                    // the stored value is read back after the restore.
                    accessor.SetIndex(VsaShapeData.VsaNo);
                    accessor.Load();
                    VsaShapeData.EdgeSensitivity = accessor.GetEdgeSensitivity();
                    // Both sensitivity combos are redrawn from the value just read.
                    UpdateViewEdgeSensitivity();
                }

                // Returns the image display to the tool-setting mode.
                NaviSettingOnImageManager.SetImageDisplayMode(
                    ImageDisplayPanel.ImageDisplayMode.NaviStep4ToolSetting);
            });
        }
        #endregion
        #endregion
        #endregion

        #region [共通処理]
        /// <summary> 終了ボタンCanExecute </summary>
        /// <param name="parameter"> もらってくるデータ </param>
        /// <returns> true/false </returns>
        private bool EndEditVsaCommandCanExecute(object parameter)
        {
            #region [ツール調整中]
            // OK stays disabled while either overlay mode is on.
            if(EditingTool()) { return false; }
            #endregion

            #region [VSA名称かぶり]
            // The command parameter is a NaviVsaShapeData or null, which falls back to VsaShapeData;
            // btnOK_Click passes VsaShapeData.
            NaviVsaShapeData data = (NaviVsaShapeData)parameter ?? VsaShapeData;

            // 変更していなければかぶり検索はしない。R6.02
            return SettingBeginingVsaName == data.Name || txtVsaName.CheckString(true);
            #endregion
        }
        /// <summary> キャンセルボタンCanExecute </summary>
        /// <param name="parameter"> もらってくるデータ </param>
        /// <returns> true/false </returns>
        private bool CancelEditVsaCommandCanExecute(object parameter)
        {
            // Cancel, too, stays disabled while either overlay mode is on.
            return !EditingTool();
        }
        #endregion
        #endregion

        #region [共通処理]
        /// <summary>
        /// キャンセルする
        /// </summary>
        /// <param name="sender">送信元</param>
        /// <param name="e">イベント</param>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // キャンセルを実行する
            CancelSetting();
        }

        /// <summary> OKボタン押下イベント </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            #region [機能セット]
            // Any exception from the end command goes to the error handler instead of out of the
            // click event.
            ErrorHandler.WithErrorHandler(() => {
                // Passes the data object as both arguments; the CanExecute check receives it as
                // its parameter.
                AsCommandExecutor.RequestExecution(EndEditCommand, VsaShapeData, VsaShapeData);
            });
            #endregion
        }

        /// <summary> Commandのパラメータ値取得 </summary>
        protected override void UpdateVsaSetting()
        {
            // ---------------------ここから------------------------------
            // 呼出し
            ShapeVsaSettingHelper helper = (ShapeVsaSettingHelper)CreateVsaHelper.Create(VsaNo);
            // The helper is filled from the locally held values before the full-setting write.
            SetVsaSettingForUpdate(helper);
            // Set by the call below when the failure comes from the size limit.
            bool isNgSize = false;
            // Writes every setting for this VSA at once, with commit type NONE.
            teRET_CODE retCode = LogicCtrl.avlcSetVsaSetting(
                VsaNo, helper.GetData(), 
                teVSA_SETTING_MODE.VSA_SETTING_ALL, 
                teVSA_COMMIT_TYPES.VSA_COMMIT_TYPE_NONE,ref isNgSize);
            
            // When the call fails with the size flag set, the memory error dialog is shown first.
            if(retCode == teRET_CODE.RET_CODE_FAILED)
            {
                // サイズフラグありならいったりきたりエラー
                if(isNgSize){
                    VsaUtility.ShowOverMemoryError();
                }
            }

            // VerifyAvlc runs for every return code, so after the memory dialog the failure is
            // still reported through the error handler.
            ErrorHandler.WithErrorHandler(() => ErrorHandler.VerifyAvlc(retCode));
            // ---------------------ここまで------------------------------
        }

        /// <summary> 画面の状態からVSA設定用情報を設定する </summary>
        /// <param name="settingHelper"> 設定用データ格納用クラス </param>
        protected virtual void SetVsaSettingForUpdate(ShapeVsaSettingHelper settingHelper)
        {
            // Only these four values are sent here; the other settings were written to the device
            // when they were changed.
            settingHelper.SetName(VsaShapeData.Name);
            // Converts whole degrees to the device's tenths, so 45 becomes 450; this is the
            // reverse of the division in GetVsaSetting.
            settingHelper.SetAngle((short)(VsaShapeData.Angle * 10));
            settingHelper.SetScore(VsaShapeData.Tolerance);
            settingHelper.SetSearchPrecision(VsaShapeData.Precision);
        }
        #endregion

        #region [共通処理]

        private void EndEditCommand_CanExecuteChanged(object sender, EventArgs args)
        {
            // Both buttons are recomputed on every change of either command, passing null, so the
            // edit CanExecute falls back to VsaShapeData.
            btnOK.Enabled = EndEditCommand.CanExecute(null);
            btnCancel.Enabled = CancelEditCommand.CanExecute(null);
        }

        private void StartEditEraserCommand_Completed(object sender, CommandCompletedEventArgs e)
        {
            // The completion result is cast to VsaSettingHelperBase and kept for
            // CancelEditEraserCommand.
            SettingMemento = (VsaSettingHelperBase)e.Result;
        }

        private void StartTestVsaCommandCommand_Completed(object sender, CommandCompletedEventArgs e)
        {
            // Shares SettingMemento with the eraser path; the two modes are kept apart, so only
            // one memento is in use at a time.
            SettingMemento = (VsaSettingHelperBase)e.Result;
        }

        #region [名称テキストボックス関係]
        /// <summary>
        /// The placeholder label covers the empty text box; clicking it or entering it hides the
        /// label and hands focus to the box.
        /// </summary>
        private void lblVsaName_Enter(object sender, EventArgs e)
        {
            lblVsaName.Visible = false;
            txtVsaName.Focus();
        }
        private void txtVsaName_Enter(object sender, EventArgs e)
        {
            // The placeholder hides whenever the text box gets focus.
            lblVsaName.Visible = false;
        }
        private void txtVsaName_Leave(object sender, EventArgs e)
        {
            // The placeholder comes back only when the box is left empty.
            if(string.IsNullOrEmpty(txtVsaName.Text))
            {
                lblVsaName.Visible = true;
            }
        }
        #endregion

        #region [文字列]
        private void SetStringTable()
        {
            // Each control's caption comes from the string resources; the trailing comments give
            // the Japanese text.
            tabpExtension.Text             = StringResources.SID_VSA_SETTING_EXTENSION;// 拡張設定
            grpPrecision.Text              = StringResources.SID_VSA_SETTING_PRECISION;// 検査精度
            rdbPrecise.Text                = StringResources.SID_VSA_SETTING_PRECISE;// 精密
            rdbRobust.Text                 = StringResources.SID_VSA_SETTING_ROBUST;// 堅実
            lblPrecisionInfo.Text          = StringResources.SID_VSA_SETTING_MSG_PRECISION_INFO;
                                                   // 精密は処理速度が遅くなる。
            rdbEdit.Text                   = StringResources.SID_VSA_SETTING_EDIT;// 編集エリア
            rdbMaximize.Text               = StringResources.SID_VSA_SETTING_MAXIMIZE;
                                                   // 一番大きい登録位置
            lblSearchArea.Text             = StringResources.SID_VSA_SETTING_SERACH_AREA;
                                                   // 検索範囲
            grpEraser.Text                 = StringResources.SID_VSA_SETTING_ERASER_GRP;
                                                   // 消しゴム設定
            btnClear.Text                  = StringResources.SID_VSA_SETTING_CLEAR;
                                                    // クリア
            btnUNDO.Text                   = StringResources.SID_VSA_SETTING_UNDO;// 戻る
            btnREDO.Text                   = StringResources.SID_VSA_SETTING_REDO;// 進む
            lblEraserInfo.Text             = StringResources.SID_VSA_SETTING_MSG_ERASER_INFO;
                                                   // エッジが途切れると検出が難しくなります。
            lblEdgeSensitivity.Text        = StringResources.SID_VSA_SETTING_EDGESENSITIVITY;
                                                   // 輪郭抽出感度
            tabpBase.Text                  = StringResources.SID_VSA_SETTING_BASE;
                                                   // 基本設定
            grpAngle.Text                  = StringResources.SID_VSA_SETTING_ANGLE;
                                                   // 字ずれ角度
            lblAngle.Text                  = StringResources.SID_VSA_SETTING_MSG_ANGLE;
                                                   // 字ずれ角度
            lblLimitAngle.Text             = string.Format(StringResources.SID_SIGN_RANGE,"0","180");
                                                   // 範囲　0～180
            lblAngleSign.Text              = StringResources.SID_SIGN_ANGLE;
                                                   // 度
            lblUnitAngle.Text              = StringResources.SID_UNIT_ANGLE_LETTER;
                                                   // deg
            grpVectorType.Text             = StringResources.SID_VSA_SETTING_VECTOR_TYPE;
                                                   // 形状種別
            rdbCircle.Text                 = StringResources.SID_VSA_SETTING_CIRCLE;
                                                   // 円型
            rdbRectangle.Text              = StringResources.SID_VSA_SETTING_RECTANGLE;
                                                   // 四角型
            lblVectorType.Text             = StringResources.SID_VSA_SETTING_MSG_VECTOR_TYPE;
                                                   // 形状種別
            lblName.Text                   = StringResources.SID_VSA_SETTING_NAME;
                                                   // 名　称
            grpScore.Text                  = StringResources.SID_SETTING_VIEW_BUTTON_JUDGE_ADJUST;
                                                   // 判定調整
            jtbTolerance.TitleText         = StringResources.SID_VSA_SETTING_SCORE;
                                                   // 一致度
            jtbScore.TitleText             = StringResources.SID_VSA_SETTING_SCORE;
                                                   // 一致度
            chkTest.Text                   = StringResources.SID_VSA_SETTING_CHK_TEST;
                                                   // テスト
            lblInfoScore.Text              = StringResources.SID_VSA_SETTING_MSG_INFO_SCORE;
                                                   // [テスト]にチェックを入れておくと、 画像を検査し一致度を確認できます。
            lblInfoEraser.Text             = StringResources.SID_VSA_SETTING_MSG_OUTLINE_ERASER_INFO;
                                                   // 輪郭に沿ってなぞると、余計な輪郭も消しています。
            lblVsaShape.Text               = StringResources.SID_VSA_SETTING_SHAPE_TYPE;
                                                   // 輪郭消し
            btnOKEraser.Text               = StringResources.SID_BTN_OK;//OK
            btnCancelEraser.Text           = StringResources.SID_BTN_CANCEL;//キャンセル
            chkEraser.Text                 = StringResources.SID_VSA_SETTING_ERASER;
                                                   // 消しゴム
            btnOKScore.Text                = StringResources.SID_BTN_OK;//OK
            btnCancelScore.Text            = StringResources.SID_BTN_CANCEL;//キャンセル
            lblScoreInfo.Text              = StringResources.SID_VSA_SETTING_MSG_INFO_SCORE;
                                                   // テスト実行中は、値の変化がリアルタイムで反映されます。
            btnResetVectorAngle.Text       = StringResources.SID_VSA_SETTING_ANGLE_RESET;
                                                   // 回転角リセット
            lblVsaName.Text                = StringResources.SID_VSA_SETTING_NO_TOOL_NAME;
                                                   // 未登録
            lblEdgeSensitivityOnPanel.Text = StringResources.SID_VSA_SETTING_EDGESENSITIVITY;
                                                   // 輪郭抽出感度
            lblEraserSize.Text             = StringResources.SID_VSA_SETTING_THICKNESS;
                                                   // 太さ
            lblThin.Text                   = StringResources.SID_VSA_SETTING_THIN;
                                                   //　細い
            lblThick.Text                  = StringResources.SID_VSA_SETTING_THICK;
                                                   // 太い
            btnOK.Text                     = StringResources.SID_BTN_OK;
                                                   // OK
            btnCancel.Text                 = StringResources.SID_BTN_CANCEL;
                                                   // キャンセル
        }
        #endregion

        /// <summary>
        /// カスタムフォント
        /// </summary>
        private void SetCustomFont()
        {
            // Each font is newly created from the control's current Font and kept so Dispose can
            // free it.
            lblVsaName.Font                          = new Font(Font, FontStyle.Italic);
            lblName.Font                             = new Font(Font.FontFamily, NAME_FONT_SIZE, FontStyle.Bold);
            jtbScore.JudgmentTextFont                = new Font(Font.FontFamily, TRACK_BAR_FONT_SIZE, FontStyle.Bold);
            jtbTolerance.JudgmentTextFont            = new Font(Font.FontFamily, TRACK_BAR_FONT_SIZE, FontStyle.Bold);

            // The array keeps references to all four fonts so Dispose can free them.
            _customFonts = new Font[]{
                lblVsaName.Font,
                lblName.Font,
                jtbScore.JudgmentTextFont,
                jtbTolerance.JudgmentTextFont
            };
        }

        /// <summary>
        /// 表示パネル
        /// </summary>
        /// <param name="show"> 表示します/隠します </param>
        /// <remarks>
        /// 表示する場合 Dock を Fill にし、 Viewの中身を隠す場合 Dock を None にする。
        /// 画面サイズ変更時の大きさ変更に対応するため、 Dock を戻す。
        /// </remarks>
        private void ShowPanelEraser(bool show)
        {
            // Layout stays suspended while Dock, z-order and visibility change, then resumes once.
            SuspendLayout();
            if(show){
                // Fill makes the panel cover the whole control and follow later size changes.
                tppnlEraser.Dock = DockStyle.Fill;
                tppnlEraser.BringToFront();
                // The image mouse-leave handler is attached only while the panel is shown; Dispose
                // and the hide branch detach it.
                NaviSettingOnImageManager.Instance.SetImageDispMouseLeaveHandler();
            }
            else{
                // Undocking while hidden keeps the panel out of the layout.
                tppnlEraser.Dock = DockStyle.None;
                NaviSettingOnImageManager.Instance.RemoveImageDispMouseLeaveHandler();
            }
            // Visible and Enabled always change together.
            tppnlEraser.Visible = tppnlEraser.Enabled = show;
            // Runs after Visible is set, so the guard inside passes when the panel is being shown.
            UpdateUndoRedoButton();

            ResumeLayout();
            // Forces a repaint right away so the panel appears or disappears without waiting.
            Update();
        }
        /// <summary>
        /// Opens or closes the score test panel in the same way as the eraser panel, without the
        /// mouse-leave handler.
        /// </summary>
        private void ShowPanelScore(bool show)
        {
            SuspendLayout();

            if(show){
                tppnlScore.Dock = DockStyle.Fill;
                tppnlScore.BringToFront();
            }
            else{
                tppnlScore.Dock = DockStyle.None;
            }
            // The judgment text on the score bar shows only while the panel is open.
            jtbScore.JudgmentTextVisible = show;
            // The name cannot be edited while the test panel is open.
            txtVsaName.Enabled = !show;
            // Visible and Enabled change together here as well.
            tppnlScore.Visible = tppnlScore.Enabled = show;
            ResumeLayout();
            Update();

        }

        /// <summary>
        /// 輪郭抽出感度のリストを取得
        /// </summary>
        /// <returns> リスト </returns>
        private static List<DictionaryEntry> GetEdgeSensitivityList()
        {
            // Items run high, normal, low; the combos show each Key, the resource text, and bind
            // to each Value, the sensitivity enum.
            List<DictionaryEntry> edgeSensitivityItemList = new List<DictionaryEntry>
            {
                new DictionaryEntry(StringResources.SID_VSA_SETTING_EDGESENSITIVITY_HIGH,
                    teSHAPEEXTRACTSENSITIVITY.SHAPEEXTRACTSENSITIVITY_HIGH),
                new DictionaryEntry(StringResources.SID_VSA_SETTING_EDGESENSITIVITY_NORMAL,
                    teSHAPEEXTRACTSENSITIVITY.SHAPEEXTRACTSENSITIVITY_NORMAL),
                new DictionaryEntry(StringResources.SID_VSA_SETTING_EDGESENSITIVITY_LOW,
                    teSHAPEEXTRACTSENSITIVITY.SHAPEEXTRACTSENSITIVITY_LOW)
            };

            // A new list is returned on every call, which the constructor relies on for its two
            // combos.
            return edgeSensitivityItemList;
        }
        #endregion

        #region [Windowsフォーム デザイナーで生成されたコード]
        /// <summary>
        /// Creates every child control and applies localized layout from the resource file; this
        /// sets the angle control's maximum at 180 and loads the images for both track bars.
        /// </summary>
        private void InitializeComponent(){
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VsaSettingShape));
            Keyence.AS.ImagerApplication.Views.Common.Controls.AsTrackBar.AsTrackBarThumb asTrackBarThumb1 = new Keyence.AS.ImagerApplication.Views.Common.Controls.AsTrackBar.AsTrackBarThumb();
            Keyence.AS.ImagerApplication.Views.Common.Controls.AsTrackBar.AsTrackBarThumb asTrackBarThumb2 = new Keyence.AS.ImagerApplication.Views.Common.Controls.AsTrackBar.AsTrackBarThumb();
            Keyence.AS.ImagerApplication.Views.Common.Controls.AsTrackBar.AsTrackBarThumb asTrackBarThumb3 = new Keyence.AS.ImagerApplication.Views.Common.Controls.AsTrackBar.AsTrackBarThumb();
            Keyence.AS.ImagerApplication.Views.Common.Controls.AsTrackBar.AsTrackBarThumb asTrackBarThumb4 = new Keyence.AS.ImagerApplication.Views.Common.Controls.AsTrackBar.AsTrackBarThumb();
            this.jtbScore = new Keyence.AS.ImagerApplication.Views.Common.Controls.AsJudgeTrackBar();
            this.lblInfoScore = new System.Windows.Forms.Label();
            this.tppnlScore = new Keyence.AS.ImagerApplication.Views.Navi.Controls.TransParentPanel();
            this.pnlScore = new Keyence.AS.ImagerApplication.Views.Common.Controls.AsRoundPanel();
            this.btnCancelScore = new System.Windows.Forms.Button();
            this.lblLineScore = new System.Windows.Forms.Label();
            this.btnOKScore = new System.Windows.Forms.Button();
            this.pnlVsaSetting = new System.Windows.Forms.TableLayoutPanel();
            this.pnlDecide = new Keyence.AS.ImagerApplication.Views.Common.Controls.AsDoubleBufferedPanel();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.pnlName = new Keyence.AS.ImagerApplication.Views.Common.Controls.AsDoubleBufferedPanel();
            this.lblVsaName = new System.Windows.Forms.Label();
            this.txtVsaName = new Keyence.AS.ImagerApplication.Views.Common.Controls.AsAnsiCodeMaskedTextBox();
            this.lblName = new System.Windows.Forms.Label();
            this.tabShapeVsa = new System.Windows.Forms.TabControl();
            this.tabpBase = new System.Windows.Forms.TabPage();
            this.grpEraser = new System.Windows.Forms.GroupBox();
            this.cboEdgeSensitivity = new Keyence.AS.ImagerApplication.Views.Common.Controls.CustomComboBox();
            this.chkEraser = new System.Windows.Forms.CheckBox();
            this.lblEdgeSensitivity = new System.Windows.Forms.Label();
            this.lblEraserInfo = new System.Windows.Forms.Label();
            this.lblSettingTansArrow1 = new System.Windows.Forms.Label();
            this.grpScore = new System.Windows.Forms.GroupBox();
            this.lblScoreInfo = new System.Windows.Forms.Label();
            this.jtbTolerance = new Keyence.AS.ImagerApplication.Views.Common.Controls.AsJudgeTrackBar();
            this.chkTest = new System.Windows.Forms.CheckBox();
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
            this.lblSettingTansArrow2 = new System.Windows.Forms.Label();
            this.tabpExtension = new System.Windows.Forms.TabPage();
            this.grpPrecision = new System.Windows.Forms.GroupBox();
            this.lblPrecisionInfo = new System.Windows.Forms.Label();
            this.rdbPrecise = new System.Windows.Forms.RadioButton();
            this.rdbRobust = new System.Windows.Forms.RadioButton();
            this.grpAngle = new System.Windows.Forms.GroupBox();
            this.lblAngle = new System.Windows.Forms.Label();
            this.nUpDwnAngle = new Keyence.AS.ImagerApplication.Views.Common.Controls.CustomNumericUpDown();
            this.lblLimitAngle = new System.Windows.Forms.Label();
            this.lblAngleSign = new System.Windows.Forms.Label();
            this.lblUnitAngle = new System.Windows.Forms.Label();
            this.tppnlEraser = new Keyence.AS.ImagerApplication.Views.Navi.Controls.TransParentPanel();
            this.pnlEraser = new Keyence.AS.ImagerApplication.Views.Common.Controls.AsRoundPanel();
            this.btnREDO = new System.Windows.Forms.Button();
            this.cboEdgeSensitivityOnPanel = new Keyence.AS.ImagerApplication.Views.Common.Controls.CustomComboBox();
            this.lblEdgeSensitivityOnPanel = new System.Windows.Forms.Label();
            this.btnCancelEraser = new System.Windows.Forms.Button();
            this.lblLineAddLive = new System.Windows.Forms.Label();
            this.btnOKEraser = new System.Windows.Forms.Button();
            this.lblThick = new System.Windows.Forms.Label();
            this.lblThin = new System.Windows.Forms.Label();
            this.lblEraserSize = new System.Windows.Forms.Label();
            this.lblInfoEraser = new System.Windows.Forms.Label();
            this.btnUNDO = new System.Windows.Forms.Button();
            this.btnClear = new System.Windows.Forms.Button();
            this.tbEraserSize = new Keyence.AS.ImagerApplication.Views.Common.Controls.TransparentTrackBar(this.components);
            this.tppnlScore.SuspendLayout();
            this.pnlScore.SuspendLayout();
            this.pnlVsaSetting.SuspendLayout();
            this.pnlDecide.SuspendLayout();
            this.pnlName.SuspendLayout();
            this.tabShapeVsa.SuspendLayout();
            this.tabpBase.SuspendLayout();
            this.grpEraser.SuspendLayout();
            this.grpScore.SuspendLayout();
            this.grpVectorType.SuspendLayout();
            this.pnlSearchArea.SuspendLayout();
            this.pnlVsaShape.SuspendLayout();
            this.tabpExtension.SuspendLayout();
            this.grpPrecision.SuspendLayout();
            this.grpAngle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nUpDwnAngle)).BeginInit();
            this.tppnlEraser.SuspendLayout();
            this.pnlEraser.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbEraserSize)).BeginInit();
            this.SuspendLayout();
            // 
            // jtbScore
            // 
            this.jtbScore.AccessibleDescription = null;
            this.jtbScore.AccessibleName = null;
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
            this.jtbScore.JudgmentTextFont = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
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
            // lblInfoScore
            // 
            this.lblInfoScore.AccessibleDescription = null;
            this.lblInfoScore.AccessibleName = null;
            resources.ApplyResources(this.lblInfoScore, "lblInfoScore");
            this.lblInfoScore.Font = null;
            this.lblInfoScore.Name = "lblInfoScore";
            // 
            // tppnlScore
            // 
            this.tppnlScore.AccessibleDescription = null;
            this.tppnlScore.AccessibleName = null;
            resources.ApplyResources(this.tppnlScore, "tppnlScore");
            this.tppnlScore.BackColor = System.Drawing.Color.FromArgb(191, 120, 120, 120);
            this.tppnlScore.BackgroundImage = null;
            this.tppnlScore.Controls.Add(this.pnlScore);
            this.tppnlScore.Font = null;
            this.tppnlScore.Name = "tppnlScore";
            this.tppnlScore.Opacity = 75D;
            // 
            // pnlScore
            // 
            this.pnlScore.AccessibleDescription = null;
            this.pnlScore.AccessibleName = null;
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
            this.btnCancelScore.AccessibleDescription = null;
            this.btnCancelScore.AccessibleName = null;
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
            this.lblLineScore.AccessibleDescription = null;
            this.lblLineScore.AccessibleName = null;
            resources.ApplyResources(this.lblLineScore, "lblLineScore");
            this.lblLineScore.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblLineScore.Font = null;
            this.lblLineScore.Name = "lblLineScore";
            // 
            // btnOKScore
            // 
            this.btnOKScore.AccessibleDescription = null;
            this.btnOKScore.AccessibleName = null;
            resources.ApplyResources(this.btnOKScore, "btnOKScore");
            this.btnOKScore.BackgroundImage = null;
            this.btnOKScore.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnOKScore.Font = null;
            this.btnOKScore.Name = "btnOKScore";
            this.btnOKScore.UseVisualStyleBackColor = true;
            this.btnOKScore.Click += new System.EventHandler(this.btnOKScore_Click);
            // 
            // pnlVsaSetting
            // 
            this.pnlVsaSetting.AccessibleDescription = null;
            this.pnlVsaSetting.AccessibleName = null;
            resources.ApplyResources(this.pnlVsaSetting, "pnlVsaSetting");
            this.pnlVsaSetting.BackgroundImage = null;
            this.pnlVsaSetting.Controls.Add(this.pnlDecide, 0, 2);
            this.pnlVsaSetting.Controls.Add(this.pnlName, 0, 0);
            this.pnlVsaSetting.Controls.Add(this.tabShapeVsa, 0, 1);
            this.pnlVsaSetting.Font = null;
            this.pnlVsaSetting.Name = "pnlVsaSetting";
            // 
            // pnlDecide
            // 
            this.pnlDecide.AccessibleDescription = null;
            this.pnlDecide.AccessibleName = null;
            resources.ApplyResources(this.pnlDecide, "pnlDecide");
            this.pnlDecide.BackgroundImage = null;
            this.pnlDecide.Controls.Add(this.btnCancel);
            this.pnlDecide.Controls.Add(this.btnOK);
            this.pnlDecide.Font = null;
            this.pnlDecide.Name = "pnlDecide";
            // 
            // btnCancel
            // 
            this.btnCancel.AccessibleDescription = null;
            this.btnCancel.AccessibleName = null;
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.BackgroundImage = null;
            this.btnCancel.Font = null;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOK
            // 
            this.btnOK.AccessibleDescription = null;
            this.btnOK.AccessibleName = null;
            resources.ApplyResources(this.btnOK, "btnOK");
            this.btnOK.BackgroundImage = null;
            this.btnOK.Font = null;
            this.btnOK.Name = "btnOK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // pnlName
            // 
            this.pnlName.AccessibleDescription = null;
            this.pnlName.AccessibleName = null;
            resources.ApplyResources(this.pnlName, "pnlName");
            this.pnlName.BackColor = System.Drawing.Color.DarkGray;
            this.pnlName.BackgroundImage = null;
            this.pnlName.Controls.Add(this.lblVsaName);
            this.pnlName.Controls.Add(this.txtVsaName);
            this.pnlName.Controls.Add(this.lblName);
            this.pnlName.Font = null;
            this.pnlName.Name = "pnlName";
            // 
            // lblVsaName
            // 
            this.lblVsaName.AccessibleDescription = null;
            this.lblVsaName.AccessibleName = null;
            resources.ApplyResources(this.lblVsaName, "lblVsaName");
            this.lblVsaName.BackColor = System.Drawing.SystemColors.Window;
            this.lblVsaName.ForeColor = System.Drawing.Color.Gray;
            this.lblVsaName.Name = "lblVsaName";
            this.lblVsaName.DoubleClick += new System.EventHandler(this.lblVsaName_Enter);
            this.lblVsaName.Click += new System.EventHandler(this.lblVsaName_Enter);
            this.lblVsaName.Enter += new System.EventHandler(this.lblVsaName_Enter);
            // 
            // txtVsaName
            // 
            this.txtVsaName.AccessibleDescription = null;
            this.txtVsaName.AccessibleName = null;
            resources.ApplyResources(this.txtVsaName, "txtVsaName");
            this.txtVsaName.BackgroundImage = null;
            this.txtVsaName.Font = null;
            this.txtVsaName.Name = "txtVsaName";
            this.txtVsaName.Leave += new System.EventHandler(this.txtVsaName_Leave);
            this.txtVsaName.Enter += new System.EventHandler(this.txtVsaName_Enter);
            // 
            // lblName
            // 
            this.lblName.AccessibleDescription = null;
            this.lblName.AccessibleName = null;
            resources.ApplyResources(this.lblName, "lblName");
            this.lblName.Name = "lblName";
            // 
            // tabShapeVsa
            // 
            this.tabShapeVsa.AccessibleDescription = null;
            this.tabShapeVsa.AccessibleName = null;
            resources.ApplyResources(this.tabShapeVsa, "tabShapeVsa");
            this.tabShapeVsa.BackgroundImage = null;
            this.tabShapeVsa.Controls.Add(this.tabpBase);
            this.tabShapeVsa.Controls.Add(this.tabpExtension);
            this.tabShapeVsa.Font = null;
            this.tabShapeVsa.Name = "tabShapeVsa";
            this.tabShapeVsa.SelectedIndex = 0;
            this.tabShapeVsa.Selecting += new System.Windows.Forms.TabControlCancelEventHandler(this.tabShapeVsa_Selecting);
            // 
            // tabpBase
            // 
            this.tabpBase.AccessibleDescription = null;
            this.tabpBase.AccessibleName = null;
            resources.ApplyResources(this.tabpBase, "tabpBase");
            this.tabpBase.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.tabpBase.BackgroundImage = null;
            this.tabpBase.Controls.Add(this.grpEraser);
            this.tabpBase.Controls.Add(this.lblSettingTansArrow1);
            this.tabpBase.Controls.Add(this.grpScore);
            this.tabpBase.Controls.Add(this.grpVectorType);
            this.tabpBase.Controls.Add(this.lblSettingTansArrow2);
            this.tabpBase.Font = null;
            this.tabpBase.Name = "tabpBase";
            // 
            // grpEraser
            // 
            this.grpEraser.AccessibleDescription = null;
            this.grpEraser.AccessibleName = null;
            resources.ApplyResources(this.grpEraser, "grpEraser");
            this.grpEraser.BackgroundImage = null;
            this.grpEraser.Controls.Add(this.cboEdgeSensitivity);
            this.grpEraser.Controls.Add(this.chkEraser);
            this.grpEraser.Controls.Add(this.lblEdgeSensitivity);
            this.grpEraser.Controls.Add(this.lblEraserInfo);
            this.grpEraser.Font = null;
            this.grpEraser.Name = "grpEraser";
            this.grpEraser.TabStop = false;
            // 
            // cboEdgeSensitivity
            // 
            this.cboEdgeSensitivity.AccessibleDescription = null;
            this.cboEdgeSensitivity.AccessibleName = null;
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
            // chkEraser
            // 
            this.chkEraser.AccessibleDescription = null;
            this.chkEraser.AccessibleName = null;
            resources.ApplyResources(this.chkEraser, "chkEraser");
            this.chkEraser.BackgroundImage = null;
            this.chkEraser.Font = null;
            this.chkEraser.Image = global::Keyence.AS.ImagerApplication.Properties.Resources.ResetMaster;
            this.chkEraser.Name = "chkEraser";
            this.chkEraser.UseVisualStyleBackColor = true;
            this.chkEraser.CheckedChanged += new System.EventHandler(this.chkEraser_CheckedChanged);
            // 
            // lblEdgeSensitivity
            // 
            this.lblEdgeSensitivity.AccessibleDescription = null;
            this.lblEdgeSensitivity.AccessibleName = null;
            resources.ApplyResources(this.lblEdgeSensitivity, "lblEdgeSensitivity");
            this.lblEdgeSensitivity.Font = null;
            this.lblEdgeSensitivity.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblEdgeSensitivity.Name = "lblEdgeSensitivity";
            // 
            // lblEraserInfo
            // 
            this.lblEraserInfo.AccessibleDescription = null;
            this.lblEraserInfo.AccessibleName = null;
            resources.ApplyResources(this.lblEraserInfo, "lblEraserInfo");
            this.lblEraserInfo.Font = null;
            this.lblEraserInfo.Name = "lblEraserInfo";
            // 
            // lblSettingTansArrow1
            // 
            this.lblSettingTansArrow1.AccessibleDescription = null;
            this.lblSettingTansArrow1.AccessibleName = null;
            resources.ApplyResources(this.lblSettingTansArrow1, "lblSettingTansArrow1");
            this.lblSettingTansArrow1.Font = null;
            this.lblSettingTansArrow1.Image = global::Keyence.AS.ImagerApplication.Properties.Resources.SettingTransitionArrow;
            this.lblSettingTansArrow1.Name = "lblSettingTansArrow1";
            // 
            // grpScore
            // 
            this.grpScore.AccessibleDescription = null;
            this.grpScore.AccessibleName = null;
            resources.ApplyResources(this.grpScore, "grpScore");
            this.grpScore.BackgroundImage = null;
            this.grpScore.Controls.Add(this.lblScoreInfo);
            this.grpScore.Controls.Add(this.jtbTolerance);
            this.grpScore.Controls.Add(this.chkTest);
            this.grpScore.Font = null;
            this.grpScore.Name = "grpScore";
            this.grpScore.TabStop = false;
            // 
            // lblScoreInfo
            // 
            this.lblScoreInfo.AccessibleDescription = null;
            this.lblScoreInfo.AccessibleName = null;
            resources.ApplyResources(this.lblScoreInfo, "lblScoreInfo");
            this.lblScoreInfo.Font = null;
            this.lblScoreInfo.Name = "lblScoreInfo";
            // 
            // jtbTolerance
            // 
            this.jtbTolerance.AccessibleDescription = null;
            this.jtbTolerance.AccessibleName = null;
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
            this.jtbTolerance.JudgmentTextFont = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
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
            // chkTest
            // 
            this.chkTest.AccessibleDescription = null;
            this.chkTest.AccessibleName = null;
            resources.ApplyResources(this.chkTest, "chkTest");
            this.chkTest.BackgroundImage = null;
            this.chkTest.Font = null;
            this.chkTest.Image = global::Keyence.AS.ImagerApplication.Properties.Resources.TestRun;
            this.chkTest.Name = "chkTest";
            this.chkTest.UseVisualStyleBackColor = true;
            this.chkTest.CheckedChanged += new System.EventHandler(this.chkTest_CheckedChanged);
            // 
            // grpVectorType
            // 
            this.grpVectorType.AccessibleDescription = null;
            this.grpVectorType.AccessibleName = null;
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
            this.btnResetVectorAngle.AccessibleDescription = null;
            this.btnResetVectorAngle.AccessibleName = null;
            resources.ApplyResources(this.btnResetVectorAngle, "btnResetVectorAngle");
            this.btnResetVectorAngle.BackgroundImage = null;
            this.btnResetVectorAngle.Font = null;
            this.btnResetVectorAngle.Name = "btnResetVectorAngle";
            this.btnResetVectorAngle.UseVisualStyleBackColor = true;
            this.btnResetVectorAngle.Click += new System.EventHandler(this.btnResetVectorAngle_Click);
            // 
            // lblVsaShape
            // 
            this.lblVsaShape.AccessibleDescription = null;
            this.lblVsaShape.AccessibleName = null;
            resources.ApplyResources(this.lblVsaShape, "lblVsaShape");
            this.lblVsaShape.Font = null;
            this.lblVsaShape.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblVsaShape.Name = "lblVsaShape";
            // 
            // pnlSearchArea
            // 
            this.pnlSearchArea.AccessibleDescription = null;
            this.pnlSearchArea.AccessibleName = null;
            resources.ApplyResources(this.pnlSearchArea, "pnlSearchArea");
            this.pnlSearchArea.BackgroundImage = null;
            this.pnlSearchArea.Controls.Add(this.rdbEdit);
            this.pnlSearchArea.Controls.Add(this.rdbMaximize);
            this.pnlSearchArea.Font = null;
            this.pnlSearchArea.Name = "pnlSearchArea";
            // 
            // rdbEdit
            // 
            this.rdbEdit.AccessibleDescription = null;
            this.rdbEdit.AccessibleName = null;
            resources.ApplyResources(this.rdbEdit, "rdbEdit");
            this.rdbEdit.BackgroundImage = null;
            this.rdbEdit.Font = null;
            this.rdbEdit.Name = "rdbEdit";
            this.rdbEdit.TabStop = true;
            this.rdbEdit.UseVisualStyleBackColor = true;
            // 
            // rdbMaximize
            // 
            this.rdbMaximize.AccessibleDescription = null;
            this.rdbMaximize.AccessibleName = null;
            resources.ApplyResources(this.rdbMaximize, "rdbMaximize");
            this.rdbMaximize.BackgroundImage = null;
            this.rdbMaximize.Font = null;
            this.rdbMaximize.Name = "rdbMaximize";
            this.rdbMaximize.TabStop = true;
            this.rdbMaximize.UseVisualStyleBackColor = true;
            // 
            // lblSearchArea
            // 
            this.lblSearchArea.AccessibleDescription = null;
            this.lblSearchArea.AccessibleName = null;
            resources.ApplyResources(this.lblSearchArea, "lblSearchArea");
            this.lblSearchArea.Font = null;
            this.lblSearchArea.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblSearchArea.Name = "lblSearchArea";
            // 
            // pnlVsaShape
            // 
            this.pnlVsaShape.AccessibleDescription = null;
            this.pnlVsaShape.AccessibleName = null;
            resources.ApplyResources(this.pnlVsaShape, "pnlVsaShape");
            this.pnlVsaShape.BackgroundImage = null;
            this.pnlVsaShape.Controls.Add(this.rdbRectangle);
            this.pnlVsaShape.Controls.Add(this.rdbCircle);
            this.pnlVsaShape.Font = null;
            this.pnlVsaShape.Name = "pnlVsaShape";
            // 
            // rdbRectangle
            // 
            this.rdbRectangle.AccessibleDescription = null;
            this.rdbRectangle.AccessibleName = null;
            resources.ApplyResources(this.rdbRectangle, "rdbRectangle");
            this.rdbRectangle.BackgroundImage = null;
            this.rdbRectangle.Font = null;
            this.rdbRectangle.Name = "rdbRectangle";
            this.rdbRectangle.TabStop = true;
            this.rdbRectangle.UseVisualStyleBackColor = true;
            // 
            // rdbCircle
            // 
            this.rdbCircle.AccessibleDescription = null;
            this.rdbCircle.AccessibleName = null;
            resources.ApplyResources(this.rdbCircle, "rdbCircle");
            this.rdbCircle.BackgroundImage = null;
            this.rdbCircle.Font = null;
            this.rdbCircle.Name = "rdbCircle";
            this.rdbCircle.TabStop = true;
            this.rdbCircle.UseVisualStyleBackColor = true;
            // 
            // lblVectorType
            // 
            this.lblVectorType.AccessibleDescription = null;
            this.lblVectorType.AccessibleName = null;
            resources.ApplyResources(this.lblVectorType, "lblVectorType");
            this.lblVectorType.Font = null;
            this.lblVectorType.Name = "lblVectorType";
            // 
            // lblSettingTansArrow2
            // 
            this.lblSettingTansArrow2.AccessibleDescription = null;
            this.lblSettingTansArrow2.AccessibleName = null;
            resources.ApplyResources(this.lblSettingTansArrow2, "lblSettingTansArrow2");
            this.lblSettingTansArrow2.Font = null;
            this.lblSettingTansArrow2.Image = global::Keyence.AS.ImagerApplication.Properties.Resources.SettingTransitionArrow;
            this.lblSettingTansArrow2.Name = "lblSettingTansArrow2";
            // 
            // tabpExtension
            // 
            this.tabpExtension.AccessibleDescription = null;
            this.tabpExtension.AccessibleName = null;
            resources.ApplyResources(this.tabpExtension, "tabpExtension");
            this.tabpExtension.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.tabpExtension.BackgroundImage = null;
            this.tabpExtension.Controls.Add(this.grpPrecision);
            this.tabpExtension.Controls.Add(this.grpAngle);
            this.tabpExtension.Font = null;
            this.tabpExtension.Name = "tabpExtension";
            // 
            // grpPrecision
            // 
            this.grpPrecision.AccessibleDescription = null;
            this.grpPrecision.AccessibleName = null;
            resources.ApplyResources(this.grpPrecision, "grpPrecision");
            this.grpPrecision.BackgroundImage = null;
            this.grpPrecision.Controls.Add(this.lblPrecisionInfo);
            this.grpPrecision.Controls.Add(this.rdbPrecise);
            this.grpPrecision.Controls.Add(this.rdbRobust);
            this.grpPrecision.Font = null;
            this.grpPrecision.Name = "grpPrecision";
            this.grpPrecision.TabStop = false;
            // 
            // lblPrecisionInfo
            // 
            this.lblPrecisionInfo.AccessibleDescription = null;
            this.lblPrecisionInfo.AccessibleName = null;
            resources.ApplyResources(this.lblPrecisionInfo, "lblPrecisionInfo");
            this.lblPrecisionInfo.Font = null;
            this.lblPrecisionInfo.Name = "lblPrecisionInfo";
            // 
            // rdbPrecise
            // 
            this.rdbPrecise.AccessibleDescription = null;
            this.rdbPrecise.AccessibleName = null;
            resources.ApplyResources(this.rdbPrecise, "rdbPrecise");
            this.rdbPrecise.BackgroundImage = null;
            this.rdbPrecise.Font = null;
            this.rdbPrecise.Name = "rdbPrecise";
            this.rdbPrecise.TabStop = true;
            this.rdbPrecise.UseVisualStyleBackColor = true;
            // 
            // rdbRobust
            // 
            this.rdbRobust.AccessibleDescription = null;
            this.rdbRobust.AccessibleName = null;
            resources.ApplyResources(this.rdbRobust, "rdbRobust");
            this.rdbRobust.BackgroundImage = null;
            this.rdbRobust.Font = null;
            this.rdbRobust.Name = "rdbRobust";
            this.rdbRobust.TabStop = true;
            this.rdbRobust.UseVisualStyleBackColor = true;
            // 
            // grpAngle
            // 
            this.grpAngle.AccessibleDescription = null;
            this.grpAngle.AccessibleName = null;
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
            this.lblAngle.AccessibleDescription = null;
            this.lblAngle.AccessibleName = null;
            resources.ApplyResources(this.lblAngle, "lblAngle");
            this.lblAngle.Font = null;
            this.lblAngle.Name = "lblAngle";
            // 
            // nUpDwnAngle
            // 
            this.nUpDwnAngle.AccessibleDescription = null;
            this.nUpDwnAngle.AccessibleName = null;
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
            this.lblLimitAngle.AccessibleDescription = null;
            this.lblLimitAngle.AccessibleName = null;
            resources.ApplyResources(this.lblLimitAngle, "lblLimitAngle");
            this.lblLimitAngle.Font = null;
            this.lblLimitAngle.Name = "lblLimitAngle";
            // 
            // lblAngleSign
            // 
            this.lblAngleSign.AccessibleDescription = null;
            this.lblAngleSign.AccessibleName = null;
            resources.ApplyResources(this.lblAngleSign, "lblAngleSign");
            this.lblAngleSign.Font = null;
            this.lblAngleSign.Name = "lblAngleSign";
            // 
            // lblUnitAngle
            // 
            this.lblUnitAngle.AccessibleDescription = null;
            this.lblUnitAngle.AccessibleName = null;
            resources.ApplyResources(this.lblUnitAngle, "lblUnitAngle");
            this.lblUnitAngle.Font = null;
            this.lblUnitAngle.Name = "lblUnitAngle";
            // 
            // tppnlEraser
            // 
            this.tppnlEraser.AccessibleDescription = null;
            this.tppnlEraser.AccessibleName = null;
            resources.ApplyResources(this.tppnlEraser, "tppnlEraser");
            this.tppnlEraser.BackColor = System.Drawing.Color.FromArgb(191, 120, 120, 120);
            this.tppnlEraser.BackgroundImage = null;
            this.tppnlEraser.Controls.Add(this.pnlEraser);
            this.tppnlEraser.Font = null;
            this.tppnlEraser.Name = "tppnlEraser";
            this.tppnlEraser.Opacity = 75D;
            // 
            // pnlEraser
            // 
            this.pnlEraser.AccessibleDescription = null;
            this.pnlEraser.AccessibleName = null;
            resources.ApplyResources(this.pnlEraser, "pnlEraser");
            this.pnlEraser.BackColor = System.Drawing.Color.White;
            this.pnlEraser.BackgroundImage = null;
            this.pnlEraser.BorderColor = System.Drawing.Color.Transparent;
            this.pnlEraser.Controls.Add(this.btnREDO);
            this.pnlEraser.Controls.Add(this.cboEdgeSensitivityOnPanel);
            this.pnlEraser.Controls.Add(this.lblEdgeSensitivityOnPanel);
            this.pnlEraser.Controls.Add(this.btnCancelEraser);
            this.pnlEraser.Controls.Add(this.lblLineAddLive);
            this.pnlEraser.Controls.Add(this.btnOKEraser);
            this.pnlEraser.Controls.Add(this.lblThick);
            this.pnlEraser.Controls.Add(this.lblThin);
            this.pnlEraser.Controls.Add(this.lblEraserSize);
            this.pnlEraser.Controls.Add(this.lblInfoEraser);
            this.pnlEraser.Controls.Add(this.btnUNDO);
            this.pnlEraser.Controls.Add(this.btnClear);
            this.pnlEraser.Controls.Add(this.tbEraserSize);
            this.pnlEraser.Font = null;
            this.pnlEraser.Name = "pnlEraser";
            // 
            // btnREDO
            // 
            this.btnREDO.AccessibleDescription = null;
            this.btnREDO.AccessibleName = null;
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
            this.cboEdgeSensitivityOnPanel.AccessibleDescription = null;
            this.cboEdgeSensitivityOnPanel.AccessibleName = null;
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
            this.lblEdgeSensitivityOnPanel.AccessibleDescription = null;
            this.lblEdgeSensitivityOnPanel.AccessibleName = null;
            resources.ApplyResources(this.lblEdgeSensitivityOnPanel, "lblEdgeSensitivityOnPanel");
            this.lblEdgeSensitivityOnPanel.Font = null;
            this.lblEdgeSensitivityOnPanel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblEdgeSensitivityOnPanel.Name = "lblEdgeSensitivityOnPanel";
            // 
            // btnCancelEraser
            // 
            this.btnCancelEraser.AccessibleDescription = null;
            this.btnCancelEraser.AccessibleName = null;
            resources.ApplyResources(this.btnCancelEraser, "btnCancelEraser");
            this.btnCancelEraser.BackgroundImage = null;
            this.btnCancelEraser.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnCancelEraser.Font = null;
            this.btnCancelEraser.Name = "btnCancelEraser";
            this.btnCancelEraser.UseVisualStyleBackColor = true;
            this.btnCancelEraser.Click += new System.EventHandler(this.btnCancelEraser_Click);
            // 
            // lblLineAddLive
            // 
            this.lblLineAddLive.AccessibleDescription = null;
            this.lblLineAddLive.AccessibleName = null;
            resources.ApplyResources(this.lblLineAddLive, "lblLineAddLive");
            this.lblLineAddLive.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblLineAddLive.Font = null;
            this.lblLineAddLive.Name = "lblLineAddLive";
            // 
            // btnOKEraser
            // 
            this.btnOKEraser.AccessibleDescription = null;
            this.btnOKEraser.AccessibleName = null;
            resources.ApplyResources(this.btnOKEraser, "btnOKEraser");
            this.btnOKEraser.BackgroundImage = null;
            this.btnOKEraser.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnOKEraser.Font = null;
            this.btnOKEraser.Name = "btnOKEraser";
            this.btnOKEraser.UseVisualStyleBackColor = true;
            this.btnOKEraser.Click += new System.EventHandler(this.btnOKEraser_Click);
            // 
            // lblThick
            // 
            this.lblThick.AccessibleDescription = null;
            this.lblThick.AccessibleName = null;
            resources.ApplyResources(this.lblThick, "lblThick");
            this.lblThick.Font = null;
            this.lblThick.Name = "lblThick";
            // 
            // lblThin
            // 
            this.lblThin.AccessibleDescription = null;
            this.lblThin.AccessibleName = null;
            resources.ApplyResources(this.lblThin, "lblThin");
            this.lblThin.Font = null;
            this.lblThin.Name = "lblThin";
            // 
            // lblEraserSize
            // 
            this.lblEraserSize.AccessibleDescription = null;
            this.lblEraserSize.AccessibleName = null;
            resources.ApplyResources(this.lblEraserSize, "lblEraserSize");
            this.lblEraserSize.Font = null;
            this.lblEraserSize.Name = "lblEraserSize";
            // 
            // lblInfoEraser
            // 
            this.lblInfoEraser.AccessibleDescription = null;
            this.lblInfoEraser.AccessibleName = null;
            resources.ApplyResources(this.lblInfoEraser, "lblInfoEraser");
            this.lblInfoEraser.Font = null;
            this.lblInfoEraser.Name = "lblInfoEraser";
            // 
            // btnUNDO
            // 
            this.btnUNDO.AccessibleDescription = null;
            this.btnUNDO.AccessibleName = null;
            resources.ApplyResources(this.btnUNDO, "btnUNDO");
            this.btnUNDO.BackgroundImage = null;
            this.btnUNDO.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnUNDO.Font = null;
            this.btnUNDO.Image = global::Keyence.AS.ImagerApplication.Properties.Resources.EraserUndo;
            this.btnUNDO.Name = "btnUNDO";
            this.btnUNDO.UseVisualStyleBackColor = true;
            this.btnUNDO.Click += new System.EventHandler(this.btnUNDO_Click);
            // 
            // btnClear
            // 
            this.btnClear.AccessibleDescription = null;
            this.btnClear.AccessibleName = null;
            resources.ApplyResources(this.btnClear, "btnClear");
            this.btnClear.BackgroundImage = null;
            this.btnClear.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnClear.Font = null;
            this.btnClear.Image = global::Keyence.AS.ImagerApplication.Properties.Resources.EraserClear;
            this.btnClear.Name = "btnClear";
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // tbEraserSize
            // 
            this.tbEraserSize.AccessibleDescription = null;
            this.tbEraserSize.AccessibleName = null;
            resources.ApplyResources(this.tbEraserSize, "tbEraserSize");
            this.tbEraserSize.BackgroundImage = null;
            this.tbEraserSize.Font = null;
            this.tbEraserSize.LargeChange = 1;
            this.tbEraserSize.Name = "tbEraserSize";
            this.tbEraserSize.ShowTuningButton = true;
            // 
            // VsaSettingShape
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            resources.ApplyResources(this, "$this");
            this.BackColor = System.Drawing.SystemColors.Control;
            this.BackgroundImage = null;
            this.Controls.Add(this.tppnlScore);
            this.Controls.Add(this.tppnlEraser);
            this.Controls.Add(this.pnlVsaSetting);
            this.Font = null;
            this.Name = "VsaSettingShape";
            this.tppnlScore.ResumeLayout(false);
            this.pnlScore.ResumeLayout(false);
            this.pnlScore.PerformLayout();
            this.pnlVsaSetting.ResumeLayout(false);
            this.pnlDecide.ResumeLayout(false);
            this.pnlName.ResumeLayout(false);
            this.pnlName.PerformLayout();
            this.tabShapeVsa.ResumeLayout(false);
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
            this.grpPrecision.ResumeLayout(false);
            this.grpPrecision.PerformLayout();
            this.grpAngle.ResumeLayout(false);
            this.grpAngle.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nUpDwnAngle)).EndInit();
            this.tppnlEraser.ResumeLayout(false);
            this.pnlEraser.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tbEraserSize)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion

        #region [Windowsフォーム デザイナーで生成されたメンバ]
        /// <summary> Required designer variable. </summary>
        private System.ComponentModel.IContainer components;
        /// <summary> 説明ラベル </summary>
        protected System.Windows.Forms.Label lblInfoScore;
        /// <summary> スコアトラックバー </summary>
        protected AsJudgeTrackBar jtbScore;

        /// <summary> 透明パネル </summary>
        protected TransParentPanel      tppnlScore;
        /// <summary> パネル </summary>
        protected AsRoundPanel        pnlScore;

        /// <summary> キャンセルボタン </summary>
        protected System.Windows.Forms.Button btnCancelScore;
        /// <summary> 線 </summary>
        protected System.Windows.Forms.Label  lblLineScore;
        /// <summary> OKボタン </summary>
        protected System.Windows.Forms.Button btnOKScore;

        /// <summary> メインレイアウト最上段右 </summary>
        protected System.Windows.Forms.TableLayoutPanel pnlVsaSetting;

        /// <summary> タブコントロール </summary>
        protected System.Windows.Forms.TabControl tabShapeVsa;
        /// <summary> 基本設定 </summary>
        protected System.Windows.Forms.TabPage tabpBase;
        /// <summary> 矢印ラベル </summary>
        protected System.Windows.Forms.Label lblSettingTansArrow2;
        /// <summary> グループボックス </summary>
        protected System.Windows.Forms.GroupBox grpEraser;

        /// <summary> 輪郭抽出感度 </summary>
        protected CustomComboBox cboEdgeSensitivity;
        /// <summary> チェックボックス </summary>
        protected System.Windows.Forms.CheckBox chkEraser;
        /// <summary> を説明するラベル </summary>
        protected System.Windows.Forms.Label lblEdgeSensitivity;
        /// <summary> 説明ラベル </summary>
        protected System.Windows.Forms.Label lblEraserInfo;
        /// <summary> 矢印ラベル </summary>
        protected System.Windows.Forms.Label lblSettingTansArrow1;
        /// <summary> グループボックス </summary>
        protected System.Windows.Forms.GroupBox grpScore;
        /// <summary> 説明ラベル </summary>
        protected System.Windows.Forms.Label lblScoreInfo;
        /// <summary> トラックバー </summary>
        protected AsJudgeTrackBar jtbTolerance;
        /// <summary> チェックボックス </summary>
        protected System.Windows.Forms.CheckBox chkTest;
        /// <summary> グループボックス </summary>
        protected System.Windows.Forms.GroupBox grpVectorType;
        /// <summary> ボタン </summary>
        protected System.Windows.Forms.Button btnResetVectorAngle;
        /// <summary> ラベル </summary>
        protected System.Windows.Forms.Label lblVsaShape;
        /// <summary> パネル </summary>
        protected AsDoubleBufferedPanel pnlSearchArea;
        /// <summary> ラジオボタン </summary>
        protected System.Windows.Forms.RadioButton rdbEdit;
        /// <summary> ラジオボタン </summary>
        protected System.Windows.Forms.RadioButton rdbMaximize;
        /// <summary> ラベル </summary>
        protected System.Windows.Forms.Label lblSearchArea;
        /// <summary> パネル </summary>
        protected AsDoubleBufferedPanel pnlVsaShape;
        /// <summary> ラジオボタン </summary>
        protected System.Windows.Forms.RadioButton rdbRectangle;
        /// <summary> ラジオボタン </summary>
        protected System.Windows.Forms.RadioButton rdbCircle;
        /// <summary> ラベル </summary>
        protected System.Windows.Forms.Label lblVectorType;
        /// <summary> 拡張設定 </summary>
        protected System.Windows.Forms.TabPage tabpExtension;
        /// <summary> グループボックス </summary>
        protected System.Windows.Forms.GroupBox grpPrecision;
        /// <summary> 説明ラベル </summary>
        protected System.Windows.Forms.Label lblPrecisionInfo;
        /// <summary> ラジオボタン </summary>
        protected System.Windows.Forms.RadioButton rdbPrecise;
        /// <summary> ラジオボタン </summary>
        protected System.Windows.Forms.RadioButton rdbRobust;
        /// <summary> グループボックス </summary>
        protected System.Windows.Forms.GroupBox grpAngle;

        /// <summary> ラベル </summary>
        protected System.Windows.Forms.Label lblAngle;
        /// <summary> ナンバーコントロール </summary>
        protected CustomNumericUpDown nUpDwnAngle;
        /// <summary> ラベル </summary>
        protected System.Windows.Forms.Label lblLimitAngle;
        /// <summary> ラベル </summary>
        protected System.Windows.Forms.Label lblAngleSign;
        /// <summary> ラベル </summary>
        protected System.Windows.Forms.Label lblUnitAngle;

        /// <summary> パネル </summary>
        protected AsDoubleBufferedPanel pnlName;
        /// <summary> ラベル </summary>
        protected System.Windows.Forms.Label lblVsaName;

        /// <summary> マスクド名称テキストボックス </summary>
        protected AsAnsiCodeMaskedTextBox txtVsaName;
        /// <summary> VSA名(XX:)ラベル </summary>
        protected System.Windows.Forms.Label lblName;

        /// <summary> パネル </summary>
        protected AsDoubleBufferedPanel pnlDecide;

        /// <summary> キャンセルボタン </summary>
        protected System.Windows.Forms.Button btnCancel;
        /// <summary> OKボタン </summary>
        protected System.Windows.Forms.Button btnOK;
        /// <summary> 透明パネル </summary>
        protected TransParentPanel tppnlEraser;

        /// <summary> パネル </summary>
        protected AsRoundPanel pnlEraser;

        /// <summary> コンボボックス </summary>
        protected CustomComboBox cboEdgeSensitivityOnPanel;
        /// <summary> ラベル </summary>
        protected System.Windows.Forms.Label lblEdgeSensitivityOnPanel;
        /// <summary> ボタン </summary>
        protected System.Windows.Forms.Button btnCancelEraser;
        /// <summary> ラベル </summary>
        protected System.Windows.Forms.Label lblLineAddLive;
        /// <summary> ボタン </summary>
        protected System.Windows.Forms.Button btnOKEraser;
        /// <summary> ラベル </summary>
        protected System.Windows.Forms.Label lblInfoEraser;
        /// <summary> ボタン </summary>
        protected System.Windows.Forms.Button btnUNDO;
        /// <summary> ボタン </summary>
        protected System.Windows.Forms.Button btnClear;
        /// <summary> ボタン </summary>
        protected System.Windows.Forms.Button btnREDO;
        /// <summary> ラベル </summary>
        protected System.Windows.Forms.Label lblEraserSize;
        /// <summary> バー </summary>
        protected TransparentTrackBar tbEraserSize;
        /// <summary> ラベル </summary>
        protected System.Windows.Forms.Label lblThick;
        /// <summary> ラベル </summary>
        protected System.Windows.Forms.Label lblThin;
        #endregion
    }
}
