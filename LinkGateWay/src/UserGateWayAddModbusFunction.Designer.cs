namespace LinkGateWay
{
    partial class UserGateWayAddModbusFunction
    {
        private System.ComponentModel.IContainer components = null;
        private CommonUserControl.BaseDataGirdViewControl dgvFunction;
        private System.Windows.Forms.DataGridViewCheckBoxColumn clChoose;
        private System.Windows.Forms.DataGridViewTextBoxColumn clName;
        private System.Windows.Forms.DataGridViewTextBoxColumn clType;
        private System.Windows.Forms.DataGridViewTextBoxColumn clSid;
        private System.Windows.Forms.DataGridViewTextBoxColumn clObject;
        private System.Windows.Forms.Panel pnlButtons;
        private CommonUserControl.CustomButton btnSure;
        private CommonUserControl.CustomButton btnCancel;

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
            this.dgvFunction = new CommonUserControl.BaseDataGirdViewControl();
            this.clChoose = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.clName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clSid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clObject = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnlButtons = new System.Windows.Forms.Panel();
            this.btnSure = new CommonUserControl.CustomButton();
            this.btnCancel = new CommonUserControl.CustomButton();
            ((System.ComponentModel.ISupportInitialize)(this.dgvFunction)).BeginInit();
            this.pnlButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgvFunction
            // 
            this.dgvFunction.AllowUserToAddRows = false;
            this.dgvFunction.AllowUserToDeleteRows = false;
            this.dgvFunction.AllowUserToResizeRows = false;
            this.dgvFunction.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvFunction.BackgroundColor = System.Drawing.Color.White;
            this.dgvFunction.ColumnHeadersHeight = 30;
            this.dgvFunction.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clChoose,
            this.clName,
            this.clType,
            this.clSid,
            this.clObject});
            this.dgvFunction.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvFunction.Name = "dgvFunction";
            this.dgvFunction.RowHeadersVisible = false;
            this.dgvFunction.RowTemplate.Height = 28;
            // 
            // clChoose
            // 
            this.clChoose.FillWeight = 10F;
            this.clChoose.HeaderText = "";
            this.clChoose.Name = "clChoose";
            // 
            // clName
            // 
            this.clName.FillWeight = 40F;
            this.clName.HeaderText = "Name";
            this.clName.Name = "clName";
            this.clName.ReadOnly = true;
            // 
            // clType
            // 
            this.clType.FillWeight = 25F;
            this.clType.HeaderText = "Type";
            this.clType.Name = "clType";
            this.clType.ReadOnly = true;
            // 
            // clSid
            // 
            this.clSid.FillWeight = 25F;
            this.clSid.HeaderText = "Sid";
            this.clSid.Name = "clSid";
            this.clSid.ReadOnly = true;
            // 
            // clObject
            // 
            this.clObject.Name = "clObject";
            this.clObject.Visible = false;
            // 
            // pnlButtons
            // 
            this.pnlButtons.Controls.Add(this.btnSure);
            this.pnlButtons.Controls.Add(this.btnCancel);
            this.pnlButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlButtons.Name = "pnlButtons";
            this.pnlButtons.Size = new System.Drawing.Size(520, 48);
            // 
            // btnSure
            // 
            this.btnSure.Location = new System.Drawing.Point(300, 10);
            this.btnSure.Name = "btnSure";
            this.btnSure.Size = new System.Drawing.Size(100, 28);
            this.btnSure.Text = "OK";
            this.btnSure.Click += new System.EventHandler(this.btnSure_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(410, 10);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(100, 28);
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // UserGateWayAddModbusFunction
            // 
            this.Controls.Add(this.dgvFunction);
            this.Controls.Add(this.pnlButtons);
            this.Name = "UserGateWayAddModbusFunction";
            this.Size = new System.Drawing.Size(520, 360);
            ((System.ComponentModel.ISupportInitialize)(this.dgvFunction)).EndInit();
            this.pnlButtons.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
