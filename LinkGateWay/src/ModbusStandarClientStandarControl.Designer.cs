namespace LinkGateWay
{
    partial class ModbusStandarClientStandarControl
    {
        public System.Windows.Forms.DataGridViewTextBoxColumn clSceneObject;
        private System.Windows.Forms.DataGridViewTextBoxColumn clIndex;
        private System.Windows.Forms.DataGridViewTextBoxColumn clName;
        private System.Windows.Forms.DataGridViewTextBoxColumn clType;
        private System.Windows.Forms.DataGridViewTextBoxColumn clZone;
        private System.Windows.Forms.DataGridViewTextBoxColumn clSid;

        private void InitializeComponent()
        {
            this.clSceneObject = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clIndex = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clZone = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clSid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // clSceneObject
            // 
            this.clSceneObject.Name = "clSceneObject";
            this.clSceneObject.Visible = false;
            // 
            // clIndex
            // 
            this.clIndex.FillWeight = 8F;
            this.clIndex.HeaderText = "No.";
            this.clIndex.Name = "clIndex";
            // 
            // clName
            // 
            this.clName.FillWeight = 30F;
            this.clName.HeaderText = "Name";
            this.clName.Name = "clName";
            // 
            // clType
            // 
            this.clType.FillWeight = 20F;
            this.clType.HeaderText = "Type";
            this.clType.Name = "clType";
            // 
            // clZone
            // 
            this.clZone.FillWeight = 25F;
            this.clZone.HeaderText = "Room";
            this.clZone.Name = "clZone";
            // 
            // clSid
            // 
            this.clSid.FillWeight = 17F;
            this.clSid.HeaderText = "Sid";
            this.clSid.Name = "clSid";
            // 
            // ModbusStandarClientStandarControl
            // 
            this.AllowUserToAddRows = false;
            this.AllowUserToDeleteRows = false;
            this.AllowUserToResizeRows = false;
            this.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.BackgroundColor = System.Drawing.Color.White;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ColumnHeadersHeight = 32;
            this.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clSceneObject,
            this.clIndex,
            this.clName,
            this.clType,
            this.clZone,
            this.clSid});
            this.ReadOnly = true;
            this.RowHeadersVisible = false;
            this.RowTemplate.Height = 30;
            this.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
