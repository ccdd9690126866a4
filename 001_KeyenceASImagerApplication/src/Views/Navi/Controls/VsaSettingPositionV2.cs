/*
 * Extends the position-setting panel with one more parameter, the search angle margin, shown as
 * two radio buttons bound to VsaPosData.ShapeSearchAngleMargin. GetVsaSetting reads the value
 * through a PositionVsaAccessor into VsaPosData and refreshes the radio buttons. A user selection
 * goes through the binding into ChangeSearchAngleMargin, which writes VsaPosData.
 * SetVsaSettingForUpdate then passes the stored value to the settings helper.
 */
using System;
using System.Windows.Forms;

using Keyence.AS.ImagerApplication.DataBindings;
using Keyence.AS.ImagerApplication.LogicCtrlWrapper;
using Keyence.AS.ImagerApplication.Views.Navi.DataSource;
using Keyence.AS.ImagerApplication.Properties;

namespace Keyence.AS.ImagerApplication.Views.Navi.Controls
{
    /// <summary>
    /// VSA1.50から追加された機能（角度の探索精度）を含む、位置決めV-sol用パラメータ設定画面
    /// </summary>
    public partial class VsaSettingPositionV2 : VsaSettingPosition
    {
        #region Data Binding
        /// <summary>
        /// Reads its current value from VsaPosData and sends each selection to
        /// ChangeSearchAngleMargin; it stays null until InitializeDataBindings runs.
        /// </summary>
        RadioButtonListDataBinding<teSHAPESEARCHANGLEMARGIN> _rdbSearchAngleMarginBinding;
        #endregion

        #region デザイナ
        /// <summary>
        /// Only creates the controls; no bindings, view refresh or label texts are set up here.
        /// </summary>
        protected VsaSettingPositionV2()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="vsaNo">対象V-sol番号</param>
        /// <param name="settingBeginning">V-solの設定開始の口</param>
        /// <param name="vsaName">V-sol名</param>
        public VsaSettingPositionV2(Int16 vsaNo, VsaSettingHelperBase settingBeginning, string vsaName)
            : base(vsaNo, settingBeginning, vsaName)
        {
            InitializeComponent();
            // Must follow InitializeComponent, because the binding attaches the radio buttons that
            // InitializeComponent creates.
            InitializeDataBindings();
            UpdateView();
            SetStringTable();
        }

        private void InitializeDataBindings() 
        {
            // radioButton
            _rdbSearchAngleMarginBinding
                = new RadioButtonListDataBinding<teSHAPESEARCHANGLEMARGIN>(
                    () => VsaPosData.ShapeSearchAngleMargin,
                    ChangeSearchAngleMargin);

            // Maps each radio button to one enum value, so checking a button selects that value.
            _rdbSearchAngleMarginBinding.AddItem(rdbSearchAngleMarginDefault, teSHAPESEARCHANGLEMARGIN.SHAPESEARCHANGLEMARGIN_DEFAULT);
            _rdbSearchAngleMarginBinding.AddItem(rdbSearchAngleMarginNone, teSHAPESEARCHANGLEMARGIN.SHAPESEARCHANGLEMARGIN_NONE);

            // Registering the binding in ViewUpdateState puts it alongside the other view-update
            // entries.
            ViewUpdateState.Add(_rdbSearchAngleMarginBinding);
        }

        private void SetStringTable()
        {
            lblSearchAngleMargin.Text = StringResources.SID_VSA_SETTING_MSG_SEARCH_ANGLE_ACCURACY;
            rdbSearchAngleMarginDefault.Text = StringResources.SID_VSA_SETTING_SEARCH_ANGLE_ACCURACY_DEFAULT;
            rdbSearchAngleMarginNone.Text = StringResources.SID_VSA_SETTING_SEARCH_ANGLE_ACCURACY_STRICT;

        }
        
        #endregion

        #region Override Virtual Method
        /// <summary>
        /// 初期化時、または他のV-sol選択に変えた時に、V-solのパラメーターを獲得する
        /// </summary>
        protected override void GetVsaSetting()
        {
            base.GetVsaSetting();

            // Writes below go into the same VsaPosData object that the binding getter reads.
            NaviPosData posData = VsaPosData;

            using (PositionVsaAccessor posDataAccessor = new PositionVsaAccessor())
            {
                // Load runs before GetAngleMargin so the margin is read from freshly loaded data;
                // the using block disposes the accessor afterwards.
                posDataAccessor.Load();
                // 角度の探索精度
                posData.ShapeSearchAngleMargin = posDataAccessor.GetAngleMargin();
            }

            // Refreshes the radio buttons so they match the value just loaded.
            UpdateViewSearchAngleMargin();
        }

        /// <summary>
        /// パネルに表示されるV-solパラメーターを更新操作のためのデータを獲得する
        /// </summary>
        protected override void SetVsaSettingForUpdate(PositionVsaSettingHelper settingHelper)
        {
            base.SetVsaSettingForUpdate(settingHelper);

            // Adds the angle margin after the base class has filled in its own parameters.
            settingHelper.SetAngleMargin(VsaPosData.ShapeSearchAngleMargin);
        }       
        #endregion


        #region Radio Button1
        /// <summary>
        /// Find Pattern:探索精度欄を更新する
        /// </summary>
        private void UpdateViewSearchAngleMargin()
        {
            // Calls made before InitializeDataBindings has created the binding do nothing.
            if (_rdbSearchAngleMarginBinding == null) { return; }
            _rdbSearchAngleMarginBinding.UpdateView();
        }
        /// <summary>
        /// Find Pattern:探索精度の更新メソッド
        /// </summary>
        /// <param name="value"></param>
        private void ChangeSearchAngleMargin(teSHAPESEARCHANGLEMARGIN value)
        {
            // If the selection equals the stored value, the write and the refresh are skipped.
            if (VsaPosData.ShapeSearchAngleMargin == value) { return; }

            VsaPosData.ShapeSearchAngleMargin = value;

            UpdateViewSearchAngleMargin();
        }
        #endregion
    }
}
