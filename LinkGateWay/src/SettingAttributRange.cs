/*
 * Shows the start, end and colour of one level config in a one-row grid, writes accepted edits
 * back to that config and flags the owning sid object for saving.
 */
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace LinkGateWay
{
    /// <summary>
    /// One sensor range of a function (start, end, colour), under its row in frmChooseSidProperty,
    /// edited in place; a start or end that is no number is put back.
    /// </summary>
    public class SettingAttributRange : DataGridView
    {
        private readonly GateWayCommon.sidObject sidObjectTmp;
        /// <summary>
        /// Stays null when the constructor's object is not a SidObjAdditionalLevelConfigs; the grid
        /// then shows no row and ignores every edit.
        /// </summary>
        private readonly GateWayCommon.SidObjAdditionalLevelConfigs LevelTmp;
        /// <summary>
        /// True while the code itself sets cell values, so the change handler does not treat those
        /// writes as user edits and does not flag a save.
        /// </summary>
        private bool isLoad;

        /// <summary>
        /// The row of frmChooseSidProperty's list this grid stands under.
        /// </summary>
        public int RowIndex { get; set; }

        public SettingAttributRange(GateWayCommon.sidObject sid, object level)
        {
            sidObjectTmp = sid;
            LevelTmp = level as GateWayCommon.SidObjAdditionalLevelConfigs;
            AllowUserToAddRows = AllowUserToDeleteRows = AllowUserToResizeRows = false;
            RowHeadersVisible = false;
            BackgroundColor = Color.White;
            BorderStyle = BorderStyle.None;
            RowTemplate.Height = 24;
            ColumnHeadersHeight = 24;
            ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            Columns.Add("start", "Start");
            Columns.Add("end", "End");
            Columns.Add("color", "Colour");
            CellValueChanged += SettingAttributRange_CellValueChanged;
        }

        public void LoadItems()
        {
            isLoad = true;
            Rows.Clear();
            if (LevelTmp != null)
                Rows.Add(LevelTmp.start, LevelTmp.end, LevelTmp.color);
            // The height fits the rows exactly: with one row it is 24 + 24 × 1 + 2 = 50 pixels,
            // and with no level it is 26.
            Height = ColumnHeadersHeight + RowTemplate.Height * Rows.Count + 2;
            isLoad = false;
        }

        private void SettingAttributRange_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (isLoad || e.RowIndex < 0 || LevelTmp == null)
                return;
            string value = System.Convert.ToString(this[e.ColumnIndex, e.RowIndex].Value).Trim();
            double number;
            // Start and end must parse as invariant-culture numbers, so "1.5" is accepted and
            // "1,5" is put back; the colour column takes any text.
            if (e.ColumnIndex < 2 && !double.TryParse(value, NumberStyles.Float, CultureInfo.InvariantCulture, out number))
            {
                isLoad = true;
                this[e.ColumnIndex, e.RowIndex].Value = e.ColumnIndex == 0 ? LevelTmp.start : LevelTmp.end;
                isLoad = false;
                return;
            }
            // The trimmed text is stored, not the parsed number, so "  2.0 " is saved as "2.0" and
            // keeps its own formatting.
            if (e.ColumnIndex == 0) LevelTmp.start = value;
            else if (e.ColumnIndex == 1) LevelTmp.end = value;
            else LevelTmp.color = value;
            sidObjectTmp.isSaveInfo = true;
        }
    }
}
