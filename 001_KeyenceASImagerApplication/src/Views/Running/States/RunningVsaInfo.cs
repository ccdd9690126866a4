/*
 * Shows one VSA's sensor result on the running screen, for the VSA number given at construction.
 * Construct subscribes to the main window's user messages and Destruct removes that subscription.
 * New-image, active-VSA and active-setting messages all go to NewImage, which reads validity,
 * kind, name, range and judgment values from the RunningView accessors and writes them into the
 * outline control. Mode drives visibility and highlighting: OnModeChanging asks LogicCtrl to make
 * this VSA active before entering Active and returns false if that fails, and clicks on the
 * outline control request Active or Valid mode.
 */
using Keyence.AS.ImagerApplication.Exceptions;
using Keyence.AS.ImagerApplication.Factories;
using Keyence.AS.ImagerApplication.LogicCtrlWrapper;
using Keyence.AS.ImagerApplication.Views.Common.Events;
using Keyence.AS.ImagerApplication.Views.Common.Interfaces;

using ErrorHandler = Keyence.AS.ImagerApplication.Exceptions.ErrorHandler;
using System;

namespace Keyence.AS.ImagerApplication.Views.Running.States {
  /// <summary>
  ///   検査判定のセンサの結果を表示するクラス
  /// </summary>
  public partial class RunningVsaInfo : RunningVsaInfoBase, IVsaInfoLayoutPanel {
    #region Constructors

    /// <summary>
    ///   コンストラクタ
    /// </summary>
    /// <param name="nVsaNo">監視するVSA番号</param>
    /// <param name="cameraVersion"></param>
    public RunningVsaInfo(short nVsaNo, CameraVersion cameraVersion) :
      base( cameraVersion ) {

      InitializeComponent( );

      FontManager.SetCultureFont( this );

      _vsaNo = nVsaNo;

      // Subscribed after InitializeComponent because that call creates vsaOutlineControl.
      vsaOutlineControl.ActiveChanged += vsaOutlineControl_ActiveChanged;
    }

    #endregion

    #region Fields

    /// <summary>
    /// The 255 initializer is overwritten by the constructor; this number is passed to every
    /// accessor and LogicCtrl call in the class.
    /// </summary>
    private readonly short _vsaNo = 255;

    #endregion

    #region Events

    /// <summary>
    /// Backing delegate for the explicit event; OnModeChanged invokes it with a null sender.
    /// </summary>
    private EventHandler<EventArgs> _VsaInfoPanelActiveSelected;

    /// <summary>
    /// VsaInfoPanelが選択された
    /// </summary>
    public event EventHandler<EventArgs> VsaInfoPanelActiveSelected {
      add {
        _VsaInfoPanelActiveSelected += value;
      }
      remove {
        _VsaInfoPanelActiveSelected -= value;
      }
    }

    #endregion

    #region Properties

    public bool IsActive {
      get {
        return this.Mode == RunningVsaInfoState.Active;
      }
    }

    #endregion

    #region Methods

    protected override void OnLoad( EventArgs e ) {
      base.OnLoad( e );

      // The panel starts in Invalid mode, which hides it until NewImage finds the VSA valid.
      this.Mode = RunningVsaInfoState.Invalid;
    }

    /// <summary>
    ///   VSAの設定状態表示の状態メニュー
    /// </summary>
    public override bool Construct( object param ) {
      ( ( IUserMessage )Program.MainWindow ).UserMessage += MainWindow_UserMessage;

      return true;
    }

    public override void Destruct() {
      ( ( IUserMessage )Program.MainWindow ).UserMessage -= MainWindow_UserMessage;
    }

    /// <summary>
    ///   新しい画像を通知
    /// </summary>
    public override void NewImage() {
      // While in Init mode the refresh is skipped entirely, so the mode set in OnLoad is kept.
      if ( this.Mode == RunningVsaInfoState.Init ) {
        return;
      }

      // An invalid VSA is hidden and the rest of the refresh, including the control's values, is
      // skipped.
      if ( !RunningView.VSA_SETTING_ACCESSOR.GetValid( _vsaNo ) ) {
        // 表示なし
        this.Mode = RunningVsaInfoState.Invalid;

        return;
      }
      else {
        // Active only when the accessor's active index equals this VSA number, otherwise Valid.
        // Entering Active goes through OnModeChanging, which calls avlcSetActiveVsaNumber.
        this.Mode = RunningView.VSA_SETTING_ACCESSOR.GetActiveVsaIndex() == _vsaNo ? RunningVsaInfoState.Active : RunningVsaInfoState.Valid;
      }

      teVSA_KIND vsaKind = RunningView.VSA_SETTING_ACCESSOR.GetType( _vsaNo );
      vsaOutlineControl.ToolName = Views.Common.Controls.VsaUtility.GetVsaNameForView( _vsaNo, vsaKind, RunningView.VSA_SETTING_ACCESSOR.GetName( _vsaNo ) );
      vsaOutlineControl.ToolKindImage = Views.Common.Controls.VsaUtility.GetVsaIconImage( vsaKind );

      // POS and SHAPE use a 0 to 100 range and COUNT uses 0 to 20. The two area kinds read their
      // high-threshold setting to pick the maximum, and any other kind keeps the previous range.
      switch ( RunningView.VSA_SETTING_ACCESSOR.GetType( _vsaNo ) ) {
        case teVSA_KIND.VSA_KIND_POS:
          vsaOutlineControl.MinValue = VSA_AREA_MIN;
          vsaOutlineControl.MaxValue = 100;
          break;

        case teVSA_KIND.VSA_KIND_SHAPE:
          vsaOutlineControl.MinValue = VSA_AREA_MIN;
          vsaOutlineControl.MaxValue = 100;
          break;

        case teVSA_KIND.VSA_KIND_COUNT:
          vsaOutlineControl.MinValue = VSA_AREA_MIN;
          vsaOutlineControl.MaxValue = 20;
          break;

        case teVSA_KIND.VSA_KIND_COLOR_AREA: {
          ColorAreaVsaAccessor vsa = new ColorAreaVsaAccessor();
          vsa.SetIndex( _vsaNo );
          vsa.Load();
          teHITHRESHOLDSETTING thresholdType = vsa.GetHiThresholdType();
          // A threshold type not listed here leaves MaxValue unchanged, but MinValue is still
          // reset below.
          switch ( thresholdType ) {
            case teHITHRESHOLDSETTING.HITHRESHOLDSETTING_INVALID:
              vsaOutlineControl.MaxValue = LogicCtrl.AREA_DTETECT_AREA_100_LIMIT;
              break;
            case teHITHRESHOLDSETTING.HITHRESHOLDSETTING_200:
              vsaOutlineControl.MaxValue = LogicCtrl.AREA_DTETECT_AREA_200_LIMIT;
              break;
            case teHITHRESHOLDSETTING.HITHRESHOLDSETTING_999:
              vsaOutlineControl.MaxValue = LogicCtrl.AREA_DTETECT_AREA_999_LIMIT;
              break;
          }
          vsaOutlineControl.MinValue = VSA_AREA_MIN;
          break;
        }

        case teVSA_KIND.VSA_KIND_MONOCHROME_AREA: {
          MonoAreaVsaAccessor vsa = new MonoAreaVsaAccessor();
          vsa.SetIndex( _vsaNo );
          vsa.Load();
          teHITHRESHOLDSETTING thresholdType = vsa.GetHiThresholdType();
          switch ( thresholdType ) {
            case teHITHRESHOLDSETTING.HITHRESHOLDSETTING_INVALID:
              vsaOutlineControl.MaxValue = LogicCtrl.AREA_DTETECT_AREA_100_LIMIT;
              break;
            case teHITHRESHOLDSETTING.HITHRESHOLDSETTING_200:
              vsaOutlineControl.MaxValue = LogicCtrl.AREA_DTETECT_AREA_200_LIMIT;
              break;
            case teHITHRESHOLDSETTING.HITHRESHOLDSETTING_999:
              vsaOutlineControl.MaxValue = LogicCtrl.AREA_DTETECT_AREA_999_LIMIT;
              break;
          }
          vsaOutlineControl.MinValue = VSA_AREA_MIN;
          break;
        }
      }

      // The lower judgment value is always written; the upper one only when setting 2 is enabled,
      // otherwise the old upper value stays but UpperLimitShow hides it.
      vsaOutlineControl.JudgmentLowerValue = ( int )RunningView.RUNNING_INFO_ACCESSOR.GetVsaSetting1( _vsaNo );

      if ( RunningView.RUNNING_INFO_ACCESSOR.GetVsaSetting2State( _vsaNo ) ) {
        // 上限有効時
        vsaOutlineControl.UpperLimitShow = true;
        vsaOutlineControl.JudgmentUpperValue = ( int )RunningView.RUNNING_INFO_ACCESSOR.GetVsaSetting2( _vsaNo );
      }
      else {
        //  上限無効
        vsaOutlineControl.UpperLimitShow = false;
      }

      // The threshold and the judge result are set last, after the range and limits have been
      // updated.
      vsaOutlineControl.JudgmentValue = ( int )RunningView.RUNNING_INFO_ACCESSOR.GetVsaThreshold( _vsaNo );

      vsaOutlineControl.SensorJudgeResult = Views.Common.Controls.VsaUtility.GetJudgmentResult( _vsaNo, RunningView.RUNNING_INFO_ACCESSOR );
    }

    /// <summary>
    /// 状態が変更中のイベント
    /// </summary>
    /// <param name="beforeMode"></param>
    /// <param name="afterMode"></param>
    protected override bool OnModeChanging( RunningVsaInfoState beforeMode, RunningVsaInfoState afterMode ) {
      switch ( afterMode ) {
        case RunningVsaInfoState.Active: {
          bool succeeded = false;
          // succeeded becomes true only if the lambda runs past VerifyAvlc, so an error reported
          // there leaves it false.
          ErrorHandler.WithErrorHandler(
            () => {
              ErrorHandler.VerifyAvlc( LogicCtrl.avlcSetActiveVsaNumber( _vsaNo ) );
              succeeded = true;
            } );
          if ( !succeeded ) {
            // 失敗したので戻す
            return false;
          }
          break;
        }
      }
      return true;
    }

    /// <summary>
    /// 状態が変更されたイベント
    /// </summary>
    /// <param name="beforeMode"></param>
    /// <param name="afterMode"></param>
    protected override void OnModeChanged( RunningVsaInfoState beforeMode, RunningVsaInfoState afterMode ) {
      // Active and Valid show the panel and differ only in the highlight; Invalid hides it, and
      // other states leave visibility as it was.
      switch ( afterMode ) {
        case RunningVsaInfoState.Active:
          vsaOutlineControl.Activate = true;
          this.Visible = true;
          break;
        case RunningVsaInfoState.Valid:
          vsaOutlineControl.Activate = false;
          this.Visible = true;
          break;
        case RunningVsaInfoState.Invalid:
          this.Visible = false;
          break;
      }

      // Raised after any mode change, not only a change to Active.
      if ( _VsaInfoPanelActiveSelected != null ) {
        _VsaInfoPanelActiveSelected( null, EventArgs.Empty );
      }
    }

    protected override void MainWindow_UserMessage( object sender, MessageEventArgs e ) {
      // Only these three messages are marked Done; any other message passes through untouched.
      switch ( e.Message ) {
        case teUSER_MESSAGES.UM_NEW_IMAGE:
        case teUSER_MESSAGES.UM_ACTIVE_VSA_CHANGED:
        case teUSER_MESSAGES.UM_ACTIVE_SETTING_CHANGED:
          NewImage();
          e.Done = true;
          break;
      }
    }

    /// <summary>
    /// Triggered when the user toggles the outline control. A VSA that is no longer valid is hidden
    /// instead of being made active.
    /// </summary>
    void vsaOutlineControl_ActiveChanged( object sender, Views.Common.Controls.AsSelectablePanel.AsSelectablePanelEventArgs e ) {
      if ( !RunningView.VSA_SETTING_ACCESSOR.GetValid( _vsaNo ) ) {
        this.Mode = RunningVsaInfoState.Invalid;

        return;
      }

      this.Mode = e.IsActivate ? RunningVsaInfoState.Active : RunningVsaInfoState.Valid;
    }

    #endregion
  }
}
