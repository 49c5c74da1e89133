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
