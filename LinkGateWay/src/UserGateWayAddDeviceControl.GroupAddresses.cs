/*
 * Keeps the gateway's in-memory configuration in step with what the user edits for the currently
 * selected device object, sidObjectTmp. FrmZone_SureEvent moves that object's sid between room
 * bindings in GateWayCommonTmp.myHomeBindList, updates the zone label and the matching grid row,
 * and then drops any binding left with no functions. Each text box handler forwards its text to
 * SetGroupAddress with an attribute name and a flag choosing the read or write address, but does
 * nothing while isLoad is set or no object is selected. SetGroupAddress finds or creates the
 * object's record in myAddDeviceDBToGWDriverKnx and the named attribute inside it, sets or clears
 * one address field, and removes the attribute once all its address fields are empty.
 */
using CommonUserControl;
using DeviceCommon;
using static LinkGateWay.GateWayCommon;
using SplashForm;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace LinkGateWay
{
    public partial class UserGateWayAddDeviceControl : CustomUserControl
    {
        #region 銆愮◣鏀垮姏鑳姐€?
        // 浜嬩欢
        private void FrmZone_SureEvent(string roomGuid, Spaces SpacesTmp)
        {
            // Both branches work on the selected object's sid, so with no object selected the
            // chosen room is ignored and no binding changes.
            if (sidObjectTmp != null)
            {
                // An empty roomGuid means the object is being unassigned rather than moved to a
                // room.
                if (roomGuid == "")
                {
                    // 濡傛灉涔嬪墠鏈夊垎閰嶈繃锛屽厛缁欏垹闄ゆ帀
                    var homeBindTmp = GateWayCommonTmp.myHomeBindList.objects.Where(p => p.functions.Select(f => f.sid).Contains(sidObjectTmp.sid)).FirstOrDefault();
                    // Only the first binding that lists the sid is handled here, and only its
                    // first matching entry is removed.
                    if (homeBindTmp != null)
                    {
                        foreach (SidS _item in homeBindTmp.functions)
                        {
                            if (_item.sid == sidObjectTmp.sid)
                            {
                                // The loop exits right after the removal, so enumeration never
                                // continues over a collection that has just changed, which
                                // standard .NET collections reject.
                                homeBindTmp.functions.Remove(_item);
                                break;
                            }
                        }
                    }
                    // The label falls back to the text stored at index 155 of the language list,
                    // and the same text is copied into the grid below.
                    lbZoneValue.Text = ControlCommonCscont.myLanguageList[155].CurrentDisplay;  // 缁堢灣
                    // 鍒楄〃
                    for (int i = 0; i < DgvTmp.RowCount; i++)
                    {
                        // The object column must hold a sidObject, or this cast throws; the cell
                        // object is compared with the selected object to find its row.
                        sidObject sidObjectI = (sidObject)(DgvTmp.Rows[i].Cells[ObjectIndex].Value);
                        if (sidObjectI.Equals(sidObjectTmp))
                        {
                            // Only the first row matching the selected object gets the new zone
                            // text.
                            DgvTmp.Rows[i].Cells[ZoneIndex].Value = ControlCommonCscont.myLanguageList[155].CurrentDisplay;
                            break;
                        }
                    }
                }
                else
                {
                    // Before assigning, the sid is taken out of every binding that lists it, so it
                    // ends up in exactly one room.
                    var myHomeBindListTmp = GateWayCommonTmp.myHomeBindList.objects.Where(p => p.functions.Select(f => f.sid).Contains(sidObjectTmp.sid)).ToList();
                    // 褰撳墠璁惧鎵€鏈夊垎閰嶇殑缁熼兘绉婚櫎锛岃€屼笖鍖呭惈鎵€鏈夊搴旂殑瑕嗙洊瀵硅薄
                    foreach (HomeBind _item in myHomeBindListTmp)
                    {
                        // Collects this binding's entries with the selected sid; the loop below
                        // removes every entry whose sid appears among them.
                        List<SidS> functionList = _item.functions.Where(f => f.sid == sidObjectTmp.sid).ToList();
                        // Runs backwards so RemoveAt does not shift entries that are still to be
                        // checked. Example: functions [A, B, A] with sid A: j=2 removes A, j=1
                        // keeps B, j=0 removes A, leaving [B].
                        for (int j = _item.functions.Count - 1; j >= 0; j--)
                        {
                            if (functionList.Where(s => s.sid == _item.functions[j].sid).Count() > 0)
                            {
                                _item.functions.RemoveAt(j);
                            }
                        }
                    }
                    // 鍒嗛厤鍒扮◣鏀垮姏鑳?
                    HomeBind homeBindTmp = GateWayCommonTmp.myHomeBindList.objects.Where(p => p.uid == roomGuid).FirstOrDefault();
                    // If the target room already has a binding, the sid is appended to it; a
                    // binding emptied above for this same room gets the sid back here.
                    if (homeBindTmp != null)
                    {
                        SidS sidSTmp = new SidS();
                        sidSTmp.sid = sidObjectTmp.sid;
                        homeBindTmp.functions.Add(sidSTmp);
                    }
                    else
                    {
                        // With no binding for the room yet, a new one is created with uid set to
                        // roomGuid and the sid as its only function.
                        HomeBind homeBindTmpNew = new HomeBind();
                        homeBindTmpNew.uid = roomGuid;
                        SidS sidSTmp = new SidS();
                        sidSTmp.sid = sidObjectTmp.sid;
                        homeBindTmpNew.functions.Add(sidSTmp);
                        // 鏂板
                        GateWayCommonTmp.myHomeBindList.objects.Add(homeBindTmpNew);
                    }
                    // The label text comes from Spaces.GetZoneAllName for the chosen space, and
                    // the grid row below copies this same string.
                    lbZoneValue.Text = Spaces.GetZoneAllName(SpacesTmp, GateWayCommonTmp);
                    // 鍒楄〃
                    for (int i = 0; i < DgvTmp.RowCount; i++)
                    {
                        sidObject sidObjectI = (sidObject)(DgvTmp.Rows[i].Cells[ObjectIndex].Value);
                        if (sidObjectI.Equals(sidObjectTmp))
                        {
                            // The zone cell of the first row matching the selected object is set
                            // from the label, so the label and the grid show the same name.
                            DgvTmp.Rows[i].Cells[ZoneIndex].Value = lbZoneValue.Text;
                            break;
                        }
                    }
                }
                // 鍘婚櫎绌轰綅
                var otherreferenceTmp = GateWayCommonTmp.myHomeBindList.objects.Where(p => p.functions.Count <= 0).ToList();
                if (otherreferenceTmp != null && otherreferenceTmp.Count > 0)
                {
                    // Runs backwards so RemoveAt keeps the remaining indices valid. Example: [R1
                    // empty, R2 with one function, R3 empty] leaves [R2].
                    for (int i = GateWayCommonTmp.myHomeBindList.objects.Count - 1; i >= 0; i--)
                    {
                        if (otherreferenceTmp.Contains(GateWayCommonTmp.myHomeBindList.objects[i]))
                        {
                            GateWayCommonTmp.myHomeBindList.objects.RemoveAt(i);
                        }
                    }
                }
            }
        }
        #endregion
        #region 銆愬悇涓姛鑳界殑瀵硅薄璁剧疆鍧楀湴鍧€銆?
        #region 銆愬紑鍏崇伅澶村潡鍦板潃銆?
        /// <summary>
        /// 寮€鍏冲潡鍦板潃
        /// </summary>
        private void txtLightSwitch1_TextChanged(object sender, EventArgs e)
        {
            // While isLoad is set, the edit is ignored, so text put into the box during loading is
            // not written back into the address model; every handler below begins with this same
            // guard.
            if (isLoad)
                return;
            // With no object selected there is no sid to key the address on, so the text is not
            // saved.
            if (sidObjectTmp != null)
            {
                // isRead false sends this box to write_group_addr of the "on_off" attribute, while
                // txtLightSwitch2 fills read_group_addr of the same attribute entry.
                SetGroupAddress(sidObjectTmp, txtLightSwitch1.Text, txtLightSwitch1, false, "on_off");
            }

        }
        /// <summary>
        /// 鐘舵€佸潡鍦板潃
        /// </summary>
        private void txtLightSwitch2_TextChanged(object sender, EventArgs e)
        {
            if (isLoad)
                return;
            if (sidObjectTmp != null)
            {
                // Both the write and read addresses live in one Addr_list, which is removed only
                // when every address field in it is empty.
                SetGroupAddress(sidObjectTmp, txtLightSwitch2.Text, txtLightSwitch2, true, "on_off");
            }
        }
        #endregion
        #region 銆愪寒搴﹀潡鍦板潃銆?
        /// <summary>
        /// 浜害鍧?
        /// </summary>
        private void txtBrightness1_TextChanged(object sender, EventArgs e)
        {
            if (isLoad)
                return;
            if (sidObjectTmp != null)
            {
                // The write address goes into the "brightness" entry of the selected object's
                // record, and a missing entry is created with unit "bit".
                SetGroupAddress(sidObjectTmp, txtBrightness1.Text, txtBrightness1, false, "brightness");
            }
        }
        /// <summary>
        /// 鐘舵€佸潡
        /// </summary>
        private void txtBrightness2_TextChanged(object sender, EventArgs e)
        {
            if (isLoad)
                return;
            if (sidObjectTmp != null)
            {
                // The read address goes into the same "brightness" entry as txtBrightness1, so
                // clearing only one of the two boxes keeps the entry.
                SetGroupAddress(sidObjectTmp, txtBrightness2.Text, txtBrightness2, true, "brightness");
            }
        }
        #endregion
        #region 銆實GB 鍧楀湴鍧€銆?
        private void txtRGB1_TextChanged(object sender, EventArgs e)
        {
            if (isLoad)
                return;
            if (sidObjectTmp != null)
            {
                // No channel flag is passed, so the plain write field of "rgb" is set and the r, g
                // and b fields stay untouched.
                SetGroupAddress(sidObjectTmp, txtRGB1.Text, txtRGB1, false, "rgb");
            }
        }
        private void txtRGB2_TextChanged(object sender, EventArgs e)
        {
            if (isLoad)
                return;
            if (sidObjectTmp != null)
            {
                // Read address of the "rgb" entry, stored in read_group_addr.
                SetGroupAddress(sidObjectTmp, txtRGB2.Text, txtRGB2, true, "rgb");
            }
        }
        #endregion
        #region 銆?RGBW 鍧楀湴鍧€銆?
        private void txtRGBW1_TextChanged(object sender, EventArgs e)
        {
            if (isLoad)
                return;
            if (sidObjectTmp != null)
            {
                // Write address of the "rgbw" entry, stored in write_group_addr.
                SetGroupAddress(sidObjectTmp, txtRGBW1.Text, txtRGBW1, false, "rgbw");
            }
        }
        private void txtRGBW2_TextChanged(object sender, EventArgs e)
        {
            if (isLoad)
                return;
            if (sidObjectTmp != null)
            {
                // Read address of the "rgbw" entry.
                SetGroupAddress(sidObjectTmp, txtRGBW2.Text, txtRGBW2, true, "rgbw");
            }
        }
        #endregion 
        #region 銆?CCT 鍧楀湴鍧€銆?
        private void txtCCT1_TextChanged(object sender, EventArgs e)
        {
            if (isLoad)
                return;
            if (sidObjectTmp != null)
            {
                // Write address of the "cct" entry.
                SetGroupAddress(sidObjectTmp, txtCCT1.Text, txtCCT1, false, "cct");
            }
        }
        private void txtCCT2_TextChanged(object sender, EventArgs e)
        {
            if (isLoad)
                return;
            if (sidObjectTmp != null)
            {
                // Read address of the "cct" entry.
                SetGroupAddress(sidObjectTmp, txtCCT2.Text, txtCCT2, true, "cct");
            }
        }
        #endregion
        #region 銆愮獥甯樺紑鍏崇伅鍧楀湴鍧€銆?
        /// <summary>
        /// 涓婁笅鍧楀湴鍧€
        /// </summary>
        private void txtCurtainOnOff1_TextChanged(object sender, EventArgs e)
        {
            if (isLoad)
                return;
            if (sidObjectTmp != null)
            {
                // Records are looked up by the selected object's sid, so this box writes into the
                // same "on_off" entry that any other on_off box would use for that object.
                SetGroupAddress(sidObjectTmp, txtCurtainOnOff1.Text, txtCurtainOnOff1, false, "on_off");
            }
        }
        /// <summary>
        /// 涓婁笅鐘舵€佸潡鍦板潃
        /// </summary>
        private void txtCurtainOnOff2_TextChanged(object sender, EventArgs e)
        {
            if (isLoad)
                return;
            if (sidObjectTmp != null)
            {
                // Read address of that "on_off" entry.
                SetGroupAddress(sidObjectTmp, txtCurtainOnOff2.Text, txtCurtainOnOff2, true, "on_off");
            }
        }

        /// <summary>
        /// 鍋滄鍧楀湴鍧€
        /// </summary>
        private void txtCurtainStop1_Leave(object sender, EventArgs e)
        {
            // Runs on Leave instead of TextChanged, so the address is saved once focus leaves the
            // box rather than after each keystroke.
            if (isLoad)
                return;
            if (sidObjectTmp != null)
            {
                // isCurtainStop true sends the value to stop_write_group_addr of the "on_off"
                // entry and leaves its plain write address alone.
                SetGroupAddress(sidObjectTmp, txtCurtainStop1.Text, txtCurtainStop1, false, "on_off", true);
            }
        }
        /// <summary>
        /// 鍋滄鐘舵€佸潡鍦板潃
        /// </summary>
        private void txtCurtainStop2_Leave(object sender, EventArgs e)
        {
            if (isLoad)
                return;
            if (sidObjectTmp != null)
            {
                // Stored in stop_read_group_addr; an "on_off" entry that holds only stop addresses
                // survives clearing of its plain addresses.
                SetGroupAddress(sidObjectTmp, txtCurtainStop2.Text, txtCurtainStop2, true, "on_off", true);
            }
        }
        /// <summary>
        /// 绐楀笜鐧惧垎姣斿潡鍦板潃
        /// </summary>
        private void txtCurtainPercent1_TextChanged(object sender, EventArgs e)
        {
            if (isLoad)
                return;
            if (sidObjectTmp != null)
            {
                // Write address of the "percent" entry.
                SetGroupAddress(sidObjectTmp, txtCurtainPercent1.Text, txtCurtainPercent1, false, "percent");
            }
        }
        /// <summary>
        /// 绐楀笜姣斿潡鐘舵€佸潡
        /// </summary>
        private void txtCurtainPercent2_TextChanged(object sender, EventArgs e)
        {
            if (isLoad)
                return;
            if (sidObjectTmp != null)
            {
                // Read address of the "percent" entry.
                SetGroupAddress(sidObjectTmp, txtCurtainPercent2.Text, txtCurtainPercent2, true, "percent");
            }
        }
        /// <summary>
        /// 绐楀笜瑙掑害鍧楀湴鍧€
        /// </summary>
        private void txtCurtainAngle1_TextChanged(object sender, EventArgs e)
        {
            if (isLoad)
                return;
            if (sidObjectTmp != null)
            {
                // Write address of the "angle" entry.
                SetGroupAddress(sidObjectTmp, txtCurtainAngle1.Text, txtCurtainAngle1, false, "angle");
            }
        }
        /// <summary>
        /// 绐楀笜瑙掑害鐘舵€佸潡
        /// </summary>
        private void txtCurtainAngle2_TextChanged(object sender, EventArgs e)
        {
            if (isLoad)
                return;
            if (sidObjectTmp != null)
            {
                // Read address of the "angle" entry.
                SetGroupAddress(sidObjectTmp, txtCurtainAngle2.Text, txtCurtainAngle2, true, "angle");
            }
        }
        #endregion
        #region 銆愮┖璋冨紑鍏冲潡鍦板潃銆?
        /// <summary>
        /// 寮€鍏冲潡
        /// </summary>
        private void txtACSwitch1_TextChanged(object sender, EventArgs e)
        {
            if (isLoad)
                return;
            if (sidObjectTmp != null)
            {
                // Write address of the selected object's "on_off" entry.
                SetGroupAddress(sidObjectTmp, txtACSwitch1.Text, txtACSwitch1, false, "on_off");
            }
        }
        /// <summary>
        /// 寮€鍏崇姸鎬佸潡
        /// </summary>
        private void txtACSwitch2_TextChanged(object sender, EventArgs e)
        {
            if (isLoad)
                return;
            if (sidObjectTmp != null)
            {
                // Read address of the same "on_off" entry.
                SetGroupAddress(sidObjectTmp, txtACSwitch2.Text, txtACSwitch2, true, "on_off");
            }
        }
        /// <summary>
        /// 鎺у埗妯″紡鍧?
        /// </summary>
        private void txtACMode1_TextChanged(object sender, EventArgs e)
        {
            if (isLoad)
                return;
            if (sidObjectTmp != null)
            {
                // Write address of the "mode" entry.
                SetGroupAddress(sidObjectTmp, txtACMode1.Text, txtACMode1, false, "mode");
            }
        }
        /// <summary>
        /// 鎺у埗妯″紡鐘舵€佸潡
        /// </summary>
        private void txtACMode2_TextChanged(object sender, EventArgs e)
        {
            if (isLoad)
                return;
            if (sidObjectTmp != null)
            {
                // Read address of the "mode" entry.
                SetGroupAddress(sidObjectTmp, txtACMode2.Text, txtACMode2, true, "mode");
            }
        }
        /// <summary>
        /// 椋庨€熷潡
        /// </summary>
        private void txtACFan1_TextChanged(object sender, EventArgs e)
        {
            if (isLoad)
                return;
            if (sidObjectTmp != null)
            {
                // Write address of the "fan" entry.
                SetGroupAddress(sidObjectTmp, txtACFan1.Text, txtACFan1, false, "fan");
            }
        }
        /// <summary>
        /// 椋庨€熺姸鎬佸潡
        /// </summary>
        private void txtACFan2_TextChanged(object sender, EventArgs e)
        {
            if (isLoad)
                return;
            if (sidObjectTmp != null)
            {
                // Read address of the "fan" entry.
                SetGroupAddress(sidObjectTmp, txtACFan2.Text, txtACFan2, true, "fan");
            }
        }
        /// <summary>
        /// 閬ユ帶璁剧疆娓╁害鍧楀湴鍧€
        /// </summary>
        private void txtSetTemp_TextChanged(object sender, EventArgs e)
        {
            if (isLoad)
                return;
            if (sidObjectTmp != null)
            {
                // The set-temperature box fills the write address of "set_temp".
                SetGroupAddress(sidObjectTmp, txtSetTemp.Text, txtSetTemp, false, "set_temp");
            }
        }
        /// <summary>
        /// 閬ユ帶璇诲彇娓╁害鍧楀湴鍧€
        /// </summary>
        private void txtReadTemp_TextChanged(object sender, EventArgs e)
        {
            if (isLoad)
                return;
            if (sidObjectTmp != null)
            {
                // This box also targets "set_temp", with isRead true, so the set and read boxes
                // share one Addr_list.
                SetGroupAddress(sidObjectTmp, txtReadTemp.Text, txtReadTemp, true, "set_temp");
            }
        }
        /// <summary>
        /// 閬ユ帶娓╁害姝ヨ繘鍧楀湴鍧€
        /// </summary>
        private void txtACSetTempUpDown_TextChanged(object sender, EventArgs e)
        {
            if (isLoad)
                return;
            if (sidObjectTmp != null)
            {
                // Only a write address is stored for "set_temp_step" here, so its entry holds just
                // write_group_addr.
                SetGroupAddress(sidObjectTmp, txtACSetTempUpDown.Text, txtACSetTempUpDown, false, "set_temp_step");
            }
        }
        /// <summary>
        /// 閬ユ帶鐜娓╁害鍧楀湴鍧€
        /// </summary>
        private void txtRoomTemp_TextChanged(object sender, EventArgs e)
        {
            if (isLoad)
                return;
            if (sidObjectTmp != null)
            {
                // "room_temp" gets only a read address from this box.
                SetGroupAddress(sidObjectTmp, txtRoomTemp.Text, txtRoomTemp, true, "room_temp");
            }
        }
        /// <summary>
        /// 灞忓箷姘村钩鎽嗛鍧楀湴鍧€
        /// </summary>
        private void txtSwing1_TextChanged(object sender, EventArgs e)
        {
            if (isLoad)
                return;
            if (sidObjectTmp != null)
            {
                // Write address of the "swing" entry.
                SetGroupAddress(sidObjectTmp, txtSwing1.Text, txtSwing1, false, "swing");
            }
        }
        /// <summary>
        /// 灞忓箷姘村钩鎽嗛鐘舵€侀鍧楀湴鍧€
        /// </summary>
        private void txtSwing2_TextChanged(object sender, EventArgs e)
        {
            if (isLoad)
                return;
            if (sidObjectTmp != null)
            {
                // Read address of the "swing" entry.
                SetGroupAddress(sidObjectTmp, txtSwing2.Text, txtSwing2, true, "swing");
            }
        }
        #endregion
        #region 銆愬湴鏆栧紑鍏冲潡鍦板潃銆?
        /// <summary>
        /// 瀵瑰湴鏆栧紑鍏筹紙OnOff锛夊潡
        /// </summary>
        private void txtHeatOnOff1_TextChanged(object sender, EventArgs e)
        {
            if (isLoad)
                return;
            if (sidObjectTmp != null)
            {
                // Write address of the "on_off" entry, keyed by the selected object's sid like
                // every other handler.
                SetGroupAddress(sidObjectTmp, txtHeatOnOff1.Text, txtHeatOnOff1, false, "on_off");
            }
        }
        /// <summary>
        /// 瀵瑰湴鏆栧紑鍏筹紙OnOff锛夌姸鎬侀鍧楀湴鍧€
        /// </summary>
        private void txtHeatOnOff2_TextChanged(object sender, EventArgs e)
        {
            if (isLoad)
                return;
            if (sidObjectTmp != null)
            {
                // Read address of the "on_off" entry.
                SetGroupAddress(sidObjectTmp, txtHeatOnOff2.Text, txtHeatOnOff2, true, "on_off");
            }
        }
        /// <summary>
        /// 鎺у埗妯″紡鍧?
        /// </summary>
        private void txtHeatMode1_TextChanged(object sender, EventArgs e)
        {
            if (isLoad)
                return;
            if (sidObjectTmp != null)
            {
                // Write address of "mode".
                SetGroupAddress(sidObjectTmp, txtHeatMode1.Text, txtHeatMode1, false, "mode");
            }
        }
        /// <summary>
        /// 鎺у埗妯″紡鐘舵€佸潡
        /// </summary>
        private void txtHeatMode2_TextChanged(object sender, EventArgs e)
        {
            if (isLoad)
                return;
            if (sidObjectTmp != null)
            {
                // Read address of "mode".
                SetGroupAddress(sidObjectTmp, txtHeatMode2.Text, txtHeatMode2, true, "mode");
            }
        }
        /// <summary>
        /// 閬ユ帶璁剧疆娓╁害鍧楀湴鍧€
        /// </summary>
        private void txtHeatSetTemp_TextChanged(object sender, EventArgs e)
        {
            if (isLoad)
                return;
            if (sidObjectTmp != null)
            {
                // Write address of "set_temp".
                SetGroupAddress(sidObjectTmp, txtHeatSetTemp.Text, txtHeatSetTemp, false, "set_temp");
            }
        }
        /// <summary>
        /// 閬ユ帶璇诲彇娓╁害鍧楀湴鍧€
        /// </summary>
        private void txtHeatReadTemp_TextChanged(object sender, EventArgs e)
        {
            if (isLoad)
                return;
            if (sidObjectTmp != null)
            {
                // Read address of the same "set_temp" entry as txtHeatSetTemp.
                SetGroupAddress(sidObjectTmp, txtHeatReadTemp.Text, txtHeatReadTemp, true, "set_temp");
            }
        }
        /// <summary>
        /// 閬ユ帶娓╁害姝ヨ繘鍧楀湴鍧€
        /// </summary>
        private void txtHeatSetTempStup_TextChanged(object sender, EventArgs e)
        {
            if (isLoad)
                return;
            if (sidObjectTmp != null)
            {
                // Write address of "set_temp_step".
                SetGroupAddress(sidObjectTmp, txtHeatSetTempStup.Text, txtHeatSetTempStup, false, "set_temp_step");
            }
        }
        /// <summary>
        /// 閬ユ帶鐜娓╁害鍧楀湴鍧€
        /// </summary>
        private void txtHeatRoomTemp_TextChanged(object sender, EventArgs e)
        {
            if (isLoad)
                return;
            if (sidObjectTmp != null)
            {
                // Read address of "room_temp".
                SetGroupAddress(sidObjectTmp, txtHeatRoomTemp.Text, txtHeatRoomTemp, true, "room_temp");
            }
        }
        #endregion
        #region 銆愰煶涔愪富鏈洪煶閲忓噺灏忓潡鍦板潃銆?
        /// <summary>
        /// 瀵归煶涔愪富鏈虹殑寮€鍏抽韬俊鍙峰潡
        /// </summary>
        private void txtMusicOnOff1_TextChanged(object sender, EventArgs e)
        {
            if (isLoad)
                return;
            if (sidObjectTmp != null)
            {
                // Write address of "on_off".
                SetGroupAddress(sidObjectTmp, txtMusicOnOff1.Text, txtMusicOnOff1, false, "on_off");
            }
        }
        /// <summary>
        /// 瀵归煶涔愪富鏈虹殑寮€鍏抽煶閲忕姸鎬侀鍧楀湴鍧€
        /// </summary>
        private void txtMusicOnOff2_TextChanged(object sender, EventArgs e)
        {
            if (isLoad)
                return;
            if (sidObjectTmp != null)
            {
                // Read address of "on_off".
                SetGroupAddress(sidObjectTmp, txtMusicOnOff2.Text, txtMusicOnOff2, true, "on_off");
            }
        }
        /// <summary>
        /// 瀵归煶涔愪富鏈虹殑闊抽噺璋冭妭鍧?
        /// </summary>
        private void txtMusicVolume1_TextChanged(object sender, EventArgs e)
        {
            if (isLoad)
                return;
            if (sidObjectTmp != null)
            {
                // Write address of "volume".
                SetGroupAddress(sidObjectTmp, txtMusicVolume1.Text, txtMusicVolume1, false, "volume");
            }
        }
        /// <summary>
        /// 瀵归煶涔愪富鏈虹殑闊抽噺璋冭妭鐘舵€侀鍧?
        /// </summary>
        private void txtMusicVolume2_TextChanged(object sender, EventArgs e)
        {
            if (isLoad)
                return;
            if (sidObjectTmp != null)
            {
                // Read address of "volume".
                SetGroupAddress(sidObjectTmp, txtMusicVolume2.Text, txtMusicVolume2, true, "volume");
            }
        }
        /// <summary>
        /// 瀵归煶涔愪富鏈虹殑闊抽噺鍔犲噺璋冭妭姝ヨ繘鍧?
        /// </summary>
        private void txtMusicVolume3_TextChanged(object sender, EventArgs e)
        {
            if (isLoad)
                return;
            if (sidObjectTmp != null)
            {
                // Write address of "volume_step", kept in an entry separate from "volume".
                SetGroupAddress(sidObjectTmp, txtMusicVolume3.Text, txtMusicVolume3, false, "volume_step");
            }
        }
        /// <summary>
        /// 瑙掗煶涔愪富鏈虹殑妯″紡
        /// </summary>
        private void txtMusicMode1_TextChanged(object sender, EventArgs e)
        {
            if (isLoad)
                return;
            if (sidObjectTmp != null)
            {
                // Only a write address of "mode" is set from this box.
                SetGroupAddress(sidObjectTmp, txtMusicMode1.Text, txtMusicMode1, false, "mode");
            }
        }
        #endregion
        #endregion
        #region 銆愬潡鍦板潃璁剧疆鍏叡鏂规硶銆?
        /// <summary>
        /// 璁剧疆鍧楀湴鍧€
        /// </summary>
        private void SetGroupAddress(sidObject sidObject, string strAddrss, TextBox TxtBoxTmp, bool isRead, String datatype, bool isCurtainStop = false, bool isPlusAddress = false, bool isRGB_R = false, bool isRGB_G = false, bool isRGB_B = false)
        {
            // Every Addr_list created here gets unit "bit" whatever the datatype; an existing
            // entry keeps the unit it already has.
            String unit = "bit";
            // Null or whitespace-only text means the field is cleared instead of set.
            if (strAddrss == null || strAddrss.Trim() == "")
            {
                // Clearing only acts on an existing record; when the sid has no record, nothing is
                // created or changed.
                if (GateWayCommonTmp.myAddDeviceDBToGWDriverKnx.objects.Where(p => p.sid == sidObject.sid).Count() > 0)
                {
                    AddDeviceDBKNXObjects myAddDeviceDBKNXObjects = GateWayCommonTmp.myAddDeviceDBToGWDriverKnx.objects.Where(p => p.sid == sidObject.sid).FirstOrDefault();
                    // The attribute is found by name, and only the first match is edited.
                    if (myAddDeviceDBKNXObjects.attrs.Where(p => p.name == datatype).Count() > 0)
                    {
                        Addr_list addr_list = myAddDeviceDBKNXObjects.attrs.Where(p => p.name == datatype).FirstOrDefault();
                        // Flags are checked in order stop, R, G, B, then plain, so only the first
                        // true flag picks the field. Example: with isCurtainStop and isRGB_R both
                        // true, only a stop field is cleared.
                        if (isCurtainStop)
                        {
                            if (isRead)
                                addr_list.stop_read_group_addr = null;
                            else
                                addr_list.stop_write_group_addr = null;
                        }
                        else if (isRGB_R)
                        {
                            if (isRead)
                                addr_list.r_read_group_addr = null;
                            else
                                addr_list.r_write_group_addr = null;
                        }
                        else if (isRGB_G)
                        {
                            if (isRead)
                                addr_list.g_read_group_addr = null;
                            else
                                addr_list.g_write_group_addr = null;
                        }
                        else if (isRGB_B)
                        {
                            if (isRead)
                                addr_list.b_read_group_addr = null;
                            else
                                addr_list.b_write_group_addr = null;
                        }
                        else
                        {
                            if (isRead)
                                addr_list.read_group_addr = null;
                            else
                                addr_list.write_group_addr = null;
                        }
                        // The attribute is removed only when all ten address fields are null or
                        // empty. Example: clearing write_group_addr of "on_off" while
                        // stop_write_group_addr is set keeps the entry. The device record stays
                        // even when its attrs end up empty.
                        if ((addr_list.write_group_addr == null || addr_list.write_group_addr == "") && (addr_list.read_group_addr == null || addr_list.read_group_addr == "")
                              && (addr_list.stop_write_group_addr == null || addr_list.stop_write_group_addr == "") && (addr_list.stop_read_group_addr == null || addr_list.stop_read_group_addr == "")
                              && (addr_list.r_read_group_addr == null || addr_list.r_read_group_addr == "") && (addr_list.r_write_group_addr == null || addr_list.r_write_group_addr == "")
                              && (addr_list.g_read_group_addr == null || addr_list.g_read_group_addr == "") && (addr_list.g_write_group_addr == null || addr_list.g_write_group_addr == "")
                              && (addr_list.b_read_group_addr == null || addr_list.b_read_group_addr == "") && (addr_list.b_write_group_addr == null || addr_list.b_write_group_addr == ""))
                            myAddDeviceDBKNXObjects.attrs.Remove(addr_list);
                    }
                }
            }
            else
            {
                // The text as typed is kept for the +1 step below, because strAddrss is replaced
                // by its converted form.
                String SaveDisplayText = strAddrss;
                // The stored value is whatever CommonFunction.GetKNXGroupAddressAsHex returns, not
                // the typed text, and the comparisons below use this converted value.
                strAddrss = CommonFunction.GetKNXGroupAddressAsHex(strAddrss);
                // There are three cases: record and attribute both exist, so one field is updated;
                // the record exists without the attribute, so a new Addr_list is added; or no
                // record exists, so a new record is made.
                if (GateWayCommonTmp.myAddDeviceDBToGWDriverKnx.objects.Where(p => p.sid == sidObject.sid).Count() > 0)
                {
                    AddDeviceDBKNXObjects myAddDeviceDBKNXObjects = GateWayCommonTmp.myAddDeviceDBToGWDriverKnx.objects.Where(p => p.sid == sidObject.sid).FirstOrDefault();
                    if (myAddDeviceDBKNXObjects.attrs.Where(p => p.name == datatype).Count() > 0)
                    {
                        Addr_list addr_list = myAddDeviceDBKNXObjects.attrs.Where(p => p.name == datatype).FirstOrDefault();
                        if (isCurtainStop)
                        {
                            if (isRead)
                            {
                                // The field is assigned only when the value differs, so each field
                                // ends up holding the converted address either way.
                                if (addr_list.stop_read_group_addr != strAddrss)
                                    addr_list.stop_read_group_addr = strAddrss;
                            }
                            else
                            {
                                if (addr_list.stop_write_group_addr != strAddrss)
                                    addr_list.stop_write_group_addr = strAddrss;
                            }
                        }
                        else if (isRGB_R)
                        {
                            if (isRead)
                            {
                                if (addr_list.r_read_group_addr != strAddrss)
                                    addr_list.r_read_group_addr = strAddrss;
                            }
                            else
                            {
                                if (addr_list.r_write_group_addr != strAddrss)
                                    addr_list.r_write_group_addr = strAddrss;
                            }
                        }
                        else if (isRGB_G)
                        {
                            if (isRead)
                            {
                                if (addr_list.g_read_group_addr != strAddrss)
                                    addr_list.g_read_group_addr = strAddrss;
                            }
                            else
                            {
                                if (addr_list.g_write_group_addr != strAddrss)
                                    addr_list.g_write_group_addr = strAddrss;
                            }
                        }
                        else if (isRGB_B)
                        {
                            if (isRead)
                            {
                                if (addr_list.b_read_group_addr != strAddrss)
                                    addr_list.b_read_group_addr = strAddrss;
                            }
                            else
                            {
                                if (addr_list.b_write_group_addr != strAddrss)
                                    addr_list.b_write_group_addr = strAddrss;
                            }
                        }
                        else
                        {
                            if (isRead)
                            {
                                if (addr_list.read_group_addr != strAddrss)
                                    addr_list.read_group_addr = strAddrss;
                            }
                            else
                            {
                                if (addr_list.write_group_addr != strAddrss)
                                    addr_list.write_group_addr = strAddrss;
                            }
                        }
                    }
                    else
                    {
                        // A new attribute gets the datatype as its name and unit "bit", with
                        // exactly one address field filled, chosen by the same flag order.
                        Addr_list addr_list = new Addr_list();
                        addr_list.name = datatype;
                        addr_list.unit = unit;
                        if (isCurtainStop)
                        {
                            if (isRead)
                            {
                                addr_list.stop_read_group_addr = strAddrss;
                            }
                            else
                            {
                                addr_list.stop_write_group_addr = strAddrss;
                            }
                        }
                        else if (isRGB_R)
                        {
                            if (isRead)
                            {
                                if (addr_list.r_read_group_addr != strAddrss)
                                    addr_list.r_read_group_addr = strAddrss;
                            }
                            else
                            {
                                if (addr_list.r_write_group_addr != strAddrss)
                                    addr_list.r_write_group_addr = strAddrss;
                            }
                        }
                        else if (isRGB_G)
                        {
                            if (isRead)
                            {
                                if (addr_list.g_read_group_addr != strAddrss)
                                    addr_list.g_read_group_addr = strAddrss;
                            }
                            else
                            {
                                if (addr_list.g_write_group_addr != strAddrss)
                                    addr_list.g_write_group_addr = strAddrss;
                            }
                        }
                        else if (isRGB_B)
                        {
                            if (isRead)
                            {
                                if (addr_list.b_read_group_addr != strAddrss)
                                    addr_list.b_read_group_addr = strAddrss;
                            }
                            else
                            {
                                if (addr_list.b_write_group_addr != strAddrss)
                                    addr_list.b_write_group_addr = strAddrss;
                            }
                        }
                        else
                        {
                            if (isRead)
                            {
                                addr_list.read_group_addr = strAddrss;
                            }
                            else
                            {
                                addr_list.write_group_addr = strAddrss;
                            }
                        }
                        // The new attribute is appended to the existing record's attrs.
                        myAddDeviceDBKNXObjects.attrs.Add(addr_list);
                    }
                }
                else
                {
                    // With no record for the sid, a new one is built from the object's sid and
                    // name, holding just this one attribute.
                    AddDeviceDBKNXObjects myAddDeviceDBKNXObjects = new AddDeviceDBKNXObjects();
                    myAddDeviceDBKNXObjects.sid = sidObject.sid;
                    myAddDeviceDBKNXObjects.name = sidObject.name;
                    Addr_list addr_list = new Addr_list();
                    addr_list.name = datatype;
                    addr_list.unit = unit;
                    if (isCurtainStop)
                    {
                        if (isRead)
                            addr_list.stop_read_group_addr = strAddrss;
                        else
                            addr_list.stop_write_group_addr = strAddrss;
                    }
                    else if (isRGB_R)
                    {
                        if (isRead)
                            addr_list.r_read_group_addr = strAddrss;
                        else
                            addr_list.r_write_group_addr = strAddrss;
                    }
                    else if (isRGB_G)
                    {
                        if (isRead)
                            addr_list.g_read_group_addr = strAddrss;
                        else
                            addr_list.g_write_group_addr = strAddrss;
                    }
                    else if (isRGB_B)
                    {
                        if (isRead)
                            addr_list.b_read_group_addr = strAddrss;
                        else
                            addr_list.b_write_group_addr = strAddrss;
                    }
                    else
                    {
                        if (isRead)
                            addr_list.read_group_addr = strAddrss;
                        else
                            addr_list.write_group_addr = strAddrss;
                    }
                    myAddDeviceDBKNXObjects.attrs.Add(addr_list);
                    // The new record is added to the driver object list, so later calls for this
                    // sid take the update path above.
                    GateWayCommonTmp.myAddDeviceDBToGWDriverKnx.objects.Add(myAddDeviceDBKNXObjects);
                }
                // +1
                if ((SaveDisplayText != null && SaveDisplayText.Trim() != "") && isPlusAddress)
                {
                    // The box must exist and be visible, otherwise its text is left unchanged.
                    if (TxtBoxTmp != null && TxtBoxTmp.Visible)
                    {
                        // The third '/'-separated part of the CheckGroupAddress result is parsed
                        // as a byte; Convert.ToByte throws when that part is not a number from 0
                        // to 255.
                        string strTmp1 = DeviceCommon.CommonFunction.CheckGroupAddress(SaveDisplayText);
                        byte thirdTmp = Convert.ToByte(strTmp1.Split('/')[2]);
                        // Stops at 255 so the byte cannot wrap. Example: 1/2/3 becomes 1/2/4,
                        // while 1/2/255 stays 1/2/255.
                        if (thirdTmp < 255)
                            thirdTmp++;
                        // The first two parts are kept as they are, and the result is written back
                        // into the same text box.
                        strTmp1 = strTmp1.Split('/')[0] + "/" + strTmp1.Split('/')[1] + "/" + thirdTmp;
                        // 鏈€涓板瘜鐨勫皯鍐?
                        TxtBoxTmp.Text = strTmp1;
                    }
                }
            }
        }
        #endregion
    }
}
