/*
 * Adds a two-choice search angle margin setting to an inherited shape-measurement settings panel.
 * A radio-button binding links both buttons to VsaShapeData.ShapeSearchAngleMargin. GetVsaSetting
 * loads the stored margin through a ShapeVsaAccessor and refreshes the buttons.
 * SetVsaSettingForUpdate hands the current value to the setting helper. The public constructor
 * must create the controls before the binding that refers to them.
 */
using System.Windows.Forms;
using Keyence.AS.ImagerApplication.DataBindings;
using Keyence.AS.ImagerApplication.LogicCtrlWrapper;
using Keyence.AS.ImagerApplication.Properties;
using Keyence.AS.ImagerApplication.Views.Navi.DataSource;

namespace Keyence.AS.ImagerApplication.Views.Navi.Controls
{
    /// <summary>
    /// バージョン２形状計測設定画面
    /// </summary>
    public class VsaSettingShapeV2 : VsaSettingShape
    {
        /// <summary>
        /// Stays null when the protected constructor is used, because only the public constructor
        /// calls InitializeDataBindings; UpdateViewSearchAngleMargin checks for this.
        /// </summary>
        private RadioButtonListDataBinding<teSHAPESEARCHANGLEMARGIN> _rdbSearchAngleMarginBinding;

        private System.ComponentModel.IContainer components;
        protected Label lblSearchAngleMargin;
        protected RadioButton rdbSearchAngleMarginNone;
        protected RadioButton rdbSearchAngleMarginDefault;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        protected VsaSettingShapeV2()
        {
            // Creates the controls only, with no data binding.
            InitializeComponent();
        }

        /// <summary>
        /// オーバーロードされたコンストラクタです。
        /// </summary>
        /// <param name="vsaNo">計測ツールでの番号</param>
        /// <param name="settingBeginning">共通設定画面クラス</param>
        /// <param name="vsaName">計測ツールの設定名</param>
        public VsaSettingShapeV2(short vsaNo, VsaSettingHelperBase settingBeginning, string vsaName)
            : base(vsaNo, settingBeginning, vsaName)
        {
            InitializeComponent();

            // Runs after InitializeComponent because the binding takes the radio button instances,
            // which would still be null before it.
            InitializeDataBindings();
            UpdateView();

            SetStringTable();
        }

        private void InitializeDataBindings()
        {
            // The getter supplies the value to show, and ChangeSearchAngleMargin receives the enum
            // value for a selected button.
            _rdbSearchAngleMarginBinding = new RadioButtonListDataBinding<teSHAPESEARCHANGLEMARGIN>(
                () => VsaShapeData.ShapeSearchAngleMargin,
                ChangeSearchAngleMargin);
            _rdbSearchAngleMarginBinding.AddItem(rdbSearchAngleMarginDefault,
                teSHAPESEARCHANGLEMARGIN.SHAPESEARCHANGLEMARGIN_DEFAULT);
            _rdbSearchAngleMarginBinding.AddItem(rdbSearchAngleMarginNone,
                teSHAPESEARCHANGLEMARGIN.SHAPESEARCHANGLEMARGIN_NONE);

            ViewUpdateState.Add(_rdbSearchAngleMarginBinding);
        }

        private void SetStringTable()
        {
            lblSearchAngleMargin.Text = StringResources.SID_VSA_SETTING_MSG_SEARCH_ANGLE_ACCURACY;
            rdbSearchAngleMarginDefault.Text = StringResources.SID_VSA_SETTING_SEARCH_ANGLE_ACCURACY_DEFAULT;
            rdbSearchAngleMarginNone.Text = StringResources.SID_VSA_SETTING_SEARCH_ANGLE_ACCURACY_STRICT;
        }

        /// <summary>
        /// 計測ツールの設定情報を取得して、表示を更新する。
        /// </summary>
        protected override void GetVsaSetting()
        {
            //親クラスの設定は取得する
            base.GetVsaSetting();

            NaviVsaShapeData data = VsaShapeData;

            // The using block disposes the accessor once the margin is read, even if Load throws.
            using (ShapeVsaAccessor accessor = new ShapeVsaAccessor())
            {

                // The index must be set before Load so that the settings of this tool number are
                // read.
                accessor.SetIndex(data.VsaNo);
                accessor.Load();

                data.ShapeSearchAngleMargin = accessor.GetAngleMargin();
            }

            // The data was changed directly rather than through the binding, so the buttons are
            // refreshed here.
            UpdateViewSearchAngleMargin();
        }

        /// <summary>
        /// 計測ツールの表示されている設定情報をセットする
        /// </summary>
        protected override void SetVsaSettingForUpdate(ShapeVsaSettingHelper settingHelper)
        {
            //親クラスの設定はセットする
            base.SetVsaSettingForUpdate(settingHelper);

            // Called after the base so the helper gets the inherited settings plus the margin.
            settingHelper.SetAngleMargin(VsaShapeData.ShapeSearchAngleMargin);
        }

        private void UpdateViewSearchAngleMargin()
        {
            if (_rdbSearchAngleMarginBinding == null)
            {
                return;
            }

            _rdbSearchAngleMarginBinding.UpdateView();
        }

        private void ChangeSearchAngleMargin(teSHAPESEARCHANGLEMARGIN value)
        {
            // Leaves unchanged when the selected value already equals the stored one, so no
            // redundant refresh happens.
            if (VsaShapeData.ShapeSearchAngleMargin == value)
                return;

            VsaShapeData.ShapeSearchAngleMargin = value;
            UpdateViewSearchAngleMargin();
        }

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Every SetChildIndex call moves a control to index 0, so the last call (lblAngle) ends up
        /// frontmost in grpAngle.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VsaSettingShapeV2));
            this.rdbSearchAngleMarginNone = new RadioButton();
            this.rdbSearchAngleMarginDefault = new RadioButton();
            this.lblSearchAngleMargin = new Label();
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
            // grpPrecision
            // 
            resources.ApplyResources(this.grpPrecision, "grpPrecision");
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
            // VsaSettingShapeV2
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Name = "VsaSettingShapeV2";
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
    }
}
