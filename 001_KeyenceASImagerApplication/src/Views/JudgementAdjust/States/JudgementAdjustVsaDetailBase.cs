/*
 * Base panel for a judgement-adjust detail view whose visibility follows its state: Valid shows
 * it, Invalid hides it, and Init leaves it unchanged. Construct subscribes to the main window's
 * user messages and Destruct unsubscribes, so the two must be called as a pair. The message
 * handler and NewImage do nothing here and are virtual, for derived views to override.
 */
using System.ComponentModel;
using System.Windows.Forms;
using Keyence.AS.ImagerApplication.Factories;
using Keyence.AS.ImagerApplication.Properties;
using Keyence.AS.ImagerApplication.Views.Common.Events;
using Keyence.AS.ImagerApplication.Views.Common.Interfaces;
using Keyence.AS.ImagerApplication.Views.Common.States;

namespace Keyence.AS.ImagerApplication.Views.JudgementAdjust.States
{
  /// <summary>
  /// 判定調整デザイン基底クラス
  /// </summary>
  public class JudgementAdjustVsaDetailBase
    : StateObject<JudgementAdjustVsaDetailBase.JudgmentAdjustVsaDetailState>
    , INewImage
  {
    /// <summary>コンポーネントのコンテナ</summary>
    private IContainer components;

    /// <summary>
    /// 使用中のリソースをすべてクリーンアップします。
    /// </summary>
    /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
    protected override void Dispose(bool disposing)
    {
      // When components is null, only the base cleanup runs.
      if (disposing && (this.components != null))
      {
        this.components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// コンポーネント インスタンスを作成します。
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
    }

    /// <summary>
    /// 状態変更処理
    /// </summary>
    /// <param name="beforeMode">変更前の状態</param>
    /// <param name="afterMode">変更後の状態</param>
    protected override void OnModeChanged(JudgmentAdjustVsaDetailState beforeMode, JudgmentAdjustVsaDetailState afterMode)
    {
      // beforeMode is not consulted, and Init falls through to default, so visibility changes only
      // when the state becomes Valid or Invalid. For example, Valid → Init leaves the panel
      // visible.
      switch (afterMode)
      {
        case JudgmentAdjustVsaDetailState.Valid:
          this.Visible = true;
          break;
        case JudgmentAdjustVsaDetailState.Invalid:
          this.Visible = false;
          break;
        default:
          break;
      }
    }


    /// <summary>判定対象の機能カメラ番号</summary>
    protected short VsaNo = 0xff;
    /// <summary>デフォルト</summary>
    private JudgementAdjustVsaDetailBase() : this(CameraVersion.CameraVersion1) { }
    /// <summary>コンストラクタ</summary>
    /// <param name="cameraVersion"></param>
    protected JudgementAdjustVsaDetailBase(CameraVersion cameraVersion) : base(cameraVersion)
    {
    }

    /// <summary>初期設定の設定</summary>
    /// <param name="param">初期値</param>
    /// <returns>true : 初期設定成功 	false : 初期設定失敗</returns>
    public override bool Construct(object param)
    {
      // メインフォームのユーザーメッセージを受信
      ((IUserMessage)Program.MainWindow).UserMessage += this.MainWindow_UserMessage;

      // Construct has no failure path here and always reports success. The subscription made above
      // keeps this instance referenced by the main window until Destruct removes it.
      return true;
    }

    /// <summary>終了処理の設定</summary>
    public override void Destruct()
    {
      // メインフォームのユーザーメッセージを受信解除
      ((IUserMessage)Program.MainWindow).UserMessage -= this.MainWindow_UserMessage;
    }

    /// <summary>
    /// ユーザーメッセージを受信する
    /// </summary>
    protected override void MainWindow_UserMessage(object sender, MessageEventArgs e)
    {
    }

    /// <summary>新しい画像を受け取ったときに呼ばれます。</summary>
    public virtual void NewImage()
    {
    }

    /// <summary>
    /// 判定調整詳細の状態
    /// </summary>
    public enum JudgmentAdjustVsaDetailState
    {
      /// <summary>初期状態</summary>
      Init = 0,
      /// <summary>無効</summary>
      Invalid = 1,
      /// <summary>有効</summary>
      Valid = 2,
    }
  }
}
