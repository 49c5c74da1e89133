namespace LinkGateWay
{
    partial class UserGateWayDevicesPage
    {
        private System.Windows.Forms.ToolStrip tsDevices;
        private System.Windows.Forms.ToolStripButton tsbProperties;
        private System.Windows.Forms.ToolStripButton tsbAddFloor;
        private CommonUserControl.BaseDataGirdViewControl dgvSid;
        private System.Windows.Forms.DataGridViewTextBoxColumn clObject;
        private System.Windows.Forms.DataGridViewTextBoxColumn clName;
        private System.Windows.Forms.DataGridViewTextBoxColumn clType;
        private System.Windows.Forms.DataGridViewTextBoxColumn clZone;
        private System.Windows.Forms.Panel pnlEdit;
        private System.Windows.Forms.Panel pnlSidAttribut;
        private System.Windows.Forms.Panel pnlAddNewSid;
        private System.Windows.Forms.Label lbSidAttribut;
        private System.Windows.Forms.Label lbAddNewSid;

        private void InitializeComponent()
        {
            this.tsDevices = new System.Windows.Forms.ToolStrip();
            this.tsbProperties = new System.Windows.Forms.ToolStripButton();
            this.tsbAddFloor = new System.Windows.Forms.ToolStripButton();
            this.dgvSid = new CommonUserControl.BaseDataGirdViewControl();
            this.clObject = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clZone = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnlEdit = new System.Windows.Forms.Panel();
            this.pnlSidAttribut = new System.Windows.Forms.Panel();
            this.pnlAddNewSid = new System.Windows.Forms.Panel();
            this.lbSidAttribut = new System.Windows.Forms.Label();
            this.lbAddNewSid = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSid)).BeginInit();
            this.SuspendLayout();
            // 
            // tsDevices
            // 
            this.tsDevices.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.tsbProperties, this.tsbAddFloor });
            this.tsDevices.Name = "tsDevices";
            // 
            // tsbProperties
            // 
            this.tsbProperties.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbProperties.Name = "tsbProperties";
            this.tsbProperties.Text = "Properties…";
            this.tsbProperties.Click += new System.EventHandler(this.tsbProperties_Click);
            // 
            // tsbAddFloor
            // 
            this.tsbAddFloor.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbAddFloor.Name = "tsbAddFloor";
            this.tsbAddFloor.Text = "Add floor…";
            this.tsbAddFloor.Click += new System.EventHandler(this.tsbAddFloor_Click);
            // 
            // dgvSid
            // 
            this.dgvSid.AllowUserToAddRows = false;
            this.dgvSid.AllowUserToDeleteRows = false;
            this.dgvSid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvSid.BackgroundColor = System.Drawing.Color.White;
            this.dgvSid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.clObject, this.clName, this.clType, this.clZone });
            this.dgvSid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvSid.isUnMultiSys = true;
            this.dgvSid.Name = "dgvSid";
            this.dgvSid.ReadOnly = true;
            this.dgvSid.RowHeadersVisible = false;
            this.dgvSid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvSid.SelectionChanged += new System.EventHandler(this.dgvSid_SelectionChanged);
            this.dgvSid.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSid_CellDoubleClick);
            // 
            // clObject
            // 
            this.clObject.Name = "clObject";
            this.clObject.Visible = false;
            // 
            // clName
            // 
            this.clName.HeaderText = "Name";
            this.clName.Name = "clName";
            // 
            // clType
            // 
            this.clType.HeaderText = "Type";
            this.clType.Name = "clType";
            // 
            // clZone
            // 
            this.clZone.HeaderText = "Room";
            this.clZone.Name = "clZone";
            // 
            // pnlEdit
            // 
            this.pnlEdit.Controls.Add(this.pnlAddNewSid);
            this.pnlEdit.Controls.Add(this.pnlSidAttribut);
            this.pnlEdit.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlEdit.Name = "pnlEdit";
            this.pnlEdit.Size = new System.Drawing.Size(660, 500);
            // 
            // pnlSidAttribut
            // 
            this.pnlSidAttribut.AutoScroll = true;
            this.pnlSidAttribut.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlSidAttribut.Name = "pnlSidAttribut";
            this.pnlSidAttribut.Size = new System.Drawing.Size(330, 500);
            // 
            // pnlAddNewSid
            // 
            this.pnlAddNewSid.AutoScroll = true;
            this.pnlAddNewSid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlAddNewSid.Name = "pnlAddNewSid";
            // 
            // lbSidAttribut
            // 
            this.lbSidAttribut.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbSidAttribut.Name = "lbSidAttribut";
            this.lbSidAttribut.Size = new System.Drawing.Size(300, 24);
            this.lbSidAttribut.Text = "Selected device";
            this.lbSidAttribut.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbAddNewSid
            // 
            this.lbAddNewSid.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbAddNewSid.Name = "lbAddNewSid";
            this.lbAddNewSid.Size = new System.Drawing.Size(300, 24);
            this.lbAddNewSid.Text = "New device";
            this.lbAddNewSid.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // UserGateWayDevicesPage
            // 
            this.Controls.Add(this.dgvSid);
            this.Controls.Add(this.pnlEdit);
            this.Controls.Add(this.tsDevices);
            this.Name = "UserGateWayDevicesPage";
            this.Size = new System.Drawing.Size(900, 500);
            ((System.ComponentModel.ISupportInitialize)(this.dgvSid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
