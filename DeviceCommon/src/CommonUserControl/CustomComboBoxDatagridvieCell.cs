using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace CommonUserControl
{
    /// <summary>
    /// A grid cell that is either a drop-down list (isDropDown) or a typed field with an input
    /// kind: a number within MinValue..MaxValue, hexadecimal (the column's isHexInput), a percent,
    /// an RGB/RGBW colour (a swatch of R, G, B beside the text), or a time of two parts
    /// (isMinuteAndSecondsInput: Minute and Seconds, the part clicked is the one edited and
    /// isMinuteInput / isSecondsInput tell which). Typed text is checked when the edit ends:
    /// digits only, a number out of range is set to the nearer limit, and text that is no number
    /// is refused.
    /// </summary>
    public class CustomComboBoxDatagridvieCell : DataGridViewComboBoxCell
    {
        #region 输入类型
        public bool isDropDown { get; set; }
        public bool isSingleNumberInput { get; set; }
        public bool isPercentInput { get; set; }
        public bool isRGBInput { get; set; }
        public bool isRGBWInput { get; set; }
        public bool isMinuteAndSecondsInput { get; set; }
        public bool isMinuteInput { get; set; }
        public bool isSecondsInput { get; set; }
        public int MaxInputLength { get; set; }
        public int MinValue { get; set; }
        public int MaxValue { get; set; }

        /// <summary>
        /// A text shown after the cell's field (e.g. "-" between the two ends of a time range).
        /// </summary>
        public string strTextInputHint { get; set; }
        #endregion

        #region 值
        public byte R { get; set; }
        public byte G { get; set; }
        public byte B { get; set; }
        public byte W { get; set; }
        public byte C { get; set; }
        public byte Minute { get; set; }
        public byte Seconds { get; set; }
        #endregion

        private TextBox editingTextBox;

        private CustomComboBoxDatagridvieColumn Column
        {
            get { return OwningColumn as CustomComboBoxDatagridvieColumn; }
        }

        private bool isHexInput
        {
            get { return Column != null && Column.isHexInput; }
        }

        public override Type EditType
        {
            get { return isDropDown ? typeof(DataGridViewComboBoxEditingControl) : typeof(DataGridViewTextBoxEditingControl); }
        }

        public override object DefaultNewRowValue
        {
            get { return Column?.NewRowValue; }
        }

        public override object Clone()
        {
            CustomComboBoxDatagridvieCell cell = (CustomComboBoxDatagridvieCell)base.Clone();
            cell.isDropDown = isDropDown;
            cell.isSingleNumberInput = isSingleNumberInput;
            cell.isPercentInput = isPercentInput;
            cell.isRGBInput = isRGBInput;
            cell.isRGBWInput = isRGBWInput;
            cell.isMinuteAndSecondsInput = isMinuteAndSecondsInput;
            cell.MaxInputLength = MaxInputLength;
            cell.MinValue = MinValue;
            cell.MaxValue = MaxValue;
            cell.strTextInputHint = strTextInputHint;
            cell.R = R; cell.G = G; cell.B = B; cell.W = W; cell.C = C;
            cell.Minute = Minute; cell.Seconds = Seconds;
            return cell;
        }

        #region 编辑
        /// <summary>
        /// True where only digits may be typed.
        /// </summary>
        private bool isNumberInput
        {
            get { return isSingleNumberInput || isPercentInput || isRGBWInput || isMinuteAndSecondsInput || MaxValue > MinValue; }
        }

        public override void InitializeEditingControl(int rowIndex, object initialFormattedValue, DataGridViewCellStyle dataGridViewCellStyle)
        {
            if (isDropDown)
            {
                base.InitializeEditingControl(rowIndex, initialFormattedValue, dataGridViewCellStyle);
                if (DataGridView.EditingControl is ComboBox comboBox)
                {
                    comboBox.DropDownStyle = ComboBoxStyle.DropDownList;
                    // A cell with no list of its own drops down its column's current list.
                    if (Items.Count == 0 && Column != null)
                    {
                        comboBox.Items.Clear();
                        comboBox.Items.AddRange(Column.Items.ToArray());
                        comboBox.SelectedItem = initialFormattedValue as string;
                    }
                }
                return;
            }
            editingTextBox = DataGridView.EditingControl as TextBox;
            if (editingTextBox == null) return;
            ((IDataGridViewEditingControl)editingTextBox).ApplyCellStyleToEditingControl(dataGridViewCellStyle);
            editingTextBox.MaxLength = MaxInputLength > 0 ? MaxInputLength : 32767;
            if (isMinuteAndSecondsInput)
            {
                if (!isMinuteInput && !isSecondsInput) isMinuteInput = true;
                editingTextBox.Text = (isSecondsInput ? Seconds : Minute).ToString();
            }
            else
            {
                editingTextBox.Text = isRGBInput ? "" : Value?.ToString() ?? "";
            }
            editingTextBox.SelectAll();
            editingTextBox.KeyPress += EditingTextBox_KeyPress;
        }

        public override void DetachEditingControl()
        {
            if (editingTextBox != null)
            {
                editingTextBox.KeyPress -= EditingTextBox_KeyPress;
                editingTextBox = null;
            }
            base.DetachEditingControl();
        }

        private void EditingTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (char.IsControl(e.KeyChar)) return;
            if (isHexInput)
                e.Handled = !Uri.IsHexDigit(e.KeyChar);
            else if (isNumberInput)
                e.Handled = !char.IsDigit(e.KeyChar);
        }

        /// <summary>
        /// The part of the time field (isMinuteAndSecondsInput) that was clicked becomes the one
        /// edited.
        /// </summary>
        protected override void OnMouseDown(DataGridViewCellMouseEventArgs e)
        {
            if (isMinuteAndSecondsInput && DataGridView != null)
            {
                Rectangle[] parts = TimeParts(DataGridView.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Size);
                isSecondsInput = e.X >= parts[2].X;
                isMinuteInput = !isSecondsInput;
            }
            base.OnMouseDown(e);
        }

        /// <summary>
        /// Checks the typed text by the cell's input kind; the result is the cell's new value.
        /// </summary>
        public override object ParseFormattedValue(object formattedValue, DataGridViewCellStyle cellStyle, TypeConverter formattedValueTypeConverter, TypeConverter valueTypeConverter)
        {
            string text = (formattedValue ?? "").ToString().Trim();
            if (isDropDown)
                return text;
            if (MaxInputLength > 0 && text.Length > MaxInputLength)
                text = text.Substring(0, MaxInputLength);
            if (isHexInput)
                return text == "" || ControlCommonFunction.IsHexString(text) ? text.ToUpper() : Value;
            if (isRGBInput)
                return Value;
            if (isMinuteAndSecondsInput)
                return ControlCommonFunction.IsNumStringMode(text, 0, 59);
            if (isPercentInput || isRGBWInput)
                return ControlCommonFunction.IsNumStringMode(text, 0, 100);
            if (MaxValue > MinValue)
                return ControlCommonFunction.IsNumStringMode(text, MinValue, MaxValue);
            if (isSingleNumberInput)
                return ControlCommonFunction.IsNumStringMode(text, 0, int.MaxValue);
            return text;
        }
        #endregion

        #region 显示
        protected override object GetFormattedValue(object value, int rowIndex, ref DataGridViewCellStyle cellStyle, TypeConverter valueTypeConverter, TypeConverter formattedValueTypeConverter, DataGridViewDataErrorContexts context)
        {
            if (isMinuteAndSecondsInput)
                return Minute.ToString("00") + ":" + Seconds.ToString("00");
            if (isRGBInput)
                return R + "," + G + "," + B;
            return value?.ToString() ?? "";
        }

        /// <summary>
        /// The whole time field, its first part and its second part, within a cell of that size:
        /// the grid's TimeMediumRect, TimeMediumRect1 and TimeMediumRect2 where it sets them.
        /// </summary>
        private Rectangle[] TimeParts(Size cell)
        {
            BaseDataGirdViewControl grid = DataGridView as BaseDataGirdViewControl;
            if (grid != null && !grid.TimeMediumRect1.IsEmpty && !grid.TimeMediumRect2.IsEmpty)
                return new[] { grid.TimeMediumRect, grid.TimeMediumRect1, grid.TimeMediumRect2 };
            int half = Math.Max(1, (Math.Min(cell.Width, 80) - 12) / 2);
            return new[] { new Rectangle(4, 2, half * 2 + 4, cell.Height - 4), new Rectangle(4, 2, half, cell.Height - 4), new Rectangle(8 + half, 2, half, cell.Height - 4) };
        }

        protected override void Paint(Graphics graphics, Rectangle clipBounds, Rectangle cellBounds, int rowIndex, DataGridViewElementStates elementState, object value, object formattedValue, string errorText, DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle, DataGridViewPaintParts paintParts)
        {
            bool selected = (elementState & DataGridViewElementStates.Selected) != 0;
            using (Brush back = new SolidBrush(selected ? cellStyle.SelectionBackColor : cellStyle.BackColor))
                graphics.FillRectangle(back, cellBounds);
            if ((paintParts & DataGridViewPaintParts.Border) != 0)
                PaintBorder(graphics, clipBounds, cellBounds, cellStyle, advancedBorderStyle);
            Color foreColor = selected ? cellStyle.SelectionForeColor : cellStyle.ForeColor;
            string text = formattedValue?.ToString() ?? "";
            Rectangle content = new Rectangle(cellBounds.X + cellStyle.Padding.Left, cellBounds.Y + cellStyle.Padding.Top, cellBounds.Width - cellStyle.Padding.Horizontal, cellBounds.Height - cellStyle.Padding.Vertical);

            if (Column != null && Column.isDrawBorder)
            {
                using (Pen pen = new Pen(ControlCommonCscont.BorderColor))
                    graphics.DrawRectangle(pen, content.X, content.Y, content.Width - 1, content.Height - 1);
            }
            if (isMinuteAndSecondsInput)
            {
                Rectangle[] parts = TimeParts(cellBounds.Size);
                Rectangle first = parts[1], second = parts[2];
                first.Offset(cellBounds.Location);
                second.Offset(cellBounds.Location);
                using (Pen pen = new Pen(ControlCommonCscont.BorderColor))
                {
                    graphics.DrawRectangle(pen, first);
                    graphics.DrawRectangle(pen, second);
                }
                TextRenderer.DrawText(graphics, Minute.ToString("00"), cellStyle.Font, first, foreColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
                TextRenderer.DrawText(graphics, ":", cellStyle.Font, new Rectangle(first.Right, first.Y, second.X - first.Right, first.Height), foreColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
                TextRenderer.DrawText(graphics, Seconds.ToString("00"), cellStyle.Font, second, foreColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
                text = "";
                content = new Rectangle(second.Right + 2, cellBounds.Y, Math.Max(0, cellBounds.Right - second.Right - 2), cellBounds.Height);
            }
            else if (isRGBInput || isRGBWInput)
            {
                Rectangle swatch = new Rectangle(cellBounds.X + 4, cellBounds.Y + (cellBounds.Height - 16) / 2, 20, 16);
                using (Brush brush = new SolidBrush(Color.FromArgb(R, G, B)))
                    graphics.FillRectangle(brush, swatch);
                graphics.DrawRectangle(Pens.Gray, swatch);
                if (content.X < swatch.Right + 4)
                    content = new Rectangle(swatch.Right + 4, content.Y, Math.Max(0, cellBounds.Right - swatch.Right - 4), content.Height);
            }
            TextFormatFlags flags = TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis | TextFormatFlags.NoPrefix;
            if (cellStyle.Alignment == DataGridViewContentAlignment.MiddleCenter) flags |= TextFormatFlags.HorizontalCenter;
            if (!string.IsNullOrEmpty(strTextInputHint))
                text = text == "" ? strTextInputHint : text + " " + strTextInputHint;
            TextRenderer.DrawText(graphics, text, cellStyle.Font, content, foreColor, flags);

            if (isDropDown && Column != null && Column.DisplayStyle == DataGridViewComboBoxDisplayStyle.DropDownButton)
            {
                int x = cellBounds.Right - 14, y = cellBounds.Y + cellBounds.Height / 2 - 2;
                using (Brush brush = new SolidBrush(foreColor))
                    graphics.FillPolygon(brush, new[] { new Point(x, y), new Point(x + 8, y), new Point(x + 4, y + 4) });
            }
        }
        #endregion
    }
}
