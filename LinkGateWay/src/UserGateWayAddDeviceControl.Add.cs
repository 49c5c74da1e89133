using System;
using System.Linq;
using System.Windows.Forms;
using CommonUserControl;
using DeviceCommon;
using static LinkGateWay.GateWayCommon;

namespace LinkGateWay
{
    public partial class UserGateWayAddDeviceControl
    {
        /// <summary>
        /// The type byte of each cbType entry, in the entries' order (lighting, curtain, air
        /// conditioner, floor heating, music), and the subtype bytes of each curtain entry.
        /// </summary>
        private static readonly byte[] BigTypes = { 2, 3, 7, 8, 9 };
        private static readonly byte[] CurtainSmallTypes = { 1, 3, 4 };

        private byte SmallTypeOfSelection()
        {
            if (cbType.SelectedIndex == 0)
                return (byte)(cbSmall.SelectedIndex + 1);
            if (cbType.SelectedIndex == 1 && cbSmall.SelectedIndex >= 0)
                return CurtainSmallTypes[cbSmall.SelectedIndex];
            return 0;
        }

        /// <summary>
        /// Shows the group address rows of the chosen type and lists its subtypes.
        /// </summary>
        private void cbType_SelectedIndexChanged(object sender, EventArgs e)
        {
            int index = cbType.SelectedIndex;
            pnlLight.Visible = index == 0;
            pnlShading.Visible = index == 1;
            pnlAC.Visible = index == 2;
            pnlHeat.Visible = index == 3;
            pnlMusic.Visible = index == 4;
            cbSmall.Items.Clear();
            if (index == 0)
            {
                for (int i = 1050; i <= 1054; i++) cbSmall.Items.Add(ControlCommonCscont.myLanguageList[i].CurrentDisplay);
                lbSmallType.Text = ControlCommonCscont.myLanguageList[1059].CurrentDisplay;
            }
            else if (index == 1)
            {
                cbSmall.Items.Add(ControlCommonCscont.myLanguageList[1055].CurrentDisplay);
                cbSmall.Items.Add(ControlCommonCscont.myLanguageList[1057].CurrentDisplay);
                cbSmall.Items.Add(ControlCommonCscont.myLanguageList[1058].CurrentDisplay);
                lbSmallType.Text = ControlCommonCscont.myLanguageList[1060].CurrentDisplay;
            }
            cbSmall.Visible = lbSmallType.Visible = cbSmall.Items.Count > 0;
            if (cbSmall.Items.Count > 0 && DisPlayTypeTmp == DisPlayType.AddNewSid)
                cbSmall.SelectedIndex = 0;
            else
                cbSmall_SelectedIndexChanged(cbSmall, e);
        }

        /// <summary>
        /// Shows the rows of the attributes the chosen subtype has (all of the type's rows when
        /// no subtype is chosen).
        /// </summary>
        private void cbSmall_SelectedIndexChanged(object sender, EventArgs e)
        {
            bool isAll = cbSmall.SelectedIndex < 0;
            byte small = SmallTypeOfSelection();
            if (cbType.SelectedIndex == 0)
            {
                PLightBrightness.Visible = isAll || small >= 2;
                pnlCCT.Visible = isAll || small == 3;
                PnlRGB.Visible = isAll || small == 4;
                pnlRGBW.Visible = isAll || small == 5;
            }
            else if (cbType.SelectedIndex == 1)
            {
                pnlCurtain2.Visible = isAll || small >= 2;
                pnlCurtain3.Visible = isAll || small == 2;
            }
        }

        /// <summary>
        /// Renames the shown function, in its grid row and its group address record too.
        /// </summary>
        private void txtName_TextChanged(object sender, EventArgs e)
        {
            if (isLoad || sidObjectTmp == null)
                return;
            sidObjectTmp.name = txtName.Text;
            sidObjectTmp.isSaveInfo = true;
            AddDeviceDBKNXObjects record = GateWayCommonTmp.myAddDeviceDBToGWDriverKnx.objects.FirstOrDefault(p => p.sid == sidObjectTmp.sid);
            if (record != null)
            {
                record.name = txtName.Text;
                GateWayCommonTmp.myAddDeviceDBToGWDriverKnx.isSaveAddDeviceDBKNXInfo = true;
            }
            for (int i = 0; DgvTmp != null && i < DgvTmp.RowCount; i++)
            {
                if (sidObjectTmp.Equals(DgvTmp.Rows[i].Cells[ObjectIndex].Value))
                    DgvTmp.Rows[i].Cells[RemarkIndex].Value = txtName.Text;
            }
        }

        /// <summary>
        /// Opens the room chooser for the shown function; the room chosen binds it.
        /// </summary>
        private void pnlZone_Click(object sender, EventArgs e)
        {
            if (sidObjectTmp == null)
                return;
            using (FrmChooseZone frmZone = new FrmChooseZone(GateWayCommonTmp))
            {
                frmZone.SureEvent += FrmZone_SureEvent;
                frmZone.SureEvent += (roomGuid, space) => GateWayCommonTmp.myHomeBindList.isSaveBind = true;
                frmZone.ShowDialog(this);
            }
        }

        /// <summary>
        /// The text boxes of the group addresses of each attribute of the chosen type, with the
        /// arguments SetGroupAddress takes for each (read, attribute, stop, R, G, B).
        /// </summary>
        private Tuple<TextBox, bool, string, int>[] AddressBoxes()
        {
            switch (cbType.SelectedIndex)
            {
                case 0:
                    return new[] { B(txtLightSwitch1, false, "on_off"), B(txtLightSwitch2, true, "on_off"), B(txtBrightness1, false, "brightness"), B(txtBrightness2, true, "brightness"),
                        B(txtCCT1, false, "cct"), B(txtCCT2, true, "cct"), B(txtRGB1, false, "rgb"), B(txtRGB2, true, "rgb"), B(txtR1, false, "rgb", 2), B(txtR2, true, "rgb", 2),
                        B(txtG1, false, "rgb", 3), B(txtG2, true, "rgb", 3), B(txtB1, false, "rgb", 4), B(txtB2, true, "rgb", 4), B(txtRGBW1, false, "rgbw"), B(txtRGBW2, true, "rgbw") };
                case 1:
                    return new[] { B(txtCurtainOnOff1, false, "on_off"), B(txtCurtainOnOff2, true, "on_off"), B(txtCurtainStop1, false, "on_off", 1), B(txtCurtainStop2, true, "on_off", 1),
                        B(txtCurtainPercent1, false, "percent"), B(txtCurtainPercent2, true, "percent"), B(txtCurtainAngle1, false, "angle"), B(txtCurtainAngle2, true, "angle") };
                case 2:
                    return new[] { B(txtACSwitch1, false, "on_off"), B(txtACSwitch2, true, "on_off"), B(txtACMode1, false, "mode"), B(txtACMode2, true, "mode"), B(txtACFan1, false, "fan"),
                        B(txtACFan2, true, "fan"), B(txtSwing1, false, "swing"), B(txtSwing2, true, "swing"), B(txtSetTemp, false, "set_temp"), B(txtReadTemp, true, "set_temp"),
                        B(txtACSetTempUpDown, false, "set_temp_step"), B(txtRoomTemp, true, "room_temp") };
                case 3:
                    return new[] { B(txtHeatOnOff1, false, "on_off"), B(txtHeatOnOff2, true, "on_off"), B(txtHeatMode1, false, "mode"), B(txtHeatMode2, true, "mode"),
                        B(txtHeatSetTemp, false, "set_temp"), B(txtHeatReadTemp, true, "set_temp"), B(txtHeatSetTempStup, false, "set_temp_step"), B(txtHeatRoomTemp, true, "room_temp") };
                case 4:
                    return new[] { B(txtMusicOnOff1, false, "on_off"), B(txtMusicOnOff2, true, "on_off"), B(txtMusicVolume1, false, "volume"), B(txtMusicVolume2, true, "volume"),
                        B(txtMusicVolume3, false, "volume_step"), B(txtMusicMode1, false, "mode"), B(txtMusicMode2, true, "mode"), B(txtMusicSource1, false, "source"),
                        B(txtMusicSource2, true, "source"), B(txtSongName, true, "song_name"), B(txtSongStep, false, "song_step") };
            }
            return new Tuple<TextBox, bool, string, int>[0];
        }

        private static Tuple<TextBox, bool, string, int> B(TextBox box, bool isRead, string datatype, int flag = 0)
        {
            return Tuple.Create(box, isRead, datatype, flag);
        }

        /// <summary>
        /// Add: makes txtAdd new functions of the chosen type and subtype, named txtName (with a
        /// number from the second on), each with the group addresses of the rows shown, each
        /// address one more than the function before's; "0/0/0", empty boxes and text that
        /// CheckGroupAddress can't make a group address are not taken. The functions and their
        /// records are marked new for the next write.
        /// </summary>
        private void btnSure_Click(object sender, EventArgs e)
        {
            if (GateWayCommonTmp == null || cbType.SelectedIndex < 0 || cbType.SelectedIndex >= BigTypes.Length)
                return;
            if (txtName.Text.Trim() == "")
            {
                txtName.Focus();
                return;
            }
            int count = Convert.ToInt32(ControlCommonFunction.IsNumStringMode(txtAdd.Text, 1, 255));
            byte big = BigTypes[cbType.SelectedIndex];
            byte small = SmallTypeOfSelection();
            var boxes = AddressBoxes().Where(t => t.Item1.Visible).ToList();
            foreach (var box in boxes.Where(t => !IsGroupAddressTaken(t.Item1.Text) && t.Item1.Text.Trim() != "" && t.Item1.Text.Trim() != "0/0/0"))
                box.Item1.Text = "";
            sidObject sidNew = null;
            for (int i = 0; i < count; i++)
            {
                sidNew = AddNewSidObject(count > 1 ? txtName.Text.Trim() + (i + 1) : txtName.Text.Trim(), big, small);
                // Functions made in the same second share the oid: the function number
                // (the four digits between the two type pairs) tells them apart.
                string strTypes = sidNew.sid.Substring(sidNew.sid.Length - 4);
                for (int n = 0; GateWayCommonTmp.SidLists.objects.Any(p => p.sid == sidNew.sid); n++)
                    sidNew.sid = sidNew.oid + strTypes + n.ToString("X4") + strTypes;
                sidNew.FunctionType = cbType.Text;
                sidNew.FunctionSmallType = small;
                sidNew.isNewAddSid = true;
                GateWayCommonTmp.SidLists.objects.Add(sidNew);
                foreach (var box in boxes.Where(t => IsGroupAddressTaken(t.Item1.Text)))
                    SetGroupAddress(sidNew, box.Item1.Text, box.Item1, box.Item2, box.Item3, box.Item4 == 1, true, box.Item4 == 2, box.Item4 == 3, box.Item4 == 4);
            }
            GateWayCommonTmp.myAddDeviceDBToGWDriverKnx.isSaveAddDeviceDBKNXInfo = true;
            AddSidObjectEvent?.Invoke(sidNew, e);
        }

        /// <summary>
        /// True where the text is a group address other than 0/0/0 (the "none" of a new
        /// function's boxes).
        /// </summary>
        private static bool IsGroupAddressTaken(string strAddress)
        {
            string strHex = CommonFunction.GetKNXGroupAddressAsHex(strAddress);
            return strAddress != null && strAddress.Trim() != "" && strHex != strAddress && strHex != "0000";
        }
    }
}
