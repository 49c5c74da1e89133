namespace LinkGateWay
{
    partial class FrmAddSensorRange
    {
        private System.Windows.Forms.Label lbDesc;
        private System.Windows.Forms.Label lbStart;
        private System.Windows.Forms.Label lbEnd;
        private System.Windows.Forms.Label lbColor;
        private System.Windows.Forms.TextBox txtDesc;
        private System.Windows.Forms.TextBox txtStart;
        private System.Windows.Forms.TextBox txtEnd;
        private System.Windows.Forms.TextBox txtColor;
        private System.Windows.Forms.Button btnSure;
        private System.Windows.Forms.Button btnCancel;

        private void InitializeComponent()
        {
            this.lbDesc = new System.Windows.Forms.Label();
            this.lbStart = new System.Windows.Forms.Label();
            this.lbEnd = new System.Windows.Forms.Label();
            this.lbColor = new System.Windows.Forms.Label();
            this.txtDesc = new System.Windows.Forms.TextBox();
            this.txtStart = new System.Windows.Forms.TextBox();
            this.txtEnd = new System.Windows.Forms.TextBox();
            this.txtColor = new System.Windows.Forms.TextBox();
            this.btnSure = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            System.Windows.Forms.Label[] labels = { this.lbDesc, this.lbStart, this.lbEnd, this.lbColor };
            System.Windows.Forms.TextBox[] boxes = { this.txtDesc, this.txtStart, this.txtEnd, this.txtColor };
            string[] texts = { "Name:", "Start:", "End:", "Colour:" };
            string[] names = { "Desc", "Start", "End", "Color" };
            for (int i = 0; i < labels.Length; i++)
            {
                labels[i].AutoSize = true;
                labels[i].Location = new System.Drawing.Point(12, 15 + 32 * i);
                labels[i].Name = "lb" + names[i];
                labels[i].Text = texts[i];
                boxes[i].Location = new System.Drawing.Point(90, 12 + 32 * i);
                boxes[i].Name = "txt" + names[i];
                boxes[i].Size = new System.Drawing.Size(180, 23);
                boxes[i].TabIndex = i;
                this.Controls.Add(labels[i]);
                this.Controls.Add(boxes[i]);
            }
            // 
            // btnSure
            // 
            this.btnSure.Location = new System.Drawing.Point(90, 144);
            this.btnSure.Name = "btnSure";
            this.btnSure.Size = new System.Drawing.Size(85, 26);
            this.btnSure.TabIndex = 4;
            this.btnSure.Text = "OK";
            this.btnSure.Click += new System.EventHandler(this.btnSure_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(185, 144);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(85, 26);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // FrmAddSensorRange
            // 
            this.AcceptButton = this.btnSure;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(290, 184);
            this.Controls.Add(this.btnSure);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmAddSensorRange";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Add range";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
