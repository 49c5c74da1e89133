namespace LinkGateWay
{
    partial class ModbusStanderClientTemplateParam
    {
        public System.Windows.Forms.DataGridViewTextBoxColumn clKeyObject;
        private System.Windows.Forms.DataGridViewTextBoxColumn clIndex;
        private System.Windows.Forms.DataGridViewTextBoxColumn clSPK;
        private System.Windows.Forms.DataGridViewTextBoxColumn clKey;
        private System.Windows.Forms.DataGridViewTextBoxColumn clWR;
        private System.Windows.Forms.DataGridViewTextBoxColumn clDataType;
        private System.Windows.Forms.DataGridViewTextBoxColumn clCoe;
        private System.Windows.Forms.DataGridViewTextBoxColumn clExtend;

        private void InitializeComponent()
        {
            this.clKeyObject = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clIndex = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clSPK = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clKey = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clWR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clDataType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clCoe = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clExtend = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // clKeyObject
            // 
            this.clKeyObject.Name = "clKeyObject";
            this.clKeyObject.Visible = false;
            // 
            // clIndex
            // 
            this.clIndex.FillWeight = 8F;
            this.clIndex.HeaderText = "No.";
            this.clIndex.Name = "clIndex";
            this.clIndex.ReadOnly = true;
            // 
            // clSPK
            // 
            this.clSPK.FillWeight = 22F;
            this.clSPK.HeaderText = "Template";
            this.clSPK.Name = "clSPK";
            this.clSPK.ReadOnly = true;
            // 
            // clKey
            // 
            this.clKey.FillWeight = 22F;
            this.clKey.HeaderText = "Key";
            this.clKey.Name = "clKey";
            this.clKey.ReadOnly = true;
            // 
            // clWR
            // 
            this.clWR.FillWeight = 10F;
            this.clWR.HeaderText = "W/R";
            this.clWR.Name = "clWR";
            this.clWR.ReadOnly = true;
            // 
            // clDataType
            // 
            this.clDataType.FillWeight = 14F;
            this.clDataType.HeaderText = "Data type";
            this.clDataType.Name = "clDataType";
            this.clDataType.ReadOnly = true;
            // 
            // clCoe
            // 
            this.clCoe.FillWeight = 14F;
            this.clCoe.HeaderText = "Coefficient";
            this.clCoe.Name = "clCoe";
            // 
            // clExtend
            // 
            this.clExtend.FillWeight = 10F;
            this.clExtend.HeaderText = "Registers";
            this.clExtend.Name = "clExtend";
            this.clExtend.ReadOnly = true;
            this.clExtend.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            // 
            // ModbusStanderClientTemplateParam
            // 
            this.AllowUserToAddRows = false;
            this.AllowUserToDeleteRows = false;
            this.AllowUserToResizeRows = false;
            this.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.BackgroundColor = System.Drawing.Color.White;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ColumnHeadersHeight = 32;
            this.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clKeyObject,
            this.clIndex,
            this.clSPK,
            this.clKey,
            this.clWR,
            this.clDataType,
            this.clCoe,
            this.clExtend});
            this.MultiSelect = false;
            this.RowHeadersVisible = false;
            this.RowTemplate.Height = 30;
            this.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
