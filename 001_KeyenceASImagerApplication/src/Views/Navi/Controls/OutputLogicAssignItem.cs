/*
 * Settings row with a label and three radio buttons. It maps the checked button to a
 * teLOGIC_ASSIGNS value and back: rdbOFF is OFF, rdbPositive is ON, and rdbNegative is INVERT. Any
 * unmatched case falls back to OFF, in both directions.
 */
using System.Windows.Forms;
using Common = Keyence.AS.ImagerApplication.Views.Common;
using Keyence.AS.ImagerApplication.LogicCtrlWrapper;

namespace Keyence.AS.ImagerApplication.Views.Navi.Controls
{
  public partial class OutputLogicAssignItem : Keyence.AS.ImagerApplication.Views.Common.Controls.ControlBase
  {
    public string EventLabelText
    {
      get { return lblEvent.Text; }
      set { lblEvent.Text = value; }
    }

    public Keyence.AS.ImagerApplication.LogicCtrlWrapper.teLOGIC_ASSIGNS LogicAssign
    {
      get
      {
        if (rdbOFF.Checked)
          return teLOGIC_ASSIGNS.LOGIC_ASSIGN_OFF;
        else if (rdbPositive.Checked)
          return teLOGIC_ASSIGNS.LOGIC_ASSIGN_ON;
        else if (rdbNegative.Checked)
          return teLOGIC_ASSIGNS.LOGIC_ASSIGN_INVERT;

        // This is reached when no button is checked, and it gives OFF.
        return teLOGIC_ASSIGNS.LOGIC_ASSIGN_OFF;
      }
      set
      {
        switch (value)
        {
          case teLOGIC_ASSIGNS.LOGIC_ASSIGN_OFF:
            rdbOFF.Checked = true;
            break;
          case teLOGIC_ASSIGNS.LOGIC_ASSIGN_ON:
            rdbPositive.Checked = true;
            break;
          case teLOGIC_ASSIGNS.LOGIC_ASSIGN_INVERT:
            rdbNegative.Checked = true;
            break;
          // An enum value outside the three cases selects rdbOFF, so the getter will then report
          // LOGIC_ASSIGN_OFF.
          default:
            rdbOFF.Checked = true;
            break;
        }
      }
    }


    public OutputLogicAssignItem()
    {
      InitializeComponent();
      // OFF starts checked, so the row has a selection before LogicAssign is ever set.
      rdbOFF.Checked = true;
    }
  }
}
