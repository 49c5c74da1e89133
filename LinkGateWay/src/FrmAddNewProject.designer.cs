namespace LinkGateWay
{
	using System.Windows.Forms;
	using CommonUserControl;
	using System.Drawing;
	using System.IO;
	using Newtonsoft.Json;//必加
	using DeviceCommon;
	using myCustonForm;

	public partial class FrmAddNewProject
	{
        public delegate void ProjectHandler(string Path, System.EventArgs e);

        private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			
			base.Dispose(disposing);
		}
		
		
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmAddNewProject));
            this.lbBasic = new System.Windows.Forms.Label();
            this.lbProjectName = new System.Windows.Forms.Label();
            this.lbSavePath = new System.Windows.Forms.Label();
            this.lbEditor = new System.Windows.Forms.Label();
            this.lbProjectOverview = new System.Windows.Forms.Label();
            this.lbPosition = new System.Windows.Forms.Label();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.txtSavePath = new CommonUserControl.UserPaintPanel();
            this.P2 = new CommonUserControl.UserPaintPanel();
            this.btnPath = new myCustonForm.CusImagePanel();
            this.lbPath = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.lbPosition2 = new System.Windows.Forms.Label();
            this.P3 = new CommonUserControl.UserPaintPanel();
            this.btnCreat = new CommonUserControl.CustomButton();
            this.txtDetailedAddress = new CommonUserControl.UserStringComboBox();
            this.btnClose = new CommonUserControl.CustomButton();
            this.pnlEditor = new CommonUserControl.CustomRoundPathPanel();
            this.lbEditorValue = new System.Windows.Forms.Label();
            this.txtCity = new CommonUserControl.ImageCombo();
            this.txtProvince = new CommonUserControl.ImageCombo();
            this.txtCountry = new CommonUserControl.ImageCombo();
            this.txtProjectName = new CommonUserControl.UserStringComboBox();
            this.P1 = new CommonUserControl.TitlePanle();
            this.lbHint = new System.Windows.Forms.Label();
            this.txtSavePath.SuspendLayout();
            this.P3.SuspendLayout();
            this.pnlEditor.SuspendLayout();
            this.P1.SuspendLayout();
            this.SuspendLayout();
            // 
            // m_layeredWnd
            // 
            this.m_layeredWnd.ClientSize = new System.Drawing.Size(880, 480);
            this.m_layeredWnd.Location = new System.Drawing.Point(15, -20);
            // 
            // lbBasic
            // 
            this.lbBasic.BackColor = System.Drawing.Color.White;
            this.lbBasic.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.lbBasic.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.lbBasic.Location = new System.Drawing.Point(18, 12);
            this.lbBasic.Name = "lbBasic";
            this.lbBasic.Size = new System.Drawing.Size(93, 19);
            this.lbBasic.TabIndex = 0;
            this.lbBasic.Text = "Basic info.";
            this.lbBasic.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lbProjectName
            // 
            this.lbProjectName.BackColor = System.Drawing.Color.White;
            this.lbProjectName.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lbProjectName.ForeColor = System.Drawing.Color.FromArgb(153, 153, 153);
            this.lbProjectName.Location = new System.Drawing.Point(18, 46);
            this.lbProjectName.Name = "lbProjectName";
            this.lbProjectName.Size = new System.Drawing.Size(93, 20);
            this.lbProjectName.TabIndex = 1;
            this.lbProjectName.Text = "Project Name*";
            this.lbProjectName.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lbProjectName.Paint += new System.Windows.Forms.PaintEventHandler(this.lbProjectName_Paint);
            // 
            // lbSavePath
            // 
            this.lbSavePath.BackColor = System.Drawing.Color.White;
            this.lbSavePath.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lbSavePath.ForeColor = System.Drawing.Color.FromArgb(153, 153, 153);
            this.lbSavePath.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbSavePath.Location = new System.Drawing.Point(18, 80);
            this.lbSavePath.Name = "lbSavePath";
            this.lbSavePath.Size = new System.Drawing.Size(93, 20);
            this.lbSavePath.TabIndex = 3;
            this.lbSavePath.Text = "Save Path";
            this.lbSavePath.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lbEditor
            // 
            this.lbEditor.BackColor = System.Drawing.Color.White;
            this.lbEditor.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lbEditor.ForeColor = System.Drawing.Color.FromArgb(153, 153, 153);
            this.lbEditor.Location = new System.Drawing.Point(18, 114);
            this.lbEditor.Name = "lbEditor";
            this.lbEditor.Size = new System.Drawing.Size(93, 20);
            this.lbEditor.TabIndex = 6;
            this.lbEditor.Text = "Designer";
            this.lbEditor.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lbProjectOverview
            // 
            this.lbProjectOverview.BackColor = System.Drawing.Color.White;
            this.lbProjectOverview.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.lbProjectOverview.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.lbProjectOverview.Location = new System.Drawing.Point(18, 153);
            this.lbProjectOverview.Name = "lbProjectOverview";
            this.lbProjectOverview.Size = new System.Drawing.Size(93, 19);
            this.lbProjectOverview.TabIndex = 8;
            this.lbProjectOverview.Text = "General";
            this.lbProjectOverview.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbPosition
            // 
            this.lbPosition.BackColor = System.Drawing.Color.White;
            this.lbPosition.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lbPosition.ForeColor = System.Drawing.Color.FromArgb(153, 153, 153);
            this.lbPosition.Location = new System.Drawing.Point(18, 187);
            this.lbPosition.Name = "lbPosition";
            this.lbPosition.Size = new System.Drawing.Size(93, 20);
            this.lbPosition.TabIndex = 9;
            this.lbPosition.Text = "Region";
            this.lbPosition.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lbPosition.Paint += new System.Windows.Forms.PaintEventHandler(this.lbProjectName_Paint);
            // 
            // txtSavePath
            // 
            this.txtSavePath.BackColor = System.Drawing.Color.Transparent;
            this.txtSavePath.Controls.Add(this.P2);
            this.txtSavePath.Controls.Add(this.btnPath);
            this.txtSavePath.Controls.Add(this.lbPath);
            this.txtSavePath.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.txtSavePath.Location = new System.Drawing.Point(121, 75);
            this.txtSavePath.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtSavePath.Name = "txtSavePath";
            this.txtSavePath.Size = new System.Drawing.Size(300, 25);
            this.txtSavePath.TabIndex = 4;
            this.txtSavePath.Paint += new System.Windows.Forms.PaintEventHandler(this.txtSavePath_Paint);
            // 
            // P2
            // 
            this.P2.BackColor = System.Drawing.Color.FromArgb(204, 204, 204);
            this.P2.Location = new System.Drawing.Point(260, 5);
            this.P2.Name = "P2";
            this.P2.Size = new System.Drawing.Size(1, 14);
            this.P2.TabIndex = 2;
            this.P2.Tag = "";
            // 
            // btnPath
            // 
            this.btnPath.BackColor = System.Drawing.Color.White;
            this.btnPath.Image = ((System.Drawing.Image)(resources.GetObject("btnPath.Image")));
            this.btnPath.isShowMouseEnter = true;
            this.btnPath.Location = new System.Drawing.Point(270, 2);
            this.btnPath.Name = "btnPath";
            this.btnPath.Size = new System.Drawing.Size(20, 20);
            this.btnPath.TabIndex = 1;
            this.btnPath.Click += new System.EventHandler(this.btnPath_Click);
            // 
            // lbPath
            // 
            this.lbPath.BackColor = System.Drawing.Color.White;
            this.lbPath.Location = new System.Drawing.Point(6, 1);
            this.lbPath.Name = "lbPath";
            this.lbPath.Size = new System.Drawing.Size(250, 23);
            this.lbPath.TabIndex = 0;
            this.lbPath.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbPath.Paint += new System.Windows.Forms.PaintEventHandler(this.lbPath_Paint);
            this.lbPath.MouseEnter += new System.EventHandler(this.lbPath_MouseEnter);
            this.lbPath.MouseLeave += new System.EventHandler(this.lbPath_MouseLeave);
            // 
            // lbPosition2
            // 
            this.lbPosition2.BackColor = System.Drawing.Color.White;
            this.lbPosition2.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lbPosition2.ForeColor = System.Drawing.Color.FromArgb(153, 153, 153);
            this.lbPosition2.Location = new System.Drawing.Point(21, 216);
            this.lbPosition2.Name = "lbPosition2";
            this.lbPosition2.Size = new System.Drawing.Size(93, 35);
            this.lbPosition2.TabIndex = 24;
            this.lbPosition2.Text = "Address\r\n(Optional)";
            this.lbPosition2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lbPosition2.Paint += new System.Windows.Forms.PaintEventHandler(this.lbPosition2_Paint);
            // 
            // P3
            // 
            this.P3.BackColor = System.Drawing.Color.White;
            this.P3.Controls.Add(this.lbBasic);
            this.P3.Controls.Add(this.lbPosition2);
            this.P3.Controls.Add(this.btnCreat);
            this.P3.Controls.Add(this.txtDetailedAddress);
            this.P3.Controls.Add(this.btnClose);
            this.P3.Controls.Add(this.lbPosition);
            this.P3.Controls.Add(this.pnlEditor);
            this.P3.Controls.Add(this.lbProjectOverview);
            this.P3.Controls.Add(this.txtCity);
            this.P3.Controls.Add(this.lbEditor);
            this.P3.Controls.Add(this.txtProvince);
            this.P3.Controls.Add(this.lbSavePath);
            this.P3.Controls.Add(this.txtCountry);
            this.P3.Controls.Add(this.lbProjectName);
            this.P3.Controls.Add(this.txtSavePath);
            this.P3.Controls.Add(this.txtProjectName);
            this.P3.Location = new System.Drawing.Point(40, 77);
            this.P3.Name = "P3";
            this.P3.Size = new System.Drawing.Size(800, 358);
            this.P3.TabIndex = 39;
            // 
            // btnCreat
            // 
            this.btnCreat.BackColor = System.Drawing.Color.Transparent;
            this.btnCreat.BorderColor = System.Drawing.Color.Black;
            this.btnCreat.BorderVisiable = false;
            this.btnCreat.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCreat.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btnCreat.ForeColor = System.Drawing.Color.White;
            this.btnCreat.Image = ((System.Drawing.Image)(resources.GetObject("btnCreat.Image")));
            this.btnCreat.ImageAndTextDistance = 0;
            this.btnCreat.IRDeviceKeyID = 0;
            this.btnCreat.isDrawImageWhenMouseDown = true;
            this.btnCreat.isSelected = true;
            this.btnCreat.isShowMouseEnterColor = true;
            this.btnCreat.Location = new System.Drawing.Point(668, 310);
            this.btnCreat.Name = "btnCreat";
            this.btnCreat.PathColor = System.Drawing.Color.White;
            this.btnCreat.Size = new System.Drawing.Size(120, 32);
            this.btnCreat.TabIndex = 17;
            this.btnCreat.Text = "Creat";
            this.btnCreat.TextTopDeviation = 0;
            this.btnCreat.ToolTipText = "";
            this.btnCreat.UseVisualStyleBackColor = false;
            this.btnCreat.Click += new System.EventHandler(this.btnCreat_Click);
            // 
            // txtDetailedAddress
            // 
            this.txtDetailedAddress.AreaCodeVisible = false;
            this.txtDetailedAddress.AutoScroll = true;
            this.txtDetailedAddress.BackColor = System.Drawing.Color.Transparent;
            this.txtDetailedAddress.BorderColor = System.Drawing.Color.FromArgb(187, 187, 187);
            this.txtDetailedAddress.BorderVisible = true;
            this.txtDetailedAddress.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.txtDetailedAddress.HintLableTextColor = System.Drawing.Color.FromArgb(204, 204, 204);
            this.txtDetailedAddress.Image = null;
            this.txtDetailedAddress.intBtnListImageIndex = 0;
            this.txtDetailedAddress.isImageClicEnable = false;
            this.txtDetailedAddress.isImageVisible = false;
            this.txtDetailedAddress.isMultiLine = false;
            this.txtDetailedAddress.isShowAreaCode = false;
            this.txtDetailedAddress.isShowList = false;
            this.txtDetailedAddress.isShowToolTipHint = true;
            this.txtDetailedAddress.isUnderLine = false;
            this.txtDetailedAddress.ListImage1 = ((System.Drawing.Image)(resources.GetObject("txtDetailedAddress.ListImage1")));
            this.txtDetailedAddress.ListImage2 = ((System.Drawing.Image)(resources.GetObject("txtDetailedAddress.ListImage2")));
            this.txtDetailedAddress.Location = new System.Drawing.Point(121, 222);
            this.txtDetailedAddress.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtDetailedAddress.MaxLength = 32767;
            this.txtDetailedAddress.Name = "txtDetailedAddress";
            this.txtDetailedAddress.PasswordChar = '\0';
            this.txtDetailedAddress.ReadOnly = false;
            this.txtDetailedAddress.Size = new System.Drawing.Size(458, 25);
            this.txtDetailedAddress.TabIndex = 37;
            this.txtDetailedAddress.TextBackColor = System.Drawing.Color.White;
            this.txtDetailedAddress.TextDisableForceColor = System.Drawing.Color.White;
            this.txtDetailedAddress.ToolTipHint = "";
            this.txtDetailedAddress.UnderLineColor = System.Drawing.Color.FromArgb(204, 204, 204);
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.Transparent;
            this.btnClose.BorderColor = System.Drawing.Color.FromArgb(204, 204, 204);
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btnClose.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.btnClose.ImageAndTextDistance = 0;
            this.btnClose.IRDeviceKeyID = 0;
            this.btnClose.isDrawImageWhenMouseDown = true;
            this.btnClose.isSelected = true;
            this.btnClose.isShowMouseEnterColor = true;
            this.btnClose.Location = new System.Drawing.Point(521, 310);
            this.btnClose.Name = "btnClose";
            this.btnClose.PathColor = System.Drawing.Color.White;
            this.btnClose.Size = new System.Drawing.Size(120, 32);
            this.btnClose.TabIndex = 18;
            this.btnClose.Text = "Close";
            this.btnClose.TextTopDeviation = 0;
            this.btnClose.ToolTipText = "";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // pnlEditor
            // 
            this.pnlEditor.BackColor = System.Drawing.Color.Transparent;
            this.pnlEditor.BorderColor = System.Drawing.Color.FromArgb(187, 187, 187);
            this.pnlEditor.Controls.Add(this.lbEditorValue);
            this.pnlEditor.CornerRadius = 4;
            this.pnlEditor.Image = null;
            this.pnlEditor.Location = new System.Drawing.Point(121, 109);
            this.pnlEditor.Name = "pnlEditor";
            this.pnlEditor.PathColor = System.Drawing.Color.FromArgb(229, 229, 229);
            this.pnlEditor.Size = new System.Drawing.Size(300, 26);
            this.pnlEditor.TabIndex = 35;
            // 
            // lbEditorValue
            // 
            this.lbEditorValue.AutoSize = true;
            this.lbEditorValue.BackColor = System.Drawing.Color.FromArgb(229, 229, 229);
            this.lbEditorValue.ForeColor = System.Drawing.Color.FromArgb(204, 204, 204);
            this.lbEditorValue.Location = new System.Drawing.Point(5, 5);
            this.lbEditorValue.Name = "lbEditorValue";
            this.lbEditorValue.Size = new System.Drawing.Size(0, 17);
            this.lbEditorValue.TabIndex = 0;
            // 
            // txtCity
            // 
            this.txtCity.BackColor = System.Drawing.Color.Transparent;
            this.txtCity.BorderColorOut = System.Drawing.Color.FromArgb(187, 187, 187);
            this.txtCity.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.txtCity.DropDownHeight = 242;
            this.txtCity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.txtCity.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.txtCity.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.txtCity.ItemIndex = 0;
            this.txtCity.Location = new System.Drawing.Point(429, 182);
            this.txtCity.MargeeLeft = 8;
            this.txtCity.Margin = new System.Windows.Forms.Padding(0);
            this.txtCity.MaxLength = 32767;
            this.txtCity.Name = "txtCity";
            this.txtCity.PathColor = System.Drawing.Color.White;
            this.txtCity.Size = new System.Drawing.Size(150, 24);
            this.txtCity.TabIndex = 30;
            this.txtCity.SelectedIndexChanged += new System.EventHandler(this.txtProjectName_TextChanged);
            // 
            // txtProvince
            // 
            this.txtProvince.BackColor = System.Drawing.Color.Transparent;
            this.txtProvince.BorderColorOut = System.Drawing.Color.FromArgb(187, 187, 187);
            this.txtProvince.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.txtProvince.DropDownHeight = 242;
            this.txtProvince.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.txtProvince.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.txtProvince.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.txtProvince.ItemIndex = 0;
            this.txtProvince.Location = new System.Drawing.Point(275, 182);
            this.txtProvince.MargeeLeft = 8;
            this.txtProvince.Margin = new System.Windows.Forms.Padding(0);
            this.txtProvince.MaxLength = 32767;
            this.txtProvince.Name = "txtProvince";
            this.txtProvince.PathColor = System.Drawing.Color.White;
            this.txtProvince.Size = new System.Drawing.Size(150, 24);
            this.txtProvince.TabIndex = 29;
            this.txtProvince.SelectedIndexChanged += new System.EventHandler(this.txtProvince_ItemControlClick);
            this.txtProvince.TextChanged += new System.EventHandler(this.txtProjectName_TextChanged);
            this.txtProvince.VisibleChanged += new System.EventHandler(this.txtProvince_VisibleChanged);
            // 
            // txtCountry
            // 
            this.txtCountry.BackColor = System.Drawing.Color.Transparent;
            this.txtCountry.BorderColorOut = System.Drawing.Color.FromArgb(187, 187, 187);
            this.txtCountry.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.txtCountry.DropDownHeight = 242;
            this.txtCountry.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.txtCountry.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.txtCountry.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.txtCountry.ItemIndex = 0;
            this.txtCountry.Location = new System.Drawing.Point(121, 182);
            this.txtCountry.MargeeLeft = 8;
            this.txtCountry.Margin = new System.Windows.Forms.Padding(0);
            this.txtCountry.MaxLength = 32767;
            this.txtCountry.Name = "txtCountry";
            this.txtCountry.PathColor = System.Drawing.Color.White;
            this.txtCountry.Size = new System.Drawing.Size(150, 24);
            this.txtCountry.TabIndex = 10;
            this.txtCountry.SelectedIndexChanged += new System.EventHandler(this.txtCountry_ItemControlClick);
            this.txtCountry.TextChanged += new System.EventHandler(this.txtProjectName_TextChanged);
            // 
            // txtProjectName
            // 
            this.txtProjectName.AreaCodeVisible = false;
            this.txtProjectName.AutoScroll = true;
            this.txtProjectName.BackColor = System.Drawing.Color.Transparent;
            this.txtProjectName.BorderColor = System.Drawing.Color.FromArgb(187, 187, 187);
            this.txtProjectName.BorderVisible = true;
            this.txtProjectName.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.txtProjectName.HintLableTextColor = System.Drawing.Color.FromArgb(204, 204, 204);
            this.txtProjectName.Image = null;
            this.txtProjectName.intBtnListImageIndex = 0;
            this.txtProjectName.isImageClicEnable = false;
            this.txtProjectName.isImageVisible = false;
            this.txtProjectName.isMultiLine = false;
            this.txtProjectName.isShowAreaCode = false;
            this.txtProjectName.isShowList = false;
            this.txtProjectName.isShowToolTipHint = true;
            this.txtProjectName.isUnderLine = false;
            this.txtProjectName.ListImage1 = ((System.Drawing.Image)(resources.GetObject("txtProjectName.ListImage1")));
            this.txtProjectName.ListImage2 = ((System.Drawing.Image)(resources.GetObject("txtProjectName.ListImage2")));
            this.txtProjectName.Location = new System.Drawing.Point(121, 41);
            this.txtProjectName.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtProjectName.MaxLength = 20;
            this.txtProjectName.Name = "txtProjectName";
            this.txtProjectName.PasswordChar = '\0';
            this.txtProjectName.ReadOnly = false;
            this.txtProjectName.Size = new System.Drawing.Size(300, 25);
            this.txtProjectName.TabIndex = 2;
            this.txtProjectName.TextBackColor = System.Drawing.Color.White;
            this.txtProjectName.TextDisableForceColor = System.Drawing.Color.White;
            this.txtProjectName.ToolTipHint = "";
            this.txtProjectName.UnderLineColor = System.Drawing.Color.FromArgb(204, 204, 204);
            this.txtProjectName.AccountChanged += new System.EventHandler(this.txtProjectName_TextChanged);
            // 
            // P1
            // 
            this.P1.BackColor = System.Drawing.Color.Transparent;
            this.P1.Controls.Add(this.lbHint);
            this.P1.Location = new System.Drawing.Point(40, 45);
            this.P1.Name = "P1";
            this.P1.Size = new System.Drawing.Size(800, 32);
            this.P1.TabIndex = 38;
            // 
            // lbHint
            // 
            this.lbHint.AutoSize = true;
            this.lbHint.Location = new System.Drawing.Point(20, 7);
            this.lbHint.Name = "lbHint";
            this.lbHint.Size = new System.Drawing.Size(104, 17);
            this.lbHint.TabIndex = 5;
            this.lbHint.Text = "Add new project";
            // 
            // FrmAddNewProject
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(220, 220, 224);
            this.BlendedBackground = ((System.Drawing.Bitmap)(resources.GetObject("$this.BlendedBackground")));
            this.ClientSize = new System.Drawing.Size(880, 480);
            this.Controls.Add(this.P3);
            this.Controls.Add(this.P1);
            this.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "FrmAddNewProject";
            this.ShowInTaskbar = false;
            this.TransparencyKey = System.Drawing.Color.FromArgb(220, 220, 224);
            this.Load += new System.EventHandler(this.FrmAddNewProject_Load);
            this.txtSavePath.ResumeLayout(false);
            this.P3.ResumeLayout(false);
            this.pnlEditor.ResumeLayout(false);
            this.pnlEditor.PerformLayout();
            this.P1.ResumeLayout(false);
            this.P1.PerformLayout();
            this.ResumeLayout(false);

		}

        private System.Windows.Forms.Label lbBasic;
        private CommonUserControl.ImageCombo txtCountry;
        private System.Windows.Forms.Label lbPosition;
        private System.Windows.Forms.Label lbProjectOverview;
        private System.Windows.Forms.Label lbEditor;
        private CommonUserControl.UserPaintPanel txtSavePath;
        private System.Windows.Forms.Label lbSavePath;
        private CommonUserControl.UserStringComboBox txtProjectName;
        private System.Windows.Forms.Label lbProjectName;
        private CommonUserControl.CustomButton btnCreat;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        private CommonUserControl.CustomButton btnClose;
        private CommonUserControl.ImageCombo txtCity;
        private CommonUserControl.ImageCombo txtProvince;
        private System.Windows.Forms.Label lbEditorValue;
        private CommonUserControl.CustomRoundPathPanel pnlEditor;
        private System.Windows.Forms.Label lbPath;
        private myCustonForm.CusImagePanel btnPath;
        private CommonUserControl.UserPaintPanel P2;
        private ToolTip toolTip1;
        private Label lbPosition2;
        private UserStringComboBox txtDetailedAddress;
        private TitlePanle P1;
        private Label lbHint;
        private UserPaintPanel P3;
	}
}
