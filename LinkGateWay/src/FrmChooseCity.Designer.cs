namespace LinkGateWay
{
    partial class FrmChooseCity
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
            this.tvCity = new System.Windows.Forms.TreeView();
            this.btnSure = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // tvCity
            // 
            this.tvCity.HideSelection = false;
            this.tvCity.Location = new System.Drawing.Point(12, 12);
            this.tvCity.Name = "tvCity";
            this.tvCity.Size = new System.Drawing.Size(336, 380);
            this.tvCity.TabIndex = 0;
            this.tvCity.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvCity_AfterSelect);
            this.tvCity.NodeMouseDoubleClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.tvCity_NodeMouseDoubleClick);
            // 
            // btnSure
            // 
            this.btnSure.Enabled = false;
            this.btnSure.Location = new System.Drawing.Point(142, 404);
            this.btnSure.Name = "btnSure";
            this.btnSure.Size = new System.Drawing.Size(100, 30);
            this.btnSure.TabIndex = 1;
            this.btnSure.Text = "OK";
            this.btnSure.Click += new System.EventHandler(this.btnSure_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(248, 404);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(100, 30);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // FrmChooseCity
            // 
            this.AcceptButton = this.btnSure;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(360, 446);
            this.Controls.Add(this.tvCity);
            this.Controls.Add(this.btnSure);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmChooseCity";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Cities and regions";
            this.Load += new System.EventHandler(this.FrmChooseCity_Load);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.TreeView tvCity;
        private System.Windows.Forms.Button btnSure;
        private System.Windows.Forms.Button btnCancel;
    }
}
