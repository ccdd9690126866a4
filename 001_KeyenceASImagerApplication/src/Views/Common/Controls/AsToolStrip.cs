/*
 * A ToolStrip that changes one Windows reply. When clicking an inactive window would activate it
 * and discard the click, the reply becomes plain activation, so the same click also reaches the
 * strip. Its component container is created empty in InitializeComponent and released in Dispose.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
namespace Keyence.AS.ImagerApplication.Views.Common.Controls
{
    /// <summary>
    /// ダブルバッファ描画Toolstripクラス
    /// </summary>
    public class AsToolStrip : ToolStrip
    {
        /// <summary>
        /// Win32 message sent when an inactive window is clicked; the two MA_ constants below are
        /// replies to it.
        /// </summary>
        private const UInt32 WM_MOUSEACTIVATE = 0x21;
        private const UInt32 MA_ACTIVATE = 1;
        private const UInt32 MA_ACTIVATEANDEAT = 2;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用されているすべてのリソースをクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合は true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public AsToolStrip()
        {

            InitializeComponent();

        }

        protected override void WndProc(ref Message m)
        {
            // The base runs first so that the reply it chose can be checked and changed
            // afterwards.
            base.WndProc(ref m);

            if (m.Msg == WM_MOUSEACTIVATE && m.Result == (IntPtr)MA_ACTIVATEANDEAT)
            {
                //MA_ACTIVATEANDEATだったら、MA_ACTIVATEにしてマウスクリックを無視しないようにする。 
                m.Result = (IntPtr)MA_ACTIVATE;
            }
        }


    }
}
