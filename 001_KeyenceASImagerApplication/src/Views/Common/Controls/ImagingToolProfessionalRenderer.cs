/*
 * Extends the gray menu color table to the imaging-design toolbar. It adds a dim border, a toolbar
 * background gradient and a flat highlight for selected buttons. Menu colors are inherited
 * unchanged. Selected buttons reuse the base class's light gray constant so that they match
 * hovered menu items.
 */
using System.Windows.Forms;
using System.Drawing;
using Keyence.AS.ImagerApplication.MainForm;

namespace Keyence.AS.ImagerApplication.Views.Common.Controls
{
    public class ImagingToolProfessionalRenderer : MainMenuProfessionalRenderer
    {
        #region Borders

        /// <summary>
        /// 撮像デザインツールバー枠色
        /// </summary>
        public override Color ToolStripBorder
        {
            // DimGray (105 on each channel) is also the last stop of the background gradient, so
            // the border blends into the dark edge of the toolbar.
            get { return Color.DimGray; }
        }

        #endregion

        #region Toolstrip Gradient

        /// <summary>
        /// 撮像デザインツールバー背景色
        /// </summary>
        public override Color ToolStripGradientBegin
        {
            // The background darkens from DarkGray (169) through Gray (128) to DimGray (105).
            get { return Color.DarkGray; }
        }

        /// <summary>
        /// 撮像デザインツールバー背景色
        /// </summary>
        public override Color ToolStripGradientMiddle
        {
            get { return Color.Gray; }
        }

        /// <summary>
        /// 撮像デザインツールバー背景色
        /// </summary>
        public override Color ToolStripGradientEnd
        {
            get { return Color.DimGray; }
        }

        #endregion

        #region Button

        /// <summary>
        /// 撮像デザインツールバーボタン選択時の背景色
        /// </summary>
        public override Color ButtonSelectedGradientBegin
        {
            // All three stops return the same light gray (220), so a selected button is a flat
            // fill.
            get { return MainMenuProfessionalRenderer.CUSTOM_COLOR_LIGHTGRAY; }
        }
        public override Color ButtonSelectedGradientMiddle
        { 
            get { return MainMenuProfessionalRenderer.CUSTOM_COLOR_LIGHTGRAY; }
        }
        public override Color ButtonSelectedGradientEnd
        {
            get { return MainMenuProfessionalRenderer.CUSTOM_COLOR_LIGHTGRAY; }
        }

        #endregion
    }
}
