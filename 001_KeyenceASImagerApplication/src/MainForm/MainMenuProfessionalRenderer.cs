/*
 * A color table for Windows Forms tool strips that paints menus in flat grays. It derives from
 * ProfessionalColorTable, so every color it does not override keeps the default. It covers the
 * menu strip background gradient, pressed and hovered menu items, and the image margin of
 * drop-down menus. The three gray constants are protected static so that derived tables can reuse
 * the same shades.
 */
using System.Windows.Forms;
using System.Drawing;

namespace Keyence.AS.ImagerApplication.MainForm
{
    public class MainMenuProfessionalRenderer : ProfessionalColorTable
    {
        /// <summary>	  
        /// Constructors  
        /// </summary>  
        public MainMenuProfessionalRenderer() { }

        #region ポスタ風Custom Colors
        /// <summary>
        /// The three grays are 80, 160 and 220 on each channel. The menu strip gradient runs from
        /// the darkest to the middle shade.
        /// </summary>
        protected static readonly Color CUSTOM_COLOR_DARKGRAY = Color.FromArgb(0x50, 0x50, 0x50);
        protected static readonly Color CUSTOM_COLOR_GRAY = Color.FromArgb(0xA0, 0xA0, 0xA0);
        protected static readonly Color CUSTOM_COLOR_LIGHTGRAY = Color.FromArgb(0xDC, 0xDC, 0xDC);
        #endregion

        /// <summary>	  
        /// Add color for the top and  
        /// left margin color of image  
        /// by overriding the appropriate  
        /// properties.  
        /// </summary>    
        public override Color MenuStripGradientBegin
        {
            get { return CUSTOM_COLOR_DARKGRAY; }
        }

        public override Color MenuStripGradientEnd
        {
            get { return CUSTOM_COLOR_GRAY; }
        }

        public override Color MenuItemPressedGradientBegin
        {
            // Begin, middle and end all return the same gray, so a pressed item shows a flat color
            // rather than a gradient.
            get { return CUSTOM_COLOR_GRAY; }
        }

        public override Color MenuItemPressedGradientMiddle
        {
            get { return CUSTOM_COLOR_GRAY; }
        }
        public override Color MenuItemPressedGradientEnd
        {
            get { return CUSTOM_COLOR_GRAY; }
        }

        public override Color MenuItemSelectedGradientBegin
        {
            // Color.Gainsboro is also 220 on each channel, the same as CUSTOM_COLOR_LIGHTGRAY, so
            // the hover highlight is flat as well.
            get { return Color.Gainsboro; }
        }

        public override Color MenuItemSelectedGradientEnd
        {
            get { return CUSTOM_COLOR_LIGHTGRAY; }
        }

        public override Color ImageMarginGradientBegin
        {
            // The image margin runs the other way from the menu strip, going light (220) to middle
            // (160) to dark (80).
            get { return CUSTOM_COLOR_LIGHTGRAY; }
        }

        public override Color ImageMarginGradientMiddle
        {
            get { return CUSTOM_COLOR_GRAY; }
        }

        public override Color ImageMarginGradientEnd
        {
            get { return CUSTOM_COLOR_DARKGRAY; }
        }
    }
}
