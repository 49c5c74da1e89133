namespace LinkGateWay
{
    partial class UserGateWayNetworkInfo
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
            this.lbNetwork = new System.Windows.Forms.Label();
            this.lbName = new System.Windows.Forms.Label();
            this.txtName = new System.Windows.Forms.CustomTextBox();
            this.lbIP = new System.Windows.Forms.Label();
            this.txtIP = new System.Windows.Forms.CustomTextBox();
            this.lbGateway = new System.Windows.Forms.Label();
            this.txtGateway = new System.Windows.Forms.CustomTextBox();
            this.lbNetmask = new System.Windows.Forms.Label();
            this.txtNetmask = new System.Windows.Forms.CustomTextBox();
            this.lbDns1 = new System.Windows.Forms.Label();
            this.txtDns1 = new System.Windows.Forms.CustomTextBox();
            this.lbDns2 = new System.Windows.Forms.Label();
            this.txtDns2 = new System.Windows.Forms.CustomTextBox();
            this.chbDhcp = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // lbNetwork
            // 
            this.lbNetwork.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.lbNetwork.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lbNetwork.Location = new System.Drawing.Point(20, 8);
            this.lbNetwork.Name = "lbNetwork";
            this.lbNetwork.Size = new System.Drawing.Size(300, 26);
            this.lbNetwork.Text = "Network";
            this.lbNetwork.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbName
            // 
            this.lbName.Location = new System.Drawing.Point(20, 40);
            this.lbName.Name = "lbName";
            this.lbName.Size = new System.Drawing.Size(110, 26);
            this.lbName.Text = "Device name:";
            this.lbName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(140, 42);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(220, 22);
            this.txtName.TabIndex = 0;
            this.txtName.TextChanged += new System.EventHandler(this.txt_TextChanged);
            // 
            // lbIP
            // 
            this.lbIP.Location = new System.Drawing.Point(20, 74);
            this.lbIP.Name = "lbIP";
            this.lbIP.Size = new System.Drawing.Size(110, 26);
            this.lbIP.Text = "IP address:";
            this.lbIP.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtIP
            // 
            this.txtIP.Location = new System.Drawing.Point(140, 76);
            this.txtIP.Name = "txtIP";
            this.txtIP.Size = new System.Drawing.Size(220, 22);
            this.txtIP.TabIndex = 1;
            this.txtIP.TextChanged += new System.EventHandler(this.txt_TextChanged);
            // 
            // lbGateway
            // 
            this.lbGateway.Location = new System.Drawing.Point(20, 108);
            this.lbGateway.Name = "lbGateway";
            this.lbGateway.Size = new System.Drawing.Size(110, 26);
            this.lbGateway.Text = "Gateway:";
            this.lbGateway.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtGateway
            // 
            this.txtGateway.Location = new System.Drawing.Point(140, 110);
            this.txtGateway.Name = "txtGateway";
            this.txtGateway.Size = new System.Drawing.Size(220, 22);
            this.txtGateway.TabIndex = 2;
            this.txtGateway.TextChanged += new System.EventHandler(this.txt_TextChanged);
            // 
            // lbNetmask
            // 
            this.lbNetmask.Location = new System.Drawing.Point(20, 142);
            this.lbNetmask.Name = "lbNetmask";
            this.lbNetmask.Size = new System.Drawing.Size(110, 26);
            this.lbNetmask.Text = "Netmask:";
            this.lbNetmask.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtNetmask
            // 
            this.txtNetmask.Location = new System.Drawing.Point(140, 144);
            this.txtNetmask.Name = "txtNetmask";
            this.txtNetmask.Size = new System.Drawing.Size(220, 22);
            this.txtNetmask.TabIndex = 3;
            this.txtNetmask.TextChanged += new System.EventHandler(this.txt_TextChanged);
            // 
            // lbDns1
            // 
            this.lbDns1.Location = new System.Drawing.Point(20, 176);
            this.lbDns1.Name = "lbDns1";
            this.lbDns1.Size = new System.Drawing.Size(110, 26);
            this.lbDns1.Text = "DNS 1:";
            this.lbDns1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtDns1
            // 
            this.txtDns1.Location = new System.Drawing.Point(140, 178);
            this.txtDns1.Name = "txtDns1";
            this.txtDns1.Size = new System.Drawing.Size(220, 22);
            this.txtDns1.TabIndex = 4;
            this.txtDns1.TextChanged += new System.EventHandler(this.txt_TextChanged);
            // 
            // lbDns2
            // 
            this.lbDns2.Location = new System.Drawing.Point(20, 210);
            this.lbDns2.Name = "lbDns2";
            this.lbDns2.Size = new System.Drawing.Size(110, 26);
            this.lbDns2.Text = "DNS 2:";
            this.lbDns2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtDns2
            // 
            this.txtDns2.Location = new System.Drawing.Point(140, 212);
            this.txtDns2.Name = "txtDns2";
            this.txtDns2.Size = new System.Drawing.Size(220, 22);
            this.txtDns2.TabIndex = 5;
            this.txtDns2.TextChanged += new System.EventHandler(this.txt_TextChanged);
            // 
            // chbDhcp
            // 
            this.chbDhcp.Location = new System.Drawing.Point(140, 244);
            this.chbDhcp.Name = "chbDhcp";
            this.chbDhcp.Size = new System.Drawing.Size(220, 26);
            this.chbDhcp.TabIndex = 6;
            this.chbDhcp.Text = "DHCP";
            this.chbDhcp.CheckedChanged += new System.EventHandler(this.chbDhcp_CheckedChanged);
            // 
            // UserGateWayNetworkInfo
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.lbNetwork);
            this.Controls.Add(this.lbName);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.lbIP);
            this.Controls.Add(this.txtIP);
            this.Controls.Add(this.lbGateway);
            this.Controls.Add(this.txtGateway);
            this.Controls.Add(this.lbNetmask);
            this.Controls.Add(this.txtNetmask);
            this.Controls.Add(this.lbDns1);
            this.Controls.Add(this.txtDns1);
            this.Controls.Add(this.lbDns2);
            this.Controls.Add(this.txtDns2);
            this.Controls.Add(this.chbDhcp);
            this.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Name = "UserGateWayNetworkInfo";
            this.Size = new System.Drawing.Size(380, 284);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lbNetwork;
        private System.Windows.Forms.Label lbName;
        private System.Windows.Forms.CustomTextBox txtName;
        private System.Windows.Forms.Label lbIP;
        private System.Windows.Forms.CustomTextBox txtIP;
        private System.Windows.Forms.Label lbGateway;
        private System.Windows.Forms.CustomTextBox txtGateway;
        private System.Windows.Forms.Label lbNetmask;
        private System.Windows.Forms.CustomTextBox txtNetmask;
        private System.Windows.Forms.Label lbDns1;
        private System.Windows.Forms.CustomTextBox txtDns1;
        private System.Windows.Forms.Label lbDns2;
        private System.Windows.Forms.CustomTextBox txtDns2;
        private System.Windows.Forms.CheckBox chbDhcp;
    }
}
