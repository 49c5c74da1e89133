namespace LinkGateWay
{
    partial class FrmAddFloor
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmAddFloor));
            this.btnSure = new CommonUserControl.CustomButton();
            this.btnCancel = new CommonUserControl.CustomButton();
            this.P1 = new CommonUserControl.TitlePanle();
            this.lbHint = new System.Windows.Forms.Label();
            this.picBack = new System.Windows.Forms.PictureBox();
            this.lb1 = new System.Windows.Forms.Label();
            this.lb2 = new System.Windows.Forms.Label();
            this.cb1 = new CommonUserControl.ImageCombo();
            this.cb2 = new CommonUserControl.ImageCombo();
            this.pnlClose = new myCustonForm.CusImagePanel();
            this.P1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBack)).BeginInit();
            this.SuspendLayout();
            // 
            // m_layeredWnd
            // 
            this.m_layeredWnd.ClientSize = new System.Drawing.Size(410, 307);
            this.m_layeredWnd.Location = new System.Drawing.Point(15, 15);
            // 
            // btnSure
            // 
            this.btnSure.BackColor = System.Drawing.Color.White;
            this.btnSure.BorderColor = System.Drawing.Color.FromArgb(187, 187, 187);
            this.btnSure.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSure.ForeColor = System.Drawing.Color.White;
            this.btnSure.Image = ((System.Drawing.Image)(resources.GetObject("btnSure.Image")));
            this.btnSure.ImageAndTextDistance = 5;
            this.btnSure.IRDeviceKeyID = 0;
            this.btnSure.isDrawImageWhenMouseDown = true;
            this.btnSure.isSelected = true;
            this.btnSure.isShowMouseEnterColor = true;
            this.btnSure.Location = new System.Drawing.Point(255, 245);
            this.btnSure.Name = "btnSure";
            this.btnSure.PathColor = System.Drawing.Color.White;
            this.btnSure.Size = new System.Drawing.Size(120, 32);
            this.btnSure.TabIndex = 4;
            this.btnSure.Tag = "";
            this.btnSure.Text = "Confirm";
            this.btnSure.TextTopDeviation = 0;
            this.btnSure.ToolTipText = "";
            this.btnSure.UseVisualStyleBackColor = false;
            this.btnSure.Click += new System.EventHandler(this.btnSure_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.Color.White;
            this.btnCancel.BorderColor = System.Drawing.Color.FromArgb(187, 187, 187);
            this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCancel.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.btnCancel.ImageAndTextDistance = 0;
            this.btnCancel.IRDeviceKeyID = 0;
            this.btnCancel.isDrawImageWhenMouseDown = true;
            this.btnCancel.isSelected = true;
            this.btnCancel.isShowMouseEnterColor = true;
            this.btnCancel.Location = new System.Drawing.Point(119, 245);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.PathColor = System.Drawing.Color.White;
            this.btnCancel.Size = new System.Drawing.Size(120, 32);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Tag = "";
            this.btnCancel.Text = "Cancel";
            this.btnCancel.TextTopDeviation = 0;
            this.btnCancel.ToolTipText = "";
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // P1
            // 
            this.P1.BackColor = System.Drawing.Color.Transparent;
            this.P1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("P1.BackgroundImage")));
            this.P1.Controls.Add(this.pnlClose);
            this.P1.Controls.Add(this.lbHint);
            this.P1.Location = new System.Drawing.Point(15, 15);
            this.P1.Name = "P1";
            this.P1.Size = new System.Drawing.Size(380, 32);
            this.P1.TabIndex = 0;
            // 
            // lbHint
            // 
            this.lbHint.AutoSize = true;
            this.lbHint.Location = new System.Drawing.Point(20, 7);
            this.lbHint.Name = "lbHint";
            this.lbHint.Size = new System.Drawing.Size(79, 20);
            this.lbHint.TabIndex = 5;
            this.lbHint.Text = "Building structure";
            // 
            // picBack
            // 
            this.picBack.BackColor = System.Drawing.Color.White;
            this.picBack.Location = new System.Drawing.Point(15, 47);
            this.picBack.Name = "picBack";
            this.picBack.Size = new System.Drawing.Size(380, 235);
            this.picBack.TabIndex = 7;
            this.picBack.TabStop = false;
            // 
            // lb1
            // 
            this.lb1.BackColor = System.Drawing.Color.White;
            this.lb1.Location = new System.Drawing.Point(53, 87);
            this.lb1.Name = "lb1";
            this.lb1.Size = new System.Drawing.Size(150, 22);
            this.lb1.TabIndex = 8;
            this.lb1.Text = "Floor levels:";
            this.lb1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lb2
            // 
            this.lb2.BackColor = System.Drawing.Color.White;
            this.lb2.Location = new System.Drawing.Point(53, 145);
            this.lb2.Name = "lb2";
            this.lb2.Size = new System.Drawing.Size(150, 22);
            this.lb2.TabIndex = 9;
            this.lb2.Text = "Sublevels:";
            this.lb2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cb1
            // 
            this.cb1.BorderColorOut = System.Drawing.Color.FromArgb(187, 187, 187);
            this.cb1.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cb1.DropDownHeight = 242;
            this.cb1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cb1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.cb1.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.cb1.FormattingEnabled = true;
            this.cb1.ItemIndex = 0;
            this.cb1.Location = new System.Drawing.Point(211, 83);
            this.cb1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.cb1.Name = "cb1";
            this.cb1.PathColor = System.Drawing.Color.White;
            this.cb1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cb1.Size = new System.Drawing.Size(66, 24);
            this.cb1.TabIndex = 10;
            this.cb1.Tag = "";
            // 
            // cb2
            // 
            this.cb2.BorderColorOut = System.Drawing.Color.FromArgb(187, 187, 187);
            this.cb2.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cb2.DropDownHeight = 242;
            this.cb2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cb2.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.cb2.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.cb2.FormattingEnabled = true;
            this.cb2.ItemIndex = 0;
            this.cb2.Location = new System.Drawing.Point(211, 141);
            this.cb2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.cb2.Name = "cb2";
            this.cb2.PathColor = System.Drawing.Color.White;
            this.cb2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cb2.Size = new System.Drawing.Size(66, 24);
            this.cb2.TabIndex = 11;
            this.cb2.Tag = "";
            this.cb2.SelectedIndexChanged += new System.EventHandler(this.cb2_SelectedIndexChanged);
            // 
            // pnlClose
            // 
            this.pnlClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pnlClose.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlClose.Image = ((System.Drawing.Image)(resources.GetObject("pnlClose.Image")));
            this.pnlClose.isCloseButton = true;
            this.pnlClose.Location = new System.Drawing.Point(342, 0);
            this.pnlClose.Name = "pnlClose";
            this.pnlClose.Size = new System.Drawing.Size(38, 32);
            this.pnlClose.TabIndex = 6;
            this.pnlClose.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // FrmAddFloor
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(220, 220, 224);
            this.BlendedBackground = ((System.Drawing.Bitmap)(resources.GetObject("$this.BlendedBackground")));
            this.ClientSize = new System.Drawing.Size(410, 307);
            this.Controls.Add(this.cb2);
            this.Controls.Add(this.cb1);
            this.Controls.Add(this.lb2);
            this.Controls.Add(this.lb1);
            this.Controls.Add(this.btnSure);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.P1);
            this.Controls.Add(this.picBack);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.Name = "FrmAddFloor";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "FrmHint";
            this.TransparencyKey = System.Drawing.Color.FromArgb(220, 220, 224);
            this.Load += new System.EventHandler(this.FrmAddFloor_Load);
            this.P1.ResumeLayout(false);
            this.P1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBack)).EndInit();
            this.ResumeLayout(false);
        }

        private CommonUserControl.TitlePanle P1;
        private CommonUserControl.CustomButton btnSure;
        private CommonUserControl.CustomButton btnCancel;
        private System.Windows.Forms.Label lbHint;
        private System.Windows.Forms.PictureBox picBack;
        private System.Windows.Forms.Label lb1;
        private System.Windows.Forms.Label lb2;
        private CommonUserControl.ImageCombo cb1;
        private CommonUserControl.ImageCombo cb2;
        private myCustonForm.CusImagePanel pnlClose;
    }
}
