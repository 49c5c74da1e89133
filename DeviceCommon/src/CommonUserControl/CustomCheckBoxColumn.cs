using System.Windows.Forms;

namespace CommonUserControl
{
    /// <summary>
    /// A check box column of CustomCheckBoxCell.
    /// </summary>
    public class CustomCheckBoxColumn : DataGridViewCheckBoxColumn
    {
        private bool headderReturn;
        private bool freezeHeadder;

        public CustomCheckBoxColumn()
        {
            CellTemplate = new CustomCheckBoxCell();
        }

        /// <summary>
        /// True where the header text wraps onto more lines.
        /// </summary>
        public bool HeadderReturn
        {
            get { return headderReturn; }
            set
            {
                headderReturn = value;
                HeaderCell.Style.WrapMode = value ? DataGridViewTriState.True : DataGridViewTriState.NotSet;
            }
        }

        /// <summary>
        /// True where the column can be neither sorted nor resized.
        /// </summary>
        public bool FreezeHeadder
        {
            get { return freezeHeadder; }
            set
            {
                freezeHeadder = value;
                if (value)
                {
                    SortMode = DataGridViewColumnSortMode.NotSortable;
                    Resizable = DataGridViewTriState.False;
                }
            }
        }
    }
}
