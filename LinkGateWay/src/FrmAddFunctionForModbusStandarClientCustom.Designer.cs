namespace LinkGateWay
{
    partial class FrmAddFunctionForModbusStandarClientCustom
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lbFunction;
        private CommonUserControl.ImageCombo cbFunction;
        private System.Windows.Forms.Label lbKey;
        private CommonUserControl.ImageCombo cbKey;
        private System.Windows.Forms.Label lbValue;
        private System.Windows.Forms.ComboBox cbValue;
        private System.Windows.Forms.Label lbData;
        private System.Windows.Forms.TextBox txtData;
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
            this.lbFunction = new System.Windows.Forms.Label();
            this.cbFunction = new CommonUserControl.ImageCombo();
            this.lbKey = new System.Windows.Forms.Label();
            this.cbKey = new CommonUserControl.ImageCombo();
            this.lbValue = new System.Windows.Forms.Label();
            this.cbValue = new System.Windows.Forms.ComboBox();
            this.lbData = new System.Windows.Forms.Label();
            this.txtData = new System.Windows.Forms.TextBox();
            this.btnSure = new CommonUserControl.CustomButton();
            this.btnCancel = new CommonUserControl.CustomButton();
            this.SuspendLayout();
            // 
            // lbFunction
            // 
            this.lbFunction.AutoSize = true;
            this.lbFunction.Location = new System.Drawing.Point(20, 25);
            this.lbFunction.Name = "lbFunction";
            this.lbFunction.Text = "Function:";
            // 
            // cbFunction
            // 
            this.cbFunction.Location = new System.Drawing.Point(140, 20);
            this.cbFunction.Name = "cbFunction";
            this.cbFunction.Size = new System.Drawing.Size(270, 26);
            this.cbFunction.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbFunction.SelectedIndexChanged += new System.EventHandler(this.cbFunction_SelectedIndexChanged);
            // 
            // lbKey
            // 
            this.lbKey.AutoSize = true;
            this.lbKey.Location = new System.Drawing.Point(20, 65);
            this.lbKey.Name = "lbKey";
            this.lbKey.Text = "Attribute:";
            // 
            // cbKey
            // 
            this.cbKey.Location = new System.Drawing.Point(140, 60);
            this.cbKey.Name = "cbKey";
            this.cbKey.Size = new System.Drawing.Size(270, 26);
            this.cbKey.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbKey.SelectedIndexChanged += new System.EventHandler(this.cbKey_SelectedIndexChanged);
            // 
            // lbValue
            // 
            this.lbValue.AutoSize = true;
            this.lbValue.Location = new System.Drawing.Point(20, 105);
            this.lbValue.Name = "lbValue";
            this.lbValue.Text = "Value:";
            // 
            // cbValue
            // 
            this.cbValue.Location = new System.Drawing.Point(140, 100);
            this.cbValue.Name = "cbValue";
            this.cbValue.Size = new System.Drawing.Size(270, 26);
            // 
            // lbData
            // 
            this.lbData.AutoSize = true;
            this.lbData.Location = new System.Drawing.Point(20, 145);
            this.lbData.Name = "lbData";
            this.lbData.Text = "Report data:";
            // 
            // txtData
            // 
            this.txtData.Location = new System.Drawing.Point(140, 140);
            this.txtData.Name = "txtData";
            this.txtData.Size = new System.Drawing.Size(270, 26);
            // 
            // btnSure
            // 
            this.btnSure.Location = new System.Drawing.Point(200, 190);
            this.btnSure.Name = "btnSure";
            this.btnSure.Size = new System.Drawing.Size(100, 28);
            this.btnSure.Text = "OK";
            this.btnSure.Click += new System.EventHandler(this.btnSure_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(310, 190);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(100, 28);
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // FrmAddFunctionForModbusStandarClientCustom
            // 
            this.ClientSize = new System.Drawing.Size(440, 240);
            this.Controls.Add(this.lbFunction);
            this.Controls.Add(this.cbFunction);
            this.Controls.Add(this.lbKey);
            this.Controls.Add(this.cbKey);
            this.Controls.Add(this.lbValue);
            this.Controls.Add(this.cbValue);
            this.Controls.Add(this.lbData);
            this.Controls.Add(this.txtData);
            this.Controls.Add(this.btnSure);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmAddFunctionForModbusStandarClientCustom";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Add a status report";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
