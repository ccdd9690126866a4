/*
 * Simulator version of the VSA shape-setting screen, built on VsaSettingShapeV2 and obtained
 * through the CreateInstance factory because the constructor is protected. After the designer
 * layout runs, the test-run checkbox is hidden and the score group is set to a fixed height of
 * 120. Tolerance changes are written to VsaShapeData and redrawn only when the value actually
 * differs.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Keyence.AS.ImagerApplication.Views.Navi.Controls;
using Keyence.AS.ImagerApplication.LogicCtrlWrapper;

namespace Keyence.AS.ImagerApplication.Views.Simulator.ForSim
{
    /// <summary>
    /// VSA形状設定画面(シミュレータ版)
    /// </summary>
    public class VsaSettingShapeSim : VsaSettingShapeV2
    {
        /// <summary>テスト実行GroupBoxのHight</summary>
        private const int TEST_RUNING_GROUP_BOX_HIGHT = 120;

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(Boolean disposing)
        {
            // Only the designer's component container is released here; the rest is left to the
            // base class.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.tppnlScore.SuspendLayout();
            this.pnlScore.SuspendLayout();
            this.tabpBase.SuspendLayout();
            this.grpEraser.SuspendLayout();
            this.grpScore.SuspendLayout();
            this.grpVectorType.SuspendLayout();
            this.pnlSearchArea.SuspendLayout();
            this.pnlVsaShape.SuspendLayout();
            this.tabpExtension.SuspendLayout();
            this.grpPrecision.SuspendLayout();
            this.grpAngle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nUpDwnAngle)).BeginInit();
            this.tppnlEraser.SuspendLayout();
            this.pnlEraser.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbEraserSize)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlEraser
            // 
            this.pnlEraser.Controls.SetChildIndex(this.tbEraserSize, 0);
            this.pnlEraser.Controls.SetChildIndex(this.btnClear, 0);
            this.pnlEraser.Controls.SetChildIndex(this.btnUNDO, 0);
            this.pnlEraser.Controls.SetChildIndex(this.lblInfoEraser, 0);
            this.pnlEraser.Controls.SetChildIndex(this.lblEraserSize, 0);
            this.pnlEraser.Controls.SetChildIndex(this.lblThin, 0);
            this.pnlEraser.Controls.SetChildIndex(this.lblThick, 0);
            this.pnlEraser.Controls.SetChildIndex(this.btnOKEraser, 0);
            this.pnlEraser.Controls.SetChildIndex(this.lblLineAddLive, 0);
            this.pnlEraser.Controls.SetChildIndex(this.btnCancelEraser, 0);
            this.pnlEraser.Controls.SetChildIndex(this.lblEdgeSensitivityOnPanel, 0);
            this.pnlEraser.Controls.SetChildIndex(this.cboEdgeSensitivityOnPanel, 0);
            this.pnlEraser.Controls.SetChildIndex(this.btnREDO, 0);
            // 
            // VsaSettingShapeSim
            // 
            this.Name = "VsaSettingShapeSim";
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
            this.grpPrecision.ResumeLayout(false);
            this.grpPrecision.PerformLayout();
            this.grpAngle.ResumeLayout(false);
            this.grpAngle.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nUpDwnAngle)).EndInit();
            this.tppnlEraser.ResumeLayout(false);
            this.pnlEraser.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tbEraserSize)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion

        /// <summary>
        /// コンストラクター
        /// </summary>
        /// <param name="vsaNo">VSA番号</param>
        /// <param name="settingBeginning">設定開始した時のデータ</param>
        /// <param name="vsaName">設定に表示する名前</param>
        protected VsaSettingShapeSim(short vsaNo, VsaSettingHelperBase settingBeginning, string vsaName) : base(vsaNo, settingBeginning, vsaName)
        {
            // VisibleSetSimurating runs after InitializeComponent so that its visibility and
            // height changes apply to the finished layout.
            InitializeComponent();
            VisibleSetSimurating();
        }

        /// <summary>
        /// Returns the simulator screen typed as VsaSettingShape, so callers can pick the simulator
        /// variant without referring to this class.
        /// </summary>
        public static VsaSettingShape CreateInstance(short vsaNo, VsaSettingHelperBase settingBeginning, string vsaName)
        {
            return new VsaSettingShapeSim(vsaNo, settingBeginning, vsaName);
        }
        /// <summary>
        /// Visibleの設定(シミュレータ版)
        /// </summary>
        private void VisibleSetSimurating()
        {
            //テスト実行非表示
            chkTest.Visible = false;
            //Hightの調整
            grpScore.Height = TEST_RUNING_GROUP_BOX_HIGHT;

        }

        /// <summary>
        /// ピント強度の値を変更
        /// </summary>
        /// <param name="tolerance">ピント強度</param>
        protected override void ChangeTolerance(ushort tolerance)
        {
            // Skips both the write and the view refresh when the tolerance is unchanged, so
            // repeated identical values cause no redraw.
            if (VsaShapeData.Tolerance != tolerance)
            {
                VsaShapeData.Tolerance = tolerance;
                this.UpdateViewTolerance();
            }
        }
    }
}
