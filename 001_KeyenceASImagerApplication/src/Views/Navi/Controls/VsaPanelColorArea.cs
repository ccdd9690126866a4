/*
 * Shows one color-area measurement tool as a panel and passes its name, lower and upper judgment
 * values and upper-limit type to the inherited vsaCtrl control. Each property setter stores its
 * value in a field and then updates vsaCtrl immediately. The index constructor fixes Index and
 * VsaType, which the VsaName setter later uses to build the displayed tool name. VsaName should
 * therefore be assigned only after construction with an index.
 */
using System.Drawing;
using System.Windows.Forms;
using Keyence.AS.ImagerApplication.LogicCtrlWrapper;
using Keyence.AS.ImagerApplication.Views.Common.Controls;
using Keyence.AS.ImagerApplication.Views.Common.Events;

namespace Keyence.AS.ImagerApplication.Views.Navi.Controls
{
    /// <summary>
    /// 色面積計測パネルコントロールクラス
    /// </summary>
    public class VsaPanelColorArea : VsaPanel
    {
        //--------------------------------------------------------------
        // プライベート変数
        //--------------------------------------------------------------
        // 下限値
        private uint _lowThreshold = 0;
        // 上限値
        private uint _hiThreshold = 0;
        // 上限値のタイプ
        private teHITHRESHOLDSETTING _hiThresholdType;

        // Container for the components
        private System.ComponentModel.IContainer components = null;

        //--------------------------------------------------------------
        // プロパティ
        //--------------------------------------------------------------
        /// <summary>
        /// VSA名
        /// </summary>
        public override string VsaName
        {
            // The base setter runs first, so reading VsaName in the next statement gives the new
            // value. Index and VsaType are then combined with it to form vsaCtrl.ToolName.
            set
            {
                // 親クラスのプロパティに設定
                base.VsaName = value;

                // VSAコントロールにも名称を設定
                vsaCtrl.ToolName =
                    VsaUtility.GetVsaNameForView(Index, VsaType, VsaName);
            }
        }

        /// <summary>
        /// 下限値
        /// </summary>
        public uint LowThreshold
        {
            get { return _lowThreshold; }
            set
            {
                _lowThreshold = value;

                // The field keeps the unsigned value, and the control receives it as an int.
                vsaCtrl.JudgmentLowerValue = (int)_lowThreshold;
            }
        }

        /// <summary>
        /// 上限値
        /// </summary>
        public uint HiThreshold
        {
            get { return _hiThreshold; }
            set
            {
                _hiThreshold = value;

                // Mirrors LowThreshold: the field keeps the unsigned value, and
                // vsaCtrl.JudgmentUpperValue gets the int form.
                vsaCtrl.JudgmentUpperValue = (int)_hiThreshold;
            }
        }

        /// <summary>
        /// 上限値タイプ
        /// </summary>
        public teHITHRESHOLDSETTING HiThresholdType
        {
            get { return _hiThresholdType; }
            set
            {
                _hiThresholdType = value;

                // The upper-limit display is hidden only for HITHRESHOLDSETTING_INVALID and shown
                // for every other type.
                if (_hiThresholdType != teHITHRESHOLDSETTING.HITHRESHOLDSETTING_INVALID)
                {
                    vsaCtrl.UpperLimitShow = true;
                }
                else
                {
                    vsaCtrl.UpperLimitShow = false;
                }

                // 設定上限値を取得し,上下限値設定コントロールに設定
                switch (value)
                {
                    //--- 上限なし
                    case teHITHRESHOLDSETTING.HITHRESHOLDSETTING_INVALID:
                        // Even with no upper limit, the control's maximum is capped at the
                        // AREA_DTETECT_AREA_100_LIMIT constant.
                        vsaCtrl.MaxValue = LogicCtrl.AREA_DTETECT_AREA_100_LIMIT;
                        break;
                    case teHITHRESHOLDSETTING.HITHRESHOLDSETTING_200:
                        vsaCtrl.MaxValue = LogicCtrl.AREA_DTETECT_AREA_200_LIMIT;
                        break;
                    case teHITHRESHOLDSETTING.HITHRESHOLDSETTING_999:
                        vsaCtrl.MaxValue = LogicCtrl.AREA_DTETECT_AREA_999_LIMIT;
                        break;
                    // For any other type, vsaCtrl.MaxValue keeps whatever value it had before.
                    default:
                        break;
                }
            }
        }

        //--------------------------------------------------------------
        // メソッド
        //--------------------------------------------------------------
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public VsaPanelColorArea()
        {
            InitializeComponent();

            // Runs after InitializeComponent so the culture font is applied to a control that
            // already exists.
            FontManager.SetCultureFont(this);
        }

        /// <summary>
        /// 引数付コンストラクタ
        /// </summary>
        /// <param name="index">VSAインデックス</param>
        public VsaPanelColorArea(short index)
            : this()
        {
            //----- 入力情報をクラス変数に設定 -----
            Index = index;

            // Chaining to this() builds the control before Index and VsaType are set here.
            VsaType = teVSA_KIND.VSA_KIND_COLOR_AREA;
        }

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // The base class is disposed whether or not disposing is true.
            base.Dispose(disposing);
        }

        /// <summary>
        /// AutoScaleMode.None keeps sizes fixed regardless of font or DPI. ResumeLayout(false)
        /// skips an immediate layout pass.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // VsaPanelColorArea
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.None;
            this.Name = "VsaPanelColorArea";
            this.ResumeLayout(false);
        }
    }
}
