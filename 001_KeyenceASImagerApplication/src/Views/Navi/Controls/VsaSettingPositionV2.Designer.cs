namespace Keyence.AS.ImagerApplication.Views.Navi.Controls
{
    partial class VsaSettingPositionV2
    {
        /// <summary> 
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components;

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

        #region コンポーネント デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VsaSettingPositionV2));
            this.rdbSearchAngleMarginNone = new System.Windows.Forms.RadioButton();
            this.rdbSearchAngleMarginDefault = new System.Windows.Forms.RadioButton();
            this.lblSearchAngleMargin = new System.Windows.Forms.Label();
            this.tppnlScore.SuspendLayout();
            this.pnlScore.SuspendLayout();
            this.tabpBase.SuspendLayout();
            this.grpEraser.SuspendLayout();
            this.grpScore.SuspendLayout();
            this.grpVectorType.SuspendLayout();
            this.pnlSearchArea.SuspendLayout();
            this.pnlVsaShape.SuspendLayout();
            this.tabpExtension.SuspendLayout();
            this.grpAngle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nUpDwnAngle)).BeginInit();
            this.tppnlEraser.SuspendLayout();
            this.asRoundPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbEraserSize)).BeginInit();
            this.SuspendLayout();
            // 
            // grpAngle
            // 
            this.grpAngle.Controls.Add(this.rdbSearchAngleMarginNone);
            this.grpAngle.Controls.Add(this.rdbSearchAngleMarginDefault);
            this.grpAngle.Controls.Add(this.lblSearchAngleMargin);
            resources.ApplyResources(this.grpAngle, "grpAngle");
            this.grpAngle.Controls.SetChildIndex(this.lblSearchAngleMargin, 0);
            this.grpAngle.Controls.SetChildIndex(this.rdbSearchAngleMarginDefault, 0);
            this.grpAngle.Controls.SetChildIndex(this.rdbSearchAngleMarginNone, 0);
            this.grpAngle.Controls.SetChildIndex(this.lblUnitAngle, 0);
            this.grpAngle.Controls.SetChildIndex(this.lblAngleSign, 0);
            this.grpAngle.Controls.SetChildIndex(this.lblLimitAngle, 0);
            this.grpAngle.Controls.SetChildIndex(this.nUpDwnAngle, 0);
            this.grpAngle.Controls.SetChildIndex(this.lblAngle, 0);
            // 
            // asRoundPanel1
            // 
            this.asRoundPanel1.Controls.SetChildIndex(this.lblInfoEraser, 0);
            this.asRoundPanel1.Controls.SetChildIndex(this.btnOKEraser, 0);
            this.asRoundPanel1.Controls.SetChildIndex(this.btnUNDO, 0);
            this.asRoundPanel1.Controls.SetChildIndex(this.lblLineAddLive, 0);
            this.asRoundPanel1.Controls.SetChildIndex(this.btnClear, 0);
            this.asRoundPanel1.Controls.SetChildIndex(this.btnCancelEraser, 0);
            this.asRoundPanel1.Controls.SetChildIndex(this.lblEdgeSensitivityOnPanel, 0);
            this.asRoundPanel1.Controls.SetChildIndex(this.cboEdgeSensitivityOnPanel, 0);
            this.asRoundPanel1.Controls.SetChildIndex(this.btnREDO, 0);
            this.asRoundPanel1.Controls.SetChildIndex(this.tbEraserSize, 0);
            this.asRoundPanel1.Controls.SetChildIndex(this.lblEraserSize, 0);
            this.asRoundPanel1.Controls.SetChildIndex(this.lblThin, 0);
            this.asRoundPanel1.Controls.SetChildIndex(this.lblThick, 0);
            // 
            // rdbSearchAngleMarginNone
            // 
            resources.ApplyResources(this.rdbSearchAngleMarginNone, "rdbSearchAngleMarginNone");
            this.rdbSearchAngleMarginNone.Name = "rdbSearchAngleMarginNone";
            this.rdbSearchAngleMarginNone.TabStop = true;
            this.rdbSearchAngleMarginNone.UseVisualStyleBackColor = true;
            // 
            // rdbSearchAngleMarginDefault
            // 
            resources.ApplyResources(this.rdbSearchAngleMarginDefault, "rdbSearchAngleMarginDefault");
            this.rdbSearchAngleMarginDefault.Name = "rdbSearchAngleMarginDefault";
            this.rdbSearchAngleMarginDefault.TabStop = true;
            this.rdbSearchAngleMarginDefault.UseVisualStyleBackColor = true;
            // 
            // lblSearchAngleMargin
            // 
            resources.ApplyResources(this.lblSearchAngleMargin, "lblSearchAngleMargin");
            this.lblSearchAngleMargin.Name = "lblSearchAngleMargin";
            // 
            // VsaSettingPositionV2
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "VsaSettingPositionV2";
            this.tppnlScore.ResumeLayout(false);
            this.pnlScore.ResumeLayout(false);
            this.pnlScore.PerformLayout();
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
            this.grpAngle.ResumeLayout(false);
            this.grpAngle.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nUpDwnAngle)).EndInit();
            this.tppnlEraser.ResumeLayout(false);
            this.asRoundPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tbEraserSize)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        protected System.Windows.Forms.Label lblSearchAngleMargin;
        protected System.Windows.Forms.RadioButton rdbSearchAngleMarginNone;
        protected System.Windows.Forms.RadioButton rdbSearchAngleMarginDefault;
    }
}
