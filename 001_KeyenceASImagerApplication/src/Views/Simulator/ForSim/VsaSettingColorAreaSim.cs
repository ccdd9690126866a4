/*
 * A settings control built on VsaSettingColorAreaV2 that, once built, hides the test and live
 * buttons and shortens the score group box. It also overrides tolerance changes: a new lower/upper
 * threshold pair is written into a setting helper and sent through LogicCtrl.avlcSetVsaSetting.
 * The pair is then stored in VsaAreaData and shown again. The helper type is chosen from the CMOS
 * type held in VsaAreaData. Instances come from CreateInstance, which calls the protected
 * constructor.
 */
using System.Windows.Forms;
using System.ComponentModel;

using Keyence.AS.ImagerApplication.Exceptions;
using Keyence.AS.ImagerApplication.LogicCtrlWrapper;
using Keyence.AS.ImagerApplication.Views.Navi.Controls;

namespace Keyence.AS.ImagerApplication.Views.Simulator.ForSim
{
	public class VsaSettingColorAreaSim : VsaSettingColorAreaV2
    {
        /// <summary>
        /// Height in pixels given to grpScore by VisibleSetSimurating.
        /// </summary>
        private const int TEST_RUNING_GROUP_BOX_HIGHT = 140;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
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
            this.SuspendLayout();
            // 
            // VsaSettingColorAreaSim
            // 
            this.Name = "VsaSettingColorAreaSim";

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
            this.ResumeLayout(false);

        }
        #endregion
        /// <summary>
        /// The base constructor runs first, then InitializeComponent, then the visibility changes,
        /// so those changes are applied on top of the base layout.
        /// </summary>
        protected VsaSettingColorAreaSim(short vsaNo,
                    VsaSettingHelperBase settingBeginning, string vsaName)
            : base(vsaNo, settingBeginning, vsaName)
        {
            InitializeComponent();

            VisibleSetSimurating();
        }

        /// <summary>
        /// Declared with new, so it hides the base CreateInstance; which factory runs depends on
        /// the static type the call is made through.
        /// </summary>
        public new static VsaSettingColorAreaSim CreateInstance(short vsaNo,
                                    VsaSettingHelperBase settingBeginning,
                                    string vsaName)
        {
            return new VsaSettingColorAreaSim(vsaNo, settingBeginning, vsaName);
        }

        private void VisibleSetSimurating()
        {
            this.btnTest.Visible = false;
            this.btnToLive.Visible = false;
            this.btnToLiveDetail.Visible = false;

            //スコア判定表示のみになるのでグループボックスを低くする
            this.grpScore.Height = TEST_RUNING_GROUP_BOX_HIGHT;
        }

        /// <summary>
        /// 公差の変更をトリガーとして、VSAの情報を送信する。<br />
        /// </summary>
        protected override void ChangeTolerance(uint lower, uint upper)
        {
            // 値が変わらない場合は処理しない
            // UpdateViewToleranceが呼ばれると再帰呼び出しになるため。
            if (VsaAreaData.LowThreshold == lower && VsaAreaData.HiThreshold == upper)
            {
                return;
            }

            ColorAreaVsaSettingHelper colorHelper = null;
            MonoAreaVsaSettingHelper monoHelper = null;
            tsBANK_SETTING_VSA bankSettingVsa;

            // Color sensors use ColorAreaVsaSettingHelper and every other CMOS type uses
            // MonoAreaVsaSettingHelper. If the cast yields null, the method returns without
            // sending anything and leaves VsaAreaData unchanged.
            if (teCMOS_TYPE.CMOS_COLOR == VsaAreaData.CmosType)
            {
                colorHelper = CreateVsaHelper.Create(this.VsaNo) as ColorAreaVsaSettingHelper;
                if (colorHelper != null)
                {
                    colorHelper.SetLowThreshold(lower);
                    colorHelper.SetHiThreshold(upper);
                    bankSettingVsa = colorHelper.GetData();
                }
                else
                {
                    return;
                }
            }
            else
            {
                monoHelper = CreateVsaHelper.Create(VsaNo) as MonoAreaVsaSettingHelper;
                if (monoHelper != null)
                {
                    monoHelper.SetLowThreshold(lower);
                    monoHelper.SetHiThreshold(upper);
                    bankSettingVsa = monoHelper.GetData();
                }
                else
                {
                    return;
                }
            }

            // The send and its VerifyAvlc check come before the threshold fields are written, so
            // VsaAreaData receives the new pair only after the call inside the handler has been
            // checked.
            ErrorHandler.WithErrorHandler(
                            () =>
                            {
                                bool isError = false;

                                ErrorHandler.VerifyAvlc(LogicCtrl.avlcSetVsaSetting(this.VsaNo,
                                                            bankSettingVsa,
                                                            teVSA_SETTING_MODE.VSA_SETTING_OPERATION,
                                                            teVSA_COMMIT_TYPES.VSA_COMMIT_TYPE_NONE,
                                                            ref isError));

                                // For example, after lower 10 and upper 90 are stored here, the
                                // UpdateViewTolerance call that follows can report 10 and 90
                                // again. That call stops at the equality guard at the top instead
                                // of sending a second time.
                                VsaAreaData.LowThreshold = lower;
                                VsaAreaData.HiThreshold  = upper;

                                this.UpdateViewTolerance();
                            });


            // Only the helper that matches the CMOS type was assigned, so at most one of these two
            // Dispose calls runs.
            if (colorHelper != null)
            {
                colorHelper.Dispose();
            }

            if (monoHelper != null)
            {
                monoHelper.Dispose();
            }

        }



    }
}
