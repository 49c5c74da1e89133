using System;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using CommonUserControl;
using DeviceCommon;

namespace LinkGateWay
{
    /// <summary>
    /// The basic-settings page's load, the handlers of its fields and buttons, and its layout.
    /// An edit sets the gateway's value and its isSave… flag, so a write to the gateway sends it.
    /// </summary>
    public partial class UserBasicSettingControl
    {
        #region 显示
        /// <summary>
        /// The time zone each index of cbZone stands for, as cbZone_SelectedIndexChanged stores it.
        /// </summary>
        private static string[] ZoneValues()
        {
            return Enumerable.Range(0, 47).Select(i => (i <= 22 ? -12 + 0.5 * i : i == 23 ? 0 : 1 + 0.5 * (i - 24))
                .ToString("0.00", CultureInfo.InvariantCulture)).ToArray();
        }

        private void UserBasicSettingControl_Load(object sender, EventArgs e)
        {
            if (GateWayCommonTmp == null)
                return;
            isload = true;
            LoadControlsText.DisplayTextToFormWhenFirstShow(this);
            // The page scrolls where its host is smaller than it.
            AutoScroll = true;

            cbType.Items.Clear();
            cbType.Items.AddRange(new object[] { ControlCommonCscont.strOFF, ControlCommonCscont.strON });
            cbZone.Items.Clear();
            // -11.50 is shown as UTC-11:30.
            foreach (string strZone in ZoneValues())
            {
                double hours = double.Parse(strZone, CultureInfo.InvariantCulture);
                cbZone.Items.Add("UTC" + (hours < 0 ? "-" : "+") + ((int)Math.Abs(hours)).ToString("00") + ":" + (Math.Abs(hours) % 1 == 0 ? "00" : "30"));
            }
            // Daylight saving time: month 1-12, week 1-5, weekday 0-6, hour 0-23 (see SetStart).
            foreach (ImageCombo cb in new[] { cbM1, cbM2 })
                cb.Items.AddRange(Enumerable.Range(1, 12).Select(i => (object)i.ToString()).ToArray());
            foreach (ImageCombo cb in new[] { cbW1, cbW2 })
                cb.Items.AddRange(Enumerable.Range(1, 5).Select(i => (object)i.ToString()).ToArray());
            foreach (ImageCombo cb in new[] { cbD1, cbD2 })
                cb.Items.AddRange(Enumerable.Range(0, 7).Select(i => (object)i.ToString()).ToArray());
            foreach (ImageCombo cb in new[] { cbStartTime, cbEndTime })
                cb.Items.AddRange(Enumerable.Range(0, 24).Select(i => (object)(i + ":00")).ToArray());

            // The KNX link gateway offers locating, the KNX remote connection, the time zone and
            // the factory reset; the factory reset takes the backup button's place.
            btnPointing.Visible = true;
            btnConnectKnxRemote.Visible = isKnx;
            lbZone.Visible = isKnx;
            cbZone.Visible = isKnx;
            btnFactory.Visible = isKnx;
            btnBack.Visible = !isKnx;
            btnConnectKnxRemote.Text = HDLUDP.isKnxGatewayRemote ? ControlCommonCscont.myLanguageList[2112].CurrentDisplay
                : ControlCommonCscont.myLanguageList[2111].CurrentDisplay;

            ShowInfo();
            isload = false;
            UserBasicSettingControl_SizeChanged(null, null);
        }

        /// <summary>
        /// Shows the gateway's values; nothing is marked to be saved.
        /// </summary>
        public void ShowInfo()
        {
            bool isloadTmp = isload;
            isload = true;
            GateWayCommon.gateWayOid gateway = GateWayCommonTmp.objects;
            cbType.SelectedIndex = gateway.remote == "true" ? 1 : 0;
            SetConnectionEnabled();
            txtUL.Text = gateway.server_addr;
            txtUser.Text = gateway.user_account;
            txtProject.Text = gateway.project_name;
            txtGroup.Text = gateway.group_name;
            lbCloundStatusValue.Text = gateway.connected == "true" ? ControlCommonCscont.strON : ControlCommonCscont.strOFF;
            lbHomeIdValue.Text = gateway.homeId;
            lbGatewayIdValue.Text = gateway.gatewayId;

            GateWayCommon.DeviceTimeObj time = GateWayCommonTmp.myDeviceTime.objects;
            DateTime dateTime;
            if (DateTime.TryParse(time.date + " " + time.time, CultureInfo.InvariantCulture, DateTimeStyles.None, out dateTime))
            {
                myDataTime.CurrentDateTime = dateTime;
                myTime.Text = dateTime.ToString("H:m:s");
            }
            cbZone.SelectedIndex = Array.IndexOf(ZoneValues(), time.timezone);
            pnlDaylightTime.Visible = time.dst != null;
            if (time.dst != null)
            {
                chbEnableDaylight.Checked = time.dst.enable == "true";
                ShowDst(time.dst.start, cbM1, cbW1, cbD1, cbStartTime);
                ShowDst(time.dst.stop, cbM2, cbW2, cbD2, cbEndTime);
            }

            txtLatitude.Text = GateWayCommonTmp.myDeviceLocation.objects.latitude;
            txtLongitude.Text = GateWayCommonTmp.myDeviceLocation.objects.longitude;

            txtExtensionNum.Text = GateWayCommonTmp.myDoorStationConfig.objects.device_number.ToString();
            txtSpace.Text = GateWayCommonTmp.myDoorStationConfig.objects.space_code;
            ShowTimerRestartWeekAndMonthInfo();
            isload = isloadTmp;
        }

        /// <summary>
        /// Selects a daylight-saving start or stop "month,week,weekday,hour" in its four boxes.
        /// </summary>
        private static void ShowDst(string strValue, ImageCombo cbM, ImageCombo cbW, ImageCombo cbD, ImageCombo cbH)
        {
            string[] parts = (strValue ?? "").Split(',');
            int value;
            if (parts.Length != 4)
                return;
            if (int.TryParse(parts[0], out value) && value >= 1 && value <= cbM.Items.Count) cbM.SelectedIndex = value - 1;
            if (int.TryParse(parts[1], out value) && value >= 1 && value <= cbW.Items.Count) cbW.SelectedIndex = value - 1;
            if (int.TryParse(parts[2], out value) && value >= 0 && value < cbD.Items.Count) cbD.SelectedIndex = value;
            if (int.TryParse(parts[3], out value) && value >= 0 && value < cbH.Items.Count) cbH.SelectedIndex = value;
        }

        /// <summary>
        /// Shows the timed restart's days: the weekday boxes and the chosen days of the month.
        /// </summary>
        private void ShowTimerRestartWeekAndMonthInfo()
        {
            bool isloadTmp = isload;
            isload = true;
            var parameters = GateWayCommonTmp.myRestartStruct.objects.parameters;
            chbMonday.Checked = parameters != null && parameters.Contains("monday");
            chbTuesday.Checked = parameters != null && parameters.Contains("tuesday");
            chbWednesday.Checked = parameters != null && parameters.Contains("wednesday");
            chbThursday.Checked = parameters != null && parameters.Contains("thursday");
            chbFriday.Checked = parameters != null && parameters.Contains("friday");
            chbSaturday.Checked = parameters != null && parameters.Contains("saturday");
            chbSunday.Checked = parameters != null && parameters.Contains("sunday");
            int day;
            lbDateValue.Text = parameters == null ? "" : string.Join(",", parameters.Where(p => int.TryParse(p, out day)).OrderBy(p => int.Parse(p)));
            isload = isloadTmp;
        }
        #endregion

        #region 连接
        /// <summary>
        /// The cloud fields are edited only while the gateway's remote connection is on.
        /// </summary>
        private void SetConnectionEnabled()
        {
            bool isRemote = cbType.SelectedIndex == 1;
            pnlURL.Enabled = isRemote;
            pnlUser.Enabled = isRemote;
            PnlProject.Enabled = isRemote;
            PnlGroup.Enabled = isRemote;
        }

        private void cbType_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetConnectionEnabled();
            if (isload || cbType.SelectedIndex < 0)
                return;
            GateWayCommonTmp.objects.remote = cbType.SelectedIndex == 1 ? "true" : "false";
            GateWayCommonTmp.objects.isSaveremote = true;
        }

        private void txtUL_TextChanged(object sender, EventArgs e)
        {
            if (isload)
                return;
            GateWayCommonTmp.objects.server_addr = txtUL.Text;
            GateWayCommonTmp.objects.isSaveserver_addr = true;
        }

        private void txtUser_TextChanged(object sender, EventArgs e)
        {
            if (isload)
                return;
            GateWayCommonTmp.objects.user_account = txtUser.Text;
            GateWayCommonTmp.objects.isSaveuser_account = true;
        }

        private void txtProject_TextChanged(object sender, EventArgs e)
        {
            if (isload)
                return;
            GateWayCommonTmp.objects.project_name = txtProject.Text;
            GateWayCommonTmp.objects.isSaveproject_name = true;
        }

        private void txtGroup_TextChanged(object sender, EventArgs e)
        {
            if (isload)
                return;
            GateWayCommonTmp.objects.group_name = txtGroup.Text;
            GateWayCommonTmp.objects.isSavegroup_name = true;
        }

        /// <summary>
        /// Offers the cloud servers under the address box; the one clicked becomes the address.
        /// </summary>
        private void pic1_Click(object sender, EventArgs e)
        {
            if (txtUL.ReadOnly || !pnlURL.Enabled)
                return;
            FrmChooseServerTmp = new FrmChooseServer();
            FrmChooseServerTmp.SureEvent += new FrmChooseServer.SureDelegate(FrmChooseServer_SureEvent);
            FrmChooseServerTmp.Location = pnlURL.PointToScreen(new Point(0, pnlURL.Height));
            FrmChooseServerTmp.Width = pnlURL.Width;
            FrmChooseServerTmp.Show(ParentForm);
        }

        private void FrmChooseServer_SureEvent(string strSever)
        {
            txtUL.Text = strSever;
            FrmChooseServerTmp.Close();
        }
        #endregion

        #region 绑定
        /// <summary>
        /// Binds the gateway to the project's home: the home id and the gateway's id go to the
        /// gateway.
        /// </summary>
        private void btnBind_Click(object sender, EventArgs e)
        {
            if (!CheckRemoteGateway())
                return;
            KNXProjectStruct project = KNXProjectStructTmp as KNXProjectStruct;
            long gatewayId;
            long.TryParse(GateWayCommonTmp.objects.gatewayId, out gatewayId);
            if (project != null && GateWayCommonTmp.SaveGateGatewayId(project.homeId, gatewayId))
            {
                GateWayCommonTmp.isCheckGateBindToHouse = true;
                lbHomeIdValue.Text = GateWayCommonTmp.objects.homeId;
                lbGatewayIdValue.Text = GateWayCommonTmp.objects.gatewayId;
            }
            else
            {
                new FrmHint(ControlCommonCscont.myLanguageList[168].CurrentDisplay, DialogResult.OK).ShowDialog(ParentForm);
            }
        }

        /// <summary>
        /// The gateway protocol has no request for the secret key, and nothing shows this button.
        /// </summary>
        private void btnSetKey_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The gateway protocol has no request for slave access, and nothing shows this button.
        /// </summary>
        private void btn_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Zigbee device access is the host's third-party gateway access.
        /// </summary>
        private void customButton1_Click(object sender, EventArgs e)
        {
            if (ThirdPartGateWayAccess != null)
                ThirdPartGateWayAccess(this, e);
        }

        /// <summary>
        /// The master/slave role is not changed here: a change only shows the hint that says so.
        /// </summary>
        private void chbMaster_CheckedChanged(object sender, EventArgs e)
        {
            if (isload)
                return;
            lbHintMaster.Visible = true;
        }
        #endregion

        #region 更多
        /// <summary>
        /// Jobs that change the gateway itself go over the local connection; over the cloud
        /// connection (isMQTTRemoteConn) nothing is sent, so they stop with a hint.
        /// </summary>
        private bool CheckRemoteGateway()
        {
            if (GateWayCommonTmp.isMQTTRemoteConn)
            {
                new FrmHint(ControlCommonCscont.myLanguageList[168].CurrentDisplay, DialogResult.OK).ShowDialog(ParentForm);
                return false;
            }
            return true;
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            if (!CheckRemoteGateway())
                return;
            if (!GateWayCommonTmp.ClearData())
                new FrmHint(ControlCommonCscont.myLanguageList[168].CurrentDisplay, DialogResult.OK).ShowDialog(ParentForm);
        }

        /// <summary>
        /// The gateway signals where it is.
        /// </summary>
        private void btnPointing_Click(object sender, EventArgs e)
        {
            if (!CheckRemoteGateway())
                return;
            if (!GateWayCommonTmp.PointingDevice())
                new FrmHint(ControlCommonCscont.myLanguageList[168].CurrentDisplay, DialogResult.OK).ShowDialog(ParentForm);
        }

        private void btnBack_Click(object sender, EventArgs e)
        {
            if (BackGateWay != null)
                BackGateWay(this, e);
        }

        /// <summary>
        /// The backup file to restore is chosen here; the host restores it.
        /// </summary>
        private void btnRecover_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                dialog.InitialDirectory = CommonHelper.sFileInitialDirectory;
                if (dialog.ShowDialog(ParentForm) == DialogResult.OK && RestoreGateWay != null)
                    RestoreGateWay(dialog.FileName);
            }
        }
        #endregion

        #region 时间
        private void btnTime_Click(object sender, EventArgs e)
        {
            DateTime now = DateTime.Now;
            GateWayCommonTmp.myDeviceTime.objects.date = now.ToString("yyyy-MM-dd");
            GateWayCommonTmp.myDeviceTime.objects.time = now.ToString("HH:mm:ss");
            GateWayCommonTmp.myDeviceTime.isSaveDeviceTime = true;
            ShowInfo();
        }

        private void userDatetime1_SureEvent(DateTime dateTime)
        {
            if (isload)
                return;
            GateWayCommonTmp.myDeviceTime.objects.date = dateTime.ToString("yyyy-MM-dd");
            GateWayCommonTmp.myDeviceTime.isSaveDeviceTime = true;
        }

        private void myTime_TextChanged(object sender, EventArgs e)
        {
            if (isload)
                return;
            string[] parts = myTime.Text.Split(':');
            GateWayCommonTmp.myDeviceTime.objects.time = string.Join(":", parts.Select(p => p.PadLeft(2, '0')));
            GateWayCommonTmp.myDeviceTime.isSaveDeviceTime = true;
        }

        /// <summary>
        /// The model holds no field for broadcasting the time, so the box changes nothing.
        /// </summary>
        private void chbBroadcast_CheckedChanged(object sender, EventArgs e)
        {
        }
        #endregion

        #region 位置
        private void txtLatitude_TextChanged(object sender, EventArgs e)
        {
            if (isload)
                return;
            GateWayCommonTmp.myDeviceLocation.objects.latitude = CommonFunction.CheckLatitudeAndLongitude(txtLatitude.Text, -90, 90);
            GateWayCommonTmp.myDeviceLocation.isSaveDeviceLocation = true;
            txtLatitude.Text = GateWayCommonTmp.myDeviceLocation.objects.latitude;
        }

        private void txtLongitude_TextChanged(object sender, EventArgs e)
        {
            if (isload)
                return;
            GateWayCommonTmp.myDeviceLocation.objects.longitude = CommonFunction.CheckLatitudeAndLongitude(txtLongitude.Text, -180, 180);
            GateWayCommonTmp.myDeviceLocation.isSaveDeviceLocation = true;
            txtLongitude.Text = GateWayCommonTmp.myDeviceLocation.objects.longitude;
        }

        /// <summary>
        /// Takes this PC's position from the system's location service as the gateway's.
        /// </summary>
        private void btnLocation_Click(object sender, EventArgs e)
        {
            double latitude, longitude;
            myLocation = new CLocation();
            if (!myLocation.GetLocation(TimeSpan.FromSeconds(5), out latitude, out longitude))
            {
                new FrmHint(ControlCommonCscont.myLanguageList[168].CurrentDisplay, DialogResult.OK).ShowDialog(ParentForm);
                return;
            }
            txtLatitude.Text = latitude.ToString(CultureInfo.InvariantCulture);
            txtLongitude.Text = longitude.ToString(CultureInfo.InvariantCulture);
            txtLatitude_TextChanged(null, null);
            txtLongitude_TextChanged(null, null);
        }
        #endregion

        #region 布局
        private void pnlBind_LocationChanged(object sender, EventArgs e)
        {
            SetPnlRestartTop();
        }

        /// <summary>
        /// The right-hand column takes the page's width left of it.
        /// </summary>
        private void UserBasicSettingControl_SizeChanged(object sender, EventArgs e)
        {
            int width = Width - pnlBind.Left - 12;
            if (width > 300)
                pnlBind.Width = width;
        }
        #endregion
    }
}
