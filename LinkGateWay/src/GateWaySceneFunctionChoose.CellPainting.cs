/*
 * Custom-paints every cell of the scene function grid. It fills the background, draws a check or
 * uncheck image in the header of the choose column depending on isSelectAll, and then paints the
 * cell content. When a scene is current and dropping is allowed, a row whose scene function object
 * has isDragOver set lights up every visible row that holds the same object and gets a dashed blue
 * outline around that group. A row without that flag has its matching rows' colors put back to the
 * defaults.
 */
using CommonUserControl;
using static LinkGateWay.GateWayCommon;
using System;
using System.Drawing;
using System.Drawing.Text;
using System.Linq;
using System.Windows.Forms;
using Drawing2D = System.Drawing.Drawing2D;
using Point = System.Drawing.Point;
using Newtonsoft.Json;


namespace LinkGateWay
{
    public partial class GateWaySceneFunctionChoose : BaseDataGirdViewControl
    {
        private void TargetDataGridView_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            e.PaintBackground(e.CellBounds, true);
            e.Graphics.TextRenderingHint = TextRenderingHint.ClearTypeGridFit;
            e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            Pen pen = new Pen(ControlCommonCscont.BorderColor);
            if (e.RowIndex < 0)
            {
                Columns[e.ColumnIndex].HeaderCell.Style.Padding = new Padding(2, 0, 0, 0);
                if (e.ColumnIndex == clChoose.Index)
                {
                    int left = clChoose.DefaultCellStyle.Padding.Left;
                    // Centres the 14-pixel image vertically in the header; for example, a 30-pixel
                    // header gives a top of 8.
                    int top = (this.ColumnHeadersHeight - 14) / 2;
                    if (isSelectAll)
                    {
                        e.Graphics.DrawImage(CommonUserControl.Properties.Resources.Check, left, top);
                    }
                    else
                    {
                        e.Graphics.DrawImage(CommonUserControl.Properties.Resources.Uncheck, left, top);
                    }
                }
            }
            e.PaintContent(e.CellBounds);

           
            // Header cells have negative row indexes and are skipped, so only data rows are tested
            // against the drag state.
            if ((!(e.RowIndex < 0)) && (CurrentSceneObj != null) && AllowDrop)
            {
                // The value in the clSceneObject column is cast directly, so each row must hold a
                // SceneFuncObj there.
                GateWayCommon.SceneFuncObj sceneFuncobj = (GateWayCommon.SceneFuncObj)this.Rows[e.RowIndex].Cells[clSceneObject.Index].Value;
                if (sceneFuncobj.isDragOver)
                {
                     
                    bool b = false;
                    int firstindex = e.RowIndex;
                    int lastindex = e.RowIndex;
                    int rowvisiblecount = 0;
                    // All rows are scanned, not only the painted one, so every visible row sharing
                    // this object gets the same highlight; firstindex ends at the first match and
                    // rowvisiblecount counts the matches.
                    for (int i = 0; i < RowCount; i++)
                    {
                        GateWayCommon.SceneFuncObj sceneFuncobj1 = (GateWayCommon.SceneFuncObj)this.Rows[i].Cells[clSceneObject.Index].Value;
                        if (Rows[i].Visible && sceneFuncobj1.Equals(sceneFuncobj))
                        {
                            if (!b)
                            {
                                b = true;
                                firstindex = i;
                            }
                            lastindex = i;
                            for (int j = 0; j < ColumnCount; j++)
                            {
                                Rows[i].Cells[j].Style.BackColor = Color.FromArgb(247, 250, 252);
                                Rows[i].Cells[j].Style.SelectionBackColor = Color.FromArgb(247, 250, 252);
                            }
                            rowvisiblecount++;
                        }
                    }

                    using (Pen p = new Pen(CommonUserControl.ControlCommonCscont.SelectedColorBlue))
                    {
                        p.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
                        // The outline starts at the first matching row's displayed top and spans
                        // the grid width. Its height is this cell's height times the match count,
                        // minus one; for example, 3 rows of 22 pixels give 65.
                        e.Graphics.DrawRectangle(p, new Rectangle(0, GetRowDisplayRectangle(firstindex, true).Y, this.Width, e.CellBounds.Height* rowvisiblecount - 1));
                    }
                    
                }
                else
                {
                    for (int i = 0; i < RowCount; i++)
                    {
                        GateWayCommon.SceneFuncObj sceneFuncobj1 = (GateWayCommon.SceneFuncObj)this.Rows[i].Cells[clSceneObject.Index].Value;
                        if (Rows[i].Visible && sceneFuncobj1.Equals(sceneFuncobj))
                        {
                            for (int j = 0; j < ColumnCount; j++)
                            {
                                Rows[i].Cells[j].Style.BackColor = Rows[e.RowIndex].DefaultCellStyle.BackColor;
                                Rows[i].Cells[j].Style.SelectionBackColor = RowTemplate.DefaultCellStyle.SelectionBackColor;
                            }
                        }
                    }
                }
               
            }
            pen.Dispose();
            // Marks the cell as fully painted here, so the grid does not draw it again.
            e.Handled = true;
            e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.None;
        }
    }
}
