/*
 * Base for the running screen's statistics panels: a StateObject driven by the nested
 * RunningStatisticsInfoState enum that also implements INewImage. Its main-window message handler
 * and image refresh are empty hooks, so a derived panel supplies all of its behaviour and only has
 * to pass a camera version through the protected constructor.
 */
using Keyence.AS.ImagerApplication.Factories;
using Keyence.AS.ImagerApplication.LogicCtrlWrapper;
using Keyence.AS.ImagerApplication.Views.Common.Events;
using Keyence.AS.ImagerApplication.Views.Common.Interfaces;
using Keyence.AS.ImagerApplication.Views.Common.States;

namespace Keyence.AS.ImagerApplication.Views.Running.States {
  /// <summary>
  /// ランニング画面の統計情報表示の基本クラス
  /// </summary>
  public class RunningStatisticsInfoBase:StateObject<RunningStatisticsInfoBase.RunningStatisticsInfoState>, INewImage {
    #region Properties

    /// <summary>
    /// 状態
    /// </summary>
    public enum RunningStatisticsInfoState { 
      /// <summary>
      /// 初期化中
      /// </summary>
      Init,
      /// <summary>
      /// 表示不可
      /// </summary>
      Invalid, 
      /// <summary>
      /// 表示可能
      /// </summary>
      Valid, 
      /// <summary>
      /// 非表示
      /// </summary>
      Hide,
      /// <summary>
      /// 履歴クリア
      /// </summary>
      ClearHistory
    }

    #endregion

    #region Constructors

    /// <summary>
    /// Being private, this parameterless constructor cannot be used by derived classes, so they
    /// must choose a camera version explicitly.
    /// </summary>
    private RunningStatisticsInfoBase() :
      this( CameraVersion.CameraVersion1 ) {
    }

    /// <summary>
    ///   コンストラクタ。
    /// </summary>
    /// <param name="cameraVersion">The camera version.</param>
    protected RunningStatisticsInfoBase( CameraVersion cameraVersion )
      : base( cameraVersion ) {
    }

    #endregion

    #region Methods

    /// <summary>
    /// Does nothing here, so messages reach a derived panel only if it overrides this.
    /// </summary>
    protected override void MainWindow_UserMessage( object sender, MessageEventArgs e ) {
    }

    /// <summary>
    /// Empty hook called for each new image; derived classes override it to refresh their display.
    /// </summary>
    public virtual void NewImage() {
    }

    #endregion
  }
}
