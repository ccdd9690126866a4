namespace Keyence.AS.ImagerApplication.Views.ToolAutoTuning.States {
  using System.Windows.Forms;
  using Factories;
  using Common.Events;
  using Common.Interfaces;
  using Common.States;

  /// <summary>
  /// VSA情報コントロール
  /// </summary>
  public class ToolAutoTuningVsaInfoBase : StateObject<ToolAutoTuningVsaInfoBase.ToolAutoTuningVsaInfoState>, INewImage {
    /// <summary>
    /// 画面状態
    /// </summary>
    public enum ToolAutoTuningVsaInfoState {
      Init,
      Invalid,
      Valid,
      Active,
    }

    #region " Constructors "


    /// <summary>
    /// Only here so the designer has a parameterless constructor. It defaults to CameraVersion1.
    /// </summary>
    private ToolAutoTuningVsaInfoBase() : this(CameraVersion.CameraVersion1) { }

    /// <summary>
    /// Initializes a new instance of the <see cref="T:ToolAutoTuningVsaInfoBase"/> class.
    /// </summary>
    /// <param name="cameraVersion">カメラ仕様区分</param>
    protected ToolAutoTuningVsaInfoBase(CameraVersion cameraVersion)
      : base(cameraVersion) { }

    #endregion


    #region " Virtual Methods "
    /// <summary>
    /// Called when MainWindow reports message
    /// </summary>
    /// <param name="sender">not use</param>
    /// <param name="e">Parameter</param>
    protected override void MainWindow_UserMessage(object sender, MessageEventArgs e) {
      // nothing
    }

    #endregion


    #region " INewImage "
    /// <summary>
    /// 新しい画像を表示する
    /// </summary>
    public virtual void NewImage() { }

    #endregion
  }
}
