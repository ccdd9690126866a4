using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Keyence.AS.ImagerApplication.Views.Common.Interfaces;

namespace Keyence.AS.ImagerApplication.Views.Common.Controls
{
    /// <summary>
    /// Flow panel that lists the tool (VSA) panels of a view. A tool panel added to it that
    /// reports its selection (IVsaInfoLayoutPanel) is followed: whenever it raises
    /// VsaInfoPanelActiveSelected, the active panel is scrolled into view.
    /// </summary>
    [Description("ツール一覧パネルクラス")]
    [DesignTimeVisible(true)]
    public class VsaInfoLayoutPanel : AsFlowLayoutPanel
    {
        /// <summary>
        /// アクティブなツールパネルを表示範囲に入れる. With no active panel shown, the list goes
        /// back to its top row. Used as the handler of the tool panels'
        /// VsaInfoPanelActiveSelected, and called by the views once their layout is final;
        /// sender and e are not used.
        /// </summary>
        public void SetScrollActiveVsaPanel(object sender, EventArgs e)
        {
            foreach (Control control in Controls)
            {
                var panel = control as IVsaInfoLayoutPanel;
                if (panel != null && panel.IsActive && control.Visible)
                {
                    ScrollControlIntoView(control);
                    return;
                }
            }
            AutoScrollPosition = Point.Empty;
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            var panel = e.Control as IVsaInfoLayoutPanel;
            if (panel != null)
            {
                panel.VsaInfoPanelActiveSelected += SetScrollActiveVsaPanel;
            }
        }

        protected override void OnControlRemoved(ControlEventArgs e)
        {
            var panel = e.Control as IVsaInfoLayoutPanel;
            if (panel != null)
            {
                panel.VsaInfoPanelActiveSelected -= SetScrollActiveVsaPanel;
            }
            base.OnControlRemoved(e);
        }
    }
}
