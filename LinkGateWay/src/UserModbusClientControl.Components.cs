namespace LinkGateWay
{
    partial class UserModbusClientControl
    {
        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserModbusClientControl));
            this.P1 = new CommonUserControl.UserPaintPanel();
            this.cbConfigMode = new CommonUserControl.ImageCombo();
            this.lbConfigMode = new System.Windows.Forms.Label();
            this.cbDataType = new CommonUserControl.ImageCombo();
            this.lbDataType = new System.Windows.Forms.Label();
            this.numInterval = new IPAddressControlLib.NumberUpDown();
            this.lbInterval = new System.Windows.Forms.Label();
            this.txtHostIP = new IPAddressControlLib.IPAddressControl();
            this.lbIPAddress = new System.Windows.Forms.Label();
            this.pnlPort = new CommonUserControl.TextBoxContainerPanel();
            this.txtPort = new System.Windows.Forms.CustomTextBox();
            this.lbTcpPort = new System.Windows.Forms.Label();
            this.cbParity = new CommonUserControl.ImageCombo();
            this.lbParity = new System.Windows.Forms.Label();
            this.lbMode = new System.Windows.Forms.Label();
            this.cbMode = new CommonUserControl.ImageCombo();
            this.lbPort = new System.Windows.Forms.Label();
            this.cbPort = new CommonUserControl.ImageCombo();
            this.cbBaudRate = new CommonUserControl.ImageCombo();
            this.lbDataBit = new System.Windows.Forms.Label();
            this.lbBaudRate = new System.Windows.Forms.Label();
            this.cbDataBit = new CommonUserControl.ImageCombo();
            this.lbStart = new System.Windows.Forms.Label();
            this.cbStartBit = new CommonUserControl.ImageCombo();
            this.lbStop = new System.Windows.Forms.Label();
            this.cbStop = new CommonUserControl.ImageCombo();
            this.P2 = new CommonUserControl.UserPaintPanel();
            this.tabConfig = new NeoTabControlLibrary.NeoTabWindow();
            this.tabDown = new NeoTabControlLibrary.NeoTabPage();
            this.btnAddDown = new CommonUserControl.CustomButton();
            this.tabUp = new NeoTabControlLibrary.NeoTabPage();
            this.btnAddStatus = new CommonUserControl.CustomButton();
            this.tabFunction = new NeoTabControlLibrary.NeoTabPage();
            this.txtSearch = new CommonUserControl.UserStringComboBox();
            this.cbFunction1 = new CommonUserControl.ImageCombo();
            this.btnAddFunction = new CommonUserControl.CustomButton();
            this.tabTemplate = new NeoTabControlLibrary.NeoTabPage();
            this.pnlMain = new CommonUserControl.UserPaintPanel();
            this.pnlHint = new CommonUserControl.UserPaintPanel();
            this.pnlType2 = new CommonUserControl.UserPaintPanel();
            this.lbSmallType = new System.Windows.Forms.Label();
            this.cbSmall = new CommonUserControl.ImageCombo();
            this.pnlType1 = new CommonUserControl.UserPaintPanel();
            this.lbType = new System.Windows.Forms.Label();
            this.cbType = new CommonUserControl.ImageCombo();
            this.tsmDown = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmCopy = new CommonUserControl.CustomMenuStripMenuItem();
            this.tsmDeleteDown = new CommonUserControl.CustomMenuStripMenuItem();
            this.tsmUp = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmDeleteUp = new CommonUserControl.CustomMenuStripMenuItem();
            this.tsmFunction = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cmsDeleteFunction = new CommonUserControl.CustomMenuStripMenuItem();
            this.P1.SuspendLayout();
            this.pnlPort.SuspendLayout();
            this.P2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabConfig)).BeginInit();
            this.tabConfig.SuspendLayout();
            this.tabDown.SuspendLayout();
            this.tabUp.SuspendLayout();
            this.tabFunction.SuspendLayout();
            this.tabTemplate.SuspendLayout();
            this.pnlMain.SuspendLayout();
            this.pnlType2.SuspendLayout();
            this.pnlType1.SuspendLayout();
            this.tsmDown.SuspendLayout();
            this.tsmUp.SuspendLayout();
            this.tsmFunction.SuspendLayout();
            this.SuspendLayout();
            // 
            // P1
            // 
            this.P1.Controls.Add(this.cbConfigMode);
            this.P1.Controls.Add(this.lbConfigMode);
            this.P1.Controls.Add(this.cbDataType);
            this.P1.Controls.Add(this.lbDataType);
            this.P1.Controls.Add(this.numInterval);
            this.P1.Controls.Add(this.lbInterval);
            this.P1.Controls.Add(this.txtHostIP);
            this.P1.Controls.Add(this.lbIPAddress);
            this.P1.Controls.Add(this.pnlPort);
            this.P1.Controls.Add(this.lbTcpPort);
            this.P1.Controls.Add(this.cbParity);
            this.P1.Controls.Add(this.lbParity);
            this.P1.Controls.Add(this.lbMode);
            this.P1.Controls.Add(this.cbMode);
            this.P1.Controls.Add(this.lbPort);
            this.P1.Controls.Add(this.cbPort);
            this.P1.Controls.Add(this.cbBaudRate);
            this.P1.Controls.Add(this.lbDataBit);
            this.P1.Controls.Add(this.lbBaudRate);
            this.P1.Controls.Add(this.cbDataBit);
            this.P1.Controls.Add(this.lbStart);
            this.P1.Controls.Add(this.cbStartBit);
            this.P1.Controls.Add(this.lbStop);
            this.P1.Controls.Add(this.cbStop);
            this.P1.Dock = System.Windows.Forms.DockStyle.Top;
            this.P1.Location = new System.Drawing.Point(0, 0);
            this.P1.Name = "P1";
            this.P1.Size = new System.Drawing.Size(1225, 119);
            this.P1.TabIndex = 56;
            // 
            // cbConfigMode
            // 
            this.cbConfigMode.BackColor = System.Drawing.Color.Transparent;
            this.cbConfigMode.BorderColorOut = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(184)))), ((int)(((byte)(187)))));
            this.cbConfigMode.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbConfigMode.DropDownHeight = 242;
            this.cbConfigMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbConfigMode.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbConfigMode.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.cbConfigMode.FormattingEnabled = true;
            this.cbConfigMode.ItemIndex = 0;
            this.cbConfigMode.Location = new System.Drawing.Point(129, 4);
            this.cbConfigMode.Name = "cbConfigMode";
            this.cbConfigMode.PathColor = System.Drawing.Color.White;
            this.cbConfigMode.Size = new System.Drawing.Size(130, 26);
            this.cbConfigMode.TabIndex = 143;
            this.cbConfigMode.Tag = "";
            this.cbConfigMode.SelectedIndexChanged += new System.EventHandler(this.cbConfigMode_SelectedIndexChanged);
            // 
            // lbConfigMode
            // 
            this.lbConfigMode.AutoSize = true;
            this.lbConfigMode.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lbConfigMode.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lbConfigMode.Location = new System.Drawing.Point(12, 10);
            this.lbConfigMode.Name = "lbConfigMode";
            this.lbConfigMode.Size = new System.Drawing.Size(42, 16);
            this.lbConfigMode.TabIndex = 142;
            this.lbConfigMode.Tag = "0:0:12:122:0";
            this.lbConfigMode.Text = "Mode:";
            this.lbConfigMode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbDataType
            // 
            this.cbDataType.BackColor = System.Drawing.Color.Transparent;
            this.cbDataType.BorderColorOut = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(184)))), ((int)(((byte)(187)))));
            this.cbDataType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbDataType.DropDownHeight = 242;
            this.cbDataType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbDataType.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbDataType.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.cbDataType.FormattingEnabled = true;
            this.cbDataType.ItemIndex = 0;
            this.cbDataType.Location = new System.Drawing.Point(850, 39);
            this.cbDataType.Name = "cbDataType";
            this.cbDataType.PathColor = System.Drawing.Color.White;
            this.cbDataType.Size = new System.Drawing.Size(130, 26);
            this.cbDataType.TabIndex = 141;
            this.cbDataType.Tag = "";
            this.cbDataType.SelectedIndexChanged += new System.EventHandler(this.cbDataType_SelectedIndexChanged);
            // 
            // lbDataType
            // 
            this.lbDataType.AutoSize = true;
            this.lbDataType.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lbDataType.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lbDataType.Location = new System.Drawing.Point(759, 46);
            this.lbDataType.Name = "lbDataType";
            this.lbDataType.Size = new System.Drawing.Size(61, 16);
            this.lbDataType.TabIndex = 140;
            this.lbDataType.Tag = "";
            this.lbDataType.Text = "Data type:";
            // 
            // numInterval
            // 
            this.numInterval.AllowInternalTab = true;
            this.numInterval.AutoHeight = true;
            this.numInterval.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.numInterval.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.numInterval.IntInterval = ((byte)(1));
            this.numInterval.isFloadInput = false;
            this.numInterval.Location = new System.Drawing.Point(376, 44);
            this.numInterval.MaxLength = 3;
            this.numInterval.MaxNum = 60F;
            this.numInterval.MinNum = 1F;
            this.numInterval.Name = "numInterval";
            this.numInterval.ParameterIndex = ((byte)(0));
            this.numInterval.ReadOnly = false;
            this.numInterval.Size = new System.Drawing.Size(98, 26);
            this.numInterval.TabIndex = 139;
            this.numInterval.Tag = "";
            this.numInterval.Text = "1";
            this.numInterval.Value = 1F;
            this.numInterval.ValueChangedEvent += new IPAddressControlLib.NumberUpDown.ValueChangedHandler(this.numInterval_ValueChangedEvent);
            // 
            // lbInterval
            // 
            this.lbInterval.AutoSize = true;
            this.lbInterval.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lbInterval.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lbInterval.Location = new System.Drawing.Point(286, 46);
            this.lbInterval.Name = "lbInterval";
            this.lbInterval.Size = new System.Drawing.Size(63, 16);
            this.lbInterval.TabIndex = 139;
            this.lbInterval.Tag = "";
            this.lbInterval.Text = "Interval(s):";
            this.lbInterval.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtHostIP
            // 
            this.txtHostIP.AllowInternalTab = false;
            this.txtHostIP.AutoHeight = false;
            this.txtHostIP.BackColor = System.Drawing.Color.White;
            this.txtHostIP.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtHostIP.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtHostIP.DisableColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
            this.txtHostIP.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.txtHostIP.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.txtHostIP.Location = new System.Drawing.Point(129, 78);
            this.txtHostIP.MaximumSize = new System.Drawing.Size(276, 32);
            this.txtHostIP.Name = "txtHostIP";
            this.txtHostIP.ReadOnly = false;
            this.txtHostIP.Size = new System.Drawing.Size(200, 26);
            this.txtHostIP.TabIndex = 137;
            this.txtHostIP.Tag = "200:0:138:69:0";
            this.txtHostIP.Text = "0.0.0.0";
            this.txtHostIP.Visible = false;
            this.txtHostIP.FieldChangedEvent += new IPAddressControlLib.FieldChangedEventHandler(this.txtHostIP_FieldChangedEvent);
            // 
            // lbIPAddress
            // 
            this.lbIPAddress.AutoSize = true;
            this.lbIPAddress.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lbIPAddress.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lbIPAddress.Location = new System.Drawing.Point(12, 83);
            this.lbIPAddress.Name = "lbIPAddress";
            this.lbIPAddress.Size = new System.Drawing.Size(64, 16);
            this.lbIPAddress.TabIndex = 136;
            this.lbIPAddress.Tag = "";
            this.lbIPAddress.Text = "IP address:";
            this.lbIPAddress.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lbIPAddress.Visible = false;
            // 
            // pnlPort
            // 
            this.pnlPort.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.pnlPort.Controls.Add(this.txtPort);
            this.pnlPort.CornerRadius = 1;
            this.pnlPort.Image = null;
            this.pnlPort.Location = new System.Drawing.Point(588, 78);
            this.pnlPort.Name = "pnlPort";
            this.pnlPort.PathColor = System.Drawing.Color.White;
            this.pnlPort.Size = new System.Drawing.Size(130, 26);
            this.pnlPort.TabIndex = 135;
            this.pnlPort.Tag = "40:26:77:445:0";
            this.pnlPort.Visible = false;
            // 
            // txtPort
            // 
            this.txtPort.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtPort.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.txtPort.isAddControCV = false;
            this.txtPort.isNumInput = true;
            this.txtPort.ItemIndex = 0;
            this.txtPort.Location = new System.Drawing.Point(8, 5);
            this.txtPort.MaxLength = 5;
            this.txtPort.Name = "txtPort";
            this.txtPort.Size = new System.Drawing.Size(116, 15);
            this.txtPort.TabIndex = 12;
            this.txtPort.Tag = "";
            this.txtPort.TextChanged += new System.EventHandler(this.txtPort_AccountChanged);
            this.txtPort.Leave += new System.EventHandler(this.txtPort_Leave);
            // 
            // lbTcpPort
            // 
            this.lbTcpPort.AutoSize = true;
            this.lbTcpPort.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lbTcpPort.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lbTcpPort.Location = new System.Drawing.Point(512, 83);
            this.lbTcpPort.Name = "lbTcpPort";
            this.lbTcpPort.Size = new System.Drawing.Size(56, 16);
            this.lbTcpPort.TabIndex = 134;
            this.lbTcpPort.Tag = "";
            this.lbTcpPort.Text = "TCP port:";
            this.lbTcpPort.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lbTcpPort.Visible = false;
            // 
            // cbParity
            // 
            this.cbParity.BackColor = System.Drawing.Color.Transparent;
            this.cbParity.BorderColorOut = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(184)))), ((int)(((byte)(187)))));
            this.cbParity.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbParity.DropDownHeight = 242;
            this.cbParity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbParity.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbParity.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.cbParity.FormattingEnabled = true;
            this.cbParity.ItemIndex = 0;
            this.cbParity.Location = new System.Drawing.Point(1082, 78);
            this.cbParity.Name = "cbParity";
            this.cbParity.PathColor = System.Drawing.Color.White;
            this.cbParity.Size = new System.Drawing.Size(130, 26);
            this.cbParity.TabIndex = 133;
            this.cbParity.Tag = "";
            this.cbParity.Visible = false;
            this.cbParity.SelectedIndexChanged += new System.EventHandler(this.cbParity_SelectedIndexChanged);
            // 
            // lbParity
            // 
            this.lbParity.AutoSize = true;
            this.lbParity.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lbParity.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lbParity.Location = new System.Drawing.Point(1000, 83);
            this.lbParity.Name = "lbParity";
            this.lbParity.Size = new System.Drawing.Size(58, 16);
            this.lbParity.TabIndex = 132;
            this.lbParity.Tag = "";
            this.lbParity.Text = "Parity bit:";
            this.lbParity.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lbParity.Visible = false;
            // 
            // lbMode
            // 
            this.lbMode.AutoSize = true;
            this.lbMode.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lbMode.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lbMode.Location = new System.Drawing.Point(12, 46);
            this.lbMode.Name = "lbMode";
            this.lbMode.Size = new System.Drawing.Size(88, 16);
            this.lbMode.TabIndex = 117;
            this.lbMode.Tag = "0:0:12:122:0";
            this.lbMode.Text = "Modbus mode:";
            this.lbMode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbMode
            // 
            this.cbMode.BackColor = System.Drawing.Color.Transparent;
            this.cbMode.BorderColorOut = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(184)))), ((int)(((byte)(187)))));
            this.cbMode.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbMode.DropDownHeight = 242;
            this.cbMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbMode.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbMode.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.cbMode.FormattingEnabled = true;
            this.cbMode.ItemIndex = 0;
            this.cbMode.Location = new System.Drawing.Point(129, 42);
            this.cbMode.Name = "cbMode";
            this.cbMode.PathColor = System.Drawing.Color.White;
            this.cbMode.Size = new System.Drawing.Size(130, 26);
            this.cbMode.TabIndex = 118;
            this.cbMode.Tag = "";
            this.cbMode.SelectedIndexChanged += new System.EventHandler(this.cbMode_SelectedIndexChanged);
            // 
            // lbPort
            // 
            this.lbPort.AutoSize = true;
            this.lbPort.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lbPort.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lbPort.Location = new System.Drawing.Point(498, 46);
            this.lbPort.Name = "lbPort";
            this.lbPort.Size = new System.Drawing.Size(67, 16);
            this.lbPort.TabIndex = 120;
            this.lbPort.Tag = "";
            this.lbPort.Text = "Select port:";
            this.lbPort.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lbPort.Visible = false;
            // 
            // cbPort
            // 
            this.cbPort.BackColor = System.Drawing.Color.Transparent;
            this.cbPort.BorderColorOut = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(184)))), ((int)(((byte)(187)))));
            this.cbPort.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbPort.DropDownHeight = 242;
            this.cbPort.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPort.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbPort.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.cbPort.FormattingEnabled = true;
            this.cbPort.ItemIndex = 0;
            this.cbPort.Location = new System.Drawing.Point(623, 39);
            this.cbPort.Name = "cbPort";
            this.cbPort.PathColor = System.Drawing.Color.White;
            this.cbPort.Size = new System.Drawing.Size(130, 26);
            this.cbPort.TabIndex = 121;
            this.cbPort.Tag = "";
            this.cbPort.Visible = false;
            this.cbPort.SelectedIndexChanged += new System.EventHandler(this.cbPort_SelectedIndexChanged);
            // 
            // cbBaudRate
            // 
            this.cbBaudRate.BackColor = System.Drawing.Color.Transparent;
            this.cbBaudRate.BorderColorOut = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(184)))), ((int)(((byte)(187)))));
            this.cbBaudRate.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbBaudRate.DropDownHeight = 242;
            this.cbBaudRate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbBaudRate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbBaudRate.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.cbBaudRate.FormattingEnabled = true;
            this.cbBaudRate.ItemIndex = 0;
            this.cbBaudRate.Location = new System.Drawing.Point(129, 78);
            this.cbBaudRate.Name = "cbBaudRate";
            this.cbBaudRate.PathColor = System.Drawing.Color.White;
            this.cbBaudRate.Size = new System.Drawing.Size(130, 26);
            this.cbBaudRate.TabIndex = 119;
            this.cbBaudRate.Tag = "";
            this.cbBaudRate.Visible = false;
            this.cbBaudRate.SelectedIndexChanged += new System.EventHandler(this.cbBaudRate_SelectedIndexChanged);
            // 
            // lbDataBit
            // 
            this.lbDataBit.AutoSize = true;
            this.lbDataBit.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lbDataBit.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lbDataBit.Location = new System.Drawing.Point(535, 83);
            this.lbDataBit.Name = "lbDataBit";
            this.lbDataBit.Size = new System.Drawing.Size(52, 16);
            this.lbDataBit.TabIndex = 127;
            this.lbDataBit.Tag = "";
            this.lbDataBit.Text = "Data bit:";
            this.lbDataBit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lbDataBit.Visible = false;
            // 
            // lbBaudRate
            // 
            this.lbBaudRate.AutoSize = true;
            this.lbBaudRate.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lbBaudRate.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lbBaudRate.Location = new System.Drawing.Point(12, 83);
            this.lbBaudRate.Name = "lbBaudRate";
            this.lbBaudRate.Size = new System.Drawing.Size(61, 16);
            this.lbBaudRate.TabIndex = 116;
            this.lbBaudRate.Tag = "";
            this.lbBaudRate.Text = "Baud rate:";
            this.lbBaudRate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lbBaudRate.Visible = false;
            // 
            // cbDataBit
            // 
            this.cbDataBit.BackColor = System.Drawing.Color.Transparent;
            this.cbDataBit.BorderColorOut = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(184)))), ((int)(((byte)(187)))));
            this.cbDataBit.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbDataBit.DropDownHeight = 242;
            this.cbDataBit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbDataBit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbDataBit.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.cbDataBit.FormattingEnabled = true;
            this.cbDataBit.ItemIndex = 0;
            this.cbDataBit.Location = new System.Drawing.Point(623, 78);
            this.cbDataBit.Name = "cbDataBit";
            this.cbDataBit.PathColor = System.Drawing.Color.White;
            this.cbDataBit.Size = new System.Drawing.Size(130, 26);
            this.cbDataBit.TabIndex = 126;
            this.cbDataBit.Tag = "";
            this.cbDataBit.Visible = false;
            this.cbDataBit.SelectedIndexChanged += new System.EventHandler(this.cbDataBit_SelectedIndexChanged);
            // 
            // lbStart
            // 
            this.lbStart.AutoSize = true;
            this.lbStart.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.lbStart.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lbStart.Location = new System.Drawing.Point(286, 83);
            this.lbStart.Name = "lbStart";
            this.lbStart.Size = new System.Drawing.Size(65, 20);
            this.lbStart.TabIndex = 125;
            this.lbStart.Tag = "";
            this.lbStart.Text = "Start bit:";
            this.lbStart.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lbStart.Visible = false;
            // 
            // cbStartBit
            // 
            this.cbStartBit.BackColor = System.Drawing.Color.Transparent;
            this.cbStartBit.BorderColorOut = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(184)))), ((int)(((byte)(187)))));
            this.cbStartBit.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbStartBit.DropDownHeight = 242;
            this.cbStartBit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbStartBit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbStartBit.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.cbStartBit.FormattingEnabled = true;
            this.cbStartBit.ItemIndex = 0;
            this.cbStartBit.Location = new System.Drawing.Point(376, 78);
            this.cbStartBit.Name = "cbStartBit";
            this.cbStartBit.PathColor = System.Drawing.Color.White;
            this.cbStartBit.Size = new System.Drawing.Size(130, 26);
            this.cbStartBit.TabIndex = 124;
            this.cbStartBit.Tag = "";
            this.cbStartBit.Visible = false;
            this.cbStartBit.SelectedIndexChanged += new System.EventHandler(this.cbStartBit_SelectedIndexChanged);
            // 
            // lbStop
            // 
            this.lbStop.AutoSize = true;
            this.lbStop.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lbStop.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lbStop.Location = new System.Drawing.Point(779, 83);
            this.lbStop.Name = "lbStop";
            this.lbStop.Size = new System.Drawing.Size(52, 16);
            this.lbStop.TabIndex = 123;
            this.lbStop.Tag = "";
            this.lbStop.Text = "Stop bit:";
            this.lbStop.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lbStop.Visible = false;
            // 
            // cbStop
            // 
            this.cbStop.BackColor = System.Drawing.Color.Transparent;
            this.cbStop.BorderColorOut = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(184)))), ((int)(((byte)(187)))));
            this.cbStop.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbStop.DropDownHeight = 242;
            this.cbStop.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbStop.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbStop.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.cbStop.FormattingEnabled = true;
            this.cbStop.ItemIndex = 0;
            this.cbStop.Location = new System.Drawing.Point(850, 78);
            this.cbStop.Name = "cbStop";
            this.cbStop.PathColor = System.Drawing.Color.White;
            this.cbStop.Size = new System.Drawing.Size(130, 26);
            this.cbStop.TabIndex = 122;
            this.cbStop.Tag = "";
            this.cbStop.Visible = false;
            this.cbStop.SelectedIndexChanged += new System.EventHandler(this.cbStop_SelectedIndexChanged);
            // 
            // P2
            // 
            this.P2.Controls.Add(this.tabConfig);
            this.P2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.P2.Location = new System.Drawing.Point(0, 119);
            this.P2.Name = "P2";
            this.P2.Size = new System.Drawing.Size(1225, 461);
            this.P2.TabIndex = 57;
            // 
            // tabConfig
            // 
            this.tabConfig.Controls.Add(this.tabDown);
            this.tabConfig.Controls.Add(this.tabUp);
            this.tabConfig.Controls.Add(this.tabFunction);
            this.tabConfig.Controls.Add(this.tabTemplate);
            this.tabConfig.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabConfig.isAddTitleLeftPadding = false;
            this.tabConfig.isDrawCloseButton = false;
            this.tabConfig.isDrawDropButton = false;
            this.tabConfig.Location = new System.Drawing.Point(0, 0);
            this.tabConfig.Name = "tabConfig";
            this.tabConfig.RendererName = "NeoTabStripRenderer";
            this.tabConfig.Size = new System.Drawing.Size(1225, 461);
            this.tabConfig.TabIndex = 3;
            this.tabConfig.Tag = "0:0:0:0:12:0";
            this.tabConfig.TitleHeight = 26;
            this.tabConfig.SelectedIndexChanged += new System.EventHandler<NeoTabControlLibrary.SelectedIndexChangedEventArgs>(this.tabConfig_SelectedIndexChanged);
            // 
            // tabDown
            // 
            this.tabDown.Controls.Add(this.btnAddDown);
            this.tabDown.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.tabDown.IsCloseable = true;
            this.tabDown.Name = "tabDown";
            this.tabDown.Tag = "0:0:0:0:0";
            this.tabDown.Text = "Modbus W/R";
            this.tabDown.ToolTipText = "Modbus W/R";
            // 
            // btnAddDown
            // 
            this.btnAddDown.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnAddDown.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.btnAddDown.BorderVisiable = false;
            this.btnAddDown.CornerRadius = 2;
            this.btnAddDown.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAddDown.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAddDown.ForeColor = System.Drawing.Color.White;
            this.btnAddDown.ImageAndTextDistance = 5;
            this.btnAddDown.IRDeviceKeyID = 0;
            this.btnAddDown.isDrawImageWhenMouseDown = true;
            this.btnAddDown.isShowMouseEnterColor = true;
            this.btnAddDown.Location = new System.Drawing.Point(1130, 7);
            this.btnAddDown.Name = "btnAddDown";
            this.btnAddDown.PathColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(133)))), ((int)(((byte)(255)))));
            this.btnAddDown.Size = new System.Drawing.Size(72, 26);
            this.btnAddDown.TabIndex = 78;
            this.btnAddDown.Tag = "";
            this.btnAddDown.Text = "Add";
            this.btnAddDown.Click += new System.EventHandler(this.btnAddFunction_Click);
            // 
            // tabUp
            // 
            this.tabUp.Controls.Add(this.btnAddStatus);
            this.tabUp.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.tabUp.IsCloseable = true;
            this.tabUp.Name = "tabUp";
            this.tabUp.Tag = "0:0:0:0:0";
            this.tabUp.Text = "Status report";
            this.tabUp.ToolTipText = "Status report";
            // 
            // btnAddStatus
            // 
            this.btnAddStatus.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnAddStatus.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.btnAddStatus.BorderVisiable = false;
            this.btnAddStatus.CornerRadius = 2;
            this.btnAddStatus.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAddStatus.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAddStatus.ForeColor = System.Drawing.Color.White;
            this.btnAddStatus.ImageAndTextDistance = 5;
            this.btnAddStatus.IRDeviceKeyID = 0;
            this.btnAddStatus.isDrawImageWhenMouseDown = true;
            this.btnAddStatus.isShowMouseEnterColor = true;
            this.btnAddStatus.Location = new System.Drawing.Point(1139, 7);
            this.btnAddStatus.Name = "btnAddStatus";
            this.btnAddStatus.PathColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(133)))), ((int)(((byte)(255)))));
            this.btnAddStatus.Size = new System.Drawing.Size(72, 24);
            this.btnAddStatus.TabIndex = 79;
            this.btnAddStatus.Tag = "";
            this.btnAddStatus.Text = "Add";
            this.btnAddStatus.Click += new System.EventHandler(this.btnAddStatus_Click);
            // 
            // tabFunction
            // 
            this.tabFunction.Controls.Add(this.txtSearch);
            this.tabFunction.Controls.Add(this.cbFunction1);
            this.tabFunction.Controls.Add(this.btnAddFunction);
            this.tabFunction.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.tabFunction.IsCloseable = true;
            this.tabFunction.Name = "tabFunction";
            this.tabFunction.Tag = "0:0:0:0:0";
            this.tabFunction.Text = "Function list";
            this.tabFunction.ToolTipText = "Function list";
            // 
            // txtSearch
            // 
            this.txtSearch.BackColor = System.Drawing.Color.White;
            this.txtSearch.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.txtSearch.BorderVisible = true;
            this.txtSearch.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.txtSearch.Image = ((System.Drawing.Image)(resources.GetObject("txtSearch.Image")));
            this.txtSearch.intBtnListImageIndex = 0;
            this.txtSearch.isImageClicEnable = true;
            this.txtSearch.isShowList = false;
            this.txtSearch.isShowToolTipHint = true;
            this.txtSearch.isTipText = false;
            this.txtSearch.isUnderLine = false;
            this.txtSearch.ListImage1 = ((System.Drawing.Image)(resources.GetObject("txtSearch.ListImage1")));
            this.txtSearch.ListImage2 = ((System.Drawing.Image)(resources.GetObject("txtSearch.ListImage2")));
            this.txtSearch.Location = new System.Drawing.Point(16, 7);
            this.txtSearch.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtSearch.MaxLength = 32767;
            this.txtSearch.Multiline = false;
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.PasswordChar = '\0';
            this.txtSearch.ReadOnly = false;
            this.txtSearch.Size = new System.Drawing.Size(300, 26);
            this.txtSearch.TabIndex = 81;
            this.txtSearch.Tag = "";
            this.txtSearch.TextBackColor = System.Drawing.Color.White;
            this.txtSearch.TextDisableForceColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
            this.txtSearch.ToolTipHint = "";
            this.txtSearch.txtOffset = 6;
            this.txtSearch.UnderLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.txtSearch.AccountChanged += new System.EventHandler(this.txtSearch_AccountChanged);
            // 
            // cbFunction1
            // 
            this.cbFunction1.BackColor = System.Drawing.Color.Transparent;
            this.cbFunction1.BorderColorOut = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.cbFunction1.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbFunction1.DropDownHeight = 242;
            this.cbFunction1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbFunction1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbFunction1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.cbFunction1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.cbFunction1.FormattingEnabled = true;
            this.cbFunction1.ItemIndex = 0;
            this.cbFunction1.Location = new System.Drawing.Point(339, 7);
            this.cbFunction1.Name = "cbFunction1";
            this.cbFunction1.PathColor = System.Drawing.Color.White;
            this.cbFunction1.Size = new System.Drawing.Size(300, 26);
            this.cbFunction1.TabIndex = 82;
            this.cbFunction1.Tag = "110:0:370:7:12";
            this.cbFunction1.SelectedIndexChanged += new System.EventHandler(this.cbFunction1_SelectedIndexChanged);
            // 
            // btnAddFunction
            // 
            this.btnAddFunction.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnAddFunction.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.btnAddFunction.BorderVisiable = false;
            this.btnAddFunction.CornerRadius = 2;
            this.btnAddFunction.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAddFunction.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAddFunction.ForeColor = System.Drawing.Color.White;
            this.btnAddFunction.ImageAndTextDistance = 5;
            this.btnAddFunction.IRDeviceKeyID = 0;
            this.btnAddFunction.isDrawImageWhenMouseDown = true;
            this.btnAddFunction.isShowMouseEnterColor = true;
            this.btnAddFunction.Location = new System.Drawing.Point(1130, 7);
            this.btnAddFunction.Name = "btnAddFunction";
            this.btnAddFunction.PathColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(133)))), ((int)(((byte)(255)))));
            this.btnAddFunction.Size = new System.Drawing.Size(72, 26);
            this.btnAddFunction.TabIndex = 78;
            this.btnAddFunction.Tag = "";
            this.btnAddFunction.Text = "Add";
            this.btnAddFunction.Click += new System.EventHandler(this.customButton1_Click);
            // 
            // tabTemplate
            // 
            this.tabTemplate.Controls.Add(this.pnlMain);
            this.tabTemplate.Controls.Add(this.pnlType2);
            this.tabTemplate.Controls.Add(this.pnlType1);
            this.tabTemplate.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.tabTemplate.IsCloseable = true;
            this.tabTemplate.Name = "tabTemplate";
            this.tabTemplate.Tag = "0:0:0:0:0";
            this.tabTemplate.Text = "Template";
            this.tabTemplate.ToolTipText = "Template";
            // 
            // pnlMain
            // 
            this.pnlMain.BackColor = System.Drawing.Color.Transparent;
            this.pnlMain.Controls.Add(this.pnlHint);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.Location = new System.Drawing.Point(0, 64);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(1225, 371);
            this.pnlMain.TabIndex = 80;
            this.pnlMain.Tag = "0:0:0:0:0";
            // 
            // pnlHint
            // 
            this.pnlHint.Location = new System.Drawing.Point(606, 174);
            this.pnlHint.Name = "pnlHint";
            this.pnlHint.Size = new System.Drawing.Size(12, 17);
            this.pnlHint.TabIndex = 92;
            this.pnlHint.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlHint_Paint);
            // 
            // pnlType2
            // 
            this.pnlType2.Controls.Add(this.lbSmallType);
            this.pnlType2.Controls.Add(this.cbSmall);
            this.pnlType2.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlType2.Location = new System.Drawing.Point(0, 32);
            this.pnlType2.Name = "pnlType2";
            this.pnlType2.Size = new System.Drawing.Size(1225, 32);
            this.pnlType2.TabIndex = 79;
            this.pnlType2.Tag = "0:32:0:0:0";
            // 
            // lbSmallType
            // 
            this.lbSmallType.AutoSize = true;
            this.lbSmallType.Location = new System.Drawing.Point(8, 9);
            this.lbSmallType.Name = "lbSmallType";
            this.lbSmallType.Size = new System.Drawing.Size(65, 16);
            this.lbSmallType.TabIndex = 74;
            this.lbSmallType.Text = "Small type:";
            // 
            // cbSmall
            // 
            this.cbSmall.BorderColorOut = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.cbSmall.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbSmall.DropDownHeight = 242;
            this.cbSmall.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSmall.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbSmall.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.cbSmall.FormattingEnabled = true;
            this.cbSmall.ItemIndex = 0;
            this.cbSmall.Location = new System.Drawing.Point(141, 4);
            this.cbSmall.Name = "cbSmall";
            this.cbSmall.PathColor = System.Drawing.Color.White;
            this.cbSmall.Size = new System.Drawing.Size(231, 26);
            this.cbSmall.TabIndex = 75;
            this.cbSmall.Tag = "250:0:141:4:0";
            this.cbSmall.SelectedIndexChanged += new System.EventHandler(this.cbSmall_SelectedIndexChanged);
            // 
            // pnlType1
            // 
            this.pnlType1.Controls.Add(this.lbType);
            this.pnlType1.Controls.Add(this.cbType);
            this.pnlType1.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlType1.Location = new System.Drawing.Point(0, 0);
            this.pnlType1.Name = "pnlType1";
            this.pnlType1.Size = new System.Drawing.Size(1225, 32);
            this.pnlType1.TabIndex = 78;
            this.pnlType1.Tag = "0:32:0:0:0";
            // 
            // lbType
            // 
            this.lbType.AutoSize = true;
            this.lbType.Location = new System.Drawing.Point(8, 8);
            this.lbType.Name = "lbType";
            this.lbType.Size = new System.Drawing.Size(84, 16);
            this.lbType.TabIndex = 0;
            this.lbType.Text = "Function type:";
            // 
            // cbType
            // 
            this.cbType.BorderColorOut = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.cbType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbType.DropDownHeight = 242;
            this.cbType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbType.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbType.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.cbType.FormattingEnabled = true;
            this.cbType.ItemIndex = 0;
            this.cbType.Location = new System.Drawing.Point(141, 3);
            this.cbType.Name = "cbType";
            this.cbType.PathColor = System.Drawing.Color.White;
            this.cbType.Size = new System.Drawing.Size(231, 26);
            this.cbType.TabIndex = 73;
            this.cbType.Tag = "250:0:141:4:0";
            this.cbType.SelectedIndexChanged += new System.EventHandler(this.cbType_SelectedIndexChanged);
            // 
            // tsmDown
            // 
            this.tsmDown.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.tsmDown.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmCopy,
            this.tsmDeleteDown});
            this.tsmDown.Name = "tsm";
            this.tsmDown.Size = new System.Drawing.Size(219, 76);
            // 
            // tsmCopy
            // 
            this.tsmCopy.BackColor = System.Drawing.Color.White;
            this.tsmCopy.CompanyProjectGuid = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.tsmCopy.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.tsmCopy.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.tsmCopy.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsmCopy.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsmCopy.isAddFunctionToTemplate = false;
            this.tsmCopy.isClearMenuItem = false;
            this.tsmCopy.isEditTemplate = false;
            this.tsmCopy.isProjectNode = false;
            this.tsmCopy.isRemoveTemplate = false;
            this.tsmCopy.IsShowItemHint = false;
            this.tsmCopy.isShowMouseEnter = true;
            this.tsmCopy.isShowSelectMode = false;
            this.tsmCopy.isUnAssignedNode = false;
            this.tsmCopy.isUnVisibleShortCut = false;
            this.tsmCopy.LeftTextAlign = 12;
            this.tsmCopy.MargeeRegion = false;
            this.tsmCopy.Name = "tsmCopy";
            this.tsmCopy.Padding = new System.Windows.Forms.Padding(14, 7, 0, 7);
            this.tsmCopy.ProjectName = "";
            this.tsmCopy.Size = new System.Drawing.Size(232, 36);
            this.tsmCopy.Text = "Copy to status report";
            this.tsmCopy.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsmCopy.Click += new System.EventHandler(this.tsmCopy_Click);
            // 
            // tsmDeleteDown
            // 
            this.tsmDeleteDown.BackColor = System.Drawing.Color.White;
            this.tsmDeleteDown.CompanyProjectGuid = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.tsmDeleteDown.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.tsmDeleteDown.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(65)))), ((int)(((byte)(65)))));
            this.tsmDeleteDown.Image = ((System.Drawing.Image)(resources.GetObject("tsmDeleteDown.Image")));
            this.tsmDeleteDown.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsmDeleteDown.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsmDeleteDown.isAddFunctionToTemplate = false;
            this.tsmDeleteDown.isClearMenuItem = false;
            this.tsmDeleteDown.isEditTemplate = false;
            this.tsmDeleteDown.isProjectNode = false;
            this.tsmDeleteDown.isRemoveTemplate = false;
            this.tsmDeleteDown.IsShowItemHint = false;
            this.tsmDeleteDown.isShowMouseEnter = true;
            this.tsmDeleteDown.isShowSelectMode = false;
            this.tsmDeleteDown.isUnAssignedNode = false;
            this.tsmDeleteDown.isUnVisibleShortCut = false;
            this.tsmDeleteDown.LeftTextAlign = 12;
            this.tsmDeleteDown.MargeeRegion = false;
            this.tsmDeleteDown.Name = "tsmDeleteDown";
            this.tsmDeleteDown.Padding = new System.Windows.Forms.Padding(14, 7, 0, 7);
            this.tsmDeleteDown.ProjectName = "";
            this.tsmDeleteDown.Size = new System.Drawing.Size(232, 36);
            this.tsmDeleteDown.Text = "Delete";
            this.tsmDeleteDown.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsmDeleteDown.Click += new System.EventHandler(this.tsmDeleteFunction_Click);
            // 
            // tsmUp
            // 
            this.tsmUp.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.tsmUp.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmDeleteUp});
            this.tsmUp.Name = "tsm";
            this.tsmUp.Size = new System.Drawing.Size(123, 40);
            // 
            // tsmDeleteUp
            // 
            this.tsmDeleteUp.BackColor = System.Drawing.Color.White;
            this.tsmDeleteUp.CompanyProjectGuid = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.tsmDeleteUp.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.tsmDeleteUp.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(65)))), ((int)(((byte)(65)))));
            this.tsmDeleteUp.Image = ((System.Drawing.Image)(resources.GetObject("tsmDeleteUp.Image")));
            this.tsmDeleteUp.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsmDeleteUp.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsmDeleteUp.isAddFunctionToTemplate = false;
            this.tsmDeleteUp.isClearMenuItem = false;
            this.tsmDeleteUp.isEditTemplate = false;
            this.tsmDeleteUp.isProjectNode = false;
            this.tsmDeleteUp.isRemoveTemplate = false;
            this.tsmDeleteUp.IsShowItemHint = false;
            this.tsmDeleteUp.isShowMouseEnter = true;
            this.tsmDeleteUp.isShowSelectMode = false;
            this.tsmDeleteUp.isUnAssignedNode = false;
            this.tsmDeleteUp.isUnVisibleShortCut = false;
            this.tsmDeleteUp.LeftTextAlign = 12;
            this.tsmDeleteUp.MargeeRegion = false;
            this.tsmDeleteUp.Name = "tsmDeleteUp";
            this.tsmDeleteUp.Padding = new System.Windows.Forms.Padding(14, 7, 0, 7);
            this.tsmDeleteUp.ProjectName = "";
            this.tsmDeleteUp.Size = new System.Drawing.Size(136, 36);
            this.tsmDeleteUp.Text = "Delete";
            this.tsmDeleteUp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsmDeleteUp.Click += new System.EventHandler(this.tsmDeleteUp_Click);
            // 
            // tsmFunction
            // 
            this.tsmFunction.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.tsmFunction.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmsDeleteFunction});
            this.tsmFunction.Name = "tsm";
            this.tsmFunction.Size = new System.Drawing.Size(123, 40);
            // 
            // cmsDeleteFunction
            // 
            this.cmsDeleteFunction.BackColor = System.Drawing.Color.White;
            this.cmsDeleteFunction.CompanyProjectGuid = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.cmsDeleteFunction.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.cmsDeleteFunction.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(65)))), ((int)(((byte)(65)))));
            this.cmsDeleteFunction.Image = ((System.Drawing.Image)(resources.GetObject("cmsDeleteFunction.Image")));
            this.cmsDeleteFunction.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmsDeleteFunction.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.cmsDeleteFunction.isAddFunctionToTemplate = false;
            this.cmsDeleteFunction.isClearMenuItem = false;
            this.cmsDeleteFunction.isEditTemplate = false;
            this.cmsDeleteFunction.isProjectNode = false;
            this.cmsDeleteFunction.isRemoveTemplate = false;
            this.cmsDeleteFunction.IsShowItemHint = false;
            this.cmsDeleteFunction.isShowMouseEnter = true;
            this.cmsDeleteFunction.isShowSelectMode = false;
            this.cmsDeleteFunction.isUnAssignedNode = false;
            this.cmsDeleteFunction.isUnVisibleShortCut = false;
            this.cmsDeleteFunction.LeftTextAlign = 12;
            this.cmsDeleteFunction.MargeeRegion = false;
            this.cmsDeleteFunction.Name = "cmsDeleteFunction";
            this.cmsDeleteFunction.Padding = new System.Windows.Forms.Padding(14, 7, 0, 7);
            this.cmsDeleteFunction.ProjectName = "";
            this.cmsDeleteFunction.Size = new System.Drawing.Size(136, 36);
            this.cmsDeleteFunction.Text = "Delete";
            this.cmsDeleteFunction.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmsDeleteFunction.Click += new System.EventHandler(this.cmsDeleteFunction_Click);
            // 
            // UserModbusClientControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.P2);
            this.Controls.Add(this.P1);
            this.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.Name = "UserModbusClientControl";
            this.Size = new System.Drawing.Size(1225, 580);
            this.Load += new System.EventHandler(this.UserModbusClientControl_Load);
            this.SizeChanged += new System.EventHandler(this.UserModbusClientControl_SizeChanged);
            this.P1.ResumeLayout(false);
            this.P1.PerformLayout();
            this.pnlPort.ResumeLayout(false);
            this.pnlPort.PerformLayout();
            this.P2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabConfig)).EndInit();
            this.tabConfig.ResumeLayout(false);
            this.tabDown.ResumeLayout(false);
            this.tabUp.ResumeLayout(false);
            this.tabFunction.ResumeLayout(false);
            this.tabTemplate.ResumeLayout(false);
            this.pnlMain.ResumeLayout(false);
            this.pnlType2.ResumeLayout(false);
            this.pnlType2.PerformLayout();
            this.pnlType1.ResumeLayout(false);
            this.pnlType1.PerformLayout();
            this.tsmDown.ResumeLayout(false);
            this.tsmUp.ResumeLayout(false);
            this.tsmFunction.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
