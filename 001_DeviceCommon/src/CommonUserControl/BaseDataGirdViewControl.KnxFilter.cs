using System.Windows.Forms;

namespace CommonUserControl
{
    public partial class BaseDataGirdViewControl
    {
        protected override DataGridViewRowCollection CreateRowsInstance()
        {
            return new RowCollection(this);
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
