/*
 * Builds the navigation panel for one VSA kind. Each of the five handled kinds gets its own
 * VsaPanel subclass, built with the given index and with TabStop switched off. Any other kind gets
 * null back.
 */
using System;
using System.Windows.Forms;
using Keyence.AS.ImagerApplication.LogicCtrlWrapper;

namespace Keyence.AS.ImagerApplication.Views.Navi.Controls
{
    ///<summary>
	/// VSAパネルファクトリ
	///</summary>
    public static class VsaPanelFactory
    {
        ///<summary>
		/// 生成
		///</summary>
		///<param name="vsaType">VSA種別</param>
		///<param name="index">添字</param>
		///<param name="name">VSA名</param>
		///<returns>生成したコントロール</returns>
		public static VsaPanel Create(teVSA_KIND vsaType, Int16 index, string name)
        {
            // Stays null when vsaType matches none of the cases below, so callers must check the
            // result before adding it to a form.
            VsaPanel panel = null;
            switch (vsaType)
            {
                case teVSA_KIND.VSA_KIND_POS:
                    // The position panel is the only one not given VsaName, so the name argument
                    // is unused for this kind.
                    panel = new VsaPanelPosition(index) {TabStop = false};
                    break;
                case teVSA_KIND.VSA_KIND_SHAPE:
                    panel = new VsaPanelShape(index) {VsaName = name, TabStop = false};
                    break;
                case teVSA_KIND.VSA_KIND_COUNT:
                    panel = new VsaPanelCount(index) {VsaName = name, TabStop = false};
                    break;
                case teVSA_KIND.VSA_KIND_COLOR_AREA:
                    panel = new VsaPanelColorArea(index) {VsaName = name, TabStop = false};
                    break;
                case teVSA_KIND.VSA_KIND_MONOCHROME_AREA:
                    panel = new VsaPanelMonoArea(index) {VsaName = name, TabStop = false};
                    break;
            }

            return panel;
        }
    }
}
