using System;
using System.Drawing;
using CommonUserControl;

namespace DeviceCommon
{
    public static partial class CommonFunction
    {
        /// <summary>
        /// Gives the grid's column headers a font of the given size (the header font's family, style
        /// and unit kept) and a header row tall enough for it.
        /// </summary>
        public static void SetDataGridViewColumnHeader(BaseDataGirdViewControl dgv, float fontSize)
        {
            Font old = dgv.ColumnHeadersDefaultCellStyle.Font ?? dgv.Font;
            Font font = new Font(old.FontFamily, fontSize, old.Style, old.Unit);
            dgv.ColumnHeadersDefaultCellStyle.Font = font;
            dgv.ColumnHeadersHeight = Math.Max(dgv.ColumnHeadersHeight, font.Height + 8);
        }
    }
}
