using System;
using System.Drawing;
using System.Windows.Forms;
using Keyence.AS.ImagerApplication.LogicCtrlWrapper;
using Keyence.AS.ImagerApplication.Views.Common.Controls;

namespace Keyence.AS.ImagerApplication.Views.Navi.Controls
{
    /// <summary>
    /// Base of the tool (VSA) panels listed in a VsaInfoLayoutPanel: one tool's number, kind and
    /// name shown on a VsaOutlineControl (vsaCtrl), whose limits the derived panels set. Clicking
    /// a panel makes it the active one and deselects its siblings in the list.
    /// </summary>
    public class VsaPanel : ControlBase
    {
        private teVSA_KIND _vsaType;
        private string _vsaName = string.Empty;

        /// <summary>ツール概要表示コントロール</summary>
        protected VsaOutlineControl vsaCtrl;

        /// <summary>ツール番号</summary>
        public short Index { get; set; }

        /// <summary>
        /// ツール種別. Setting it also shows the kind's icon.
        /// </summary>
        public teVSA_KIND VsaType
        {
            get { return _vsaType; }
            set
            {
                _vsaType = value;
                vsaCtrl.ToolKindImage = VsaUtility.GetVsaIconImage(value);
            }
        }

        /// <summary>
        /// ツール名. The derived panels also put the displayed name on vsaCtrl.
        /// </summary>
        public virtual string VsaName
        {
            get { return _vsaName; }
            set { _vsaName = value; }
        }

        /// <summary>
        /// アクティブ状態. Setting it to true deselects the other panels of the list.
        /// </summary>
        public bool Active
        {
            get { return vsaCtrl.Activate; }
            set { vsaCtrl.Activate = value; }
        }

        /// <summary>
        /// Raised when this panel becomes the active one, by a click or through Active; the
        /// sender is the panel.
        /// </summary>
        public event EventHandler ActiveChanged;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public VsaPanel()
        {
            vsaCtrl = new VsaOutlineControl();
            SuspendLayout();
            vsaCtrl.BackColor = Color.Transparent;
            vsaCtrl.BackgroundColorSelected = Color.Transparent;
            vsaCtrl.Dock = DockStyle.Fill;
            vsaCtrl.Margin = new Padding(0);
            vsaCtrl.MinValue = 0;
            vsaCtrl.MaxValue = 100;
            vsaCtrl.JudgmentTextVisible = false;
            vsaCtrl.ResultImageVisible = false;
            vsaCtrl.UpperLimitShow = false;
            vsaCtrl.Selectable = false;
            vsaCtrl.ValidActiveToggle = false;
            vsaCtrl.TabStop = false;
            vsaCtrl.Name = "vsaCtrl";
            vsaCtrl.ActiveChanged += vsaCtrl_ActiveChanged;
            vsaCtrl.MouseDoubleClick += vsaCtrl_MouseDoubleClick;

            BackColor = Color.Transparent;
            Margin = new Padding(3, 1, 3, 1);
            Size = new Size(320, 54);
            Controls.Add(vsaCtrl);
            ResumeLayout(false);
        }

        private void vsaCtrl_ActiveChanged(object sender, AsSelectablePanel.AsSelectablePanelEventArgs e)
        {
            // Only the activation is passed on: the views take every ActiveChanged as "this tool
            // was chosen", so the deselection of the previous panel must not reach them.
            if (e.IsActivate && ActiveChanged != null)
            {
                ActiveChanged(this, EventArgs.Empty);
            }
        }

        private void vsaCtrl_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            OnMouseDoubleClick(e);
        }
    }
}
