/*
 * Modal dialog that lets the user choose between a log picture and a master picture as the source.
 * The caller sets ExistLogImage and ExistMasterImage before showing it; each setter checks and
 * enables its radio button only when that picture exists. After the dialog closes, PictureType
 * reports the choice, and the OK and Cancel buttons set the DialogResult.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Keyence.AS.ImagerApplication.Properties;
using Keyence.AS.ImagerApplication.Views.Navi.DataSource;

namespace Keyence.AS.ImagerApplication.Views.Navi.Forms
{
  /// <summary>
  /// 取得する写真の種類を選択するフォーム
  /// </summary>
  public class FrmSelectPictureType : Form
  {
    /// <summary>
    /// コンストラクタ
    /// </summary>
    public FrmSelectPictureType()
    {
      // The controls must exist before FontManager walks the form to apply the culture font.
      this.InitializeComponent();

      // フォントの設定
      FontManager.SetCultureFont(this);
    }

    private System.ComponentModel.IContainer components = null;
    private System.Windows.Forms.RadioButton rdbLog;
    private System.Windows.Forms.RadioButton rdbMaster;
    private System.Windows.Forms.Label lblProcedure;
    private System.Windows.Forms.GroupBox grpPictureType;
    private System.Windows.Forms.Button btnOK;
    private System.Windows.Forms.Button btnCancel;

    /// <summary>ログ画像の有無を設定します</summary>
    [Browsable(false)]
    public bool ExistLogImage
    {
      // The two radio buttons share grpPictureType, so checking one unchecks the other. If both
      // setters are given true, the one set last stays selected; for example, ExistLogImage then
      // ExistMasterImage leaves the master picture chosen.
      set
      {
        this.rdbLog.Checked = value;
        this.rdbLog.Enabled = value;
      }
    }
    /// <summary>マスター画像の有無を設定します。</summary>
    [Browsable(false)]
    public bool ExistMasterImage
    {
      set
      {
        this.rdbMaster.Checked = value;
        this.rdbMaster.Enabled = value;
      }
    }
    /// <summary>
    /// 取得する写真の種類
    /// </summary>
    public MasterSourceType PictureType
    {
      get
      {
        // Any state without rdbLog checked maps to FileMaster. For example, if both setters were
        // given false, this returns FileMaster even though that button is disabled.
        return this.rdbLog.Checked ? MasterSourceType.FilePictureLog : MasterSourceType.FileMaster;
      }
    }

    private void FrmSelectPictureType_Load(object sender, EventArgs e)
    {
      // Texts are assigned at Load, so they replace whatever ApplyResources put in during
      // construction.
      this.SetStringTable();
    }

    /// <summary>文字列の設定を行います。</summary>
    private void SetStringTable()
    {
      this.rdbLog.Text = StringResources.SID_SELECT_PICTURE_TYPE_LOG;
      this.rdbMaster.Text = StringResources.SID_SELECT_PICTURE_TYPE_MASTER;
      this.lblProcedure.Text = StringResources.SID_SELECT_PICTURE_TYPE_PROCEDURE;
      this.grpPictureType.Text = StringResources.SID_SELECT_PICTURE_TYPE_PICTURE_TYPE;
      this.Text = StringResources.SID_SELECT_PICTURE_TYPE_TITLE;
      this.btnOK.Text = StringResources.SID_BTN_OK;
      this.btnCancel.Text = StringResources.SID_BTN_CANCEL;
    }

    #region Windows フォーム デザイナで生成されたコード
    /// <summary>使用中のリソースをすべてクリーンアップします。</summary>
    /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// AcceptButton and CancelButton map Enter and Esc to OK and Cancel. ControlBox is false, so
    /// closing through those buttons is the only way to end the dialog with a result.
    /// </summary>
    private void InitializeComponent()
    {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmSelectPictureType));
            this.rdbLog = new System.Windows.Forms.RadioButton();
            this.rdbMaster = new System.Windows.Forms.RadioButton();
            this.lblProcedure = new System.Windows.Forms.Label();
            this.grpPictureType = new System.Windows.Forms.GroupBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.grpPictureType.SuspendLayout();
            this.SuspendLayout();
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
            // 
            // rdbMaster
            // 
            this.rdbMaster.AccessibleDescription = null;
            this.rdbMaster.AccessibleName = null;
            resources.ApplyResources(this.rdbMaster, "rdbMaster");
            this.rdbMaster.BackgroundImage = null;
            this.rdbMaster.Font = null;
            this.rdbMaster.Name = "rdbMaster";
            this.rdbMaster.UseVisualStyleBackColor = true;
            // 
            // lblProcedure
            // 
            this.lblProcedure.AccessibleDescription = null;
            this.lblProcedure.AccessibleName = null;
            resources.ApplyResources(this.lblProcedure, "lblProcedure");
            this.lblProcedure.Font = null;
            this.lblProcedure.Name = "lblProcedure";
            // 
            // grpPictureType
            // 
            this.grpPictureType.AccessibleDescription = null;
            this.grpPictureType.AccessibleName = null;
            resources.ApplyResources(this.grpPictureType, "grpPictureType");
            this.grpPictureType.BackgroundImage = null;
            this.grpPictureType.Controls.Add(this.rdbLog);
            this.grpPictureType.Controls.Add(this.rdbMaster);
            this.grpPictureType.Font = null;
            this.grpPictureType.Name = "grpPictureType";
            this.grpPictureType.TabStop = false;
            // 
            // btnOK
            // 
            this.btnOK.AccessibleDescription = null;
            this.btnOK.AccessibleName = null;
            resources.ApplyResources(this.btnOK, "btnOK");
            this.btnOK.BackgroundImage = null;
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Font = null;
            this.btnOK.Name = "btnOK";
            this.btnOK.UseVisualStyleBackColor = true;
            // 
            // btnCancel
            // 
            this.btnCancel.AccessibleDescription = null;
            this.btnCancel.AccessibleName = null;
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.BackgroundImage = null;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Font = null;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // FrmSelectPictureType
            // 
            this.AcceptButton = this.btnOK;
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            resources.ApplyResources(this, "$this");
            this.BackgroundImage = null;
            this.CancelButton = this.btnCancel;
            this.ControlBox = false;
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.grpPictureType);
            this.Controls.Add(this.lblProcedure);
            this.DoubleBuffered = true;
            this.Font = null;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = null;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmSelectPictureType";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.FrmSelectPictureType_Load);
            this.grpPictureType.ResumeLayout(false);
            this.grpPictureType.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

    }
    #endregion
  }
}
