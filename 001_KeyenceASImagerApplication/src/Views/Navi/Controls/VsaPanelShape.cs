using System.Drawing;
using System.Windows.Forms;
using Keyence.AS.ImagerApplication.LogicCtrlWrapper;
using Keyence.AS.ImagerApplication.Views.Common.Controls;

namespace Keyence.AS.ImagerApplication.Views.Navi.Controls
{
    /// <summary>
    /// 形状ツールパネルコントロールクラス
    /// </summary>
    public class VsaPanelShape : VsaPanel
    {
        // 一致度の閾値
        private ushort _tolerance;

        /// <summary>
        /// VSA名
        /// </summary>
        public override string VsaName
        {
            set
            {
                base.VsaName = value;

                // VSAコントロールにも名称を設定
                vsaCtrl.ToolName = VsaUtility.GetVsaNameForView(Index, VsaType, VsaName);
            }
        }

        /// <summary>
        /// 一致度の閾値. Shown as the judgement lower value.
        /// </summary>
        public ushort Tolerance
        {
            get { return _tolerance; }
            set
            {
                _tolerance = value;
                vsaCtrl.JudgmentLowerValue = _tolerance;
            }
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public VsaPanelShape()
        {
            InitializeComponent();
            FontManager.SetCultureFont(this);
        }

        /// <summary>
        /// 引数付コンストラクタ
        /// </summary>
        /// <param name="index">VSAインデックス</param>
        public VsaPanelShape(short index)
            : this()
        {
            // Index and VsaType are in place before VsaName is set and the shown name is built.
            Index = index;
            VsaType = teVSA_KIND.VSA_KIND_SHAPE;
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // VsaPanelShape
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.None;
            this.DoubleBuffered = true;
            this.Name = "VsaPanelShape";
            this.ResumeLayout(false);
        }
    }
}
