namespace LinkGateWay
{
    partial class ModbusStanderTemplateDataType
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lbKey;
        private CommonUserControl.BaseDataGirdViewControl dgvConfig;
        private System.Windows.Forms.DataGridViewTextBoxColumn clName;
        private System.Windows.Forms.DataGridViewTextBoxColumn clRead;
        private System.Windows.Forms.DataGridViewTextBoxColumn clWrite;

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
            this.lbKey = new System.Windows.Forms.Label();
            this.dgvConfig = new CommonUserControl.BaseDataGirdViewControl();
            this.clName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clRead = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clWrite = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgvConfig)).BeginInit();
            this.SuspendLayout();
            // 
            // lbKey
            // 
            this.lbKey.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbKey.Name = "lbKey";
            this.lbKey.Padding = new System.Windows.Forms.Padding(8, 0, 0, 0);
            this.lbKey.Size = new System.Drawing.Size(498, 18);
            this.lbKey.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dgvConfig
            // 
            this.dgvConfig.AllowUserToAddRows = false;
            this.dgvConfig.AllowUserToDeleteRows = false;
            this.dgvConfig.AllowUserToResizeRows = false;
            this.dgvConfig.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvConfig.BackgroundColor = System.Drawing.Color.White;
            this.dgvConfig.ColumnHeadersHeight = 20;
            this.dgvConfig.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clName,
            this.clRead,
            this.clWrite});
            this.dgvConfig.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvConfig.Name = "dgvConfig";
            this.dgvConfig.RowHeadersVisible = false;
            this.dgvConfig.RowTemplate.Height = 20;
            this.dgvConfig.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvConfig_CellValueChanged);
            // 
            // clName
            // 
            this.clName.FillWeight = 30F;
            this.clName.HeaderText = "";
            this.clName.Name = "clName";
            this.clName.ReadOnly = true;
            // 
            // clRead
            // 
            this.clRead.FillWeight = 35F;
            this.clRead.HeaderText = "Read";
            this.clRead.Name = "clRead";
            // 
            // clWrite
            // 
            this.clWrite.FillWeight = 35F;
            this.clWrite.HeaderText = "Write";
            this.clWrite.Name = "clWrite";
            // 
            // ModbusStanderTemplateDataType
            // 
            this.BackColor = System.Drawing.Color.FromArgb(241, 241, 241);
            this.Controls.Add(this.dgvConfig);
            this.Controls.Add(this.lbKey);
            this.Name = "ModbusStanderTemplateDataType";
            this.Size = new System.Drawing.Size(498, 140);
            ((System.ComponentModel.ISupportInitialize)(this.dgvConfig)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
