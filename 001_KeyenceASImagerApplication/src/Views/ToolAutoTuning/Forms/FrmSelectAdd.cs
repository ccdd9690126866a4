/*
 * A modal dialog that lets the user pick the image source (live, logs or file) with three radio
 * buttons. The constructor preselects a button from the kind it is given, and every button's
 * CheckedChanged event feeds one handler that keeps the stored kind matching the checked button.
 * Once the dialog closes through OK or Cancel, the caller reads SelectedImageKind.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Keyence.AS.ImagerApplication.Properties;

namespace Keyence.AS.ImagerApplication.Views.ToolAutoTuning.Forms
{
  /// <summary>選択追加ダイアログ</summary>
  public class FrmSelectAdd : Form
  {
    /// <summary>実行時に使用する画像種類。</summary>
    public enum ImageKind
    {
      /// <summary>無効値</summary>
      Invalid,

      /// <summary>ライブソース</summary>
      Live,

      /// <summary>ログソース</summary>
      Logs,

      /// <summary>ファイル選択ソース</summary>
      File,
    }

    /// <summary>
    /// Current choice, written by the constructor and by rdb_CheckedChanged; Invalid only when no
    /// button is checked.
    /// </summary>
    private ImageKind _imageKind;

    private IContainer components;
    private Label lblDescription;
    private GroupBox grpImageKind;
    private RadioButton rdbFile;
    private RadioButton rdbLog;
    private RadioButton rdbLive;
    private Button btnCancel;
    private Button btnOk;

    /// <summary>選択されたソース。</summary>
    [Browsable(false)]
    [ReadOnly(true)]
    public ImageKind SelectedImageKind
    {
      get
      {
        return _imageKind;
      }
    }

    private void FrmSelectAdd_Load(object sender, EventArgs e)
    {
      // Localized texts are applied on Load, after the constructor has already chosen the checked
      // button.
      SetStringTable();
    }
    #region rdbLive_CheckdChanged
    /// <summary>ソース選択ボタンにイベントを通知します。</summary>
    /// <param name="sender">呼び出し元</param>
    /// <param name="e">イベント情報 </param>
    private void rdb_CheckedChanged(object sender, EventArgs e)
    {
      // The handler reads all three buttons instead of the sender, so it reaches the same result
      // whichever button's event fires first.
      if(rdbLive.Checked)
      {
        _imageKind = ImageKind.Live;
      }
      else if(rdbLog.Checked)
      {
        _imageKind = ImageKind.Logs;
      }
      else if(rdbFile.Checked)
      {
        _imageKind = ImageKind.File;
      }
      else
      {
        _imageKind = ImageKind.Invalid;
      }
    }
    #endregion

    /// <summary>
    /// <see cref="FrmSelectAdd"/> クラスのインスタンスを初期化します。
    /// </summary>
    public FrmSelectAdd(ImageKind imageKind)
    {
      InitializeComponent();
      FontManager.SetCultureFont(this);

      // Storing the kind first keeps it set even if checking a button raises no change event, as
      // when Live is already checked.
      _imageKind = imageKind;

      switch(imageKind)
      {
        case ImageKind.Live:
          rdbLive.Checked = true;
          break;
        case ImageKind.Logs:
          rdbLog.Checked = true;
          break;
        case ImageKind.File:
          rdbFile.Checked = true;
          break;
        // Any other kind, such as Invalid: Invalid while simulating gives Logs with Live disabled;
        // otherwise it gives Live.
        default:
          if(!Program.OperationState.IsSimurating)
          {
            rdbLive.Checked = true;
            _imageKind = ImageKind.Live;
          }
          else
          {
            rdbLive.Enabled = false;
            rdbLog.Checked = true;
            _imageKind = ImageKind.Logs;
          }
          break;
      }
    }

    /// <summary>
    /// 文字列定義の反映。
    /// </summary>
    private void SetStringTable()
    {
      rdbLog.Text = StringResources.SID_SIM_PNL_ADD_LOG;
      rdbLive.Text = StringResources.SID_SIM_PNL_ADD_LIVE;
      rdbFile.Text = StringResources.SID_SIM_PNL_ADD_FILE;

      btnCancel.Text = StringResources.SID_BTN_CANCEL;
      btnOk.Text = StringResources.SID_BTN_OK;

      Text = StringResources.SID_TAT_SELECT_ADD_TITLE;
      lblDescription.Text = StringResources.SID_TAT_SELECT_ADD_INFO;

      grpImageKind.Text = StringResources.SID_TAT_SELECT_ADD_TITLE;
    }

    /// <summary>
    /// 使用中のリソースをすべてクリーンアップします。
    /// </summary>
    /// <param name="disposing">マネージ リソースを破棄する場合は true</param>
    protected override void Dispose(bool disposing)
    {
      if(disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// rdbLive is checked before its handler is attached, so setup raises no CheckedChanged.
    /// </summary>
    private void InitializeComponent()
    {
      ComponentResourceManager resources = new ComponentResourceManager(typeof(FrmSelectAdd));
      this.lblDescription = new Label();
      this.grpImageKind = new GroupBox();
      this.rdbFile = new RadioButton();
      this.rdbLog = new RadioButton();
      this.rdbLive = new RadioButton();
      this.btnCancel = new Button();
      this.btnOk = new Button();
      this.grpImageKind.SuspendLayout();
      this.SuspendLayout();
      //
      // lblDescription
      //
      this.lblDescription.AccessibleDescription = null;
      this.lblDescription.AccessibleName = null;
      resources.ApplyResources(this.lblDescription, "lblDescription");
      this.lblDescription.Font = null;
      this.lblDescription.Name = "lblDescription";
      //
      // grpImageKind
      //
      this.grpImageKind.AccessibleDescription = null;
      this.grpImageKind.AccessibleName = null;
      resources.ApplyResources(this.grpImageKind, "grpImageKind");
      this.grpImageKind.BackgroundImage = null;
      this.grpImageKind.Controls.Add(this.rdbFile);
      this.grpImageKind.Controls.Add(this.rdbLog);
      this.grpImageKind.Controls.Add(this.rdbLive);
      this.grpImageKind.Font = null;
      this.grpImageKind.Name = "grpImageKind";
      this.grpImageKind.TabStop = false;
      //
      // rdbFile
      //
      this.rdbFile.AccessibleDescription = null;
      this.rdbFile.AccessibleName = null;
      resources.ApplyResources(this.rdbFile, "rdbFile");
      this.rdbFile.BackgroundImage = null;
      this.rdbFile.Font = null;
      this.rdbFile.Name = "rdbFile";
      this.rdbFile.UseVisualStyleBackColor = true;
      this.rdbFile.CheckedChanged += new EventHandler(this.rdb_CheckedChanged);
      //
      // rdbLog
      //
      this.rdbLog.AccessibleDescription = null;
      this.rdbLog.AccessibleName = null;
      resources.ApplyResources(this.rdbLog, "rdbLog");
      this.rdbLog.BackgroundImage = null;
      this.rdbLog.Font = null;
      this.rdbLog.Name = "rdbLog";
      this.rdbLog.UseVisualStyleBackColor = true;
      this.rdbLog.CheckedChanged += new EventHandler(this.rdb_CheckedChanged);
      //
      // rdbLive
      //
      this.rdbLive.AccessibleDescription = null;
      this.rdbLive.AccessibleName = null;
      resources.ApplyResources(this.rdbLive, "rdbLive");
      this.rdbLive.BackgroundImage = null;
      this.rdbLive.Checked = true;
      this.rdbLive.Font = null;
      this.rdbLive.Name = "rdbLive";
      this.rdbLive.TabStop = true;
      this.rdbLive.UseVisualStyleBackColor = true;
      this.rdbLive.CheckedChanged += new EventHandler(this.rdb_CheckedChanged);
      //
      // btnCancel
      //
      this.btnCancel.AccessibleDescription = null;
      this.btnCancel.AccessibleName = null;
      resources.ApplyResources(this.btnCancel, "btnCancel");
      this.btnCancel.BackgroundImage = null;
      this.btnCancel.DialogResult = DialogResult.Cancel;
      this.btnCancel.Font = null;
      this.btnCancel.Name = "btnCancel";
      this.btnCancel.UseVisualStyleBackColor = true;
      //
      // btnOk
      //
      this.btnOk.AccessibleDescription = null;
      this.btnOk.AccessibleName = null;
      resources.ApplyResources(this.btnOk, "btnOk");
      this.btnOk.BackgroundImage = null;
      this.btnOk.DialogResult = DialogResult.OK;
      this.btnOk.Font = null;
      this.btnOk.Name = "btnOk";
      this.btnOk.UseVisualStyleBackColor = true;
      //
      // FrmSelectAdd
      //
      this.AcceptButton = this.btnOk;
      this.AccessibleDescription = null;
      this.AccessibleName = null;
      this.AutoScaleMode = AutoScaleMode.None;
      resources.ApplyResources(this, "$this");
      this.BackgroundImage = null;
      this.CancelButton = this.btnCancel;
      this.ControlBox = false;
      this.Controls.Add(this.btnCancel);
      this.Controls.Add(this.btnOk);
      this.Controls.Add(this.grpImageKind);
      this.Controls.Add(this.lblDescription);
      this.DoubleBuffered = true;
      this.Font = null;
      this.FormBorderStyle = FormBorderStyle.FixedDialog;
      this.Icon = null;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "FrmSelectAdd";
      this.ShowIcon = false;
      this.ShowInTaskbar = false;
      this.Load += new EventHandler(this.FrmSelectAdd_Load);
      this.grpImageKind.ResumeLayout(false);
      this.ResumeLayout(false);
    }
  }
}
