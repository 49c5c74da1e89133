using System;
using System.Linq;

namespace LinkGateWay
{
    public partial class UserLogicParamControl : CommonUserControl.BaseDataGirdViewControl
    {
        /// <summary>
        /// Paints every cell itself and sets Handled, so the grid's default painting never runs;
        /// background and content must be drawn here or the cell stays blank.
        /// </summary>
        private void dgvParam_CellPainting(object sender, System.Windows.Forms.DataGridViewCellPaintingEventArgs e)
        {
            //清除背景
            e.PaintBackground(e.CellBounds, true);
            //设置呈现质量
            e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            // Header row only: the select-all box is drawn by hand in the choose column, and
            // header padding is reset on each paint so the caption lines up beside it.
            if (e.RowIndex < 0)
            {
                if (e.ColumnIndex == this.clIndex.Index)
                {
                    this.Columns[e.ColumnIndex].HeaderCell.Style.Padding = new System.Windows.Forms.Padding(2, 0, 0, 0);
                }
                else if (e.ColumnIndex == clChoose.Index)
                {
                    //定义border的brush
                    using (System.Drawing.SolidBrush style0Brush = new System.Drawing.SolidBrush(System.Drawing.Color.FromArgb(51, 51, 51)))
                    {
                        int x = e.CellBounds.X + (4);
                        // Centres a 14-pixel image vertically; with the 26-pixel header, y =
                        // CellBounds.Y + (26 - 14) / 2 = Y + 6.
                        int y = e.CellBounds.Y + (e.CellBounds.Height - 14) / 2;
                        if (!isSelectAll)
                        {
                            //呈现caption的图片
                            e.Graphics.DrawImage(LinkGateWay.Properties.Resources.Uncheck, x, y);
                        }
                        else
                        {
                            //选中状态图片
                            e.Graphics.DrawImage(LinkGateWay.Properties.Resources.Check, x, y);
                        }
                    }
                    this.Columns[e.ColumnIndex].HeaderCell.Style.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
                }
                else if (e.ColumnIndex == clStatusEnable.Index)
                {
                    // Padding here does not move the check image of this column, so it is zeroed
                    // and the image position is left to the column's own cell class.
                    this.Columns[e.ColumnIndex].HeaderCell.Style.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);//因为使用这个方式无法改变图片位置，所以使用DataGridViewCheckBoxColumn.cs该的
                }
                else
                {
                    this.Columns[e.ColumnIndex].HeaderCell.Style.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
                }
            }

            // Content is painted after the background and the select-all image but before the drag
            // outline, so the dashed rectangle ends up on top of the text.
            e.PaintContent(e.CellBounds);
            // Drag feedback is drawn only while a logic object is loaded and dropping is allowed.
            if (e.RowIndex >= 0 && CurrentLogicObj != null && AllowDrop)
            {
                if ((this.Rows[e.RowIndex].Cells[clInputObject.Index].Value != null) && (this.Rows[e.RowIndex].Cells[clInputObject.Index].Value is GateWayCommon.LogicOutput))
                {
                    GateWayCommon.LogicOutput entity = (GateWayCommon.LogicOutput)this.Rows[e.RowIndex].Cells[clInputObject.Index].Value;
                    if (entity.isDragOver)
                    {
                        // All visible rows holding the same LogicOutput are treated as one block;
                        // start is the first such row and count the block height in rows.
                        bool isDowning = false;
                        int start = e.RowIndex;
                        int end = e.RowIndex;
                        int count = 0;
                        for (int i = 0; i < this.RowCount; i++)
                        {
                            GateWayCommon.LogicOutput rowEntity = (GateWayCommon.LogicOutput)this.Rows[i].Cells[clInputObject.Index].Value;
                            // The cast assumes every row's clInputObject value is a LogicOutput;
                            // any other value throws here.
                            if (this.Rows[i].Visible == true && rowEntity.Equals(entity))
                            {
                                if (!isDowning)
                                {
                                    isDowning = true;
                                    start = i;
                                }

                                end = i;

                                for (int j = 0; j < this.ColumnCount; j++)
                                {
                                    // The shade is written to SelectionBackColor as well, so a
                                    // selected row in the hovered block shows the same colour
                                    // instead of the selection blue.
                                    this.Rows[i].Cells[j].Style.BackColor = System.Drawing.Color.FromArgb(247, 250, 252);
                                    this.Rows[i].Cells[j].Style.SelectionBackColor = System.Drawing.Color.FromArgb(247, 250, 252);
                                }
                                count++;
                            }
                        }

                        using (System.Drawing.Pen borderPen = new System.Drawing.Pen(CommonUserControl.ControlCommonCscont.SelectedColorBlue))
                        {
                            //点状虚线条样式
                            borderPen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
                            // The outline spans the full control width from the block's first
                            // displayed row; height is row height times block size minus 1, e.g.
                            // 26 * 3 - 1 = 77, so the bottom edge stays inside the last row.
                            e.Graphics.DrawRectangle(borderPen, new System.Drawing.Rectangle(0, this.GetRowDisplayRectangle(start, true).Y, this.Width, e.CellBounds.Height * count - 1));
                        }
                    }
                    else
                    {
                        // When the hover leaves, the block's cells get the row's back colour and
                        // the template selection colour back, undoing the shading above.
                        for (int i = 0; i < this.RowCount; i++)
                        {
                            GateWayCommon.LogicOutput rowEntity = (GateWayCommon.LogicOutput)this.Rows[i].Cells[clInputObject.Index].Value;
                            if (this.Rows[i].Visible == true && rowEntity.Equals(entity))
                            {
                                for (int j = 0; j < this.ColumnCount; j++)
                                {
                                    this.Rows[i].Cells[j].Style.BackColor = this.Rows[e.RowIndex].DefaultCellStyle.BackColor;
                                    this.Rows[i].Cells[j].Style.SelectionBackColor = this.RowTemplate.DefaultCellStyle.SelectionBackColor;
                                }
                            }
                        }
                    }
                }
            }

            // Smoothing is switched off again because the Graphics object is shared with the rest
            // of the grid's painting.
            e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.None;
            e.Handled = true;
        }

        /// <summary>
        /// Cell鼠标单击
        /// 问题：按顺序：CellMouseDown->CellBeginEdit->CellMouseUp->CellMouseClick->CellEndEdit。
        /// 本例中选项卡需要在一次点击中响应所有操作，因此按键响应要提前到CellMouseDown
        /// </summary>
        private void dgvParam_CellMouseDown(object sender, System.Windows.Forms.DataGridViewCellMouseEventArgs e)
        {

            // Colour picking, drag start and select-all are all handled on mouse down, because the
            // click events come after edit mode has begun; exceptions are only written to debug
            // output.
            try
            {
                if (e.RowIndex >= 0)
                {
                    if (this[e.ColumnIndex, e.RowIndex] is CommonUserControl.CustomComboBoxDatagridvieCell)
                    {
                        if ((this[e.ColumnIndex, e.RowIndex] as CommonUserControl.CustomComboBoxDatagridvieCell).isRGBInput || (this[e.ColumnIndex, e.RowIndex] as CommonUserControl.CustomComboBoxDatagridvieCell).isRGBWInput)
                        {
                            // Hit area of the colour swatch, in cell-relative coordinates: an
                            // 18x18 square at (4,1). Clicks outside it fall through to normal
                            // editing.
                            System.Drawing.Rectangle nobar = new System.Drawing.Rectangle(Convert.ToInt32((4)), Convert.ToInt32((1)), Convert.ToInt32((18)), Convert.ToInt32((18)));

                            if (nobar.Contains(e.X, e.Y))
                            {
                                if (colorDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                                {
                                    (this[e.ColumnIndex, e.RowIndex] as CommonUserControl.CustomComboBoxDatagridvieCell).R = (byte)colorDialog1.Color.R;
                                    (this[e.ColumnIndex, e.RowIndex] as CommonUserControl.CustomComboBoxDatagridvieCell).G = (byte)colorDialog1.Color.G;
                                    (this[e.ColumnIndex, e.RowIndex] as CommonUserControl.CustomComboBoxDatagridvieCell).B = (byte)colorDialog1.Color.B;

                                    this.Invalidate();

                                    // The new colour is written back to the row's InputFunction as
                                    // "R,G,B"; for RGBW the fourth field of the old value is kept,
                                    // e.g. "10,20,30,200" with a picked colour of 255,0,0 becomes
                                    // "255,0,0,200".
                                    GateWayCommon.InputFunction function = (GateWayCommon.InputFunction)this.Rows[e.RowIndex].Cells[clParamObj.Index].Value;
                                    if (function != null)
                                    {
                                        if ((this[e.ColumnIndex, e.RowIndex] as CommonUserControl.CustomComboBoxDatagridvieCell).isRGBInput)
                                        {
                                            function.value = colorDialog1.Color.R.ToString() + "," + colorDialog1.Color.G.ToString() + "," + colorDialog1.Color.B.ToString();
                                        }
                                        else
                                        {
                                            // Relies on the existing value already having at least
                                            // four comma-separated fields; fewer throws and is
                                            // swallowed by the catch, after R, G and B on the cell
                                            // are already set.
                                            function.value = colorDialog1.Color.R.ToString() + "," + colorDialog1.Color.G.ToString() + "," + colorDialog1.Color.B.ToString() + "," + function.value.Split(',')[3].ToString();
                                        }
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        //Drag&Drop
                        if (this.AllowDrop && CurrentLogicObj != null && e.Button == System.Windows.Forms.MouseButtons.Left)
                        {
                            //当点击到no.列和remark列时，才可拖动，因为批量操作模式下，点击选中框时也会当作拖动，同时，选中框的拖动会和点击冲突，导致显示问题
                            //同时由于数据绑定问题，点击的Style.SelectionBackColor无法修改。导致点击时显示效果奇怪。这里暂时将不被选中的项目效果变差
                            if (e.RowIndex >= 0)
                            {
                                // Only the No., Name and Type columns start a drag, so clicks on
                                // the check box and editable columns still work as clicks.
                                if (e.ColumnIndex == this.clIndex.Index || e.ColumnIndex == this.clRemark.Index || e.ColumnIndex == clFunctionType.Index)
                                {
                                    // Any open editor is committed before the drag starts, because
                                    // DoDragDrop blocks until the drop ends.
                                    this.EndEdit();
                                    this.DoDragDrop(this.Rows[e.RowIndex], System.Windows.Forms.DragDropEffects.Move);
                                }
                            }
                        }
                    }
                }
                else
                {
                    if (e.ColumnIndex == clChoose.Index)
                    {
                        int x = 4;
                        int y = (this.ColumnHeadersHeight - 14) / 2;
                        // Same 4-pixel offset and vertical centring as the painted select-all
                        // image; with a 26-pixel header, y = 6.
                        System.Drawing.Rectangle nobar = new System.Drawing.Rectangle(x, y, 12, 12);

                        if (nobar.Contains(e.X, e.Y))
                        {
                            isSelectAll = !isSelectAll;
                            this.Invalidate();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                System.Diagnostics.Debug.WriteLine(ex.ToString());
            }

            // Reset on every mouse down, including the header, whatever path was taken or thrown.
            isSelectedMinOrSecond = false;
        }

        private void UserLogicParamControl_DragLeave(object sender, EventArgs e)
        {
            if (CurrentLogicObj != null)
            {
                // Clearing every hover flag and repainting removes the dashed outline once the
                // drag leaves the grid.
                CurrentLogicObj.output.ToList().ForEach(t => t.isDragOver = false);

                this.Invalidate();
            }
        }

        private void UserLogicParamControl_DragDrop(object sender, System.Windows.Forms.DragEventArgs e)
        {
            try
            {
                if (CurrentLogicObj != null)
                {
                    System.Drawing.Point clientPoint = this.PointToClient(new System.Drawing.Point(e.X, e.Y));
                    System.Windows.Forms.DataGridView.HitTestInfo dataGridViewHit = this.HitTest(clientPoint.X, clientPoint.Y);
                    int targetRowIndex = dataGridViewHit.RowIndex;
                    // Drops outside any data row, such as the header or empty space, are ignored.
                    if (targetRowIndex < 0 || targetRowIndex > this.RowCount - 1)
                    {
                        return;
                    }

                    GateWayCommon.LogicOutput targetEntity = (GateWayCommon.LogicOutput)this.Rows[targetRowIndex].Cells[clInputObject.Index].Value;

                    if (e.Data.GetDataPresent(typeof(System.Windows.Forms.DataGridViewRow)))
                    {
                        System.Windows.Forms.DataGridViewRow draggedRow = (System.Windows.Forms.DataGridViewRow)e.Data.GetData(typeof(System.Windows.Forms.DataGridViewRow));
                        // The dragged entity is read back from this grid by the row's index, so
                        // only rows dragged from this same grid reorder correctly.
                        GateWayCommon.LogicOutput draggedEntity = (GateWayCommon.LogicOutput)this.Rows[draggedRow.Index].Cells[clInputObject.Index].Value;

                        int oldIndex = CurrentLogicObj.output.IndexOf(draggedEntity);

                        int newIndex = CurrentLogicObj.output.IndexOf(targetEntity);

                        // The data list is reordered first and the grid is then rebuilt from it,
                        // so the row objects present before this call are replaced.
                        CurrentLogicObj.output.Move(oldIndex, newIndex);

                        // Taken before the rebuild so the view can be scrolled back to where it
                        // was.
                        int displayIndex = this.FirstDisplayedScrollingRowIndex;

                        ShowLogicParamInfo(CurrentLogicObj.output.ToList(), CurrentLogicObj);

                        // Searches the rebuilt rows for the moved entity so it becomes the current
                        // cell after the drop.
                        for (int i = this.RowCount - 1; i >= 0; i--)
                        {
                            if (this.Rows[i].Visible == true)
                            {
                                GateWayCommon.LogicOutput entity = (GateWayCommon.LogicOutput)this.Rows[i].Cells[clInputObject.Index].Value;
                                if (entity.Equals(draggedEntity))
                                {
                                    try
                                    {
                                        // Walks forward from the old first row to the next visible
                                        // one, since FirstDisplayedScrollingRowIndex cannot be set
                                        // to a hidden row; stops at the last row.
                                        while (true)
                                        {
                                            if (Rows.Count > displayIndex)
                                            {
                                                if (Rows[displayIndex].Visible)
                                                {
                                                    this.FirstDisplayedScrollingRowIndex = displayIndex;
                                                    break;
                                                }
                                            }
                                            if (displayIndex >= this.RowCount - 1)
                                            {
                                                break;
                                            }
                                            else
                                            {
                                                displayIndex++;
                                            }
                                        }
                                    }
                                    catch (Exception ex)
                                    {
                                        System.Diagnostics.Debug.WriteLine(ex.ToString());
                                    }

                                    this.CurrentCell = this.Rows[i].Cells[clRemark.Index];
                                    break;
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                System.Diagnostics.Debug.WriteLine(ex.ToString());
            }
        }

        private void UserLogicParamControl_DragOver(object sender, System.Windows.Forms.DragEventArgs e)
        {
            try
            {
                if (CurrentLogicObj != null)
                {
                    System.Drawing.Point clientPoint = this.PointToClient(new System.Drawing.Point(e.X, e.Y));
                    System.Windows.Forms.DataGridView.HitTestInfo dataGridViewHit = this.HitTest(clientPoint.X, clientPoint.Y);

                    // Hover flags are cleared on every DragOver and then set only on the row under
                    // the cursor, so at most one entity is outlined.
                    CurrentLogicObj.output.ToList().ForEach(t => t.isDragOver = false);
                    if (dataGridViewHit.RowIndex >= 0 && dataGridViewHit.RowIndex < this.RowCount)
                    {
                        // Effect is set only over a data row; elsewhere it keeps its current
                        // value.
                        e.Effect = System.Windows.Forms.DragDropEffects.Move;
                        GateWayCommon.LogicOutput targetEntity = (GateWayCommon.LogicOutput)this.Rows[dataGridViewHit.RowIndex].Cells[clInputObject.Index].Value;
                        targetEntity.isDragOver = true;

                    }
                    this.Invalidate();
                }
            }
            catch (Exception ex)
            {
                System.Diagnostics.Debug.WriteLine(ex.ToString());
            }
        }

        /// <summary>
        /// 清空资源
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows窗体设计器生成的代码
        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            this.colorDialog1 = new System.Windows.Forms.ColorDialog();
            this.clChoose = new CommonUserControl.CustomCheckBoxColumn();
            this.clIndex = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clFunctionType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clOtherMassage = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clRemark = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clZone = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clDelay = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clStatusEnable = new CommonUserControl.CustomCheckBoxColumn();
            this.clParamKey = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clParamComparator = new CommonUserControl.CustomComboBoxDatagridvieColumn();
            this.clParamValue = new CommonUserControl.CustomComboBoxDatagridvieColumn();
            this.clParamValueForTimeRange = new CommonUserControl.CustomComboBoxDatagridvieColumn();
            this.clInputObject = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clParamObj = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clKey = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // clChoose
            // 
            this.clChoose.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.NotSet;
            dataGridViewCellStyle6.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.clChoose.DefaultCellStyle = dataGridViewCellStyle6;
            this.clChoose.FillWeight = 5F;
            this.clChoose.HeaderText = "";
            this.clChoose.MinimumWidth = 5;
            this.clChoose.Name = "clChoose";
            this.clChoose.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.clChoose.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clChoose.Visible = false;
            this.clChoose.Width = 63;
            // 
            // clIndex
            // 
            this.clIndex.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            dataGridViewCellStyle7.Padding = new System.Windows.Forms.Padding(6, 0, 0, 0);
            this.clIndex.DefaultCellStyle = dataGridViewCellStyle7;
            this.clIndex.HeaderText = "No.";
            this.clIndex.FillWeight = 8.589F;
            this.clIndex.MinimumWidth = 5;
            this.clIndex.Name = "clIndex";
            this.clIndex.ReadOnly = true;
            this.clIndex.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // clFunctionType
            // 
            dataGridViewCellStyle8.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.clFunctionType.DefaultCellStyle = dataGridViewCellStyle8;
            this.clFunctionType.FillWeight = 15.625F;
            this.clFunctionType.HeaderText = "Type";
            this.clFunctionType.MinimumWidth = 5;
            this.clFunctionType.Name = "clFunctionType";
            this.clFunctionType.ReadOnly = true;
            this.clFunctionType.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // clOtherMassage
            // 
            this.clOtherMassage.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.NotSet;
            dataGridViewCellStyle9.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.clOtherMassage.DefaultCellStyle = dataGridViewCellStyle9;
            this.clOtherMassage.FillWeight = 15.625F;
            this.clOtherMassage.HeaderText = "Other Message";
            this.clOtherMassage.MinimumWidth = 5;
            this.clOtherMassage.Name = "clOtherMassage";
            this.clOtherMassage.ReadOnly = true;
            this.clOtherMassage.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // clRemark
            // 
            dataGridViewCellStyle10.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.clRemark.DefaultCellStyle = dataGridViewCellStyle10;
            this.clRemark.FillWeight = 15.625F;
            this.clRemark.HeaderText = "Name";
            this.clRemark.MinimumWidth = 5;
            this.clRemark.Name = "clRemark";
            this.clRemark.ReadOnly = true;
            this.clRemark.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // clZone
            // 
            dataGridViewCellStyle11.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.clZone.DefaultCellStyle = dataGridViewCellStyle11;
            this.clZone.FillWeight = 15.625F;
            this.clZone.HeaderText = "Zone";
            this.clZone.MinimumWidth = 5;
            this.clZone.Name = "clZone";
            this.clZone.ReadOnly = true;
            this.clZone.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clZone.Visible = false;
            // 
            // clDelay
            // 
            this.clDelay.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.NotSet;
            dataGridViewCellStyle12.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.clDelay.DefaultCellStyle = dataGridViewCellStyle12;
            this.clDelay.FillWeight = 8.187F;
            this.clDelay.HeaderText = "Delay";
            this.clDelay.MaxInputLength = 5;
            this.clDelay.MinimumWidth = 5;
            this.clDelay.Name = "clDelay";
            this.clDelay.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clDelay.Visible = false;
            this.clDelay.Width = 44;
            // 
            // clStatusEnable
            // 
            this.clStatusEnable.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.NotSet;
            dataGridViewCellStyle13.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.clStatusEnable.DefaultCellStyle = dataGridViewCellStyle13;
            this.clStatusEnable.FillWeight = 8.48F;
            this.clStatusEnable.MinimumWidth = 5;
            this.clStatusEnable.HeaderText = "Choose";
            this.clStatusEnable.Name = "clStatusEnable";
            this.clStatusEnable.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.clStatusEnable.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clStatusEnable.Width = 56;
            // 
            // clParamKey
            // 
            this.clParamKey.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.NotSet;
            dataGridViewCellStyle14.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.clParamKey.DefaultCellStyle = dataGridViewCellStyle14;
            this.clParamKey.FillWeight = 14.625F;
            this.clParamKey.MinimumWidth = 5;
            this.clParamKey.HeaderText = "Param name";
            this.clParamKey.Name = "clParamKey";
            this.clParamKey.ReadOnly = true;
            this.clParamKey.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clParamKey.Width = 76;
            // 
            // clParamComparator
            // 
            dataGridViewCellStyle15.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.clParamComparator.DefaultCellStyle = dataGridViewCellStyle15;
            this.clParamComparator.FillWeight = 10F;
            this.clParamComparator.MinimumWidth = 5;
            this.clParamComparator.HeaderText = "Comparator";
            this.clParamComparator.isDropDown = true;
            this.clParamComparator.isHexInput = false;
            this.clParamComparator.isSingleNumberInput = false;
            this.clParamComparator.isTextInputAndHint = false;
            this.clParamComparator.MaxValue = 0;
            this.clParamComparator.MinValue = 0;
            this.clParamComparator.Name = "clParamComparator";
            this.clParamComparator.ReadOnly = true;
            this.clParamComparator.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.clParamComparator.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // clParamValue
            // 
            dataGridViewCellStyle16.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.clParamValue.DefaultCellStyle = dataGridViewCellStyle16;
            this.clParamValue.FillWeight = 20.5357F;
            this.clParamValue.MinimumWidth = 5;
            this.clParamValue.HeaderText = "Value";
            this.clParamValue.isDropDown = false;
            this.clParamValue.isHexInput = false;
            this.clParamValue.isSingleNumberInput = false;
            this.clParamValue.isTextInputAndHint = false;
            this.clParamValue.MaxValue = 0;
            this.clParamValue.MinValue = 0;
            this.clParamValue.Name = "clParamValue";
            this.clParamValue.MinimumWidth = 88;
            this.clParamValue.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.clParamValue.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // clParamValueForTimeRange
            // 
            this.clParamValueForTimeRange.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle17.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.clParamValueForTimeRange.DefaultCellStyle = dataGridViewCellStyle17;
            this.clParamValueForTimeRange.FillWeight = 17.5357F;
            this.clParamValueForTimeRange.MinimumWidth = 5;
            this.clParamValueForTimeRange.HeaderText = "";
            this.clParamValueForTimeRange.isDropDown = false;
            this.clParamValueForTimeRange.isHexInput = false;
            this.clParamValueForTimeRange.isSingleNumberInput = false;
            this.clParamValueForTimeRange.isTextInputAndHint = false;
            this.clParamValueForTimeRange.ReadOnly = true;
            this.clParamValueForTimeRange.MaxValue = 0;
            this.clParamValueForTimeRange.MinValue = 0;
            this.clParamValueForTimeRange.Name = "clParamValueForTimeRange";
            this.clParamValueForTimeRange.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.clParamValueForTimeRange.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clParamValueForTimeRange.Visible = false;

            this.clInputObject.HeaderText = "Datatype";
            this.clInputObject.MinimumWidth = 5;
            this.clInputObject.Name = "clInputObject";
            this.clInputObject.ReadOnly = true;
            this.clInputObject.Visible = false;
            // 
            // clParamObj
            // 
            this.clParamObj.HeaderText = "";
            this.clParamObj.MinimumWidth = 5;
            this.clParamObj.Name = "clParamObj";
            this.clParamObj.ReadOnly = true;
            this.clParamObj.Visible = false;
            // 
            // clKey
            // 
            this.clKey.HeaderText = "";
            this.clKey.MinimumWidth = 5;
            this.clKey.Name = "clKey";
            this.clKey.ReadOnly = true;
            this.clKey.Visible = false;
            // 
            // UserLogicParamControl
            // 
            this.AllowUserToAddRows = false;
            this.AllowUserToDeleteRows = false;
            this.AllowUserToResizeColumns = false;
            this.AllowUserToResizeRows = false;
            this.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.BackgroundColor = System.Drawing.Color.White;
            this.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle18.BackColor = System.Drawing.Color.FromArgb(232, 232, 232);
            dataGridViewCellStyle18.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            dataGridViewCellStyle18.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            dataGridViewCellStyle18.SelectionBackColor = System.Drawing.Color.FromArgb(232, 232, 232);
            dataGridViewCellStyle18.SelectionForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            dataGridViewCellStyle18.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle18;
            this.ColumnHeadersHeight = 26;
            this.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clChoose,
            this.clIndex,
            this.clFunctionType,
            this.clOtherMassage,
            this.clRemark,
            this.clZone,
            this.clDelay,
            this.clStatusEnable,
            this.clParamKey,
            this.clParamComparator,
            this.clParamValue,
            this.clParamValueForTimeRange,
            this.clInputObject,
            this.clParamObj,
            this.clKey});
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.EnableHeadersVisualStyles = false;
            this.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.GridColor = System.Drawing.Color.White;
            this.Location = new System.Drawing.Point(294, 108);
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.RowHeadersVisible = false;
            this.RowHeadersWidth = 48;
            this.RowTemplate.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.RowTemplate.DefaultCellStyle.BackColor = System.Drawing.Color.White;
            this.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.FromArgb(34, 34, 34);
            this.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(223, 235, 255);
            this.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.FromArgb(34, 34, 34);
            this.RowTemplate.Height = 26;
            this.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.Size = new System.Drawing.Size(1356, 432);
            this.TabIndex = 80;
            this.Tag = "0:0:0:0:0";
            this.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.UserLogicParamControl_CellEndEdit);
            this.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvParam_CellMouseDown);
            this.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.dgvParam_CellPainting);
            this.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvParam_CellValueChanged);
            this.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.UserLogicParamControl_EditingControlShowing);
            this.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.dgvParam_RowsAdded);

            //添加拖动排序的回调
            this.DragDrop += new System.Windows.Forms.DragEventHandler(UserLogicParamControl_DragDrop);
            this.DragOver += new System.Windows.Forms.DragEventHandler(UserLogicParamControl_DragOver);
            this.DragLeave += new System.EventHandler(UserLogicParamControl_DragLeave);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
