using Keyence.AS.ImagerApplication.Views.Common.Controls;
namespace Keyence.AS.ImagerApplication.Views.Navi.Controls
{
    partial class VsaSettingColorAreaV2
    {
        /// <summary> 
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components;
        protected System.Windows.Forms.GroupBox grpBaseAreaFixModeBase;
        protected System.Windows.Forms.Button btnBaseAreaFixMode;
        protected AsRoundPanel pnlBaseAreaFixMode;
        protected System.Windows.Forms.GroupBox grpBaseAreaFixMode;
        protected System.Windows.Forms.RadioButton rdbBaseAreaFixModeSmall;
        protected System.Windows.Forms.RadioButton rdbBaseAreaFixModeLarge;
        protected System.Windows.Forms.RadioButton rdbBaseAreaFixModeNone;
        protected System.Windows.Forms.Label lblBaseAreaFixModeDescription;
        protected System.Windows.Forms.Label lblLineBaseAreaFixMode;
        private System.Windows.Forms.Button btnOKBaseAreaFixMode;
        private System.Windows.Forms.Button btnCancelBaseAreaFixMode;
        private DataBindings.RadioButtonListDataBinding<LogicCtrlWrapper.teAREABASEAREAFIXMODE> _rdbBaseAreaFixModeBinding;

        /// <summary> 
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region コンポーネント デザイナで生成されたコード

        /// <summary> 
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を 
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VsaSettingColorAreaV2));
            this.grpBaseAreaFixModeBase = new System.Windows.Forms.GroupBox();
            this.btnBaseAreaFixMode = new System.Windows.Forms.Button();
            this.pnlBaseAreaFixMode = new AsRoundPanel();
            this.btnCancelBaseAreaFixMode = new System.Windows.Forms.Button();
            this.btnOKBaseAreaFixMode = new System.Windows.Forms.Button();
            this.lblLineBaseAreaFixMode = new System.Windows.Forms.Label();
            this.grpBaseAreaFixMode = new System.Windows.Forms.GroupBox();
            this.lblBaseAreaFixModeDescription = new System.Windows.Forms.Label();
            this.rdbBaseAreaFixModeSmall = new System.Windows.Forms.RadioButton();
            this.rdbBaseAreaFixModeLarge = new System.Windows.Forms.RadioButton();
            this.rdbBaseAreaFixModeNone = new System.Windows.Forms.RadioButton();
            this.pnlScore.SuspendLayout();
            this.pnlMaskShape.SuspendLayout();
            this.grpMaskShape.SuspendLayout();
            this.tabpBase.SuspendLayout();
            this.grpColorExtract.SuspendLayout();
            this.grpScore.SuspendLayout();
            this.grpVectorType.SuspendLayout();
            this.pnlVsaShape.SuspendLayout();
            this.tabpExtension.SuspendLayout();
            this.grpColorExtractDetail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nUpDownUpperV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nUpDownLowerV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nUpDownUpperS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nUpDownLowerS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nUpDownUpperH)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nUpDownLowerH)).BeginInit();
            this.transParentPanel.SuspendLayout();
            this.pnlColorExtract.SuspendLayout();
            this.pnlDetail.SuspendLayout();
            this.grpColorExtractDetailBase.SuspendLayout();
            this.pnlMask.SuspendLayout();
            this.grpBaseAreaFixModeBase.SuspendLayout();
            this.pnlBaseAreaFixMode.SuspendLayout();
            this.grpBaseAreaFixMode.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabpExtension
            // 
            this.tabpExtension.Controls.Add(this.grpBaseAreaFixModeBase);
            this.tabpExtension.Controls.SetChildIndex(this.grpBaseAreaFixModeBase, 0);
            this.tabpExtension.Controls.SetChildIndex(this.grpColorExtractDetailBase, 0);
            // 
            // transParentPanel
            // 
            this.transParentPanel.Controls.Add(this.pnlBaseAreaFixMode);
            this.transParentPanel.Controls.SetChildIndex(this.pnlColorExtract, 0);
            this.transParentPanel.Controls.SetChildIndex(this.pnlScore, 0);
            this.transParentPanel.Controls.SetChildIndex(this.pnlMaskShape, 0);
            this.transParentPanel.Controls.SetChildIndex(this.pnlDetail, 0);
            this.transParentPanel.Controls.SetChildIndex(this.pnlMask, 0);
            this.transParentPanel.Controls.SetChildIndex(this.pnlBaseAreaFixMode, 0);
            // 
            // grpBaseAreaFixModeBase
            // 
            this.grpBaseAreaFixModeBase.Controls.Add(this.btnBaseAreaFixMode);
            resources.ApplyResources(this.grpBaseAreaFixModeBase, "grpBaseAreaFixModeBase");
            this.grpBaseAreaFixModeBase.Name = "grpBaseAreaFixModeBase";
            this.grpBaseAreaFixModeBase.TabStop = false;
            // 
            // btnBaseAreaFixMode
            // 
            resources.ApplyResources(this.btnBaseAreaFixMode, "btnBaseAreaFixMode");
            this.btnBaseAreaFixMode.Name = "btnBaseAreaFixMode";
            this.btnBaseAreaFixMode.UseVisualStyleBackColor = true;
            this.btnBaseAreaFixMode.Click += new System.EventHandler(this.btnBaseAreaFixMode_Click);
            // 
            // pnlBaseAreaFixMode
            // 
            this.pnlBaseAreaFixMode.BackColor = System.Drawing.Color.White;
            this.pnlBaseAreaFixMode.BorderColor = System.Drawing.Color.Transparent;
            this.pnlBaseAreaFixMode.Controls.Add(this.btnCancelBaseAreaFixMode);
            this.pnlBaseAreaFixMode.Controls.Add(this.btnOKBaseAreaFixMode);
            this.pnlBaseAreaFixMode.Controls.Add(this.lblLineBaseAreaFixMode);
            this.pnlBaseAreaFixMode.Controls.Add(this.grpBaseAreaFixMode);
            resources.ApplyResources(this.pnlBaseAreaFixMode, "pnlBaseAreaFixMode");
            this.pnlBaseAreaFixMode.Name = "pnlBaseAreaFixMode";
            // 
            // btnCancelBaseAreaFixMode
            // 
            resources.ApplyResources(this.btnCancelBaseAreaFixMode, "btnCancelBaseAreaFixMode");
            this.btnCancelBaseAreaFixMode.Name = "btnCancelBaseAreaFixMode";
            this.btnCancelBaseAreaFixMode.UseVisualStyleBackColor = true;
            this.btnCancelBaseAreaFixMode.Click += new System.EventHandler(this.btnCancelBaseAreaFixMode_Click);
            // 
            // btnOKBaseAreaFixMode
            // 
            resources.ApplyResources(this.btnOKBaseAreaFixMode, "btnOKBaseAreaFixMode");
            this.btnOKBaseAreaFixMode.Name = "btnOKBaseAreaFixMode";
            this.btnOKBaseAreaFixMode.UseVisualStyleBackColor = true;
            this.btnOKBaseAreaFixMode.Click += new System.EventHandler(this.btnOKBaseAreaFixMode_Click);
            // 
            // lblLineBaseAreaFixMode
            // 
            this.lblLineBaseAreaFixMode.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.lblLineBaseAreaFixMode, "lblLineBaseAreaFixMode");
            this.lblLineBaseAreaFixMode.Name = "lblLineBaseAreaFixMode";
            // 
            // grpBaseAreaFixMode
            // 
            this.grpBaseAreaFixMode.Controls.Add(this.lblBaseAreaFixModeDescription);
            this.grpBaseAreaFixMode.Controls.Add(this.rdbBaseAreaFixModeSmall);
            this.grpBaseAreaFixMode.Controls.Add(this.rdbBaseAreaFixModeLarge);
            this.grpBaseAreaFixMode.Controls.Add(this.rdbBaseAreaFixModeNone);
            resources.ApplyResources(this.grpBaseAreaFixMode, "grpBaseAreaFixMode");
            this.grpBaseAreaFixMode.Name = "grpBaseAreaFixMode";
            this.grpBaseAreaFixMode.TabStop = false;
            // 
            // lblBaseAreaFixModeDescription
            // 
            resources.ApplyResources(this.lblBaseAreaFixModeDescription, "lblBaseAreaFixModeDescription");
            this.lblBaseAreaFixModeDescription.Name = "lblBaseAreaFixModeDescription";
            // 
            // rdbBaseAreaFixModeSmall
            // 
            resources.ApplyResources(this.rdbBaseAreaFixModeSmall, "rdbBaseAreaFixModeSmall");
            this.rdbBaseAreaFixModeSmall.Name = "rdbBaseAreaFixModeSmall";
            this.rdbBaseAreaFixModeSmall.TabStop = true;
            this.rdbBaseAreaFixModeSmall.UseVisualStyleBackColor = true;
            // 
            // rdbBaseAreaFixModeLarge
            // 
            resources.ApplyResources(this.rdbBaseAreaFixModeLarge, "rdbBaseAreaFixModeLarge");
            this.rdbBaseAreaFixModeLarge.Name = "rdbBaseAreaFixModeLarge";
            this.rdbBaseAreaFixModeLarge.TabStop = true;
            this.rdbBaseAreaFixModeLarge.UseVisualStyleBackColor = true;
            // 
            // rdbBaseAreaFixModeNone
            // 
            resources.ApplyResources(this.rdbBaseAreaFixModeNone, "rdbBaseAreaFixModeNone");
            this.rdbBaseAreaFixModeNone.Name = "rdbBaseAreaFixModeNone";
            this.rdbBaseAreaFixModeNone.TabStop = true;
            this.rdbBaseAreaFixModeNone.UseVisualStyleBackColor = true;
            // 
            // VsaSettingColorAreaV2
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "VsaSettingColorAreaV2";
            this.pnlScore.ResumeLayout(false);
            this.pnlScore.PerformLayout();
            this.pnlMaskShape.ResumeLayout(false);
            this.grpMaskShape.ResumeLayout(false);
            this.grpMaskShape.PerformLayout();
            this.tabpBase.ResumeLayout(false);
            this.grpColorExtract.ResumeLayout(false);
            this.grpScore.ResumeLayout(false);
            this.grpScore.PerformLayout();
            this.grpVectorType.ResumeLayout(false);
            this.grpVectorType.PerformLayout();
            this.pnlVsaShape.ResumeLayout(false);
            this.pnlVsaShape.PerformLayout();
            this.tabpExtension.ResumeLayout(false);
            this.grpColorExtractDetail.ResumeLayout(false);
            this.grpColorExtractDetail.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nUpDownUpperV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nUpDownLowerV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nUpDownUpperS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nUpDownLowerS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nUpDownUpperH)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nUpDownLowerH)).EndInit();
            this.transParentPanel.ResumeLayout(false);
            this.pnlColorExtract.ResumeLayout(false);
            this.pnlDetail.ResumeLayout(false);
            this.grpColorExtractDetailBase.ResumeLayout(false);
            this.pnlMask.ResumeLayout(false);
            this.grpBaseAreaFixModeBase.ResumeLayout(false);
            this.pnlBaseAreaFixMode.ResumeLayout(false);
            this.grpBaseAreaFixMode.ResumeLayout(false);
            this.grpBaseAreaFixMode.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        private void btnBaseAreaFixMode_Click(object sender, System.EventArgs e)
        {
            CopyVsaSetting(VsaNo);
            ShowTransParentPanel(TransParentPanelType.BaseAreaFixMode);
        }

        private void btnOKBaseAreaFixMode_Click(object sender, System.EventArgs e)
        {
            HideTransParentPanel();
        }

        private void btnCancelBaseAreaFixMode_Click(object sender, System.EventArgs e)
        {
            if (!SetVsaSettingCancel(VsaNo))
            {
                return;
            }
            GetBaseAreaFixMode();
            HideTransParentPanel();
        }
    }
}
