using System.Drawing;
using System.Windows.Forms;

namespace CommonUserControl
{
    /// <summary>
    /// A check box cell that can be shown greyed (isShowDisable) or left empty (isUnShowCell).
    /// </summary>
    public class CustomCheckBoxCell : DataGridViewCheckBoxCell
    {
        /// <summary>
        /// True where the check box is drawn greyed, as not to be changed.
        /// </summary>
        public bool isShowDisable { get; set; }

        /// <summary>
        /// True where the cell shows no check box.
        /// </summary>
        public bool isUnShowCell { get; set; }

        public override object Clone()
        {
            CustomCheckBoxCell cell = (CustomCheckBoxCell)base.Clone();
            cell.isShowDisable = isShowDisable;
            cell.isUnShowCell = isUnShowCell;
            return cell;
        }

        protected override void Paint(Graphics graphics, Rectangle clipBounds, Rectangle cellBounds, int rowIndex, DataGridViewElementStates elementState, object value, object formattedValue, string errorText, DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle, DataGridViewPaintParts paintParts)
        {
            if (!isUnShowCell && !isShowDisable)
            {
                base.Paint(graphics, clipBounds, cellBounds, rowIndex, elementState, value, formattedValue, errorText, cellStyle, advancedBorderStyle, paintParts);
                return;
            }
            // Background and border only, then (isShowDisable) a greyed box.
            base.Paint(graphics, clipBounds, cellBounds, rowIndex, elementState, value, formattedValue, errorText, cellStyle, advancedBorderStyle, paintParts & ~(DataGridViewPaintParts.ContentForeground | DataGridViewPaintParts.ContentBackground));
            if (isShowDisable && !isUnShowCell)
            {
                Rectangle box = new Rectangle(cellBounds.X + (cellBounds.Width - 13) / 2, cellBounds.Y + (cellBounds.Height - 13) / 2, 13, 13);
                ButtonState state = ButtonState.Inactive | (true.Equals(value) || "True".Equals(value?.ToString()) ? ButtonState.Checked : ButtonState.Normal);
                ControlPaint.DrawCheckBox(graphics, box, state | ButtonState.Flat);
            }
        }
    }
}
