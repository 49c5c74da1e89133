#region Using directives

using CommonUserControl;
using DeviceCommon;
using static LinkGateWay.GateWayCommon;
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

#endregion

namespace LinkGateWay
{
    [ToolboxItem(false)]
    public class GroupAddressParam : BaseDataGirdViewControl
    {
        #region Fields

        private System.Windows.Forms.DataGridViewTextBoxColumn clName;
        private System.Windows.Forms.DataGridViewTextBoxColumn clParamName;
        public CommonUserControl.CustomComboBoxDatagridvieColumn clGropuAddress;
        public System.Windows.Forms.DataGridViewTextBoxColumn clValue;
        public System.Windows.Forms.DataGridViewTextBoxColumn clOffValue;
        public CommonUserControl.CustomComboBoxDatagridvieColumn clDataPoint;
        private System.Windows.Forms.DataGridViewTextBoxColumn clObject;
        private System.Windows.Forms.PictureBox pic3;
        private System.Windows.Forms.PictureBox pic4;

        public bool isLoad { get; set; } = false;
        public int RowIndex { get; set; }
        public AddDeviceDBKNXObjects AddDeviceDBKNXObjectsTmp { get; set; }
        public Addr_listNew Addr_listNew { get; set; }
        public bool isSetRowAddBackGroup { get; set; } = false;
        public bool isNumInput { get; set; } = false;
        #endregion Fields

        #region Constructors

        public GroupAddressParam()
        {
            Initialize();

            LoadControlsText.DisplayTextToFormWhenFirstShow(this);
        }

        public GroupAddressParam(AddDeviceDBKNXObjects knxobj, Addr_listNew temp)
        {
            AddDeviceDBKNXObjectsTmp = knxobj;
            Addr_listNew = temp;

            Initialize();

            LoadControlsText.DisplayTextToFormWhenFirstShow(this);
        }
        #endregion Constructors

        #region Methods

        private void Initialize()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GroupAddressParam));
            this.clName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clParamName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clGropuAddress = new CommonUserControl.CustomComboBoxDatagridvieColumn();
            this.clValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clOffValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clDataPoint = new CommonUserControl.CustomComboBoxDatagridvieColumn();
            this.clObject = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pic3 = new System.Windows.Forms.PictureBox();
            this.pic4 = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pic3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // clName
            // 
            this.clName.FillWeight = 15.14F;
            this.clName.HeaderText = "Name";
            this.clName.Name = "clName";
            this.clName.ReadOnly = true;
            this.clName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clName.DefaultCellStyle.Padding = new Padding(8, 0, 0, 0);
            // 
            // clParamName
            // 
            this.clParamName.FillWeight = 15.14F;
            this.clParamName.HeaderText = "Description";
            this.clParamName.Name = "clParamName";
            this.clParamName.ReadOnly = true;
            this.clParamName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clParamName.DefaultCellStyle.Padding = new Padding(8, 0, 0, 0);
            // 
            // clGropuAddress
            // 
            this.clGropuAddress.FillWeight = 15.14F;
            this.clGropuAddress.HeaderText = "Group address";
            this.clGropuAddress.Name = "clGropuAddress";
            // Each row's cell is read-only where it shows "N/A" (RowsAdded); Mono keeps a cell of a read-only column read-only.
            this.clGropuAddress.ReadOnly = false;
            this.clGropuAddress.isDrawBorder = true;
            this.clGropuAddress.Visible = false;
            this.clGropuAddress.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clGropuAddress.DefaultCellStyle.Padding = new Padding(9, 4, 9, 5);
            // 
            // clValue
            // 
            this.clValue.FillWeight = 7.14F;
            this.clValue.HeaderText = "Value";
            this.clValue.Name = "clValue";
            this.clValue.ReadOnly = false;
            this.clValue.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clValue.DefaultCellStyle.Padding = new Padding(8, 0, 0, 0);
            // 
            // clOffValue
            // 
            this.clOffValue.FillWeight = 7.14F;
            this.clOffValue.HeaderText = "Off Value";
            this.clOffValue.Name = "clOffValue";
            this.clOffValue.ReadOnly = false;
            this.clOffValue.Visible = false;
            this.clOffValue.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clOffValue.DefaultCellStyle.Padding = new Padding(8, 0, 8, 0);
            // 
            // clDataPoint
            // 
            this.clDataPoint.FillWeight = 7.14F;
            this.clDataPoint.HeaderText = "Data type";
            this.clDataPoint.Name = "clDataPoint";
            this.clDataPoint.ReadOnly = false;
            this.clDataPoint.isDropDown = true;
            this.clDataPoint.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clDataPoint.DefaultCellStyle.Padding = new Padding(8, 0, 0, 0);
            // 
            // clObject
            // 
            this.clObject.FillWeight = 15.14F;
            this.clObject.HeaderText = "";
            this.clObject.Name = "clObject";
            this.clObject.ReadOnly = true;
            this.clObject.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clObject.Visible = false;
            // 
            // pic3
            // 
            this.pic3.Image = ((System.Drawing.Image)(resources.GetObject("pic3.Image")));
            this.pic3.Location = new System.Drawing.Point(223, 57);
            this.pic3.Name = "pic3";
            this.pic3.Size = new System.Drawing.Size(31, 26);
            this.pic3.TabIndex = 62;
            this.pic3.TabStop = false;
            this.pic3.Visible = false;
            // 
            // pic4
            // 
            this.pic4.Image = ((System.Drawing.Image)(resources.GetObject("pic4.Image")));
            this.pic4.Location = new System.Drawing.Point(292, 57);
            this.pic4.Name = "pic4";
            this.pic4.Size = new System.Drawing.Size(31, 26);
            this.pic4.TabIndex = 61;
            this.pic4.TabStop = false;
            this.pic4.Visible = false;
            // 
            // dgvTarget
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
            this.ColumnHeadersDefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.ColumnHeadersDefaultCellStyle.BackColor = System.Drawing.Color.FromArgb(232, 232, 232);
            this.ColumnHeadersDefaultCellStyle.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.ColumnHeadersDefaultCellStyle.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.ColumnHeadersDefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(232, 232, 232);
            this.ColumnHeadersDefaultCellStyle.SelectionForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.ColumnHeadersDefaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.ColumnHeadersVisible = true;
            this.ColumnHeadersHeight = 26;
            this.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.clName, this.clParamName, this.clGropuAddress, this.clOffValue, this.clValue, this.clDataPoint, this.clObject });
            this.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.EnableHeadersVisualStyles = false;
            this.GridColor = System.Drawing.Color.FromArgb(232, 232, 232);
            this.Name = "dgvTarget";
            this.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.RowHeadersVisible = false;
            this.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.RowTemplate.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.RowTemplate.DefaultCellStyle.BackColor = System.Drawing.Color.White;
            this.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.FromArgb(34, 34, 34);
            this.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(223, 235, 255);
            this.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.FromArgb(34, 34, 34);
            this.RowTemplate.Height = 26;
            this.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.Size = new System.Drawing.Size(482, 312);
            this.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.TargetDataGridView_CellPainting);
            this.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.TargetDataGridView_CellValueChanged);
            this.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.GroupAddressParam_CellEndEdit);
            this.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.TargetDataGridView_RowsAdded);
            this.RowsRemoved += new System.Windows.Forms.DataGridViewRowsRemovedEventHandler(this.GroupAddressParam_RowsRemoved);
            ((System.ComponentModel.ISupportInitialize)(this.pic3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
        }

        private void GroupAddressParam_CellEndEdit(Object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (isLoad)
                    return;
                if (e.ColumnIndex < 0 || e.RowIndex < 0)
                    return;
                knxAddressParam knxtemp = (knxAddressParam)this[clObject.Index, e.RowIndex].Value;
            }
            catch (Exception ex)
            {
                Debug.WriteLine(ex.ToString());
            }
        }
        private void GroupAddressParam_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
        {
            this.Height = this.RowCount * this.RowTemplate.Height;
        }
        #region 输入数值是require
        public void SetDataPoint()
        {
            isLoad = true;
            clDataPoint.Items.Clear();
            if (AddDeviceDBKNXObjectsTmp.spk.StartsWith("light"))//灯光
            {
                if (Addr_listNew.name == "on_off")
                {
                    // rgb灯up和down只能控制开关
                    if (AddDeviceDBKNXObjectsTmp.spk == "light.rgb")
                    {
                        clValue.Visible = false;
                    }
                    clDataPoint.Items.Add("1bit");
                    clDataPoint.Items.Add("1byte");
                }
                else if (Addr_listNew.name == "rgb")//array类型
                {
                    clDataPoint.Items.Add("1byte");
                    clValue.Visible = false;
                }
            }
            else if (AddDeviceDBKNXObjectsTmp.spk.StartsWith("local.scene"))//场景
            {
                clDataPoint.Items.Add("1bit");
                clDataPoint.Items.Add("1byte");
            }
            else if (AddDeviceDBKNXObjectsTmp.spk == "panel.socket" || AddDeviceDBKNXObjectsTmp.spk == "electrical.socket" ||
                AddDeviceDBKNXObjectsTmp.spk == "other.common" || AddDeviceDBKNXObjectsTmp.spk == "other.switch.altevo" ||
                AddDeviceDBKNXObjectsTmp.spk == "other.switch_water.altevo" || AddDeviceDBKNXObjectsTmp.spk == "other.switch_electric.altevo" ||
                AddDeviceDBKNXObjectsTmp.spk == "other.series" || AddDeviceDBKNXObjectsTmp.spk == "electrical.mechanical_arm")
            {
                if (Addr_listNew.name == "on_off")
                {
                    clDataPoint.Items.Add("1bit");
                    clDataPoint.Items.Add("1byte");
                }
            }
            else if (AddDeviceDBKNXObjectsTmp.spk == "panel.key")
            {
                if (Addr_listNew.name == "on_off")
                {
                    clDataPoint.Items.Add("1bit");
                    clDataPoint.Items.Add("1byte");
                }
                else
                {
                    clDataPoint.Items.Add("1byte");

                }
            }
            else if (AddDeviceDBKNXObjectsTmp.spk.StartsWith("curtain"))//窗帘
            {
                if (Addr_listNew.name == "on_off")
                {
                    if (Addr_listNew.type == "1")
                    {
                        clDataPoint.Items.Add("1byte");
                    }
                    else
                    {
                        clDataPoint.Items.Add("1bit");
                        clDataPoint.Items.Add("1byte");
                    }
                }
            }
            else if (AddDeviceDBKNXObjectsTmp.spk.StartsWith("ac") || AddDeviceDBKNXObjectsTmp.spk == "hvac.ac" 
                || AddDeviceDBKNXObjectsTmp.spk == "hvac.ac_panel" || AddDeviceDBKNXObjectsTmp.spk == "acst.ac" 
                || AddDeviceDBKNXObjectsTmp.spk == "hvac.cac" || AddDeviceDBKNXObjectsTmp.spk == "acst.parent"|| AddDeviceDBKNXObjectsTmp.spk == "acst.ac.altevo") // 空调
            {
                if (Addr_listNew.name == "on_off" || Addr_listNew.name == "set_temp_step")
                {
                    clDataPoint.Items.Add("1bit");
                    clDataPoint.Items.Add("1byte");
                    if (Addr_listNew.name == "set_temp_step")
                        clDataPoint.Items.Add("2byte");
                }
                else if (Addr_listNew.name == "mode" || Addr_listNew.name == "fan"
                    || Addr_listNew.name == "swing" || Addr_listNew.name == "lock")//array类型
                {
                    if (Addr_listNew.type == "1")
                    {
                        clDataPoint.Items.Add("1byte");
                    }
                    else
                    {
                        clDataPoint.Items.Add("1bit");
                        clDataPoint.Items.Add("1byte");
                    }
                }
                else if (Addr_listNew.name == "scene")
                {
                    clDataPoint.Items.Add("1byte");
                }

            }
            else if (AddDeviceDBKNXObjectsTmp.spk.StartsWith("floorHeat") || AddDeviceDBKNXObjectsTmp.spk == "hvac.floorHeat_panel"
                || AddDeviceDBKNXObjectsTmp.spk == "hvac.floorHeat")//地暖
            {
                if (Addr_listNew.name == "on_off" || Addr_listNew.name == "set_temp_step")
                {
                    clDataPoint.Items.Add("1bit");
                    clDataPoint.Items.Add("1byte");
                }
                else if (Addr_listNew.name == "mode" || Addr_listNew.name == "lock")
                {
                    if (Addr_listNew.type == "1")
                    {
                        clDataPoint.Items.Add("1byte");
                    }
                    else
                    {
                        clDataPoint.Items.Add("1bit");
                        clDataPoint.Items.Add("1byte");
                    }

                }
                else if (Addr_listNew.name == "set_temp")
                {
                    clDataPoint.Items.Add("2byte");
                    clValue.Visible = false;
                }

            }
            else if (AddDeviceDBKNXObjectsTmp.spk.StartsWith("airFresh") || AddDeviceDBKNXObjectsTmp.spk == "hvac.airFresh" || AddDeviceDBKNXObjectsTmp.spk == "hvac.airFresh.altevo")//新风
            {
                if (Addr_listNew.name == "on_off")
                {
                    clDataPoint.Items.Add("1bit");
                    clDataPoint.Items.Add("1byte");
                }
                else if (Addr_listNew.name == "mode" || Addr_listNew.name == "fan")
                {
                    if (Addr_listNew.type == "1")
                    {
                        clDataPoint.Items.Add("1byte");
                    }
                    else
                    {
                        clDataPoint.Items.Add("1bit");
                        clDataPoint.Items.Add("1byte");
                    }

                }

            }
            else if (AddDeviceDBKNXObjectsTmp.spk.StartsWith("sensor"))//传感器
            {
                if (Addr_listNew.name == "enable")
                {
                    clDataPoint.Items.Add("1bit");
                    clDataPoint.Items.Add("1byte");
                }

            }
            else if (AddDeviceDBKNXObjectsTmp.spk == "energy.electric")//电能表
            {
                clDataPoint.Items.Add("4byte");
                clValue.Visible = false;
            }
            else if (AddDeviceDBKNXObjectsTmp.spk.StartsWith("music") || AddDeviceDBKNXObjectsTmp.spk == "av.music")//背景音乐
            {
                if (Addr_listNew.name == "on_off" || Addr_listNew.name == "volume_step" || Addr_listNew.name == "volume_level_step" || Addr_listNew.name == "song_step")
                {
                    clDataPoint.Items.Add("1bit");
                    clDataPoint.Items.Add("1byte");
                }
                else if (Addr_listNew.name.Contains("song_name"))
                {
                    clDataPoint.Items.Add("14byte");
                    clValue.Visible = false;
                }
                else
                {
                    clDataPoint.Items.Add("1byte");
                }

            }
            else if (AddDeviceDBKNXObjectsTmp.spk == "ir.tv")
            {
                clDataPoint.Items.Add("1bit");
            }
            isLoad = false;
        }
        #endregion

        private void TargetDataGridView_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            e.PaintBackground(e.CellBounds, true);
            e.Graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            Pen snakeBodyPen = new Pen(Color.FromArgb(187, 187, 187));
            if (e.RowIndex < 0)
            {
                if(e.ColumnIndex== clGropuAddress.Index)
                    e.CellStyle.Padding = new Padding(4, 0, 0, 0);
                else
                    e.CellStyle.Padding = new Padding(6, 0, 0, 0);
            }
            e.PaintContent(e.CellBounds);
            if (e.RowIndex == 0 || e.RowIndex == 1)
            {
                if (e.ColumnIndex== clOffValue.Index)
                {
                    if (!this[e.ColumnIndex, e.RowIndex].IsInEditMode)
                    {
                        String value = "";
                        if (e.Value != null)
                            value = e.Value.ToString();

                        // Determine the width of the string. 
                        SizeF dimension = e.Graphics.MeasureString(value, e.CellStyle.Font);
                        // Determine the location of the string.
                        float X = e.CellBounds.X + dimension.Width + e.CellStyle.Padding.Left;
                        float Y = e.CellBounds.Y + (e.CellBounds.Height - dimension.Height) / 2f + 1;
                        using (Brush b = new SolidBrush(e.CellStyle.ForeColor))
                        {
                            e.Graphics.DrawString("(" + ControlCommonCscont.myLanguageList[115].CurrentDisplay + ")", e.CellStyle.Font, b, X, Y);
                        }
                        
                    }
                }
                if (e.ColumnIndex== clValue.Index&&clOffValue.Visible)
                {
                    if (!this[e.ColumnIndex, e.RowIndex].IsInEditMode)
                    {
                        String value = "";
                        if (e.Value != null)
                            value = e.Value.ToString();

                        // Determine the width of the string. 
                        SizeF dimension = e.Graphics.MeasureString(value, e.CellStyle.Font);
                        // Determine the location of the string.
                        float X = e.CellBounds.X + dimension.Width + e.CellStyle.Padding.Left;
                        float Y = e.CellBounds.Y + (e.CellBounds.Height - dimension.Height) / 2f + 1;
                        using (Brush b = new SolidBrush(e.CellStyle.ForeColor))
                        {
                            e.Graphics.DrawString("(" + ControlCommonCscont.myLanguageList[114].CurrentDisplay + ")", e.CellStyle.Font, b, X, Y);
                        }

                    }
                }
            }

            snakeBodyPen.Dispose();
            e.Handled = true;
            e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.None;
        }

        private void TargetDataGridView_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (isLoad)
                    return;
                if (e.ColumnIndex < 0 || e.RowIndex < 0)
                    return;
                string value = "";
                if (this[e.ColumnIndex, e.RowIndex].Value != null)
                    value = this[e.ColumnIndex, e.RowIndex].Value.ToString();
                knxAddressParam knxtemp = (knxAddressParam)this[clObject.Index, e.RowIndex].Value;
                if (e.ColumnIndex == clGropuAddress.Index)
                {
                    if (this[e.ColumnIndex, e.RowIndex].Value == null || value.Trim() == "")
                    {
                        knxtemp.group_addr.Clear();
                    }
                    else
                    {
                        if (value == "N/A")
                        {
                            this[e.ColumnIndex, e.RowIndex].ReadOnly = true;
                        }
                        else
                        {
                            if (value.Contains(","))
                            {
                                var grpAddrs = value.Split(',');
                                knxtemp.group_addr.Clear();
                                if (grpAddrs != null && grpAddrs.Length > 0)
                                {
                                    for (int i = 0; i < grpAddrs.Length; i++)
                                    {
                                        string grpAdr = grpAddrs[i];
                                        string grpHex = CommonFunction.GetKNXGroupAddressAsHex(grpAdr);
                                        knxtemp.group_addr.Add(grpHex);
                                    }
                                }

                            }
                            else
                            {
                                string grpHex = CommonFunction.GetKNXGroupAddressAsHex(value);
                                knxtemp.group_addr.Clear();
                                knxtemp.group_addr.Add(grpHex);
                            }
                            this[e.ColumnIndex, e.RowIndex].ReadOnly = false;
                        }
                    }
                }
                else if (e.ColumnIndex == clValue.Index)
                {
                    if (this[e.ColumnIndex, e.RowIndex].Value != null)
                    {
                        if (knxtemp.name == "on_off" && AddDeviceDBKNXObjectsTmp.spk.StartsWith("curtain"))
                        {
                            if (this[e.ColumnIndex, e.RowIndex].Value == null || value.Trim() == "")
                            {

                                knxtemp.on_value = "";
                            }
                            else
                            {
                                knxtemp.on_value = this[e.ColumnIndex, e.RowIndex].Value.ToString();
                            }
                        }
                        else
                        {
                            if (isNumInput)
                            {
                                knxtemp.value = ControlCommonFunction.IsNumStringMode(value, 0, 255, this[e.ColumnIndex, e.RowIndex]);
                            }
                            else
                            {
                                if (this[e.ColumnIndex, e.RowIndex].Value == null || value.Trim() == "")
                                {
                                    knxtemp.value = "";
                                }
                                else
                                {
                                    knxtemp.value = this[e.ColumnIndex, e.RowIndex].Value.ToString();
                                }
                            }

                        }
                    }
                }
                else if (e.ColumnIndex == clOffValue.Index)
                {
                    if (this[e.ColumnIndex, e.RowIndex].Value != null)
                    {
                        if (this[e.ColumnIndex, e.RowIndex].Value == null || value.Trim() == "")
                        {

                            knxtemp.off_value = "";
                        }
                        else
                        {
                            knxtemp.off_value = this[e.ColumnIndex, e.RowIndex].Value.ToString();
                        }

                    }
                }
                else if (e.ColumnIndex == clDataPoint.Index)
                {
                    knxtemp.unit = value;
                }
            }
            catch (Exception ex)
            {
                Debug.WriteLine(ex.ToString());
            }
        }

        private void TargetDataGridView_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            if (e.RowIndex % 2 == 0)
            {
                Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.White;
            }
            else
            {
                Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.FromArgb(245, 245, 245);
            }
            this[this.clGropuAddress.Index, e.RowIndex].ReadOnly = this[this.clGropuAddress.Index, e.RowIndex].Value.ToString() == "N/A";
            this[this.clValue.Index, e.RowIndex].ReadOnly = this[this.clValue.Index, e.RowIndex].Value.ToString() == "N/A";
            this[this.clDataPoint.Index, e.RowIndex].ReadOnly = this[this.clDataPoint.Index, e.RowIndex].Value.ToString() == "N/A";
            this[this.clOffValue.Index, e.RowIndex].ReadOnly = this[this.clOffValue.Index, e.RowIndex].Value.ToString() == "N/A";
            if (ColumnHeadersVisible)
                Height = ColumnHeadersHeight + RowCount * RowTemplate.Height;
            else
                Height = RowCount * RowTemplate.Height;
        }

        #endregion Methods
    }
}
