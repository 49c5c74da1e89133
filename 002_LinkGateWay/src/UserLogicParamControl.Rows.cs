using System.Windows.Forms;
using CommonUserControl;

namespace LinkGateWay
{
    public partial class UserLogicParamControl : BaseDataGirdViewControl
    {
        /// <summary>
        /// Rows.Add(values) fills the row's cells before RowsAdded is raised, as dgvParam_RowsAdded
        /// reads them (Mono's WinForms raises it first and sets the values after).
        /// </summary>
        protected override DataGridViewRowCollection CreateRowsInstance()
        {
            return new ValuesFirstRowCollection(this);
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

        private class ValuesFirstRowCollection : DataGridViewRowCollection
        {
            public ValuesFirstRowCollection(DataGridView owner) : base(owner)
            {
            }

            public override int Add(params object[] values)
            {
                DataGridViewRow row = (DataGridViewRow)DataGridView.RowTemplate.Clone();
                row.CreateCells(DataGridView, values);
                return Add(row);
            }
        }
    }
}
