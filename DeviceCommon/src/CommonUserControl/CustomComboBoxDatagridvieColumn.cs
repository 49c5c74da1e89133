using System.Collections.Generic;
using System.Windows.Forms;

namespace CommonUserControl
{
    /// <summary>
    /// A column of CustomComboBoxDatagridvieCell: its settings are the defaults of its new cells,
    /// and its Items the drop-down list of the cells that have none of their own.
    /// </summary>
    public class CustomComboBoxDatagridvieColumn : DataGridViewColumn
    {
        public CustomComboBoxDatagridvieColumn() : base(new CustomComboBoxDatagridvieCell())
        {
        }

        private CustomComboBoxDatagridvieCell TemplateCell
        {
            get { return (CustomComboBoxDatagridvieCell)CellTemplate; }
        }

        /// <summary>
        /// The drop-down list of the column's cells.
        /// </summary>
        public List<string> Items { get; } = new List<string>();

        /// <summary>
        /// DropDownButton draws the drop-down mark in the cells that drop down.
        /// </summary>
        public DataGridViewComboBoxDisplayStyle DisplayStyle { get; set; } = DataGridViewComboBoxDisplayStyle.Nothing;

        /// <summary>
        /// True where each cell's field is framed.
        /// </summary>
        public bool isDrawBorder { get; set; }

        /// <summary>
        /// True where the cells take hexadecimal digits only.
        /// </summary>
        public bool isHexInput { get; set; }

        /// <summary>
        /// True where the cells take free text with a hint (a setting of the designers).
        /// </summary>
        public bool isTextInputAndHint { get; set; }

        public bool isDropDown
        {
            get { return TemplateCell.isDropDown; }
            set { TemplateCell.isDropDown = value; }
        }

        public bool isSingleNumberInput
        {
            get { return TemplateCell.isSingleNumberInput; }
            set { TemplateCell.isSingleNumberInput = value; }
        }

        public int MinValue
        {
            get { return TemplateCell.MinValue; }
            set { TemplateCell.MinValue = value; }
        }

        public int MaxValue
        {
            get { return TemplateCell.MaxValue; }
            set { TemplateCell.MaxValue = value; }
        }

        /// <summary>
        /// The value of the cells of a new row.
        /// </summary>
        public object NewRowValue { get; set; }

        /// <summary>
        /// Designer data of the column's cell and row templates (unused at run time).
        /// </summary>
        public object Template { get; set; }

        public object TemplateRow { get; set; }

        public override object Clone()
        {
            CustomComboBoxDatagridvieColumn column = (CustomComboBoxDatagridvieColumn)base.Clone();
            column.Items.AddRange(Items);
            column.DisplayStyle = DisplayStyle;
            column.isDrawBorder = isDrawBorder;
            column.isHexInput = isHexInput;
            column.isTextInputAndHint = isTextInputAndHint;
            column.NewRowValue = NewRowValue;
            return column;
        }
    }
}
