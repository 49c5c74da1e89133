namespace LinkGateWay
{
    partial class ModbusStandarClientCustomControl
    {
        public System.Windows.Forms.DataGridViewTextBoxColumn clSceneObject;
        private System.Windows.Forms.DataGridViewTextBoxColumn clValueObject;
        private System.Windows.Forms.DataGridViewTextBoxColumn clIndex;
        private System.Windows.Forms.DataGridViewTextBoxColumn clName;
        private System.Windows.Forms.DataGridViewTextBoxColumn clKey;
        private System.Windows.Forms.DataGridViewTextBoxColumn clValue;
        public System.Windows.Forms.DataGridViewTextBoxColumn clWParam;
        public System.Windows.Forms.DataGridViewTextBoxColumn clRParam;
        public System.Windows.Forms.DataGridViewTextBoxColumn clReportParam;

        private void InitializeComponent()
        {
            this.clSceneObject = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clValueObject = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clIndex = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clKey = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clWParam = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clRParam = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clReportParam = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // clSceneObject
            // 
            this.clSceneObject.Name = "clSceneObject";
            this.clSceneObject.Visible = false;
            // 
            // clValueObject
            // 
            this.clValueObject.Name = "clValueObject";
            this.clValueObject.Visible = false;
            // 
            // clIndex
            // 
            this.clIndex.FillWeight = 6F;
            this.clIndex.HeaderText = "No.";
            this.clIndex.Name = "clIndex";
            this.clIndex.ReadOnly = true;
            // 
            // clName
            // 
            this.clName.FillWeight = 20F;
            this.clName.HeaderText = "Name";
            this.clName.Name = "clName";
            this.clName.ReadOnly = true;
            // 
            // clKey
            // 
            this.clKey.FillWeight = 12F;
            this.clKey.HeaderText = "Attribute";
            this.clKey.Name = "clKey";
            this.clKey.ReadOnly = true;
            // 
            // clValue
            // 
            this.clValue.FillWeight = 12F;
            this.clValue.HeaderText = "Value";
            this.clValue.Name = "clValue";
            this.clValue.ReadOnly = true;
            // 
            // clWParam
            // 
            this.clWParam.FillWeight = 25F;
            this.clWParam.HeaderText = "Write data";
            this.clWParam.Name = "clWParam";
            // 
            // clRParam
            // 
            this.clRParam.FillWeight = 25F;
            this.clRParam.HeaderText = "Read data";
            this.clRParam.Name = "clRParam";
            // 
            // clReportParam
            // 
            this.clReportParam.FillWeight = 50F;
            this.clReportParam.HeaderText = "Report data";
            this.clReportParam.Name = "clReportParam";
            // 
            // ModbusStandarClientCustomControl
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
            this.clValueObject,
            this.clIndex,
            this.clName,
            this.clKey,
            this.clValue,
            this.clWParam,
            this.clRParam,
            this.clReportParam});
            this.RowHeadersVisible = false;
            this.RowTemplate.Height = 30;
            this.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
