using System.Windows.Forms;

namespace CommonUserControl
{
    /// <summary>
    /// Prepares the texts of a form or control when it is first shown.
    /// </summary>
    public static class LoadControlsText
    {
        /// <summary>
        /// Clears the texts that the designers left as placeholders ("__name") on the control, its
        /// children, their grid column headers and their tool strip items; the screens' own code
        /// then puts the texts from the language file.
        /// </summary>
        public static void DisplayTextToFormWhenFirstShow(Control control)
        {
            if (IsPlaceholder(control.Text))
                control.Text = "";
            if (control is DataGridView grid)
            {
                foreach (DataGridViewColumn column in grid.Columns)
                {
                    if (IsPlaceholder(column.HeaderText))
                        column.HeaderText = "";
                }
            }
            if (control is ToolStrip strip)
            {
                foreach (ToolStripItem item in strip.Items)
                {
                    if (IsPlaceholder(item.Text))
                        item.Text = "";
                }
            }
            foreach (Control child in control.Controls)
                DisplayTextToFormWhenFirstShow(child);
        }

        private static bool IsPlaceholder(string text)
        {
            return text != null && text.StartsWith("__");
        }
    }
}
