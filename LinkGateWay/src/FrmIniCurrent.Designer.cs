namespace LinkGateWay
{
    partial class FrmIniCurrent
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
            this.lbHint = new System.Windows.Forms.Label();
            this.btnSure = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lbHint
            // 
            this.lbHint.Location = new System.Drawing.Point(20, 20);
            this.lbHint.Name = "lbHint";
            this.lbHint.Size = new System.Drawing.Size(320, 60);
            this.lbHint.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnSure
            // 
            this.btnSure.Location = new System.Drawing.Point(70, 96);
            this.btnSure.Name = "btnSure";
            this.btnSure.Size = new System.Drawing.Size(100, 30);
            this.btnSure.TabIndex = 0;
            this.btnSure.Click += new System.EventHandler(this.btnSure_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(190, 96);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(100, 30);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // FrmIniCurrent
            // 
            this.AcceptButton = this.btnSure;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(360, 146);
            this.Controls.Add(this.lbHint);
            this.Controls.Add(this.btnSure);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmIniCurrent";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "LinkGateWay";
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label lbHint;
        private System.Windows.Forms.Button btnSure;
        private System.Windows.Forms.Button btnCancel;
    }
}
