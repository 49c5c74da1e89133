/*
 * Fills the device edit form from the held sid object. It shows the object's name, a zone label,
 * the type and sub-type combo selections, and the KNX group address text boxes. ShowInfo first
 * blanks every address box through SetAllGroupAddressEmpty. It then finds the home binding and
 * space that hold the sid to build the zone text, and sets the combo indexes. Last, it copies
 * write and read group addresses from the KNX driver record with the same sid into the boxes of
 * the selected type. isLoad is true for the whole fill and is cleared at the end; when
 * sidObjectTmp is null, only the clearing happens.
 */
using CommonUserControl;
using DeviceCommon;
using IPAddressControlLib;
using Newtonsoft.Json;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Win32;
namespace LinkGateWay
{
    public partial  class UserGateWayAddDeviceControl : CustomUserControl
    {
        /// <summary>
        /// Shows sidObjectTmp in the form, reading bindings, spaces and KNX records from
        /// GateWayCommonTmp. The type combo must be set before the address loop, because the loop
        /// routes each attribute by cbType.SelectedIndex.
        /// </summary>
        public void ShowInfo()
        {
            // Raised before any control changes, so the combo and text box changes made below all
            // happen while isLoad is true.
            isLoad = true;
            // Blanking first keeps a previously shown device's addresses from staying visible.
            // Later steps only write the boxes whose attribute names are found, and only for the
            // selected type.
            SetAllGroupAddressEmpty("");
            if (sidObjectTmp != null)
            {
                txtName.Text = sidObjectTmp.name;
                // Default zone text taken from language list entry 155. It stays on the label when
                // no binding or no matching space is found.
                string strZone = ControlCommonCscont.myLanguageList[155].CurrentDisplay;
                string strType = CommonFunction.GetFunctionType(sidObjectTmp.sid);
                // The binding is the first one whose functions include this sid. If the sid
                // appears in several bindings, only the first counts.
                GateWayCommon.HomeBind ReadyHomeBind = GateWayCommonTmp.myHomeBindList.objects.Where(p => p.functions.Select(f => f.sid).Contains(sidObjectTmp.sid)).FirstOrDefault();
                if (ReadyHomeBind != null)
                {
                    // The space is matched on uid equal to the binding's uid, and GetZoneAllName
                    // builds the full zone text from it.
                    GateWayCommon.Spaces ReadySpace = GateWayCommonTmp.spacesInfo.objects.Where(p => p.uid == ReadyHomeBind.uid).FirstOrDefault();
                    if (ReadySpace != null) strZone = GateWayCommon.Spaces.GetZoneAllName(ReadySpace, GateWayCommonTmp);
                }
                lbZoneValue.Text = strZone;

                // The type is FunctionType, or where that is not set, the one the sid names.
                // IndexOf returns -1 when it is not among the items, which clears the combo
                // selection; then none of the type branches below match and all address
                // boxes stay empty.
                cbType.SelectedIndex = cbType.Items.IndexOf(this.sidObjectTmp.FunctionType ?? strType);
                
                // For type index 0, FunctionSmallType is treated as 1-based. For example, a value
                // of 2 with three items gives 3 > 1, so index 1 is selected. A value of 5 with
                // three items fails 3 > 4 and leaves the selection unchanged. A value of 0 passes
                // the check and sets index -1, which clears the selection.
                if (cbType.SelectedIndex == 0)
                {
                    if (cbSmall.Items.Count > sidObjectTmp.FunctionSmallType - 1) cbSmall.SelectedIndex = sidObjectTmp.FunctionSmallType - 1;
                }
                else if (cbType.SelectedIndex == 1)
                {
                    // For type index 1, small types 1, 3 and 4 map to items 0, 1 and 2; for
                    // example, 3 selects item 1. Any other value leaves cbSmall's selection as it
                    // was.
                    if (sidObjectTmp.FunctionSmallType == 1) cbSmall.SelectedIndex = 0;
                    else if (sidObjectTmp.FunctionSmallType == 3) cbSmall.SelectedIndex=1;
                    else if (sidObjectTmp.FunctionSmallType == 4) cbSmall.SelectedIndex=2;
                }

                // Looks for a KNX driver record with this sid. If several exist, only the first is
                // read; if none exist, every address box stays blank.
                if (GateWayCommonTmp.myAddDeviceDBToGWDriverKnx.objects.Where(p => p.sid == sidObjectTmp.sid).Count() > 0)
                {
                    GateWayCommon.AddDeviceDBKNXObjects myAddDeviceDBToGWDriverKnxTemp = GateWayCommonTmp.myAddDeviceDBToGWDriverKnx.objects.Where(p => p.sid == sidObjectTmp.sid).FirstOrDefault();
                    // A record with no attributes leaves all boxes blank.
                    if (myAddDeviceDBToGWDriverKnxTemp.attrs.Count > 0)
                    {
                        for (int j = 0; j < myAddDeviceDBToGWDriverKnxTemp.attrs.Count; j++)
                        {
                            // Each attribute is routed by its name inside the branch for the
                            // selected type. Names that branch does not list are skipped, and a
                            // repeated name overwrites the boxes filled by the earlier one.
                            GateWayCommon.Addr_list Temp = myAddDeviceDBToGWDriverKnxTemp.attrs[j];

                            //灯光、窗帘控制、空调、地暖、背景音乐
                            if (cbType.SelectedIndex == 0)
                            {   //灯光
                                // In each numbered pair, box 1 gets the write group address and
                                // box 2 gets the read group address. The same rule holds in every
                                // branch below.
                                if (Temp.name == "on_off")
                                {
                                    txtLightSwitch1.Text = Temp.strKNXFomatWriteGroupAddr;
                                    txtLightSwitch2.Text = Temp.strKNXFomatReadGroupAddr;
                                }
                                else if (Temp.name == "brightness")
                                {
                                    txtBrightness1.Text = Temp.strKNXFomatWriteGroupAddr;
                                    txtBrightness2.Text = Temp.strKNXFomatReadGroupAddr;
                                }
                                else if (Temp.name == "rgb")
                                {
                                    txtRGB1.Text = Temp.strKNXFomatWriteGroupAddr;
                                    txtRGB2.Text = Temp.strKNXFomatReadGroupAddr;
                                    // An rgb attribute also carries separate write and read
                                    // addresses for the R, G and B channels, which fill their own
                                    // box pairs.
                                    txtR1.Text = Temp.strKNXFomatRGB_R_WriteGroupAddr;
                                    txtR2.Text = Temp.strKNXFomatRGB_R_ReadGroupAddr;
                                    txtG1.Text = Temp.strKNXFomatRGB_G_WriteGroupAddr;
                                    txtG2.Text = Temp.strKNXFomatRGB_G_ReadGroupAddr;
                                    txtB1.Text = Temp.strKNXFomatRGB_B_WriteGroupAddr;
                                    txtB2.Text = Temp.strKNXFomatRGB_B_ReadGroupAddr;
                                }
                                else if (Temp.name == "rgbw")
                                {
                                    txtRGBW1.Text = Temp.strKNXFomatWriteGroupAddr;
                                    txtRGBW2.Text = Temp.strKNXFomatReadGroupAddr;
                                }
                                else if (Temp.name == "cct")
                                {
                                    txtCCT1.Text = Temp.strKNXFomatWriteGroupAddr;
                                    txtCCT2.Text = Temp.strKNXFomatReadGroupAddr;
                                }                             
                            }
                            else if (cbType.SelectedIndex == 1)
                            {   //窗帘控制
                                if (Temp.name == "on_off")
                                {
                                    txtCurtainOnOff1.Text = Temp.strKNXFomatWriteGroupAddr;
                                    txtCurtainOnOff2.Text = Temp.strKNXFomatReadGroupAddr;

                                    // A curtain on_off attribute also carries the stop command's
                                    // write and read addresses, so one attribute fills two box
                                    // pairs.
                                    txtCurtainStop1.Text = Temp.strKNXFomatStopWriteGroupAddr;
                                    txtCurtainStop2.Text = Temp.strKNXFomatStopReadGroupAddr;
                                }
                                else if (Temp.name == "percent")
                                {
                                    txtCurtainPercent1.Text = Temp.strKNXFomatWriteGroupAddr;
                                    txtCurtainPercent2.Text = Temp.strKNXFomatReadGroupAddr;
                                }
                                else if (Temp.name == "angle")
                                {
                                    txtCurtainAngle1.Text = Temp.strKNXFomatWriteGroupAddr;
                                    txtCurtainAngle2.Text = Temp.strKNXFomatReadGroupAddr;
                                }
                            }
                            else if (cbType.SelectedIndex == 2)
                            {   //空调
                                if (Temp.name == "on_off")
                                {
                                    txtACSwitch1.Text = Temp.strKNXFomatWriteGroupAddr;
                                    txtACSwitch2.Text = Temp.strKNXFomatReadGroupAddr;
                                }
                                else if (Temp.name == "mode")
                                {
                                    txtACMode1.Text = Temp.strKNXFomatWriteGroupAddr;
                                    txtACMode2.Text = Temp.strKNXFomatReadGroupAddr;
                                }
                                else if (Temp.name == "fan")
                                {
                                    txtACFan1.Text = Temp.strKNXFomatWriteGroupAddr;
                                    txtACFan2.Text = Temp.strKNXFomatReadGroupAddr;
                                }
                                else if (Temp.name == "swing")
                                {
                                    txtSwing1.Text = Temp.strKNXFomatWriteGroupAddr;
                                    txtSwing2.Text = Temp.strKNXFomatReadGroupAddr;
                                }
                                else if (Temp.name == "set_temp")
                                {
                                    // set_temp splits across two named boxes instead of a numbered
                                    // pair: the write address goes to txtSetTemp and the read
                                    // address to txtReadTemp.
                                    txtSetTemp.Text = Temp.strKNXFomatWriteGroupAddr;
                                    txtReadTemp.Text = Temp.strKNXFomatReadGroupAddr;
                                }
                                else if (Temp.name == "set_temp_step")
                                {
                                    // The step attribute fills only a write address box, and
                                    // room_temp below fills only a read address box.
                                    txtACSetTempUpDown.Text = Temp.strKNXFomatWriteGroupAddr;
                                }
                                else if (Temp.name == "room_temp")        
                                {
                                    txtRoomTemp.Text = Temp.strKNXFomatReadGroupAddr;
                                }    
                            }
                            else if (cbType.SelectedIndex == 3)
                            {//地暖
                                // Floor heating takes the same names as the air conditioner branch
                                // except fan and swing, and fills its own txtHeat boxes.
                                if (Temp.name == "on_off")
                                {
                                    txtHeatOnOff1.Text = Temp.strKNXFomatWriteGroupAddr;
                                    txtHeatOnOff2.Text = Temp.strKNXFomatReadGroupAddr;
                                }
                                else if (Temp.name == "mode")
                                {
                                    txtHeatMode1.Text = Temp.strKNXFomatWriteGroupAddr;
                                    txtHeatMode2.Text = Temp.strKNXFomatReadGroupAddr;
                                }
                                else if (Temp.name == "set_temp" )
                                {
                                    // As in the air conditioner branch, set_temp puts the write
                                    // address in the set box and the read address in the read box.
                                    txtHeatSetTemp.Text = Temp.strKNXFomatWriteGroupAddr;
                                    txtHeatReadTemp.Text = Temp.strKNXFomatReadGroupAddr;
                                }
                                else if (Temp.name == "set_temp_step")
                                {
                                    txtHeatSetTempStup.Text = Temp.strKNXFomatWriteGroupAddr;
                                }
                                else if (Temp.name == "room_temp")        
                                {
                                    txtHeatRoomTemp.Text = Temp.strKNXFomatReadGroupAddr;
                                }    
                            }
                            else if (cbType.SelectedIndex == 4)
                            {   //背景音乐
                                // Background music fills pairs for on_off, volume, mode and
                                // source. volume_step and song_step only fill a write address, and
                                // song_name only fills a read address.
                                if (Temp.name == "on_off")          
                                {
                                    txtMusicOnOff1.Text = Temp.strKNXFomatWriteGroupAddr;
                                    txtMusicOnOff2.Text = Temp.strKNXFomatReadGroupAddr;
                                }
                                else if (Temp.name == "volume")     
                                {
                                    txtMusicVolume1.Text = Temp.strKNXFomatWriteGroupAddr;
                                    txtMusicVolume2.Text = Temp.strKNXFomatReadGroupAddr;
                                }
                                else if (Temp.name == "volume_step")
                                {
                                    txtMusicVolume3.Text = Temp.strKNXFomatWriteGroupAddr;
                                }
                                else if (Temp.name == "mode")
                                {
                                    txtMusicMode1.Text = Temp.strKNXFomatWriteGroupAddr;
                                    txtMusicMode2.Text = Temp.strKNXFomatReadGroupAddr;
                                }
                                else if (Temp.name == "source")
                                {
                                    txtMusicSource1.Text = Temp.strKNXFomatWriteGroupAddr;
                                    txtMusicSource2.Text = Temp.strKNXFomatReadGroupAddr;
                                }
                                else if (Temp.name == "song_name")  
                                {
                                    // The song name box shows only the read address; the
                                    // attribute's write address is not displayed.
                                    txtSongName.Text = Temp.strKNXFomatReadGroupAddr;
                                }
                                else if (Temp.name == "song_step")  
                                {
                                    txtSongStep.Text = Temp.strKNXFomatWriteGroupAddr;
                                }
                            }
                        }
                    }
                }
            }
            // Cleared only after every control above has been set, so all combo and text changes
            // made here happen while it is true.
            isLoad = false;
        }
        /// <summary>
        /// Sets every group address box of all five device types to strTxt, which defaults to an
        /// empty string; ShowInfo passes "". Because it covers every type and not only the selected
        /// one, boxes for the other types end up blank after ShowInfo.
        /// </summary>
        private void SetAllGroupAddressEmpty(string strTxt = "")
        {
            //灯光控制
            txtLightSwitch1.Text = strTxt;
            // The light group includes the separate R, G and B channel pairs that ShowInfo fills
            // from an rgb attribute.
            txtLightSwitch2.Text = strTxt;
            txtBrightness1.Text = strTxt;
            txtBrightness2.Text = strTxt;
            txtRGB1.Text = strTxt;
            txtRGB2.Text = strTxt;
            txtR1.Text = strTxt;
            txtR2.Text = strTxt;
            txtG1.Text = strTxt;
            txtG2.Text = strTxt;
            txtB1.Text = strTxt;
            txtB2.Text = strTxt;
            txtRGBW1.Text = strTxt;
            txtRGBW2.Text = strTxt;
            txtCCT1.Text = strTxt;
            txtCCT2.Text = strTxt;

            //窗帘控制
            txtCurtainOnOff1.Text = strTxt;
            txtCurtainOnOff2.Text = strTxt;
            // The curtain stop pair is cleared here even though ShowInfo fills it from the on_off
            // attribute, not from its own name.
            txtCurtainStop1.Text = strTxt;
            txtCurtainStop2.Text = strTxt;
            txtCurtainPercent1.Text = strTxt;
            txtCurtainPercent2.Text = strTxt;
            txtCurtainAngle1.Text = strTxt;
            txtCurtainAngle2.Text = strTxt;

            //空调控制
            txtACSwitch1.Text = strTxt;
            txtACSwitch2.Text = strTxt;
            txtACMode1.Text = strTxt;
            txtACMode2.Text = strTxt;
            txtACFan1.Text=strTxt;
            txtACFan2.Text = strTxt;
            txtSetTemp.Text=strTxt;
            txtReadTemp.Text = strTxt;
            // The single boxes for temperature step and room temperature are cleared along with
            // the pairs, since ShowInfo fills each of them from one address only.
            txtACSetTempUpDown.Text=strTxt;
            txtRoomTemp.Text = strTxt;
            txtSwing1.Text = strTxt;
            txtSwing2.Text = strTxt;

            //地暖控制
            txtHeatOnOff1.Text = strTxt;
            txtHeatOnOff2.Text = strTxt;
            txtHeatMode1.Text=strTxt;
            txtHeatMode2.Text = strTxt;
            txtHeatSetTemp.Text = strTxt;
            txtHeatReadTemp.Text = strTxt;
            // Heating has no fan or swing boxes, matching the attribute names ShowInfo handles for
            // floor heating.
            txtHeatSetTempStup.Text=strTxt;
            txtHeatRoomTemp.Text = strTxt;

            //背景音乐控制
            txtMusicOnOff1.Text = strTxt;
            txtMusicOnOff2.Text = strTxt;
            txtMusicVolume1.Text = strTxt;
            txtMusicVolume2.Text = strTxt;
            // txtMusicVolume3 holds the volume step write address, not a third volume pair member.
            txtMusicVolume3.Text = strTxt;
            txtMusicMode1.Text = strTxt;
            txtMusicMode2.Text = strTxt;
            txtMusicSource1.Text = strTxt;
            txtMusicSource2.Text = strTxt;
            // The song name and song step boxes are single boxes; ShowInfo fills them from a read
            // address and a write address respectively.
            txtSongName.Text = strTxt;
            txtSongStep.Text = strTxt;
        }
    }
}
