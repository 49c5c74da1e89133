namespace LinkGateWay
{
    partial class FrmCloudDownload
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
            this.lbHomeId = new System.Windows.Forms.Label();
            this.txtHomeId = new System.Windows.Forms.TextBox();
            this.lbGatewayId = new System.Windows.Forms.Label();
            this.txtGatewayId = new System.Windows.Forms.TextBox();
            this.lbMac = new System.Windows.Forms.Label();
            this.txtMac = new System.Windows.Forms.TextBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lbHomeId
            // 
            this.lbHomeId.Location = new System.Drawing.Point(20, 23);
            this.lbHomeId.Name = "lbHomeId";
            this.lbHomeId.Size = new System.Drawing.Size(100, 20);
            this.lbHomeId.Text = "Home ID";
            // 
            // txtHomeId
            // 
            this.txtHomeId.Location = new System.Drawing.Point(130, 20);
            this.txtHomeId.Name = "txtHomeId";
            this.txtHomeId.Size = new System.Drawing.Size(200, 22);
            // 
            // lbGatewayId
            // 
            this.lbGatewayId.Location = new System.Drawing.Point(20, 58);
            this.lbGatewayId.Name = "lbGatewayId";
            this.lbGatewayId.Size = new System.Drawing.Size(100, 20);
            this.lbGatewayId.Text = "Gateway ID";
            // 
            // txtGatewayId
            // 
            this.txtGatewayId.Location = new System.Drawing.Point(130, 55);
            this.txtGatewayId.Name = "txtGatewayId";
            this.txtGatewayId.Size = new System.Drawing.Size(200, 22);
            // 
            // lbMac
            // 
            this.lbMac.Location = new System.Drawing.Point(20, 93);
            this.lbMac.Name = "lbMac";
            this.lbMac.Size = new System.Drawing.Size(100, 20);
            this.lbMac.Text = "Gateway MAC";
            // 
            // txtMac
            // 
            this.txtMac.Location = new System.Drawing.Point(130, 90);
            this.txtMac.Name = "txtMac";
            this.txtMac.Size = new System.Drawing.Size(200, 22);
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(150, 130);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(80, 28);
            this.btnOK.Text = "Download";
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(250, 130);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(80, 28);
            this.btnCancel.Text = "Cancel";
            // 
            // FrmCloudDownload
            // 
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(350, 175);
            this.Controls.Add(this.lbHomeId);
            this.Controls.Add(this.txtHomeId);
            this.Controls.Add(this.lbGatewayId);
            this.Controls.Add(this.txtGatewayId);
            this.Controls.Add(this.lbMac);
            this.Controls.Add(this.txtMac);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmCloudDownload";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Download from cloud";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lbHomeId;
        private System.Windows.Forms.TextBox txtHomeId;
        private System.Windows.Forms.Label lbGatewayId;
        private System.Windows.Forms.TextBox txtGatewayId;
        private System.Windows.Forms.Label lbMac;
        private System.Windows.Forms.TextBox txtMac;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
