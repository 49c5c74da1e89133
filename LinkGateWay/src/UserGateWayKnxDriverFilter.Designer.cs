namespace LinkGateWay
{
    partial class UserGateWayKnxDriverFilter
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            this.pnlBroadcast = new CommonUserControl.UserPaintPanel();
            this.btnPaste = new CommonUserControl.CustomButton();
            this.btnCopy = new CommonUserControl.CustomButton();
            this.rbYes = new CommonUserControl.CustomRadioButton();
            this.rbNo = new CommonUserControl.CustomRadioButton();
            this.lbUserMulticast = new System.Windows.Forms.Label();
            this.pnlMainLine = new CommonUserControl.UserPaintPanel();
            this.pnlGroup = new CommonUserControl.UserPaintPanel();
            this.pnlGrouTable = new CommonUserControl.UserPaintPanel();
            this.dgvGroup = new CommonUserControl.BaseDataGirdViewControl();
            this.pnlBlockAllGroup = new CommonUserControl.UserPaintPanel();
            this.cbLine = new CommonUserControl.ImageCombo();
            this.lbLine = new System.Windows.Forms.Label();
            this.btnAddNew = new CommonUserControl.CustomButton();
            this.cbConfiguration = new CommonUserControl.ImageCombo();
            this.lbAllFilter = new System.Windows.Forms.Label();
            this.pnlLine = new CommonUserControl.UserPaintPanel();
            this.myTs = new System.Windows.Forms.ToolStrip();
            this.clGroup = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clBlock = new CommonUserControl.CustomComboBoxDatagridvieColumn();
            this.clAll = new CommonUserControl.CustomCheckBoxColumn();
            this.clRange1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clRange = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clRange2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clDelete = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clObject = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnlBroadcast.SuspendLayout();
            this.pnlMainLine.SuspendLayout();
            this.pnlGroup.SuspendLayout();
            this.pnlGrouTable.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvGroup)).BeginInit();
            this.pnlBlockAllGroup.SuspendLayout();
            this.pnlLine.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlBroadcast
            // 
            this.pnlBroadcast.Controls.Add(this.btnPaste);
            this.pnlBroadcast.Controls.Add(this.btnCopy);
            this.pnlBroadcast.Controls.Add(this.rbYes);
            this.pnlBroadcast.Controls.Add(this.rbNo);
            this.pnlBroadcast.Controls.Add(this.lbUserMulticast);
            this.pnlBroadcast.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlBroadcast.Location = new System.Drawing.Point(0, 0);
            this.pnlBroadcast.Name = "pnlBroadcast";
            this.pnlBroadcast.Size = new System.Drawing.Size(790, 38);
            this.pnlBroadcast.TabIndex = 0;
            // 
            // btnPaste
            // 
            this.btnPaste.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnPaste.BorderColor = System.Drawing.Color.FromArgb(187, 187, 187);
            this.btnPaste.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPaste.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPaste.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.btnPaste.ImageAndTextDistance = 5;
            this.btnPaste.IRDeviceKeyID = 0;
            this.btnPaste.isDrawImageWhenMouseDown = true;
            this.btnPaste.isShowMouseEnterColor = true;
            this.btnPaste.Location = new System.Drawing.Point(677, 8);
            this.btnPaste.Name = "btnPaste";
            this.btnPaste.PathColor = System.Drawing.Color.White;
            this.btnPaste.Size = new System.Drawing.Size(100, 26);
            this.btnPaste.TabIndex = 88;
            this.btnPaste.Tag = "";
            this.btnPaste.Text = "Paste config";
            this.btnPaste.LocationChanged += new System.EventHandler(this.btnPaste_LocationChanged);
            this.btnPaste.Click += new System.EventHandler(this.btnPaste_Click);
            // 
            // btnCopy
            // 
            this.btnCopy.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnCopy.BorderColor = System.Drawing.Color.FromArgb(187, 187, 187);
            this.btnCopy.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCopy.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCopy.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.btnCopy.ImageAndTextDistance = 5;
            this.btnCopy.IRDeviceKeyID = 0;
            this.btnCopy.isDrawImageWhenMouseDown = true;
            this.btnCopy.isShowMouseEnterColor = true;
            this.btnCopy.Location = new System.Drawing.Point(558, 7);
            this.btnCopy.Name = "btnCopy";
            this.btnCopy.PathColor = System.Drawing.Color.White;
            this.btnCopy.Size = new System.Drawing.Size(100, 26);
            this.btnCopy.TabIndex = 87;
            this.btnCopy.Tag = "";
            this.btnCopy.Text = "Copy config";
            this.btnCopy.Click += new System.EventHandler(this.btnCopy_Click);
            // 
            // rbYes
            // 
            this.rbYes.AutoSize = true;
            this.rbYes.Location = new System.Drawing.Point(241, 10);
            this.rbYes.Name = "rbYes";
            this.rbYes.Size = new System.Drawing.Size(49, 21);
            this.rbYes.TabIndex = 86;
            this.rbYes.TabStop = true;
            this.rbYes.Tag = "";
            this.rbYes.Text = "Yes";
            this.rbYes.UseVisualStyleBackColor = true;
            this.rbYes.CheckedChanged += new System.EventHandler(this.rbNo_CheckedChanged);
            // 
            // rbNo
            // 
            this.rbNo.AutoSize = true;
            this.rbNo.Location = new System.Drawing.Point(167, 10);
            this.rbNo.Name = "rbNo";
            this.rbNo.Size = new System.Drawing.Size(47, 21);
            this.rbNo.TabIndex = 85;
            this.rbNo.TabStop = true;
            this.rbNo.Tag = "";
            this.rbNo.Text = "No";
            this.rbNo.UseVisualStyleBackColor = true;
            this.rbNo.CheckedChanged += new System.EventHandler(this.rbNo_CheckedChanged);
            // 
            // lbUserMulticast
            // 
            this.lbUserMulticast.AutoSize = true;
            this.lbUserMulticast.Location = new System.Drawing.Point(12, 12);
            this.lbUserMulticast.Name = "lbUserMulticast";
            this.lbUserMulticast.Size = new System.Drawing.Size(132, 17);
            this.lbUserMulticast.TabIndex = 0;
            this.lbUserMulticast.Text = "Use system multicast:";
            // 
            // pnlMainLine
            // 
            this.pnlMainLine.Controls.Add(this.pnlGroup);
            this.pnlMainLine.Controls.Add(this.pnlLine);
            this.pnlMainLine.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMainLine.Location = new System.Drawing.Point(0, 38);
            this.pnlMainLine.Name = "pnlMainLine";
            this.pnlMainLine.Size = new System.Drawing.Size(790, 319);
            this.pnlMainLine.TabIndex = 1;
            // 
            // pnlGroup
            // 
            this.pnlGroup.Controls.Add(this.pnlGrouTable);
            this.pnlGroup.Controls.Add(this.pnlBlockAllGroup);
            this.pnlGroup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlGroup.Location = new System.Drawing.Point(0, 48);
            this.pnlGroup.Name = "pnlGroup";
            this.pnlGroup.Size = new System.Drawing.Size(790, 271);
            this.pnlGroup.TabIndex = 3;
            // 
            // pnlGrouTable
            // 
            this.pnlGrouTable.Controls.Add(this.dgvGroup);
            this.pnlGrouTable.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlGrouTable.Location = new System.Drawing.Point(0, 32);
            this.pnlGrouTable.Name = "pnlGrouTable";
            this.pnlGrouTable.Size = new System.Drawing.Size(790, 239);
            this.pnlGrouTable.TabIndex = 4;
            this.pnlGrouTable.SizeChanged += new System.EventHandler(this.pnlGrouTable_SizeChanged);
            // 
            // dgvGroup
            // 
            this.dgvGroup.AllowUserToAddRows = false;
            this.dgvGroup.AllowUserToDeleteRows = false;
            this.dgvGroup.AllowUserToResizeRows = false;
            this.dgvGroup.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvGroup.BackgroundColor = System.Drawing.Color.White;
            this.dgvGroup.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvGroup.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dgvGroup.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.dgvGroup.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(232, 232, 232);
            dataGridViewCellStyle1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(232, 232, 232);
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvGroup.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvGroup.ColumnHeadersHeight = 26;
            this.dgvGroup.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvGroup.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clGroup,
            this.clBlock,
            this.clAll,
            this.clRange1,
            this.clRange,
            this.clRange2,
            this.clDelete,
            this.clObject});
            this.dgvGroup.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvGroup.EnableHeadersVisualStyles = false;
            this.dgvGroup.GridColor = System.Drawing.Color.White;
            this.dgvGroup.Location = new System.Drawing.Point(12, 12);
            this.dgvGroup.Name = "dgvGroup";
            this.dgvGroup.RowHeadersVisible = false;
            this.dgvGroup.RowTemplate.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgvGroup.RowTemplate.DefaultCellStyle.BackColor = System.Drawing.Color.White;
            this.dgvGroup.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.dgvGroup.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.FromArgb(34, 34, 34);
            this.dgvGroup.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(223, 235, 255);
            this.dgvGroup.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.FromArgb(34, 34, 34);
            this.dgvGroup.RowTemplate.Height = 26;
            this.dgvGroup.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvGroup.Size = new System.Drawing.Size(765, 214);
            this.dgvGroup.TabIndex = 41;
            this.dgvGroup.Tag = "0:210:12:38:12:26:26";
            this.dgvGroup.TimeMediumRect = new System.Drawing.Rectangle(4, 2, 68, 20);
            this.dgvGroup.TimeMediumRect1 = new System.Drawing.Rectangle(4, 2, 32, 20);
            this.dgvGroup.TimeMediumRect2 = new System.Drawing.Rectangle(40, 2, 32, 20);
            this.dgvGroup.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvGroup_CellEndEdit);
            this.dgvGroup.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvGroup_CellMouseClick);
            this.dgvGroup.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.dgvGroup_CellPainting);
            this.dgvGroup.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvGroup_CellValueChanged);
            this.dgvGroup.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.dgvGroup_RowsAdded);
            this.dgvGroup.LocationChanged += new System.EventHandler(this.dgvGroup_LocationChanged);
            // 
            // pnlBlockAllGroup
            // 
            this.pnlBlockAllGroup.Controls.Add(this.cbLine);
            this.pnlBlockAllGroup.Controls.Add(this.lbLine);
            this.pnlBlockAllGroup.Controls.Add(this.btnAddNew);
            this.pnlBlockAllGroup.Controls.Add(this.cbConfiguration);
            this.pnlBlockAllGroup.Controls.Add(this.lbAllFilter);
            this.pnlBlockAllGroup.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlBlockAllGroup.Location = new System.Drawing.Point(0, 0);
            this.pnlBlockAllGroup.Name = "pnlBlockAllGroup";
            this.pnlBlockAllGroup.Size = new System.Drawing.Size(790, 32);
            this.pnlBlockAllGroup.TabIndex = 3;
            // 
            // cbLine
            // 
            this.cbLine.BackColor = System.Drawing.Color.Transparent;
            this.cbLine.BorderColorOut = System.Drawing.Color.FromArgb(187, 187, 187);
            this.cbLine.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbLine.DropDownHeight = 242;
            this.cbLine.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbLine.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.cbLine.ItemIndex = 0;
            this.cbLine.Location = new System.Drawing.Point(61, 4);
            this.cbLine.Name = "cbLine";
            this.cbLine.PathColor = System.Drawing.Color.White;
            this.cbLine.Size = new System.Drawing.Size(150, 26);
            this.cbLine.TabIndex = 13;
            this.cbLine.Tag = "";
            this.cbLine.SelectedIndexChanged += new System.EventHandler(this.cbLine_SelectedIndexChanged);
            // 
            // lbLine
            // 
            this.lbLine.AutoSize = true;
            this.lbLine.Location = new System.Drawing.Point(12, 8);
            this.lbLine.Name = "lbLine";
            this.lbLine.Size = new System.Drawing.Size(34, 17);
            this.lbLine.TabIndex = 12;
            this.lbLine.Text = "Line:";
            this.lbLine.Visible = false;
            // 
            // btnAddNew
            // 
            this.btnAddNew.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnAddNew.BorderColor = System.Drawing.Color.FromArgb(187, 187, 187);
            this.btnAddNew.BorderVisiable = false;
            this.btnAddNew.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAddNew.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAddNew.ForeColor = System.Drawing.Color.White;
            this.btnAddNew.ImageAndTextDistance = 5;
            this.btnAddNew.IRDeviceKeyID = 0;
            this.btnAddNew.isDrawImageWhenMouseDown = true;
            this.btnAddNew.isShowMouseEnterColor = true;
            this.btnAddNew.Location = new System.Drawing.Point(241, 3);
            this.btnAddNew.Name = "btnAddNew";
            this.btnAddNew.PathColor = System.Drawing.Color.FromArgb(58, 133, 255);
            this.btnAddNew.Size = new System.Drawing.Size(120, 26);
            this.btnAddNew.TabIndex = 11;
            this.btnAddNew.Tag = "";
            this.btnAddNew.Text = "Add new range";
            this.btnAddNew.Visible = false;
            this.btnAddNew.Click += new System.EventHandler(this.btnAddNew_Click);
            // 
            // cbConfiguration
            // 
            this.cbConfiguration.BackColor = System.Drawing.Color.Transparent;
            this.cbConfiguration.BorderColorOut = System.Drawing.Color.FromArgb(187, 187, 187);
            this.cbConfiguration.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbConfiguration.DropDownHeight = 242;
            this.cbConfiguration.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbConfiguration.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.cbConfiguration.ItemIndex = 0;
            this.cbConfiguration.Location = new System.Drawing.Point(117, 4);
            this.cbConfiguration.Name = "cbConfiguration";
            this.cbConfiguration.PathColor = System.Drawing.Color.White;
            this.cbConfiguration.Size = new System.Drawing.Size(200, 26);
            this.cbConfiguration.TabIndex = 10;
            this.cbConfiguration.Tag = "";
            this.cbConfiguration.SelectedIndexChanged += new System.EventHandler(this.cbConfiguration_SelectedIndexChanged);
            // 
            // lbAllFilter
            // 
            this.lbAllFilter.AutoSize = true;
            this.lbAllFilter.Location = new System.Drawing.Point(12, 8);
            this.lbAllFilter.Name = "lbAllFilter";
            this.lbAllFilter.Size = new System.Drawing.Size(90, 17);
            this.lbAllFilter.TabIndex = 1;
            this.lbAllFilter.Text = "Configuration:";
            // 
            // pnlLine
            // 
            this.pnlLine.Controls.Add(this.myTs);
            this.pnlLine.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlLine.Location = new System.Drawing.Point(0, 0);
            this.pnlLine.Name = "pnlLine";
            this.pnlLine.Size = new System.Drawing.Size(790, 48);
            this.pnlLine.TabIndex = 2;
            // 
            // myTs
            // 
            this.myTs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myTs.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.myTs.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.myTs.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.myTs.Location = new System.Drawing.Point(0, 0);
            this.myTs.Name = "myTs";
            this.myTs.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.myTs.Size = new System.Drawing.Size(790, 48);
            this.myTs.TabIndex = 1;
            this.myTs.Tag = "0:0:0:0:0";
            this.myTs.Text = "toolStrip1";
            // 
            // clGroup
            // 
            this.clGroup.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            dataGridViewCellStyle2.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.clGroup.DefaultCellStyle = dataGridViewCellStyle2;
            this.clGroup.FillWeight = 9.4F;
            this.clGroup.HeaderText = "Group";
            this.clGroup.MinimumWidth = 40;
            this.clGroup.Name = "clGroup";
            this.clGroup.ReadOnly = true;
            this.clGroup.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clGroup.Width = 49;
            // 
            // clBlock
            // 
            dataGridViewCellStyle3.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.clBlock.DefaultCellStyle = dataGridViewCellStyle3;
            this.clBlock.FillWeight = 25.7F;
            this.clBlock.HeaderText = "Block/Filter";
            this.clBlock.isDrawBorder = false;
            this.clBlock.isDropDown = true;
            this.clBlock.isHexInput = false;
            this.clBlock.isSingleNumberInput = false;
            this.clBlock.isTextInputAndHint = false;
            this.clBlock.MaxValue = 0;
            this.clBlock.MinValue = 0;
            this.clBlock.Name = "clBlock";
            this.clBlock.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.clBlock.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // clAll
            // 
            this.clAll.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            dataGridViewCellStyle4.Padding = new System.Windows.Forms.Padding(8, 0, 0, 0);
            this.clAll.DefaultCellStyle = dataGridViewCellStyle4;
            this.clAll.FillWeight = 13.7F;
            this.clAll.HeaderText = "All";
            this.clAll.Name = "clAll";
            this.clAll.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.clAll.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clAll.Width = 26;
            // 
            // clRange1
            // 
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Padding = new System.Windows.Forms.Padding(0, 0, 4, 0);
            this.clRange1.DefaultCellStyle = dataGridViewCellStyle5;
            this.clRange1.FillWeight = 25.4F;
            this.clRange1.HeaderText = "Group addr. range start";
            this.clRange1.Name = "clRange1";
            this.clRange1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // clRange
            // 
            this.clRange.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            dataGridViewCellStyle6.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.clRange.DefaultCellStyle = dataGridViewCellStyle6;
            this.clRange.HeaderText = "-";
            this.clRange.Name = "clRange";
            this.clRange.ReadOnly = true;
            this.clRange.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clRange.Width = 17;
            // 
            // clRange2
            // 
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.clRange2.DefaultCellStyle = dataGridViewCellStyle7;
            this.clRange2.FillWeight = 25.4F;
            this.clRange2.HeaderText = "Group addr. range end";
            this.clRange2.Name = "clRange2";
            this.clRange2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // clDelete
            // 
            this.clDelete.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.clDelete.DefaultCellStyle = dataGridViewCellStyle8;
            this.clDelete.HeaderText = "";
            this.clDelete.MinimumWidth = 80;
            this.clDelete.Name = "clDelete";
            this.clDelete.ReadOnly = true;
            this.clDelete.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clDelete.Visible = false;
            this.clDelete.Width = 80;
            // 
            // clObject
            // 
            this.clObject.HeaderText = "";
            this.clObject.Name = "clObject";
            this.clObject.ReadOnly = true;
            this.clObject.Visible = false;
            // 
            // UserGateWayKnxDriverFilter
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.pnlMainLine);
            this.Controls.Add(this.pnlBroadcast);
            this.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.Name = "UserGateWayKnxDriverFilter";
            this.Size = new System.Drawing.Size(790, 357);
            this.Tag = "";
            this.Load += new System.EventHandler(this.UserGateWayKnxDriverFilter_Load);
            this.SizeChanged += new System.EventHandler(this.UserGateWayKnxDriverFilter_SizeChanged);
            this.pnlBroadcast.ResumeLayout(false);
            this.pnlBroadcast.PerformLayout();
            this.pnlMainLine.ResumeLayout(false);
            this.pnlGroup.ResumeLayout(false);
            this.pnlGrouTable.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvGroup)).EndInit();
            this.pnlBlockAllGroup.ResumeLayout(false);
            this.pnlBlockAllGroup.PerformLayout();
            this.pnlLine.ResumeLayout(false);
            this.pnlLine.PerformLayout();
            this.ResumeLayout(false);

        }

        private CommonUserControl.UserPaintPanel pnlBroadcast;
        private System.Windows.Forms.Label lbUserMulticast;
        public CommonUserControl.CustomRadioButton rbYes;
        public CommonUserControl.CustomRadioButton rbNo;
        private CommonUserControl.UserPaintPanel pnlMainLine;
        private CommonUserControl.UserPaintPanel pnlGroup;
        private CommonUserControl.UserPaintPanel pnlLine;
        private CommonUserControl.UserPaintPanel pnlGrouTable;
        private CommonUserControl.UserPaintPanel pnlBlockAllGroup;
        private System.Windows.Forms.Label lbAllFilter;
        private System.Windows.Forms.ToolStrip myTs;
        public CommonUserControl.ImageCombo cbConfiguration;
        private CommonUserControl.BaseDataGirdViewControl dgvGroup;
        private CommonUserControl.CustomButton btnAddNew;
        private CommonUserControl.CustomButton btnCopy;
        private CommonUserControl.CustomButton btnPaste;
        public CommonUserControl.ImageCombo cbLine;
        private System.Windows.Forms.Label lbLine;
        private System.Windows.Forms.DataGridViewTextBoxColumn clGroup;
        private CommonUserControl.CustomComboBoxDatagridvieColumn clBlock;
        private CommonUserControl.CustomCheckBoxColumn clAll;
        private System.Windows.Forms.DataGridViewTextBoxColumn clRange1;
        private System.Windows.Forms.DataGridViewTextBoxColumn clRange;
        private System.Windows.Forms.DataGridViewTextBoxColumn clRange2;
        private System.Windows.Forms.DataGridViewTextBoxColumn clDelete;
        private System.Windows.Forms.DataGridViewTextBoxColumn clObject;
    }
}
