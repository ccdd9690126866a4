/*
 * Raises SelectedIndexChanged again when the drop-down closes on an index other than the last one
 * recorded.
 */
namespace Keyence.AS.IvpConverter.Views.Common.Controls
{
    using System;
    using System.Windows.Forms;

    public class CustomComboBox : ComboBox
    {
        /// <summary>
        /// The last index seen by a commit or by a close. It starts at 0.
        /// </summary>
        protected int PrevSelection;

        protected override void OnDropDownClosed(EventArgs e)
        {
            base.OnDropDownClosed(e);

            // A closed drop-down list that has items but no selection is set to the first item.
            if (this.DropDownStyle == ComboBoxStyle.DropDownList && this.SelectedIndex < 0 && this.Items.Count > 0)
            {
                this.SelectedIndex = 0;
            }

            // Example: PrevSelection is 0 and code sets index 3. Opening and closing the list then
            // records 3 and raises the event.
            if (this.PrevSelection != this.SelectedIndex)
            {
                this.PrevSelection = this.SelectedIndex;
                this.OnSelectedIndexChanged(e);
            }
        }

        protected override void OnSelectionChangeCommitted(EventArgs e)
        {
            base.OnSelectionChangeCommitted(e);
            this.PrevSelection = this.SelectedIndex;
        }
    }
}
