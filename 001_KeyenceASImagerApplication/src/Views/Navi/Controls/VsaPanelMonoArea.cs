/*
 * A navigation panel for a monochrome-area VSA tool, which passes each threshold value and setting
 * to the inherited vsaCtrl bar control. The upper-threshold setting decides both whether the upper
 * marker shows and which LogicCtrl limit becomes the bar maximum. The display name is built from
 * Index, VsaType and VsaName, so the index constructor should run before VsaName is assigned.
 */
using System;
using Keyence.AS.ImagerApplication.Views.Common.Controls;
using Keyence.AS.ImagerApplication.Views.Common.Events;
using Keyence.AS.ImagerApplication.Factories;
using Keyence.AS.ImagerApplication.LogicCtrlWrapper;

namespace Keyence.AS.ImagerApplication.Views.Navi.Controls
{
    public class VsaPanelMonoArea : VsaPanel
    {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// 下限閾値
        /// </summary>
        private uint _lowThreshold;

        /// <summary>
        /// 上限閾値
        /// </summary>
        private uint _hiThreshold;

        /// <summary>
        /// 上限閾値設定
        /// </summary>
        private teHITHRESHOLDSETTING _hiThresholdType;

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

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
        }

        #endregion

        /// <summary>
        /// Vsaツール名プロパティ
        /// </summary>
        public override string VsaName
        {
            set
            {
                base.VsaName = value;
                // Builds the shown name from Index, VsaType and the name just stored in the base.
                // With the parameterless constructor, Index and VsaType must be set first or the
                // name is built from their unset values.
                this.vsaCtrl.ToolName = VsaUtility.GetVsaNameForView(this.Index, this.VsaType, this.VsaName);
            }
        }
        /// <summary>
        /// 下限閾値プロパティ
        /// </summary>
        public uint LowThreshold
        {
            get { return _lowThreshold; }
            set
            {
                _lowThreshold = value;
                // Moves the bar's lower marker, cast to the int the control expects.
                this.vsaCtrl.JudgmentLowerValue = (int)_lowThreshold;
            }
        }

        /// <summary>
        /// 上限閾値プロパティ
        /// </summary>
        public uint HiThreshold
        {
            get { return _hiThreshold; }
            set
            {
                _hiThreshold = value;
                // Moves the bar's upper marker. Whether it is shown depends on HiThresholdType.
                this.vsaCtrl.JudgmentUpperValue = (int)_hiThreshold;
            }
        }

        /// <summary>
        /// 上限閾値設定プロパティ
        /// </summary>
        public teHITHRESHOLDSETTING HiThresholdType
        {
            get { return _hiThresholdType; }
            set
            {
                _hiThresholdType = value;
                // Any setting other than HITHRESHOLDSETTING_INVALID shows the upper marker.
                bool vsaCtrlUpperLimitShow = _hiThresholdType == teHITHRESHOLDSETTING.HITHRESHOLDSETTING_INVALID ? false : true;

                this.vsaCtrl.UpperLimitShow = vsaCtrlUpperLimitShow;

                // Picks the bar maximum from the setting. An unrecognised value leaves MaxValue as
                // it was, though UpperLimitShow has already been set to true for it above.
                switch (value)
                {
                    // 閾値なし
                    case teHITHRESHOLDSETTING.HITHRESHOLDSETTING_INVALID:
                        this.vsaCtrl.MaxValue = LogicCtrl.AREA_DTETECT_AREA_100_LIMIT;
                        break;
                    // 閾値あり（0～200)
                    case teHITHRESHOLDSETTING.HITHRESHOLDSETTING_200:
                        this.vsaCtrl.MaxValue = LogicCtrl.AREA_DTETECT_AREA_200_LIMIT;
                        break;
                    // 閾値あり（0～999)
                    case teHITHRESHOLDSETTING.HITHRESHOLDSETTING_999:
                        this.vsaCtrl.MaxValue = LogicCtrl.AREA_DTETECT_AREA_999_LIMIT;
                        break;
                    // 設定異常等
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public VsaPanelMonoArea()
        {
            InitializeComponent();
            FontManager.SetCultureFont(this);
        }

        public VsaPanelMonoArea(short index)
        : this()
        {
            this.Index = index;
            // The kind is fixed to monochrome area here, which the VsaName setter passes on when
            // it builds the display name.
            this.VsaType = teVSA_KIND.VSA_KIND_MONOCHROME_AREA;
        }
    }
}
