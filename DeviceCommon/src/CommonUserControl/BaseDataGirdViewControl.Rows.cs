using System.Windows.Forms;

namespace CommonUserControl
{
    public partial class BaseDataGirdViewControl
    {
        protected override DataGridViewRowCollection CreateRowsInstance()
        {
            return new RowCollection(this);
        }

        int iChangingColumn = -1;
        int iChangingRow = -1;
        object oChangingValue;

        /// <summary>
        /// A handler that writes a cell's own value back unchanged (IsNumStringMode with the cell)
        /// raises no second CellValueChanged for it, as WinForms does on Windows; Mono raises it
        /// again on every write, without end.
        /// </summary>
        protected override void OnCellValueChanged(DataGridViewCellEventArgs e)
        {
            object value = e.ColumnIndex >= 0 && e.RowIndex >= 0 ? this[e.ColumnIndex, e.RowIndex].Value : null;
            if (e.ColumnIndex == iChangingColumn && e.RowIndex == iChangingRow && Equals(value, oChangingValue))
                return;
            int iColumn = iChangingColumn, iRow = iChangingRow;
            object oValue = oChangingValue;
            iChangingColumn = e.ColumnIndex;
            iChangingRow = e.RowIndex;
            oChangingValue = value;
            try
            {
                base.OnCellValueChanged(e);
            }
            finally
            {
                iChangingColumn = iColumn;
                iChangingRow = iRow;
                oChangingValue = oValue;
            }
        }

        /// <summary>
        /// A cell made editable (ReadOnly = false) in a read-only column opens its editor, as
        /// WinForms does on Windows; Mono's BeginEdit takes the column's ReadOnly for the cell's
        /// and refuses it, so the column is editable for the moment the edit begins.
        /// </summary>
        public override bool BeginEdit(bool selectAll)
        {
            DataGridViewCell cell = CurrentCell;
            if (cell == null || cell.ReadOnly || !cell.OwningColumn.ReadOnly || (cell.InheritedState & DataGridViewElementStates.ReadOnly) == 0)
                return base.BeginEdit(selectAll);
            cell.OwningColumn.ReadOnly = false;
            try
            {
                return base.BeginEdit(selectAll);
            }
            finally
            {
                cell.OwningColumn.ReadOnly = true;
            }
        }

        /// <summary>
        /// The grids' CellPainting handlers paint with e.PaintBackground(bounds, true), which on
        /// Windows gives a selected cell its selection background; Mono's leaves it out, so the
        /// selected cell's text, in its selection colour, stood white on white (a value typed into
        /// the scene page's bus target seemed gone). A selected cell's background is its
        /// selection background.
        /// </summary>
        protected override void OnCellPainting(DataGridViewCellPaintingEventArgs e)
        {
            if (e.RowIndex >= 0 && (e.State & DataGridViewElementStates.Selected) != 0)
                e.CellStyle.BackColor = e.CellStyle.SelectionBackColor;
            base.OnCellPainting(e);
        }

        /// <summary>
        /// Rows.Add(values) that fills the new row's cells before the grid takes it in, so the
        /// grid's RowsAdded handlers read the row's values (Mono adds the row first, then its values), each row with a style of its own.
        /// </summary>
        private class RowCollection : DataGridViewRowCollection
        {
            public RowCollection(DataGridView dataGridView) : base(dataGridView)
            {
            }

            public override int Add(params object[] values)
            {
                DataGridViewRow row = (DataGridViewRow)DataGridView.RowTemplate.Clone();
                row.DefaultCellStyle = new DataGridViewCellStyle(DataGridView.RowTemplate.DefaultCellStyle);
                row.CreateCells(DataGridView, values);
                return Add(row);
            }
        }
    }
}
