/*
 * Copies the user's edits on this settings screen into shared settings objects held on
 * GateWayCommonTmp: the restart schedule (myRestartStruct), the device-network options
 * (myDoorStationConfig) and the device clock with its daylight-saving rules and time zone
 * (myDeviceTime). Almost every handler that writes settings returns early while isload is true, so
 * controls can be filled without writing their values back. Changes to the device clock also set
 * myDeviceTime.isSaveDeviceTime. The remaining handlers lay out labels, buttons and panels
 * relative to each other whenever a size, location or visibility changes, open a city picker that
 * fills latitude and longitude, and start or stop the KNX remote socket through HDLUDP.
 */
using CommonUserControl;
using DeviceCommon;
using IPAddressControlLib;
using Microsoft.Win32;
using Newtonsoft.Json;
using SplashForm;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Timers;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;

namespace LinkGateWay
{
    /// <summary>
    /// 桌面客户端数据中转服务器系统设置界面
    /// </summary>
    public partial class UserBasicSettingControl : CustomUserControl
    {
        #region 时间同步、重启时间模块

        /// <summary>
        /// 时间同步、重启时间时间方式选择改变或数据返回
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void imageCombo1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 1 of cbTimingType shows the seven weekday boxes and index 2 shows the date
            // label and date panel. Index 0 hides both groups, and so does no selection (-1).
            chbMonday.Visible = cbTimingType.SelectedIndex == 1;
            chbTuesday.Visible = cbTimingType.SelectedIndex == 1;
            chbWednesday.Visible = cbTimingType.SelectedIndex == 1;
            chbThursday.Visible = cbTimingType.SelectedIndex == 1;
            chbFriday.Visible = cbTimingType.SelectedIndex == 1;
            chbSaturday.Visible = cbTimingType.SelectedIndex == 1;
            chbSunday.Visible = cbTimingType.SelectedIndex == 1;
            lbData.Visible = cbTimingType.SelectedIndex == 2;
            pnlDate.Visible = cbTimingType.SelectedIndex == 2;

            // The visibility above is always updated. While isload is true the handler stops here
            // and leaves the shared restart settings as they are.
            if (isload)
                return;
            #region 重启时间
            // With no restart settings object, only the visibility changes take effect.
            if (GateWayCommonTmp.myRestartStruct != null)
            {
                if (cbTimingType.SelectedIndex == 1 || cbTimingType.SelectedIndex == 2)
                {
                    // parameters is created if missing and then emptied, so earlier weekday or
                    // date picks are dropped when the user switches between week and month.
                    // ShowTimerRestartWeekAndMonthInfo is then called with the emptied list.
                    if (GateWayCommonTmp.myRestartStruct.objects.parameters == null)
                        GateWayCommonTmp.myRestartStruct.objects.parameters = new ObservableCollection<string>();
                    GateWayCommonTmp.myRestartStruct.objects.parameters.Clear();
                    ShowTimerRestartWeekAndMonthInfo();
                }

                // Index 0 stores "day", 1 stores "week" and 2 stores "mon". Any other index leaves
                // period as it was.
                if (cbTimingType.SelectedIndex == 1)
                    GateWayCommonTmp.myRestartStruct.objects.period = "week";
                else if (cbTimingType.SelectedIndex == 2)
                    GateWayCommonTmp.myRestartStruct.objects.period = "mon";
                else if (cbTimingType.SelectedIndex == 0)
                    GateWayCommonTmp.myRestartStruct.objects.period = "day";
            }
            #endregion
        }

        /// <summary>
        /// 设置P4模块高度
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pnlRestart_LocationChanged(object sender, EventArgs e)
        {
            // Any move of pnlRestart moves P4 so P4 stays just below it.
            SetP4Top();
        }

        /// <summary>
        /// 是否开启重启功能
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chbEnableRestart_CheckedChanged(object sender, EventArgs e)
        {

            // While controls are being filled from loaded data, nothing is written back.
            if (isload)
                return;
            #region 重启时间
            if (GateWayCommonTmp.myRestartStruct != null)
            {
                // rebootTimer is stored as the string "true" or "false", not as a bool. If neither
                // option is checked, the value stays as it was.
                if (chbEnableRestart.Checked)
                    GateWayCommonTmp.myRestartStruct.objects.rebootTimer = "true";
                else if (chbDisableRestart.Checked)
                    GateWayCommonTmp.myRestartStruct.objects.rebootTimer = "false";
            }
            #endregion
        }

        /// <summary>
        /// 重启时间数据返回
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void numTiming_FieldChangedEvent(object sender, FieldChangedEventArgs e)
        {
            // Ignored during loading, so filling numTiming does not overwrite the stored time
            // point.
            if (isload)
                return;
            #region 重启时间
            if (GateWayCommonTmp.myRestartStruct != null)
            {
                // The raw text of the time field is stored as timepoint, with no parsing or range
                // check in this handler.
                GateWayCommonTmp.myRestartStruct.objects.timepoint = numTiming.Text;
            }
            #endregion
        }

        /// <summary>
        /// 重启时间数据返回
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chbMonday_CheckedChanged(object sender, EventArgs e)
        {
            // All seven weekday check boxes share this handler, which tells them apart by
            // comparing sender with each box. During loading nothing is written.
            if (isload)
                return;
            #region 重启时间
            if (GateWayCommonTmp.myRestartStruct != null)
            {
                // A checked box adds its lowercase English day name to parameters and an unchecked
                // box removes it. This handler does not create parameters, so the list must
                // already exist; the timing-type handler creates it when week or month is chosen.
                if ((sender as CheckBox).Checked)
                {
                    if (sender.Equals(chbMonday))
                    {
                        // The Contains test keeps each day name in the list at most once, even if
                        // the same box reports checked twice. For example, checking Monday twice
                        // still leaves one "monday".
                        if (!GateWayCommonTmp.myRestartStruct.objects.parameters.Contains("monday"))
                            GateWayCommonTmp.myRestartStruct.objects.parameters.Add("monday");
                    }
                    else if (sender.Equals(chbTuesday))
                    {
                        if (!GateWayCommonTmp.myRestartStruct.objects.parameters.Contains("tuesday"))
                            GateWayCommonTmp.myRestartStruct.objects.parameters.Add("tuesday");
                    }
                    else if (sender.Equals(chbWednesday))
                    {
                        if (!GateWayCommonTmp.myRestartStruct.objects.parameters.Contains("wednesday"))
                            GateWayCommonTmp.myRestartStruct.objects.parameters.Add("wednesday");
                    }
                    else if (sender.Equals(chbThursday))
                    {
                        if (!GateWayCommonTmp.myRestartStruct.objects.parameters.Contains("thursday"))
                            GateWayCommonTmp.myRestartStruct.objects.parameters.Add("thursday");
                    }
                    else if (sender.Equals(chbFriday))
                    {
                        if (!GateWayCommonTmp.myRestartStruct.objects.parameters.Contains("friday"))
                            GateWayCommonTmp.myRestartStruct.objects.parameters.Add("friday");
                    }
                    else if (sender.Equals(chbSaturday))
                    {
                        if (!GateWayCommonTmp.myRestartStruct.objects.parameters.Contains("saturday"))
                            GateWayCommonTmp.myRestartStruct.objects.parameters.Add("saturday");
                    }
                    else if (sender.Equals(chbSunday))
                    {
                        if (!GateWayCommonTmp.myRestartStruct.objects.parameters.Contains("sunday"))
                            GateWayCommonTmp.myRestartStruct.objects.parameters.Add("sunday");
                    }
                }
                else
                {
                    // Removing a day that is not in the list is skipped by the Contains test, so
                    // unchecking an absent day changes nothing.
                    if (sender.Equals(chbMonday))
                    {
                        if (GateWayCommonTmp.myRestartStruct.objects.parameters.Contains("monday"))
                            GateWayCommonTmp.myRestartStruct.objects.parameters.Remove("monday");
                    }
                    else if (sender.Equals(chbTuesday))
                    {
                        if (GateWayCommonTmp.myRestartStruct.objects.parameters.Contains("tuesday"))
                            GateWayCommonTmp.myRestartStruct.objects.parameters.Remove("tuesday");
                    }
                    else if (sender.Equals(chbWednesday))
                    {
                        if (GateWayCommonTmp.myRestartStruct.objects.parameters.Contains("wednesday"))
                            GateWayCommonTmp.myRestartStruct.objects.parameters.Remove("wednesday");
                    }
                    else if (sender.Equals(chbThursday))
                    {
                        if (GateWayCommonTmp.myRestartStruct.objects.parameters.Contains("thursday"))
                            GateWayCommonTmp.myRestartStruct.objects.parameters.Remove("thursday");
                    }
                    else if (sender.Equals(chbFriday))
                    {
                        if (GateWayCommonTmp.myRestartStruct.objects.parameters.Contains("friday"))
                            GateWayCommonTmp.myRestartStruct.objects.parameters.Remove("friday");
                    }
                    else if (sender.Equals(chbSaturday))
                    {
                        if (GateWayCommonTmp.myRestartStruct.objects.parameters.Contains("saturday"))
                            GateWayCommonTmp.myRestartStruct.objects.parameters.Remove("saturday");
                    }
                    else if (sender.Equals(chbSunday))
                    {
                        if (GateWayCommonTmp.myRestartStruct.objects.parameters.Contains("sunday"))
                            GateWayCommonTmp.myRestartStruct.objects.parameters.Remove("sunday");
                    }
                }
            }
            #endregion
        }

        /// <summary>
        /// 指定时间重启日期选择
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mouseHookComponent1_MouseDown(object sender, MouseHookEventArgs e)
        {
            // Only left clicks are handled. A click on any control other than the date picker
            // hides the picker, which closes it when the user clicks elsewhere.
            if (e.Button == MouseButtons.Left)
            {
                // A click with no control under it, or on the picker itself, leaves the picker as
                // it is.
                if (e.Control != null && chooseDateForLinkGateWayTimerRestart1 != null && !e.Control.Equals(chooseDateForLinkGateWayTimerRestart1))
                {
                    if (chooseDateForLinkGateWayTimerRestart1 != null)
                        chooseDateForLinkGateWayTimerRestart1.Visible = false;
                }
            }
        }

        /// <summary>
        /// 指定时间重启日期选择
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pnlDate_Click(object sender, EventArgs e)
        {
            // The picker is given the restart schedule's objects before it is shown, so it works
            // on the current period and parameters. myRestartStruct is not checked for null here.
            chooseDateForLinkGateWayTimerRestart1.RestartInfoStructTmp = GateWayCommonTmp.myRestartStruct.objects;
            // Places the picker so its right edge lines up with pnlDate's right edge and its
            // bottom sits at pnlDate's top, so it opens above the date field. Example: pnlRestart
            // at (100,200), pnlDate at Left 50, Top 30, Width 240, and a 300×200 picker give X =
            // 100+50-(300-240) = 90 and Y = 200+30-200 = 30. The right edges are then 90+300 = 390
            // and 100+50+240 = 390.
            chooseDateForLinkGateWayTimerRestart1.Location = new Point(pnlRestart.Location.X + pnlDate.Left
                - (chooseDateForLinkGateWayTimerRestart1.Width - pnlDate.Width), pnlRestart.Location.Y + pnlDate.Top - chooseDateForLinkGateWayTimerRestart1.Height);
            chooseDateForLinkGateWayTimerRestart1.Visible = true;
            // BringToFront draws the picker above its sibling controls, which it overlaps.
            chooseDateForLinkGateWayTimerRestart1.BringToFront();
        }

        /// <summary>
        /// 指定时间重启日期选择
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chooseDateForLinkGateWayTimerRestart1_SelectedEven(object sender, EventArgs e)
        {
            // After a date is picked in the picker, the same display routine used by the
            // timing-type handler is run again.
            ShowTimerRestartWeekAndMonthInfo();
        }

        /// <summary>
        /// 设置许可按钮位置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lbVoice_SizeChanged(object sender, EventArgs e)
        {
            // The license button follows lbVoice whenever the label's text resizes it.
            SetbtnSourceLisenceLetf();
        }


        //设置许可按钮左侧位置
        private void SetbtnSourceLisenceLetf()
        {
            // Keeps a 5-pixel gap between the right edge of lbVoice and btnSourceLisence.
            btnSourceLisence.Left = lbVoice.Left + lbVoice.Width + 5;
        }

        #endregion

        #region 经纬度模块

        /// <summary>
        /// 获取城市
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCity_Click(object sender, EventArgs e)
        {
            // The city picker is modal and owned by the parent form. SureEvent is subscribed
            // before ShowDialog so the chosen city reaches FrmChooseCity_SureEvent while the
            // dialog is open.
            FrmChooseCity temp = new FrmChooseCity();
            temp.SureEvent += new FrmChooseCity.SureDelegate(FrmChooseCity_SureEvent);
            temp.ShowDialog(this.ParentForm);
        }

        /// <summary>
        /// 城市信息返回
        /// </summary>
        /// <param name="node"></param>
        private void FrmChooseCity_SureEvent(ManuallySelectCity.CitryTrreNode node)
        {
            // A cancelled choice or a node without city data leaves both coordinate fields
            // untouched.
            if (node != null && node.myCityInfo != null)
            {
                // Latitude passes through CheckLatitudeAndLongitude with the bounds -90 and 90,
                // and longitude with -180 and 180.
                txtLatitude.Text = CommonFunction.CheckLatitudeAndLongitude(node.myCityInfo.Latitude, -90, 90);
                txtLongitude.Text = CommonFunction.CheckLatitudeAndLongitude(node.myCityInfo.Longitude, -180, 180);
                // The coordinate text-changed handlers are called directly with null sender and
                // null event args, so they must not rely on either argument.
                txtLatitude_TextChanged(null, null);
                txtLongitude_TextChanged(null, null);
            }
        }

        #endregion

        #region 家居网关模块

        /// <summary>
        /// 当前模块简称为设备联网地址
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtExtensionNum_TextChanged(object sender, EventArgs e)
        {
            // Ignored while loading, so filling the text box does not overwrite device_number.
            if (isload)
                return;
            // The text goes through IsNumStringMode with bounds 0 and ushort.MaxValue (65535)
            // before Convert.ToInt32, so device_number is updated on every keystroke.
            GateWayCommonTmp.myDoorStationConfig.objects.device_number =
                 Convert.ToInt32(txtExtensionNum.Text.IsNumStringMode(0, ushort.MaxValue));
        }

        /// <summary>
        /// 当前模块简称为设备联网地址
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtExtensionNum_Leave(object sender, EventArgs e)
        {
            if (isload)
                return;
            // When focus leaves the box, the displayed text is replaced with the same
            // IsNumStringMode result used for the stored number.
            txtExtensionNum.Text = txtExtensionNum.Text.IsNumStringMode(0, ushort.MaxValue);
        }
        /// <summary>
        /// 空间代码
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtSpace_TextChanged(object sender, EventArgs e)
        {
            if (isload)
                return;
            // space_code takes the raw text as typed, on every change.
            GateWayCommonTmp.myDoorStationConfig.objects.space_code = txtSpace.Text;
        }

        /// <summary>
        /// 设备类型
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cbDeviceType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (isload)
                return;
            // SelectedIndex is -1 when nothing is selected; in that case device_type keeps its old
            // value.
            if (cbDeviceType.SelectedIndex < 0)
                return;
            // device_type is 1-based: list index 0 is stored as 1, index 1 as 2, and so on.
            GateWayCommonTmp.myDoorStationConfig.objects.device_type =
                cbDeviceType.SelectedIndex + 1;
        }

        #endregion

        #region KNX
        /// <summary>
        /// 连接knx远程
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnConnectKnxRemote_Click(object sender, EventArgs e)
        {
            // The button's caption works as its state. When it shows language entry 2111, a click
            // connects. With any other caption, a click disconnects.
            if (btnConnectKnxRemote.Text == ControlCommonCscont.myLanguageList[2111].CurrentDisplay)
            {
                // The local address is split into its four dot-separated parts for the comparison
                // below.
                string[] strIp = CommonHelper.myLocalIP.Split('.');
                bool isPcSync = false;

                // getNetworkDeviceIPs is called first; the loop then reads
                // CommonHelper.mstrActiveIPs.
                CommonFunction.getNetworkDeviceIPs();
                foreach (string strActiveIp in CommonHelper.mstrActiveIPs)
                {
                    string[] strTemp = strActiveIp.Split('.');
                    if (strTemp[0] == strIp[0] && strTemp[1] == strIp[1] && strTemp[2] == strIp[2] && strTemp[3] != strIp[3])
                    {
                        isPcSync = true;
                        // The first match becomes the KNX local IP and the search stops, so later
                        // matches are ignored.
                        HDLUDP.strKnxLocalIp = strActiveIp;
                        break;
                    }
                }

                // With no matching address, hint entry 2110 is shown and the method returns. The
                // caption stays unchanged and no socket is started.
                if (!isPcSync)
                {
                    FrmHint frmHint2 = new FrmHint(ControlCommonCscont.myLanguageList[2110].CurrentDisplay, DialogResult.OK);
                    frmHint2.ShowDialog(this.ParentForm);
                    return;
                }

                // The caption is switched to entry 2112 before StartKnxSocket. That makes the next
                // click take the disconnect branch.
                btnConnectKnxRemote.Text = ControlCommonCscont.myLanguageList[2112].CurrentDisplay;
                HDLUDP.StartKnxSocket();
            }
            else
            {
                // Disconnecting clears isKnxGatewayRemote, closes the KNX socket, then puts back
                // the connect caption, entry 2111.
                HDLUDP.isKnxGatewayRemote = false;
                HDLUDP.CloseKnxSocket();
                btnConnectKnxRemote.Text = ControlCommonCscont.myLanguageList[2111].CurrentDisplay;
            }
        }

        #endregion

        #region 时间同步
        /// <summary>
        /// 时间是否开启夏令时
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chbEnableDaylight_CheckedChanged(object sender, EventArgs e)
        {
            // Ignored while loading, so showing the stored daylight-saving flag does not mark the
            // time for saving.
            if (isload)
                return;

            #region 时间同步
            // With no dst object, the check box has no effect and the save flag is not set.
            if (GateWayCommonTmp.myDeviceTime.objects.dst != null)
            {
                // enable is stored as the string "true" or "false".
                if (chbEnableDaylight.Checked)
                {
                    GateWayCommonTmp.myDeviceTime.objects.dst.enable = "true";
                }
                else
                {
                    GateWayCommonTmp.myDeviceTime.objects.dst.enable = "false";
                }
                // isSaveDeviceTime marks the device time as changed.
                GateWayCommonTmp.myDeviceTime.isSaveDeviceTime = true;
            }

            #endregion
        }
        /// <summary>
        /// 夏令时开始时间月份
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cbM1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // All four start-time selectors call SetStart, which rebuilds the whole start string
            // from the current selections.
            if (isload)
                return;
            SetStart();
        }

        /// <summary>
        /// 夏令时开始时间周
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cbW1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The week selector also rebuilds the full start string through SetStart.
            if (isload)
                return;
            SetStart();
        }

        /// <summary>
        /// 夏令时开始时间星期
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cbD1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The weekday selector also rebuilds the full start string through SetStart.
            if (isload)
                return;
            SetStart();
        }

        /// <summary>
        /// 夏令时开始时间时
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cbStartTime_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The hour selector also rebuilds the full start string through SetStart.
            if (isload)
                return;
            SetStart();
        }

        /// <summary>
        /// 设置夏令时开始时间
        /// </summary>
        private void SetStart()
        {
            // Each part defaults to "1" when its selector has no selection (-1).
            string strM = "1", strW = "1", strD = "1", strH = "1";
            if (cbM1.SelectedIndex >= 0)
            {
                // Month and week are stored as index + 1, but weekday and hour are stored as the
                // raw 0-based index.
                strM = (cbM1.SelectedIndex + 1).ToString();
            }

            if (cbD1.SelectedIndex >= 0)
            {
                // Weekday uses the index unchanged, so the first list entry gives "0".
                strD = (cbD1.SelectedIndex).ToString();
            }

            if (cbW1.SelectedIndex >= 0)
            {
                // Week is 1-based, so the first list entry gives "1".
                strW = (cbW1.SelectedIndex + 1).ToString();
            }

            if (cbStartTime.SelectedIndex >= 0)
            {
                // Hour uses the index unchanged, so the first list entry gives "0".
                strH = (cbStartTime.SelectedIndex).ToString();
            }
            #region 时间同步
            if (GateWayCommonTmp.myDeviceTime.objects.dst != null)
            {
                // The parts are joined as month,week,weekday,hour, even though they were computed
                // in another order. Example: month index 2, week index 0, weekday index 0 and hour
                // index 2 give "3,1,0,2".
                GateWayCommonTmp.myDeviceTime.objects.dst.start = strM + "," + strW + "," + strD + "," + strH;
                // Every rebuilt start value marks the device time as changed.
                GateWayCommonTmp.myDeviceTime.isSaveDeviceTime = true;
            }
            #endregion
        }

        /// <summary>
        /// 夏令时结束时间月
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cbM2_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Like the start selectors, each end selector calls SetEnd, which rebuilds the whole
            // end string.
            if (isload)
                return;
            SetEnd();
        }

        /// <summary>
        /// 设置夏令时结束时间
        /// </summary>
        private void SetEnd()
        {
            // Works the same way as SetStart but reads cbM2, cbW2, cbD2 and cbEndTime. Unselected
            // parts default to "1".
            string strM = "1", strW = "1", strD = "1", strH = "1";
            if (cbM2.SelectedIndex >= 0)
            {
                // Month is stored as index + 1.
                strM = (cbM2.SelectedIndex + 1).ToString();
            }

            if (cbD2.SelectedIndex >= 0)
            {
                // Weekday is stored as the raw 0-based index.
                strD = (cbD2.SelectedIndex).ToString();
            }

            if (cbW2.SelectedIndex >= 0)
            {
                // Week is stored as index + 1.
                strW = (cbW2.SelectedIndex + 1).ToString();
            }

            if (cbEndTime.SelectedIndex >= 0)
            {
                // Hour is stored as the raw 0-based index.
                strH = (cbEndTime.SelectedIndex).ToString();
            }
            #region 时间同步
            if (GateWayCommonTmp.myDeviceTime.objects.dst != null)
            {
                // The end rule goes into stop in the same month,week,weekday,hour format used for
                // start.
                GateWayCommonTmp.myDeviceTime.objects.dst.stop = strM + "," + strW + "," + strD + "," + strH;
                // Every rebuilt end value marks the device time as changed.
                GateWayCommonTmp.myDeviceTime.isSaveDeviceTime = true;
            }
            #endregion
        }

        /// <summary>
        /// 夏令时结束时间周
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cbW2_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The end week selector rebuilds the full end string through SetEnd.
            if (isload)
                return;
            SetEnd();
        }

        /// <summary>
        /// 夏令时结束时间星期
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cbD2_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The end weekday selector rebuilds the full end string through SetEnd.
            if (isload)
                return;
            SetEnd();
        }

        /// <summary>
        /// 夏令时结束时间时
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cbEndTime_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The end hour selector rebuilds the full end string through SetEnd.
            if (isload)
                return;
            SetEnd();
        }

        private void rbMaster_LocationChanged(object sender, EventArgs e)
        {
            // rbSlave follows rbMaster with a 14-pixel gap.
            rbSlave.Left = rbMaster.Left + rbMaster.Width + 14;
        }

        /// <summary>
        /// 设置是否是主机提示内容显示位置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lbMaster_SizeChanged(object sender, EventArgs e)
        {
            // The hint label follows lbMaster's right edge with an 8-pixel gap, so longer
            // translated text pushes the hint right.
            lbHintMaster.Left = lbMaster.Left + lbMaster.Width + 8;
        }
        /// <summary>
        /// 设置是否是主机模块选项单选框左侧位置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lbChooseMatse_SizeChanged(object sender, EventArgs e)
        {
            // rbMaster starts 8 pixels after the label's right edge. Moving rbMaster then moves
            // rbSlave through rbMaster_LocationChanged.
            rbMaster.Left = lbChooseMatse.Left + lbChooseMatse.Width + 8;
        }

        /// <summary>
        /// 设置P4
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pnlRestart_SizeChanged(object sender, EventArgs e)
        {
            // P4 is repositioned first, because a height change of pnlRestart moves its bottom
            // edge.
            SetP4Top();

            // cbTimingType is normally 240 pixels wide but is shrunk to keep a 20-pixel right
            // margin in a narrow panel. Example: panel width 400 and Left 200 give 200+240 = 440 >
            // 400, so the width becomes 400-200-20 = 180.
            if (cbTimingType.Left + 240 > pnlRestart.Width)
                cbTimingType.Width = pnlRestart.Width - cbTimingType.Left - 20;
            else
                cbTimingType.Width = 240;
            // pnlDate gets the same 240-pixel cap and 20-pixel margin rule.
            if (pnlDate.Left + 240 > pnlRestart.Width)
                pnlDate.Width = pnlRestart.Width - pnlDate.Left - 20;
            else
                pnlDate.Width = 240;
        }
        /// <summary>
        /// 设置P4的Top
        /// </summary>
        private void SetP4Top()
        {
            // P4 sits 12 pixels below pnlRestart when the restart panel is visible; otherwise 12
            // pixels below pnlBind.
            if (pnlRestart.Visible)
                P4.Top = pnlRestart.Top + pnlRestart.Height + 12;
            else
                P4.Top = pnlBind.Top + pnlBind.Height + 12;
        }

        /// <summary>
        /// 设置是否是主机模块重启选项左侧位置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chbEnableRestart_LocationChanged(object sender, EventArgs e)
        {
            // chbDisableRestart follows chbEnableRestart with a 14-pixel gap.
            chbDisableRestart.Left = chbEnableRestart.Left + chbEnableRestart.Width + 14;
        }
        /// <summary>
        /// 配对
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnPointing_SizeChanged(object sender, EventArgs e)
        {
            //参数sender的Size发生改变时发生。
            btnSlave.Left = btnPointing.Left + btnPointing.Width + 8;
        }

        /// <summary>
        /// 设置主机按钮左选项位置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSlave_SizeChanged(object sender, EventArgs e)
        {
            // btnSetKey follows btnSlave with an 8-pixel gap.
            btnSetKey.Left = btnSlave.Left + btnSlave.Width + 8;
        }

        /// <summary>
        /// 退回出厂按钮左边位置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnBack_SizeChanged(object sender, EventArgs e)
        {
            // Both btnBack and btnFactory are given the same Left, 8 pixels after btnClear.
            btnBack.Left = btnClear.Left + btnClear.Width + 8;
            btnFactory.Left = btnClear.Left + btnClear.Width + 8;
        }

        /// <summary>
        /// 清除配置按钮左边选项位置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnClear_SizeChanged(object sender, EventArgs e)
        {
            // btnRecover is placed 8 pixels after btnBack.
            btnRecover.Left = btnBack.Left + btnBack.Width + 8;
        }

        /// <summary>
        /// 配对
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pnlBind_VisibleChanged(object sender, EventArgs e)
        {
            // A change in pnlBind's visibility moves pnlRestart up or down.
            SetPnlRestartTop();
        }

        /// <summary>
        /// 设置重启模块的顶部位置
        /// </summary>
        private void SetPnlRestartTop()
        {
            // pnlRestart sits 12 pixels below a visible pnlBind, or takes pnlBind's own top when
            // pnlBind is hidden. Moving it raises pnlRestart_LocationChanged, which then moves P4.
            if (pnlBind.Visible)
                pnlRestart.Top = pnlBind.Top + pnlBind.Height + 12;
            else
                pnlRestart.Top = pnlBind.Top;
        }

        /// <summary>
        /// 按钮设置键是否显示
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSlave_VisibleChanged(object sender, EventArgs e)
        {
            // btnNetworkAccess moves to btnBind's row when either btnSlave or btnSetKey is shown;
            // otherwise it moves to btnPointing's row.
            if (btnSlave.Visible || btnSetKey.Visible)
            {
                btnNetworkAccess.Top = btnBind.Top;
            }
            else
            {
                btnNetworkAccess.Top = btnPointing.Top;
            }
        }
        #endregion

        #region 时区设置
        /// <summary>
        /// 选择时区
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cbZone_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Ignored while loading, so showing the stored zone does not mark the time for saving.
            if (isload)
                return;

            // SelectedIndex -1 (no selection) returns before the save flag is set.
            if (cbZone.SelectedIndex < 0)
                return;

            // Indexes 0 to 22 give "-12.00" up to "-1.00" in steps of 0.50, index 23 gives "0.00",
            // and indexes 24 to 46 give "1.00" up to "12.00" in steps of 0.50. The list has no
            // "-0.50" or "0.50" entry. Example: index 25 gives "1.50".
            if (cbZone.SelectedIndex == 0)
                GateWayCommonTmp.myDeviceTime.objects.timezone = "-12.00";
            else if (cbZone.SelectedIndex == 1)
                GateWayCommonTmp.myDeviceTime.objects.timezone = "-11.50";
            else if (cbZone.SelectedIndex == 2)
                GateWayCommonTmp.myDeviceTime.objects.timezone = "-11.00";
            else if (cbZone.SelectedIndex == 3)
                GateWayCommonTmp.myDeviceTime.objects.timezone = "-10.50";
            else if (cbZone.SelectedIndex == 4)
                GateWayCommonTmp.myDeviceTime.objects.timezone = "-10.00";
            else if (cbZone.SelectedIndex == 5)
                GateWayCommonTmp.myDeviceTime.objects.timezone = "-9.50";
            else if (cbZone.SelectedIndex == 6)
                GateWayCommonTmp.myDeviceTime.objects.timezone = "-9.00";
            else if (cbZone.SelectedIndex == 7)
                GateWayCommonTmp.myDeviceTime.objects.timezone = "-8.50";
            else if (cbZone.SelectedIndex == 8)
                GateWayCommonTmp.myDeviceTime.objects.timezone = "-8.00";
            else if (cbZone.SelectedIndex == 9)
                GateWayCommonTmp.myDeviceTime.objects.timezone = "-7.50";
            else if (cbZone.SelectedIndex == 10)
                GateWayCommonTmp.myDeviceTime.objects.timezone = "-7.00";
            else if (cbZone.SelectedIndex == 11)
                GateWayCommonTmp.myDeviceTime.objects.timezone = "-6.50";
            else if (cbZone.SelectedIndex == 12)
                GateWayCommonTmp.myDeviceTime.objects.timezone = "-6.00";
            else if (cbZone.SelectedIndex == 13)
                GateWayCommonTmp.myDeviceTime.objects.timezone = "-5.50";
            else if (cbZone.SelectedIndex == 14)
                GateWayCommonTmp.myDeviceTime.objects.timezone = "-5.00";
            else if (cbZone.SelectedIndex == 15)
                GateWayCommonTmp.myDeviceTime.objects.timezone = "-4.50";
            else if (cbZone.SelectedIndex == 16)
                GateWayCommonTmp.myDeviceTime.objects.timezone = "-4.00";
            else if (cbZone.SelectedIndex == 17)
                GateWayCommonTmp.myDeviceTime.objects.timezone = "-3.50";
            else if (cbZone.SelectedIndex == 18)
                GateWayCommonTmp.myDeviceTime.objects.timezone = "-3.00";
            else if (cbZone.SelectedIndex == 19)
                GateWayCommonTmp.myDeviceTime.objects.timezone = "-2.50";
            else if (cbZone.SelectedIndex == 20)
                GateWayCommonTmp.myDeviceTime.objects.timezone = "-2.00";
            else if (cbZone.SelectedIndex == 21)
                GateWayCommonTmp.myDeviceTime.objects.timezone = "-1.50";
            else if (cbZone.SelectedIndex == 22)
                GateWayCommonTmp.myDeviceTime.objects.timezone = "-1.00";
            else if (cbZone.SelectedIndex == 23)
                GateWayCommonTmp.myDeviceTime.objects.timezone = "0.00";
            else if (cbZone.SelectedIndex == 24)
                GateWayCommonTmp.myDeviceTime.objects.timezone = "1.00";
            else if (cbZone.SelectedIndex == 25)
                GateWayCommonTmp.myDeviceTime.objects.timezone = "1.50";
            else if (cbZone.SelectedIndex == 26)
                GateWayCommonTmp.myDeviceTime.objects.timezone = "2.00";
            else if (cbZone.SelectedIndex == 27)
                GateWayCommonTmp.myDeviceTime.objects.timezone = "2.50";
            else if (cbZone.SelectedIndex == 28)
                GateWayCommonTmp.myDeviceTime.objects.timezone = "3.00";
            else if (cbZone.SelectedIndex == 29)
                GateWayCommonTmp.myDeviceTime.objects.timezone = "3.50";
            else if (cbZone.SelectedIndex == 30)
                GateWayCommonTmp.myDeviceTime.objects.timezone = "4.00";
            else if (cbZone.SelectedIndex == 31)
                GateWayCommonTmp.myDeviceTime.objects.timezone = "4.50";
            else if (cbZone.SelectedIndex == 32)
                GateWayCommonTmp.myDeviceTime.objects.timezone = "5.00";
            else if (cbZone.SelectedIndex == 33)
                GateWayCommonTmp.myDeviceTime.objects.timezone = "5.50";
            else if (cbZone.SelectedIndex == 34)
                GateWayCommonTmp.myDeviceTime.objects.timezone = "6.00";
            else if (cbZone.SelectedIndex == 35)
                GateWayCommonTmp.myDeviceTime.objects.timezone = "6.50";
            else if (cbZone.SelectedIndex == 36)
                GateWayCommonTmp.myDeviceTime.objects.timezone = "7.00";
            else if (cbZone.SelectedIndex == 37)
                GateWayCommonTmp.myDeviceTime.objects.timezone = "7.50";
            else if (cbZone.SelectedIndex == 38)
                GateWayCommonTmp.myDeviceTime.objects.timezone = "8.00";
            else if (cbZone.SelectedIndex == 39)
                GateWayCommonTmp.myDeviceTime.objects.timezone = "8.50";
            else if (cbZone.SelectedIndex == 40)
                GateWayCommonTmp.myDeviceTime.objects.timezone = "9.00";
            else if (cbZone.SelectedIndex == 41)
                GateWayCommonTmp.myDeviceTime.objects.timezone = "9.50";
            else if (cbZone.SelectedIndex == 42)
                GateWayCommonTmp.myDeviceTime.objects.timezone = "10.00";
            else if (cbZone.SelectedIndex == 43)
                GateWayCommonTmp.myDeviceTime.objects.timezone = "10.50";
            else if (cbZone.SelectedIndex == 44)
                GateWayCommonTmp.myDeviceTime.objects.timezone = "11.00";
            else if (cbZone.SelectedIndex == 45)
                GateWayCommonTmp.myDeviceTime.objects.timezone = "11.50";
            else if (cbZone.SelectedIndex == 46)
                GateWayCommonTmp.myDeviceTime.objects.timezone = "12.00";
            // The flag is set for every index of 0 or more, including an index above 46 that left
            // timezone unchanged.
            GateWayCommonTmp.myDeviceTime.isSaveDeviceTime = true;
        }
        #endregion

        #region 当前界面的左删选择菜单同步
        /// <summary>
        /// 设置剩余菜单宽度
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lbConnTyp_SizeChanged(object sender, EventArgs e)
        {
            // cbType starts 20 pixels after the connection-type label. Every other label in this
            // column is given the same width, so all value controls line up.
            cbType.Left = lbConnTyp.Width + lbConnTyp.Left + 20;
            lbGroup.Width = lbConnTyp.Width;
            lbProject.Width = lbConnTyp.Width;
            lbUser.Width = lbConnTyp.Width;
            lbURL.Width = lbConnTyp.Width;
            lbDate.Width = lbConnTyp.Width;
            lbNormal.Width = lbConnTyp.Width;
            lbBroadcast.Width = lbConnTyp.Width;
            lbLatitude.Width = lbConnTyp.Width;
            lbLongitude.Width = lbConnTyp.Width;
            lbZone.Width = lbConnTyp.Width;
            lbClounStatus.Width = lbConnTyp.Width;
        }
        /// <summary>
        /// 设置剩余菜单位置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cbType_LocationChanged(object sender, EventArgs e)
        {
            // Each value control in the right column shares cbType's Left, so moving cbType moves
            // the whole column.
            PnlGroup.Left = cbType.Left;
            PnlProject.Left = cbType.Left;
            pnlUser.Left = cbType.Left;
            pnlURL.Left = cbType.Left;
            lbCloundStatusValue.Left = cbType.Left;
            myDataTime.Left = cbType.Left;
            myTime.Left = cbType.Left;
            chbBroadcast.Left = cbType.Left;
            pnlOutdoorSub.Left = cbType.Left;
            pnlLongitude.Left = cbType.Left;
            cbZone.Left = cbType.Left;
            btnTime.Left = cbType.Left;
            btnLocation.Left = cbType.Left;
        }
        #endregion
    }
}
