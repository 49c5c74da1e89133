namespace LinkGateWay
{
    partial class FrmChooseZone
    {
        private System.Windows.Forms.ListBox lbRooms;
        private System.Windows.Forms.Button btnSure;

        private void InitializeComponent()
        {
            this.lbRooms = new System.Windows.Forms.ListBox();
            this.btnSure = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lbRooms
            // 
            this.lbRooms.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbRooms.IntegralHeight = false;
            this.lbRooms.Name = "lbRooms";
            this.lbRooms.TabIndex = 0;
            this.lbRooms.DoubleClick += new System.EventHandler(this.btnSure_Click);
            // 
            // btnSure
            // 
            this.btnSure.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btnSure.Name = "btnSure";
            this.btnSure.Size = new System.Drawing.Size(260, 28);
            this.btnSure.TabIndex = 1;
            this.btnSure.Text = "OK";
            this.btnSure.Click += new System.EventHandler(this.btnSure_Click);
            // 
            // FrmChooseZone
            // 
            this.AcceptButton = this.btnSure;
            this.ClientSize = new System.Drawing.Size(260, 300);
            this.Controls.Add(this.lbRooms);
            this.Controls.Add(this.btnSure);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.Name = "FrmChooseZone";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Area";
            this.ResumeLayout(false);
        }
    }
}
