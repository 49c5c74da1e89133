/*
 * Lays out a device-function editor as stacked top-docked panels whose text fields report edits to
 * handlers when they lose focus.
 */
namespace LinkGateWay
{
    partial class UserGateWayAddDeviceControl
    {
        /// <summary>
        /// Layout stays suspended while every child is configured and resumes only at the end.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserGateWayAddDeviceControl));
            this.pnlMain = new CommonUserControl.UserPaintPanel();
            this.pnlAddSid = new CommonUserControl.UserPaintPanel();
            this.btnAdd = new CommonUserControl.CustomButton();
            this.lbAdd = new System.Windows.Forms.Label();
            this.pnlAdd = new CommonUserControl.TextBoxContainerPanel();
            this.txtAdd = new System.Windows.Forms.CustomTextBox();
            this.pnlMusic = new CommonUserControl.UserPaintPanel();
            this.pnlMusic5 = new CommonUserControl.UserPaintPanel();
            this.pnlSongStep = new CommonUserControl.TextBoxContainerPanel();
            this.txtSongStep = new System.Windows.Forms.CustomTextBox();
            this.lbSongStep = new System.Windows.Forms.Label();
            this.pnlSongName = new CommonUserControl.TextBoxContainerPanel();
            this.txtSongName = new System.Windows.Forms.CustomTextBox();
            this.lbSongName = new System.Windows.Forms.Label();
            this.pnlMusic4 = new CommonUserControl.UserPaintPanel();
            this.pnlMusicSource2 = new CommonUserControl.TextBoxContainerPanel();
            this.txtMusicSource2 = new System.Windows.Forms.CustomTextBox();
            this.lbMusicSource2 = new System.Windows.Forms.Label();
            this.pnlMusicSource1 = new CommonUserControl.TextBoxContainerPanel();
            this.txtMusicSource1 = new System.Windows.Forms.CustomTextBox();
            this.lbMusicSource1 = new System.Windows.Forms.Label();
            this.pnlMusic3 = new CommonUserControl.UserPaintPanel();
            this.pnlMusicMode2 = new CommonUserControl.TextBoxContainerPanel();
            this.txtMusicMode2 = new System.Windows.Forms.CustomTextBox();
            this.lbMusicMode2 = new System.Windows.Forms.Label();
            this.pnlMusicMode1 = new CommonUserControl.TextBoxContainerPanel();
            this.txtMusicMode1 = new System.Windows.Forms.CustomTextBox();
            this.lbMusicMode1 = new System.Windows.Forms.Label();
            this.pnlMusic2 = new CommonUserControl.UserPaintPanel();
            this.pnlMusicVolume3 = new CommonUserControl.TextBoxContainerPanel();
            this.txtMusicVolume3 = new System.Windows.Forms.CustomTextBox();
            this.lbMusicVolume3 = new System.Windows.Forms.Label();
            this.pnlMusicVolume2 = new CommonUserControl.TextBoxContainerPanel();
            this.txtMusicVolume2 = new System.Windows.Forms.CustomTextBox();
            this.lbMusicVolume2 = new System.Windows.Forms.Label();
            this.pnlMusicVolume1 = new CommonUserControl.TextBoxContainerPanel();
            this.txtMusicVolume1 = new System.Windows.Forms.CustomTextBox();
            this.lbMusicVolume1 = new System.Windows.Forms.Label();
            this.pnlMusic1 = new CommonUserControl.UserPaintPanel();
            this.pnlMusicOnOff2 = new CommonUserControl.TextBoxContainerPanel();
            this.txtMusicOnOff2 = new System.Windows.Forms.CustomTextBox();
            this.lbMusicOnOff2 = new System.Windows.Forms.Label();
            this.pnlMusicOnOff1 = new CommonUserControl.TextBoxContainerPanel();
            this.txtMusicOnOff1 = new System.Windows.Forms.CustomTextBox();
            this.lbMusicOnOff1 = new System.Windows.Forms.Label();
            this.pnlHeat = new CommonUserControl.UserPaintPanel();
            this.pnlHeat3 = new CommonUserControl.UserPaintPanel();
            this.pnlHeatSetTempStup = new CommonUserControl.TextBoxContainerPanel();
            this.txtHeatSetTempStup = new System.Windows.Forms.CustomTextBox();
            this.lbHeatSetTempStup = new System.Windows.Forms.Label();
            this.pnlHeatRoomTemp = new CommonUserControl.TextBoxContainerPanel();
            this.txtHeatRoomTemp = new System.Windows.Forms.CustomTextBox();
            this.lbHeatRoomTemp = new System.Windows.Forms.Label();
            this.pnlHeatReadTemp = new CommonUserControl.TextBoxContainerPanel();
            this.txtHeatReadTemp = new System.Windows.Forms.CustomTextBox();
            this.lbHeatReadTemp = new System.Windows.Forms.Label();
            this.pnlHeatTemp = new CommonUserControl.TextBoxContainerPanel();
            this.txtHeatSetTemp = new System.Windows.Forms.CustomTextBox();
            this.lbHeatSetTemp = new System.Windows.Forms.Label();
            this.pnlHeat2 = new CommonUserControl.UserPaintPanel();
            this.pnlHeatMode2 = new CommonUserControl.TextBoxContainerPanel();
            this.txtHeatMode2 = new System.Windows.Forms.CustomTextBox();
            this.lbHeatMode2 = new System.Windows.Forms.Label();
            this.pnlHeatMode1 = new CommonUserControl.TextBoxContainerPanel();
            this.txtHeatMode1 = new System.Windows.Forms.CustomTextBox();
            this.lbHeatMode1 = new System.Windows.Forms.Label();
            this.pnlHeat1 = new CommonUserControl.UserPaintPanel();
            this.pnlHeatOnOff2 = new CommonUserControl.TextBoxContainerPanel();
            this.txtHeatOnOff2 = new System.Windows.Forms.CustomTextBox();
            this.lbHeatOnOff2 = new System.Windows.Forms.Label();
            this.pnlHeatOnOff1 = new CommonUserControl.TextBoxContainerPanel();
            this.txtHeatOnOff1 = new System.Windows.Forms.CustomTextBox();
            this.lbHeatOnOff1 = new System.Windows.Forms.Label();
            this.pnlAC = new CommonUserControl.UserPaintPanel();
            this.pnlAC5 = new CommonUserControl.UserPaintPanel();
            this.pnlSwing2 = new CommonUserControl.TextBoxContainerPanel();
            this.txtSwing2 = new System.Windows.Forms.CustomTextBox();
            this.lbSwing2 = new System.Windows.Forms.Label();
            this.pnlSwing1 = new CommonUserControl.TextBoxContainerPanel();
            this.txtSwing1 = new System.Windows.Forms.CustomTextBox();
            this.lbSwing1 = new System.Windows.Forms.Label();
            this.pnlAC4 = new CommonUserControl.UserPaintPanel();
            this.pnlACSetTempUpDown = new CommonUserControl.TextBoxContainerPanel();
            this.txtACSetTempUpDown = new System.Windows.Forms.CustomTextBox();
            this.lbACSetTempUpDown = new System.Windows.Forms.Label();
            this.pnlRoomTemp = new CommonUserControl.TextBoxContainerPanel();
            this.txtRoomTemp = new System.Windows.Forms.CustomTextBox();
            this.lbRoomTemp = new System.Windows.Forms.Label();
            this.pnlReadTemp = new CommonUserControl.TextBoxContainerPanel();
            this.txtReadTemp = new System.Windows.Forms.CustomTextBox();
            this.lbSetTemp2 = new System.Windows.Forms.Label();
            this.pnlSetTemp = new CommonUserControl.TextBoxContainerPanel();
            this.txtSetTemp = new System.Windows.Forms.CustomTextBox();
            this.lbACSetTemp = new System.Windows.Forms.Label();
            this.pnlAC3 = new CommonUserControl.UserPaintPanel();
            this.pnlACFan2 = new CommonUserControl.TextBoxContainerPanel();
            this.txtACFan2 = new System.Windows.Forms.CustomTextBox();
            this.lbACFan2 = new System.Windows.Forms.Label();
            this.pnlACFan1 = new CommonUserControl.TextBoxContainerPanel();
            this.txtACFan1 = new System.Windows.Forms.CustomTextBox();
            this.lbACFan1 = new System.Windows.Forms.Label();
            this.pnlAC2 = new CommonUserControl.UserPaintPanel();
            this.pnlACMode2 = new CommonUserControl.TextBoxContainerPanel();
            this.txtACMode2 = new System.Windows.Forms.CustomTextBox();
            this.lbACMode2 = new System.Windows.Forms.Label();
            this.pnlACMode1 = new CommonUserControl.TextBoxContainerPanel();
            this.txtACMode1 = new System.Windows.Forms.CustomTextBox();
            this.lbACMode1 = new System.Windows.Forms.Label();
            this.pnlAC1 = new CommonUserControl.UserPaintPanel();
            this.pnlACSwitch2 = new CommonUserControl.TextBoxContainerPanel();
            this.txtACSwitch2 = new System.Windows.Forms.CustomTextBox();
            this.lbACSwitch2 = new System.Windows.Forms.Label();
            this.pnlACSwitch1 = new CommonUserControl.TextBoxContainerPanel();
            this.txtACSwitch1 = new System.Windows.Forms.CustomTextBox();
            this.lbACSwitch1 = new System.Windows.Forms.Label();
            this.pnlShading = new CommonUserControl.UserPaintPanel();
            this.pnlCurtain3 = new CommonUserControl.UserPaintPanel();
            this.pnlCurtainAngle2 = new CommonUserControl.TextBoxContainerPanel();
            this.txtCurtainAngle2 = new System.Windows.Forms.CustomTextBox();
            this.lbCurtainAngle2 = new System.Windows.Forms.Label();
            this.pnlCurtainAngle1 = new CommonUserControl.TextBoxContainerPanel();
            this.txtCurtainAngle1 = new System.Windows.Forms.CustomTextBox();
            this.lbCurtainAngle1 = new System.Windows.Forms.Label();
            this.pnlCurtain2 = new CommonUserControl.UserPaintPanel();
            this.pnlCurtainPercent2 = new CommonUserControl.TextBoxContainerPanel();
            this.txtCurtainPercent2 = new System.Windows.Forms.CustomTextBox();
            this.lbCurtainPercent2 = new System.Windows.Forms.Label();
            this.pnlCurtainPercent1 = new CommonUserControl.TextBoxContainerPanel();
            this.txtCurtainPercent1 = new System.Windows.Forms.CustomTextBox();
            this.lbCurtainPercent1 = new System.Windows.Forms.Label();
            this.pnlCurtain1 = new CommonUserControl.UserPaintPanel();
            this.pnlCurtainStop2 = new CommonUserControl.TextBoxContainerPanel();
            this.txtCurtainStop2 = new System.Windows.Forms.CustomTextBox();
            this.lbCurtainStop2 = new System.Windows.Forms.Label();
            this.pnlCurtainStop1 = new CommonUserControl.TextBoxContainerPanel();
            this.txtCurtainStop1 = new System.Windows.Forms.CustomTextBox();
            this.lbCurtainStop1 = new System.Windows.Forms.Label();
            this.pnlCurtainOnOff2 = new CommonUserControl.TextBoxContainerPanel();
            this.txtCurtainOnOff2 = new System.Windows.Forms.CustomTextBox();
            this.lbCurtainOnOff2 = new System.Windows.Forms.Label();
            this.pnlCurtainOnOff1 = new CommonUserControl.TextBoxContainerPanel();
            this.txtCurtainOnOff1 = new System.Windows.Forms.CustomTextBox();
            this.lbCurtainOnOff1 = new System.Windows.Forms.Label();
            this.pnlLight = new CommonUserControl.UserPaintPanel();
            this.pnlCCT = new CommonUserControl.UserPaintPanel();
            this.pnlCCT2 = new CommonUserControl.TextBoxContainerPanel();
            this.txtCCT2 = new System.Windows.Forms.CustomTextBox();
            this.lbCCT2 = new System.Windows.Forms.Label();
            this.pnlCCT1 = new CommonUserControl.TextBoxContainerPanel();
            this.txtCCT1 = new System.Windows.Forms.CustomTextBox();
            this.lbCCT1 = new System.Windows.Forms.Label();
            this.pnlRGBW = new CommonUserControl.UserPaintPanel();
            this.pnlRGBW2 = new CommonUserControl.TextBoxContainerPanel();
            this.txtRGBW2 = new System.Windows.Forms.CustomTextBox();
            this.lbRGBW2 = new System.Windows.Forms.Label();
            this.pnlRGBW1 = new CommonUserControl.TextBoxContainerPanel();
            this.txtRGBW1 = new System.Windows.Forms.CustomTextBox();
            this.lbRGBW1 = new System.Windows.Forms.Label();
            this.PnlRGB = new CommonUserControl.UserPaintPanel();
            this.pnlB2 = new CommonUserControl.TextBoxContainerPanel();
            this.txtB2 = new System.Windows.Forms.CustomTextBox();
            this.lbB2 = new System.Windows.Forms.Label();
            this.pnlB1 = new CommonUserControl.TextBoxContainerPanel();
            this.txtB1 = new System.Windows.Forms.CustomTextBox();
            this.lbB1 = new System.Windows.Forms.Label();
            this.pnlG2 = new CommonUserControl.TextBoxContainerPanel();
            this.txtG2 = new System.Windows.Forms.CustomTextBox();
            this.lbG2 = new System.Windows.Forms.Label();
            this.pnlG1 = new CommonUserControl.TextBoxContainerPanel();
            this.txtG1 = new System.Windows.Forms.CustomTextBox();
            this.lbG1 = new System.Windows.Forms.Label();
            this.pnlR2 = new CommonUserControl.TextBoxContainerPanel();
            this.txtR2 = new System.Windows.Forms.CustomTextBox();
            this.lbR2 = new System.Windows.Forms.Label();
            this.pnlR1 = new CommonUserControl.TextBoxContainerPanel();
            this.txtR1 = new System.Windows.Forms.CustomTextBox();
            this.lbR1 = new System.Windows.Forms.Label();
            this.pnlRGB2 = new CommonUserControl.TextBoxContainerPanel();
            this.txtRGB2 = new System.Windows.Forms.CustomTextBox();
            this.lbRGB2 = new System.Windows.Forms.Label();
            this.pnlRGB1 = new CommonUserControl.TextBoxContainerPanel();
            this.txtRGB1 = new System.Windows.Forms.CustomTextBox();
            this.lbRGb1 = new System.Windows.Forms.Label();
            this.PLightBrightness = new CommonUserControl.UserPaintPanel();
            this.pnlBrightness2 = new CommonUserControl.TextBoxContainerPanel();
            this.txtBrightness2 = new System.Windows.Forms.CustomTextBox();
            this.lbBrightness2 = new System.Windows.Forms.Label();
            this.pnlBrightness1 = new CommonUserControl.TextBoxContainerPanel();
            this.txtBrightness1 = new System.Windows.Forms.CustomTextBox();
            this.lbBrightness1 = new System.Windows.Forms.Label();
            this.PLightSwitch = new CommonUserControl.UserPaintPanel();
            this.pnlLightSwitch2 = new CommonUserControl.TextBoxContainerPanel();
            this.txtLightSwitch2 = new System.Windows.Forms.CustomTextBox();
            this.lbLight2 = new System.Windows.Forms.Label();
            this.PLightOnOff = new CommonUserControl.TextBoxContainerPanel();
            this.txtLightSwitch1 = new System.Windows.Forms.CustomTextBox();
            this.lbLight1 = new System.Windows.Forms.Label();
            this.PType = new CommonUserControl.UserPaintPanel();
            this.cbSmall = new CommonUserControl.ImageCombo();
            this.lbSmallType = new System.Windows.Forms.Label();
            this.cbType = new CommonUserControl.ImageCombo();
            this.lbType = new System.Windows.Forms.Label();
            this.PZone = new CommonUserControl.UserPaintPanel();
            this.pnlZone = new CommonUserControl.TextBoxContainerPanel();
            this.lbZoneValue = new System.Windows.Forms.Label();
            this.lbZone = new System.Windows.Forms.Label();
            this.PName = new CommonUserControl.UserPaintPanel();
            this.pnlURL = new CommonUserControl.TextBoxContainerPanel();
            this.txtName = new System.Windows.Forms.CustomTextBox();
            this.lbName = new System.Windows.Forms.Label();
            this.pnlMain.SuspendLayout();
            this.pnlAddSid.SuspendLayout();
            this.pnlAdd.SuspendLayout();
            this.pnlMusic.SuspendLayout();
            this.pnlMusic5.SuspendLayout();
            this.pnlSongStep.SuspendLayout();
            this.pnlSongName.SuspendLayout();
            this.pnlMusic4.SuspendLayout();
            this.pnlMusicSource2.SuspendLayout();
            this.pnlMusicSource1.SuspendLayout();
            this.pnlMusic3.SuspendLayout();
            this.pnlMusicMode2.SuspendLayout();
            this.pnlMusicMode1.SuspendLayout();
            this.pnlMusic2.SuspendLayout();
            this.pnlMusicVolume3.SuspendLayout();
            this.pnlMusicVolume2.SuspendLayout();
            this.pnlMusicVolume1.SuspendLayout();
            this.pnlMusic1.SuspendLayout();
            this.pnlMusicOnOff2.SuspendLayout();
            this.pnlMusicOnOff1.SuspendLayout();
            this.pnlHeat.SuspendLayout();
            this.pnlHeat3.SuspendLayout();
            this.pnlHeatSetTempStup.SuspendLayout();
            this.pnlHeatRoomTemp.SuspendLayout();
            this.pnlHeatReadTemp.SuspendLayout();
            this.pnlHeatTemp.SuspendLayout();
            this.pnlHeat2.SuspendLayout();
            this.pnlHeatMode2.SuspendLayout();
            this.pnlHeatMode1.SuspendLayout();
            this.pnlHeat1.SuspendLayout();
            this.pnlHeatOnOff2.SuspendLayout();
            this.pnlHeatOnOff1.SuspendLayout();
            this.pnlAC.SuspendLayout();
            this.pnlAC5.SuspendLayout();
            this.pnlSwing2.SuspendLayout();
            this.pnlSwing1.SuspendLayout();
            this.pnlAC4.SuspendLayout();
            this.pnlACSetTempUpDown.SuspendLayout();
            this.pnlRoomTemp.SuspendLayout();
            this.pnlReadTemp.SuspendLayout();
            this.pnlSetTemp.SuspendLayout();
            this.pnlAC3.SuspendLayout();
            this.pnlACFan2.SuspendLayout();
            this.pnlACFan1.SuspendLayout();
            this.pnlAC2.SuspendLayout();
            this.pnlACMode2.SuspendLayout();
            this.pnlACMode1.SuspendLayout();
            this.pnlAC1.SuspendLayout();
            this.pnlACSwitch2.SuspendLayout();
            this.pnlACSwitch1.SuspendLayout();
            this.pnlShading.SuspendLayout();
            this.pnlCurtain3.SuspendLayout();
            this.pnlCurtainAngle2.SuspendLayout();
            this.pnlCurtainAngle1.SuspendLayout();
            this.pnlCurtain2.SuspendLayout();
            this.pnlCurtainPercent2.SuspendLayout();
            this.pnlCurtainPercent1.SuspendLayout();
            this.pnlCurtain1.SuspendLayout();
            this.pnlCurtainStop2.SuspendLayout();
            this.pnlCurtainStop1.SuspendLayout();
            this.pnlCurtainOnOff2.SuspendLayout();
            this.pnlCurtainOnOff1.SuspendLayout();
            this.pnlLight.SuspendLayout();
            this.pnlCCT.SuspendLayout();
            this.pnlCCT2.SuspendLayout();
            this.pnlCCT1.SuspendLayout();
            this.pnlRGBW.SuspendLayout();
            this.pnlRGBW2.SuspendLayout();
            this.pnlRGBW1.SuspendLayout();
            this.PnlRGB.SuspendLayout();
            this.pnlB2.SuspendLayout();
            this.pnlB1.SuspendLayout();
            this.pnlG2.SuspendLayout();
            this.pnlG1.SuspendLayout();
            this.pnlR2.SuspendLayout();
            this.pnlR1.SuspendLayout();
            this.pnlRGB2.SuspendLayout();
            this.pnlRGB1.SuspendLayout();
            this.PLightBrightness.SuspendLayout();
            this.pnlBrightness2.SuspendLayout();
            this.pnlBrightness1.SuspendLayout();
            this.PLightSwitch.SuspendLayout();
            this.pnlLightSwitch2.SuspendLayout();
            this.PLightOnOff.SuspendLayout();
            this.PType.SuspendLayout();
            this.PZone.SuspendLayout();
            this.pnlZone.SuspendLayout();
            this.PName.SuspendLayout();
            this.pnlURL.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlMain
            // 
            this.pnlMain.Controls.Add(this.pnlAddSid);
            this.pnlMain.Controls.Add(this.pnlMusic);
            this.pnlMain.Controls.Add(this.pnlHeat);
            this.pnlMain.Controls.Add(this.pnlAC);
            this.pnlMain.Controls.Add(this.pnlShading);
            this.pnlMain.Controls.Add(this.pnlLight);
            this.pnlMain.Controls.Add(this.PType);
            this.pnlMain.Controls.Add(this.PZone);
            this.pnlMain.Controls.Add(this.PName);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.Location = new System.Drawing.Point(0, 0);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(300, 1929);
            this.pnlMain.TabIndex = 9;
            // 
            // pnlAddSid
            // 
            this.pnlAddSid.Controls.Add(this.btnAdd);
            this.pnlAddSid.Controls.Add(this.lbAdd);
            this.pnlAddSid.Controls.Add(this.pnlAdd);
            this.pnlAddSid.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlAddSid.Location = new System.Drawing.Point(0, 1891);
            this.pnlAddSid.Name = "pnlAddSid";
            this.pnlAddSid.Size = new System.Drawing.Size(300, 32);
            this.pnlAddSid.TabIndex = 8;
            this.pnlAddSid.VisibleChanged += new System.EventHandler(this.pnlLight_VisibleChanged);
            // 
            // btnAdd
            // 
            this.btnAdd.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnAdd.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.btnAdd.BorderVisiable = false;
            this.btnAdd.CornerRadius = 12;
            this.btnAdd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAdd.ForeColor = System.Drawing.Color.White;
            this.btnAdd.Image = ((System.Drawing.Image)(resources.GetObject("btnAdd.Image")));
            this.btnAdd.ImageAndTextDistance = 5;
            this.btnAdd.IRDeviceKeyID = 0;
            this.btnAdd.isDrawImageWhenMouseDown = true;
            this.btnAdd.isShowMouseEnterColor = true;
            this.btnAdd.Location = new System.Drawing.Point(222, 6);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.PathColor = System.Drawing.Color.White;
            this.btnAdd.Size = new System.Drawing.Size(72, 24);
            this.btnAdd.TabIndex = 75;
            this.btnAdd.Tag = "72:24:0:10:0";
            this.btnAdd.Text = "Add";
            this.btnAdd.TextTopDeviation = 0;
            this.btnAdd.ToolTipText = "";
            this.btnAdd.Click += new System.EventHandler(this.btnSure_Click);
            // 
            // lbAdd
            // 
            this.lbAdd.AutoSize = true;
            this.lbAdd.Location = new System.Drawing.Point(8, 10);
            this.lbAdd.Name = "lbAdd";
            this.lbAdd.Size = new System.Drawing.Size(35, 17);
            this.lbAdd.TabIndex = 74;
            this.lbAdd.Text = "Add:";
            // 
            // pnlAdd
            // 
            this.pnlAdd.BackColor = System.Drawing.Color.Transparent;
            this.pnlAdd.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.pnlAdd.Controls.Add(this.txtAdd);
            this.pnlAdd.CornerRadius = 4;
            this.pnlAdd.Image = null;
            this.pnlAdd.Location = new System.Drawing.Point(124, 3);
            this.pnlAdd.Name = "pnlAdd";
            this.pnlAdd.PathColor = System.Drawing.Color.White;
            this.pnlAdd.Size = new System.Drawing.Size(60, 26);
            this.pnlAdd.TabIndex = 72;
            this.pnlAdd.Tag = "";
            // 
            // txtAdd
            // 
            this.txtAdd.BackColor = System.Drawing.Color.White;
            this.txtAdd.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtAdd.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.txtAdd.ItemIndex = 0;
            this.txtAdd.Location = new System.Drawing.Point(8, 6);
            this.txtAdd.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtAdd.Name = "txtAdd";
            this.txtAdd.Size = new System.Drawing.Size(48, 16);
            this.txtAdd.TabIndex = 25;
            this.txtAdd.Tag = "";
            this.txtAdd.Text = "1";
            this.txtAdd.Leave += new System.EventHandler(this.txtAdd_Leave);
            // 
            // pnlMusic
            // 
            this.pnlMusic.Controls.Add(this.pnlMusic5);
            this.pnlMusic.Controls.Add(this.pnlMusic4);
            this.pnlMusic.Controls.Add(this.pnlMusic3);
            this.pnlMusic.Controls.Add(this.pnlMusic2);
            this.pnlMusic.Controls.Add(this.pnlMusic1);
            this.pnlMusic.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlMusic.Location = new System.Drawing.Point(0, 1538);
            this.pnlMusic.Name = "pnlMusic";
            this.pnlMusic.Size = new System.Drawing.Size(300, 353);
            this.pnlMusic.TabIndex = 7;
            this.pnlMusic.SizeChanged += new System.EventHandler(this.pnlLight_VisibleChanged);
            this.pnlMusic.VisibleChanged += new System.EventHandler(this.pnlLight_VisibleChanged);
            // 
            // pnlMusic5
            // 
            this.pnlMusic5.Controls.Add(this.pnlSongStep);
            this.pnlMusic5.Controls.Add(this.lbSongStep);
            this.pnlMusic5.Controls.Add(this.pnlSongName);
            this.pnlMusic5.Controls.Add(this.lbSongName);
            this.pnlMusic5.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlMusic5.Location = new System.Drawing.Point(0, 288);
            this.pnlMusic5.Name = "pnlMusic5";
            this.pnlMusic5.Size = new System.Drawing.Size(300, 64);
            this.pnlMusic5.TabIndex = 7;
            // 
            // pnlSongStep
            // 
            this.pnlSongStep.BackColor = System.Drawing.Color.Transparent;
            this.pnlSongStep.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.pnlSongStep.Controls.Add(this.txtSongStep);
            this.pnlSongStep.CornerRadius = 4;
            this.pnlSongStep.Image = null;
            this.pnlSongStep.Location = new System.Drawing.Point(124, 33);
            this.pnlSongStep.Name = "pnlSongStep";
            this.pnlSongStep.PathColor = System.Drawing.Color.White;
            this.pnlSongStep.Size = new System.Drawing.Size(170, 26);
            this.pnlSongStep.TabIndex = 74;
            this.pnlSongStep.Tag = "";
            // 
            // txtSongStep
            // 
            this.txtSongStep.BackColor = System.Drawing.Color.White;
            this.txtSongStep.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtSongStep.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.txtSongStep.ItemIndex = 0;
            this.txtSongStep.Location = new System.Drawing.Point(8, 6);
            this.txtSongStep.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtSongStep.Name = "txtSongStep";
            this.txtSongStep.Size = new System.Drawing.Size(158, 16);
            this.txtSongStep.TabIndex = 25;
            this.txtSongStep.Tag = "288:0:10:5:0";
            this.txtSongStep.Leave += new System.EventHandler(this.txtSongStep_TextChanged);
            // 
            // lbSongStep
            // 
            this.lbSongStep.AutoSize = true;
            this.lbSongStep.Location = new System.Drawing.Point(8, 38);
            this.lbSongStep.Name = "lbSongStep";
            this.lbSongStep.Size = new System.Drawing.Size(70, 17);
            this.lbSongStep.TabIndex = 73;
            this.lbSongStep.Text = "Song step:";
            // 
            // pnlSongName
            // 
            this.pnlSongName.BackColor = System.Drawing.Color.Transparent;
            this.pnlSongName.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.pnlSongName.Controls.Add(this.txtSongName);
            this.pnlSongName.CornerRadius = 4;
            this.pnlSongName.Image = null;
            this.pnlSongName.Location = new System.Drawing.Point(124, 3);
            this.pnlSongName.Name = "pnlSongName";
            this.pnlSongName.PathColor = System.Drawing.Color.White;
            this.pnlSongName.Size = new System.Drawing.Size(170, 26);
            this.pnlSongName.TabIndex = 72;
            this.pnlSongName.Tag = "";
            // 
            // txtSongName
            // 
            this.txtSongName.BackColor = System.Drawing.Color.White;
            this.txtSongName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtSongName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.txtSongName.ItemIndex = 0;
            this.txtSongName.Location = new System.Drawing.Point(8, 6);
            this.txtSongName.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtSongName.Name = "txtSongName";
            this.txtSongName.Size = new System.Drawing.Size(158, 16);
            this.txtSongName.TabIndex = 25;
            this.txtSongName.Tag = "288:0:10:5:0";
            this.txtSongName.Leave += new System.EventHandler(this.txtSongName_TextChanged);
            // 
            // lbSongName
            // 
            this.lbSongName.AutoSize = true;
            this.lbSongName.Location = new System.Drawing.Point(8, 8);
            this.lbSongName.Name = "lbSongName";
            this.lbSongName.Size = new System.Drawing.Size(77, 17);
            this.lbSongName.TabIndex = 0;
            this.lbSongName.Text = "Song name:";
            // 
            // pnlMusic4
            // 
            this.pnlMusic4.Controls.Add(this.pnlMusicSource2);
            this.pnlMusic4.Controls.Add(this.lbMusicSource2);
            this.pnlMusic4.Controls.Add(this.pnlMusicSource1);
            this.pnlMusic4.Controls.Add(this.lbMusicSource1);
            this.pnlMusic4.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlMusic4.Location = new System.Drawing.Point(0, 224);
            this.pnlMusic4.Name = "pnlMusic4";
            this.pnlMusic4.Size = new System.Drawing.Size(300, 64);
            this.pnlMusic4.TabIndex = 6;
            // 
            // pnlMusicSource2
            // 
            this.pnlMusicSource2.BackColor = System.Drawing.Color.Transparent;
            this.pnlMusicSource2.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.pnlMusicSource2.Controls.Add(this.txtMusicSource2);
            this.pnlMusicSource2.CornerRadius = 4;
            this.pnlMusicSource2.Image = null;
            this.pnlMusicSource2.Location = new System.Drawing.Point(124, 33);
            this.pnlMusicSource2.Name = "pnlMusicSource2";
            this.pnlMusicSource2.PathColor = System.Drawing.Color.White;
            this.pnlMusicSource2.Size = new System.Drawing.Size(170, 26);
            this.pnlMusicSource2.TabIndex = 74;
            this.pnlMusicSource2.Tag = "";
            // 
            // txtMusicSource2
            // 
            this.txtMusicSource2.BackColor = System.Drawing.Color.White;
            this.txtMusicSource2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtMusicSource2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.txtMusicSource2.ItemIndex = 0;
            this.txtMusicSource2.Location = new System.Drawing.Point(8, 6);
            this.txtMusicSource2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtMusicSource2.Name = "txtMusicSource2";
            this.txtMusicSource2.Size = new System.Drawing.Size(158, 16);
            this.txtMusicSource2.TabIndex = 25;
            this.txtMusicSource2.Tag = "288:0:10:5:0";
            this.txtMusicSource2.Leave += new System.EventHandler(this.txtMusicSource2_TextChanged);
            // 
            // lbMusicSource2
            // 
            this.lbMusicSource2.AutoSize = true;
            this.lbMusicSource2.Location = new System.Drawing.Point(8, 38);
            this.lbMusicSource2.Name = "lbMusicSource2";
            this.lbMusicSource2.Size = new System.Drawing.Size(89, 17);
            this.lbMusicSource2.TabIndex = 73;
            this.lbMusicSource2.Text = "Status source:";
            // 
            // pnlMusicSource1
            // 
            this.pnlMusicSource1.BackColor = System.Drawing.Color.Transparent;
            this.pnlMusicSource1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.pnlMusicSource1.Controls.Add(this.txtMusicSource1);
            this.pnlMusicSource1.CornerRadius = 4;
            this.pnlMusicSource1.Image = null;
            this.pnlMusicSource1.Location = new System.Drawing.Point(124, 3);
            this.pnlMusicSource1.Name = "pnlMusicSource1";
            this.pnlMusicSource1.PathColor = System.Drawing.Color.White;
            this.pnlMusicSource1.Size = new System.Drawing.Size(170, 26);
            this.pnlMusicSource1.TabIndex = 72;
            this.pnlMusicSource1.Tag = "";
            // 
            // txtMusicSource1
            // 
            this.txtMusicSource1.BackColor = System.Drawing.Color.White;
            this.txtMusicSource1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtMusicSource1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.txtMusicSource1.ItemIndex = 0;
            this.txtMusicSource1.Location = new System.Drawing.Point(8, 6);
            this.txtMusicSource1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtMusicSource1.Name = "txtMusicSource1";
            this.txtMusicSource1.Size = new System.Drawing.Size(158, 16);
            this.txtMusicSource1.TabIndex = 25;
            this.txtMusicSource1.Tag = "288:0:10:5:0";
            this.txtMusicSource1.Leave += new System.EventHandler(this.txtMusicSource1_TextChanged);
            // 
            // lbMusicSource1
            // 
            this.lbMusicSource1.AutoSize = true;
            this.lbMusicSource1.Location = new System.Drawing.Point(8, 8);
            this.lbMusicSource1.Name = "lbMusicSource1";
            this.lbMusicSource1.Size = new System.Drawing.Size(51, 17);
            this.lbMusicSource1.TabIndex = 0;
            this.lbMusicSource1.Text = "Source:";
            // 
            // pnlMusic3
            // 
            this.pnlMusic3.Controls.Add(this.pnlMusicMode2);
            this.pnlMusic3.Controls.Add(this.lbMusicMode2);
            this.pnlMusic3.Controls.Add(this.pnlMusicMode1);
            this.pnlMusic3.Controls.Add(this.lbMusicMode1);
            this.pnlMusic3.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlMusic3.Location = new System.Drawing.Point(0, 160);
            this.pnlMusic3.Name = "pnlMusic3";
            this.pnlMusic3.Size = new System.Drawing.Size(300, 64);
            this.pnlMusic3.TabIndex = 5;
            // 
            // pnlMusicMode2
            // 
            this.pnlMusicMode2.BackColor = System.Drawing.Color.Transparent;
            this.pnlMusicMode2.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.pnlMusicMode2.Controls.Add(this.txtMusicMode2);
            this.pnlMusicMode2.CornerRadius = 4;
            this.pnlMusicMode2.Image = null;
            this.pnlMusicMode2.Location = new System.Drawing.Point(124, 33);
            this.pnlMusicMode2.Name = "pnlMusicMode2";
            this.pnlMusicMode2.PathColor = System.Drawing.Color.White;
            this.pnlMusicMode2.Size = new System.Drawing.Size(170, 26);
            this.pnlMusicMode2.TabIndex = 74;
            this.pnlMusicMode2.Tag = "";
            // 
            // txtMusicMode2
            // 
            this.txtMusicMode2.BackColor = System.Drawing.Color.White;
            this.txtMusicMode2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtMusicMode2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.txtMusicMode2.ItemIndex = 0;
            this.txtMusicMode2.Location = new System.Drawing.Point(8, 6);
            this.txtMusicMode2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtMusicMode2.Name = "txtMusicMode2";
            this.txtMusicMode2.Size = new System.Drawing.Size(158, 16);
            this.txtMusicMode2.TabIndex = 25;
            this.txtMusicMode2.Tag = "288:0:10:5:0";
            this.txtMusicMode2.Leave += new System.EventHandler(this.txtMusicMode2_TextChanged);
            // 
            // lbMusicMode2
            // 
            this.lbMusicMode2.AutoSize = true;
            this.lbMusicMode2.Location = new System.Drawing.Point(8, 38);
            this.lbMusicMode2.Name = "lbMusicMode2";
            this.lbMusicMode2.Size = new System.Drawing.Size(84, 17);
            this.lbMusicMode2.TabIndex = 73;
            this.lbMusicMode2.Text = "Status mode:";
            // 
            // pnlMusicMode1
            // 
            this.pnlMusicMode1.BackColor = System.Drawing.Color.Transparent;
            this.pnlMusicMode1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.pnlMusicMode1.Controls.Add(this.txtMusicMode1);
            this.pnlMusicMode1.CornerRadius = 4;
            this.pnlMusicMode1.Image = null;
            this.pnlMusicMode1.Location = new System.Drawing.Point(124, 3);
            this.pnlMusicMode1.Name = "pnlMusicMode1";
            this.pnlMusicMode1.PathColor = System.Drawing.Color.White;
            this.pnlMusicMode1.Size = new System.Drawing.Size(170, 26);
            this.pnlMusicMode1.TabIndex = 72;
            this.pnlMusicMode1.Tag = "";
            // 
            // txtMusicMode1
            // 
            this.txtMusicMode1.BackColor = System.Drawing.Color.White;
            this.txtMusicMode1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtMusicMode1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.txtMusicMode1.ItemIndex = 0;
            this.txtMusicMode1.Location = new System.Drawing.Point(8, 6);
            this.txtMusicMode1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtMusicMode1.Name = "txtMusicMode1";
            this.txtMusicMode1.Size = new System.Drawing.Size(158, 16);
            this.txtMusicMode1.TabIndex = 25;
            this.txtMusicMode1.Tag = "288:0:10:5:0";
            this.txtMusicMode1.Leave += new System.EventHandler(this.txtMusicMode1_TextChanged);
            // 
            // lbMusicMode1
            // 
            this.lbMusicMode1.AutoSize = true;
            this.lbMusicMode1.Location = new System.Drawing.Point(8, 8);
            this.lbMusicMode1.Name = "lbMusicMode1";
            this.lbMusicMode1.Size = new System.Drawing.Size(46, 17);
            this.lbMusicMode1.TabIndex = 0;
            this.lbMusicMode1.Text = "Mode:";
            // 
            // pnlMusic2
            // 
            this.pnlMusic2.Controls.Add(this.pnlMusicVolume3);
            this.pnlMusic2.Controls.Add(this.lbMusicVolume3);
            this.pnlMusic2.Controls.Add(this.pnlMusicVolume2);
            this.pnlMusic2.Controls.Add(this.lbMusicVolume2);
            this.pnlMusic2.Controls.Add(this.pnlMusicVolume1);
            this.pnlMusic2.Controls.Add(this.lbMusicVolume1);
            this.pnlMusic2.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlMusic2.Location = new System.Drawing.Point(0, 64);
            this.pnlMusic2.Name = "pnlMusic2";
            this.pnlMusic2.Size = new System.Drawing.Size(300, 96);
            this.pnlMusic2.TabIndex = 4;
            // 
            // pnlMusicVolume3
            // 
            this.pnlMusicVolume3.BackColor = System.Drawing.Color.Transparent;
            this.pnlMusicVolume3.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.pnlMusicVolume3.Controls.Add(this.txtMusicVolume3);
            this.pnlMusicVolume3.CornerRadius = 4;
            this.pnlMusicVolume3.Image = null;
            this.pnlMusicVolume3.Location = new System.Drawing.Point(124, 65);
            this.pnlMusicVolume3.Name = "pnlMusicVolume3";
            this.pnlMusicVolume3.PathColor = System.Drawing.Color.White;
            this.pnlMusicVolume3.Size = new System.Drawing.Size(170, 26);
            this.pnlMusicVolume3.TabIndex = 78;
            this.pnlMusicVolume3.Tag = "";
            // 
            // txtMusicVolume3
            // 
            this.txtMusicVolume3.BackColor = System.Drawing.Color.White;
            this.txtMusicVolume3.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtMusicVolume3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.txtMusicVolume3.ItemIndex = 0;
            this.txtMusicVolume3.Location = new System.Drawing.Point(8, 6);
            this.txtMusicVolume3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtMusicVolume3.Name = "txtMusicVolume3";
            this.txtMusicVolume3.Size = new System.Drawing.Size(158, 16);
            this.txtMusicVolume3.TabIndex = 25;
            this.txtMusicVolume3.Tag = "288:0:10:5:0";
            this.txtMusicVolume3.Leave += new System.EventHandler(this.txtMusicVolume3_TextChanged);
            // 
            // lbMusicVolume3
            // 
            this.lbMusicVolume3.AutoSize = true;
            this.lbMusicVolume3.Location = new System.Drawing.Point(8, 70);
            this.lbMusicVolume3.Name = "lbMusicVolume3";
            this.lbMusicVolume3.Size = new System.Drawing.Size(84, 17);
            this.lbMusicVolume3.TabIndex = 77;
            this.lbMusicVolume3.Text = "Volume step:";
            // 
            // pnlMusicVolume2
            // 
            this.pnlMusicVolume2.BackColor = System.Drawing.Color.Transparent;
            this.pnlMusicVolume2.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.pnlMusicVolume2.Controls.Add(this.txtMusicVolume2);
            this.pnlMusicVolume2.CornerRadius = 4;
            this.pnlMusicVolume2.Image = null;
            this.pnlMusicVolume2.Location = new System.Drawing.Point(124, 33);
            this.pnlMusicVolume2.Name = "pnlMusicVolume2";
            this.pnlMusicVolume2.PathColor = System.Drawing.Color.White;
            this.pnlMusicVolume2.Size = new System.Drawing.Size(170, 26);
            this.pnlMusicVolume2.TabIndex = 74;
            this.pnlMusicVolume2.Tag = "";
            // 
            // txtMusicVolume2
            // 
            this.txtMusicVolume2.BackColor = System.Drawing.Color.White;
            this.txtMusicVolume2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtMusicVolume2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.txtMusicVolume2.ItemIndex = 0;
            this.txtMusicVolume2.Location = new System.Drawing.Point(8, 6);
            this.txtMusicVolume2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtMusicVolume2.Name = "txtMusicVolume2";
            this.txtMusicVolume2.Size = new System.Drawing.Size(158, 16);
            this.txtMusicVolume2.TabIndex = 25;
            this.txtMusicVolume2.Tag = "288:0:10:5:0";
            this.txtMusicVolume2.Leave += new System.EventHandler(this.txtMusicVolume2_TextChanged);
            // 
            // lbMusicVolume2
            // 
            this.lbMusicVolume2.AutoSize = true;
            this.lbMusicVolume2.Location = new System.Drawing.Point(8, 38);
            this.lbMusicVolume2.Name = "lbMusicVolume2";
            this.lbMusicVolume2.Size = new System.Drawing.Size(94, 17);
            this.lbMusicVolume2.TabIndex = 73;
            this.lbMusicVolume2.Text = "Status Volume:";
            // 
            // pnlMusicVolume1
            // 
            this.pnlMusicVolume1.BackColor = System.Drawing.Color.Transparent;
            this.pnlMusicVolume1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.pnlMusicVolume1.Controls.Add(this.txtMusicVolume1);
            this.pnlMusicVolume1.CornerRadius = 4;
            this.pnlMusicVolume1.Image = null;
            this.pnlMusicVolume1.Location = new System.Drawing.Point(124, 3);
            this.pnlMusicVolume1.Name = "pnlMusicVolume1";
            this.pnlMusicVolume1.PathColor = System.Drawing.Color.White;
            this.pnlMusicVolume1.Size = new System.Drawing.Size(170, 26);
            this.pnlMusicVolume1.TabIndex = 72;
            this.pnlMusicVolume1.Tag = "";
            // 
            // txtMusicVolume1
            // 
            this.txtMusicVolume1.BackColor = System.Drawing.Color.White;
            this.txtMusicVolume1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtMusicVolume1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.txtMusicVolume1.ItemIndex = 0;
            this.txtMusicVolume1.Location = new System.Drawing.Point(8, 6);
            this.txtMusicVolume1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtMusicVolume1.Name = "txtMusicVolume1";
            this.txtMusicVolume1.Size = new System.Drawing.Size(158, 16);
            this.txtMusicVolume1.TabIndex = 25;
            this.txtMusicVolume1.Tag = "288:0:10:5:0";
            this.txtMusicVolume1.Leave += new System.EventHandler(this.txtMusicVolume1_TextChanged);
            // 
            // lbMusicVolume1
            // 
            this.lbMusicVolume1.AutoSize = true;
            this.lbMusicVolume1.Location = new System.Drawing.Point(8, 8);
            this.lbMusicVolume1.Name = "lbMusicVolume1";
            this.lbMusicVolume1.Size = new System.Drawing.Size(55, 17);
            this.lbMusicVolume1.TabIndex = 0;
            this.lbMusicVolume1.Text = "Volume:";
            // 
            // pnlMusic1
            // 
            this.pnlMusic1.Controls.Add(this.pnlMusicOnOff2);
            this.pnlMusic1.Controls.Add(this.lbMusicOnOff2);
            this.pnlMusic1.Controls.Add(this.pnlMusicOnOff1);
            this.pnlMusic1.Controls.Add(this.lbMusicOnOff1);
            this.pnlMusic1.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlMusic1.Location = new System.Drawing.Point(0, 0);
            this.pnlMusic1.Name = "pnlMusic1";
            this.pnlMusic1.Size = new System.Drawing.Size(300, 64);
            this.pnlMusic1.TabIndex = 3;
            this.pnlMusic1.VisibleChanged += new System.EventHandler(this.pnlMusic1_VisibleChanged);
            // 
            // pnlMusicOnOff2
            // 
            this.pnlMusicOnOff2.BackColor = System.Drawing.Color.Transparent;
            this.pnlMusicOnOff2.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.pnlMusicOnOff2.Controls.Add(this.txtMusicOnOff2);
            this.pnlMusicOnOff2.CornerRadius = 4;
            this.pnlMusicOnOff2.Image = null;
            this.pnlMusicOnOff2.Location = new System.Drawing.Point(124, 32);
            this.pnlMusicOnOff2.Name = "pnlMusicOnOff2";
            this.pnlMusicOnOff2.PathColor = System.Drawing.Color.White;
            this.pnlMusicOnOff2.Size = new System.Drawing.Size(170, 26);
            this.pnlMusicOnOff2.TabIndex = 74;
            this.pnlMusicOnOff2.Tag = "";
            // 
            // txtMusicOnOff2
            // 
            this.txtMusicOnOff2.BackColor = System.Drawing.Color.White;
            this.txtMusicOnOff2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtMusicOnOff2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.txtMusicOnOff2.ItemIndex = 0;
            this.txtMusicOnOff2.Location = new System.Drawing.Point(8, 6);
            this.txtMusicOnOff2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtMusicOnOff2.Name = "txtMusicOnOff2";
            this.txtMusicOnOff2.Size = new System.Drawing.Size(158, 16);
            this.txtMusicOnOff2.TabIndex = 25;
            this.txtMusicOnOff2.Tag = "288:0:10:5:0";
            this.txtMusicOnOff2.Leave += new System.EventHandler(this.txtMusicOnOff2_TextChanged);
            // 
            // lbMusicOnOff2
            // 
            this.lbMusicOnOff2.AutoSize = true;
            this.lbMusicOnOff2.Location = new System.Drawing.Point(8, 38);
            this.lbMusicOnOff2.Name = "lbMusicOnOff2";
            this.lbMusicOnOff2.Size = new System.Drawing.Size(86, 17);
            this.lbMusicOnOff2.TabIndex = 73;
            this.lbMusicOnOff2.Text = "Status on/off:";
            // 
            // pnlMusicOnOff1
            // 
            this.pnlMusicOnOff1.BackColor = System.Drawing.Color.Transparent;
            this.pnlMusicOnOff1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.pnlMusicOnOff1.Controls.Add(this.txtMusicOnOff1);
            this.pnlMusicOnOff1.CornerRadius = 4;
            this.pnlMusicOnOff1.Image = null;
            this.pnlMusicOnOff1.Location = new System.Drawing.Point(124, 2);
            this.pnlMusicOnOff1.Name = "pnlMusicOnOff1";
            this.pnlMusicOnOff1.PathColor = System.Drawing.Color.White;
            this.pnlMusicOnOff1.Size = new System.Drawing.Size(170, 26);
            this.pnlMusicOnOff1.TabIndex = 72;
            this.pnlMusicOnOff1.Tag = "";
            // 
            // txtMusicOnOff1
            // 
            this.txtMusicOnOff1.BackColor = System.Drawing.Color.White;
            this.txtMusicOnOff1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtMusicOnOff1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.txtMusicOnOff1.ItemIndex = 0;
            this.txtMusicOnOff1.Location = new System.Drawing.Point(8, 6);
            this.txtMusicOnOff1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtMusicOnOff1.Name = "txtMusicOnOff1";
            this.txtMusicOnOff1.Size = new System.Drawing.Size(158, 16);
            this.txtMusicOnOff1.TabIndex = 25;
            this.txtMusicOnOff1.Tag = "288:0:10:5:0";
            this.txtMusicOnOff1.Leave += new System.EventHandler(this.txtMusicOnOff1_TextChanged);
            // 
            // lbMusicOnOff1
            // 
            this.lbMusicOnOff1.AutoSize = true;
            this.lbMusicOnOff1.Location = new System.Drawing.Point(8, 8);
            this.lbMusicOnOff1.Name = "lbMusicOnOff1";
            this.lbMusicOnOff1.Size = new System.Drawing.Size(51, 17);
            this.lbMusicOnOff1.TabIndex = 0;
            this.lbMusicOnOff1.Text = "On/Off:";
            // 
            // pnlHeat
            // 
            this.pnlHeat.Controls.Add(this.pnlHeat3);
            this.pnlHeat.Controls.Add(this.pnlHeat2);
            this.pnlHeat.Controls.Add(this.pnlHeat1);
            this.pnlHeat.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlHeat.Location = new System.Drawing.Point(0, 1280);
            this.pnlHeat.Name = "pnlHeat";
            this.pnlHeat.Size = new System.Drawing.Size(300, 258);
            this.pnlHeat.TabIndex = 6;
            this.pnlHeat.SizeChanged += new System.EventHandler(this.pnlLight_VisibleChanged);
            this.pnlHeat.VisibleChanged += new System.EventHandler(this.pnlLight_VisibleChanged);
            // 
            // pnlHeat3
            // 
            this.pnlHeat3.Controls.Add(this.pnlHeatSetTempStup);
            this.pnlHeat3.Controls.Add(this.lbHeatSetTempStup);
            this.pnlHeat3.Controls.Add(this.pnlHeatRoomTemp);
            this.pnlHeat3.Controls.Add(this.lbHeatRoomTemp);
            this.pnlHeat3.Controls.Add(this.pnlHeatReadTemp);
            this.pnlHeat3.Controls.Add(this.lbHeatReadTemp);
            this.pnlHeat3.Controls.Add(this.pnlHeatTemp);
            this.pnlHeat3.Controls.Add(this.lbHeatSetTemp);
            this.pnlHeat3.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlHeat3.Location = new System.Drawing.Point(0, 128);
            this.pnlHeat3.Name = "pnlHeat3";
            this.pnlHeat3.Size = new System.Drawing.Size(300, 128);
            this.pnlHeat3.TabIndex = 6;
            this.pnlHeat3.VisibleChanged += new System.EventHandler(this.pnlHeat1_VisibleChanged);
            // 
            // pnlHeatSetTempStup
            // 
            this.pnlHeatSetTempStup.BackColor = System.Drawing.Color.Transparent;
            this.pnlHeatSetTempStup.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.pnlHeatSetTempStup.Controls.Add(this.txtHeatSetTempStup);
            this.pnlHeatSetTempStup.CornerRadius = 4;
            this.pnlHeatSetTempStup.Image = null;
            this.pnlHeatSetTempStup.Location = new System.Drawing.Point(124, 65);
            this.pnlHeatSetTempStup.Name = "pnlHeatSetTempStup";
            this.pnlHeatSetTempStup.PathColor = System.Drawing.Color.White;
            this.pnlHeatSetTempStup.Size = new System.Drawing.Size(170, 26);
            this.pnlHeatSetTempStup.TabIndex = 80;
            this.pnlHeatSetTempStup.Tag = "";
            // 
            // txtHeatSetTempStup
            // 
            this.txtHeatSetTempStup.BackColor = System.Drawing.Color.White;
            this.txtHeatSetTempStup.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtHeatSetTempStup.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.txtHeatSetTempStup.ItemIndex = 0;
            this.txtHeatSetTempStup.Location = new System.Drawing.Point(8, 6);
            this.txtHeatSetTempStup.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtHeatSetTempStup.Name = "txtHeatSetTempStup";
            this.txtHeatSetTempStup.Size = new System.Drawing.Size(158, 16);
            this.txtHeatSetTempStup.TabIndex = 25;
            this.txtHeatSetTempStup.Tag = "288:0:10:5:0";
            this.txtHeatSetTempStup.Leave += new System.EventHandler(this.txtHeatSetTempStup_TextChanged);
            // 
            // lbHeatSetTempStup
            // 
            this.lbHeatSetTempStup.AutoSize = true;
            this.lbHeatSetTempStup.Location = new System.Drawing.Point(8, 70);
            this.lbHeatSetTempStup.Name = "lbHeatSetTempStup";
            this.lbHeatSetTempStup.Size = new System.Drawing.Size(102, 17);
            this.lbHeatSetTempStup.TabIndex = 79;
            this.lbHeatSetTempStup.Text = "Set temp. setup:";
            // 
            // pnlHeatRoomTemp
            // 
            this.pnlHeatRoomTemp.BackColor = System.Drawing.Color.Transparent;
            this.pnlHeatRoomTemp.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.pnlHeatRoomTemp.Controls.Add(this.txtHeatRoomTemp);
            this.pnlHeatRoomTemp.CornerRadius = 4;
            this.pnlHeatRoomTemp.Image = null;
            this.pnlHeatRoomTemp.Location = new System.Drawing.Point(124, 97);
            this.pnlHeatRoomTemp.Name = "pnlHeatRoomTemp";
            this.pnlHeatRoomTemp.PathColor = System.Drawing.Color.White;
            this.pnlHeatRoomTemp.Size = new System.Drawing.Size(170, 26);
            this.pnlHeatRoomTemp.TabIndex = 76;
            this.pnlHeatRoomTemp.Tag = "";
            // 
            // txtHeatRoomTemp
            // 
            this.txtHeatRoomTemp.BackColor = System.Drawing.Color.White;
            this.txtHeatRoomTemp.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtHeatRoomTemp.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.txtHeatRoomTemp.ItemIndex = 0;
            this.txtHeatRoomTemp.Location = new System.Drawing.Point(8, 6);
            this.txtHeatRoomTemp.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtHeatRoomTemp.Name = "txtHeatRoomTemp";
            this.txtHeatRoomTemp.Size = new System.Drawing.Size(158, 16);
            this.txtHeatRoomTemp.TabIndex = 25;
            this.txtHeatRoomTemp.Tag = "288:0:10:5:0";
            this.txtHeatRoomTemp.Leave += new System.EventHandler(this.txtHeatRoomTemp_TextChanged);
            // 
            // lbHeatRoomTemp
            // 
            this.lbHeatRoomTemp.AutoSize = true;
            this.lbHeatRoomTemp.Location = new System.Drawing.Point(8, 102);
            this.lbHeatRoomTemp.Name = "lbHeatRoomTemp";
            this.lbHeatRoomTemp.Size = new System.Drawing.Size(83, 17);
            this.lbHeatRoomTemp.TabIndex = 75;
            this.lbHeatRoomTemp.Text = "Room temp.:";
            // 
            // pnlHeatReadTemp
            // 
            this.pnlHeatReadTemp.BackColor = System.Drawing.Color.Transparent;
            this.pnlHeatReadTemp.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.pnlHeatReadTemp.Controls.Add(this.txtHeatReadTemp);
            this.pnlHeatReadTemp.CornerRadius = 4;
            this.pnlHeatReadTemp.Image = null;
            this.pnlHeatReadTemp.Location = new System.Drawing.Point(124, 33);
            this.pnlHeatReadTemp.Name = "pnlHeatReadTemp";
            this.pnlHeatReadTemp.PathColor = System.Drawing.Color.White;
            this.pnlHeatReadTemp.Size = new System.Drawing.Size(170, 26);
            this.pnlHeatReadTemp.TabIndex = 74;
            this.pnlHeatReadTemp.Tag = "";
            // 
            // txtHeatReadTemp
            // 
            this.txtHeatReadTemp.BackColor = System.Drawing.Color.White;
            this.txtHeatReadTemp.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtHeatReadTemp.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.txtHeatReadTemp.ItemIndex = 0;
            this.txtHeatReadTemp.Location = new System.Drawing.Point(8, 6);
            this.txtHeatReadTemp.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtHeatReadTemp.Name = "txtHeatReadTemp";
            this.txtHeatReadTemp.Size = new System.Drawing.Size(158, 16);
            this.txtHeatReadTemp.TabIndex = 25;
            this.txtHeatReadTemp.Tag = "288:0:10:5:0";
            this.txtHeatReadTemp.Leave += new System.EventHandler(this.txtHeatReadTemp_TextChanged);
            // 
            // lbHeatReadTemp
            // 
            this.lbHeatReadTemp.AutoSize = true;
            this.lbHeatReadTemp.Location = new System.Drawing.Point(8, 38);
            this.lbHeatReadTemp.Name = "lbHeatReadTemp";
            this.lbHeatReadTemp.Size = new System.Drawing.Size(118, 17);
            this.lbHeatReadTemp.TabIndex = 73;
            this.lbHeatReadTemp.Text = "Set temp. respone:";
            // 
            // pnlHeatTemp
            // 
            this.pnlHeatTemp.BackColor = System.Drawing.Color.Transparent;
            this.pnlHeatTemp.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.pnlHeatTemp.Controls.Add(this.txtHeatSetTemp);
            this.pnlHeatTemp.CornerRadius = 4;
            this.pnlHeatTemp.Image = null;
            this.pnlHeatTemp.Location = new System.Drawing.Point(124, 3);
            this.pnlHeatTemp.Name = "pnlHeatTemp";
            this.pnlHeatTemp.PathColor = System.Drawing.Color.White;
            this.pnlHeatTemp.Size = new System.Drawing.Size(170, 26);
            this.pnlHeatTemp.TabIndex = 72;
            this.pnlHeatTemp.Tag = "";
            // 
            // txtHeatSetTemp
            // 
            this.txtHeatSetTemp.BackColor = System.Drawing.Color.White;
            this.txtHeatSetTemp.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtHeatSetTemp.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.txtHeatSetTemp.ItemIndex = 0;
            this.txtHeatSetTemp.Location = new System.Drawing.Point(8, 6);
            this.txtHeatSetTemp.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtHeatSetTemp.Name = "txtHeatSetTemp";
            this.txtHeatSetTemp.Size = new System.Drawing.Size(158, 16);
            this.txtHeatSetTemp.TabIndex = 25;
            this.txtHeatSetTemp.Tag = "288:0:10:5:0";
            this.txtHeatSetTemp.Leave += new System.EventHandler(this.txtHeatSetTemp_TextChanged);
            // 
            // lbHeatSetTemp
            // 
            this.lbHeatSetTemp.AutoSize = true;
            this.lbHeatSetTemp.Location = new System.Drawing.Point(8, 8);
            this.lbHeatSetTemp.Name = "lbHeatSetTemp";
            this.lbHeatSetTemp.Size = new System.Drawing.Size(66, 17);
            this.lbHeatSetTemp.TabIndex = 0;
            this.lbHeatSetTemp.Text = "Set temp.:";
            // 
            // pnlHeat2
            // 
            this.pnlHeat2.Controls.Add(this.pnlHeatMode2);
            this.pnlHeat2.Controls.Add(this.lbHeatMode2);
            this.pnlHeat2.Controls.Add(this.pnlHeatMode1);
            this.pnlHeat2.Controls.Add(this.lbHeatMode1);
            this.pnlHeat2.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlHeat2.Location = new System.Drawing.Point(0, 64);
            this.pnlHeat2.Name = "pnlHeat2";
            this.pnlHeat2.Size = new System.Drawing.Size(300, 64);
            this.pnlHeat2.TabIndex = 4;
            this.pnlHeat2.VisibleChanged += new System.EventHandler(this.pnlHeat1_VisibleChanged);
            // 
            // pnlHeatMode2
            // 
            this.pnlHeatMode2.BackColor = System.Drawing.Color.Transparent;
            this.pnlHeatMode2.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.pnlHeatMode2.Controls.Add(this.txtHeatMode2);
            this.pnlHeatMode2.CornerRadius = 4;
            this.pnlHeatMode2.Image = null;
            this.pnlHeatMode2.Location = new System.Drawing.Point(124, 33);
            this.pnlHeatMode2.Name = "pnlHeatMode2";
            this.pnlHeatMode2.PathColor = System.Drawing.Color.White;
            this.pnlHeatMode2.Size = new System.Drawing.Size(170, 26);
            this.pnlHeatMode2.TabIndex = 74;
            this.pnlHeatMode2.Tag = "";
            // 
            // txtHeatMode2
            // 
            this.txtHeatMode2.BackColor = System.Drawing.Color.White;
            this.txtHeatMode2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtHeatMode2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.txtHeatMode2.ItemIndex = 0;
            this.txtHeatMode2.Location = new System.Drawing.Point(8, 6);
            this.txtHeatMode2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtHeatMode2.Name = "txtHeatMode2";
            this.txtHeatMode2.Size = new System.Drawing.Size(158, 16);
            this.txtHeatMode2.TabIndex = 25;
            this.txtHeatMode2.Tag = "288:0:10:5:0";
            this.txtHeatMode2.Leave += new System.EventHandler(this.txtHeatMode2_TextChanged);
            // 
            // lbHeatMode2
            // 
            this.lbHeatMode2.AutoSize = true;
            this.lbHeatMode2.Location = new System.Drawing.Point(8, 38);
            this.lbHeatMode2.Name = "lbHeatMode2";
            this.lbHeatMode2.Size = new System.Drawing.Size(84, 17);
            this.lbHeatMode2.TabIndex = 73;
            this.lbHeatMode2.Text = "Status mode:";
            // 
            // pnlHeatMode1
            // 
            this.pnlHeatMode1.BackColor = System.Drawing.Color.Transparent;
            this.pnlHeatMode1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.pnlHeatMode1.Controls.Add(this.txtHeatMode1);
            this.pnlHeatMode1.CornerRadius = 4;
            this.pnlHeatMode1.Image = null;
            this.pnlHeatMode1.Location = new System.Drawing.Point(124, 3);
            this.pnlHeatMode1.Name = "pnlHeatMode1";
            this.pnlHeatMode1.PathColor = System.Drawing.Color.White;
            this.pnlHeatMode1.Size = new System.Drawing.Size(170, 26);
            this.pnlHeatMode1.TabIndex = 72;
            this.pnlHeatMode1.Tag = "";
            // 
            // txtHeatMode1
            // 
            this.txtHeatMode1.BackColor = System.Drawing.Color.White;
            this.txtHeatMode1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtHeatMode1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.txtHeatMode1.ItemIndex = 0;
            this.txtHeatMode1.Location = new System.Drawing.Point(8, 6);
            this.txtHeatMode1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtHeatMode1.Name = "txtHeatMode1";
            this.txtHeatMode1.Size = new System.Drawing.Size(158, 16);
            this.txtHeatMode1.TabIndex = 25;
            this.txtHeatMode1.Tag = "288:0:10:5:0";
            this.txtHeatMode1.Leave += new System.EventHandler(this.txtHeatMode1_TextChanged);
            // 
            // lbHeatMode1
            // 
            this.lbHeatMode1.AutoSize = true;
            this.lbHeatMode1.Location = new System.Drawing.Point(8, 8);
            this.lbHeatMode1.Name = "lbHeatMode1";
            this.lbHeatMode1.Size = new System.Drawing.Size(46, 17);
            this.lbHeatMode1.TabIndex = 0;
            this.lbHeatMode1.Text = "Mode:";
            // 
            // pnlHeat1
            // 
            this.pnlHeat1.Controls.Add(this.pnlHeatOnOff2);
            this.pnlHeat1.Controls.Add(this.lbHeatOnOff2);
            this.pnlHeat1.Controls.Add(this.pnlHeatOnOff1);
            this.pnlHeat1.Controls.Add(this.lbHeatOnOff1);
            this.pnlHeat1.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlHeat1.Location = new System.Drawing.Point(0, 0);
            this.pnlHeat1.Name = "pnlHeat1";
            this.pnlHeat1.Size = new System.Drawing.Size(300, 64);
            this.pnlHeat1.TabIndex = 3;
            this.pnlHeat1.VisibleChanged += new System.EventHandler(this.pnlHeat1_VisibleChanged);
            // 
            // pnlHeatOnOff2
            // 
            this.pnlHeatOnOff2.BackColor = System.Drawing.Color.Transparent;
            this.pnlHeatOnOff2.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.pnlHeatOnOff2.Controls.Add(this.txtHeatOnOff2);
            this.pnlHeatOnOff2.CornerRadius = 4;
            this.pnlHeatOnOff2.Image = null;
            this.pnlHeatOnOff2.Location = new System.Drawing.Point(124, 32);
            this.pnlHeatOnOff2.Name = "pnlHeatOnOff2";
            this.pnlHeatOnOff2.PathColor = System.Drawing.Color.White;
            this.pnlHeatOnOff2.Size = new System.Drawing.Size(170, 26);
            this.pnlHeatOnOff2.TabIndex = 74;
            this.pnlHeatOnOff2.Tag = "";
            // 
            // txtHeatOnOff2
            // 
            this.txtHeatOnOff2.BackColor = System.Drawing.Color.White;
            this.txtHeatOnOff2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtHeatOnOff2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.txtHeatOnOff2.ItemIndex = 0;
            this.txtHeatOnOff2.Location = new System.Drawing.Point(8, 6);
            this.txtHeatOnOff2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtHeatOnOff2.Name = "txtHeatOnOff2";
            this.txtHeatOnOff2.Size = new System.Drawing.Size(158, 16);
            this.txtHeatOnOff2.TabIndex = 25;
            this.txtHeatOnOff2.Tag = "288:0:10:5:0";
            this.txtHeatOnOff2.Leave += new System.EventHandler(this.txtHeatOnOff2_TextChanged);
            // 
            // lbHeatOnOff2
            // 
            this.lbHeatOnOff2.AutoSize = true;
            this.lbHeatOnOff2.Location = new System.Drawing.Point(8, 38);
            this.lbHeatOnOff2.Name = "lbHeatOnOff2";
            this.lbHeatOnOff2.Size = new System.Drawing.Size(86, 17);
            this.lbHeatOnOff2.TabIndex = 73;
            this.lbHeatOnOff2.Text = "Status on/off:";
            // 
            // pnlHeatOnOff1
            // 
            this.pnlHeatOnOff1.BackColor = System.Drawing.Color.Transparent;
            this.pnlHeatOnOff1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.pnlHeatOnOff1.Controls.Add(this.txtHeatOnOff1);
            this.pnlHeatOnOff1.CornerRadius = 4;
            this.pnlHeatOnOff1.Image = null;
            this.pnlHeatOnOff1.Location = new System.Drawing.Point(124, 2);
            this.pnlHeatOnOff1.Name = "pnlHeatOnOff1";
            this.pnlHeatOnOff1.PathColor = System.Drawing.Color.White;
            this.pnlHeatOnOff1.Size = new System.Drawing.Size(170, 26);
            this.pnlHeatOnOff1.TabIndex = 72;
            this.pnlHeatOnOff1.Tag = "";
            // 
            // txtHeatOnOff1
            // 
            this.txtHeatOnOff1.BackColor = System.Drawing.Color.White;
            this.txtHeatOnOff1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtHeatOnOff1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.txtHeatOnOff1.ItemIndex = 0;
            this.txtHeatOnOff1.Location = new System.Drawing.Point(8, 6);
            this.txtHeatOnOff1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtHeatOnOff1.Name = "txtHeatOnOff1";
            this.txtHeatOnOff1.Size = new System.Drawing.Size(158, 16);
            this.txtHeatOnOff1.TabIndex = 25;
            this.txtHeatOnOff1.Tag = "288:0:10:5:0";
            this.txtHeatOnOff1.Leave += new System.EventHandler(this.txtHeatOnOff1_TextChanged);
            // 
            // lbHeatOnOff1
            // 
            this.lbHeatOnOff1.AutoSize = true;
            this.lbHeatOnOff1.Location = new System.Drawing.Point(8, 8);
            this.lbHeatOnOff1.Name = "lbHeatOnOff1";
            this.lbHeatOnOff1.Size = new System.Drawing.Size(51, 17);
            this.lbHeatOnOff1.TabIndex = 0;
            this.lbHeatOnOff1.Text = "On/Off:";
            // 
            // pnlAC
            // 
            this.pnlAC.Controls.Add(this.pnlAC5);
            this.pnlAC.Controls.Add(this.pnlAC4);
            this.pnlAC.Controls.Add(this.pnlAC3);
            this.pnlAC.Controls.Add(this.pnlAC2);
            this.pnlAC.Controls.Add(this.pnlAC1);
            this.pnlAC.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlAC.Location = new System.Drawing.Point(0, 896);
            this.pnlAC.Name = "pnlAC";
            this.pnlAC.Size = new System.Drawing.Size(300, 384);
            this.pnlAC.TabIndex = 5;
            this.pnlAC.SizeChanged += new System.EventHandler(this.pnlLight_VisibleChanged);
            this.pnlAC.VisibleChanged += new System.EventHandler(this.pnlLight_VisibleChanged);
            // 
            // pnlAC5
            // 
            this.pnlAC5.Controls.Add(this.pnlSwing2);
            this.pnlAC5.Controls.Add(this.lbSwing2);
            this.pnlAC5.Controls.Add(this.pnlSwing1);
            this.pnlAC5.Controls.Add(this.lbSwing1);
            this.pnlAC5.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlAC5.Location = new System.Drawing.Point(0, 320);
            this.pnlAC5.Name = "pnlAC5";
            this.pnlAC5.Size = new System.Drawing.Size(300, 64);
            this.pnlAC5.TabIndex = 7;
            this.pnlAC5.VisibleChanged += new System.EventHandler(this.pnlAC1_VisibleChanged);
            // 
            // pnlSwing2
            // 
            this.pnlSwing2.BackColor = System.Drawing.Color.Transparent;
            this.pnlSwing2.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.pnlSwing2.Controls.Add(this.txtSwing2);
            this.pnlSwing2.CornerRadius = 4;
            this.pnlSwing2.Image = null;
            this.pnlSwing2.Location = new System.Drawing.Point(124, 33);
            this.pnlSwing2.Name = "pnlSwing2";
            this.pnlSwing2.PathColor = System.Drawing.Color.White;
            this.pnlSwing2.Size = new System.Drawing.Size(170, 26);
            this.pnlSwing2.TabIndex = 74;
            this.pnlSwing2.Tag = "";
            // 
            // txtSwing2
            // 
            this.txtSwing2.BackColor = System.Drawing.Color.White;
            this.txtSwing2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtSwing2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.txtSwing2.ItemIndex = 0;
            this.txtSwing2.Location = new System.Drawing.Point(8, 6);
            this.txtSwing2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtSwing2.Name = "txtSwing2";
            this.txtSwing2.Size = new System.Drawing.Size(158, 16);
            this.txtSwing2.TabIndex = 25;
            this.txtSwing2.Tag = "288:0:10:5:0";
            this.txtSwing2.Leave += new System.EventHandler(this.txtSwing2_TextChanged);
            // 
            // lbSwing2
            // 
            this.lbSwing2.AutoSize = true;
            this.lbSwing2.Location = new System.Drawing.Point(8, 38);
            this.lbSwing2.Name = "lbSwing2";
            this.lbSwing2.Size = new System.Drawing.Size(83, 17);
            this.lbSwing2.TabIndex = 73;
            this.lbSwing2.Text = "Status swing:";
            // 
            // pnlSwing1
            // 
            this.pnlSwing1.BackColor = System.Drawing.Color.Transparent;
            this.pnlSwing1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.pnlSwing1.Controls.Add(this.txtSwing1);
            this.pnlSwing1.CornerRadius = 4;
            this.pnlSwing1.Image = null;
            this.pnlSwing1.Location = new System.Drawing.Point(124, 3);
            this.pnlSwing1.Name = "pnlSwing1";
            this.pnlSwing1.PathColor = System.Drawing.Color.White;
            this.pnlSwing1.Size = new System.Drawing.Size(170, 26);
            this.pnlSwing1.TabIndex = 72;
            this.pnlSwing1.Tag = "";
            // 
            // txtSwing1
            // 
            this.txtSwing1.BackColor = System.Drawing.Color.White;
            this.txtSwing1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtSwing1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.txtSwing1.ItemIndex = 0;
            this.txtSwing1.Location = new System.Drawing.Point(8, 6);
            this.txtSwing1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtSwing1.Name = "txtSwing1";
            this.txtSwing1.Size = new System.Drawing.Size(158, 16);
            this.txtSwing1.TabIndex = 25;
            this.txtSwing1.Tag = "288:0:10:5:0";
            this.txtSwing1.Leave += new System.EventHandler(this.txtSwing1_TextChanged);
            // 
            // lbSwing1
            // 
            this.lbSwing1.AutoSize = true;
            this.lbSwing1.Location = new System.Drawing.Point(8, 8);
            this.lbSwing1.Name = "lbSwing1";
            this.lbSwing1.Size = new System.Drawing.Size(45, 17);
            this.lbSwing1.TabIndex = 0;
            this.lbSwing1.Text = "Swing:";
            // 
            // pnlAC4
            // 
            this.pnlAC4.Controls.Add(this.pnlACSetTempUpDown);
            this.pnlAC4.Controls.Add(this.lbACSetTempUpDown);
            this.pnlAC4.Controls.Add(this.pnlRoomTemp);
            this.pnlAC4.Controls.Add(this.lbRoomTemp);
            this.pnlAC4.Controls.Add(this.pnlReadTemp);
            this.pnlAC4.Controls.Add(this.lbSetTemp2);
            this.pnlAC4.Controls.Add(this.pnlSetTemp);
            this.pnlAC4.Controls.Add(this.lbACSetTemp);
            this.pnlAC4.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlAC4.Location = new System.Drawing.Point(0, 192);
            this.pnlAC4.Name = "pnlAC4";
            this.pnlAC4.Size = new System.Drawing.Size(300, 128);
            this.pnlAC4.TabIndex = 6;
            this.pnlAC4.VisibleChanged += new System.EventHandler(this.pnlAC1_VisibleChanged);
            // 
            // pnlACSetTempUpDown
            // 
            this.pnlACSetTempUpDown.BackColor = System.Drawing.Color.Transparent;
            this.pnlACSetTempUpDown.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.pnlACSetTempUpDown.Controls.Add(this.txtACSetTempUpDown);
            this.pnlACSetTempUpDown.CornerRadius = 4;
            this.pnlACSetTempUpDown.Image = null;
            this.pnlACSetTempUpDown.Location = new System.Drawing.Point(124, 65);
            this.pnlACSetTempUpDown.Name = "pnlACSetTempUpDown";
            this.pnlACSetTempUpDown.PathColor = System.Drawing.Color.White;
            this.pnlACSetTempUpDown.Size = new System.Drawing.Size(170, 26);
            this.pnlACSetTempUpDown.TabIndex = 78;
            this.pnlACSetTempUpDown.Tag = "";
            // 
            // txtACSetTempUpDown
            // 
            this.txtACSetTempUpDown.BackColor = System.Drawing.Color.White;
            this.txtACSetTempUpDown.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtACSetTempUpDown.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.txtACSetTempUpDown.ItemIndex = 0;
            this.txtACSetTempUpDown.Location = new System.Drawing.Point(8, 6);
            this.txtACSetTempUpDown.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtACSetTempUpDown.Name = "txtACSetTempUpDown";
            this.txtACSetTempUpDown.Size = new System.Drawing.Size(158, 16);
            this.txtACSetTempUpDown.TabIndex = 25;
            this.txtACSetTempUpDown.Tag = "288:0:10:5:0";
            this.txtACSetTempUpDown.Leave += new System.EventHandler(this.txtACSetTempUpDown_TextChanged);
            // 
            // lbACSetTempUpDown
            // 
            this.lbACSetTempUpDown.AutoSize = true;
            this.lbACSetTempUpDown.Location = new System.Drawing.Point(8, 70);
            this.lbACSetTempUpDown.Name = "lbACSetTempUpDown";
            this.lbACSetTempUpDown.Size = new System.Drawing.Size(102, 17);
            this.lbACSetTempUpDown.TabIndex = 77;
            this.lbACSetTempUpDown.Text = "Set temp. setup:";
            // 
            // pnlRoomTemp
            // 
            this.pnlRoomTemp.BackColor = System.Drawing.Color.Transparent;
            this.pnlRoomTemp.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.pnlRoomTemp.Controls.Add(this.txtRoomTemp);
            this.pnlRoomTemp.CornerRadius = 4;
            this.pnlRoomTemp.Image = null;
            this.pnlRoomTemp.Location = new System.Drawing.Point(124, 97);
            this.pnlRoomTemp.Name = "pnlRoomTemp";
            this.pnlRoomTemp.PathColor = System.Drawing.Color.White;
            this.pnlRoomTemp.Size = new System.Drawing.Size(170, 26);
            this.pnlRoomTemp.TabIndex = 76;
            this.pnlRoomTemp.Tag = "";
            // 
            // txtRoomTemp
            // 
            this.txtRoomTemp.BackColor = System.Drawing.Color.White;
            this.txtRoomTemp.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtRoomTemp.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.txtRoomTemp.ItemIndex = 0;
            this.txtRoomTemp.Location = new System.Drawing.Point(8, 6);
            this.txtRoomTemp.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtRoomTemp.Name = "txtRoomTemp";
            this.txtRoomTemp.Size = new System.Drawing.Size(158, 16);
            this.txtRoomTemp.TabIndex = 25;
            this.txtRoomTemp.Tag = "288:0:10:5:0";
            this.txtRoomTemp.Leave += new System.EventHandler(this.txtRoomTemp_TextChanged);
            // 
            // lbRoomTemp
            // 
            this.lbRoomTemp.AutoSize = true;
            this.lbRoomTemp.Location = new System.Drawing.Point(8, 102);
            this.lbRoomTemp.Name = "lbRoomTemp";
            this.lbRoomTemp.Size = new System.Drawing.Size(83, 17);
            this.lbRoomTemp.TabIndex = 75;
            this.lbRoomTemp.Text = "Room temp.:";
            // 
            // pnlReadTemp
            // 
            this.pnlReadTemp.BackColor = System.Drawing.Color.Transparent;
            this.pnlReadTemp.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.pnlReadTemp.Controls.Add(this.txtReadTemp);
            this.pnlReadTemp.CornerRadius = 4;
            this.pnlReadTemp.Image = null;
            this.pnlReadTemp.Location = new System.Drawing.Point(124, 34);
            this.pnlReadTemp.Name = "pnlReadTemp";
            this.pnlReadTemp.PathColor = System.Drawing.Color.White;
            this.pnlReadTemp.Size = new System.Drawing.Size(170, 26);
            this.pnlReadTemp.TabIndex = 74;
            this.pnlReadTemp.Tag = "";
            // 
            // txtReadTemp
            // 
            this.txtReadTemp.BackColor = System.Drawing.Color.White;
            this.txtReadTemp.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtReadTemp.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.txtReadTemp.ItemIndex = 0;
            this.txtReadTemp.Location = new System.Drawing.Point(8, 6);
            this.txtReadTemp.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtReadTemp.Name = "txtReadTemp";
            this.txtReadTemp.Size = new System.Drawing.Size(158, 16);
            this.txtReadTemp.TabIndex = 25;
            this.txtReadTemp.Tag = "288:0:10:5:0";
            this.txtReadTemp.Leave += new System.EventHandler(this.txtReadTemp_TextChanged);
            // 
            // lbSetTemp2
            // 
            this.lbSetTemp2.AutoSize = true;
            this.lbSetTemp2.Location = new System.Drawing.Point(8, 39);
            this.lbSetTemp2.Name = "lbSetTemp2";
            this.lbSetTemp2.Size = new System.Drawing.Size(118, 17);
            this.lbSetTemp2.TabIndex = 73;
            this.lbSetTemp2.Text = "Set temp. respone:";
            // 
            // pnlSetTemp
            // 
            this.pnlSetTemp.BackColor = System.Drawing.Color.Transparent;
            this.pnlSetTemp.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.pnlSetTemp.Controls.Add(this.txtSetTemp);
            this.pnlSetTemp.CornerRadius = 4;
            this.pnlSetTemp.Image = null;
            this.pnlSetTemp.Location = new System.Drawing.Point(124, 3);
            this.pnlSetTemp.Name = "pnlSetTemp";
            this.pnlSetTemp.PathColor = System.Drawing.Color.White;
            this.pnlSetTemp.Size = new System.Drawing.Size(170, 26);
            this.pnlSetTemp.TabIndex = 72;
            this.pnlSetTemp.Tag = "";
            // 
            // txtSetTemp
            // 
            this.txtSetTemp.BackColor = System.Drawing.Color.White;
            this.txtSetTemp.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtSetTemp.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.txtSetTemp.ItemIndex = 0;
            this.txtSetTemp.Location = new System.Drawing.Point(8, 6);
            this.txtSetTemp.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtSetTemp.Name = "txtSetTemp";
            this.txtSetTemp.Size = new System.Drawing.Size(158, 16);
            this.txtSetTemp.TabIndex = 25;
            this.txtSetTemp.Tag = "288:0:10:5:0";
            this.txtSetTemp.Leave += new System.EventHandler(this.txtSetTemp_TextChanged);
            // 
            // lbACSetTemp
            // 
            this.lbACSetTemp.AutoSize = true;
            this.lbACSetTemp.Location = new System.Drawing.Point(8, 8);
            this.lbACSetTemp.Name = "lbACSetTemp";
            this.lbACSetTemp.Size = new System.Drawing.Size(66, 17);
            this.lbACSetTemp.TabIndex = 0;
            this.lbACSetTemp.Text = "Set temp.:";
            // 
            // pnlAC3
            // 
            this.pnlAC3.Controls.Add(this.pnlACFan2);
            this.pnlAC3.Controls.Add(this.lbACFan2);
            this.pnlAC3.Controls.Add(this.pnlACFan1);
            this.pnlAC3.Controls.Add(this.lbACFan1);
            this.pnlAC3.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlAC3.Location = new System.Drawing.Point(0, 128);
            this.pnlAC3.Name = "pnlAC3";
            this.pnlAC3.Size = new System.Drawing.Size(300, 64);
            this.pnlAC3.TabIndex = 5;
            this.pnlAC3.VisibleChanged += new System.EventHandler(this.pnlAC1_VisibleChanged);
            // 
            // pnlACFan2
            // 
            this.pnlACFan2.BackColor = System.Drawing.Color.Transparent;
            this.pnlACFan2.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.pnlACFan2.Controls.Add(this.txtACFan2);
            this.pnlACFan2.CornerRadius = 4;
            this.pnlACFan2.Image = null;
            this.pnlACFan2.Location = new System.Drawing.Point(124, 33);
            this.pnlACFan2.Name = "pnlACFan2";
            this.pnlACFan2.PathColor = System.Drawing.Color.White;
            this.pnlACFan2.Size = new System.Drawing.Size(170, 26);
            this.pnlACFan2.TabIndex = 74;
            this.pnlACFan2.Tag = "";
            // 
            // txtACFan2
            // 
            this.txtACFan2.BackColor = System.Drawing.Color.White;
            this.txtACFan2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtACFan2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.txtACFan2.ItemIndex = 0;
            this.txtACFan2.Location = new System.Drawing.Point(8, 6);
            this.txtACFan2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtACFan2.Name = "txtACFan2";
            this.txtACFan2.Size = new System.Drawing.Size(158, 16);
            this.txtACFan2.TabIndex = 25;
            this.txtACFan2.Tag = "288:0:10:5:0";
            this.txtACFan2.Leave += new System.EventHandler(this.txtACFan2_TextChanged);
            // 
            // lbACFan2
            // 
            this.lbACFan2.AutoSize = true;
            this.lbACFan2.Location = new System.Drawing.Point(8, 38);
            this.lbACFan2.Name = "lbACFan2";
            this.lbACFan2.Size = new System.Drawing.Size(68, 17);
            this.lbACFan2.TabIndex = 73;
            this.lbACFan2.Text = "Status fan:";
            // 
            // pnlACFan1
            // 
            this.pnlACFan1.BackColor = System.Drawing.Color.Transparent;
            this.pnlACFan1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.pnlACFan1.Controls.Add(this.txtACFan1);
            this.pnlACFan1.CornerRadius = 4;
            this.pnlACFan1.Image = null;
            this.pnlACFan1.Location = new System.Drawing.Point(124, 3);
            this.pnlACFan1.Name = "pnlACFan1";
            this.pnlACFan1.PathColor = System.Drawing.Color.White;
            this.pnlACFan1.Size = new System.Drawing.Size(170, 26);
            this.pnlACFan1.TabIndex = 72;
            this.pnlACFan1.Tag = "";
            // 
            // txtACFan1
            // 
            this.txtACFan1.BackColor = System.Drawing.Color.White;
            this.txtACFan1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtACFan1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.txtACFan1.ItemIndex = 0;
            this.txtACFan1.Location = new System.Drawing.Point(8, 6);
            this.txtACFan1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtACFan1.Name = "txtACFan1";
            this.txtACFan1.Size = new System.Drawing.Size(158, 16);
            this.txtACFan1.TabIndex = 25;
            this.txtACFan1.Tag = "288:0:10:5:0";
            this.txtACFan1.Leave += new System.EventHandler(this.txtACFan1_TextChanged);
            // 
            // lbACFan1
            // 
            this.lbACFan1.AutoSize = true;
            this.lbACFan1.Location = new System.Drawing.Point(8, 8);
            this.lbACFan1.Name = "lbACFan1";
            this.lbACFan1.Size = new System.Drawing.Size(31, 17);
            this.lbACFan1.TabIndex = 0;
            this.lbACFan1.Text = "Fan:";
            // 
            // pnlAC2
            // 
            this.pnlAC2.Controls.Add(this.pnlACMode2);
            this.pnlAC2.Controls.Add(this.lbACMode2);
            this.pnlAC2.Controls.Add(this.pnlACMode1);
            this.pnlAC2.Controls.Add(this.lbACMode1);
            this.pnlAC2.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlAC2.Location = new System.Drawing.Point(0, 64);
            this.pnlAC2.Name = "pnlAC2";
            this.pnlAC2.Size = new System.Drawing.Size(300, 64);
            this.pnlAC2.TabIndex = 4;
            this.pnlAC2.VisibleChanged += new System.EventHandler(this.pnlAC1_VisibleChanged);
            // 
            // pnlACMode2
            // 
            this.pnlACMode2.BackColor = System.Drawing.Color.Transparent;
            this.pnlACMode2.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.pnlACMode2.Controls.Add(this.txtACMode2);
            this.pnlACMode2.CornerRadius = 4;
            this.pnlACMode2.Image = null;
            this.pnlACMode2.Location = new System.Drawing.Point(124, 33);
            this.pnlACMode2.Name = "pnlACMode2";
            this.pnlACMode2.PathColor = System.Drawing.Color.White;
            this.pnlACMode2.Size = new System.Drawing.Size(170, 26);
            this.pnlACMode2.TabIndex = 74;
            this.pnlACMode2.Tag = "";
            // 
            // txtACMode2
            // 
            this.txtACMode2.BackColor = System.Drawing.Color.White;
            this.txtACMode2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtACMode2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.txtACMode2.ItemIndex = 0;
            this.txtACMode2.Location = new System.Drawing.Point(8, 6);
            this.txtACMode2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtACMode2.Name = "txtACMode2";
            this.txtACMode2.Size = new System.Drawing.Size(158, 16);
            this.txtACMode2.TabIndex = 25;
            this.txtACMode2.Tag = "288:0:10:5:0";
            this.txtACMode2.Leave += new System.EventHandler(this.txtACMode2_TextChanged);
            // 
            // lbACMode2
            // 
            this.lbACMode2.AutoSize = true;
            this.lbACMode2.Location = new System.Drawing.Point(8, 38);
            this.lbACMode2.Name = "lbACMode2";
            this.lbACMode2.Size = new System.Drawing.Size(84, 17);
            this.lbACMode2.TabIndex = 73;
            this.lbACMode2.Text = "Status mode:";
            // 
            // pnlACMode1
            // 
            this.pnlACMode1.BackColor = System.Drawing.Color.Transparent;
            this.pnlACMode1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.pnlACMode1.Controls.Add(this.txtACMode1);
            this.pnlACMode1.CornerRadius = 4;
            this.pnlACMode1.Image = null;
            this.pnlACMode1.Location = new System.Drawing.Point(124, 3);
            this.pnlACMode1.Name = "pnlACMode1";
            this.pnlACMode1.PathColor = System.Drawing.Color.White;
            this.pnlACMode1.Size = new System.Drawing.Size(170, 26);
            this.pnlACMode1.TabIndex = 72;
            this.pnlACMode1.Tag = "";
            // 
            // txtACMode1
            // 
            this.txtACMode1.BackColor = System.Drawing.Color.White;
            this.txtACMode1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtACMode1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.txtACMode1.ItemIndex = 0;
            this.txtACMode1.Location = new System.Drawing.Point(8, 6);
            this.txtACMode1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtACMode1.Name = "txtACMode1";
            this.txtACMode1.Size = new System.Drawing.Size(158, 16);
            this.txtACMode1.TabIndex = 25;
            this.txtACMode1.Tag = "288:0:10:5:0";
            this.txtACMode1.Leave += new System.EventHandler(this.txtACMode1_TextChanged);
            // 
            // lbACMode1
            // 
            this.lbACMode1.AutoSize = true;
            this.lbACMode1.Location = new System.Drawing.Point(8, 8);
            this.lbACMode1.Name = "lbACMode1";
            this.lbACMode1.Size = new System.Drawing.Size(46, 17);
            this.lbACMode1.TabIndex = 0;
            this.lbACMode1.Text = "Mode:";
            // 
            // pnlAC1
            // 
            this.pnlAC1.Controls.Add(this.pnlACSwitch2);
            this.pnlAC1.Controls.Add(this.lbACSwitch2);
            this.pnlAC1.Controls.Add(this.pnlACSwitch1);
            this.pnlAC1.Controls.Add(this.lbACSwitch1);
            this.pnlAC1.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlAC1.Location = new System.Drawing.Point(0, 0);
            this.pnlAC1.Name = "pnlAC1";
            this.pnlAC1.Size = new System.Drawing.Size(300, 64);
            this.pnlAC1.TabIndex = 3;
            this.pnlAC1.VisibleChanged += new System.EventHandler(this.pnlAC1_VisibleChanged);
            // 
            // pnlACSwitch2
            // 
            this.pnlACSwitch2.BackColor = System.Drawing.Color.Transparent;
            this.pnlACSwitch2.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.pnlACSwitch2.Controls.Add(this.txtACSwitch2);
            this.pnlACSwitch2.CornerRadius = 4;
            this.pnlACSwitch2.Image = null;
            this.pnlACSwitch2.Location = new System.Drawing.Point(124, 32);
            this.pnlACSwitch2.Name = "pnlACSwitch2";
            this.pnlACSwitch2.PathColor = System.Drawing.Color.White;
            this.pnlACSwitch2.Size = new System.Drawing.Size(170, 26);
            this.pnlACSwitch2.TabIndex = 74;
            this.pnlACSwitch2.Tag = "";
            // 
            // txtACSwitch2
            // 
            this.txtACSwitch2.BackColor = System.Drawing.Color.White;
            this.txtACSwitch2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtACSwitch2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.txtACSwitch2.ItemIndex = 0;
            this.txtACSwitch2.Location = new System.Drawing.Point(8, 6);
            this.txtACSwitch2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtACSwitch2.Name = "txtACSwitch2";
            this.txtACSwitch2.Size = new System.Drawing.Size(158, 16);
            this.txtACSwitch2.TabIndex = 25;
            this.txtACSwitch2.Tag = "288:0:10:5:0";
            this.txtACSwitch2.Leave += new System.EventHandler(this.txtACSwitch2_TextChanged);
            // 
            // lbACSwitch2
            // 
            this.lbACSwitch2.AutoSize = true;
            this.lbACSwitch2.Location = new System.Drawing.Point(8, 38);
            this.lbACSwitch2.Name = "lbACSwitch2";
            this.lbACSwitch2.Size = new System.Drawing.Size(86, 17);
            this.lbACSwitch2.TabIndex = 73;
            this.lbACSwitch2.Text = "Status on/off:";
            // 
            // pnlACSwitch1
            // 
            this.pnlACSwitch1.BackColor = System.Drawing.Color.Transparent;
            this.pnlACSwitch1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.pnlACSwitch1.Controls.Add(this.txtACSwitch1);
            this.pnlACSwitch1.CornerRadius = 4;
            this.pnlACSwitch1.Image = null;
            this.pnlACSwitch1.Location = new System.Drawing.Point(124, 2);
            this.pnlACSwitch1.Name = "pnlACSwitch1";
            this.pnlACSwitch1.PathColor = System.Drawing.Color.White;
            this.pnlACSwitch1.Size = new System.Drawing.Size(170, 26);
            this.pnlACSwitch1.TabIndex = 72;
            this.pnlACSwitch1.Tag = "";
            // 
            // txtACSwitch1
            // 
            this.txtACSwitch1.BackColor = System.Drawing.Color.White;
            this.txtACSwitch1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtACSwitch1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.txtACSwitch1.ItemIndex = 0;
            this.txtACSwitch1.Location = new System.Drawing.Point(8, 6);
            this.txtACSwitch1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtACSwitch1.Name = "txtACSwitch1";
            this.txtACSwitch1.Size = new System.Drawing.Size(158, 16);
            this.txtACSwitch1.TabIndex = 25;
            this.txtACSwitch1.Tag = "288:0:10:5:0";
            this.txtACSwitch1.Leave += new System.EventHandler(this.txtACSwitch1_TextChanged);
            // 
            // lbACSwitch1
            // 
            this.lbACSwitch1.AutoSize = true;
            this.lbACSwitch1.Location = new System.Drawing.Point(8, 8);
            this.lbACSwitch1.Name = "lbACSwitch1";
            this.lbACSwitch1.Size = new System.Drawing.Size(51, 17);
            this.lbACSwitch1.TabIndex = 0;
            this.lbACSwitch1.Text = "On/Off:";
            // 
            // pnlShading
            // 
            this.pnlShading.Controls.Add(this.pnlCurtain3);
            this.pnlShading.Controls.Add(this.pnlCurtain2);
            this.pnlShading.Controls.Add(this.pnlCurtain1);
            this.pnlShading.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlShading.Location = new System.Drawing.Point(0, 640);
            this.pnlShading.Name = "pnlShading";
            this.pnlShading.Size = new System.Drawing.Size(300, 256);
            this.pnlShading.TabIndex = 4;
            this.pnlShading.SizeChanged += new System.EventHandler(this.pnlLight_VisibleChanged);
            this.pnlShading.VisibleChanged += new System.EventHandler(this.pnlLight_VisibleChanged);
            // 
            // pnlCurtain3
            // 
            this.pnlCurtain3.Controls.Add(this.pnlCurtainAngle2);
            this.pnlCurtain3.Controls.Add(this.lbCurtainAngle2);
            this.pnlCurtain3.Controls.Add(this.pnlCurtainAngle1);
            this.pnlCurtain3.Controls.Add(this.lbCurtainAngle1);
            this.pnlCurtain3.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlCurtain3.Location = new System.Drawing.Point(0, 192);
            this.pnlCurtain3.Name = "pnlCurtain3";
            this.pnlCurtain3.Size = new System.Drawing.Size(300, 64);
            this.pnlCurtain3.TabIndex = 5;
            this.pnlCurtain3.Visible = false;
            this.pnlCurtain3.SizeChanged += new System.EventHandler(this.pnlCurtain1_VisibleChanged);
            this.pnlCurtain3.VisibleChanged += new System.EventHandler(this.pnlCurtain1_VisibleChanged);
            // 
            // pnlCurtainAngle2
            // 
            this.pnlCurtainAngle2.BackColor = System.Drawing.Color.Transparent;
            this.pnlCurtainAngle2.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.pnlCurtainAngle2.Controls.Add(this.txtCurtainAngle2);
            this.pnlCurtainAngle2.CornerRadius = 4;
            this.pnlCurtainAngle2.Image = null;
            this.pnlCurtainAngle2.Location = new System.Drawing.Point(124, 33);
            this.pnlCurtainAngle2.Name = "pnlCurtainAngle2";
            this.pnlCurtainAngle2.PathColor = System.Drawing.Color.White;
            this.pnlCurtainAngle2.Size = new System.Drawing.Size(170, 26);
            this.pnlCurtainAngle2.TabIndex = 74;
            this.pnlCurtainAngle2.Tag = "";
            // 
            // txtCurtainAngle2
            // 
            this.txtCurtainAngle2.BackColor = System.Drawing.Color.White;
            this.txtCurtainAngle2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtCurtainAngle2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.txtCurtainAngle2.ItemIndex = 0;
            this.txtCurtainAngle2.Location = new System.Drawing.Point(8, 6);
            this.txtCurtainAngle2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtCurtainAngle2.Name = "txtCurtainAngle2";
            this.txtCurtainAngle2.Size = new System.Drawing.Size(158, 16);
            this.txtCurtainAngle2.TabIndex = 25;
            this.txtCurtainAngle2.Tag = "288:0:10:5:0";
            this.txtCurtainAngle2.Leave += new System.EventHandler(this.txtCurtainAngle2_TextChanged);
            // 
            // lbCurtainAngle2
            // 
            this.lbCurtainAngle2.AutoSize = true;
            this.lbCurtainAngle2.Location = new System.Drawing.Point(8, 38);
            this.lbCurtainAngle2.Name = "lbCurtainAngle2";
            this.lbCurtainAngle2.Size = new System.Drawing.Size(82, 17);
            this.lbCurtainAngle2.TabIndex = 73;
            this.lbCurtainAngle2.Text = "Status angle:";
            // 
            // pnlCurtainAngle1
            // 
            this.pnlCurtainAngle1.BackColor = System.Drawing.Color.Transparent;
            this.pnlCurtainAngle1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.pnlCurtainAngle1.Controls.Add(this.txtCurtainAngle1);
            this.pnlCurtainAngle1.CornerRadius = 4;
            this.pnlCurtainAngle1.Image = null;
            this.pnlCurtainAngle1.Location = new System.Drawing.Point(124, 3);
            this.pnlCurtainAngle1.Name = "pnlCurtainAngle1";
            this.pnlCurtainAngle1.PathColor = System.Drawing.Color.White;
            this.pnlCurtainAngle1.Size = new System.Drawing.Size(170, 26);
            this.pnlCurtainAngle1.TabIndex = 72;
            this.pnlCurtainAngle1.Tag = "";
            // 
            // txtCurtainAngle1
            // 
            this.txtCurtainAngle1.BackColor = System.Drawing.Color.White;
            this.txtCurtainAngle1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtCurtainAngle1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.txtCurtainAngle1.ItemIndex = 0;
            this.txtCurtainAngle1.Location = new System.Drawing.Point(8, 6);
            this.txtCurtainAngle1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtCurtainAngle1.Name = "txtCurtainAngle1";
            this.txtCurtainAngle1.Size = new System.Drawing.Size(158, 16);
            this.txtCurtainAngle1.TabIndex = 25;
            this.txtCurtainAngle1.Tag = "288:0:10:5:0";
            this.txtCurtainAngle1.Leave += new System.EventHandler(this.txtCurtainAngle1_TextChanged);
            // 
            // lbCurtainAngle1
            // 
            this.lbCurtainAngle1.AutoSize = true;
            this.lbCurtainAngle1.Location = new System.Drawing.Point(8, 8);
            this.lbCurtainAngle1.Name = "lbCurtainAngle1";
            this.lbCurtainAngle1.Size = new System.Drawing.Size(44, 17);
            this.lbCurtainAngle1.TabIndex = 0;
            this.lbCurtainAngle1.Text = "Angle:";
            // 
            // pnlCurtain2
            // 
            this.pnlCurtain2.Controls.Add(this.pnlCurtainPercent2);
            this.pnlCurtain2.Controls.Add(this.lbCurtainPercent2);
            this.pnlCurtain2.Controls.Add(this.pnlCurtainPercent1);
            this.pnlCurtain2.Controls.Add(this.lbCurtainPercent1);
            this.pnlCurtain2.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlCurtain2.Location = new System.Drawing.Point(0, 128);
            this.pnlCurtain2.Name = "pnlCurtain2";
            this.pnlCurtain2.Size = new System.Drawing.Size(300, 64);
            this.pnlCurtain2.TabIndex = 4;
            this.pnlCurtain2.SizeChanged += new System.EventHandler(this.pnlCurtain1_VisibleChanged);
            this.pnlCurtain2.VisibleChanged += new System.EventHandler(this.pnlCurtain1_VisibleChanged);
            // 
            // pnlCurtainPercent2
            // 
            this.pnlCurtainPercent2.BackColor = System.Drawing.Color.Transparent;
            this.pnlCurtainPercent2.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.pnlCurtainPercent2.Controls.Add(this.txtCurtainPercent2);
            this.pnlCurtainPercent2.CornerRadius = 4;
            this.pnlCurtainPercent2.Image = null;
            this.pnlCurtainPercent2.Location = new System.Drawing.Point(124, 33);
            this.pnlCurtainPercent2.Name = "pnlCurtainPercent2";
            this.pnlCurtainPercent2.PathColor = System.Drawing.Color.White;
            this.pnlCurtainPercent2.Size = new System.Drawing.Size(170, 26);
            this.pnlCurtainPercent2.TabIndex = 74;
            this.pnlCurtainPercent2.Tag = "";
            // 
            // txtCurtainPercent2
            // 
            this.txtCurtainPercent2.BackColor = System.Drawing.Color.White;
            this.txtCurtainPercent2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtCurtainPercent2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.txtCurtainPercent2.ItemIndex = 0;
            this.txtCurtainPercent2.Location = new System.Drawing.Point(8, 6);
            this.txtCurtainPercent2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtCurtainPercent2.Name = "txtCurtainPercent2";
            this.txtCurtainPercent2.Size = new System.Drawing.Size(158, 16);
            this.txtCurtainPercent2.TabIndex = 25;
            this.txtCurtainPercent2.Tag = "288:0:10:5:0";
            this.txtCurtainPercent2.Leave += new System.EventHandler(this.txtCurtainPercent2_TextChanged);
            // 
            // lbCurtainPercent2
            // 
            this.lbCurtainPercent2.AutoSize = true;
            this.lbCurtainPercent2.Location = new System.Drawing.Point(8, 38);
            this.lbCurtainPercent2.Name = "lbCurtainPercent2";
            this.lbCurtainPercent2.Size = new System.Drawing.Size(94, 17);
            this.lbCurtainPercent2.TabIndex = 73;
            this.lbCurtainPercent2.Text = "Status percent:";
            // 
            // pnlCurtainPercent1
            // 
            this.pnlCurtainPercent1.BackColor = System.Drawing.Color.Transparent;
            this.pnlCurtainPercent1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.pnlCurtainPercent1.Controls.Add(this.txtCurtainPercent1);
            this.pnlCurtainPercent1.CornerRadius = 4;
            this.pnlCurtainPercent1.Image = null;
            this.pnlCurtainPercent1.Location = new System.Drawing.Point(124, 3);
            this.pnlCurtainPercent1.Name = "pnlCurtainPercent1";
            this.pnlCurtainPercent1.PathColor = System.Drawing.Color.White;
            this.pnlCurtainPercent1.Size = new System.Drawing.Size(170, 26);
            this.pnlCurtainPercent1.TabIndex = 72;
            this.pnlCurtainPercent1.Tag = "";
            // 
            // txtCurtainPercent1
            // 
            this.txtCurtainPercent1.BackColor = System.Drawing.Color.White;
            this.txtCurtainPercent1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtCurtainPercent1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.txtCurtainPercent1.ItemIndex = 0;
            this.txtCurtainPercent1.Location = new System.Drawing.Point(8, 6);
            this.txtCurtainPercent1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtCurtainPercent1.Name = "txtCurtainPercent1";
            this.txtCurtainPercent1.Size = new System.Drawing.Size(158, 16);
            this.txtCurtainPercent1.TabIndex = 25;
            this.txtCurtainPercent1.Tag = "288:0:10:5:0";
            this.txtCurtainPercent1.Leave += new System.EventHandler(this.txtCurtainPercent1_TextChanged);
            // 
            // lbCurtainPercent1
            // 
            this.lbCurtainPercent1.AutoSize = true;
            this.lbCurtainPercent1.Location = new System.Drawing.Point(8, 8);
            this.lbCurtainPercent1.Name = "lbCurtainPercent1";
            this.lbCurtainPercent1.Size = new System.Drawing.Size(54, 17);
            this.lbCurtainPercent1.TabIndex = 0;
            this.lbCurtainPercent1.Text = "Percent:";
            // 
            // pnlCurtain1
            // 
            this.pnlCurtain1.Controls.Add(this.pnlCurtainStop2);
            this.pnlCurtain1.Controls.Add(this.lbCurtainStop2);
            this.pnlCurtain1.Controls.Add(this.pnlCurtainStop1);
            this.pnlCurtain1.Controls.Add(this.lbCurtainStop1);
            this.pnlCurtain1.Controls.Add(this.pnlCurtainOnOff2);
            this.pnlCurtain1.Controls.Add(this.lbCurtainOnOff2);
            this.pnlCurtain1.Controls.Add(this.pnlCurtainOnOff1);
            this.pnlCurtain1.Controls.Add(this.lbCurtainOnOff1);
            this.pnlCurtain1.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlCurtain1.Location = new System.Drawing.Point(0, 0);
            this.pnlCurtain1.Name = "pnlCurtain1";
            this.pnlCurtain1.Size = new System.Drawing.Size(300, 128);
            this.pnlCurtain1.TabIndex = 3;
            this.pnlCurtain1.SizeChanged += new System.EventHandler(this.pnlCurtain1_VisibleChanged);
            this.pnlCurtain1.VisibleChanged += new System.EventHandler(this.pnlCurtain1_VisibleChanged);
            // 
            // pnlCurtainStop2
            // 
            this.pnlCurtainStop2.BackColor = System.Drawing.Color.Transparent;
            this.pnlCurtainStop2.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.pnlCurtainStop2.Controls.Add(this.txtCurtainStop2);
            this.pnlCurtainStop2.CornerRadius = 4;
            this.pnlCurtainStop2.Image = null;
            this.pnlCurtainStop2.Location = new System.Drawing.Point(124, 94);
            this.pnlCurtainStop2.Name = "pnlCurtainStop2";
            this.pnlCurtainStop2.PathColor = System.Drawing.Color.White;
            this.pnlCurtainStop2.Size = new System.Drawing.Size(170, 26);
            this.pnlCurtainStop2.TabIndex = 78;
            this.pnlCurtainStop2.Tag = "";
            // 
            // txtCurtainStop2
            // 
            this.txtCurtainStop2.BackColor = System.Drawing.Color.White;
            this.txtCurtainStop2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtCurtainStop2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.txtCurtainStop2.ItemIndex = 0;
            this.txtCurtainStop2.Location = new System.Drawing.Point(8, 6);
            this.txtCurtainStop2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtCurtainStop2.Name = "txtCurtainStop2";
            this.txtCurtainStop2.Size = new System.Drawing.Size(158, 16);
            this.txtCurtainStop2.TabIndex = 25;
            this.txtCurtainStop2.Tag = "288:0:10:5:0";
            this.txtCurtainStop2.Leave += new System.EventHandler(this.txtCurtainStop2_Leave);
            // 
            // lbCurtainStop2
            // 
            this.lbCurtainStop2.AutoSize = true;
            this.lbCurtainStop2.Location = new System.Drawing.Point(7, 100);
            this.lbCurtainStop2.Name = "lbCurtainStop2";
            this.lbCurtainStop2.Size = new System.Drawing.Size(76, 17);
            this.lbCurtainStop2.TabIndex = 77;
            this.lbCurtainStop2.Text = "Status stop:";
            // 
            // pnlCurtainStop1
            // 
            this.pnlCurtainStop1.BackColor = System.Drawing.Color.Transparent;
            this.pnlCurtainStop1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.pnlCurtainStop1.Controls.Add(this.txtCurtainStop1);
            this.pnlCurtainStop1.CornerRadius = 4;
            this.pnlCurtainStop1.Image = null;
            this.pnlCurtainStop1.Location = new System.Drawing.Point(124, 63);
            this.pnlCurtainStop1.Name = "pnlCurtainStop1";
            this.pnlCurtainStop1.PathColor = System.Drawing.Color.White;
            this.pnlCurtainStop1.Size = new System.Drawing.Size(170, 26);
            this.pnlCurtainStop1.TabIndex = 76;
            this.pnlCurtainStop1.Tag = "";
            // 
            // txtCurtainStop1
            // 
            this.txtCurtainStop1.BackColor = System.Drawing.Color.White;
            this.txtCurtainStop1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtCurtainStop1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.txtCurtainStop1.ItemIndex = 0;
            this.txtCurtainStop1.Location = new System.Drawing.Point(8, 6);
            this.txtCurtainStop1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtCurtainStop1.Name = "txtCurtainStop1";
            this.txtCurtainStop1.Size = new System.Drawing.Size(158, 16);
            this.txtCurtainStop1.TabIndex = 25;
            this.txtCurtainStop1.Tag = "288:0:10:5:0";
            this.txtCurtainStop1.Leave += new System.EventHandler(this.txtCurtainStop1_Leave);
            // 
            // lbCurtainStop1
            // 
            this.lbCurtainStop1.AutoSize = true;
            this.lbCurtainStop1.Location = new System.Drawing.Point(7, 70);
            this.lbCurtainStop1.Name = "lbCurtainStop1";
            this.lbCurtainStop1.Size = new System.Drawing.Size(38, 17);
            this.lbCurtainStop1.TabIndex = 75;
            this.lbCurtainStop1.Text = "Stop:";
            // 
            // pnlCurtainOnOff2
            // 
            this.pnlCurtainOnOff2.BackColor = System.Drawing.Color.Transparent;
            this.pnlCurtainOnOff2.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.pnlCurtainOnOff2.Controls.Add(this.txtCurtainOnOff2);
            this.pnlCurtainOnOff2.CornerRadius = 4;
            this.pnlCurtainOnOff2.Image = null;
            this.pnlCurtainOnOff2.Location = new System.Drawing.Point(124, 33);
            this.pnlCurtainOnOff2.Name = "pnlCurtainOnOff2";
            this.pnlCurtainOnOff2.PathColor = System.Drawing.Color.White;
            this.pnlCurtainOnOff2.Size = new System.Drawing.Size(170, 26);
            this.pnlCurtainOnOff2.TabIndex = 74;
            this.pnlCurtainOnOff2.Tag = "";
            // 
            // txtCurtainOnOff2
            // 
            this.txtCurtainOnOff2.BackColor = System.Drawing.Color.White;
            this.txtCurtainOnOff2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtCurtainOnOff2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.txtCurtainOnOff2.ItemIndex = 0;
            this.txtCurtainOnOff2.Location = new System.Drawing.Point(8, 6);
            this.txtCurtainOnOff2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtCurtainOnOff2.Name = "txtCurtainOnOff2";
            this.txtCurtainOnOff2.Size = new System.Drawing.Size(158, 16);
            this.txtCurtainOnOff2.TabIndex = 25;
            this.txtCurtainOnOff2.Tag = "288:0:10:5:0";
            this.txtCurtainOnOff2.Leave += new System.EventHandler(this.txtCurtainOnOff2_TextChanged);
            // 
            // lbCurtainOnOff2
            // 
            this.lbCurtainOnOff2.AutoSize = true;
            this.lbCurtainOnOff2.Location = new System.Drawing.Point(8, 38);
            this.lbCurtainOnOff2.Name = "lbCurtainOnOff2";
            this.lbCurtainOnOff2.Size = new System.Drawing.Size(86, 17);
            this.lbCurtainOnOff2.TabIndex = 73;
            this.lbCurtainOnOff2.Text = "Status on/off:";
            // 
            // pnlCurtainOnOff1
            // 
            this.pnlCurtainOnOff1.BackColor = System.Drawing.Color.Transparent;
            this.pnlCurtainOnOff1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.pnlCurtainOnOff1.Controls.Add(this.txtCurtainOnOff1);
            this.pnlCurtainOnOff1.CornerRadius = 4;
            this.pnlCurtainOnOff1.Image = null;
            this.pnlCurtainOnOff1.Location = new System.Drawing.Point(124, 2);
            this.pnlCurtainOnOff1.Name = "pnlCurtainOnOff1";
            this.pnlCurtainOnOff1.PathColor = System.Drawing.Color.White;
            this.pnlCurtainOnOff1.Size = new System.Drawing.Size(170, 26);
            this.pnlCurtainOnOff1.TabIndex = 72;
            this.pnlCurtainOnOff1.Tag = "";
            // 
            // txtCurtainOnOff1
            // 
            this.txtCurtainOnOff1.BackColor = System.Drawing.Color.White;
            this.txtCurtainOnOff1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtCurtainOnOff1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.txtCurtainOnOff1.ItemIndex = 0;
            this.txtCurtainOnOff1.Location = new System.Drawing.Point(8, 6);
            this.txtCurtainOnOff1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtCurtainOnOff1.Name = "txtCurtainOnOff1";
            this.txtCurtainOnOff1.Size = new System.Drawing.Size(158, 16);
            this.txtCurtainOnOff1.TabIndex = 25;
            this.txtCurtainOnOff1.Tag = "288:0:10:5:0";
            this.txtCurtainOnOff1.Leave += new System.EventHandler(this.txtCurtainOnOff1_TextChanged);
            // 
            // lbCurtainOnOff1
            // 
            this.lbCurtainOnOff1.AutoSize = true;
            this.lbCurtainOnOff1.Location = new System.Drawing.Point(8, 8);
            this.lbCurtainOnOff1.Name = "lbCurtainOnOff1";
            this.lbCurtainOnOff1.Size = new System.Drawing.Size(51, 17);
            this.lbCurtainOnOff1.TabIndex = 0;
            this.lbCurtainOnOff1.Text = "On/Off:";
            // 
            // pnlLight
            // 
            this.pnlLight.Controls.Add(this.pnlCCT);
            this.pnlLight.Controls.Add(this.pnlRGBW);
            this.pnlLight.Controls.Add(this.PnlRGB);
            this.pnlLight.Controls.Add(this.PLightBrightness);
            this.pnlLight.Controls.Add(this.PLightSwitch);
            this.pnlLight.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlLight.Location = new System.Drawing.Point(0, 128);
            this.pnlLight.Name = "pnlLight";
            this.pnlLight.Size = new System.Drawing.Size(300, 512);
            this.pnlLight.TabIndex = 3;
            this.pnlLight.SizeChanged += new System.EventHandler(this.pnlLight_VisibleChanged);
            this.pnlLight.VisibleChanged += new System.EventHandler(this.pnlLight_VisibleChanged);
            // 
            // pnlCCT
            // 
            this.pnlCCT.Controls.Add(this.pnlCCT2);
            this.pnlCCT.Controls.Add(this.lbCCT2);
            this.pnlCCT.Controls.Add(this.pnlCCT1);
            this.pnlCCT.Controls.Add(this.lbCCT1);
            this.pnlCCT.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlCCT.Location = new System.Drawing.Point(0, 448);
            this.pnlCCT.Name = "pnlCCT";
            this.pnlCCT.Size = new System.Drawing.Size(300, 64);
            this.pnlCCT.TabIndex = 7;
            this.pnlCCT.SizeChanged += new System.EventHandler(this.PLightSwitch_VisibleChanged);
            this.pnlCCT.VisibleChanged += new System.EventHandler(this.PLightSwitch_VisibleChanged);
            // 
            // pnlCCT2
            // 
            this.pnlCCT2.BackColor = System.Drawing.Color.Transparent;
            this.pnlCCT2.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.pnlCCT2.Controls.Add(this.txtCCT2);
            this.pnlCCT2.CornerRadius = 4;
            this.pnlCCT2.Image = null;
            this.pnlCCT2.Location = new System.Drawing.Point(124, 33);
            this.pnlCCT2.Name = "pnlCCT2";
            this.pnlCCT2.PathColor = System.Drawing.Color.White;
            this.pnlCCT2.Size = new System.Drawing.Size(170, 26);
            this.pnlCCT2.TabIndex = 74;
            this.pnlCCT2.Tag = "";
            // 
            // txtCCT2
            // 
            this.txtCCT2.BackColor = System.Drawing.Color.White;
            this.txtCCT2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtCCT2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.txtCCT2.ItemIndex = 0;
            this.txtCCT2.Location = new System.Drawing.Point(8, 6);
            this.txtCCT2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtCCT2.Name = "txtCCT2";
            this.txtCCT2.Size = new System.Drawing.Size(158, 16);
            this.txtCCT2.TabIndex = 25;
            this.txtCCT2.Tag = "288:0:10:5:0";
            this.txtCCT2.Leave += new System.EventHandler(this.txtCCT2_TextChanged);
            // 
            // lbCCT2
            // 
            this.lbCCT2.AutoSize = true;
            this.lbCCT2.Location = new System.Drawing.Point(8, 38);
            this.lbCCT2.Name = "lbCCT2";
            this.lbCCT2.Size = new System.Drawing.Size(119, 17);
            this.lbCCT2.TabIndex = 73;
            this.lbCCT2.Text = "Status Color temp.:";
            // 
            // pnlCCT1
            // 
            this.pnlCCT1.BackColor = System.Drawing.Color.Transparent;
            this.pnlCCT1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.pnlCCT1.Controls.Add(this.txtCCT1);
            this.pnlCCT1.CornerRadius = 4;
            this.pnlCCT1.Image = null;
            this.pnlCCT1.Location = new System.Drawing.Point(124, 3);
            this.pnlCCT1.Name = "pnlCCT1";
            this.pnlCCT1.PathColor = System.Drawing.Color.White;
            this.pnlCCT1.Size = new System.Drawing.Size(170, 26);
            this.pnlCCT1.TabIndex = 72;
            this.pnlCCT1.Tag = "";
            // 
            // txtCCT1
            // 
            this.txtCCT1.BackColor = System.Drawing.Color.White;
            this.txtCCT1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtCCT1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.txtCCT1.ItemIndex = 0;
            this.txtCCT1.Location = new System.Drawing.Point(8, 6);
            this.txtCCT1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtCCT1.Name = "txtCCT1";
            this.txtCCT1.Size = new System.Drawing.Size(158, 16);
            this.txtCCT1.TabIndex = 25;
            this.txtCCT1.Tag = "288:0:10:5:0";
            this.txtCCT1.Leave += new System.EventHandler(this.txtCCT1_TextChanged);
            // 
            // lbCCT1
            // 
            this.lbCCT1.AutoSize = true;
            this.lbCCT1.Location = new System.Drawing.Point(8, 8);
            this.lbCCT1.Name = "lbCCT1";
            this.lbCCT1.Size = new System.Drawing.Size(80, 17);
            this.lbCCT1.TabIndex = 0;
            this.lbCCT1.Text = "Color temp.:";
            // 
            // pnlRGBW
            // 
            this.pnlRGBW.Controls.Add(this.pnlRGBW2);
            this.pnlRGBW.Controls.Add(this.lbRGBW2);
            this.pnlRGBW.Controls.Add(this.pnlRGBW1);
            this.pnlRGBW.Controls.Add(this.lbRGBW1);
            this.pnlRGBW.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlRGBW.Location = new System.Drawing.Point(0, 384);
            this.pnlRGBW.Name = "pnlRGBW";
            this.pnlRGBW.Size = new System.Drawing.Size(300, 64);
            this.pnlRGBW.TabIndex = 6;
            this.pnlRGBW.SizeChanged += new System.EventHandler(this.PLightSwitch_VisibleChanged);
            this.pnlRGBW.VisibleChanged += new System.EventHandler(this.PLightSwitch_VisibleChanged);
            // 
            // pnlRGBW2
            // 
            this.pnlRGBW2.BackColor = System.Drawing.Color.Transparent;
            this.pnlRGBW2.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.pnlRGBW2.Controls.Add(this.txtRGBW2);
            this.pnlRGBW2.CornerRadius = 4;
            this.pnlRGBW2.Image = null;
            this.pnlRGBW2.Location = new System.Drawing.Point(124, 33);
            this.pnlRGBW2.Name = "pnlRGBW2";
            this.pnlRGBW2.PathColor = System.Drawing.Color.White;
            this.pnlRGBW2.Size = new System.Drawing.Size(170, 26);
            this.pnlRGBW2.TabIndex = 74;
            this.pnlRGBW2.Tag = "";
            // 
            // txtRGBW2
            // 
            this.txtRGBW2.BackColor = System.Drawing.Color.White;
            this.txtRGBW2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtRGBW2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.txtRGBW2.ItemIndex = 0;
            this.txtRGBW2.Location = new System.Drawing.Point(8, 6);
            this.txtRGBW2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtRGBW2.Name = "txtRGBW2";
            this.txtRGBW2.Size = new System.Drawing.Size(158, 16);
            this.txtRGBW2.TabIndex = 25;
            this.txtRGBW2.Tag = "288:0:10:5:0";
            this.txtRGBW2.Leave += new System.EventHandler(this.txtRGBW2_TextChanged);
            // 
            // lbRGBW2
            // 
            this.lbRGBW2.AutoSize = true;
            this.lbRGBW2.Location = new System.Drawing.Point(8, 38);
            this.lbRGBW2.Name = "lbRGBW2";
            this.lbRGBW2.Size = new System.Drawing.Size(87, 17);
            this.lbRGBW2.TabIndex = 73;
            this.lbRGBW2.Text = "Status RGBW:";
            // 
            // pnlRGBW1
            // 
            this.pnlRGBW1.BackColor = System.Drawing.Color.Transparent;
            this.pnlRGBW1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.pnlRGBW1.Controls.Add(this.txtRGBW1);
            this.pnlRGBW1.CornerRadius = 4;
            this.pnlRGBW1.Image = null;
            this.pnlRGBW1.Location = new System.Drawing.Point(124, 3);
            this.pnlRGBW1.Name = "pnlRGBW1";
            this.pnlRGBW1.PathColor = System.Drawing.Color.White;
            this.pnlRGBW1.Size = new System.Drawing.Size(170, 26);
            this.pnlRGBW1.TabIndex = 72;
            this.pnlRGBW1.Tag = "";
            // 
            // txtRGBW1
            // 
            this.txtRGBW1.BackColor = System.Drawing.Color.White;
            this.txtRGBW1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtRGBW1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.txtRGBW1.ItemIndex = 0;
            this.txtRGBW1.Location = new System.Drawing.Point(8, 6);
            this.txtRGBW1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtRGBW1.Name = "txtRGBW1";
            this.txtRGBW1.Size = new System.Drawing.Size(158, 16);
            this.txtRGBW1.TabIndex = 25;
            this.txtRGBW1.Tag = "288:0:10:5:0";
            this.txtRGBW1.Leave += new System.EventHandler(this.txtRGBW1_TextChanged);
            // 
            // lbRGBW1
            // 
            this.lbRGBW1.AutoSize = true;
            this.lbRGBW1.Location = new System.Drawing.Point(8, 8);
            this.lbRGBW1.Name = "lbRGBW1";
            this.lbRGBW1.Size = new System.Drawing.Size(48, 17);
            this.lbRGBW1.TabIndex = 0;
            this.lbRGBW1.Text = "RGBW:";
            // 
            // PnlRGB
            // 
            this.PnlRGB.Controls.Add(this.pnlB2);
            this.PnlRGB.Controls.Add(this.lbB2);
            this.PnlRGB.Controls.Add(this.pnlB1);
            this.PnlRGB.Controls.Add(this.lbB1);
            this.PnlRGB.Controls.Add(this.pnlG2);
            this.PnlRGB.Controls.Add(this.lbG2);
            this.PnlRGB.Controls.Add(this.pnlG1);
            this.PnlRGB.Controls.Add(this.lbG1);
            this.PnlRGB.Controls.Add(this.pnlR2);
            this.PnlRGB.Controls.Add(this.lbR2);
            this.PnlRGB.Controls.Add(this.pnlR1);
            this.PnlRGB.Controls.Add(this.lbR1);
            this.PnlRGB.Controls.Add(this.pnlRGB2);
            this.PnlRGB.Controls.Add(this.lbRGB2);
            this.PnlRGB.Controls.Add(this.pnlRGB1);
            this.PnlRGB.Controls.Add(this.lbRGb1);
            this.PnlRGB.Dock = System.Windows.Forms.DockStyle.Top;
            this.PnlRGB.Location = new System.Drawing.Point(0, 128);
            this.PnlRGB.Name = "PnlRGB";
            this.PnlRGB.Size = new System.Drawing.Size(300, 256);
            this.PnlRGB.TabIndex = 5;
            this.PnlRGB.SizeChanged += new System.EventHandler(this.PLightSwitch_VisibleChanged);
            this.PnlRGB.VisibleChanged += new System.EventHandler(this.PLightSwitch_VisibleChanged);
            // 
            // pnlB2
            // 
            this.pnlB2.BackColor = System.Drawing.Color.Transparent;
            this.pnlB2.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.pnlB2.Controls.Add(this.txtB2);
            this.pnlB2.CornerRadius = 4;
            this.pnlB2.Image = null;
            this.pnlB2.Location = new System.Drawing.Point(124, 219);
            this.pnlB2.Name = "pnlB2";
            this.pnlB2.PathColor = System.Drawing.Color.White;
            this.pnlB2.Size = new System.Drawing.Size(170, 26);
            this.pnlB2.TabIndex = 86;
            this.pnlB2.Tag = "";
            // 
            // txtB2
            // 
            this.txtB2.BackColor = System.Drawing.Color.White;
            this.txtB2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtB2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.txtB2.ItemIndex = 0;
            this.txtB2.Location = new System.Drawing.Point(8, 6);
            this.txtB2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtB2.Name = "txtB2";
            this.txtB2.Size = new System.Drawing.Size(158, 16);
            this.txtB2.TabIndex = 25;
            this.txtB2.Tag = "288:0:10:5:0";
            this.txtB2.Leave += new System.EventHandler(this.txtB2_Leave);
            // 
            // lbB2
            // 
            this.lbB2.AutoSize = true;
            this.lbB2.Location = new System.Drawing.Point(8, 224);
            this.lbB2.Name = "lbB2";
            this.lbB2.Size = new System.Drawing.Size(88, 17);
            this.lbB2.TabIndex = 85;
            this.lbB2.Text = "Status RGB_B:";
            // 
            // pnlB1
            // 
            this.pnlB1.BackColor = System.Drawing.Color.Transparent;
            this.pnlB1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.pnlB1.Controls.Add(this.txtB1);
            this.pnlB1.CornerRadius = 4;
            this.pnlB1.Image = null;
            this.pnlB1.Location = new System.Drawing.Point(124, 189);
            this.pnlB1.Name = "pnlB1";
            this.pnlB1.PathColor = System.Drawing.Color.White;
            this.pnlB1.Size = new System.Drawing.Size(170, 26);
            this.pnlB1.TabIndex = 84;
            this.pnlB1.Tag = "";
            // 
            // txtB1
            // 
            this.txtB1.BackColor = System.Drawing.Color.White;
            this.txtB1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtB1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.txtB1.ItemIndex = 0;
            this.txtB1.Location = new System.Drawing.Point(8, 6);
            this.txtB1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtB1.Name = "txtB1";
            this.txtB1.Size = new System.Drawing.Size(158, 16);
            this.txtB1.TabIndex = 25;
            this.txtB1.Tag = "288:0:10:5:0";
            this.txtB1.Leave += new System.EventHandler(this.txtB1_Leave);
            // 
            // lbB1
            // 
            this.lbB1.AutoSize = true;
            this.lbB1.Location = new System.Drawing.Point(8, 194);
            this.lbB1.Name = "lbB1";
            this.lbB1.Size = new System.Drawing.Size(49, 17);
            this.lbB1.TabIndex = 83;
            this.lbB1.Text = "RGB_B:";
            // 
            // pnlG2
            // 
            this.pnlG2.BackColor = System.Drawing.Color.Transparent;
            this.pnlG2.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.pnlG2.Controls.Add(this.txtG2);
            this.pnlG2.CornerRadius = 4;
            this.pnlG2.Image = null;
            this.pnlG2.Location = new System.Drawing.Point(124, 157);
            this.pnlG2.Name = "pnlG2";
            this.pnlG2.PathColor = System.Drawing.Color.White;
            this.pnlG2.Size = new System.Drawing.Size(170, 26);
            this.pnlG2.TabIndex = 82;
            this.pnlG2.Tag = "";
            // 
            // txtG2
            // 
            this.txtG2.BackColor = System.Drawing.Color.White;
            this.txtG2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtG2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.txtG2.ItemIndex = 0;
            this.txtG2.Location = new System.Drawing.Point(8, 6);
            this.txtG2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtG2.Name = "txtG2";
            this.txtG2.Size = new System.Drawing.Size(158, 16);
            this.txtG2.TabIndex = 25;
            this.txtG2.Tag = "288:0:10:5:0";
            this.txtG2.Leave += new System.EventHandler(this.txtG2_Leave);
            // 
            // lbG2
            // 
            this.lbG2.AutoSize = true;
            this.lbG2.Location = new System.Drawing.Point(8, 162);
            this.lbG2.Name = "lbG2";
            this.lbG2.Size = new System.Drawing.Size(89, 17);
            this.lbG2.TabIndex = 81;
            this.lbG2.Text = "Status RGB_G:";
            // 
            // pnlG1
            // 
            this.pnlG1.BackColor = System.Drawing.Color.Transparent;
            this.pnlG1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.pnlG1.Controls.Add(this.txtG1);
            this.pnlG1.CornerRadius = 4;
            this.pnlG1.Image = null;
            this.pnlG1.Location = new System.Drawing.Point(124, 127);
            this.pnlG1.Name = "pnlG1";
            this.pnlG1.PathColor = System.Drawing.Color.White;
            this.pnlG1.Size = new System.Drawing.Size(170, 26);
            this.pnlG1.TabIndex = 80;
            this.pnlG1.Tag = "";
            // 
            // txtG1
            // 
            this.txtG1.BackColor = System.Drawing.Color.White;
            this.txtG1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtG1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.txtG1.ItemIndex = 0;
            this.txtG1.Location = new System.Drawing.Point(8, 6);
            this.txtG1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtG1.Name = "txtG1";
            this.txtG1.Size = new System.Drawing.Size(158, 16);
            this.txtG1.TabIndex = 25;
            this.txtG1.Tag = "288:0:10:5:0";
            this.txtG1.Leave += new System.EventHandler(this.txtG1_Leave);
            // 
            // lbG1
            // 
            this.lbG1.AutoSize = true;
            this.lbG1.Location = new System.Drawing.Point(8, 132);
            this.lbG1.Name = "lbG1";
            this.lbG1.Size = new System.Drawing.Size(50, 17);
            this.lbG1.TabIndex = 79;
            this.lbG1.Text = "RGB_G:";
            // 
            // pnlR2
            // 
            this.pnlR2.BackColor = System.Drawing.Color.Transparent;
            this.pnlR2.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.pnlR2.Controls.Add(this.txtR2);
            this.pnlR2.CornerRadius = 4;
            this.pnlR2.Image = null;
            this.pnlR2.Location = new System.Drawing.Point(124, 95);
            this.pnlR2.Name = "pnlR2";
            this.pnlR2.PathColor = System.Drawing.Color.White;
            this.pnlR2.Size = new System.Drawing.Size(170, 26);
            this.pnlR2.TabIndex = 78;
            this.pnlR2.Tag = "";
            // 
            // txtR2
            // 
            this.txtR2.BackColor = System.Drawing.Color.White;
            this.txtR2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtR2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.txtR2.ItemIndex = 0;
            this.txtR2.Location = new System.Drawing.Point(8, 6);
            this.txtR2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtR2.Name = "txtR2";
            this.txtR2.Size = new System.Drawing.Size(158, 16);
            this.txtR2.TabIndex = 25;
            this.txtR2.Tag = "288:0:10:5:0";
            this.txtR2.Leave += new System.EventHandler(this.txtR2_Leave);
            // 
            // lbR2
            // 
            this.lbR2.AutoSize = true;
            this.lbR2.Location = new System.Drawing.Point(8, 100);
            this.lbR2.Name = "lbR2";
            this.lbR2.Size = new System.Drawing.Size(88, 17);
            this.lbR2.TabIndex = 77;
            this.lbR2.Text = "Status RGB_R:";
            // 
            // pnlR1
            // 
            this.pnlR1.BackColor = System.Drawing.Color.Transparent;
            this.pnlR1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.pnlR1.Controls.Add(this.txtR1);
            this.pnlR1.CornerRadius = 4;
            this.pnlR1.Image = null;
            this.pnlR1.Location = new System.Drawing.Point(124, 65);
            this.pnlR1.Name = "pnlR1";
            this.pnlR1.PathColor = System.Drawing.Color.White;
            this.pnlR1.Size = new System.Drawing.Size(170, 26);
            this.pnlR1.TabIndex = 76;
            this.pnlR1.Tag = "";
            // 
            // txtR1
            // 
            this.txtR1.BackColor = System.Drawing.Color.White;
            this.txtR1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtR1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.txtR1.ItemIndex = 0;
            this.txtR1.Location = new System.Drawing.Point(8, 6);
            this.txtR1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtR1.Name = "txtR1";
            this.txtR1.Size = new System.Drawing.Size(158, 16);
            this.txtR1.TabIndex = 25;
            this.txtR1.Tag = "288:0:10:5:0";
            this.txtR1.Leave += new System.EventHandler(this.txtR1_Leave);
            // 
            // lbR1
            // 
            this.lbR1.AutoSize = true;
            this.lbR1.Location = new System.Drawing.Point(8, 70);
            this.lbR1.Name = "lbR1";
            this.lbR1.Size = new System.Drawing.Size(49, 17);
            this.lbR1.TabIndex = 75;
            this.lbR1.Text = "RGB_R:";
            // 
            // pnlRGB2
            // 
            this.pnlRGB2.BackColor = System.Drawing.Color.Transparent;
            this.pnlRGB2.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.pnlRGB2.Controls.Add(this.txtRGB2);
            this.pnlRGB2.CornerRadius = 4;
            this.pnlRGB2.Image = null;
            this.pnlRGB2.Location = new System.Drawing.Point(124, 33);
            this.pnlRGB2.Name = "pnlRGB2";
            this.pnlRGB2.PathColor = System.Drawing.Color.White;
            this.pnlRGB2.Size = new System.Drawing.Size(170, 26);
            this.pnlRGB2.TabIndex = 74;
            this.pnlRGB2.Tag = "";
            // 
            // txtRGB2
            // 
            this.txtRGB2.BackColor = System.Drawing.Color.White;
            this.txtRGB2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtRGB2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.txtRGB2.ItemIndex = 0;
            this.txtRGB2.Location = new System.Drawing.Point(8, 6);
            this.txtRGB2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtRGB2.Name = "txtRGB2";
            this.txtRGB2.Size = new System.Drawing.Size(158, 16);
            this.txtRGB2.TabIndex = 25;
            this.txtRGB2.Tag = "288:0:10:5:0";
            this.txtRGB2.Leave += new System.EventHandler(this.txtRGB2_TextChanged);
            // 
            // lbRGB2
            // 
            this.lbRGB2.AutoSize = true;
            this.lbRGB2.Location = new System.Drawing.Point(8, 38);
            this.lbRGB2.Name = "lbRGB2";
            this.lbRGB2.Size = new System.Drawing.Size(75, 17);
            this.lbRGB2.TabIndex = 73;
            this.lbRGB2.Text = "Status RGB:";
            // 
            // pnlRGB1
            // 
            this.pnlRGB1.BackColor = System.Drawing.Color.Transparent;
            this.pnlRGB1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.pnlRGB1.Controls.Add(this.txtRGB1);
            this.pnlRGB1.CornerRadius = 4;
            this.pnlRGB1.Image = null;
            this.pnlRGB1.Location = new System.Drawing.Point(124, 3);
            this.pnlRGB1.Name = "pnlRGB1";
            this.pnlRGB1.PathColor = System.Drawing.Color.White;
            this.pnlRGB1.Size = new System.Drawing.Size(170, 26);
            this.pnlRGB1.TabIndex = 72;
            this.pnlRGB1.Tag = "";
            // 
            // txtRGB1
            // 
            this.txtRGB1.BackColor = System.Drawing.Color.White;
            this.txtRGB1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtRGB1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.txtRGB1.ItemIndex = 0;
            this.txtRGB1.Location = new System.Drawing.Point(8, 6);
            this.txtRGB1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtRGB1.Name = "txtRGB1";
            this.txtRGB1.Size = new System.Drawing.Size(158, 16);
            this.txtRGB1.TabIndex = 25;
            this.txtRGB1.Tag = "288:0:10:5:0";
            this.txtRGB1.Leave += new System.EventHandler(this.txtRGB1_TextChanged);
            // 
            // lbRGb1
            // 
            this.lbRGb1.AutoSize = true;
            this.lbRGb1.Location = new System.Drawing.Point(8, 8);
            this.lbRGb1.Name = "lbRGb1";
            this.lbRGb1.Size = new System.Drawing.Size(36, 17);
            this.lbRGb1.TabIndex = 0;
            this.lbRGb1.Text = "RGB:";
            // 
            // PLightBrightness
            // 
            this.PLightBrightness.Controls.Add(this.pnlBrightness2);
            this.PLightBrightness.Controls.Add(this.lbBrightness2);
            this.PLightBrightness.Controls.Add(this.pnlBrightness1);
            this.PLightBrightness.Controls.Add(this.lbBrightness1);
            this.PLightBrightness.Dock = System.Windows.Forms.DockStyle.Top;
            this.PLightBrightness.Location = new System.Drawing.Point(0, 64);
            this.PLightBrightness.Name = "PLightBrightness";
            this.PLightBrightness.Size = new System.Drawing.Size(300, 64);
            this.PLightBrightness.TabIndex = 4;
            this.PLightBrightness.SizeChanged += new System.EventHandler(this.PLightSwitch_VisibleChanged);
            this.PLightBrightness.VisibleChanged += new System.EventHandler(this.PLightSwitch_VisibleChanged);
            // 
            // pnlBrightness2
            // 
            this.pnlBrightness2.BackColor = System.Drawing.Color.Transparent;
            this.pnlBrightness2.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.pnlBrightness2.Controls.Add(this.txtBrightness2);
            this.pnlBrightness2.CornerRadius = 4;
            this.pnlBrightness2.Image = null;
            this.pnlBrightness2.Location = new System.Drawing.Point(124, 33);
            this.pnlBrightness2.Name = "pnlBrightness2";
            this.pnlBrightness2.PathColor = System.Drawing.Color.White;
            this.pnlBrightness2.Size = new System.Drawing.Size(170, 26);
            this.pnlBrightness2.TabIndex = 74;
            this.pnlBrightness2.Tag = "";
            // 
            // txtBrightness2
            // 
            this.txtBrightness2.BackColor = System.Drawing.Color.White;
            this.txtBrightness2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtBrightness2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.txtBrightness2.ItemIndex = 0;
            this.txtBrightness2.Location = new System.Drawing.Point(8, 6);
            this.txtBrightness2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtBrightness2.Name = "txtBrightness2";
            this.txtBrightness2.Size = new System.Drawing.Size(158, 16);
            this.txtBrightness2.TabIndex = 25;
            this.txtBrightness2.Tag = "288:0:10:5:0";
            this.txtBrightness2.Leave += new System.EventHandler(this.txtBrightness2_TextChanged);
            // 
            // lbBrightness2
            // 
            this.lbBrightness2.AutoSize = true;
            this.lbBrightness2.Location = new System.Drawing.Point(8, 38);
            this.lbBrightness2.Name = "lbBrightness2";
            this.lbBrightness2.Size = new System.Drawing.Size(111, 17);
            this.lbBrightness2.TabIndex = 73;
            this.lbBrightness2.Text = "Status brightness:";
            // 
            // pnlBrightness1
            // 
            this.pnlBrightness1.BackColor = System.Drawing.Color.Transparent;
            this.pnlBrightness1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.pnlBrightness1.Controls.Add(this.txtBrightness1);
            this.pnlBrightness1.CornerRadius = 4;
            this.pnlBrightness1.Image = null;
            this.pnlBrightness1.Location = new System.Drawing.Point(124, 3);
            this.pnlBrightness1.Name = "pnlBrightness1";
            this.pnlBrightness1.PathColor = System.Drawing.Color.White;
            this.pnlBrightness1.Size = new System.Drawing.Size(170, 26);
            this.pnlBrightness1.TabIndex = 72;
            this.pnlBrightness1.Tag = "";
            // 
            // txtBrightness1
            // 
            this.txtBrightness1.BackColor = System.Drawing.Color.White;
            this.txtBrightness1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtBrightness1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.txtBrightness1.ItemIndex = 0;
            this.txtBrightness1.Location = new System.Drawing.Point(8, 6);
            this.txtBrightness1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtBrightness1.Name = "txtBrightness1";
            this.txtBrightness1.Size = new System.Drawing.Size(158, 16);
            this.txtBrightness1.TabIndex = 25;
            this.txtBrightness1.Tag = "288:0:10:5:0";
            this.txtBrightness1.Leave += new System.EventHandler(this.txtBrightness1_TextChanged);
            // 
            // lbBrightness1
            // 
            this.lbBrightness1.AutoSize = true;
            this.lbBrightness1.Location = new System.Drawing.Point(8, 8);
            this.lbBrightness1.Name = "lbBrightness1";
            this.lbBrightness1.Size = new System.Drawing.Size(72, 17);
            this.lbBrightness1.TabIndex = 0;
            this.lbBrightness1.Text = "Brightness:";
            // 
            // PLightSwitch
            // 
            this.PLightSwitch.Controls.Add(this.pnlLightSwitch2);
            this.PLightSwitch.Controls.Add(this.lbLight2);
            this.PLightSwitch.Controls.Add(this.PLightOnOff);
            this.PLightSwitch.Controls.Add(this.lbLight1);
            this.PLightSwitch.Dock = System.Windows.Forms.DockStyle.Top;
            this.PLightSwitch.Location = new System.Drawing.Point(0, 0);
            this.PLightSwitch.Name = "PLightSwitch";
            this.PLightSwitch.Size = new System.Drawing.Size(300, 64);
            this.PLightSwitch.TabIndex = 3;
            this.PLightSwitch.SizeChanged += new System.EventHandler(this.PLightSwitch_VisibleChanged);
            this.PLightSwitch.VisibleChanged += new System.EventHandler(this.PLightSwitch_VisibleChanged);
            // 
            // pnlLightSwitch2
            // 
            this.pnlLightSwitch2.BackColor = System.Drawing.Color.Transparent;
            this.pnlLightSwitch2.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.pnlLightSwitch2.Controls.Add(this.txtLightSwitch2);
            this.pnlLightSwitch2.CornerRadius = 4;
            this.pnlLightSwitch2.Image = null;
            this.pnlLightSwitch2.Location = new System.Drawing.Point(124, 32);
            this.pnlLightSwitch2.Name = "pnlLightSwitch2";
            this.pnlLightSwitch2.PathColor = System.Drawing.Color.White;
            this.pnlLightSwitch2.Size = new System.Drawing.Size(170, 26);
            this.pnlLightSwitch2.TabIndex = 74;
            this.pnlLightSwitch2.Tag = "";
            // 
            // txtLightSwitch2
            // 
            this.txtLightSwitch2.BackColor = System.Drawing.Color.White;
            this.txtLightSwitch2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtLightSwitch2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.txtLightSwitch2.ItemIndex = 0;
            this.txtLightSwitch2.Location = new System.Drawing.Point(8, 6);
            this.txtLightSwitch2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtLightSwitch2.Name = "txtLightSwitch2";
            this.txtLightSwitch2.Size = new System.Drawing.Size(158, 16);
            this.txtLightSwitch2.TabIndex = 25;
            this.txtLightSwitch2.Tag = "288:0:10:5:0";
            this.txtLightSwitch2.Leave += new System.EventHandler(this.txtLightSwitch2_TextChanged);
            // 
            // lbLight2
            // 
            this.lbLight2.AutoSize = true;
            this.lbLight2.Location = new System.Drawing.Point(8, 38);
            this.lbLight2.Name = "lbLight2";
            this.lbLight2.Size = new System.Drawing.Size(86, 17);
            this.lbLight2.TabIndex = 73;
            this.lbLight2.Text = "Status on/off:";
            // 
            // PLightOnOff
            // 
            this.PLightOnOff.BackColor = System.Drawing.Color.Transparent;
            this.PLightOnOff.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.PLightOnOff.Controls.Add(this.txtLightSwitch1);
            this.PLightOnOff.CornerRadius = 4;
            this.PLightOnOff.Image = null;
            this.PLightOnOff.Location = new System.Drawing.Point(124, 2);
            this.PLightOnOff.Name = "PLightOnOff";
            this.PLightOnOff.PathColor = System.Drawing.Color.White;
            this.PLightOnOff.Size = new System.Drawing.Size(170, 26);
            this.PLightOnOff.TabIndex = 72;
            this.PLightOnOff.Tag = "";
            // 
            // txtLightSwitch1
            // 
            this.txtLightSwitch1.BackColor = System.Drawing.Color.White;
            this.txtLightSwitch1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtLightSwitch1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.txtLightSwitch1.ItemIndex = 0;
            this.txtLightSwitch1.Location = new System.Drawing.Point(8, 6);
            this.txtLightSwitch1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtLightSwitch1.Name = "txtLightSwitch1";
            this.txtLightSwitch1.Size = new System.Drawing.Size(158, 16);
            this.txtLightSwitch1.TabIndex = 25;
            this.txtLightSwitch1.Tag = "288:0:10:5:0";
            this.txtLightSwitch1.Leave += new System.EventHandler(this.txtLightSwitch1_TextChanged);
            // 
            // lbLight1
            // 
            this.lbLight1.AutoSize = true;
            this.lbLight1.Location = new System.Drawing.Point(8, 8);
            this.lbLight1.Name = "lbLight1";
            this.lbLight1.Size = new System.Drawing.Size(51, 17);
            this.lbLight1.TabIndex = 0;
            this.lbLight1.Text = "On/Off:";
            // 
            // PType
            // 
            this.PType.Controls.Add(this.cbSmall);
            this.PType.Controls.Add(this.lbSmallType);
            this.PType.Controls.Add(this.cbType);
            this.PType.Controls.Add(this.lbType);
            this.PType.Dock = System.Windows.Forms.DockStyle.Top;
            this.PType.Location = new System.Drawing.Point(0, 64);
            this.PType.Name = "PType";
            this.PType.Size = new System.Drawing.Size(300, 64);
            this.PType.TabIndex = 2;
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
            this.cbSmall.Location = new System.Drawing.Point(124, 34);
            this.cbSmall.Name = "cbSmall";
            this.cbSmall.PathColor = System.Drawing.Color.White;
            this.cbSmall.Size = new System.Drawing.Size(170, 24);
            this.cbSmall.TabIndex = 75;
            this.cbSmall.Tag = "";
            this.cbSmall.SelectedIndexChanged += new System.EventHandler(this.cbSmall_SelectedIndexChanged);
            // 
            // lbSmallType
            // 
            this.lbSmallType.AutoSize = true;
            this.lbSmallType.Location = new System.Drawing.Point(8, 37);
            this.lbSmallType.Name = "lbSmallType";
            this.lbSmallType.Size = new System.Drawing.Size(71, 17);
            this.lbSmallType.TabIndex = 74;
            this.lbSmallType.Text = "Small type:";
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
            this.cbType.Location = new System.Drawing.Point(124, 5);
            this.cbType.Name = "cbType";
            this.cbType.PathColor = System.Drawing.Color.White;
            this.cbType.Size = new System.Drawing.Size(170, 24);
            this.cbType.TabIndex = 73;
            this.cbType.Tag = "";
            this.cbType.SelectedIndexChanged += new System.EventHandler(this.cbType_SelectedIndexChanged);
            // 
            // lbType
            // 
            this.lbType.AutoSize = true;
            this.lbType.Location = new System.Drawing.Point(8, 8);
            this.lbType.Name = "lbType";
            this.lbType.Size = new System.Drawing.Size(88, 17);
            this.lbType.TabIndex = 0;
            this.lbType.Text = "Function type:";
            // 
            // PZone
            // 
            this.PZone.Controls.Add(this.pnlZone);
            this.PZone.Controls.Add(this.lbZone);
            this.PZone.Dock = System.Windows.Forms.DockStyle.Top;
            this.PZone.Location = new System.Drawing.Point(0, 32);
            this.PZone.Name = "PZone";
            this.PZone.Size = new System.Drawing.Size(300, 32);
            this.PZone.TabIndex = 1;
            // 
            // pnlZone
            // 
            this.pnlZone.BackColor = System.Drawing.Color.Transparent;
            this.pnlZone.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.pnlZone.Controls.Add(this.lbZoneValue);
            this.pnlZone.CornerRadius = 4;
            this.pnlZone.Image = null;
            this.pnlZone.Location = new System.Drawing.Point(124, 3);
            this.pnlZone.Name = "pnlZone";
            this.pnlZone.PathColor = System.Drawing.Color.White;
            this.pnlZone.Size = new System.Drawing.Size(170, 26);
            this.pnlZone.TabIndex = 71;
            this.pnlZone.Tag = "300:26:141:206:0";
            this.pnlZone.Click += new System.EventHandler(this.pnlZone_Click);
            // 
            // lbZoneValue
            // 
            this.lbZoneValue.AutoSize = true;
            this.lbZoneValue.Location = new System.Drawing.Point(5, 5);
            this.lbZoneValue.Name = "lbZoneValue";
            this.lbZoneValue.Size = new System.Drawing.Size(0, 17);
            this.lbZoneValue.TabIndex = 0;
            this.lbZoneValue.Click += new System.EventHandler(this.pnlZone_Click);
            // 
            // lbZone
            // 
            this.lbZone.AutoSize = true;
            this.lbZone.Location = new System.Drawing.Point(8, 8);
            this.lbZone.Name = "lbZone";
            this.lbZone.Size = new System.Drawing.Size(38, 17);
            this.lbZone.TabIndex = 0;
            this.lbZone.Text = "Area:";
            // 
            // PName
            // 
            this.PName.Controls.Add(this.pnlURL);
            this.PName.Controls.Add(this.lbName);
            this.PName.Dock = System.Windows.Forms.DockStyle.Top;
            this.PName.Location = new System.Drawing.Point(0, 0);
            this.PName.Name = "PName";
            this.PName.Size = new System.Drawing.Size(300, 32);
            this.PName.TabIndex = 0;
            // 
            // pnlURL
            // 
            this.pnlURL.BackColor = System.Drawing.Color.Transparent;
            this.pnlURL.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(187)))));
            this.pnlURL.Controls.Add(this.txtName);
            this.pnlURL.CornerRadius = 4;
            this.pnlURL.Image = null;
            this.pnlURL.Location = new System.Drawing.Point(124, 3);
            this.pnlURL.Name = "pnlURL";
            this.pnlURL.PathColor = System.Drawing.Color.White;
            this.pnlURL.Size = new System.Drawing.Size(170, 26);
            this.pnlURL.TabIndex = 71;
            this.pnlURL.Tag = "300:26:141:206:0";
            // 
            // txtName
            // 
            this.txtName.BackColor = System.Drawing.Color.White;
            this.txtName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.txtName.ItemIndex = 0;
            this.txtName.Location = new System.Drawing.Point(8, 6);
            this.txtName.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(158, 16);
            this.txtName.TabIndex = 25;
            this.txtName.Tag = "288:0:10:5:0";
            this.txtName.TextChanged += new System.EventHandler(this.txtName_TextChanged);
            // 
            // lbName
            // 
            this.lbName.AutoSize = true;
            this.lbName.Location = new System.Drawing.Point(8, 8);
            this.lbName.Name = "lbName";
            this.lbName.Size = new System.Drawing.Size(95, 17);
            this.lbName.TabIndex = 0;
            this.lbName.Text = "Function name:";
            // 
            // UserGateWayAddDeviceControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.pnlMain);
            this.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.Name = "UserGateWayAddDeviceControl";
            this.Size = new System.Drawing.Size(300, 1929);
            this.Load += new System.EventHandler(this.UserGateWayAddDeviceControl_Load);
            this.SizeChanged += new System.EventHandler(this.UserGateWayAddDeviceControl_SizeChanged);
            this.pnlMain.ResumeLayout(false);
            this.pnlAddSid.ResumeLayout(false);
            this.pnlAddSid.PerformLayout();
            this.pnlAdd.ResumeLayout(false);
            this.pnlAdd.PerformLayout();
            this.pnlMusic.ResumeLayout(false);
            this.pnlMusic5.ResumeLayout(false);
            this.pnlMusic5.PerformLayout();
            this.pnlSongStep.ResumeLayout(false);
            this.pnlSongStep.PerformLayout();
            this.pnlSongName.ResumeLayout(false);
            this.pnlSongName.PerformLayout();
            this.pnlMusic4.ResumeLayout(false);
            this.pnlMusic4.PerformLayout();
            this.pnlMusicSource2.ResumeLayout(false);
            this.pnlMusicSource2.PerformLayout();
            this.pnlMusicSource1.ResumeLayout(false);
            this.pnlMusicSource1.PerformLayout();
            this.pnlMusic3.ResumeLayout(false);
            this.pnlMusic3.PerformLayout();
            this.pnlMusicMode2.ResumeLayout(false);
            this.pnlMusicMode2.PerformLayout();
            this.pnlMusicMode1.ResumeLayout(false);
            this.pnlMusicMode1.PerformLayout();
            this.pnlMusic2.ResumeLayout(false);
            this.pnlMusic2.PerformLayout();
            this.pnlMusicVolume3.ResumeLayout(false);
            this.pnlMusicVolume3.PerformLayout();
            this.pnlMusicVolume2.ResumeLayout(false);
            this.pnlMusicVolume2.PerformLayout();
            this.pnlMusicVolume1.ResumeLayout(false);
            this.pnlMusicVolume1.PerformLayout();
            this.pnlMusic1.ResumeLayout(false);
            this.pnlMusic1.PerformLayout();
            this.pnlMusicOnOff2.ResumeLayout(false);
            this.pnlMusicOnOff2.PerformLayout();
            this.pnlMusicOnOff1.ResumeLayout(false);
            this.pnlMusicOnOff1.PerformLayout();
            this.pnlHeat.ResumeLayout(false);
            this.pnlHeat3.ResumeLayout(false);
            this.pnlHeat3.PerformLayout();
            this.pnlHeatSetTempStup.ResumeLayout(false);
            this.pnlHeatSetTempStup.PerformLayout();
            this.pnlHeatRoomTemp.ResumeLayout(false);
            this.pnlHeatRoomTemp.PerformLayout();
            this.pnlHeatReadTemp.ResumeLayout(false);
            this.pnlHeatReadTemp.PerformLayout();
            this.pnlHeatTemp.ResumeLayout(false);
            this.pnlHeatTemp.PerformLayout();
            this.pnlHeat2.ResumeLayout(false);
            this.pnlHeat2.PerformLayout();
            this.pnlHeatMode2.ResumeLayout(false);
            this.pnlHeatMode2.PerformLayout();
            this.pnlHeatMode1.ResumeLayout(false);
            this.pnlHeatMode1.PerformLayout();
            this.pnlHeat1.ResumeLayout(false);
            this.pnlHeat1.PerformLayout();
            this.pnlHeatOnOff2.ResumeLayout(false);
            this.pnlHeatOnOff2.PerformLayout();
            this.pnlHeatOnOff1.ResumeLayout(false);
            this.pnlHeatOnOff1.PerformLayout();
            this.pnlAC.ResumeLayout(false);
            this.pnlAC5.ResumeLayout(false);
            this.pnlAC5.PerformLayout();
            this.pnlSwing2.ResumeLayout(false);
            this.pnlSwing2.PerformLayout();
            this.pnlSwing1.ResumeLayout(false);
            this.pnlSwing1.PerformLayout();
            this.pnlAC4.ResumeLayout(false);
            this.pnlAC4.PerformLayout();
            this.pnlACSetTempUpDown.ResumeLayout(false);
            this.pnlACSetTempUpDown.PerformLayout();
            this.pnlRoomTemp.ResumeLayout(false);
            this.pnlRoomTemp.PerformLayout();
            this.pnlReadTemp.ResumeLayout(false);
            this.pnlReadTemp.PerformLayout();
            this.pnlSetTemp.ResumeLayout(false);
            this.pnlSetTemp.PerformLayout();
            this.pnlAC3.ResumeLayout(false);
            this.pnlAC3.PerformLayout();
            this.pnlACFan2.ResumeLayout(false);
            this.pnlACFan2.PerformLayout();
            this.pnlACFan1.ResumeLayout(false);
            this.pnlACFan1.PerformLayout();
            this.pnlAC2.ResumeLayout(false);
            this.pnlAC2.PerformLayout();
            this.pnlACMode2.ResumeLayout(false);
            this.pnlACMode2.PerformLayout();
            this.pnlACMode1.ResumeLayout(false);
            this.pnlACMode1.PerformLayout();
            this.pnlAC1.ResumeLayout(false);
            this.pnlAC1.PerformLayout();
            this.pnlACSwitch2.ResumeLayout(false);
            this.pnlACSwitch2.PerformLayout();
            this.pnlACSwitch1.ResumeLayout(false);
            this.pnlACSwitch1.PerformLayout();
            this.pnlShading.ResumeLayout(false);
            this.pnlCurtain3.ResumeLayout(false);
            this.pnlCurtain3.PerformLayout();
            this.pnlCurtainAngle2.ResumeLayout(false);
            this.pnlCurtainAngle2.PerformLayout();
            this.pnlCurtainAngle1.ResumeLayout(false);
            this.pnlCurtainAngle1.PerformLayout();
            this.pnlCurtain2.ResumeLayout(false);
            this.pnlCurtain2.PerformLayout();
            this.pnlCurtainPercent2.ResumeLayout(false);
            this.pnlCurtainPercent2.PerformLayout();
            this.pnlCurtainPercent1.ResumeLayout(false);
            this.pnlCurtainPercent1.PerformLayout();
            this.pnlCurtain1.ResumeLayout(false);
            this.pnlCurtain1.PerformLayout();
            this.pnlCurtainStop2.ResumeLayout(false);
            this.pnlCurtainStop2.PerformLayout();
            this.pnlCurtainStop1.ResumeLayout(false);
            this.pnlCurtainStop1.PerformLayout();
            this.pnlCurtainOnOff2.ResumeLayout(false);
            this.pnlCurtainOnOff2.PerformLayout();
            this.pnlCurtainOnOff1.ResumeLayout(false);
            this.pnlCurtainOnOff1.PerformLayout();
            this.pnlLight.ResumeLayout(false);
            this.pnlCCT.ResumeLayout(false);
            this.pnlCCT.PerformLayout();
            this.pnlCCT2.ResumeLayout(false);
            this.pnlCCT2.PerformLayout();
            this.pnlCCT1.ResumeLayout(false);
            this.pnlCCT1.PerformLayout();
            this.pnlRGBW.ResumeLayout(false);
            this.pnlRGBW.PerformLayout();
            this.pnlRGBW2.ResumeLayout(false);
            this.pnlRGBW2.PerformLayout();
            this.pnlRGBW1.ResumeLayout(false);
            this.pnlRGBW1.PerformLayout();
            this.PnlRGB.ResumeLayout(false);
            this.PnlRGB.PerformLayout();
            this.pnlB2.ResumeLayout(false);
            this.pnlB2.PerformLayout();
            this.pnlB1.ResumeLayout(false);
            this.pnlB1.PerformLayout();
            this.pnlG2.ResumeLayout(false);
            this.pnlG2.PerformLayout();
            this.pnlG1.ResumeLayout(false);
            this.pnlG1.PerformLayout();
            this.pnlR2.ResumeLayout(false);
            this.pnlR2.PerformLayout();
            this.pnlR1.ResumeLayout(false);
            this.pnlR1.PerformLayout();
            this.pnlRGB2.ResumeLayout(false);
            this.pnlRGB2.PerformLayout();
            this.pnlRGB1.ResumeLayout(false);
            this.pnlRGB1.PerformLayout();
            this.PLightBrightness.ResumeLayout(false);
            this.PLightBrightness.PerformLayout();
            this.pnlBrightness2.ResumeLayout(false);
            this.pnlBrightness2.PerformLayout();
            this.pnlBrightness1.ResumeLayout(false);
            this.pnlBrightness1.PerformLayout();
            this.PLightSwitch.ResumeLayout(false);
            this.PLightSwitch.PerformLayout();
            this.pnlLightSwitch2.ResumeLayout(false);
            this.pnlLightSwitch2.PerformLayout();
            this.PLightOnOff.ResumeLayout(false);
            this.PLightOnOff.PerformLayout();
            this.PType.ResumeLayout(false);
            this.PType.PerformLayout();
            this.PZone.ResumeLayout(false);
            this.PZone.PerformLayout();
            this.pnlZone.ResumeLayout(false);
            this.pnlZone.PerformLayout();
            this.PName.ResumeLayout(false);
            this.PName.PerformLayout();
            this.pnlURL.ResumeLayout(false);
            this.pnlURL.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
