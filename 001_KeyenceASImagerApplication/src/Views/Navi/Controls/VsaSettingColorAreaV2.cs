/*
 * Adds a base-area fix mode setting with three choices (none, large, small) to the inherited
 * color-area VSA setting control, edited in an overlay panel opened from a button on the extension
 * tab. The mode lives in VsaAreaData.BaseAreaFixMode. GetBaseAreaFixMode loads it from the color
 * or mono accessor, chosen by sensor type, and pushes it to the radio buttons through the binding.
 * A radio selection flows back through ChangeBaseAreaFixMode. The SetVsa*SettingForUpdate
 * overrides append the mode to the settings helper after the base class has filled in its own
 * fields.
 */
using System.Drawing;
using System.Windows.Forms;
using Keyence.AS.ImagerApplication.DataBindings;
using Keyence.AS.ImagerApplication.LogicCtrlWrapper;
using Keyence.AS.ImagerApplication.Properties;
using Keyence.AS.ImagerApplication.Views.Common.Controls;

namespace Keyence.AS.ImagerApplication.Views.Navi.Controls
{
    /// <summary>
    /// A/S V2.0以降用のVSA領域設定コントロール
    /// </summary>
    public partial class VsaSettingColorAreaV2 : VsaSettingColorArea
    {
        /// <summary>
        /// VsaSettingColorAreaV2コンストラクタ
        /// </summary>
        public VsaSettingColorAreaV2()
        {
            // This constructor only builds the controls; it creates no binding and sets no control
            // texts.
            InitializeComponent();
        }

        /// <summary>
        /// VsaSettingColorAreaV2コンストラクタ
        /// </summary>
        public VsaSettingColorAreaV2(short vsaNo
            , VsaSettingHelperBase settingBeginning
            , string vsaName)
            : base(vsaNo, settingBeginning, vsaName)
        {
            InitializeComponent();
            // Must follow InitializeComponent because it reads the location of a designer-created
            // group.
            InitializeTabPagesV2();

            // The binding is created before GetBaseAreaFixMode, so the loaded mode reaches the
            // radio buttons instead of being skipped by the null check in
            // UpdateViewBaseAreaFixMode.
            InitializeDataBindings();
            GetBaseAreaFixMode();
            SetStringTable();
        }

        /// <summary>
        /// タブページの初期化
        /// </summary>
        protected override void InitializeTabPages()
        {
            // タブページが存在しているので拡張設定を表示しない設定にしておく
            if (_cmosType == teCMOS_TYPE.CMOS_COLOR)
            {
                // On color sensors the detail group is hidden, and InitializeTabPagesV2 then moves
                // the fix mode group into its spot.
                grpColorExtractDetailBase.Visible = false;
            }
        }

        private void InitializeTabPagesV2()
        {
            if (_cmosType == teCMOS_TYPE.CMOS_COLOR)
            {
                // Takes over the hidden detail group's position so no gap is left on the extension
                // tab.
                grpBaseAreaFixModeBase.Location = grpColorExtractDetailBase.Location;
            }
        }

        /// <summary>
        /// Data Bindingを初期化する
        /// </summary>
        private void InitializeDataBindings()
        {
            // The binding is given a getter that reads the current mode on each call and
            // ChangeBaseAreaFixMode as the callback for a user selection.
            _rdbBaseAreaFixModeBinding = new RadioButtonListDataBinding<teAREABASEAREAFIXMODE>(
                () => VsaAreaData.BaseAreaFixMode,
                ChangeBaseAreaFixMode);
            _rdbBaseAreaFixModeBinding.AddItem(rdbBaseAreaFixModeNone, teAREABASEAREAFIXMODE.AREABASEAREAFIXMODE_NONE);
            _rdbBaseAreaFixModeBinding.AddItem(rdbBaseAreaFixModeLarge, teAREABASEAREAFIXMODE.AREABASEAREAFIXMODE_LARGE);
            _rdbBaseAreaFixModeBinding.AddItem(rdbBaseAreaFixModeSmall, teAREABASEAREAFIXMODE.AREABASEAREAFIXMODE_SMALL);

            ViewUpdateState.Add(_rdbBaseAreaFixModeBinding);
        }

        /// <summary>
        /// Controlタイトル設定
        /// </summary>
        private void SetStringTable()
        {
            grpBaseAreaFixModeBase.Text = StringResources.SID_VSA_SETTING_BASE_AREA_FIX_MODE;
            btnBaseAreaFixMode.Text = StringResources.SID_VSA_SETTING_BASE_AREA_FIX_MODE_SETTING;

            grpBaseAreaFixMode.Text = StringResources.SID_VSA_SETTING_BASE_AREA_FIX_MODE;
            rdbBaseAreaFixModeNone.Text = StringResources.SID_VSA_SETTING_BASE_AREA_FIX_MODE_NONE;
            rdbBaseAreaFixModeLarge.Text = StringResources.SID_VSA_SETTING_BASE_AREA_FIX_MODE_LARGE;
            rdbBaseAreaFixModeSmall.Text = StringResources.SID_VSA_SETTING_BASE_AREA_FIX_MODE_SMALL;
            lblBaseAreaFixModeDescription.Text = StringResources.SID_VSA_SETTING_BASE_AREA_FIX_MODE_DESCRIPTION;
            btnOKBaseAreaFixMode.Text = StringResources.SID_BTN_OK;
            btnCancelBaseAreaFixMode.Text = StringResources.SID_BTN_CANCEL;
        }

        /// <summary>
        /// カラー領域VSAの取得する
        /// </summary>
        protected override void GetVsaColorSetting()
        {
            base.GetVsaColorSetting();
            GetBaseAreaFixMode();
        }

        /// <summary>
        /// モノクロVSAの設定取得
        /// </summary>
        protected override void GetVsaMonoSetting()
        {
            base.GetVsaMonoSetting();
            GetBaseAreaFixMode();
        }

        /// <summary>
        /// カラーVSA設定
        /// </summary>
        protected override void SetVsaColorSettingForUpdate(ColorAreaVsaSettingHelper settingHelper)
        {
            base.SetVsaColorSettingForUpdate(settingHelper);
            // Runs after the base call so the fix mode is added to a helper that already holds the
            // other settings; the mono override does the same.
            settingHelper.SetBaseAreaFixMode(VsaAreaData.BaseAreaFixMode);
        }

        protected override void SetVsaMonoSettingForUpdate(MonoAreaVsaSettingHelper settingHelper)
        {
            base.SetVsaMonoSettingForUpdate(settingHelper);
            settingHelper.SetBaseAreaFixMode(VsaAreaData.BaseAreaFixMode);
        }

        /// <summary>
        /// Base領域固定モードを取得する
        /// </summary>
        private void GetBaseAreaFixMode()
        {
            // Load is called before the read so the value comes from freshly loaded settings of
            // the accessor matching the sensor type.
            if (_cmosType == teCMOS_TYPE.CMOS_COLOR)
            {
                _colorAccessor.Load();
                VsaAreaData.BaseAreaFixMode = _colorAccessor.GetBaseAreaFixMode();
            }
            else
            {
                _monoAccessor.Load();
                VsaAreaData.BaseAreaFixMode = _monoAccessor.GetBaseAreaFixMode();
            }
            UpdateViewBaseAreaFixMode();
        }

        /// <summary>
        /// Base領域固定モードの見た目を更新する
        /// </summary>
        private void UpdateViewBaseAreaFixMode()
        {
            // Null when GetBaseAreaFixMode runs before InitializeDataBindings, including from the
            // parameterless constructor's path; the view update is simply skipped.
            if (_rdbBaseAreaFixModeBinding == null)
            {
                return;
            }

            _rdbBaseAreaFixModeBinding.UpdateView();
        }

        /// <summary>
        /// Transparentパネルを初期化する
        /// </summary>
        protected override void DoInitializeTransParentPanels()
        {
            base.DoInitializeTransParentPanels();

            // The panel stays hidden until DoSetTransParentPanel is asked for the BaseAreaFixMode
            // type.
            pnlBaseAreaFixMode.Visible = false;
        }

        /// <summary>
        /// Transparentパネルを表示する
        /// </summary>
        protected override void DoSetTransParentPanel(TransParentPanelType type)
        {
            if (type == TransParentPanelType.BaseAreaFixMode)
            {
                AsRoundPanel targetPanel = pnlBaseAreaFixMode;
                // Fixed position inside the overlay area; any other panel type is handled by the
                // base class.
                targetPanel.Location = new Point(7, 135);
                targetPanel.Visible = true;
            }
            else
            {
                base.DoSetTransParentPanel(type);
            }
        }

        /// <summary>
        /// Base領域固定モードを反映する
        /// </summary>
        /// <param name="value">反映する値</param>
        private void ChangeBaseAreaFixMode(teAREABASEAREAFIXMODE value)
        {
            // Reselecting the current mode, for example clicking an already checked radio button,
            // returns without refreshing the view.
            if (VsaAreaData.BaseAreaFixMode == value)
            {
                return;
            }

            VsaAreaData.BaseAreaFixMode = value;
            UpdateViewBaseAreaFixMode();
        }
    }
}
