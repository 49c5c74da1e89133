using System.Drawing;
using System.Windows.Forms;

namespace CommonUserControl
{
    /// <summary>
    /// The base of the program's grids: double-buffered, and holding the places of the hour and
    /// minute parts of its time cells (CustomComboBoxDatagridvieCell with
    /// isMinuteAndSecondsInput).
    /// </summary>
    public partial class BaseDataGirdViewControl : DataGridView
    {
        public BaseDataGirdViewControl()
        {
            DoubleBuffered = true;
        }

        /// <summary>
        /// True while code, not the user, fills the grid.
        /// </summary>
        public bool isLoading { get; set; }

        /// <summary>
        /// True where only one row at a time may be selected.
        /// </summary>
        public bool isUnMultiSys
        {
            get { return !MultiSelect; }
            set { MultiSelect = !value; }
        }

        /// <summary>
        /// The whole time field, within its cell.
        /// </summary>
        public Rectangle TimeMediumRect { get; set; }

        /// <summary>
        /// The first (minute or hour) part of the time field, within its cell.
        /// </summary>
        public Rectangle TimeMediumRect1 { get; set; }

        /// <summary>
        /// The second (seconds or minute) part of the time field, within its cell.
        /// </summary>
        public Rectangle TimeMediumRect2 { get; set; }
    }
}
