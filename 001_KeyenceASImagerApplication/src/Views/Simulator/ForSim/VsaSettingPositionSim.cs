/*
 * The simulator version of the VSA setting position control, built on VsaSettingPositionV2.
 * Instances come from the static CreateInstance factory, which calls the protected constructor and
 * returns the object typed as VsaSettingPosition. After the base is constructed,
 * InitializeComponent reorders the children of the eraser panel and sets the control's name.
 * VisibleSetSimurating then hides the test check box and shrinks the score group. ChangeTolerance
 * stores and redisplays the tolerance only when the value changes.
 */
using System.ComponentModel;
using System.Windows.Forms;

using Keyence.AS.ImagerApplication.LogicCtrlWrapper;

namespace Keyence.AS.ImagerApplication.Views.Simulator.ForSim
{
    /// <summary>
    /// VSA設定ポジションを表す
    /// </summary>
    public class VsaSettingPositionSim : Navi.Controls.VsaSettingPositionV2
    {
        /// <summary>
        /// Height in pixels given to grpScore once chkTest is hidden.
        /// </summary>
        private const int TEST_RUNING_GROUP_BOX_HIGHT = 120;
        /// <summary>
        /// Disposed in Dispose only when it is not null.
        /// </summary>
        private IContainer components;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="vsaNo"></param>
        /// <param name="settingBeginning"></param>
        /// <param name="vsaName"></param>
        protected VsaSettingPositionSim(short vsaNo, VsaSettingHelperBase settingBeginning, string vsaName)
            : base(vsaNo, settingBeginning, vsaName)
        {
            // Runs after the base constructor, so the inherited controls it touches already exist.
            InitializeComponent();

            // Hides chkTest and sets grpScore's height for the simulator.
            VisibleSetSimurating();
        }

        /// <summary>
        /// The only way to build this type from outside, because the constructor is protected.
        /// </summary>
        public static Navi.Controls.VsaSettingPosition CreateInstance(short vsaNo, VsaSettingHelperBase settingBeginning, string vsaName)
        {
            return new VsaSettingPositionSim(vsaNo, settingBeginning, vsaName);
        }

        #region 表示制御

        /// <summary>
        /// シュミレート用に表示系コントロールを制御する
        /// </summary>
        private void VisibleSetSimurating()
        {
            //----------
            // 基本設定タブ スコア生成フレーム
            //----------
            chkTest.Visible = false;
            //余白部分が無駄になるので縦サイズを調整する
            grpScore.Height = TEST_RUNING_GROUP_BOX_HIGHT;
        }

        #endregion

        #region オーバーライドメソッド（改変抑制）

        /// <summary>
        /// The same value returns early, so neither the data nor the view is touched.
        /// </summary>
        protected override void ChangeTolerance(ushort tolerance)
        {
            if (VsaPosData.Tolerance == tolerance)
            {
                return;
            }
            // The new value is stored before UpdateViewTolerance runs, so the view is refreshed
            // from the updated data.
            VsaPosData.Tolerance = tolerance;
            UpdateViewTolerance();
        }

        #endregion

        #region 自動生成コードなど

        /// <summary>
        /// components is disposed only on the disposing path; the base then handles the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Suspends layout on every affected container and calls SetChildIndex(…, 0) in sequence,
        /// so each control moves to the front in turn and lblThick, set last, ends frontmost;
        /// layout is then resumed.
        /// </summary>
        private void InitializeComponent()
        {
            tppnlScore.SuspendLayout();
            pnlScore.SuspendLayout();
            tabpBase.SuspendLayout();
            grpEraser.SuspendLayout();
            grpScore.SuspendLayout();
            grpVectorType.SuspendLayout();
            pnlSearchArea.SuspendLayout();
            pnlVsaShape.SuspendLayout();
            tabpExtension.SuspendLayout();
            grpAngle.SuspendLayout();
            ((ISupportInitialize)(this.nUpDwnAngle)).BeginInit();
            tppnlEraser.SuspendLayout();
            asRoundPanel1.SuspendLayout();
            ((ISupportInitialize)(this.tbEraserSize)).BeginInit();
            this.SuspendLayout();
            // 
            // asRoundPanel1
            // 
            asRoundPanel1.Controls.SetChildIndex(lblInfoEraser, 0);
            asRoundPanel1.Controls.SetChildIndex(btnOKEraser, 0);
            asRoundPanel1.Controls.SetChildIndex(btnUNDO, 0);
            asRoundPanel1.Controls.SetChildIndex(lblLineAddLive, 0);
            asRoundPanel1.Controls.SetChildIndex(btnClear, 0);
            asRoundPanel1.Controls.SetChildIndex(btnCancelEraser, 0);
            asRoundPanel1.Controls.SetChildIndex(lblEdgeSensitivityOnPanel, 0);
            asRoundPanel1.Controls.SetChildIndex(cboEdgeSensitivityOnPanel, 0);
            asRoundPanel1.Controls.SetChildIndex(btnREDO, 0);
            asRoundPanel1.Controls.SetChildIndex(tbEraserSize, 0);
            asRoundPanel1.Controls.SetChildIndex(lblEraserSize, 0);
            asRoundPanel1.Controls.SetChildIndex(lblThin, 0);
            asRoundPanel1.Controls.SetChildIndex(lblThick, 0);
            
            // VsaSettingPositionSim
            // 
            this.Name = "VsaSettingPositionSim";
            tppnlScore.ResumeLayout(false);
            pnlScore.ResumeLayout(false);
            pnlScore.PerformLayout();
            tabpBase.ResumeLayout(false);
            grpEraser.ResumeLayout(false);
            grpScore.ResumeLayout(false);
            grpScore.PerformLayout();
            grpVectorType.ResumeLayout(false);
            grpVectorType.PerformLayout();
            pnlSearchArea.ResumeLayout(false);
            pnlSearchArea.PerformLayout();
            pnlVsaShape.ResumeLayout(false);
            pnlVsaShape.PerformLayout();
            tabpExtension.ResumeLayout(false);
            grpAngle.ResumeLayout(false);
            grpAngle.PerformLayout();
            ((ISupportInitialize)(this.nUpDwnAngle)).EndInit();
            tppnlEraser.ResumeLayout(false);
            asRoundPanel1.ResumeLayout(false);
            ((ISupportInitialize)(this.tbEraserSize)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
