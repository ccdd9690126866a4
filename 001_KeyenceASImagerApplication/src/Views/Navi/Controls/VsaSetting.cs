/*
 * Base UserControl for editing one function camera's individual settings. On load it sets the
 * angle unit minimum to 1 and backs up the current VSA setting through LogicCtrl. CancelSetting
 * first pulls the control values into the VSA instance, then asks LogicCtrl whether the setting
 * changed. If it did, the user is asked to confirm, and then CancelEditCommand runs with the
 * setting captured when editing began. Derived controls supply the view refresh, the test refresh,
 * the value transfer, the camera kind and the test-running flag by overriding the virtual members.
 */
using System;
using System.ComponentModel;
using System.Drawing;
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
using Keyence.AS.ImagerApplication.Views.Navi.Interfaces;


namespace Keyence.AS.ImagerApplication.Views.Navi.Controls
{
  /// <summary>
  /// 機能カメラ個別設定UserControlの基底クラス
  /// </summary>
  public class VsaSetting : ControlBase, IVsaSettingUserControl
  {
    /// <summary>機能カメラの種類</summary>
    public virtual teVSA_KIND VsaType { get { return teVSA_KIND.VSA_KIND_NONE; } }

    /// <summary>機能カメラ番号</summary>
    public short VsaNo { get { return this.VsaData.VsaNo; } }

    /// <summary>機能カメラデータ</summary>
    protected NaviVsaData VsaData;

    /// <summary>EndTestVsaCommand</summary>
    protected EndTestVsaCommand EndTestVsaCommand;
    /// <summary>CancelTestVsaCommand</summary>
    protected CancelTestVsaCommand CancelTestVsaCommand;
    /// <summary>StartEditEraserCommand</summary>
    protected StartEditEraserCommand StartEditEraserCommand;
    /// <summary>SetEdgeSensitivityCommand</summary>
    protected SetEdgeSensitivityCommand SetEdgeSensitivityCommand;
    /// <summary>EndEditEraserCommand</summary>
    protected EndEditEraserCommand EndEditEraserCommand;
    /// <summary>CancelEditEraserCommand</summary>
    protected CancelEditEraserCommand CancelEditEraserCommand;
    /// <summary>終了コマンド</summary>
    public AsCommandCompleteEvent EndEditCommand { get; protected set; }
    /// <summary>キャンセルコマンド</summary>
    public AsCommandCompleteEvent CancelEditCommand { get; protected set; }

    /// <summary>個別設定データ差分チェック用</summary>
    protected VsaSettingHelperBase SettingMemento;
    /// <summary>設定編集開始時の機能カメラ設定</summary>
    protected readonly VsaSettingHelperBase SettingBegining;
    /// <summary>設定編集開始時の機能カメラ名</summary>
    protected readonly string SettingBeginingVsaName;

    /// <summary>打ち出し用フォーム</summary>
    protected FrmPictureSimulation FrmPicSimulation;

    /// <summary>検査計測ツールポジションツールを作成済みか</summary>
    protected bool CreatedPositionTool = false;

    /// <summary>コンポーネントのコンテナ</summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// 編集中フラグ
    /// </summary>
    protected readonly ViewUpdateStateList ViewUpdateState = new ViewUpdateStateList();

    /// <summary>編集中かどうか</summary>
    protected bool UpdatingView { get { return ViewUpdateState.UpdatingView; } }

    /// <summary>テスト表示中かどうか</summary>
    public virtual bool IsTestRunning { get { return false; } }

    /// <summary>コンストラクタ</summary>
    private VsaSetting()
    {
      // コンポーネントの初期化
      this.InitializeComponent();
    }

    /// <summary>コンストラクタ</summary>
    /// <param name="settingBeginning">カメラ設定編集前設定</param>
    /// <param name="vsaName">機能カメラ名</param>
    internal VsaSetting(VsaSettingHelperBase settingBeginning, string vsaName)
    {
      // コンポーネントの初期化
      this.InitializeComponent();
      // 内部変数に格納
      this.SettingBegining = settingBeginning;
      // These readonly values are fixed at construction; SettingBegining is later handed to
      // CancelEditCommand as the state to return to. The private parameterless constructor leaves
      // both null.
      this.SettingBeginingVsaName = vsaName;
    }

    /// <summary>ロード時にアングル単位の最小値を設定し、機能カメラ設定をバックアップする</summary>
    protected override void OnLoad(EventArgs e)
    {
      // 基底クラスのイベント呼び出し
      base.OnLoad(e);

      // In the designer the method returns here, so no LogicCtrl call is made and no backup
      // exists.
      if (this.DesignMode)
        return;

      // アングル単位の最小値を設定
      ErrorHandler.VerifyAvlc(LogicCtrl.avlcSetAngleUnitMin(1));
      // 機能カメラ設定をバックアップ
      ErrorHandler.VerifyAvlc(LogicCtrl.avlcBackupVsaSetting());
    }

    /// <summary>個別設定画面表示用UpdateView。派生クラスで実装</summary>
    public virtual void UpdateView() { }

    /// <summary>個別設定画面表示用UpdateForTest。派生クラスで実装</summary>
    public virtual void UpdateForTest() { }

    /// <summary>設定編集をキャンセルし、編集開始時の設定に戻す。</summary>
    /// <returns>キャンセルが完了した場合はtrue、確認でキャンセルされたか失敗した場合はfalse。</returns>
    protected bool CancelSetting()
    {
      // ViewからVSAインスタンスに値を格納
      this.UpdateVsaSetting();

      // Both flags are captured by the lambda below. succeeded turns true only if the lambda runs
      // to its end, so a declined confirmation or a rejected command leaves the result false.
      bool isChange = false;
      bool succeeded = false;
      ErrorHandler.WithErrorHandler(() =>
      {
        // LogicCtrl writes the change flag through the ref argument, and its return code is passed
        // to VerifyAvlc.
        ErrorHandler.VerifyAvlc(LogicCtrl.avlcCompareVsaSetting(ref isChange));
        // With no change detected, no dialog is shown and the cancel command is requested
        // directly.
        if (isChange == true)
        {
          // キャンセル確認メッセージ
          if (DialogResult.OK != AppCtrl.ShowMessageBox(this.FindForm()
            , StringResources.SID_MSG_VSA_EDIT_CANCEL
            , StringResources.SID_APPLICATION_NAME
            , MessageBoxButtons.OKCancel
            , MessageBoxIcon.Information))
          {
            // キャンセルが押された
            return;
          }
        }

        // CancelEditCommand can only be assigned by this class or a derived one, so it must be set
        // before this runs. A false result from the executor ends the lambda with succeeded still
        // false.
        if (!AsCommandExecutor.RequestExecution(this.CancelEditCommand, null, this.SettingBegining))
        {
          return;
        }
        succeeded = true;
      });
      // Returns the flag set inside the lambda, after WithErrorHandler has returned.
      return succeeded;

    }
    /// <summary>コントロール上の設定値を機能カメラインスタンスに格納する。派生クラスにて実装。</summary>
    protected virtual void UpdateVsaSetting() { }

    /// <summary>
    /// 画像が無効化されたときに呼ばれます。
    /// </summary>
    public virtual void ImageManager_ImageInvalidated(object sender, EventArgs e)
    {
    }

    /// <summary>使用中のリソースをすべてクリーンアップします。</summary>
    /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
    protected override void Dispose(bool disposing)
    {
      // components is created in InitializeComponent, which both constructors call, so it is
      // normally non-null here.
      if (disposing && (this.components != null))
      {
        this.components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// コンポーネントを初期化します。
    /// </summary>
    private void InitializeComponent()
    {
      this.SuspendLayout();
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
      this.BackColor = System.Drawing.Color.DarkGray;
      this.DoubleBuffered = true;
      this.Name = "VsaSetting";
      this.Size = new System.Drawing.Size(385, 590);
      this.ResumeLayout(false);
    }
  }
}
