/*
 * Simulator variant of the I/O settings form. It adds a label showing the current I/O type and
 * removes parts of the base form: the monitoring tab, the I/O type change button and the
 * shown-time message. The base constructor builds the inherited controls, then this class's
 * InitializeComponent adds the label, and only then is the display adjusted.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Keyence.AS.ImagerApplication.LogicCtrlWrapper;
using Keyence.AS.ImagerApplication.Properties;
using Keyence.AS.ImagerApplication.Views.Common.Controls;
using Keyence.AS.ImagerApplication.Views.IoSetting;


namespace Keyence.AS.ImagerApplication.Views.Simulator.ForSim
{
    public class FrmIoSettingSim : FrmIoSettingV2
    {
        #region コード自動生成

        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージリソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を、
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.lblIOType = new System.Windows.Forms.Label();
            this.tabIOSetting.SuspendLayout();
            this.tabpInput.SuspendLayout();
            this.tabpOutput.SuspendLayout();
            this.tabpMonitoring.SuspendLayout();
            this.grpInputOption.SuspendLayout();
            this.grpInput.SuspendLayout();
            this.grpOutputMode.SuspendLayout();
            this.grpOutputStyle.SuspendLayout();
            this.grpOut1.SuspendLayout();
            this.grpOut4.SuspendLayout();
            this.grpOut3.SuspendLayout();
            this.grpOut2.SuspendLayout();
            this.grpInputMonitor.SuspendLayout();
            this.grpOutputTest.SuspendLayout();
            this.pnlOneShot.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nupDelayOneShot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nupPulseOneShot)).BeginInit();
            this.pnlButtonsForSetting.SuspendLayout();
            this.pnlMonitoring.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbIN1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbIN6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbIN)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbIN4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbIN3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbIN2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbOutTest4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbOutTest3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbOutTest2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbOutTest1)).BeginInit();
            this.SuspendLayout();
            // 
            // lblIOType
            // 
            this.lblIOType.Location = new System.Drawing.Point(7, 436);
            this.lblIOType.Name = "lblIOType";
            this.lblIOType.Size = new System.Drawing.Size(108, 26);
            this.lblIOType.TabIndex = 8;
            this.lblIOType.Text = "I/O形式：NPN";
            this.lblIOType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // FrmIoSettingSim
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(494, 468);
            this.Controls.Add(this.lblIOType);
            this.Name = "FrmIoSettingSim";
            this.Controls.SetChildIndex(this.btnClose, 0);
            this.Controls.SetChildIndex(this.tabIOSetting, 0);
            this.Controls.SetChildIndex(this.btnIOChangeIOType, 0);
            this.Controls.SetChildIndex(this.pnlButtonsForSetting, 0);
            this.Controls.SetChildIndex(this.lblReadOnly, 0);
            this.Controls.SetChildIndex(this.lblIOType, 0);
            this.tabIOSetting.ResumeLayout(false);
            this.tabpInput.ResumeLayout(false);
            this.tabpOutput.ResumeLayout(false);
            this.tabpMonitoring.ResumeLayout(false);
            this.grpInputOption.ResumeLayout(false);
            this.grpInputOption.PerformLayout();
            this.grpInput.ResumeLayout(false);
            this.grpInput.PerformLayout();
            this.grpOutputMode.ResumeLayout(false);
            this.grpOutputMode.PerformLayout();
            this.grpOutputStyle.ResumeLayout(false);
            this.grpOut1.ResumeLayout(false);
            this.grpOut1.PerformLayout();
            this.grpOut4.ResumeLayout(false);
            this.grpOut4.PerformLayout();
            this.grpOut3.ResumeLayout(false);
            this.grpOut3.PerformLayout();
            this.grpOut2.ResumeLayout(false);
            this.grpOut2.PerformLayout();
            this.grpInputMonitor.ResumeLayout(false);
            this.grpInputMonitor.PerformLayout();
            this.grpOutputTest.ResumeLayout(false);
            this.grpOutputTest.PerformLayout();
            this.pnlOneShot.ResumeLayout(false);
            this.pnlOneShot.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nupDelayOneShot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nupPulseOneShot)).EndInit();
            this.pnlButtonsForSetting.ResumeLayout(false);
            this.pnlMonitoring.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbIN1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbIN6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbIN)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbIN4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbIN3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbIN2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbOutTest4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbOutTest3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbOutTest2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbOutTest1)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        #endregion

        /// <summary>
        /// Left empty, so the field network check and caution message box in FrmIoSettingV2 never
        /// run for the simulator.
        /// </summary>
        protected override void DoOnShown(EventArgs e)
        {
            // シミュレータはNPNのため、IOタイプがNPNであるかのメッセージは不要
        }


        /// <summary>
        /// Created only in this class's InitializeComponent; it is null until that call.
        /// </summary>
        protected System.Windows.Forms.Label lblIOType;

        /// <summary>
        /// インスタンスの取得
        /// </summary>
        public static FrmIoSettingSim CreateInstance(bool readOnly)
        {
            return new FrmIoSettingSim(readOnly);
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        protected FrmIoSettingSim(bool readOnly)
            : base(readOnly)
        {
            // Must run before VisibleSetSimurating, which writes lblIOType.Text and would fail on
            // a null label.
            InitializeComponent();           
            VisibleSetSimurating();
        }

        /// <summary>
        /// シュミレータ用の表示調整
        /// </summary>
        private void VisibleSetSimurating()
        {
            // The monitoring tab is taken out of the tab control, so the user cannot select it.
            tabIOSetting.TabPages.Remove(tabpMonitoring);

            btnIOChangeIOType.Visible = false;
            // The accessor is loaded just to read the I/O type and is disposed when the block
            // ends.
            using (InOutSettingAccessor accessor = new InOutSettingAccessor())
            {
                accessor.Load();
                // The type name is placed into the format string from the resources, so the
                // designer text is replaced at construction.
                lblIOType.Text = string.Format(StringResources.SID_IO_TYPE_LABEL, CameraUtility.IoTypeToString(accessor.GetIOType()));
            }
        }        
    }
}
