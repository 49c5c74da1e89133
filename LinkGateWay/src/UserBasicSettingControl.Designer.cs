using CommonUserControl;
using IPAddressControlLib;
using Newtonsoft.Json.Linq;
using System;
using System.Drawing;
using System.Security.Cryptography;

namespace LinkGateWay
{
    public partial class UserBasicSettingControl : CustomUserControl
    {
        /// <summary>
        /// Builds the page's panels; other handlers rely on the Tag strings set here.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LinkGateWay.UserBasicSettingControl));
            this.P4 = new CommonUserControl.UserPaintPanel();
            this.btnFactory = new CommonUserControl.CustomButton();
            this.btnConnectKnxRemote = new CommonUserControl.CustomButton();
            this.btnBind = new CommonUserControl.CustomButton();
            this.btnSetKey = new CommonUserControl.CustomButton();
            this.btnSlave = new CommonUserControl.CustomButton();
            this.btnNetworkAccess = new CommonUserControl.CustomButton();
            this.btnRecover = new CommonUserControl.CustomButton();
            this.btnBack = new CommonUserControl.CustomButton();
            this.btnClear = new CommonUserControl.CustomButton();
            this.btnPointing = new CommonUserControl.CustomButton();
            this.lbMore = new System.Windows.Forms.Label();
            this.btnSourceLisence = new System.Windows.Forms.Label();
            this.lbVoice = new System.Windows.Forms.Label();
            this.rbSlave = new CommonUserControl.CustomRadioButton();
            this.rbMaster = new CommonUserControl.CustomRadioButton();
            this.lbHintMaster = new System.Windows.Forms.Label();
            this.P5 = new CommonUserControl.UserPaintPanel();
            this.cbZone = new CommonUserControl.ImageCombo();
            this.lbZone = new System.Windows.Forms.Label();
            this.btnCity = new CommonUserControl.CustomButton();
            this.btnLocation = new CommonUserControl.CustomButton();
            this.pnlLongitude = new CommonUserControl.TextBoxContainerPanel();
            this.txtLongitude = new System.Windows.Forms.CustomTextBox();
            this.lbLongitude = new System.Windows.Forms.Label();
            this.pnlOutdoorSub = new CommonUserControl.TextBoxContainerPanel();
            this.txtLatitude = new System.Windows.Forms.CustomTextBox();
            this.lbLatitude = new System.Windows.Forms.Label();
            this.lbPosition = new System.Windows.Forms.Label();
            this.P3 = new CommonUserControl.UserPaintPanel();
            this.lbBroadcast = new System.Windows.Forms.Label();
            this.lbLunar = new System.Windows.Forms.Label();
            this.chbBroadcast = new CommonUserControl.UserCheckBox();
            this.btnTime = new CommonUserControl.CustomButton();
            this.myDataTime = new CommonUserControl.UserDatetime();
            this.myTime = new IPAddressControlLib.HourAndMinuteAndSecond();
            this.lbNormal = new System.Windows.Forms.Label();
            this.lbDate = new System.Windows.Forms.Label();
            this.lbStatus = new System.Windows.Forms.Label();
            this.Pnl1 = new CommonUserControl.UserPaintPanel();
            this.P2 = new CommonUserControl.UserPaintPanel();
            this.lbCloundStatusValue = new System.Windows.Forms.Label();
            this.pnlURL = new CommonUserControl.CustomRoundPathPanel();
            this.pic1 = new System.Windows.Forms.PictureBox();
            this.txtUL = new System.Windows.Forms.CustomTextBox();
            this.lbClounStatus = new System.Windows.Forms.Label();
            this.cbType = new CommonUserControl.ImageCombo();
            this.lbConnTyp = new System.Windows.Forms.Label();
            this.lbURL = new System.Windows.Forms.Label();
            this.pnlUser = new CommonUserControl.TextBoxContainerPanel();
            this.txtUser = new System.Windows.Forms.CustomTextBox();
            this.PnlProject = new CommonUserControl.TextBoxContainerPanel();
            this.txtProject = new System.Windows.Forms.CustomTextBox();
            this.PnlGroup = new CommonUserControl.TextBoxContainerPanel();
            this.txtGroup = new System.Windows.Forms.CustomTextBox();
            this.lbGroup = new System.Windows.Forms.Label();
            this.lbProject = new System.Windows.Forms.Label();
            this.lbUser = new System.Windows.Forms.Label();
            this.lbConnection = new System.Windows.Forms.Label();
            this.pnlBind = new CommonUserControl.UserPaintPanel();
            this.lbGatewayIdValue = new System.Windows.Forms.CustomTextBox();
            this.lbHomeIdValue = new System.Windows.Forms.CustomTextBox();
            this.lbGatewayId = new System.Windows.Forms.Label();
            this.lbHomeId = new System.Windows.Forms.Label();
            this.lbPorojectInfo = new System.Windows.Forms.Label();
            this.pnlRestart = new CommonUserControl.UserPaintPanel();
            this.chbSunday = new CommonUserControl.UserCheckBox();
            this.chbMonday = new CommonUserControl.UserCheckBox();
            this.lbEnableRestart = new System.Windows.Forms.Label();
            this.chbDisableRestart = new CommonUserControl.CustomRadioButton();
            this.chbEnableRestart = new CommonUserControl.CustomRadioButton();
            this.chbSaturday = new CommonUserControl.UserCheckBox();
            this.chbTuesday = new CommonUserControl.UserCheckBox();
            this.chbWednesday = new CommonUserControl.UserCheckBox();
            this.chbThursday = new CommonUserControl.UserCheckBox();
            this.chbFriday = new CommonUserControl.UserCheckBox();
            this.lbTime = new System.Windows.Forms.Label();
            this.numTiming = new IPAddressControlLib.HourAndMinute();
            this.lbRepeatType = new System.Windows.Forms.Label();
            this.cbTimingType = new CommonUserControl.ImageCombo();
            this.lbTimerRestart = new System.Windows.Forms.Label();
            this.pnlDate = new CommonUserControl.TextBoxContainerPanel();
            this.lbDateValue = new System.Windows.Forms.Label();
            this.lbData = new System.Windows.Forms.Label();
            this.mouseHookComponent1 = new Microsoft.Win32.MouseHookComponent(this.components);
            this.pnlDoorSetting = new CommonUserControl.UserPaintPanel();
            this.lbCommunityCodeValue = new System.Windows.Forms.Label();
            this.lbDoorType = new System.Windows.Forms.Label();
            this.cbDeviceType = new CommonUserControl.ImageCombo();
            this.lbCommunitycode = new System.Windows.Forms.Label();
            this.pnlSpace = new CommonUserControl.TextBoxContainerPanel();
            this.txtSpace = new System.Windows.Forms.CustomTextBox();
            this.lbSpace = new System.Windows.Forms.Label();
            this.pnlDoorNumber = new CommonUserControl.TextBoxContainerPanel();
            this.txtExtensionNum = new System.Windows.Forms.CustomTextBox();
            this.lbDoorNumber = new System.Windows.Forms.Label();
            this.lbDoor = new System.Windows.Forms.Label();
            this.pnlDaylightTime = new CommonUserControl.UserPaintPanel();
            this.lbDayLightStatus = new System.Windows.Forms.Label();
            this.chbEnableDaylight = new CommonUserControl.UserCheckBox();
            this.cbEndTime = new CommonUserControl.ImageCombo();
            this.cbStartTime = new CommonUserControl.ImageCombo();
            this.cbM1 = new CommonUserControl.ImageCombo();
            this.cbW2 = new CommonUserControl.ImageCombo();
            this.cbD2 = new CommonUserControl.ImageCombo();
            this.cbM2 = new CommonUserControl.ImageCombo();
            this.cbW1 = new CommonUserControl.ImageCombo();
            this.cbD1 = new CommonUserControl.ImageCombo();
            this.chbEnd = new System.Windows.Forms.Label();
            this.chbStart = new System.Windows.Forms.Label();
            this.lbDaylighttime = new System.Windows.Forms.Label();
            this.pnlMaster = new CommonUserControl.UserPaintPanel();
            this.lbMaster = new System.Windows.Forms.Label();
            this.lbChooseMatse = new System.Windows.Forms.Label();
            this.chooseDateForLinkGateWayTimerRestart1 = new LinkGateWay.ChooseDateForLinkGateWayTimerRestart();
            this.P4.SuspendLayout();
            this.P5.SuspendLayout();
            this.pnlLongitude.SuspendLayout();
            this.pnlOutdoorSub.SuspendLayout();
            this.P3.SuspendLayout();
            this.P2.SuspendLayout();
            this.pnlURL.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic1)).BeginInit();
            this.pnlUser.SuspendLayout();
            this.PnlProject.SuspendLayout();
            this.PnlGroup.SuspendLayout();
            this.pnlBind.SuspendLayout();
            this.pnlRestart.SuspendLayout();
            this.pnlDate.SuspendLayout();
            this.pnlDoorSetting.SuspendLayout();
            this.pnlSpace.SuspendLayout();
            this.pnlDoorNumber.SuspendLayout();
            this.pnlDaylightTime.SuspendLayout();
            this.pnlMaster.SuspendLayout();
            this.SuspendLayout();
            // 
            // P4
            // 
            this.P4.BackColor = System.Drawing.Color.White;
            this.P4.Controls.Add(this.btnFactory);
            this.P4.Controls.Add(this.btnConnectKnxRemote);
            this.P4.Controls.Add(this.btnBind);
            this.P4.Controls.Add(this.btnSetKey);
            this.P4.Controls.Add(this.btnSlave);
            this.P4.Controls.Add(this.btnNetworkAccess);
            this.P4.Controls.Add(this.btnRecover);
            this.P4.Controls.Add(this.btnBack);
            this.P4.Controls.Add(this.btnClear);
            this.P4.Controls.Add(this.btnPointing);
            this.P4.Controls.Add(this.lbMore);
            this.P4.Location = new System.Drawing.Point(830, 387);
            this.P4.Name = "P4";
            this.P4.Size = new System.Drawing.Size(397, 134);
            this.P4.TabIndex = 53;
            this.P4.Tag = "397:134:0:0:0";
            this.P4.LocationChanged += new System.EventHandler(this.P4_LocationChanged);
            // 
            // btnFactory
            // 
            this.btnFactory.BackColor = System.Drawing.Color.Transparent;
            this.btnFactory.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnFactory.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.btnFactory.BorderVisiable = false;
            this.btnFactory.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnFactory.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnFactory.ForeColor = System.Drawing.Color.White;
            this.btnFactory.ImageAndTextDistance = 5;
            this.btnFactory.IRDeviceKeyID = 0;
            this.btnFactory.isDrawImageWhenMouseDown = true;
            this.btnFactory.isShowMouseEnterColor = true;
            this.btnFactory.Location = new System.Drawing.Point(114, 70);
            this.btnFactory.Name = "btnFactory";
            this.btnFactory.PathColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(170)))), ((int)(((byte)(95)))));
            this.btnFactory.Size = new System.Drawing.Size(100, 26);
            this.btnFactory.TabIndex = 85;
            this.btnFactory.Tag = "100:26:114:70:0";
            this.btnFactory.Text = "Factory reset";
            this.btnFactory.UseVisualStyleBackColor = false;
            this.btnFactory.Visible = false;
            this.btnFactory.Click += new System.EventHandler(this.btnFactory_Click);
            // 
            // btnConnectKnxRemote
            // 
            this.btnConnectKnxRemote.BackColor = System.Drawing.Color.Transparent;
            this.btnConnectKnxRemote.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnConnectKnxRemote.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.btnConnectKnxRemote.BorderVisiable = false;
            this.btnConnectKnxRemote.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnConnectKnxRemote.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnConnectKnxRemote.ForeColor = System.Drawing.Color.White;
            this.btnConnectKnxRemote.ImageAndTextDistance = 5;
            this.btnConnectKnxRemote.IRDeviceKeyID = 0;
            this.btnConnectKnxRemote.isDrawImageWhenMouseDown = true;
            this.btnConnectKnxRemote.isShowMouseEnterColor = true;
            this.btnConnectKnxRemote.Location = new System.Drawing.Point(274, 102);
            this.btnConnectKnxRemote.Name = "btnConnectKnxRemote";
            this.btnConnectKnxRemote.PathColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(133)))), ((int)(((byte)(255)))));
            this.btnConnectKnxRemote.Size = new System.Drawing.Size(110, 26);
            this.btnConnectKnxRemote.TabIndex = 84;
            this.btnConnectKnxRemote.Tag = "110:26:274:102:0";
            this.btnConnectKnxRemote.Text = "KNX Remote";
            this.btnConnectKnxRemote.UseVisualStyleBackColor = false;
            this.btnConnectKnxRemote.Visible = false;
            this.btnConnectKnxRemote.Click += new System.EventHandler(this.btnConnectKnxRemote_Click);
            // 
            // btnBind
            // 
            this.btnBind.BackColor = System.Drawing.Color.Transparent;
            this.btnBind.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnBind.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.btnBind.BorderVisiable = false;
            this.btnBind.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnBind.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBind.ForeColor = System.Drawing.Color.White;
            this.btnBind.ImageAndTextDistance = 5;
            this.btnBind.IRDeviceKeyID = 0;
            this.btnBind.isDrawImageWhenMouseDown = true;
            this.btnBind.isShowMouseEnterColor = true;
            this.btnBind.Location = new System.Drawing.Point(8, 102);
            this.btnBind.Name = "btnBind";
            this.btnBind.PathColor = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(151)))), ((int)(((byte)(65)))));
            this.btnBind.Size = new System.Drawing.Size(120, 26);
            this.btnBind.TabIndex = 77;
            this.btnBind.Tag = "120:26:8:102:0";
            this.btnBind.Text = "Bind gateway";
            this.btnBind.UseVisualStyleBackColor = false;
            this.btnBind.LocationChanged += new System.EventHandler(this.btnClear_SizeChanged);
            this.btnBind.SizeChanged += new System.EventHandler(this.btnClear_SizeChanged);
            this.btnBind.Click += new System.EventHandler(this.btnBind_Click);
            // 
            // btnSetKey
            // 
            this.btnSetKey.BackColor = System.Drawing.Color.Transparent;
            this.btnSetKey.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnSetKey.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.btnSetKey.BorderVisiable = false;
            this.btnSetKey.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSetKey.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSetKey.ForeColor = System.Drawing.Color.White;
            this.btnSetKey.ImageAndTextDistance = 5;
            this.btnSetKey.IRDeviceKeyID = 0;
            this.btnSetKey.isDrawImageWhenMouseDown = true;
            this.btnSetKey.isShowMouseEnterColor = true;
            this.btnSetKey.Location = new System.Drawing.Point(220, 38);
            this.btnSetKey.Name = "btnSetKey";
            this.btnSetKey.PathColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(133)))), ((int)(((byte)(255)))));
            this.btnSetKey.Size = new System.Drawing.Size(100, 26);
            this.btnSetKey.TabIndex = 83;
            this.btnSetKey.Tag = "100:26:0:38:0";
            this.btnSetKey.Text = "Secret key";
            this.btnSetKey.UseVisualStyleBackColor = false;
            this.btnSetKey.Visible = false;
            this.btnSetKey.VisibleChanged += new System.EventHandler(this.btnSlave_VisibleChanged);
            this.btnSetKey.Click += new System.EventHandler(this.btnSetKey_Click);
            // 
            // btnSlave
            // 
            this.btnSlave.BackColor = System.Drawing.Color.Transparent;
            this.btnSlave.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnSlave.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.btnSlave.BorderVisiable = false;
            this.btnSlave.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSlave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSlave.ForeColor = System.Drawing.Color.White;
            this.btnSlave.ImageAndTextDistance = 5;
            this.btnSlave.IRDeviceKeyID = 0;
            this.btnSlave.isDrawImageWhenMouseDown = true;
            this.btnSlave.isShowMouseEnterColor = true;
            this.btnSlave.Location = new System.Drawing.Point(114, 38);
            this.btnSlave.Name = "btnSlave";
            this.btnSlave.PathColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(133)))), ((int)(((byte)(255)))));
            this.btnSlave.Size = new System.Drawing.Size(100, 26);
            this.btnSlave.TabIndex = 80;
            this.btnSlave.Tag = "100:26:0:38:0";
            this.btnSlave.Text = "Slave access";
            this.btnSlave.UseVisualStyleBackColor = false;
            this.btnSlave.Visible = false;
            this.btnSlave.LocationChanged += new System.EventHandler(this.btnSlave_SizeChanged);
            this.btnSlave.SizeChanged += new System.EventHandler(this.btnSlave_SizeChanged);
            this.btnSlave.VisibleChanged += new System.EventHandler(this.btnSlave_VisibleChanged);
            this.btnSlave.Click += new System.EventHandler(this.btn_Click);
            // 
            // btnNetworkAccess
            // 
            this.btnNetworkAccess.BackColor = System.Drawing.Color.Transparent;
            this.btnNetworkAccess.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnNetworkAccess.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.btnNetworkAccess.BorderVisiable = false;
            this.btnNetworkAccess.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnNetworkAccess.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNetworkAccess.ForeColor = System.Drawing.Color.White;
            this.btnNetworkAccess.ImageAndTextDistance = 5;
            this.btnNetworkAccess.IRDeviceKeyID = 0;
            this.btnNetworkAccess.isDrawImageWhenMouseDown = true;
            this.btnNetworkAccess.isShowMouseEnterColor = true;
            this.btnNetworkAccess.Location = new System.Drawing.Point(136, 102);
            this.btnNetworkAccess.Name = "btnNetworkAccess";
            this.btnNetworkAccess.PathColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(133)))), ((int)(((byte)(255)))));
            this.btnNetworkAccess.Size = new System.Drawing.Size(130, 26);
            this.btnNetworkAccess.TabIndex = 79;
            this.btnNetworkAccess.Tag = "130:26:136:0:0";
            this.btnNetworkAccess.Text = "Zigbee device access";
            this.btnNetworkAccess.UseVisualStyleBackColor = false;
            this.btnNetworkAccess.Visible = false;
            this.btnNetworkAccess.Click += new System.EventHandler(this.customButton1_Click);
            // 
            // btnRecover
            // 
            this.btnRecover.BackColor = System.Drawing.Color.Transparent;
            this.btnRecover.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnRecover.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.btnRecover.BorderVisiable = false;
            this.btnRecover.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnRecover.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRecover.ForeColor = System.Drawing.Color.White;
            this.btnRecover.ImageAndTextDistance = 5;
            this.btnRecover.IRDeviceKeyID = 0;
            this.btnRecover.isDrawImageWhenMouseDown = true;
            this.btnRecover.isShowMouseEnterColor = true;
            this.btnRecover.Location = new System.Drawing.Point(220, 69);
            this.btnRecover.Name = "btnRecover";
            this.btnRecover.PathColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(170)))), ((int)(((byte)(95)))));
            this.btnRecover.Size = new System.Drawing.Size(100, 26);
            this.btnRecover.TabIndex = 76;
            this.btnRecover.Tag = "100:26:0:70:0";
            this.btnRecover.Text = "Recover data";
            this.btnRecover.UseVisualStyleBackColor = false;
            this.btnRecover.Click += new System.EventHandler(this.btnRecover_Click);
            // 
            // btnBack
            // 
            this.btnBack.BackColor = System.Drawing.Color.Transparent;
            this.btnBack.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnBack.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.btnBack.BorderVisiable = false;
            this.btnBack.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnBack.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBack.ForeColor = System.Drawing.Color.White;
            this.btnBack.ImageAndTextDistance = 5;
            this.btnBack.IRDeviceKeyID = 0;
            this.btnBack.isDrawImageWhenMouseDown = true;
            this.btnBack.isShowMouseEnterColor = true;
            this.btnBack.Location = new System.Drawing.Point(114, 70);
            this.btnBack.Name = "btnBack";
            this.btnBack.PathColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(170)))), ((int)(((byte)(95)))));
            this.btnBack.Size = new System.Drawing.Size(100, 26);
            this.btnBack.TabIndex = 75;
            this.btnBack.Tag = "100:26:0:70:0";
            this.btnBack.Text = "Data backup";
            this.btnBack.UseVisualStyleBackColor = false;
            this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
            // 
            // btnClear
            // 
            this.btnClear.BackColor = System.Drawing.Color.Transparent;
            this.btnClear.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnClear.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.btnClear.BorderVisiable = false;
            this.btnClear.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnClear.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClear.ForeColor = System.Drawing.Color.White;
            this.btnClear.ImageAndTextDistance = 5;
            this.btnClear.IRDeviceKeyID = 0;
            this.btnClear.isDrawImageWhenMouseDown = true;
            this.btnClear.isShowMouseEnterColor = true;
            this.btnClear.Location = new System.Drawing.Point(8, 70);
            this.btnClear.Name = "btnClear";
            this.btnClear.PathColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(170)))), ((int)(((byte)(95)))));
            this.btnClear.Size = new System.Drawing.Size(100, 26);
            this.btnClear.TabIndex = 74;
            this.btnClear.Tag = "100:26:8:70:0";
            this.btnClear.Text = "Clear data";
            this.btnClear.UseVisualStyleBackColor = false;
            this.btnClear.LocationChanged += new System.EventHandler(this.btnBack_SizeChanged);
            this.btnClear.SizeChanged += new System.EventHandler(this.btnBack_SizeChanged);
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnPointing
            // 
            this.btnPointing.BackColor = System.Drawing.Color.Transparent;
            this.btnPointing.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnPointing.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.btnPointing.BorderVisiable = false;
            this.btnPointing.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPointing.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPointing.ForeColor = System.Drawing.Color.White;
            this.btnPointing.ImageAndTextDistance = 5;
            this.btnPointing.IRDeviceKeyID = 0;
            this.btnPointing.isDrawImageWhenMouseDown = true;
            this.btnPointing.isShowMouseEnterColor = true;
            this.btnPointing.Location = new System.Drawing.Point(8, 38);
            this.btnPointing.Name = "btnPointing";
            this.btnPointing.PathColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(133)))), ((int)(((byte)(255)))));
            this.btnPointing.Size = new System.Drawing.Size(100, 26);
            this.btnPointing.TabIndex = 73;
            this.btnPointing.Tag = "100:26:8:38:0";
            this.btnPointing.Text = "Pointing device";
            this.btnPointing.UseVisualStyleBackColor = false;
            this.btnPointing.Visible = false;
            this.btnPointing.LocationChanged += new System.EventHandler(this.btnPointing_SizeChanged);
            this.btnPointing.SizeChanged += new System.EventHandler(this.btnPointing_SizeChanged);
            this.btnPointing.Click += new System.EventHandler(this.btnPointing_Click);
            // 
            // lbMore
            // 
            this.lbMore.AutoSize = true;
            this.lbMore.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.lbMore.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(34)))), ((int)(((byte)(34)))));
            this.lbMore.Location = new System.Drawing.Point(12, 9);
            this.lbMore.Name = "lbMore";
            this.lbMore.Size = new System.Drawing.Size(45, 19);
            this.lbMore.TabIndex = 72;
            this.lbMore.Tag = "0:0:12:9:0";
            this.lbMore.Text = "More";
            // 
            // btnSourceLisence
            // 
            this.btnSourceLisence.AutoSize = true;
            this.btnSourceLisence.Location = new System.Drawing.Point(120, 87);
            this.btnSourceLisence.Name = "btnSourceLisence";
            this.btnSourceLisence.Size = new System.Drawing.Size(41, 19);
            this.btnSourceLisence.TabIndex = 85;
            this.btnSourceLisence.Tag = "0:0:0:87:0";
            this.btnSourceLisence.Text = "        ";
            this.btnSourceLisence.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbVoice
            // 
            this.lbVoice.Location = new System.Drawing.Point(1, 87);
            this.lbVoice.Name = "lbVoice";
            this.lbVoice.Size = new System.Drawing.Size(110, 16);
            this.lbVoice.TabIndex = 84;
            this.lbVoice.Tag = "0:16:1:87:0";
            this.lbVoice.Text = "Voice activation:";
            this.lbVoice.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lbVoice.LocationChanged += new System.EventHandler(this.lbVoice_SizeChanged);
            this.lbVoice.SizeChanged += new System.EventHandler(this.lbVoice_SizeChanged);
            // 
            // rbSlave
            // 
            this.rbSlave.AutoSize = true;
            this.rbSlave.Location = new System.Drawing.Point(222, 41);
            this.rbSlave.Name = "rbSlave";
            this.rbSlave.Size = new System.Drawing.Size(62, 23);
            this.rbSlave.TabIndex = 82;
            this.rbSlave.TabStop = true;
            this.rbSlave.Tag = "0:0:0:41:0";
            this.rbSlave.Text = "Slave";
            this.rbSlave.UseVisualStyleBackColor = true;
            this.rbSlave.CheckedChanged += new System.EventHandler(this.chbMaster_CheckedChanged);
            // 
            // rbMaster
            // 
            this.rbMaster.AutoSize = true;
            this.rbMaster.Location = new System.Drawing.Point(141, 41);
            this.rbMaster.Name = "rbMaster";
            this.rbMaster.Size = new System.Drawing.Size(73, 23);
            this.rbMaster.TabIndex = 81;
            this.rbMaster.TabStop = true;
            this.rbMaster.Tag = "0:0:0:41:0";
            this.rbMaster.Text = "Master";
            this.rbMaster.UseVisualStyleBackColor = true;
            this.rbMaster.CheckedChanged += new System.EventHandler(this.chbMaster_CheckedChanged);
            this.rbMaster.LocationChanged += new System.EventHandler(this.rbMaster_LocationChanged);
            this.rbMaster.SizeChanged += new System.EventHandler(this.rbMaster_LocationChanged);
            // 
            // lbHintMaster
            // 
            this.lbHintMaster.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lbHintMaster.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(151)))), ((int)(((byte)(65)))));
            this.lbHintMaster.Location = new System.Drawing.Point(106, 3);
            this.lbHintMaster.Name = "lbHintMaster";
            this.lbHintMaster.Size = new System.Drawing.Size(288, 38);
            this.lbHintMaster.TabIndex = 78;
            this.lbHintMaster.Tag = "278:38:0:3:0";
            this.lbHintMaster.Text = "The master-slave setting cannot be changed. It can be reset only after initialize" +
                "d.";
            this.lbHintMaster.Visible = false;
            // 
            // P5
            // 
            this.P5.BackColor = System.Drawing.Color.White;
            this.P5.Controls.Add(this.cbZone);
            this.P5.Controls.Add(this.lbZone);
            this.P5.Controls.Add(this.btnCity);
            this.P5.Controls.Add(this.btnLocation);
            this.P5.Controls.Add(this.pnlLongitude);
            this.P5.Controls.Add(this.lbLongitude);
            this.P5.Controls.Add(this.pnlOutdoorSub);
            this.P5.Controls.Add(this.lbLatitude);
            this.P5.Controls.Add(this.lbPosition);
            this.P5.Location = new System.Drawing.Point(421, 510);
            this.P5.Name = "P5";
            this.P5.Size = new System.Drawing.Size(397, 217);
            this.P5.TabIndex = 52;
            this.P5.Tag = "397:200:421:0:0";
            // 
            // cbZone
            // 
            this.cbZone.BorderColorOut = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.cbZone.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbZone.DropDownHeight = 242;
            this.cbZone.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbZone.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbZone.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.cbZone.FormattingEnabled = true;
            this.cbZone.ItemIndex = 0;
            this.cbZone.Location = new System.Drawing.Point(145, 121);
            this.cbZone.Name = "cbZone";
            this.cbZone.PathColor = System.Drawing.Color.White;
            this.cbZone.Size = new System.Drawing.Size(240, 26);
            this.cbZone.TabIndex = 80;
            this.cbZone.Tag = "240:0:0:120:0";
            this.cbZone.Visible = false;
            this.cbZone.SelectedIndexChanged += new System.EventHandler(this.cbZone_SelectedIndexChanged);
            // 
            // lbZone
            // 
            this.lbZone.Location = new System.Drawing.Point(1, 122);
            this.lbZone.Name = "lbZone";
            this.lbZone.Size = new System.Drawing.Size(135, 16);
            this.lbZone.TabIndex = 79;
            this.lbZone.Tag = "0:16:1:122:0";
            this.lbZone.Text = "Choose UTC:";
            this.lbZone.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lbZone.Visible = false;
            // 
            // btnCity
            // 
            this.btnCity.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnCity.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(133)))), ((int)(((byte)(255)))));
            this.btnCity.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCity.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCity.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(133)))), ((int)(((byte)(255)))));
            this.btnCity.ImageAndTextDistance = 5;
            this.btnCity.IRDeviceKeyID = 0;
            this.btnCity.isDrawImageWhenMouseDown = true;
            this.btnCity.isShowMouseEnterColor = true;
            this.btnCity.Location = new System.Drawing.Point(245, 168);
            this.btnCity.Name = "btnCity";
            this.btnCity.PathColor = System.Drawing.Color.White;
            this.btnCity.Size = new System.Drawing.Size(110, 26);
            this.btnCity.TabIndex = 78;
            this.btnCity.Tag = "110:26:0:169:0";
            this.btnCity.Text = "Cities and regions";
            this.btnCity.Click += new System.EventHandler(this.btnCity_Click);
            // 
            // btnLocation
            // 
            this.btnLocation.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnLocation.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(133)))), ((int)(((byte)(255)))));
            this.btnLocation.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnLocation.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLocation.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(133)))), ((int)(((byte)(255)))));
            this.btnLocation.ImageAndTextDistance = 5;
            this.btnLocation.IRDeviceKeyID = 0;
            this.btnLocation.isDrawImageWhenMouseDown = true;
            this.btnLocation.isShowMouseEnterColor = true;
            this.btnLocation.Location = new System.Drawing.Point(145, 168);
            this.btnLocation.Name = "btnLocation";
            this.btnLocation.PathColor = System.Drawing.Color.White;
            this.btnLocation.Size = new System.Drawing.Size(80, 26);
            this.btnLocation.TabIndex = 77;
            this.btnLocation.Tag = "80:26:0:169:0";
            this.btnLocation.Text = "Auto locate";
            this.btnLocation.LocationChanged += new System.EventHandler(this.btnLocation_LocationChanged);
            this.btnLocation.SizeChanged += new System.EventHandler(this.btnLocation_LocationChanged);
            this.btnLocation.Click += new System.EventHandler(this.btnLocation_Click);
            // 
            // pnlLongitude
            // 
            this.pnlLongitude.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.pnlLongitude.Controls.Add(this.txtLongitude);
            this.pnlLongitude.Image = null;
            this.pnlLongitude.Location = new System.Drawing.Point(145, 81);
            this.pnlLongitude.Name = "pnlLongitude";
            this.pnlLongitude.PathColor = System.Drawing.Color.White;
            this.pnlLongitude.Size = new System.Drawing.Size(240, 26);
            this.pnlLongitude.TabIndex = 76;
            this.pnlLongitude.Tag = "240:26:0:81:0";
            // 
            // txtLongitude
            // 
            this.txtLongitude.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtLongitude.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.txtLongitude.isAddControCV = false;
            this.txtLongitude.ItemIndex = 0;
            this.txtLongitude.Location = new System.Drawing.Point(8, 4);
            this.txtLongitude.MaxLength = 7;
            this.txtLongitude.Name = "txtLongitude";
            this.txtLongitude.Size = new System.Drawing.Size(226, 16);
            this.txtLongitude.TabIndex = 12;
            this.txtLongitude.Tag = "";
            this.txtLongitude.Leave += new System.EventHandler(this.txtLongitude_TextChanged);
            // 
            // lbLongitude
            // 
            this.lbLongitude.Location = new System.Drawing.Point(1, 86);
            this.lbLongitude.Name = "lbLongitude";
            this.lbLongitude.Size = new System.Drawing.Size(135, 16);
            this.lbLongitude.TabIndex = 75;
            this.lbLongitude.Tag = "0:16:1:86:0";
            this.lbLongitude.Text = "Longitude:";
            this.lbLongitude.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pnlOutdoorSub
            // 
            this.pnlOutdoorSub.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.pnlOutdoorSub.Controls.Add(this.txtLatitude);
            this.pnlOutdoorSub.Image = null;
            this.pnlOutdoorSub.Location = new System.Drawing.Point(145, 43);
            this.pnlOutdoorSub.Name = "pnlOutdoorSub";
            this.pnlOutdoorSub.PathColor = System.Drawing.Color.White;
            this.pnlOutdoorSub.Size = new System.Drawing.Size(240, 26);
            this.pnlOutdoorSub.TabIndex = 74;
            this.pnlOutdoorSub.Tag = "240:26:0:43:0";
            // 
            // txtLatitude
            // 
            this.txtLatitude.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtLatitude.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.txtLatitude.isAddControCV = false;
            this.txtLatitude.ItemIndex = 0;
            this.txtLatitude.Location = new System.Drawing.Point(8, 4);
            this.txtLatitude.MaxLength = 7;
            this.txtLatitude.Name = "txtLatitude";
            this.txtLatitude.Size = new System.Drawing.Size(226, 16);
            this.txtLatitude.TabIndex = 12;
            this.txtLatitude.Tag = "";
            this.txtLatitude.Leave += new System.EventHandler(this.txtLatitude_TextChanged);
            // 
            // lbLatitude
            // 
            this.lbLatitude.Location = new System.Drawing.Point(1, 47);
            this.lbLatitude.Name = "lbLatitude";
            this.lbLatitude.Size = new System.Drawing.Size(135, 16);
            this.lbLatitude.TabIndex = 73;
            this.lbLatitude.Tag = "0:16:1:47:0";
            this.lbLatitude.Text = "Latitude:";
            this.lbLatitude.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbPosition
            // 
            this.lbPosition.AutoSize = true;
            this.lbPosition.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.lbPosition.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(34)))), ((int)(((byte)(34)))));
            this.lbPosition.Location = new System.Drawing.Point(12, 9);
            this.lbPosition.Name = "lbPosition";
            this.lbPosition.Size = new System.Drawing.Size(157, 19);
            this.lbPosition.TabIndex = 72;
            this.lbPosition.Tag = "0:0:12:9:0";
            this.lbPosition.Text = "Geographical position";
            // 
            // P3
            // 
            this.P3.BackColor = System.Drawing.Color.White;
            this.P3.Controls.Add(this.lbBroadcast);
            this.P3.Controls.Add(this.lbLunar);
            this.P3.Controls.Add(this.chbBroadcast);
            this.P3.Controls.Add(this.btnTime);
            this.P3.Controls.Add(this.myDataTime);
            this.P3.Controls.Add(this.myTime);
            this.P3.Controls.Add(this.lbNormal);
            this.P3.Controls.Add(this.lbDate);
            this.P3.Controls.Add(this.lbStatus);
            this.P3.Location = new System.Drawing.Point(421, 315);
            this.P3.Name = "P3";
            this.P3.Size = new System.Drawing.Size(397, 183);
            this.P3.TabIndex = 51;
            this.P3.Tag = "397:183:421:0:0";
            this.P3.LocationChanged += new System.EventHandler(this.P3_LocationChanged);
            // 
            // lbBroadcast
            // 
            this.lbBroadcast.Location = new System.Drawing.Point(1, 118);
            this.lbBroadcast.Name = "lbBroadcast";
            this.lbBroadcast.Size = new System.Drawing.Size(135, 16);
            this.lbBroadcast.TabIndex = 80;
            this.lbBroadcast.Tag = "0:16:1:118:0";
            this.lbBroadcast.Text = "Broadcast time:";
            this.lbBroadcast.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbLunar
            // 
            this.lbLunar.AutoSize = true;
            this.lbLunar.Location = new System.Drawing.Point(190, 117);
            this.lbLunar.Name = "lbLunar";
            this.lbLunar.Size = new System.Drawing.Size(0, 19);
            this.lbLunar.TabIndex = 79;
            this.lbLunar.Tag = "0:0:182:118:0";
            this.lbLunar.Visible = false;
            // 
            // chbBroadcast
            // 
            this.chbBroadcast.AutoSize = true;
            this.chbBroadcast.BackColor = System.Drawing.Color.White;
            this.chbBroadcast.CheckBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(158)))), ((int)(((byte)(255)))));
            this.chbBroadcast.CheckLineColor = System.Drawing.Color.White;
            this.chbBroadcast.CheckRectangleColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.chbBroadcast.DeviceGuid = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.chbBroadcast.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.chbBroadcast.isUseRadioImage = false;
            this.chbBroadcast.ItemIndex = 0;
            this.chbBroadcast.Location = new System.Drawing.Point(145, 119);
            this.chbBroadcast.Name = "chbBroadcast";
            this.chbBroadcast.Size = new System.Drawing.Size(18, 17);
            this.chbBroadcast.TabIndex = 78;
            this.chbBroadcast.Tag = "0:0:0:119:0";
            this.chbBroadcast.UnCheckBackColor = System.Drawing.Color.White;
            this.chbBroadcast.UseVisualStyleBackColor = false;
            this.chbBroadcast.CheckedChanged += new System.EventHandler(this.chbBroadcast_CheckedChanged);
            // 
            // btnTime
            // 
            this.btnTime.BackColor = System.Drawing.Color.Transparent;
            this.btnTime.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnTime.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(133)))), ((int)(((byte)(255)))));
            this.btnTime.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnTime.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTime.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(133)))), ((int)(((byte)(255)))));
            this.btnTime.ImageAndTextDistance = 5;
            this.btnTime.IRDeviceKeyID = 0;
            this.btnTime.isDrawImageWhenMouseDown = true;
            this.btnTime.isShowMouseEnterColor = true;
            this.btnTime.Location = new System.Drawing.Point(145, 145);
            this.btnTime.Name = "btnTime";
            this.btnTime.PathColor = System.Drawing.Color.White;
            this.btnTime.Size = new System.Drawing.Size(80, 26);
            this.btnTime.TabIndex = 76;
            this.btnTime.Tag = "80:26:0:145:0";
            this.btnTime.Text = "PC time";
            this.btnTime.UseVisualStyleBackColor = false;
            this.btnTime.Click += new System.EventHandler(this.btnTime_Click);
            // 
            // myDataTime
            // 
            this.myDataTime.BackColor = System.Drawing.Color.Transparent;
            this.myDataTime.CurrentDateTime = new System.DateTime(2024, 8, 20, 16, 10, 56, 765);
            this.myDataTime.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.myDataTime.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.myDataTime.Location = new System.Drawing.Point(145, 43);
            this.myDataTime.Name = "myDataTime";
            this.myDataTime.Size = new System.Drawing.Size(240, 26);
            this.myDataTime.TabIndex = 75;
            this.myDataTime.Tag = "240:26:0:43:0";
            this.myDataTime.SureEvent += new CommonUserControl.UserDatetime.SureDelegate(this.userDatetime1_SureEvent);
            // 
            // myTime
            // 
            this.myTime.AllowInternalTab = false;
            this.myTime.AutoHeight = true;
            this.myTime.BackColor = System.Drawing.SystemColors.Window;
            this.myTime.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.myTime.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.myTime.DisableColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
            this.myTime.Location = new System.Drawing.Point(145, 81);
            this.myTime.Name = "myTime";
            this.myTime.ReadOnly = false;
            this.myTime.Size = new System.Drawing.Size(240, 26);
            this.myTime.TabIndex = 74;
            this.myTime.Tag = "240:0:0:81:0";
            this.myTime.Text = "0:0:0";
            this.myTime.TextChanged += new System.EventHandler(this.myTime_TextChanged);
            // 
            // lbNormal
            // 
            this.lbNormal.Location = new System.Drawing.Point(1, 86);
            this.lbNormal.Name = "lbNormal";
            this.lbNormal.Size = new System.Drawing.Size(135, 16);
            this.lbNormal.TabIndex = 73;
            this.lbNormal.Tag = "0:16:1:86:0";
            this.lbNormal.Text = "Time(HH:mm:ss):";
            this.lbNormal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbDate
            // 
            this.lbDate.Location = new System.Drawing.Point(1, 47);
            this.lbDate.Name = "lbDate";
            this.lbDate.Size = new System.Drawing.Size(135, 16);
            this.lbDate.TabIndex = 72;
            this.lbDate.Tag = "0:16:1:47:0";
            this.lbDate.Text = "Date(yyyy/MM/dd)";
            this.lbDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbStatus
            // 
            this.lbStatus.AutoSize = true;
            this.lbStatus.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.lbStatus.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lbStatus.Location = new System.Drawing.Point(12, 9);
            this.lbStatus.Name = "lbStatus";
            this.lbStatus.Size = new System.Drawing.Size(103, 19);
            this.lbStatus.TabIndex = 71;
            this.lbStatus.Tag = "0:0:12:9:0";
            this.lbStatus.Text = "Date and time";
            // 
            // Pnl1
            // 
            this.Pnl1.BackColor = System.Drawing.Color.White;
            this.Pnl1.Location = new System.Drawing.Point(12, 115);
            this.Pnl1.Name = "Pnl1";
            this.Pnl1.Size = new System.Drawing.Size(397, 297);
            this.Pnl1.TabIndex = 50;
            this.Pnl1.Tag = "397:297:12:125:0";
            // 
            // P2
            // 
            this.P2.BackColor = System.Drawing.Color.White;
            this.P2.Controls.Add(this.lbCloundStatusValue);
            this.P2.Controls.Add(this.pnlURL);
            this.P2.Controls.Add(this.lbClounStatus);
            this.P2.Controls.Add(this.cbType);
            this.P2.Controls.Add(this.lbConnTyp);
            this.P2.Controls.Add(this.lbURL);
            this.P2.Controls.Add(this.pnlUser);
            this.P2.Controls.Add(this.PnlProject);
            this.P2.Controls.Add(this.PnlGroup);
            this.P2.Controls.Add(this.lbGroup);
            this.P2.Controls.Add(this.lbProject);
            this.P2.Controls.Add(this.lbUser);
            this.P2.Controls.Add(this.lbConnection);
            this.P2.Location = new System.Drawing.Point(421, 46);
            this.P2.Name = "P2";
            this.P2.Size = new System.Drawing.Size(397, 257);
            this.P2.TabIndex = 1;
            this.P2.Tag = "397:257:421:46:0";
            this.P2.LocationChanged += new System.EventHandler(this.P2_VisibleChanged);
            this.P2.SizeChanged += new System.EventHandler(this.P2_VisibleChanged);
            this.P2.VisibleChanged += new System.EventHandler(this.P2_VisibleChanged);
            // 
            // lbCloundStatusValue
            // 
            this.lbCloundStatusValue.AutoSize = true;
            this.lbCloundStatusValue.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(57)))), ((int)(((byte)(57)))));
            this.lbCloundStatusValue.Location = new System.Drawing.Point(147, 231);
            this.lbCloundStatusValue.Name = "lbCloundStatusValue";
            this.lbCloundStatusValue.Size = new System.Drawing.Size(21, 19);
            this.lbCloundStatusValue.TabIndex = 74;
            this.lbCloundStatusValue.Tag = "0:0:0:231:0";
            this.lbCloundStatusValue.Text = "   ";
            // 
            // pnlURL
            // 
            this.pnlURL.BackColor = System.Drawing.Color.Transparent;
            this.pnlURL.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.pnlURL.Controls.Add(this.pic1);
            this.pnlURL.Controls.Add(this.txtUL);
            this.pnlURL.Image = null;
            this.pnlURL.Location = new System.Drawing.Point(145, 195);
            this.pnlURL.Name = "pnlURL";
            this.pnlURL.PathColor = System.Drawing.Color.White;
            this.pnlURL.Size = new System.Drawing.Size(240, 26);
            this.pnlURL.TabIndex = 70;
            this.pnlURL.Tag = "240:26:0:195:0";
            this.pnlURL.EnabledChanged += new System.EventHandler(this.pnlURL_EnabledChanged);
            // 
            // pic1
            // 
            this.pic1.Dock = System.Windows.Forms.DockStyle.Right;
            this.pic1.Image = ((System.Drawing.Image)(resources.GetObject("pic1.Image")));
            this.pic1.Location = new System.Drawing.Point(220, 0);
            this.pic1.Name = "pic1";
            this.pic1.Size = new System.Drawing.Size(20, 26);
            this.pic1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pic1.TabIndex = 26;
            this.pic1.TabStop = false;
            this.pic1.Tag = "20:20:0:0:0";
            this.pic1.Click += new System.EventHandler(this.pic1_Click);
            // 
            // txtUL
            // 
            this.txtUL.BackColor = System.Drawing.Color.White;
            this.txtUL.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtUL.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.txtUL.isAddControCV = false;
            this.txtUL.ItemIndex = 0;
            this.txtUL.Location = new System.Drawing.Point(5, 5);
            this.txtUL.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtUL.Name = "txtUL";
            this.txtUL.Size = new System.Drawing.Size(175, 16);
            this.txtUL.TabIndex = 25;
            this.txtUL.Tag = "215:0:5:5:0";
            this.txtUL.TextChanged += new System.EventHandler(this.txtUL_TextChanged);
            // 
            // lbClounStatus
            // 
            this.lbClounStatus.Location = new System.Drawing.Point(1, 231);
            this.lbClounStatus.Name = "lbClounStatus";
            this.lbClounStatus.Size = new System.Drawing.Size(135, 16);
            this.lbClounStatus.TabIndex = 73;
            this.lbClounStatus.Tag = "0:16:1:231:0";
            this.lbClounStatus.Text = "Cloud connection:";
            this.lbClounStatus.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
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
            this.cbType.Location = new System.Drawing.Point(145, 43);
            this.cbType.Name = "cbType";
            this.cbType.PathColor = System.Drawing.Color.White;
            this.cbType.Size = new System.Drawing.Size(240, 26);
            this.cbType.TabIndex = 72;
            this.cbType.Tag = "240:0:0:43:0";
            this.cbType.SelectedIndexChanged += new System.EventHandler(this.cbType_SelectedIndexChanged);
            this.cbType.LocationChanged += new System.EventHandler(this.cbType_LocationChanged);
            // 
            // lbConnTyp
            // 
            this.lbConnTyp.Location = new System.Drawing.Point(1, 48);
            this.lbConnTyp.Name = "lbConnTyp";
            this.lbConnTyp.Size = new System.Drawing.Size(135, 16);
            this.lbConnTyp.TabIndex = 71;
            this.lbConnTyp.Tag = "0:16:1:48:0";
            this.lbConnTyp.Text = "Connect type:";
            this.lbConnTyp.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lbConnTyp.SizeChanged += new System.EventHandler(this.lbConnTyp_SizeChanged);
            // 
            // lbURL
            // 
            this.lbURL.Location = new System.Drawing.Point(1, 200);
            this.lbURL.Name = "lbURL";
            this.lbURL.Size = new System.Drawing.Size(135, 16);
            this.lbURL.TabIndex = 69;
            this.lbURL.Tag = "0:16:1:200:0";
            this.lbURL.Text = "Website:";
            this.lbURL.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pnlUser
            // 
            this.pnlUser.BackColor = System.Drawing.Color.Transparent;
            this.pnlUser.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.pnlUser.Controls.Add(this.txtUser);
            this.pnlUser.Image = null;
            this.pnlUser.Location = new System.Drawing.Point(145, 157);
            this.pnlUser.Name = "pnlUser";
            this.pnlUser.PathColor = System.Drawing.Color.White;
            this.pnlUser.Size = new System.Drawing.Size(240, 26);
            this.pnlUser.TabIndex = 68;
            this.pnlUser.Tag = "240:26:0:157:0";
            // 
            // txtUser
            // 
            this.txtUser.BackColor = System.Drawing.Color.White;
            this.txtUser.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtUser.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.txtUser.isAddControCV = false;
            this.txtUser.ItemIndex = 0;
            this.txtUser.Location = new System.Drawing.Point(8, 4);
            this.txtUser.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtUser.Name = "txtUser";
            this.txtUser.Size = new System.Drawing.Size(226, 16);
            this.txtUser.TabIndex = 25;
            this.txtUser.Tag = "";
            this.txtUser.TextChanged += new System.EventHandler(this.txtUser_TextChanged);
            // 
            // PnlProject
            // 
            this.PnlProject.BackColor = System.Drawing.Color.Transparent;
            this.PnlProject.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.PnlProject.Controls.Add(this.txtProject);
            this.PnlProject.Image = null;
            this.PnlProject.Location = new System.Drawing.Point(145, 119);
            this.PnlProject.Name = "PnlProject";
            this.PnlProject.PathColor = System.Drawing.Color.White;
            this.PnlProject.Size = new System.Drawing.Size(240, 26);
            this.PnlProject.TabIndex = 67;
            this.PnlProject.Tag = "240:26:0:119:0";
            // 
            // txtProject
            // 
            this.txtProject.BackColor = System.Drawing.Color.White;
            this.txtProject.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtProject.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.txtProject.isAddControCV = false;
            this.txtProject.ItemIndex = 0;
            this.txtProject.Location = new System.Drawing.Point(8, 4);
            this.txtProject.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtProject.Name = "txtProject";
            this.txtProject.Size = new System.Drawing.Size(226, 16);
            this.txtProject.TabIndex = 24;
            this.txtProject.Tag = "";
            this.txtProject.TextChanged += new System.EventHandler(this.txtProject_TextChanged);
            // 
            // PnlGroup
            // 
            this.PnlGroup.BackColor = System.Drawing.Color.Transparent;
            this.PnlGroup.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.PnlGroup.Controls.Add(this.txtGroup);
            this.PnlGroup.Image = null;
            this.PnlGroup.Location = new System.Drawing.Point(145, 81);
            this.PnlGroup.Name = "PnlGroup";
            this.PnlGroup.PathColor = System.Drawing.Color.White;
            this.PnlGroup.Size = new System.Drawing.Size(240, 26);
            this.PnlGroup.TabIndex = 66;
            this.PnlGroup.Tag = "240:26:0:81:0";
            // 
            // txtGroup
            // 
            this.txtGroup.BackColor = System.Drawing.Color.White;
            this.txtGroup.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtGroup.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.txtGroup.isAddControCV = false;
            this.txtGroup.ItemIndex = 0;
            this.txtGroup.Location = new System.Drawing.Point(8, 4);
            this.txtGroup.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtGroup.Name = "txtGroup";
            this.txtGroup.Size = new System.Drawing.Size(226, 16);
            this.txtGroup.TabIndex = 23;
            this.txtGroup.Tag = "";
            this.txtGroup.TextChanged += new System.EventHandler(this.txtGroup_TextChanged);
            // 
            // lbGroup
            // 
            this.lbGroup.Location = new System.Drawing.Point(1, 86);
            this.lbGroup.Name = "lbGroup";
            this.lbGroup.Size = new System.Drawing.Size(135, 16);
            this.lbGroup.TabIndex = 63;
            this.lbGroup.Tag = "0:16:1:86:0";
            this.lbGroup.Text = "Project group:";
            this.lbGroup.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbProject
            // 
            this.lbProject.Location = new System.Drawing.Point(1, 124);
            this.lbProject.Name = "lbProject";
            this.lbProject.Size = new System.Drawing.Size(135, 16);
            this.lbProject.TabIndex = 64;
            this.lbProject.Tag = "0:16:1:124:0";
            this.lbProject.Text = "Project name:";
            this.lbProject.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbUser
            // 
            this.lbUser.Location = new System.Drawing.Point(1, 162);
            this.lbUser.Name = "lbUser";
            this.lbUser.Size = new System.Drawing.Size(135, 16);
            this.lbUser.TabIndex = 65;
            this.lbUser.Tag = "0:16:1:162:0";
            this.lbUser.Text = "Designer:";
            this.lbUser.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbConnection
            // 
            this.lbConnection.AutoSize = true;
            this.lbConnection.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.lbConnection.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(34)))), ((int)(((byte)(34)))));
            this.lbConnection.Location = new System.Drawing.Point(12, 9);
            this.lbConnection.Name = "lbConnection";
            this.lbConnection.Size = new System.Drawing.Size(84, 19);
            this.lbConnection.TabIndex = 47;
            this.lbConnection.Tag = "0:0:12:9:0";
            this.lbConnection.Text = "Connection";
            // 
            // pnlBind
            // 
            this.pnlBind.BackColor = System.Drawing.Color.White;
            this.pnlBind.Controls.Add(this.btnSourceLisence);
            this.pnlBind.Controls.Add(this.lbGatewayIdValue);
            this.pnlBind.Controls.Add(this.lbHomeIdValue);
            this.pnlBind.Controls.Add(this.lbGatewayId);
            this.pnlBind.Controls.Add(this.lbVoice);
            this.pnlBind.Controls.Add(this.lbHomeId);
            this.pnlBind.Controls.Add(this.lbPorojectInfo);
            this.pnlBind.Location = new System.Drawing.Point(830, 46);
            this.pnlBind.Name = "pnlBind";
            this.pnlBind.Size = new System.Drawing.Size(397, 112);
            this.pnlBind.TabIndex = 55;
            this.pnlBind.Tag = "397:112:0:46:0";
            this.pnlBind.LocationChanged += new System.EventHandler(this.pnlBind_LocationChanged);
            this.pnlBind.SizeChanged += new System.EventHandler(this.pnlBind_SizeChanged);
            this.pnlBind.VisibleChanged += new System.EventHandler(this.pnlBind_VisibleChanged);
            // 
            // lbGatewayIdValue
            // 
            this.lbGatewayIdValue.BackColor = System.Drawing.Color.White;
            this.lbGatewayIdValue.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lbGatewayIdValue.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lbGatewayIdValue.isAddControCV = false;
            this.lbGatewayIdValue.ItemIndex = 0;
            this.lbGatewayIdValue.Location = new System.Drawing.Point(120, 63);
            this.lbGatewayIdValue.Name = "lbGatewayIdValue";
            this.lbGatewayIdValue.ReadOnly = true;
            this.lbGatewayIdValue.Size = new System.Drawing.Size(240, 16);
            this.lbGatewayIdValue.TabIndex = 76;
            this.lbGatewayIdValue.Tag = "240:0:0:63:0";
            // 
            // lbHomeIdValue
            // 
            this.lbHomeIdValue.BackColor = System.Drawing.Color.White;
            this.lbHomeIdValue.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lbHomeIdValue.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lbHomeIdValue.isAddControCV = false;
            this.lbHomeIdValue.ItemIndex = 0;
            this.lbHomeIdValue.Location = new System.Drawing.Point(120, 40);
            this.lbHomeIdValue.Name = "lbHomeIdValue";
            this.lbHomeIdValue.ReadOnly = true;
            this.lbHomeIdValue.Size = new System.Drawing.Size(240, 16);
            this.lbHomeIdValue.TabIndex = 75;
            this.lbHomeIdValue.Tag = "240:0:0:40:0";
            this.lbHomeIdValue.LocationChanged += new System.EventHandler(this.lbHomeIdValue_LocationChanged);
            // 
            // lbGatewayId
            // 
            this.lbGatewayId.Location = new System.Drawing.Point(1, 63);
            this.lbGatewayId.Name = "lbGatewayId";
            this.lbGatewayId.Size = new System.Drawing.Size(110, 16);
            this.lbGatewayId.TabIndex = 74;
            this.lbGatewayId.Tag = "0:16:1:63:0";
            this.lbGatewayId.Text = "Gateway id:";
            this.lbGatewayId.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbHomeId
            // 
            this.lbHomeId.Location = new System.Drawing.Point(1, 40);
            this.lbHomeId.Name = "lbHomeId";
            this.lbHomeId.Size = new System.Drawing.Size(110, 16);
            this.lbHomeId.TabIndex = 73;
            this.lbHomeId.Tag = "0:16:1:40:0";
            this.lbHomeId.Text = "Home id:";
            this.lbHomeId.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lbHomeId.SizeChanged += new System.EventHandler(this.lbHomeId_SizeChanged);
            // 
            // lbPorojectInfo
            // 
            this.lbPorojectInfo.AutoSize = true;
            this.lbPorojectInfo.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.lbPorojectInfo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(34)))), ((int)(((byte)(34)))));
            this.lbPorojectInfo.Location = new System.Drawing.Point(12, 9);
            this.lbPorojectInfo.Name = "lbPorojectInfo";
            this.lbPorojectInfo.Size = new System.Drawing.Size(140, 19);
            this.lbPorojectInfo.TabIndex = 72;
            this.lbPorojectInfo.Tag = "0:0:12:9:0";
            this.lbPorojectInfo.Text = "Project Information";
            // 
            // pnlRestart
            // 
            this.pnlRestart.BackColor = System.Drawing.Color.White;
            this.pnlRestart.Controls.Add(this.chbSunday);
            this.pnlRestart.Controls.Add(this.chbMonday);
            this.pnlRestart.Controls.Add(this.lbEnableRestart);
            this.pnlRestart.Controls.Add(this.chbDisableRestart);
            this.pnlRestart.Controls.Add(this.chbEnableRestart);
            this.pnlRestart.Controls.Add(this.chbSaturday);
            this.pnlRestart.Controls.Add(this.chbTuesday);
            this.pnlRestart.Controls.Add(this.chbWednesday);
            this.pnlRestart.Controls.Add(this.chbThursday);
            this.pnlRestart.Controls.Add(this.chbFriday);
            this.pnlRestart.Controls.Add(this.lbTime);
            this.pnlRestart.Controls.Add(this.numTiming);
            this.pnlRestart.Controls.Add(this.lbRepeatType);
            this.pnlRestart.Controls.Add(this.cbTimingType);
            this.pnlRestart.Controls.Add(this.lbTimerRestart);
            this.pnlRestart.Controls.Add(this.pnlDate);
            this.pnlRestart.Controls.Add(this.lbData);
            this.pnlRestart.Location = new System.Drawing.Point(830, 170);
            this.pnlRestart.MinimumSize = new System.Drawing.Size(0, 134);
            this.pnlRestart.Name = "pnlRestart";
            this.pnlRestart.Size = new System.Drawing.Size(397, 205);
            this.pnlRestart.TabIndex = 56;
            this.pnlRestart.Tag = "397:205:0:0:0";
            this.pnlRestart.Visible = false;
            this.pnlRestart.LocationChanged += new System.EventHandler(this.pnlRestart_LocationChanged);
            this.pnlRestart.SizeChanged += new System.EventHandler(this.pnlRestart_SizeChanged);
            this.pnlRestart.VisibleChanged += new System.EventHandler(this.pnlRestart_LocationChanged);
            // 
            // chbSunday
            // 
            this.chbSunday.AutoSize = true;
            this.chbSunday.BackColor = System.Drawing.Color.White;
            this.chbSunday.CheckBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(158)))), ((int)(((byte)(255)))));
            this.chbSunday.CheckLineColor = System.Drawing.Color.White;
            this.chbSunday.CheckRectangleColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.chbSunday.DeviceGuid = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.chbSunday.isUseRadioImage = false;
            this.chbSunday.ItemIndex = 0;
            this.chbSunday.Location = new System.Drawing.Point(183, 175);
            this.chbSunday.Name = "chbSunday";
            this.chbSunday.Size = new System.Drawing.Size(77, 23);
            this.chbSunday.TabIndex = 95;
            this.chbSunday.Tag = "0:0:183:175:0";
            this.chbSunday.Text = "Sunday";
            this.chbSunday.UnCheckBackColor = System.Drawing.Color.White;
            this.chbSunday.UseVisualStyleBackColor = false;
            this.chbSunday.CheckedChanged += new System.EventHandler(this.chbMonday_CheckedChanged);
            // 
            // chbMonday
            // 
            this.chbMonday.AutoSize = true;
            this.chbMonday.BackColor = System.Drawing.Color.White;
            this.chbMonday.CheckBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(158)))), ((int)(((byte)(255)))));
            this.chbMonday.CheckLineColor = System.Drawing.Color.White;
            this.chbMonday.CheckRectangleColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.chbMonday.DeviceGuid = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.chbMonday.isUseRadioImage = false;
            this.chbMonday.ItemIndex = 0;
            this.chbMonday.Location = new System.Drawing.Point(18, 140);
            this.chbMonday.Name = "chbMonday";
            this.chbMonday.Size = new System.Drawing.Size(82, 23);
            this.chbMonday.TabIndex = 89;
            this.chbMonday.Tag = "0:0:18:143:0";
            this.chbMonday.Text = "Monday";
            this.chbMonday.UnCheckBackColor = System.Drawing.Color.White;
            this.chbMonday.UseVisualStyleBackColor = false;
            this.chbMonday.CheckedChanged += new System.EventHandler(this.chbMonday_CheckedChanged);
            // 
            // lbEnableRestart
            // 
            this.lbEnableRestart.Location = new System.Drawing.Point(1, 36);
            this.lbEnableRestart.Name = "lbEnableRestart";
            this.lbEnableRestart.Size = new System.Drawing.Size(110, 16);
            this.lbEnableRestart.TabIndex = 98;
            this.lbEnableRestart.Tag = "0:16:1:36:0";
            this.lbEnableRestart.Text = "Restart enable:";
            this.lbEnableRestart.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // chbDisableRestart
            // 
            this.chbDisableRestart.AutoSize = true;
            this.chbDisableRestart.Location = new System.Drawing.Point(209, 33);
            this.chbDisableRestart.Name = "chbDisableRestart";
            this.chbDisableRestart.Size = new System.Drawing.Size(74, 23);
            this.chbDisableRestart.TabIndex = 97;
            this.chbDisableRestart.TabStop = true;
            this.chbDisableRestart.Tag = "0:0:0:33:0";
            this.chbDisableRestart.Text = "Disable";
            this.chbDisableRestart.UseVisualStyleBackColor = true;
            this.chbDisableRestart.CheckedChanged += new System.EventHandler(this.chbEnableRestart_CheckedChanged);
            // 
            // chbEnableRestart
            // 
            this.chbEnableRestart.AutoSize = true;
            this.chbEnableRestart.Location = new System.Drawing.Point(120, 33);
            this.chbEnableRestart.Name = "chbEnableRestart";
            this.chbEnableRestart.Size = new System.Drawing.Size(70, 23);
            this.chbEnableRestart.TabIndex = 96;
            this.chbEnableRestart.TabStop = true;
            this.chbEnableRestart.Tag = "0:0:0:33:0";
            this.chbEnableRestart.Text = "Enable";
            this.chbEnableRestart.UseVisualStyleBackColor = true;
            this.chbEnableRestart.CheckedChanged += new System.EventHandler(this.chbEnableRestart_CheckedChanged);
            this.chbEnableRestart.LocationChanged += new System.EventHandler(this.chbEnableRestart_LocationChanged);
            this.chbEnableRestart.SizeChanged += new System.EventHandler(this.chbEnableRestart_LocationChanged);
            // 
            // chbSaturday
            // 
            this.chbSaturday.AutoSize = true;
            this.chbSaturday.BackColor = System.Drawing.Color.White;
            this.chbSaturday.CheckBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(158)))), ((int)(((byte)(255)))));
            this.chbSaturday.CheckLineColor = System.Drawing.Color.White;
            this.chbSaturday.CheckRectangleColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.chbSaturday.DeviceGuid = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.chbSaturday.isUseRadioImage = false;
            this.chbSaturday.ItemIndex = 0;
            this.chbSaturday.Location = new System.Drawing.Point(102, 175);
            this.chbSaturday.Name = "chbSaturday";
            this.chbSaturday.Size = new System.Drawing.Size(86, 23);
            this.chbSaturday.TabIndex = 94;
            this.chbSaturday.Tag = "0:0:102:175:0";
            this.chbSaturday.Text = "Saturday";
            this.chbSaturday.UnCheckBackColor = System.Drawing.Color.White;
            this.chbSaturday.UseVisualStyleBackColor = false;
            this.chbSaturday.CheckedChanged += new System.EventHandler(this.chbMonday_CheckedChanged);
            // 
            // chbTuesday
            // 
            this.chbTuesday.AutoSize = true;
            this.chbTuesday.BackColor = System.Drawing.Color.White;
            this.chbTuesday.CheckBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(158)))), ((int)(((byte)(255)))));
            this.chbTuesday.CheckLineColor = System.Drawing.Color.White;
            this.chbTuesday.CheckRectangleColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.chbTuesday.DeviceGuid = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.chbTuesday.isUseRadioImage = false;
            this.chbTuesday.ItemIndex = 0;
            this.chbTuesday.Location = new System.Drawing.Point(102, 143);
            this.chbTuesday.Name = "chbTuesday";
            this.chbTuesday.Size = new System.Drawing.Size(81, 23);
            this.chbTuesday.TabIndex = 90;
            this.chbTuesday.Tag = "0:0:102:143:0";
            this.chbTuesday.Text = "Tuesday";
            this.chbTuesday.UnCheckBackColor = System.Drawing.Color.White;
            this.chbTuesday.UseVisualStyleBackColor = false;
            this.chbTuesday.CheckedChanged += new System.EventHandler(this.chbMonday_CheckedChanged);
            // 
            // chbWednesday
            // 
            this.chbWednesday.AutoSize = true;
            this.chbWednesday.BackColor = System.Drawing.Color.White;
            this.chbWednesday.CheckBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(158)))), ((int)(((byte)(255)))));
            this.chbWednesday.CheckLineColor = System.Drawing.Color.White;
            this.chbWednesday.CheckRectangleColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.chbWednesday.DeviceGuid = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.chbWednesday.isUseRadioImage = false;
            this.chbWednesday.ItemIndex = 0;
            this.chbWednesday.Location = new System.Drawing.Point(183, 143);
            this.chbWednesday.Name = "chbWednesday";
            this.chbWednesday.Size = new System.Drawing.Size(102, 23);
            this.chbWednesday.TabIndex = 91;
            this.chbWednesday.Tag = "0:0:179:143:0";
            this.chbWednesday.Text = "Wednesday";
            this.chbWednesday.UnCheckBackColor = System.Drawing.Color.White;
            this.chbWednesday.UseVisualStyleBackColor = false;
            this.chbWednesday.CheckedChanged += new System.EventHandler(this.chbMonday_CheckedChanged);
            // 
            // chbThursday
            // 
            this.chbThursday.AutoSize = true;
            this.chbThursday.BackColor = System.Drawing.Color.White;
            this.chbThursday.CheckBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(158)))), ((int)(((byte)(255)))));
            this.chbThursday.CheckLineColor = System.Drawing.Color.White;
            this.chbThursday.CheckRectangleColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.chbThursday.DeviceGuid = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.chbThursday.isUseRadioImage = false;
            this.chbThursday.ItemIndex = 0;
            this.chbThursday.Location = new System.Drawing.Point(287, 143);
            this.chbThursday.Name = "chbThursday";
            this.chbThursday.Size = new System.Drawing.Size(87, 23);
            this.chbThursday.TabIndex = 92;
            this.chbThursday.Tag = "0:0:277:143:0";
            this.chbThursday.Text = "Thursday";
            this.chbThursday.UnCheckBackColor = System.Drawing.Color.White;
            this.chbThursday.UseVisualStyleBackColor = false;
            this.chbThursday.CheckedChanged += new System.EventHandler(this.chbMonday_CheckedChanged);
            // 
            // chbFriday
            // 
            this.chbFriday.AutoSize = true;
            this.chbFriday.BackColor = System.Drawing.Color.White;
            this.chbFriday.CheckBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(158)))), ((int)(((byte)(255)))));
            this.chbFriday.CheckLineColor = System.Drawing.Color.White;
            this.chbFriday.CheckRectangleColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.chbFriday.DeviceGuid = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.chbFriday.isUseRadioImage = false;
            this.chbFriday.ItemIndex = 0;
            this.chbFriday.Location = new System.Drawing.Point(18, 175);
            this.chbFriday.Name = "chbFriday";
            this.chbFriday.Size = new System.Drawing.Size(68, 23);
            this.chbFriday.TabIndex = 93;
            this.chbFriday.Tag = "0:0:18:175:0";
            this.chbFriday.Text = "Friday";
            this.chbFriday.UnCheckBackColor = System.Drawing.Color.White;
            this.chbFriday.UseVisualStyleBackColor = false;
            this.chbFriday.CheckedChanged += new System.EventHandler(this.chbMonday_CheckedChanged);
            // 
            // lbTime
            // 
            this.lbTime.Location = new System.Drawing.Point(1, 111);
            this.lbTime.Name = "lbTime";
            this.lbTime.Size = new System.Drawing.Size(100, 16);
            this.lbTime.TabIndex = 88;
            this.lbTime.Tag = "0:16:1:111:0";
            this.lbTime.Text = "Time:";
            this.lbTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // numTiming
            // 
            this.numTiming.AllowInternalTab = false;
            this.numTiming.AutoHeight = true;
            this.numTiming.DisableColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
            this.numTiming.Hour = ((byte)(0));
            this.numTiming.isMinuteReonly = false;
            this.numTiming.Location = new System.Drawing.Point(120, 109);
            this.numTiming.Minute = ((byte)(0));
            this.numTiming.Name = "numTiming";
            this.numTiming.Size = new System.Drawing.Size(104, 26);
            this.numTiming.TabIndex = 87;
            this.numTiming.Tag = "104:0:0:107:0";
            this.numTiming.Text = "00:00";
            this.numTiming.FieldChangedEvent += new IPAddressControlLib.FieldChangedEventHandler(this.numTiming_FieldChangedEvent);
            // 
            // lbRepeatType
            // 
            this.lbRepeatType.Location = new System.Drawing.Point(1, 72);
            this.lbRepeatType.Name = "lbRepeatType";
            this.lbRepeatType.Size = new System.Drawing.Size(110, 16);
            this.lbRepeatType.TabIndex = 76;
            this.lbRepeatType.Tag = "0:16:1:72:0";
            this.lbRepeatType.Text = "Timing type:";
            this.lbRepeatType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbTimingType
            // 
            this.cbTimingType.BorderColorOut = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.cbTimingType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbTimingType.DropDownHeight = 242;
            this.cbTimingType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbTimingType.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbTimingType.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.cbTimingType.FormattingEnabled = true;
            this.cbTimingType.ItemIndex = 0;
            this.cbTimingType.Location = new System.Drawing.Point(120, 68);
            this.cbTimingType.Name = "cbTimingType";
            this.cbTimingType.PathColor = System.Drawing.Color.White;
            this.cbTimingType.Size = new System.Drawing.Size(240, 26);
            this.cbTimingType.TabIndex = 75;
            this.cbTimingType.Tag = "0:0:0:68:0";
            this.cbTimingType.SelectedIndexChanged += new System.EventHandler(this.imageCombo1_SelectedIndexChanged);
            // 
            // lbTimerRestart
            // 
            this.lbTimerRestart.AutoSize = true;
            this.lbTimerRestart.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.lbTimerRestart.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(34)))), ((int)(((byte)(34)))));
            this.lbTimerRestart.Location = new System.Drawing.Point(12, 9);
            this.lbTimerRestart.Name = "lbTimerRestart";
            this.lbTimerRestart.Size = new System.Drawing.Size(99, 19);
            this.lbTimerRestart.TabIndex = 72;
            this.lbTimerRestart.Tag = "0:0:12:9:0";
            this.lbTimerRestart.Text = "Timed restart";
            // 
            // pnlDate
            // 
            this.pnlDate.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.pnlDate.Controls.Add(this.lbDateValue);
            this.pnlDate.Image = null;
            this.pnlDate.Location = new System.Drawing.Point(106, 135);
            this.pnlDate.Name = "pnlDate";
            this.pnlDate.PathColor = System.Drawing.Color.White;
            this.pnlDate.Size = new System.Drawing.Size(251, 70);
            this.pnlDate.TabIndex = 116;
            this.pnlDate.Tag = "250:52:0:142:0";
            this.pnlDate.Visible = false;
            this.pnlDate.Click += new System.EventHandler(this.pnlDate_Click);
            // 
            // lbDateValue
            // 
            this.lbDateValue.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbDateValue.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.lbDateValue.Location = new System.Drawing.Point(0, 0);
            this.lbDateValue.Name = "lbDateValue";
            this.lbDateValue.Padding = new System.Windows.Forms.Padding(1);
            this.lbDateValue.Size = new System.Drawing.Size(251, 70);
            this.lbDateValue.TabIndex = 100;
            this.lbDateValue.Tag = "0:0:0:0:0";
            this.lbDateValue.Click += new System.EventHandler(this.pnlDate_Click);
            // 
            // lbData
            // 
            this.lbData.Location = new System.Drawing.Point(7, 147);
            this.lbData.Name = "lbData";
            this.lbData.Size = new System.Drawing.Size(110, 16);
            this.lbData.TabIndex = 99;
            this.lbData.Tag = "0:16:1:147:0";
            this.lbData.Text = "Choose date:";
            this.lbData.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lbData.Visible = false;
            // 
            // mouseHookComponent1
            // 
            this.mouseHookComponent1.MouseDown += new Microsoft.Win32.MouseHookEventHandler(this.mouseHookComponent1_MouseDown);
            // 
            // pnlDoorSetting
            // 
            this.pnlDoorSetting.BackColor = System.Drawing.Color.White;
            this.pnlDoorSetting.Controls.Add(this.lbCommunityCodeValue);
            this.pnlDoorSetting.Controls.Add(this.lbDoorType);
            this.pnlDoorSetting.Controls.Add(this.cbDeviceType);
            this.pnlDoorSetting.Controls.Add(this.lbCommunitycode);
            this.pnlDoorSetting.Controls.Add(this.pnlSpace);
            this.pnlDoorSetting.Controls.Add(this.lbSpace);
            this.pnlDoorSetting.Controls.Add(this.pnlDoorNumber);
            this.pnlDoorSetting.Controls.Add(this.lbDoorNumber);
            this.pnlDoorSetting.Controls.Add(this.lbDoor);
            this.pnlDoorSetting.Location = new System.Drawing.Point(830, 527);
            this.pnlDoorSetting.Name = "pnlDoorSetting";
            this.pnlDoorSetting.Size = new System.Drawing.Size(397, 200);
            this.pnlDoorSetting.TabIndex = 58;
            this.pnlDoorSetting.Tag = "397:200:0:0:0";
            this.pnlDoorSetting.Visible = false;
            // 
            // lbCommunityCodeValue
            // 
            this.lbCommunityCodeValue.AutoSize = true;
            this.lbCommunityCodeValue.Location = new System.Drawing.Point(120, 124);
            this.lbCommunityCodeValue.Name = "lbCommunityCodeValue";
            this.lbCommunityCodeValue.Size = new System.Drawing.Size(0, 19);
            this.lbCommunityCodeValue.TabIndex = 83;
            this.lbCommunityCodeValue.Tag = "0:0:0:124:0";
            // 
            // lbDoorType
            // 
            this.lbDoorType.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.lbDoorType.Location = new System.Drawing.Point(1, 161);
            this.lbDoorType.Name = "lbDoorType";
            this.lbDoorType.Size = new System.Drawing.Size(110, 16);
            this.lbDoorType.TabIndex = 82;
            this.lbDoorType.Tag = "0:0:1:161:0";
            this.lbDoorType.Text = "Device type:";
            this.lbDoorType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbDeviceType
            // 
            this.cbDeviceType.BorderColorOut = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.cbDeviceType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbDeviceType.DropDownHeight = 242;
            this.cbDeviceType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbDeviceType.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbDeviceType.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.cbDeviceType.FormattingEnabled = true;
            this.cbDeviceType.ItemIndex = 0;
            this.cbDeviceType.Location = new System.Drawing.Point(121, 158);
            this.cbDeviceType.Name = "cbDeviceType";
            this.cbDeviceType.PathColor = System.Drawing.Color.White;
            this.cbDeviceType.Size = new System.Drawing.Size(240, 26);
            this.cbDeviceType.TabIndex = 81;
            this.cbDeviceType.Tag = "240:0:0:158:0";
            this.cbDeviceType.SelectedIndexChanged += new System.EventHandler(this.cbDeviceType_SelectedIndexChanged);
            // 
            // lbCommunitycode
            // 
            this.lbCommunitycode.Location = new System.Drawing.Point(1, 124);
            this.lbCommunitycode.Name = "lbCommunitycode";
            this.lbCommunitycode.Size = new System.Drawing.Size(110, 16);
            this.lbCommunitycode.TabIndex = 79;
            this.lbCommunitycode.Tag = "0:0:1:124:0";
            this.lbCommunitycode.Text = "Community code:";
            this.lbCommunitycode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pnlSpace
            // 
            this.pnlSpace.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.pnlSpace.Controls.Add(this.txtSpace);
            this.pnlSpace.Image = null;
            this.pnlSpace.Location = new System.Drawing.Point(121, 82);
            this.pnlSpace.Name = "pnlSpace";
            this.pnlSpace.PathColor = System.Drawing.Color.White;
            this.pnlSpace.Size = new System.Drawing.Size(240, 26);
            this.pnlSpace.TabIndex = 78;
            this.pnlSpace.Tag = "240:26:0:82:0";
            // 
            // txtSpace
            // 
            this.txtSpace.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtSpace.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.txtSpace.isAddControCV = false;
            this.txtSpace.ItemIndex = 0;
            this.txtSpace.Location = new System.Drawing.Point(8, 4);
            this.txtSpace.MaxLength = 20;
            this.txtSpace.Name = "txtSpace";
            this.txtSpace.Size = new System.Drawing.Size(226, 16);
            this.txtSpace.TabIndex = 12;
            this.txtSpace.Tag = "";
            this.txtSpace.TextChanged += new System.EventHandler(this.txtSpace_TextChanged);
            // 
            // lbSpace
            // 
            this.lbSpace.Location = new System.Drawing.Point(1, 84);
            this.lbSpace.Name = "lbSpace";
            this.lbSpace.Size = new System.Drawing.Size(110, 16);
            this.lbSpace.TabIndex = 77;
            this.lbSpace.Tag = "0:16:1:84:0";
            this.lbSpace.Text = "Space number:";
            this.lbSpace.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pnlDoorNumber
            // 
            this.pnlDoorNumber.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.pnlDoorNumber.Controls.Add(this.txtExtensionNum);
            this.pnlDoorNumber.Image = null;
            this.pnlDoorNumber.Location = new System.Drawing.Point(121, 44);
            this.pnlDoorNumber.Name = "pnlDoorNumber";
            this.pnlDoorNumber.PathColor = System.Drawing.Color.White;
            this.pnlDoorNumber.Size = new System.Drawing.Size(240, 26);
            this.pnlDoorNumber.TabIndex = 74;
            this.pnlDoorNumber.Tag = "240:26:0:44:0";
            // 
            // txtExtensionNum
            // 
            this.txtExtensionNum.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtExtensionNum.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.txtExtensionNum.isAddControCV = false;
            this.txtExtensionNum.ItemIndex = 0;
            this.txtExtensionNum.Location = new System.Drawing.Point(8, 4);
            this.txtExtensionNum.MaxLength = 5;
            this.txtExtensionNum.Name = "txtExtensionNum";
            this.txtExtensionNum.Size = new System.Drawing.Size(226, 16);
            this.txtExtensionNum.TabIndex = 12;
            this.txtExtensionNum.Tag = "";
            this.txtExtensionNum.TextChanged += new System.EventHandler(this.txtExtensionNum_TextChanged);
            this.txtExtensionNum.Leave += new System.EventHandler(this.txtExtensionNum_Leave);
            // 
            // lbDoorNumber
            // 
            this.lbDoorNumber.Location = new System.Drawing.Point(1, 48);
            this.lbDoorNumber.Name = "lbDoorNumber";
            this.lbDoorNumber.Size = new System.Drawing.Size(110, 16);
            this.lbDoorNumber.TabIndex = 73;
            this.lbDoorNumber.Tag = "0:16:1:48:0";
            this.lbDoorNumber.Text = "Extension number";
            this.lbDoorNumber.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbDoor
            // 
            this.lbDoor.AutoSize = true;
            this.lbDoor.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.lbDoor.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(34)))), ((int)(((byte)(34)))));
            this.lbDoor.Location = new System.Drawing.Point(7, 8);
            this.lbDoor.Name = "lbDoor";
            this.lbDoor.Size = new System.Drawing.Size(152, 19);
            this.lbDoor.TabIndex = 72;
            this.lbDoor.Tag = "0:0:12:9:0";
            this.lbDoor.Text = "Door machine setting";
            // 
            // pnlDaylightTime
            // 
            this.pnlDaylightTime.BackColor = System.Drawing.Color.White;
            this.pnlDaylightTime.Controls.Add(this.lbDayLightStatus);
            this.pnlDaylightTime.Controls.Add(this.chbEnableDaylight);
            this.pnlDaylightTime.Controls.Add(this.cbEndTime);
            this.pnlDaylightTime.Controls.Add(this.cbStartTime);
            this.pnlDaylightTime.Controls.Add(this.cbM1);
            this.pnlDaylightTime.Controls.Add(this.cbW2);
            this.pnlDaylightTime.Controls.Add(this.cbD2);
            this.pnlDaylightTime.Controls.Add(this.cbM2);
            this.pnlDaylightTime.Controls.Add(this.cbW1);
            this.pnlDaylightTime.Controls.Add(this.cbD1);
            this.pnlDaylightTime.Controls.Add(this.chbEnd);
            this.pnlDaylightTime.Controls.Add(this.chbStart);
            this.pnlDaylightTime.Controls.Add(this.lbDaylighttime);
            this.pnlDaylightTime.Location = new System.Drawing.Point(12, 424);
            this.pnlDaylightTime.Name = "pnlDaylightTime";
            this.pnlDaylightTime.Size = new System.Drawing.Size(397, 233);
            this.pnlDaylightTime.TabIndex = 59;
            this.pnlDaylightTime.Tag = "397:233:12:434:0";
            this.pnlDaylightTime.Visible = false;
            // 
            // lbDayLightStatus
            // 
            this.lbDayLightStatus.AutoSize = true;
            this.lbDayLightStatus.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.lbDayLightStatus.Location = new System.Drawing.Point(138, 41);
            this.lbDayLightStatus.Name = "lbDayLightStatus";
            this.lbDayLightStatus.Size = new System.Drawing.Size(0, 19);
            this.lbDayLightStatus.TabIndex = 99;
            this.lbDayLightStatus.Tag = "0:0:138:42:0";
            // 
            // chbEnableDaylight
            // 
            this.chbEnableDaylight.AutoSize = true;
            this.chbEnableDaylight.BackColor = System.Drawing.Color.White;
            this.chbEnableDaylight.CheckBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(158)))), ((int)(((byte)(255)))));
            this.chbEnableDaylight.CheckLineColor = System.Drawing.Color.White;
            this.chbEnableDaylight.CheckRectangleColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.chbEnableDaylight.DeviceGuid = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.chbEnableDaylight.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.chbEnableDaylight.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.chbEnableDaylight.isUseRadioImage = false;
            this.chbEnableDaylight.ItemIndex = 0;
            this.chbEnableDaylight.Location = new System.Drawing.Point(12, 41);
            this.chbEnableDaylight.Name = "chbEnableDaylight";
            this.chbEnableDaylight.Size = new System.Drawing.Size(71, 23);
            this.chbEnableDaylight.TabIndex = 86;
            this.chbEnableDaylight.Tag = "0:0:12:42:0";
            this.chbEnableDaylight.Text = "Enable";
            this.chbEnableDaylight.UnCheckBackColor = System.Drawing.Color.White;
            this.chbEnableDaylight.UseVisualStyleBackColor = false;
            this.chbEnableDaylight.CheckedChanged += new System.EventHandler(this.chbEnableDaylight_CheckedChanged);
            // 
            // cbEndTime
            // 
            this.cbEndTime.BackColor = System.Drawing.Color.Transparent;
            this.cbEndTime.BorderColorOut = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.cbEndTime.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbEndTime.DropDownHeight = 242;
            this.cbEndTime.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbEndTime.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbEndTime.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.cbEndTime.FormattingEnabled = true;
            this.cbEndTime.ItemIndex = 0;
            this.cbEndTime.Location = new System.Drawing.Point(243, 188);
            this.cbEndTime.Name = "cbEndTime";
            this.cbEndTime.PathColor = System.Drawing.Color.White;
            this.cbEndTime.Size = new System.Drawing.Size(110, 26);
            this.cbEndTime.TabIndex = 85;
            this.cbEndTime.Tag = "110:24:243:188:0";
            this.cbEndTime.SelectedIndexChanged += new System.EventHandler(this.cbEndTime_SelectedIndexChanged);
            // 
            // cbStartTime
            // 
            this.cbStartTime.BackColor = System.Drawing.Color.Transparent;
            this.cbStartTime.BorderColorOut = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.cbStartTime.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbStartTime.DropDownHeight = 242;
            this.cbStartTime.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbStartTime.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbStartTime.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.cbStartTime.FormattingEnabled = true;
            this.cbStartTime.ItemIndex = 0;
            this.cbStartTime.Location = new System.Drawing.Point(61, 190);
            this.cbStartTime.Name = "cbStartTime";
            this.cbStartTime.PathColor = System.Drawing.Color.White;
            this.cbStartTime.Size = new System.Drawing.Size(110, 26);
            this.cbStartTime.TabIndex = 84;
            this.cbStartTime.Tag = "110:24:61:188:0";
            this.cbStartTime.SelectedIndexChanged += new System.EventHandler(this.cbStartTime_SelectedIndexChanged);
            // 
            // cbM1
            // 
            this.cbM1.BackColor = System.Drawing.Color.Transparent;
            this.cbM1.BorderColorOut = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.cbM1.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbM1.DropDownHeight = 242;
            this.cbM1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbM1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbM1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.cbM1.FormattingEnabled = true;
            this.cbM1.ItemIndex = 0;
            this.cbM1.Location = new System.Drawing.Point(61, 74);
            this.cbM1.Name = "cbM1";
            this.cbM1.PathColor = System.Drawing.Color.White;
            this.cbM1.Size = new System.Drawing.Size(110, 26);
            this.cbM1.TabIndex = 78;
            this.cbM1.Tag = "110:24:61:74:0";
            this.cbM1.SelectedIndexChanged += new System.EventHandler(this.cbM1_SelectedIndexChanged);
            // 
            // cbW2
            // 
            this.cbW2.BackColor = System.Drawing.Color.Transparent;
            this.cbW2.BorderColorOut = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.cbW2.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbW2.DropDownHeight = 242;
            this.cbW2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbW2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbW2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.cbW2.FormattingEnabled = true;
            this.cbW2.ItemIndex = 0;
            this.cbW2.Location = new System.Drawing.Point(243, 113);
            this.cbW2.Name = "cbW2";
            this.cbW2.PathColor = System.Drawing.Color.White;
            this.cbW2.Size = new System.Drawing.Size(110, 26);
            this.cbW2.TabIndex = 83;
            this.cbW2.Tag = "110:24:243:112:0";
            this.cbW2.SelectedIndexChanged += new System.EventHandler(this.cbW2_SelectedIndexChanged);
            // 
            // cbD2
            // 
            this.cbD2.BackColor = System.Drawing.Color.Transparent;
            this.cbD2.BorderColorOut = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.cbD2.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbD2.DropDownHeight = 242;
            this.cbD2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbD2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbD2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.cbD2.FormattingEnabled = true;
            this.cbD2.ItemIndex = 0;
            this.cbD2.Location = new System.Drawing.Point(243, 150);
            this.cbD2.Name = "cbD2";
            this.cbD2.PathColor = System.Drawing.Color.White;
            this.cbD2.Size = new System.Drawing.Size(110, 26);
            this.cbD2.TabIndex = 82;
            this.cbD2.Tag = "110:24:243:150:0";
            this.cbD2.SelectedIndexChanged += new System.EventHandler(this.cbD2_SelectedIndexChanged);
            // 
            // cbM2
            // 
            this.cbM2.BackColor = System.Drawing.Color.Transparent;
            this.cbM2.BorderColorOut = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.cbM2.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbM2.DropDownHeight = 242;
            this.cbM2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbM2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbM2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.cbM2.FormattingEnabled = true;
            this.cbM2.ItemIndex = 0;
            this.cbM2.Location = new System.Drawing.Point(243, 73);
            this.cbM2.Name = "cbM2";
            this.cbM2.PathColor = System.Drawing.Color.White;
            this.cbM2.Size = new System.Drawing.Size(110, 26);
            this.cbM2.TabIndex = 81;
            this.cbM2.Tag = "110:24:243:74:0";
            this.cbM2.SelectedIndexChanged += new System.EventHandler(this.cbM2_SelectedIndexChanged);
            // 
            // cbW1
            // 
            this.cbW1.BackColor = System.Drawing.Color.Transparent;
            this.cbW1.BorderColorOut = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.cbW1.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbW1.DropDownHeight = 242;
            this.cbW1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbW1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbW1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.cbW1.FormattingEnabled = true;
            this.cbW1.ItemIndex = 0;
            this.cbW1.Location = new System.Drawing.Point(61, 112);
            this.cbW1.Name = "cbW1";
            this.cbW1.PathColor = System.Drawing.Color.White;
            this.cbW1.Size = new System.Drawing.Size(110, 26);
            this.cbW1.TabIndex = 80;
            this.cbW1.Tag = "110:24:61:112:0";
            this.cbW1.SelectedIndexChanged += new System.EventHandler(this.cbW1_SelectedIndexChanged);
            // 
            // cbD1
            // 
            this.cbD1.BackColor = System.Drawing.Color.Transparent;
            this.cbD1.BorderColorOut = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.cbD1.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbD1.DropDownHeight = 242;
            this.cbD1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbD1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbD1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.cbD1.FormattingEnabled = true;
            this.cbD1.ItemIndex = 0;
            this.cbD1.Location = new System.Drawing.Point(61, 150);
            this.cbD1.Name = "cbD1";
            this.cbD1.PathColor = System.Drawing.Color.White;
            this.cbD1.Size = new System.Drawing.Size(110, 26);
            this.cbD1.TabIndex = 79;
            this.cbD1.Tag = "110:24:61:150:0";
            this.cbD1.SelectedIndexChanged += new System.EventHandler(this.cbD1_SelectedIndexChanged);
            // 
            // chbEnd
            // 
            this.chbEnd.AutoSize = true;
            this.chbEnd.BackColor = System.Drawing.Color.Transparent;
            this.chbEnd.Location = new System.Drawing.Point(189, 76);
            this.chbEnd.Name = "chbEnd";
            this.chbEnd.Padding = new System.Windows.Forms.Padding(0, 0, 5, 0);
            this.chbEnd.Size = new System.Drawing.Size(40, 19);
            this.chbEnd.TabIndex = 77;
            this.chbEnd.Tag = "0:0:189:76:0";
            this.chbEnd.Text = "End:";
            // 
            // chbStart
            // 
            this.chbStart.AutoSize = true;
            this.chbStart.BackColor = System.Drawing.Color.Transparent;
            this.chbStart.Location = new System.Drawing.Point(12, 76);
            this.chbStart.Name = "chbStart";
            this.chbStart.Padding = new System.Windows.Forms.Padding(0, 0, 5, 0);
            this.chbStart.Size = new System.Drawing.Size(47, 19);
            this.chbStart.TabIndex = 76;
            this.chbStart.Tag = "0:0:12:76:0";
            this.chbStart.Text = "Start:";
            // 
            // lbDaylighttime
            // 
            this.lbDaylighttime.AutoSize = true;
            this.lbDaylighttime.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.lbDaylighttime.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(34)))), ((int)(((byte)(34)))));
            this.lbDaylighttime.Location = new System.Drawing.Point(12, 9);
            this.lbDaylighttime.Name = "lbDaylighttime";
            this.lbDaylighttime.Size = new System.Drawing.Size(145, 19);
            this.lbDaylighttime.TabIndex = 75;
            this.lbDaylighttime.Tag = "0:0:12:9:0";
            this.lbDaylighttime.Text = "Daylight saving time";
            // 
            // pnlMaster
            // 
            this.pnlMaster.BackColor = System.Drawing.Color.White;
            this.pnlMaster.Controls.Add(this.rbMaster);
            this.pnlMaster.Controls.Add(this.rbSlave);
            this.pnlMaster.Controls.Add(this.lbMaster);
            this.pnlMaster.Controls.Add(this.lbChooseMatse);
            this.pnlMaster.Controls.Add(this.lbHintMaster);
            this.pnlMaster.Location = new System.Drawing.Point(12, 46);
            this.pnlMaster.Name = "pnlMaster";
            this.pnlMaster.Size = new System.Drawing.Size(397, 70);
            this.pnlMaster.TabIndex = 60;
            this.pnlMaster.Tag = "397:70:12:46:0";
            // 
            // lbMaster
            // 
            this.lbMaster.AutoSize = true;
            this.lbMaster.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.lbMaster.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(34)))), ((int)(((byte)(34)))));
            this.lbMaster.Location = new System.Drawing.Point(12, 9);
            this.lbMaster.Name = "lbMaster";
            this.lbMaster.Size = new System.Drawing.Size(97, 19);
            this.lbMaster.TabIndex = 84;
            this.lbMaster.Tag = "0:0:12:9:0";
            this.lbMaster.Text = "Master/Slave";
            this.lbMaster.LocationChanged += new System.EventHandler(this.lbMaster_SizeChanged);
            this.lbMaster.SizeChanged += new System.EventHandler(this.lbMaster_SizeChanged);
            // 
            // lbChooseMatse
            // 
            this.lbChooseMatse.AutoSize = true;
            this.lbChooseMatse.Location = new System.Drawing.Point(15, 43);
            this.lbChooseMatse.Name = "lbChooseMatse";
            this.lbChooseMatse.Size = new System.Drawing.Size(134, 19);
            this.lbChooseMatse.TabIndex = 83;
            this.lbChooseMatse.Tag = "0:0:15:43:0";
            this.lbChooseMatse.Text = "Choose mater/slave:";
            this.lbChooseMatse.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lbChooseMatse.LocationChanged += new System.EventHandler(this.lbChooseMatse_SizeChanged);
            this.lbChooseMatse.SizeChanged += new System.EventHandler(this.lbChooseMatse_SizeChanged);
            // 
            // chooseDateForLinkGateWayTimerRestart1
            // 
            this.chooseDateForLinkGateWayTimerRestart1.Location = new System.Drawing.Point(835, 749);
            this.chooseDateForLinkGateWayTimerRestart1.Name = "chooseDateForLinkGateWayTimerRestart1";
            this.chooseDateForLinkGateWayTimerRestart1.RestartInfoStructTmp = null;
            this.chooseDateForLinkGateWayTimerRestart1.Size = new System.Drawing.Size(401, 161);
            this.chooseDateForLinkGateWayTimerRestart1.TabIndex = 57;
            this.chooseDateForLinkGateWayTimerRestart1.Visible = false;
            this.chooseDateForLinkGateWayTimerRestart1.SelectedEven += new System.EventHandler(this.chooseDateForLinkGateWayTimerRestart1_SelectedEven);
            // 
            // UserBasicSettingControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.pnlDaylightTime);
            this.Controls.Add(this.chooseDateForLinkGateWayTimerRestart1);
            this.Controls.Add(this.pnlDoorSetting);
            this.Controls.Add(this.pnlRestart);
            this.Controls.Add(this.Pnl1);
            this.Controls.Add(this.pnlBind);
            this.Controls.Add(this.P4);
            this.Controls.Add(this.P5);
            this.Controls.Add(this.P3);
            this.Controls.Add(this.P2);
            this.Controls.Add(this.pnlMaster);
            this.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.Name = "UserBasicSettingControl";
            this.Size = new System.Drawing.Size(1259, 796);
            this.Tag = "0:0:0:0:0";
            this.Load += new System.EventHandler(this.UserBasicSettingControl_Load);
            this.SizeChanged += new System.EventHandler(this.UserBasicSettingControl_SizeChanged);
            this.P4.ResumeLayout(false);
            this.P4.PerformLayout();
            this.P5.ResumeLayout(false);
            this.P5.PerformLayout();
            this.pnlLongitude.ResumeLayout(false);
            this.pnlLongitude.PerformLayout();
            this.pnlOutdoorSub.ResumeLayout(false);
            this.pnlOutdoorSub.PerformLayout();
            this.P3.ResumeLayout(false);
            this.P3.PerformLayout();
            this.P2.ResumeLayout(false);
            this.P2.PerformLayout();
            this.pnlURL.ResumeLayout(false);
            this.pnlURL.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic1)).EndInit();
            this.pnlUser.ResumeLayout(false);
            this.pnlUser.PerformLayout();
            this.PnlProject.ResumeLayout(false);
            this.PnlProject.PerformLayout();
            this.PnlGroup.ResumeLayout(false);
            this.PnlGroup.PerformLayout();
            this.pnlBind.ResumeLayout(false);
            this.pnlBind.PerformLayout();
            this.pnlRestart.ResumeLayout(false);
            this.pnlRestart.PerformLayout();
            this.pnlDate.ResumeLayout(false);
            this.pnlDoorSetting.ResumeLayout(false);
            this.pnlDoorSetting.PerformLayout();
            this.pnlSpace.ResumeLayout(false);
            this.pnlSpace.PerformLayout();
            this.pnlDoorNumber.ResumeLayout(false);
            this.pnlDoorNumber.PerformLayout();
            this.pnlDaylightTime.ResumeLayout(false);
            this.pnlDaylightTime.PerformLayout();
            this.pnlMaster.ResumeLayout(false);
            this.pnlMaster.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
