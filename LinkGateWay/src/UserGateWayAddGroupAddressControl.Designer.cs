namespace LinkGateWay
{
    partial class UserGateWayAddGroupAddressControl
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

        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pnlTop = new System.Windows.Forms.Panel();
            this.btnBatch = new CommonUserControl.CustomButton();
            this.lbFileName = new CommonUserControl.BaseDataGirdViewControl();
            this.clFileName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnFloor = new CommonUserControl.CustomButton();
            this.btnFile = new CommonUserControl.CustomButton();
            this.pnlAdd = new System.Windows.Forms.Panel();
            this.lbZoneValue = new System.Windows.Forms.Label();
            this.cbSmall = new CommonUserControl.ImageCombo();
            this.txtAdd = new System.Windows.Forms.TextBox();
            this.dgvProjectList = new CommonUserControl.BaseDataGirdViewControl();
            this.clDevice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clZone = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clGroupAddress = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clStatusAddress = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clType = new CommonUserControl.CustomComboBoxDatagridvieColumn();
            this.clObject = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clKnxObj = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.cmsList = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmCopyToAllAirConditioners = new System.Windows.Forms.ToolStripMenuItem();
            this.pnlTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lbFileName)).BeginInit();
            this.pnlAdd.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvProjectList)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlTop
            // 
            this.pnlTop.Controls.Add(this.btnBatch);
            this.pnlTop.Controls.Add(this.lbFileName);
            this.pnlTop.Controls.Add(this.btnFloor);
            this.pnlTop.Controls.Add(this.btnFile);
            this.pnlTop.Controls.Add(this.pnlAdd);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(900, 44);
            // 
            // btnBatch
            // 
            this.btnBatch.Location = new System.Drawing.Point(8, 8);
            this.btnBatch.Name = "btnBatch";
            this.btnBatch.Size = new System.Drawing.Size(120, 28);
            this.btnBatch.Text = "Batch import";
            this.btnBatch.Click += new System.EventHandler(this.btnBatch_Click);
            // 
            // lbFileName
            // 
            this.lbFileName.AllowUserToAddRows = false;
            this.lbFileName.AllowUserToDeleteRows = false;
            this.lbFileName.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.lbFileName.BackgroundColor = System.Drawing.Color.White;
            this.lbFileName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lbFileName.ColumnHeadersVisible = false;
            this.lbFileName.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.clFileName });
            this.lbFileName.Location = new System.Drawing.Point(136, 8);
            this.lbFileName.Name = "lbFileName";
            this.lbFileName.ReadOnly = true;
            this.lbFileName.RowHeadersVisible = false;
            this.lbFileName.Size = new System.Drawing.Size(220, 28);
            // 
            // clFileName
            // 
            this.clFileName.Name = "clFileName";
            // 
            // btnFloor
            // 
            this.btnFloor.Location = new System.Drawing.Point(364, 8);
            this.btnFloor.Name = "btnFloor";
            this.btnFloor.Size = new System.Drawing.Size(120, 28);
            this.btnFloor.Text = "Floors and rooms";
            this.btnFloor.Visible = false;
            this.btnFloor.Click += new System.EventHandler(this.btnFloor_Click);
            // 
            // btnFile
            // 
            this.btnFile.Location = new System.Drawing.Point(492, 8);
            this.btnFile.Name = "btnFile";
            this.btnFile.Size = new System.Drawing.Size(80, 28);
            this.btnFile.Text = "File";
            this.btnFile.Visible = false;
            // 
            // pnlAdd
            // 
            this.pnlAdd.Controls.Add(this.lbZoneValue);
            this.pnlAdd.Controls.Add(this.cbSmall);
            this.pnlAdd.Controls.Add(this.txtAdd);
            this.pnlAdd.Location = new System.Drawing.Point(580, 6);
            this.pnlAdd.Name = "pnlAdd";
            this.pnlAdd.Size = new System.Drawing.Size(310, 32);
            // 
            // lbZoneValue
            // 
            this.lbZoneValue.Location = new System.Drawing.Point(0, 8);
            this.lbZoneValue.Name = "lbZoneValue";
            this.lbZoneValue.Size = new System.Drawing.Size(120, 20);
            // 
            // cbSmall
            // 
            this.cbSmall.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSmall.Location = new System.Drawing.Point(124, 4);
            this.cbSmall.Name = "cbSmall";
            this.cbSmall.Size = new System.Drawing.Size(120, 24);
            // 
            // txtAdd
            // 
            this.txtAdd.Location = new System.Drawing.Point(250, 4);
            this.txtAdd.Name = "txtAdd";
            this.txtAdd.Size = new System.Drawing.Size(50, 24);
            this.txtAdd.Text = "1";
            this.txtAdd.Leave += new System.EventHandler(this.txtAdd_Leave);
            // 
            // dgvProjectList
            // 
            this.dgvProjectList.AllowUserToAddRows = false;
            this.dgvProjectList.AllowUserToDeleteRows = false;
            this.dgvProjectList.AllowUserToResizeRows = false;
            this.dgvProjectList.BackgroundColor = System.Drawing.Color.White;
            this.dgvProjectList.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvProjectList.ColumnHeadersHeight = 30;
            this.dgvProjectList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvProjectList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clDevice,
            this.clZone,
            this.clName,
            this.clGroupAddress,
            this.clStatusAddress,
            this.clType,
            this.clObject,
            this.clKnxObj});
            this.dgvProjectList.Dock = System.Windows.Forms.DockStyle.Top;
            this.dgvProjectList.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvProjectList.Name = "dgvProjectList";
            this.dgvProjectList.RowHeadersVisible = false;
            this.dgvProjectList.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgvProjectList.DefaultCellStyle.BackColor = System.Drawing.Color.White;
            this.dgvProjectList.DefaultCellStyle.ForeColor = System.Drawing.Color.FromArgb(34, 34, 34);
            this.dgvProjectList.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(223, 235, 255);
            this.dgvProjectList.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.FromArgb(34, 34, 34);
            this.dgvProjectList.RowTemplate.Height = 30;
            this.dgvProjectList.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dgvProjectList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvProjectList.Size = new System.Drawing.Size(900, 32);
            this.dgvProjectList.ContextMenuStrip = this.cmsList;
            this.dgvProjectList.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvProjectList_CellMouseDown);
            this.dgvProjectList.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.DgvProjectList_CellEndEdit);
            this.dgvProjectList.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.dgvProjectList_CellPainting);
            this.dgvProjectList.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvProjectList_CellValueChanged);
            this.dgvProjectList.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.dgvProjectList_RowsAdded);
            this.dgvProjectList.Scroll += new System.Windows.Forms.ScrollEventHandler(this.dgvProjectList_Scroll);
            // 
            // clDevice
            // 
            this.clDevice.HeaderText = "Device";
            this.clDevice.Name = "clDevice";
            this.clDevice.ReadOnly = true;
            this.clDevice.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clDevice.Width = 130;
            // 
            // clZone
            // 
            this.clZone.HeaderText = "Room";
            this.clZone.Name = "clZone";
            this.clZone.ReadOnly = true;
            this.clZone.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clZone.Width = 150;
            // 
            // clName
            // 
            this.clName.HeaderText = "Function";
            this.clName.Name = "clName";
            this.clName.ReadOnly = true;
            this.clName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clName.Width = 140;
            // 
            // clGroupAddress
            // 
            this.clGroupAddress.HeaderText = "Group address";
            this.clGroupAddress.Name = "clGroupAddress";
            this.clGroupAddress.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clGroupAddress.Width = 140;
            // 
            // clStatusAddress
            // 
            this.clStatusAddress.HeaderText = "Status address";
            this.clStatusAddress.Name = "clStatusAddress";
            this.clStatusAddress.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clStatusAddress.Width = 140;
            // 
            // clType
            // 
            this.clType.HeaderText = "Type";
            this.clType.Items.AddRange(new string[] { "Single address", "Value table" });
            this.clType.Name = "clType";
            this.clType.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clType.Width = 150;
            // 
            // clObject
            // 
            this.clObject.Name = "clObject";
            this.clObject.Visible = false;
            // 
            // clKnxObj
            // 
            this.clKnxObj.Name = "clKnxObj";
            this.clKnxObj.Visible = false;
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.Filter = "Excel (*.xlsx;*.xls)|*.xlsx;*.xls|All files|*.*";
            // 
            // cmsList
            // 
            this.cmsList.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.tsmCopyToAllAirConditioners });
            this.cmsList.Name = "cmsList";
            // 
            // tsmCopyToAllAirConditioners
            // 
            this.tsmCopyToAllAirConditioners.Name = "tsmCopyToAllAirConditioners";
            this.tsmCopyToAllAirConditioners.Text = "Copy to all air conditioners";
            this.tsmCopyToAllAirConditioners.Click += new System.EventHandler(this.tsmCopyToAllAirConditioners_Click);
            // 
            // UserGateWayAddGroupAddressControl
            // 
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.dgvProjectList);
            this.Controls.Add(this.pnlTop);
            this.Name = "UserGateWayAddGroupAddressControl";
            this.Size = new System.Drawing.Size(900, 600);
            this.pnlTop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lbFileName)).EndInit();
            this.pnlAdd.ResumeLayout(false);
            this.pnlAdd.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvProjectList)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel pnlTop;
        private CommonUserControl.CustomButton btnBatch;
        private CommonUserControl.BaseDataGirdViewControl lbFileName;
        private System.Windows.Forms.DataGridViewTextBoxColumn clFileName;
        private CommonUserControl.CustomButton btnFloor;
        private CommonUserControl.CustomButton btnFile;
        private System.Windows.Forms.Panel pnlAdd;
        private System.Windows.Forms.Label lbZoneValue;
        private CommonUserControl.ImageCombo cbSmall;
        private System.Windows.Forms.TextBox txtAdd;
        private System.Windows.Forms.DataGridViewTextBoxColumn clDevice;
        private System.Windows.Forms.DataGridViewTextBoxColumn clZone;
        private System.Windows.Forms.DataGridViewTextBoxColumn clName;
        private System.Windows.Forms.DataGridViewTextBoxColumn clGroupAddress;
        private System.Windows.Forms.DataGridViewTextBoxColumn clStatusAddress;
        private CommonUserControl.CustomComboBoxDatagridvieColumn clType;
        private System.Windows.Forms.DataGridViewTextBoxColumn clObject;
        private System.Windows.Forms.DataGridViewTextBoxColumn clKnxObj;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.ContextMenuStrip cmsList;
        private System.Windows.Forms.ToolStripMenuItem tsmCopyToAllAirConditioners;
    }
}
