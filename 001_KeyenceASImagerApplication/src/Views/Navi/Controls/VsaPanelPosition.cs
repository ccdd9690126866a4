/*
 * A VsaPanel fixed to the position inspection kind. It keeps the embedded vsaCtrl in step with the
 * panel: setting VsaName rebuilds the displayed tool name, and setting Tolerance copies the value
 * into the control's lower judgment value. The private constructor builds the layout, applies the
 * culture font and sets the kind. The public constructor then assigns the inspection index.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Keyence.AS.ImagerApplication.LogicCtrlWrapper;
using Keyence.AS.ImagerApplication.Views.Common.Controls;

namespace Keyence.AS.ImagerApplication.Views.Navi.Controls
{
    public class VsaPanelPosition : VsaPanel
    {
        //値のエラー幅取得/設定
        private ushort _tolerance;

        private IContainer components;

        #region プロパティ
        /// <summary> ツール名 </summary>
        public override string VsaName
        {
            set
            {
                // The base setter runs first, so the VsaName read on the next line already returns
                // the new value.
                base.VsaName = value;

                //協調ツールのツール名に反映
                vsaCtrl.ToolName = VsaUtility.GetVsaNameForView(Index, VsaType, VsaName);
            }
        }

        /// <summary>
        /// 値の誤差幅を取得/設定する。
        /// </summary>
        public ushort Tolerance
        {
            get { return _tolerance; }
            set
            {
                // The getter returns this stored copy rather than reading the value back from
                // vsaCtrl, so the two only match while every change goes through this setter.
                _tolerance = value;
                // 誤差幅設定
                vsaCtrl.JudgmentLowerValue = _tolerance;
            }
        }
        #endregion

        /// <summary>
        /// コンストラクタ
        /// </summary>
        private VsaPanelPosition()
        {
            InitializeComponent();
            FontManager.SetCultureFont(this);

            //位置検査初期化
            VsaType = teVSA_KIND.VSA_KIND_POS;
            // This runs before the public constructor assigns Index, so the initial tool name is
            // built from whatever Index holds at this point and from an empty name.
            vsaCtrl.ToolName = VsaUtility.GetVsaNameForView(Index, VsaType, string.Empty);
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="index">検査番号</param>
        public VsaPanelPosition(short index) : this()
        {
            //位置検査初期化
            Index = index;
        }

        #region IDisposable メンバ

        /// <summary>
        /// 使用したリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base class is disposed last, after this panel's own components.
            base.Dispose(disposing);
        }

        #endregion

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // VsaPanelPosition
            // 
            this.AutoScaleDimensions = new SizeF(6f, 12f);
            this.AutoScaleMode = AutoScaleMode.None;
            this.DoubleBuffered = true;
            this.Name = "VsaPanelPosition";
            this.ResumeLayout(false);
        }
    }
}
