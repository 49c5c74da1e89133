/*
 * Fills the parameter grid of the group-address wizard with one row per command value and per
 * status value for the selected function of one device. A chain of branches on the device kind spk
 * picks a block of rows. Inside that block the function name strName and the data type strType
 * pick the exact rows. Most rows come from AddNewParamInfo, which takes the device, the grid, a
 * group label, a row label, the address entry, a value key and a status flag; a few functions hand
 * the work to curtain, RGB and set-temperature helpers instead. Some rows depend on state that is
 * not passed in: the display mode and sid list decide the air-conditioner fan extras, and the TV
 * key labels come from a static IR key-definition list that may be loaded on first use. Every
 * non-null call clears the grid first and ends by calling DgvParam_SizeChanged.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DeviceCommon;
using CommonUserControl;
using static LinkGateWay.GateWayCommon;
using static DeviceCommon.UploadProjectInfoToClound;

namespace LinkGateWay
{
    /// <summary>
    /// This user control add command and group address
    /// It's Wizard
    /// 1.Command1, GA1   for DP
    /// 2.Command2, GA1 ... GAn ...
    /// 3.GA1 for RGBW
    /// </summary>
    public partial class UserGateWayAddGroupAddressControl : CustomUserControl
    {
        /// <summary>
        /// Fills the parameter grid with the command and status rows for one function of one
        /// device. Which rows appear depends on the device kind held in spk, the function name in
        /// strName and the data type in strType. A null grid makes this a no-op.
        /// isNeedType2DefaulAddress is not read anywhere in this body.
        /// </summary>
        private void ShowParamInfo(AddDeviceDBKNXObjects AddDeviceDBKNXObjectsTmp,  string strType, GroupAddressParam dgv, string strName, Addr_listNew tmp, bool isNeedType2DefaulAddress = false)
        {
            // When the grid is null the method returns without doing anything, so
            // DgvParam_SizeChanged is skipped as well. Every step below assumes dgv is non-null
            // and exposes the clOffValue and clGropuAddress columns it reads.
            if (dgv != null)
            {
                // The grid is cleared on every call, so rows from a previously selected function
                // never mix with the new set. Each branch below only appends rows.
                dgv.Rows.Clear();
                // The off-value column starts hidden on every refresh. Nothing below makes it
                // visible again.
                dgv.Columns[dgv.clOffValue.Index].Visible = false;

                // The group address column is shown only when the address entry's type is "2". For
                // any other type the rows are still added, but their address cells stay out of
                // view.
                dgv.clGropuAddress.Visible = tmp.type == "2";

                // Branches are tested top to bottom and the first match wins. Any spk that starts
                // with "light" lands here, even if a later branch would also have matched it.
                if (AddDeviceDBKNXObjectsTmp.spk.StartsWith("light"))
                {
                    #region"light"
                    // Every light except light.rgb gets the same four rows for both type "1" and
                    // type "2": two commands, then two statuses. light.rgb switches to per-channel
                    // rows when the type is "2".
                    if (strName == "on_off")
                    {
                        // This is an exact comparison, so only the string "light.rgb" takes the
                        // per-channel path. Any other light spk falls to the else branch below,
                        // including one that merely begins with "light.rgb".
                        if (AddDeviceDBKNXObjectsTmp.spk == "light.rgb")
                        {
                            // The row order is two commands, then their two statuses. The last
                            // argument marks the status rows. Keep each command next to its value
                            // key ("off"/"on") so that its status row pairs with it.
                            if (strType == "1")
                            {
                                // For type "1", light.rgb gets four rows: the off command, the on
                                // command, the off status and the on status. This is the same
                                // layout that ordinary lights, sockets and air conditioners use.
                                AddNewParamInfo(AddDeviceDBKNXObjectsTmp, dgv, ControlCommonCscont.strOnOff, ControlCommonCscont.strOFF, tmp, "off", false);
                                AddNewParamInfo(AddDeviceDBKNXObjectsTmp, dgv, ControlCommonCscont.strOnOff, ControlCommonCscont.strON, tmp, "on", false);
                                // The status rows take the strOnOffStatus group label instead of
                                // strOnOff. That gives them a group of their own, while the value
                                // keys off and on repeat.
                                AddNewParamInfo(AddDeviceDBKNXObjectsTmp, dgv, ControlCommonCscont.strOnOffStatus, ControlCommonCscont.strOffStatus, tmp, "off", true);
                                AddNewParamInfo(AddDeviceDBKNXObjectsTmp, dgv, ControlCommonCscont.strOnOffStatus, ControlCommonCscont.strOnStatus, tmp, "on", true);
                            }
                            else if (strType == "2")
                            {
                                // Each colour channel gets one command row and one status row. The
                                // value keys r, g and b are shared between the two rows.
                                AddNewParamInfo(AddDeviceDBKNXObjectsTmp, dgv, ControlCommonCscont.strRGB, ControlCommonCscont.strRGB_R, tmp, "r", false);
                                // The three command rows share the strRGB group label and differ
                                // only in row label and value key. For type "2" the grid ends with
                                // six rows: three commands followed by three statuses.
                                AddNewParamInfo(AddDeviceDBKNXObjectsTmp, dgv, ControlCommonCscont.strRGB, ControlCommonCscont.strRGB_G, tmp, "g", false);
                                AddNewParamInfo(AddDeviceDBKNXObjectsTmp, dgv, ControlCommonCscont.strRGB, ControlCommonCscont.strRGB_B, tmp, "b", false);

                                // The statuses come after all three commands rather than being
                                // interleaved with them. The channel order r, g, b therefore
                                // appears once for the commands and once again for the statuses.
                                AddNewParamInfo(AddDeviceDBKNXObjectsTmp, dgv, ControlCommonCscont.strRGBStatus, ControlCommonCscont.strRGB_RStatus, tmp, "r", true);
                                AddNewParamInfo(AddDeviceDBKNXObjectsTmp, dgv, ControlCommonCscont.strRGBStatus, ControlCommonCscont.strRGB_GStatus, tmp, "g", true);
                                AddNewParamInfo(AddDeviceDBKNXObjectsTmp, dgv, ControlCommonCscont.strRGBStatus, ControlCommonCscont.strRGB_BStatus, tmp, "b", true);
                            }
                        }
                        else
                        {
                            // Rows are chosen by strType, while the address column's visibility
                            // set above follows tmp.type. These are separate inputs, so a caller
                            // can get a full set of rows whose address cells are hidden.
                            if (strType == "1")
                            {
                                AddNewParamInfo(AddDeviceDBKNXObjectsTmp, dgv, ControlCommonCscont.strOnOff, ControlCommonCscont.strOFF, tmp, "off", false);
                                AddNewParamInfo(AddDeviceDBKNXObjectsTmp, dgv, ControlCommonCscont.strOnOff, ControlCommonCscont.strON, tmp, "on", false);
                                AddNewParamInfo(AddDeviceDBKNXObjectsTmp, dgv, ControlCommonCscont.strOnOffStatus, ControlCommonCscont.strOffStatus, tmp, "off", true);
                                AddNewParamInfo(AddDeviceDBKNXObjectsTmp, dgv, ControlCommonCscont.strOnOffStatus, ControlCommonCscont.strOnStatus, tmp, "on", true);
                            }
                            else if (strType == "2")
                            {
                                // This type "2" block makes exactly the same four calls as the
                                // type "1" block above. For lights other than light.rgb the data
                                // type therefore changes nothing about the rows; any strType other
                                // than "1" or "2" leaves the grid empty.
                                AddNewParamInfo(AddDeviceDBKNXObjectsTmp, dgv, ControlCommonCscont.strOnOff, ControlCommonCscont.strOFF, tmp, "off", false);
                                AddNewParamInfo(AddDeviceDBKNXObjectsTmp, dgv, ControlCommonCscont.strOnOff, ControlCommonCscont.strON, tmp, "on", false);
                                AddNewParamInfo(AddDeviceDBKNXObjectsTmp, dgv, ControlCommonCscont.strOnOffStatus, ControlCommonCscont.strOffStatus, tmp, "off", true);
                                AddNewParamInfo(AddDeviceDBKNXObjectsTmp, dgv, ControlCommonCscont.strOnOffStatus, ControlCommonCscont.strOnStatus, tmp, "on", true);
                            }
                        }

                    }
                    else if (strName == "rgb")
                    {
                        // A combined RGB row is added only for type "2". Any other type leaves the
                        // grid empty for this function.
                        if (strType == "2")
                        {
                            // The RGB helper receives only the device, the grid and the address
                            // entry. Whatever rows it adds cannot depend on strType or strName
                            // beyond the check made here.
                            AddRGBParamRow(AddDeviceDBKNXObjectsTmp, dgv, tmp);
                        }
                    }
                    #endregion
                }
                else if (AddDeviceDBKNXObjectsTmp.spk == "panel.socket" || AddDeviceDBKNXObjectsTmp.spk == "electrical.socket" || AddDeviceDBKNXObjectsTmp.spk == "other.common" || AddDeviceDBKNXObjectsTmp.spk == "other.switch.altevo" || AddDeviceDBKNXObjectsTmp.spk == "other.switch_water.altevo" ||
                    AddDeviceDBKNXObjectsTmp.spk == "other.switch_electric.altevo" || AddDeviceDBKNXObjectsTmp.spk == "other.series" || AddDeviceDBKNXObjectsTmp.spk == "electrical.mechanical_arm")
                {
                    #region  "Socket"
                    // Every spk listed in this branch shares the same on/off layout. It is
                    // identical for type "1" and type "2"; other types add no rows.
                    if (strName == "on_off")
                    {
                        // As with lights, these rows depend only on strType being "1" or "2". A
                        // socket-type function with any name other than on_off adds no rows, and
                        // DgvParam_SizeChanged then runs on an empty grid.
                        if (strType == "1")
                        {
                            // The commands come first with off before on, then the status rows
                            // repeat that order with the same value keys. That makes four rows in
                            // all.
                            AddNewParamInfo(AddDeviceDBKNXObjectsTmp, dgv, ControlCommonCscont.strOnOff, ControlCommonCscont.strOFF, tmp, "off", false);
                            AddNewParamInfo(AddDeviceDBKNXObjectsTmp, dgv, ControlCommonCscont.strOnOff, ControlCommonCscont.strON, tmp, "on", false);
                            AddNewParamInfo(AddDeviceDBKNXObjectsTmp, dgv, ControlCommonCscont.strOnOffStatus, ControlCommonCscont.strOffStatus, tmp, "off", true);
                            AddNewParamInfo(AddDeviceDBKNXObjectsTmp, dgv, ControlCommonCscont.strOnOffStatus, ControlCommonCscont.strOnStatus, tmp, "on", true);
                        }
                        else if (strType == "2")
                        {
                            // This block is identical to the type "1" block. Changing one without
                            // the other would make the socket layout depend on the data type.
                            AddNewParamInfo(AddDeviceDBKNXObjectsTmp, dgv, ControlCommonCscont.strOnOff, ControlCommonCscont.strOFF, tmp, "off", false);
                            AddNewParamInfo(AddDeviceDBKNXObjectsTmp, dgv, ControlCommonCscont.strOnOff, ControlCommonCscont.strON, tmp, "on", false);
                            AddNewParamInfo(AddDeviceDBKNXObjectsTmp, dgv, ControlCommonCscont.strOnOffStatus, ControlCommonCscont.strOffStatus, tmp, "off", true);
                            AddNewParamInfo(AddDeviceDBKNXObjectsTmp, dgv, ControlCommonCscont.strOnOffStatus, ControlCommonCscont.strOnStatus, tmp, "on", true);
                        }
                    }
                    #endregion
                }
                else if (AddDeviceDBKNXObjectsTmp.spk.StartsWith("curtain"))
                {
                    #region"curtain"
                    // Curtain rows are built by a helper and do not depend on strType here. Other
                    // curtain functions add nothing.
                    if (strName == "on_off")
                    {
                        // The helper gets no strType argument. A curtain on_off function therefore
                        // produces the same rows whatever the data type, including values other
                        // than "1" and "2".
                        AddCurtainParamRows(AddDeviceDBKNXObjectsTmp, dgv, tmp);
                    }
                    #endregion
                }
                else if (AddDeviceDBKNXObjectsTmp.spk.StartsWith("ac") || AddDeviceDBKNXObjectsTmp.spk == "hvac.ac" || AddDeviceDBKNXObjectsTmp.spk == "hvac.ac_panel" || AddDeviceDBKNXObjectsTmp.spk == "acst.ac" || AddDeviceDBKNXObjectsTmp.spk == "hvac.cac" || AddDeviceDBKNXObjectsTmp.spk == "acst.parent"  ||AddDeviceDBKNXObjectsTmp.spk == "acst.ac.altevo")
                {
                    #region"ac"
                    // In this and every other air-conditioner function, strType values other than
                    // "1" and "2" leave the grid empty. The StartsWith("ac") test also catches any
                    // spk that begins with "ac", not only the exact names listed.
                    if (strName == "on_off")
                    {
                        // hvac.ac, hvac.ac_panel and hvac.cac need their own comparisons because
                        // they begin with "hvac". The acst names already begin with "ac" and are
                        // matched by the prefix test alone.
                        if (strType == "1" || strType == "2")
                        {
                            // These are four rows, off and on commands followed by off and on
                            // statuses: the same set the light, socket, floor-heating and
                            // air-fresh branches build for on_off.
                            AddNewParamInfo(AddDeviceDBKNXObjectsTmp, dgv, ControlCommonCscont.strOnOff, ControlCommonCscont.strOFF, tmp, "off", false);
                            AddNewParamInfo(AddDeviceDBKNXObjectsTmp, dgv, ControlCommonCscont.strOnOff, ControlCommonCscont.strON, tmp, "on", false);
                            AddNewParamInfo(AddDeviceDBKNXObjectsTmp, dgv, ControlCommonCscont.strOnOffStatus, ControlCommonCscont.strOffStatus, tmp, "off", true);
                            AddNewParamInfo(AddDeviceDBKNXObjectsTmp, dgv, ControlCommonCscont.strOnOffStatus, ControlCommonCscont.strOnStatus, tmp, "on", true);
                        }
                    }
                    else if (strName == "mode")
                    {
                        // For any spk other than hvac.cac, mode gives ten rows: cool, heat, fan,
                        // auto and dry as commands, then the same five as statuses. For hvac.cac
                        // it gives six.
                        if (strType == "1" || strType == "2")
                        {
                            // Cool, heat and fan are always added first. They keep the same
                            // positions whether or not auto and dry follow them.
                            AddNewParamInfo(AddDeviceDBKNXObjectsTmp, dgv, ControlCommonCscont.strMode, ControlCommonCscont.strACModeCool, tmp, "cool", false);
                            AddNewParamInfo(AddDeviceDBKNXObjectsTmp, dgv, ControlCommonCscont.strMode, ControlCommonCscont.strACModeHeat, tmp, "heat", false);
                            AddNewParamInfo(AddDeviceDBKNXObjectsTmp, dgv, ControlCommonCscont.strMode, ControlCommonCscont.strACModeFan, tmp, "fan", false);
                            // For spk "hvac.cac" the auto and dry modes are dropped from both the
                            // command and the status lists, which leaves three modes instead of
                            // five. The same check guards both lists, so they stay symmetric.
                            if (AddDeviceDBKNXObjectsTmp.spk != "hvac.cac")
                            {
                                AddNewParamInfo(AddDeviceDBKNXObjectsTmp, dgv, ControlCommonCscont.strMode, ControlCommonCscont.strACModeAuto, tmp, "auto", false);
                                AddNewParamInfo(AddDeviceDBKNXObjectsTmp, dgv, ControlCommonCscont.strMode, ControlCommonCscont.strACModeDry, tmp, "dry", false);
                            }
                            // The status list starts only after every command row. For hvac.cac
                            // the first status is the fourth row; otherwise it is the sixth.
                            AddNewParamInfo(AddDeviceDBKNXObjectsTmp, dgv, ControlCommonCscont.strModeStatus, ControlCommonCscont.strCoolStatus, tmp, "cool", true);
                            AddNewParamInfo(AddDeviceDBKNXObjectsTmp, dgv, ControlCommonCscont.strModeStatus, ControlCommonCscont.strHeatStatus, tmp, "heat", true);
                            AddNewParamInfo(AddDeviceDBKNXObjectsTmp, dgv, ControlCommonCscont.strModeStatus, ControlCommonCscont.strFanStatus, tmp, "fan", true);
                            if (AddDeviceDBKNXObjectsTmp.spk != "hvac.cac")
                            {
                                AddNewParamInfo(AddDeviceDBKNXObjectsTmp, dgv, ControlCommonCscont.strModeStatus, ControlCommonCscont.strAutoStatus, tmp, "auto", true);
                                AddNewParamInfo(AddDeviceDBKNXObjectsTmp, dgv, ControlCommonCscont.strModeStatus, ControlCommonCscont.strDryStatus, tmp, "dry", true);
                            }
                        }
                    }
                    else if (strName == "scene")
                    {
                        // Scene offers three values and gives six rows for type "1" or "2". The
                        // command and status rows differ only in their group label and the status
                        // flag.
                        if (strType == "1" || strType == "2")
                        {
                            AddNewParamInfo(AddDeviceDBKNXObjectsTmp, dgv, ControlCommonCscont.strScene, ControlCommonCscont.strAtHome, tmp, "at_home", false);
                            AddNewParamInfo(AddDeviceDBKNXObjectsTmp, dgv, ControlCommonCscont.strScene, ControlCommonCscont.strLeaveHome, tmp, "leave_home", false);
                            AddNewParamInfo(AddDeviceDBKNXObjectsTmp, dgv, ControlCommonCscont.strScene, ControlCommonCscont.strSleep, tmp, "sleep", false);

                            // Unlike the mode and fan lists, the scene statuses reuse the command
                            // labels strAtHome, strLeaveHome and strSleep rather than separate
                            // status labels.
                            AddNewParamInfo(AddDeviceDBKNXObjectsTmp, dgv, ControlCommonCscont.strSceneStatus, ControlCommonCscont.strAtHome, tmp, "at_home", true);
                            AddNewParamInfo(AddDeviceDBKNXObjectsTmp, dgv, ControlCommonCscont.strSceneStatus, ControlCommonCscont.strLeaveHome, tmp, "leave_home", true);
                            AddNewParamInfo(AddDeviceDBKNXObjectsTmp, dgv, ControlCommonCscont.strSceneStatus, ControlCommonCscont.strSleep, tmp, "sleep", true);
                        }
                    }
                    else if (strName == "fan")
                    {
                        // The lower and higher fan speeds are added only when the device's sid
                        // attributes list them. Outside SidAttribut display mode, both flags stay
                        // false and only the four standard speeds appear.
                        bool hasLower = false;
                        // hasHigher is decided independently of hasLower. Either extra speed, both
                        // of them or neither may be offered.
                        bool hasHigher = false;
                        // DisPlayTypeTmp and GateWayCommonTmp are not parameters of this method.
                        // The fan rows for the same device can therefore differ with the current
                        // display mode and the currently loaded sid list.
                        if (DisPlayTypeTmp == DisPlayType.SidAttribut)
                        { 
                            // The lookup runs only when the sid exists in SidLists. Once this
                            // Count check passes, the FirstOrDefault below returns a non-null
                            // object.
                            if (GateWayCommonTmp.SidLists.objects.Where(p =>p.sid == AddDeviceDBKNXObjectsTmp.sid).Count() > 0)
                            {
                                // The list is scanned a second time to fetch the first entry with
                                // the matching sid. If several entries share that sid, only the
                                // first one's attributes are read.
                                GateWayCommon.sidObject sidData = GateWayCommonTmp.SidLists.objects.Where(p => p.sid == AddDeviceDBKNXObjectsTmp.sid).FirstOrDefault();

                                // The "fan" attribute is guarded the same way. If it is missing,
                                // neither extra speed is offered.
                                if (sidData.attributes.Where(p=>p.key== "fan").Count() > 0)
                                {
                                    // Likewise, only the first attribute with key "fan" is used,
                                    // and its enumerations alone decide which extras appear.
                                    DeviceCommon.UploadProjectInfoToClound.Function functionData = sidData.attributes.Where(p => p.key == "fan").FirstOrDefault();

                                    // The extra speeds are matched on enumeration values. For
                                    // example, if the values include "lower" but not "higher", the
                                    // grid gets five command rows and five status rows.
                                    if (functionData.enumerations.Where(p => p.value == "lower").Count() > 0)
                                    {
                                        // The match is an exact, case-sensitive string comparison
                                        // on the enumeration's value, so a value written with
                                        // different casing is not counted.
                                        hasLower = true;
                                    }

                                    // This check runs even when lower was already found, so a
                                    // single "fan" attribute can enable both extras at once.
                                    if (functionData.enumerations.Where(p => p.value == "higher").Count() > 0)
                                    {
                                        hasHigher = true;
                                    }
                                }
                            }
                        }

                        // The flags are worked out before this check, even when strType then rules
                        // out every row. With any strType other than "1" or "2", the fan function
                        // leaves the grid empty.
                        if (strType == "1" || strType == "2")
                        {
                            // The four fixed speeds always appear in the order auto, high, medium,
                            // low. With neither extra present this yields eight rows: four
                            // commands and four statuses.
                            AddNewParamInfo(AddDeviceDBKNXObjectsTmp, dgv, ControlCommonCscont.strFanSpeed, ControlCommonCscont.strACFanAuto, tmp, "auto", false);
                            AddNewParamInfo(AddDeviceDBKNXObjectsTmp, dgv, ControlCommonCscont.strFanSpeed, ControlCommonCscont.strACFanHigh, tmp, "high", false);
                            AddNewParamInfo(AddDeviceDBKNXObjectsTmp, dgv, ControlCommonCscont.strFanSpeed, ControlCommonCscont.strACFanMedium, tmp, "medium", false);
                            AddNewParamInfo(AddDeviceDBKNXObjectsTmp, dgv, ControlCommonCscont.strFanSpeed, ControlCommonCscont.strACFanLow, tmp, "low", false);

                            // The extras always come after the four fixed speeds, in both the
                            // command list and the status list. This keeps the order of the status
                            // rows the same as the order of the command rows.
                            if (hasLower)
                            {
                                // Lower is added before higher whenever both are present. With
                                // both flags set, the commands run auto, high, medium, low, lower,
                                // higher and the grid holds twelve rows.
                                AddNewParamInfo(AddDeviceDBKNXObjectsTmp, dgv, ControlCommonCscont.strFanSpeed, ControlCommonCscont.strFanLower, tmp, "lower", false);
                            }

                            if (hasHigher)
                            {
                                AddNewParamInfo(AddDeviceDBKNXObjectsTmp, dgv, ControlCommonCscont.strFanSpeed, ControlCommonCscont.strFanHigher, tmp, "higher", false);
                            }

                            // The status rows repeat the fixed speeds in the command order with
                            // matching value keys. The first status row is therefore the fifth,
                            // sixth or seventh row, depending on how many extras were added.
                            AddNewParamInfo(AddDeviceDBKNXObjectsTmp, dgv, ControlCommonCscont.strFanSpeedStatus, ControlCommonCscont.strFanAutoStatus, tmp, "auto", true);
                            AddNewParamInfo(AddDeviceDBKNXObjectsTmp, dgv, ControlCommonCscont.strFanSpeedStatus, ControlCommonCscont.strFanHighStatus, tmp, "high", true);
                            AddNewParamInfo(AddDeviceDBKNXObjectsTmp, dgv, ControlCommonCscont.strFanSpeedStatus, ControlCommonCscont.strFanMediumStatus, tmp, "medium", true);
                            AddNewParamInfo(AddDeviceDBKNXObjectsTmp, dgv, ControlCommonCscont.strFanSpeedStatus, ControlCommonCscont.strFanLowStatus, tmp, "low", true);

                            // This uses the same flag as the lower command row, so a lower status
                            // row appears only when a lower command row was added above.
                            if (hasLower)
                            {
                                AddNewParamInfo(AddDeviceDBKNXObjectsTmp, dgv, ControlCommonCscont.strFanSpeedStatus, ControlCommonCscont.strFanLowerStatus, tmp, "lower", true);                             
                            }

                            // The higher status row is likewise tied to its command row, and it is
                            // always the last row in the grid when present.
                            if (hasHigher)
                            {
                                AddNewParamInfo(AddDeviceDBKNXObjectsTmp, dgv, ControlCommonCscont.strFanSpeedStatus, ControlCommonCscont.strFanHigherStatus, tmp, "higher", true);
                            }
                        }
                    }
                    else if (strName == "swing")
                    {
                        // Swing has three values, up_down, left_right and stop, which give six
                        // rows for type "1" or "2".
                        if (strType == "1" || strType == "2")
                        {
                            AddNewParamInfo(AddDeviceDBKNXObjectsTmp, dgv, ControlCommonCscont.strSwing, ControlCommonCscont.strUpDownSwing, tmp, "up_down", false);
                            AddNewParamInfo(AddDeviceDBKNXObjectsTmp, dgv, ControlCommonCscont.strSwing, ControlCommonCscont.strLeftRightSwing, tmp, "left_right", false);
                            AddNewParamInfo(AddDeviceDBKNXObjectsTmp, dgv, ControlCommonCscont.strSwing, ControlCommonCscont.strStopSwing, tmp, "stop", false);
                            AddNewParamInfo(AddDeviceDBKNXObjectsTmp, dgv, ControlCommonCscont.strSwingStatus, ControlCommonCscont.strUpDownSwingStatus, tmp, "up_down", true);
                            AddNewParamInfo(AddDeviceDBKNXObjectsTmp, dgv, ControlCommonCscont.strSwingStatus, ControlCommonCscont.strLeftRightSwingStatus, tmp, "left_right", true);
                            // The stop status row uses the general strStopStatus label, the same
                            // one the air-fresh fan uses for its stop status.
                            AddNewParamInfo(AddDeviceDBKNXObjectsTmp, dgv, ControlCommonCscont.strSwingStatus, ControlCommonCscont.strStopStatus, tmp, "stop", true);
                        }
                    }
                    else if (strName == "set_temp_step")
                    {
                        // Temperature step has only up and down command rows. No status rows are
                        // added for it.
                        if (strType == "1" || strType == "2")
                        {
                            // Up comes before down under the strTempUpDown group label. The
                            // floor-heating branch builds the same two rows.
                            AddNewParamInfo(AddDeviceDBKNXObjectsTmp, dgv, ControlCommonCscont.strTempUpDown, ControlCommonCscont.strUp, tmp, "up", false);
                            AddNewParamInfo(AddDeviceDBKNXObjectsTmp, dgv, ControlCommonCscont.strTempUpDown, ControlCommonCscont.strDown, tmp, "down", false);
                        }
                    }
                    else if (strName == "lock")
                    {
                        // Lock has three values and gives six rows for type "1" or "2". The
                        // floor-heating branch repeats these six calls unchanged.
                        if (strType == "1" || strType == "2")
                        {
                            // The value keys unlock, lock_all and lock_except_switch are each
                            // shared by one command row and one status row.
                            AddNewParamInfo(AddDeviceDBKNXObjectsTmp, dgv, ControlCommonCscont.strLock, ControlCommonCscont.strLockUnlock, tmp, "unlock", false);
                            AddNewParamInfo(AddDeviceDBKNXObjectsTmp, dgv, ControlCommonCscont.strLock, ControlCommonCscont.strLockLockAll, tmp, "lock_all", false);
                            AddNewParamInfo(AddDeviceDBKNXObjectsTmp, dgv, ControlCommonCscont.strLock, ControlCommonCscont.strLockLockExceptSwitch, tmp, "lock_except_switch", false);
                            AddNewParamInfo(AddDeviceDBKNXObjectsTmp, dgv, ControlCommonCscont.strLockLockAllStatus, ControlCommonCscont.strLockUnlockStatus, tmp, "unlock", true);
                            // The status rows reuse strLockLockAllStatus both as the group label
                            // and as the label of the lock_all row.
                            AddNewParamInfo(AddDeviceDBKNXObjectsTmp, dgv, ControlCommonCscont.strLockLockAllStatus, ControlCommonCscont.strLockLockAllStatus, tmp, "lock_all", true);
                            AddNewParamInfo(AddDeviceDBKNXObjectsTmp, dgv, ControlCommonCscont.strLockLockAllStatus, ControlCommonCscont.strLockLockExceptSwitchStatus, tmp, "lock_except_switch", true);
                        }
                    }

                    #endregion
                }
                else if (AddDeviceDBKNXObjectsTmp.spk.StartsWith("floorHeat") || AddDeviceDBKNXObjectsTmp.spk == "hvac.floorHeat" || AddDeviceDBKNXObjectsTmp.spk == "hvac.floorHeat_panel")
                {
                    #region"floorHeat"
                    // The floor-heating branch is reached only by spk values that earlier branches
                    // did not claim.
                    if (strName == "on_off")
                    {
                        // hvac.floorHeat and hvac.floorHeat_panel begin with "hvac" rather than
                        // "floorHeat", which is why they are listed beside the prefix test. This
                        // on_off block repeats the four-row off/on layout.
                        if (strType == "1" || strType == "2")
                        {
                            AddNewParamInfo(AddDeviceDBKNXObjectsTmp, dgv, ControlCommonCscont.strOnOff, ControlCommonCscont.strOFF, tmp, "off", false);
                            AddNewParamInfo(AddDeviceDBKNXObjectsTmp, dgv, ControlCommonCscont.strOnOff, ControlCommonCscont.strON, tmp, "on", false);
                            AddNewParamInfo(AddDeviceDBKNXObjectsTmp, dgv, ControlCommonCscont.strOnOffStatus, ControlCommonCscont.strOffStatus, tmp, "off", true);
                            AddNewParamInfo(AddDeviceDBKNXObjectsTmp, dgv, ControlCommonCscont.strOnOffStatus, ControlCommonCscont.strOnStatus, tmp, "on", true);
                        }
                    }
                    else if (strName == "mode")
                    {
                        // Floor-heating mode has five values, day, night, away, normal and timer,
                        // which give ten rows. Timer uses the same strTimer label as the air-fresh
                        // mode list.
                        if (strType == "1" || strType == "2")
                        {
                            AddNewParamInfo(AddDeviceDBKNXObjectsTmp, dgv, ControlCommonCscont.strMode, ControlCommonCscont.strFHModeDay, tmp, "day", false);
                            AddNewParamInfo(AddDeviceDBKNXObjectsTmp, dgv, ControlCommonCscont.strMode, ControlCommonCscont.strFHModeNight, tmp, "night", false);
                            AddNewParamInfo(AddDeviceDBKNXObjectsTmp, dgv, ControlCommonCscont.strMode, ControlCommonCscont.strFHModeAway, tmp, "away", false);
                            AddNewParamInfo(AddDeviceDBKNXObjectsTmp, dgv, ControlCommonCscont.strMode, ControlCommonCscont.strFHModeNormal, tmp, "normal", false);
                            AddNewParamInfo(AddDeviceDBKNXObjectsTmp, dgv, ControlCommonCscont.strMode, ControlCommonCscont.strTimer, tmp, "timer", false);

                            // The status rows mirror the command order. The first status row is
                            // the sixth row and carries the day key, like the first command row.
                            AddNewParamInfo(AddDeviceDBKNXObjectsTmp, dgv, ControlCommonCscont.strModeStatus, ControlCommonCscont.strDayStatus, tmp, "day", true);
                            AddNewParamInfo(AddDeviceDBKNXObjectsTmp, dgv, ControlCommonCscont.strModeStatus, ControlCommonCscont.strNightStatus, tmp, "night", true);
                            AddNewParamInfo(AddDeviceDBKNXObjectsTmp, dgv, ControlCommonCscont.strModeStatus, ControlCommonCscont.strAwayStatus, tmp, "away", true);
                            AddNewParamInfo(AddDeviceDBKNXObjectsTmp, dgv, ControlCommonCscont.strModeStatus, ControlCommonCscont.strNormalStatus, tmp, "normal", true);
                            AddNewParamInfo(AddDeviceDBKNXObjectsTmp, dgv, ControlCommonCscont.strModeStatus, ControlCommonCscont.strTimerStatus, tmp, "timer", true);
                        }
                    }
                    else if (strName == "set_temp_step")
                    {
                        // These are up and down command rows only, built the same way as the
                        // air-conditioner temperature step.
                        if (strType == "1" || strType == "2")
                        {
                            AddNewParamInfo(AddDeviceDBKNXObjectsTmp, dgv, ControlCommonCscont.strTempUpDown, ControlCommonCscont.strUp, tmp, "up", false);
                            AddNewParamInfo(AddDeviceDBKNXObjectsTmp, dgv, ControlCommonCscont.strTempUpDown, ControlCommonCscont.strDown, tmp, "down", false);
                        }
                    }
                    else if (strName == "set_temp")
                    {
                        // Set temperature has one helper-built row, and only for type "2".
                        if (strType == "2")
                        {
                            // The helper gets only the device, the grid and the address entry.
                            // With strType "1" the set_temp function adds no rows.
                            AddFHSetTempParamRow(AddDeviceDBKNXObjectsTmp, dgv, tmp);
                        }
                    }
                    else if (strName == "lock")
                    {
                        // The floor-heating lock rows are the same six rows as the air-conditioner
                        // lock, for type "1" or "2".
                        if (strType == "1" || strType == "2")
                        {
                            AddNewParamInfo(AddDeviceDBKNXObjectsTmp, dgv, ControlCommonCscont.strLock, ControlCommonCscont.strLockUnlock, tmp, "unlock", false);
                            AddNewParamInfo(AddDeviceDBKNXObjectsTmp, dgv, ControlCommonCscont.strLock, ControlCommonCscont.strLockLockAll, tmp, "lock_all", false);
                            AddNewParamInfo(AddDeviceDBKNXObjectsTmp, dgv, ControlCommonCscont.strLock, ControlCommonCscont.strLockLockExceptSwitch, tmp, "lock_except_switch", false);

                            // These three status rows match the air-conditioner lock branch call
                            // for call, group label included.
                            AddNewParamInfo(AddDeviceDBKNXObjectsTmp, dgv, ControlCommonCscont.strLockLockAllStatus, ControlCommonCscont.strLockUnlockStatus, tmp, "unlock", true);
                            AddNewParamInfo(AddDeviceDBKNXObjectsTmp, dgv, ControlCommonCscont.strLockLockAllStatus, ControlCommonCscont.strLockLockAllStatus, tmp, "lock_all", true);
                            AddNewParamInfo(AddDeviceDBKNXObjectsTmp, dgv, ControlCommonCscont.strLockLockAllStatus, ControlCommonCscont.strLockLockExceptSwitchStatus, tmp, "lock_except_switch", true);
                        }
                    }
                    #endregion
                }
                else if (AddDeviceDBKNXObjectsTmp.spk.StartsWith("airFresh") || AddDeviceDBKNXObjectsTmp.spk == "hvac.airFresh" || AddDeviceDBKNXObjectsTmp.spk == "hvac.airFresh.altevo")
                {
                    #region"AirFresh"
                    // hvac.airFresh and its longer variant begin with "hvac", so they are listed
                    // beside the StartsWith("airFresh") test. Only on_off, mode and fan add rows
                    // here.
                    if (strName == "on_off")
                    {
                        // This is the same four-row off/on layout as the other climate branches.
                        if (strType == "1" || strType == "2")
                        {
                            AddNewParamInfo(AddDeviceDBKNXObjectsTmp, dgv, ControlCommonCscont.strOnOff, ControlCommonCscont.strOFF, tmp, "off", false);
                            AddNewParamInfo(AddDeviceDBKNXObjectsTmp, dgv, ControlCommonCscont.strOnOff, ControlCommonCscont.strON, tmp, "on", false);
                            AddNewParamInfo(AddDeviceDBKNXObjectsTmp, dgv, ControlCommonCscont.strOnOffStatus, ControlCommonCscont.strOffStatus, tmp, "off", true);
                            AddNewParamInfo(AddDeviceDBKNXObjectsTmp, dgv, ControlCommonCscont.strOnOffStatus, ControlCommonCscont.strOnStatus, tmp, "on", true);
                        }
                    }
                    else if (strName == "mode")
                    {
                        // Air-fresh mode offers six values and gives twelve rows. Apart from auto,
                        // its value keys differ from the air-conditioner mode keys.
                        if (strType == "1" || strType == "2")
                        {
                            // The air-fresh auto mode reuses the AC fan-auto label for its command
                            // row. Its status row uses strAutoStatus.
                            AddNewParamInfo(AddDeviceDBKNXObjectsTmp, dgv, ControlCommonCscont.strMode, ControlCommonCscont.strACFanAuto, tmp, "auto", false);
                            // Manual, timer, smart, purify and fresh follow auto in this fixed
                            // order. The status list below uses the same order.
                            AddNewParamInfo(AddDeviceDBKNXObjectsTmp, dgv, ControlCommonCscont.strMode, ControlCommonCscont.strManual, tmp, "manual", false);
                            AddNewParamInfo(AddDeviceDBKNXObjectsTmp, dgv, ControlCommonCscont.strMode, ControlCommonCscont.strTimer, tmp, "timer", false);
                            AddNewParamInfo(AddDeviceDBKNXObjectsTmp, dgv, ControlCommonCscont.strMode, ControlCommonCscont.strSmart, tmp, "smart", false);
                            AddNewParamInfo(AddDeviceDBKNXObjectsTmp, dgv, ControlCommonCscont.strMode, ControlCommonCscont.strPurify, tmp, "purify", false);
                            AddNewParamInfo(AddDeviceDBKNXObjectsTmp, dgv, ControlCommonCscont.strMode, ControlCommonCscont.strFreshAir, tmp, "fresh", false);

                            // The status rows begin at the seventh row and repeat the six command
                            // values with their own status labels.
                            AddNewParamInfo(AddDeviceDBKNXObjectsTmp, dgv, ControlCommonCscont.strModeStatus, ControlCommonCscont.strAutoStatus, tmp, "auto", true);
                            AddNewParamInfo(AddDeviceDBKNXObjectsTmp, dgv, ControlCommonCscont.strModeStatus, ControlCommonCscont.strManualStatus, tmp, "manual", true);
                            AddNewParamInfo(AddDeviceDBKNXObjectsTmp, dgv, ControlCommonCscont.strModeStatus, ControlCommonCscont.strTimerStatus, tmp, "timer", true);
                            AddNewParamInfo(AddDeviceDBKNXObjectsTmp, dgv, ControlCommonCscont.strModeStatus, ControlCommonCscont.strSmartStatus, tmp, "smart", true);
                            AddNewParamInfo(AddDeviceDBKNXObjectsTmp, dgv, ControlCommonCscont.strModeStatus, ControlCommonCscont.strPurifyStatus, tmp, "purify", true);
                            AddNewParamInfo(AddDeviceDBKNXObjectsTmp, dgv, ControlCommonCscont.strModeStatus, ControlCommonCscont.strFreshAirStatus, tmp, "fresh", true);
                        }
                    }
                    else if (strName == "fan")
                    {
                        // The air-fresh fan has five fixed speeds and ten rows in all. Unlike the
                        // air-conditioner fan branch it never consults the sid attributes, so
                        // lower and higher are never offered here.
                        if (strType == "1" || strType == "2")
                        {
                            AddNewParamInfo(AddDeviceDBKNXObjectsTmp, dgv, ControlCommonCscont.strFanSpeed, ControlCommonCscont.strACFanAuto, tmp, "auto", false);
                            AddNewParamInfo(AddDeviceDBKNXObjectsTmp, dgv, ControlCommonCscont.strFanSpeed, ControlCommonCscont.strACFanHigh, tmp, "high", false);
                            AddNewParamInfo(AddDeviceDBKNXObjectsTmp, dgv, ControlCommonCscont.strFanSpeed, ControlCommonCscont.strACFanMedium, tmp, "medium", false);
                            AddNewParamInfo(AddDeviceDBKNXObjectsTmp, dgv, ControlCommonCscont.strFanSpeed, ControlCommonCscont.strACFanLow, tmp, "low", false);
                            // Air-fresh fan adds a "stop" speed that the AC fan list does not
                            // have.
                            AddNewParamInfo(AddDeviceDBKNXObjectsTmp, dgv, ControlCommonCscont.strFanSpeed, ControlCommonCscont.strStop, tmp, "stop", false);

                            // The stop status is the last status row, matching the place of stop
                            // among the commands.
                            AddNewParamInfo(AddDeviceDBKNXObjectsTmp, dgv, ControlCommonCscont.strFanSpeedStatus, ControlCommonCscont.strFanAutoStatus, tmp, "auto", true);
                            AddNewParamInfo(AddDeviceDBKNXObjectsTmp, dgv, ControlCommonCscont.strFanSpeedStatus, ControlCommonCscont.strFanHighStatus, tmp, "high", true);
                            AddNewParamInfo(AddDeviceDBKNXObjectsTmp, dgv, ControlCommonCscont.strFanSpeedStatus, ControlCommonCscont.strFanMediumStatus, tmp, "medium", true);
                            AddNewParamInfo(AddDeviceDBKNXObjectsTmp, dgv, ControlCommonCscont.strFanSpeedStatus, ControlCommonCscont.strFanLowStatus, tmp, "low", true);
                            AddNewParamInfo(AddDeviceDBKNXObjectsTmp, dgv, ControlCommonCscont.strFanSpeedStatus, ControlCommonCscont.strStopStatus, tmp, "stop", true);
                        }
                    }
                    #endregion
                }
                else if (AddDeviceDBKNXObjectsTmp.spk.StartsWith("music") || AddDeviceDBKNXObjectsTmp.spk == "av.music")
                {
                    #region"Music"
                    // Music on_off adds four rows but lists on before off, the reverse of the
                    // other on_off branches. Any code that relies on row position must allow for
                    // this.
                    if (strName == "on_off")
                    {
                        if (strType == "1" || strType == "2")
                        {
                            // For music, the on_off function maps "on" to play and "off" to stop.
                            // The value keys stay on/off while the labels differ.
                            AddNewParamInfo(AddDeviceDBKNXObjectsTmp, dgv, ControlCommonCscont.strPlayPause, ControlCommonCscont.strPlay, tmp, "on", false);
                            // The off row uses the strStop label, which the air-fresh fan list
                            // also uses for its stop speed.
                            AddNewParamInfo(AddDeviceDBKNXObjectsTmp, dgv, ControlCommonCscont.strPlayPause, ControlCommonCscont.strStop, tmp, "off", false);
                            // The status rows keep the on-then-off order of the commands, under
                            // the strPlayPauseStaus group label.
                            AddNewParamInfo(AddDeviceDBKNXObjectsTmp, dgv, ControlCommonCscont.strPlayPauseStaus, ControlCommonCscont.strPlayStatus, tmp, "on", true);
                            AddNewParamInfo(AddDeviceDBKNXObjectsTmp, dgv, ControlCommonCscont.strPlayPauseStaus, ControlCommonCscont.strStopStaus, tmp, "off", true);
                        }
                    }
                    else if (strName == "mode")
                    {
                        // Music mode has five playback values, single, single_cycle, order,
                        // list_cycle and random, which yield ten rows.
                        if (strType == "1" || strType == "2")
                        {
                            AddNewParamInfo(AddDeviceDBKNXObjectsTmp, dgv, ControlCommonCscont.strMode, ControlCommonCscont.strMusicModeSingle, tmp, "single", false);
                            AddNewParamInfo(AddDeviceDBKNXObjectsTmp, dgv, ControlCommonCscont.strMode, ControlCommonCscont.strMusicModeSingleCyle, tmp, "single_cycle", false);
                            AddNewParamInfo(AddDeviceDBKNXObjectsTmp, dgv, ControlCommonCscont.strMode, ControlCommonCscont.strMusicModeOrder, tmp, "order", false);
                            AddNewParamInfo(AddDeviceDBKNXObjectsTmp, dgv, ControlCommonCscont.strMode, ControlCommonCscont.strMusicModeListCycle, tmp, "list_cycle", false);
                            AddNewParamInfo(AddDeviceDBKNXObjectsTmp, dgv, ControlCommonCscont.strMode, ControlCommonCscont.strMusicModeRandom, tmp, "random", false);
                            // Each status row has its own status label, and the statuses follow
                            // the command order so that row n+5 pairs with row n.
                            AddNewParamInfo(AddDeviceDBKNXObjectsTmp, dgv, ControlCommonCscont.strModeStatus, ControlCommonCscont.strMusicModeSingleStatus, tmp, "single", true);
                            AddNewParamInfo(AddDeviceDBKNXObjectsTmp, dgv, ControlCommonCscont.strModeStatus, ControlCommonCscont.strMusicModeSingleCyleStatus, tmp, "single_cycle", true);
                            AddNewParamInfo(AddDeviceDBKNXObjectsTmp, dgv, ControlCommonCscont.strModeStatus, ControlCommonCscont.strMusicModeOrderStatus, tmp, "order", true);
                            AddNewParamInfo(AddDeviceDBKNXObjectsTmp, dgv, ControlCommonCscont.strModeStatus, ControlCommonCscont.strMusicModeListCycleStatus, tmp, "list_cycle", true);
                            AddNewParamInfo(AddDeviceDBKNXObjectsTmp, dgv, ControlCommonCscont.strModeStatus, ControlCommonCscont.strMusicModeRandomStatus, tmp, "random", true);
                        }
                    }
                    else if (strName == "volume_step")
                    {
                        // volume_step and volume_level_step build the same up/down pair. They
                        // differ only in the group label: strVolUpDown here and strVolLevelUpDown
                        // below.
                        if (strType == "1" || strType == "2")
                        {
                            AddNewParamInfo(AddDeviceDBKNXObjectsTmp, dgv, ControlCommonCscont.strVolUpDown, ControlCommonCscont.strUp, tmp, "up", false);
                            AddNewParamInfo(AddDeviceDBKNXObjectsTmp, dgv, ControlCommonCscont.strVolUpDown, ControlCommonCscont.strDown, tmp, "down", false);
                        }
                    }
                    else if (strName == "volume_level_step")
                    {
                        // Neither step function adds status rows. The grid holds just the two
                        // commands.
                        if (strType == "1" || strType == "2")
                        {
                            AddNewParamInfo(AddDeviceDBKNXObjectsTmp, dgv, ControlCommonCscont.strVolLevelUpDown, ControlCommonCscont.strUp, tmp, "up", false);
                            AddNewParamInfo(AddDeviceDBKNXObjectsTmp, dgv, ControlCommonCscont.strVolLevelUpDown, ControlCommonCscont.strDown, tmp, "down", false);
                        }
                    }
                    else if (strName == "source")
                    {
                        // Five sources give ten rows. The value keys sdcard, audio_in, ftp, radio
                        // and bluetooth are passed with each row, and the labels come from
                        // ControlCommonCscont.
                        if (strType == "1" || strType == "2")
                        {
                            AddNewParamInfo(AddDeviceDBKNXObjectsTmp, dgv, ControlCommonCscont.strMusicSource, ControlCommonCscont.strMusicSourceSD, tmp, "sdcard", false);
                            AddNewParamInfo(AddDeviceDBKNXObjectsTmp, dgv, ControlCommonCscont.strMusicSource, ControlCommonCscont.strMusicSourceAudiIn, tmp, "audio_in", false);
                            AddNewParamInfo(AddDeviceDBKNXObjectsTmp, dgv, ControlCommonCscont.strMusicSource, ControlCommonCscont.strMusicSourceFTP, tmp, "ftp", false);
                            AddNewParamInfo(AddDeviceDBKNXObjectsTmp, dgv, ControlCommonCscont.strMusicSource, ControlCommonCscont.strMusicSourceRadio, tmp, "radio", false);
                            AddNewParamInfo(AddDeviceDBKNXObjectsTmp, dgv, ControlCommonCscont.strMusicSource, ControlCommonCscont.strMusicSourceBlueTooth, tmp, "bluetooth", false);
                            // The source statuses start at the sixth row in the same order as the
                            // commands.
                            AddNewParamInfo(AddDeviceDBKNXObjectsTmp, dgv, ControlCommonCscont.strMusicSourceStatus, ControlCommonCscont.strMusicSourceSDStatus, tmp, "sdcard", true);
                            AddNewParamInfo(AddDeviceDBKNXObjectsTmp, dgv, ControlCommonCscont.strMusicSourceStatus, ControlCommonCscont.strMusicSourceAudiInStatus, tmp, "audio_in", true);
                            AddNewParamInfo(AddDeviceDBKNXObjectsTmp, dgv, ControlCommonCscont.strMusicSourceStatus, ControlCommonCscont.strMusicSourceFTPStatus, tmp, "ftp", true);
                            AddNewParamInfo(AddDeviceDBKNXObjectsTmp, dgv, ControlCommonCscont.strMusicSourceStatus, ControlCommonCscont.strMusicSourceRadioStatus, tmp, "radio", true);
                            AddNewParamInfo(AddDeviceDBKNXObjectsTmp, dgv, ControlCommonCscont.strMusicSourceStatus, ControlCommonCscont.strMusicSourceBlueToothStatus, tmp, "bluetooth", true);
                        }
                    }
                    else if (strName == "song_step")
                    {
                        // Song step adds up and down commands under strSongUpDown and no status
                        // rows.
                        if (strType == "1" || strType == "2")
                        {
                            AddNewParamInfo(AddDeviceDBKNXObjectsTmp, dgv, ControlCommonCscont.strSongUpDown, ControlCommonCscont.strUp, tmp, "up", false);
                            AddNewParamInfo(AddDeviceDBKNXObjectsTmp, dgv, ControlCommonCscont.strSongUpDown, ControlCommonCscont.strDown, tmp, "down", false);
                        }
                    }
                    else if (strName == "song_name")
                    {
                        // Song names are status-only rows for type "2", numbered 1 to 3. The same
                        // numbered text is used as both the group label and the row label.
                        if (strType == "2")
                        {
                            // Each song-name row forms its own group, because the group label
                            // carries the number. With strType "1" no rows appear.
                            AddNewParamInfo(AddDeviceDBKNXObjectsTmp, dgv, ControlCommonCscont.strSongName + "1", ControlCommonCscont.strSongName + "1", tmp, "song_name_1", true);
                            AddNewParamInfo(AddDeviceDBKNXObjectsTmp, dgv, ControlCommonCscont.strSongName + "2", ControlCommonCscont.strSongName + "2", tmp, "song_name_2", true);
                            AddNewParamInfo(AddDeviceDBKNXObjectsTmp, dgv, ControlCommonCscont.strSongName + "3", ControlCommonCscont.strSongName + "3", tmp, "song_name_3", true);
                        }
                    }
                  
                    #endregion
                }
                else if (AddDeviceDBKNXObjectsTmp.spk == "energy.electric")
                {
                    #region"EnergyElectric"
                    // Each energy-meter function adds exactly one row, and only for type "2". The
                    // last argument is false, so these are not marked as status rows.
                    if (strName == "power")
                    {
                        // For strType "1" or any other value, power and the other meter readings
                        // add nothing.
                        if (strType == "2")
                        {
                            // The same string is passed as group label and row label, so each
                            // reading forms a one-row group.
                            AddNewParamInfo(AddDeviceDBKNXObjectsTmp, dgv, ControlCommonCscont.strPower, ControlCommonCscont.strPower, tmp, "power", false);
                        }
                    }
                    else if (strName == "active_power")
                    {
                        if (strType == "2")
                        {
                            // Active power has its own value key and function name, separate from
                            // power, so selecting one never adds the other's row.
                            AddNewParamInfo(AddDeviceDBKNXObjectsTmp, dgv, ControlCommonCscont.strActivePower, ControlCommonCscont.strActivePower, tmp, "active_power", false);
                        }
                    }
                    else if (strName == "voltage")
                    {
                        if (strType == "2")
                        {
                            AddNewParamInfo(AddDeviceDBKNXObjectsTmp, dgv, ControlCommonCscont.strVoltage, ControlCommonCscont.strVoltage, tmp, "voltage", false);
                        }
                    }
                    else if (strName == "current")
                    {
                        if (strType == "2")
                        {
                            // The current reading takes the strElectric label while its value key
                            // is "current".
                            AddNewParamInfo(AddDeviceDBKNXObjectsTmp, dgv, ControlCommonCscont.strElectric, ControlCommonCscont.strElectric, tmp, "current", false);
                        }
                    }
                    else if (strName == "temp")
                    {
                        if (strType == "2")
                        {
                            // The temperature reading passes strTemperatue as both labels, with
                            // temp as its value key.
                            AddNewParamInfo(AddDeviceDBKNXObjectsTmp, dgv, ControlCommonCscont.strTemperatue, ControlCommonCscont.strTemperatue, tmp, "temp", false);
                        }
                    }
                    else if (strName == "total_electricity")
                    {
                        if (strType == "2")
                        {
                            // Total electricity is the last meter reading. Function names not
                            // listed in this branch leave the grid empty.
                            AddNewParamInfo(AddDeviceDBKNXObjectsTmp, dgv, ControlCommonCscont.strTotalElectricity, ControlCommonCscont.strTotalElectricity, tmp, "total_electricity", false);
                        }
                    }

                    #endregion
                }
                else if (AddDeviceDBKNXObjectsTmp.spk == "panel.key")
                {
                    #region"panel.key"
                    // Key events are status-only rows and do not depend on strType.
                    if (strName == "key_event")
                    {
                        // There are three status rows and no command rows, in the order click,
                        // double_click, long_click. Any other panel.key function adds nothing.
                        AddNewParamInfo(AddDeviceDBKNXObjectsTmp, dgv, ControlCommonCscont.strKeyEventStatus, ControlCommonCscont.strClick, tmp, "click", true);
                        AddNewParamInfo(AddDeviceDBKNXObjectsTmp, dgv, ControlCommonCscont.strKeyEventStatus, ControlCommonCscont.strDoubleClic, tmp, "double_click", true);
                        // The value key long_click pairs with the strLongPress label.
                        AddNewParamInfo(AddDeviceDBKNXObjectsTmp, dgv, ControlCommonCscont.strKeyEventStatus, ControlCommonCscont.strLongPress, tmp, "long_click", true);
                    }
                    #endregion
                }
                else if (AddDeviceDBKNXObjectsTmp.spk.StartsWith("sensor"))
                {
                    #region"Sensor"
                    // Any spk beginning with "sensor" reaches this branch, but only the enable
                    // function adds rows. Other sensor functions leave the grid empty.
                    if (strName == "enable")
                    {
                        if(strType == "1" || strType == "2")
                        {
                            // The value keys are the strings "false" and "true", not booleans.
                            // Each one is paired with its disable or enable label.
                            AddNewParamInfo(AddDeviceDBKNXObjectsTmp, dgv, ControlCommonCscont.strEnable, ControlCommonCscont.strBQY, tmp, "false", false);
                            // The commands come first with disable before enable, then the two
                            // status rows in the same order: four rows in all.
                            AddNewParamInfo(AddDeviceDBKNXObjectsTmp, dgv, ControlCommonCscont.strEnable, ControlCommonCscont.strQY, tmp, "true", false);
                            // The status rows reuse strBQY and strQY as row labels. They differ
                            // from the commands only in the strEnableStatus group label and the
                            // status flag.
                            AddNewParamInfo(AddDeviceDBKNXObjectsTmp, dgv, ControlCommonCscont.strEnableStatus, ControlCommonCscont.strBQY, tmp, "false", true);
                            AddNewParamInfo(AddDeviceDBKNXObjectsTmp, dgv, ControlCommonCscont.strEnableStatus, ControlCommonCscont.strQY, tmp, "true", true);
                        }
                    }
                    #endregion
                }

                else if (AddDeviceDBKNXObjectsTmp.spk == "ir.tv")
                {
                    #region"AddTVParamRow"
                    //Funciton on_off

                    if (strName == "on_off")
                    {
                        // The TV functions ignore strType. Every TV function adds one control row
                        // and one feedback row with the same value key.
                        AddNewParamInfo(AddDeviceDBKNXObjectsTmp, dgv, ControlCommonCscont.strOnOff, ControlCommonCscont.strOFF, tmp, "off", false);
                        // ir.tv is matched exactly, so other spk values beginning with "ir" add no
                        // rows. On_off here builds the usual four rows.
                        AddNewParamInfo(AddDeviceDBKNXObjectsTmp, dgv, ControlCommonCscont.strOnOff, ControlCommonCscont.strON, tmp, "on", false);
                        AddNewParamInfo(AddDeviceDBKNXObjectsTmp, dgv, ControlCommonCscont.strOnOffStatus, ControlCommonCscont.strOffStatus, tmp, "off", true);
                        AddNewParamInfo(AddDeviceDBKNXObjectsTmp, dgv, ControlCommonCscont.strOnOffStatus, ControlCommonCscont.strOnStatus, tmp, "on", true);
                    }
                    else if (strName == "mute")
                    {
                        // Mute uses one value key for both rows. The strControl and strFeedback
                        // labels and the status flag tell them apart.
                        AddNewParamInfo(AddDeviceDBKNXObjectsTmp, dgv, ControlCommonCscont.strMute, ControlCommonCscont.strControl, tmp, "mute", false);
                        AddNewParamInfo(AddDeviceDBKNXObjectsTmp, dgv, ControlCommonCscont.strMute, ControlCommonCscont.strFeedback, tmp, "mute", true);
                    }
                    else if (strName == "volume+")
                    {
                        // The group label is strVolume followed by a space and a plus sign, so
                        // volume+ and volume- fall under different groups.
                        AddNewParamInfo(AddDeviceDBKNXObjectsTmp, dgv, ControlCommonCscont.strVolume + " +", ControlCommonCscont.strControl, tmp, "volume+", false);
                        AddNewParamInfo(AddDeviceDBKNXObjectsTmp, dgv, ControlCommonCscont.strVolume + " +", ControlCommonCscont.strFeedback, tmp, "volume+", true);
                    }
                    else if (strName == "volume-")
                    {
                        // The minus group mirrors volume+, with the value key "volume-" on both
                        // rows.
                        AddNewParamInfo(AddDeviceDBKNXObjectsTmp, dgv, ControlCommonCscont.strVolume + " -", ControlCommonCscont.strControl, tmp, "volume-", false);
                        AddNewParamInfo(AddDeviceDBKNXObjectsTmp, dgv, ControlCommonCscont.strVolume + " -", ControlCommonCscont.strFeedback, tmp, "volume-", true);
                    }
                    else if (strName == "ok")
                    {
                        // The group label is the literal text OK rather than a ControlCommonCscont
                        // value, so it does not follow changes to those strings.
                        AddNewParamInfo(AddDeviceDBKNXObjectsTmp, dgv, "OK", ControlCommonCscont.strControl, tmp, "ok", false);
                        AddNewParamInfo(AddDeviceDBKNXObjectsTmp, dgv, "OK", ControlCommonCscont.strFeedback, tmp, "ok", true);
                    }

                    // The IR key-definition list is loaded from the database only when it is
                    // empty. Later calls reuse the loaded list.
                    if (CsConst.myIRDeviceLirbraryKeyDefine.Count <= 0)
                    {
                        // This check sits after the on_off, mute, volume and ok branches. It runs
                        // for every TV function whenever the list is empty, including functions
                        // already handled above.
                        IRDeviceLirbraryKeyDefine.LoadIRDeviceLirbraryKeyDefineFormDatabase();
                    }

                    // The arrow, menu, channel and number keys are added only if that list is
                    // non-empty after loading. Otherwise these functions leave the grid empty.
                    if (CsConst.myIRDeviceLirbraryKeyDefine.Count > 0)
                    {
                        //按左
                        if (strName == "left")
                        {
                            // The row label comes from the IR key-definition entry with DeviceID 5
                            // and the given KeyID. FirstOrDefault returns null when no such entry
                            // exists, and reading CurrentName from it then throws.
                            string name = CsConst.myIRDeviceLirbraryKeyDefine.Where(p => p.DeviceID == 5 && p.KeyID == 23).FirstOrDefault().CurrentName;

                            // The looked-up name becomes the group label of both rows, which pair
                            // strControl and strFeedback under the same value key.
                            AddNewParamInfo(AddDeviceDBKNXObjectsTmp, dgv, name, ControlCommonCscont.strControl, tmp, "left", false);
                            AddNewParamInfo(AddDeviceDBKNXObjectsTmp, dgv, name, ControlCommonCscont.strFeedback, tmp, "left", true);
                        }
                        //按右
                        else if (strName == "right")
                        {
                            // All keys in this chain use DeviceID 5 and differ only in KeyID. The
                            // KeyIDs do not follow the order of the function names: up, left,
                            // right and down use 22, 23, 24 and 25.
                            string name = CsConst.myIRDeviceLirbraryKeyDefine.Where(p => p.DeviceID == 5 && p.KeyID == 24).FirstOrDefault().CurrentName;

                            AddNewParamInfo(AddDeviceDBKNXObjectsTmp, dgv, name, ControlCommonCscont.strControl, tmp, "right", false);
                            AddNewParamInfo(AddDeviceDBKNXObjectsTmp, dgv, name, ControlCommonCscont.strFeedback, tmp, "right", true);
                        }
                        //按上
                        else if (strName == "up")

                        {
                            // Up uses KeyID 22, one below left, and adds its control and feedback
                            // rows the same way.
                            string name = CsConst.myIRDeviceLirbraryKeyDefine.Where(p => p.DeviceID == 5 && p.KeyID == 22).FirstOrDefault().CurrentName;

                            AddNewParamInfo(AddDeviceDBKNXObjectsTmp, dgv, name, ControlCommonCscont.strControl, tmp, "up", false);
                            AddNewParamInfo(AddDeviceDBKNXObjectsTmp, dgv, name, ControlCommonCscont.strFeedback, tmp, "up", true);
                        }
                        //按下
                        else if (strName == "down")
                        {
                            // Down uses KeyID 25, the highest of the four arrow keys.
                            string name = CsConst.myIRDeviceLirbraryKeyDefine.Where(p => p.DeviceID == 5 && p.KeyID == 25).FirstOrDefault().CurrentName;

                            AddNewParamInfo(AddDeviceDBKNXObjectsTmp, dgv, name, ControlCommonCscont.strControl, tmp, "down", false);
                            AddNewParamInfo(AddDeviceDBKNXObjectsTmp, dgv, name, ControlCommonCscont.strFeedback, tmp, "down", true);
                        }
                        //按菜单
                        else if (strName == "menu")
                        {
                            // Menu, av_tv and return each map to a single KeyID and, like the
                            // arrow keys, add one control row and one feedback row.
                            string name = CsConst.myIRDeviceLirbraryKeyDefine.Where(p => p.DeviceID == 5 && p.KeyID == 3).FirstOrDefault().CurrentName;

                            AddNewParamInfo(AddDeviceDBKNXObjectsTmp, dgv, name, ControlCommonCscont.strControl, tmp, "menu", false);
                            AddNewParamInfo(AddDeviceDBKNXObjectsTmp, dgv, name, ControlCommonCscont.strFeedback, tmp, "menu", true);
                        }
                        //TV/AV
                        else if (strName == "av_tv")
                        {
                            // av_tv uses KeyID 19, between number_0 at 18 and return at 20.
                            string name = CsConst.myIRDeviceLirbraryKeyDefine.Where(p => p.DeviceID == 5 && p.KeyID == 19).FirstOrDefault().CurrentName;

                            AddNewParamInfo(AddDeviceDBKNXObjectsTmp, dgv, name, ControlCommonCscont.strControl, tmp, "av_tv", false);
                            AddNewParamInfo(AddDeviceDBKNXObjectsTmp, dgv, name, ControlCommonCscont.strFeedback, tmp, "av_tv", true);
                        }
                        //返回
                        else if (strName == "return")
                        {
                            // Return uses KeyID 20, the last before the arrow keys begin at 22.
                            string name = CsConst.myIRDeviceLirbraryKeyDefine.Where(p => p.DeviceID == 5 && p.KeyID == 20).FirstOrDefault().CurrentName;

                            AddNewParamInfo(AddDeviceDBKNXObjectsTmp, dgv, name, ControlCommonCscont.strControl, tmp, "return", false);
                            AddNewParamInfo(AddDeviceDBKNXObjectsTmp, dgv, name, ControlCommonCscont.strFeedback, tmp, "return", true);
                        }
                        // CH+
                        else if (strName == "ch+")
                        {
                            // ch+ and ch- use KeyIDs 2 and 4, with menu at 3 between them.
                            string name = CsConst.myIRDeviceLirbraryKeyDefine.Where(p => p.DeviceID == 5 && p.KeyID == 2).FirstOrDefault().CurrentName;

                            AddNewParamInfo(AddDeviceDBKNXObjectsTmp, dgv, name, ControlCommonCscont.strControl, tmp, "ch+", false);
                            AddNewParamInfo(AddDeviceDBKNXObjectsTmp, dgv, name, ControlCommonCscont.strFeedback, tmp, "ch+", true);
                        }
                        // CH-
                        else if (strName == "ch-")
                        {
                            // ch- pairs with ch+ only by name. Its label is looked up separately,
                            // so the two rows can carry unrelated names if the list says so.
                            string name = CsConst.myIRDeviceLirbraryKeyDefine.Where(p => p.DeviceID == 5 && p.KeyID == 4).FirstOrDefault().CurrentName;

                            AddNewParamInfo(AddDeviceDBKNXObjectsTmp, dgv, name, ControlCommonCscont.strControl, tmp, "ch-", false);
                            AddNewParamInfo(AddDeviceDBKNXObjectsTmp, dgv, name, ControlCommonCscont.strFeedback, tmp, "ch-", true);
                        }
                        //-/--
                        else if (strName == "-/--")
                        {
                            // The -/-- key uses KeyID 17, directly after number_9.
                            string name = CsConst.myIRDeviceLirbraryKeyDefine.Where(p => p.DeviceID == 5 && p.KeyID == 17).FirstOrDefault().CurrentName;

                            AddNewParamInfo(AddDeviceDBKNXObjectsTmp, dgv, name, ControlCommonCscont.strControl, tmp, "-/--", false);
                            AddNewParamInfo(AddDeviceDBKNXObjectsTmp, dgv, name, ControlCommonCscont.strFeedback, tmp, "-/--", true);
                        }
                        //0
                        else if (strName == "number_0")
                        {
                            // number_0 uses KeyID 18, while number_1 to number_9 use the
                            // consecutive KeyIDs 8 to 16. A digit key is therefore not found by
                            // adding its digit to one fixed base.
                            string name = CsConst.myIRDeviceLirbraryKeyDefine.Where(p => p.DeviceID == 5 && p.KeyID == 18).FirstOrDefault().CurrentName;

                            AddNewParamInfo(AddDeviceDBKNXObjectsTmp, dgv, name, ControlCommonCscont.strControl, tmp, "number_0", false);
                            AddNewParamInfo(AddDeviceDBKNXObjectsTmp, dgv, name, ControlCommonCscont.strFeedback, tmp, "number_0", true);
                        }
                        //1
                        else if (strName == "number_1")
                        {
                            // number_1 starts the run at KeyID 8. Each following digit adds one,
                            // so number_5 uses 12.
                            string name = CsConst.myIRDeviceLirbraryKeyDefine.Where(p => p.DeviceID == 5 && p.KeyID == 8).FirstOrDefault().CurrentName;

                            AddNewParamInfo(AddDeviceDBKNXObjectsTmp, dgv, name, ControlCommonCscont.strControl, tmp, "number_1", false);
                            AddNewParamInfo(AddDeviceDBKNXObjectsTmp, dgv, name, ControlCommonCscont.strFeedback, tmp, "number_1", true);
                        }
                        //2
                        else if (strName == "number_2")
                        {
                            string name = CsConst.myIRDeviceLirbraryKeyDefine.Where(p => p.DeviceID == 5 && p.KeyID == 9).FirstOrDefault().CurrentName;

                            AddNewParamInfo(AddDeviceDBKNXObjectsTmp, dgv, name, ControlCommonCscont.strControl, tmp, "number_2", false);
                            AddNewParamInfo(AddDeviceDBKNXObjectsTmp, dgv, name, ControlCommonCscont.strFeedback, tmp, "number_2", true);
                        }
                        //3
                        else if (strName == "number_3")
                        {
                            // number_3 uses KeyID 10, following the same step of one per digit.
                            string name = CsConst.myIRDeviceLirbraryKeyDefine.Where(p => p.DeviceID == 5 && p.KeyID == 10).FirstOrDefault().CurrentName;

                            AddNewParamInfo(AddDeviceDBKNXObjectsTmp, dgv, name, ControlCommonCscont.strControl, tmp, "number_3", false);
                            AddNewParamInfo(AddDeviceDBKNXObjectsTmp, dgv, name, ControlCommonCscont.strFeedback, tmp, "number_3", true);
                        }
                        //4
                        else if (strName == "number_4")
                        {
                            string name = CsConst.myIRDeviceLirbraryKeyDefine.Where(p => p.DeviceID == 5 && p.KeyID == 11).FirstOrDefault().CurrentName;

                            AddNewParamInfo(AddDeviceDBKNXObjectsTmp, dgv, name, ControlCommonCscont.strControl, tmp, "number_4", false);
                            AddNewParamInfo(AddDeviceDBKNXObjectsTmp, dgv, name, ControlCommonCscont.strFeedback, tmp, "number_4", true);
                        }
                        //5
                        else if (strName == "number_5")
                        {
                            // number_5 uses KeyID 12, the midpoint of the run from 8 to 16.
                            string name = CsConst.myIRDeviceLirbraryKeyDefine.Where(p => p.DeviceID == 5 && p.KeyID == 12).FirstOrDefault().CurrentName;

                            AddNewParamInfo(AddDeviceDBKNXObjectsTmp, dgv, name, ControlCommonCscont.strControl, tmp, "number_5", false);
                            AddNewParamInfo(AddDeviceDBKNXObjectsTmp, dgv, name, ControlCommonCscont.strFeedback, tmp, "number_5", true);
                        }
                        //6
                        else if (strName == "number_6")
                        {
                            string name = CsConst.myIRDeviceLirbraryKeyDefine.Where(p => p.DeviceID == 5 && p.KeyID == 13).FirstOrDefault().CurrentName;

                            AddNewParamInfo(AddDeviceDBKNXObjectsTmp, dgv, name, ControlCommonCscont.strControl, tmp, "number_6", false);
                            AddNewParamInfo(AddDeviceDBKNXObjectsTmp, dgv, name, ControlCommonCscont.strFeedback, tmp, "number_6", true);
                        }
                        //7
                        else if (strName == "number_7")
                        {
                            // number_7 uses KeyID 14, two below the end of the run.
                            string name = CsConst.myIRDeviceLirbraryKeyDefine.Where(p => p.DeviceID == 5 && p.KeyID == 14).FirstOrDefault().CurrentName;

                            AddNewParamInfo(AddDeviceDBKNXObjectsTmp, dgv, name, ControlCommonCscont.strControl, tmp, "number_7", false);
                            AddNewParamInfo(AddDeviceDBKNXObjectsTmp, dgv, name, ControlCommonCscont.strFeedback, tmp, "number_7", true);
                        }
                        //8
                        else if (strName == "number_8")
                        {
                            string name = CsConst.myIRDeviceLirbraryKeyDefine.Where(p => p.DeviceID == 5 && p.KeyID == 15).FirstOrDefault().CurrentName;

                            AddNewParamInfo(AddDeviceDBKNXObjectsTmp, dgv, name, ControlCommonCscont.strControl, tmp, "number_8", false);
                            AddNewParamInfo(AddDeviceDBKNXObjectsTmp, dgv, name, ControlCommonCscont.strFeedback, tmp, "number_8", true);
                        }
                        //9
                        else if (strName == "number_9")
                        {
                            // number_9 ends the run at KeyID 16, just before -/-- at 17 and
                            // number_0 at 18.
                            string name = CsConst.myIRDeviceLirbraryKeyDefine.Where(p => p.DeviceID == 5 && p.KeyID == 16).FirstOrDefault().CurrentName;

                            // This is the last branch of the chain. A TV function name not matched
                            // anywhere adds no rows but still reaches DgvParam_SizeChanged.
                            AddNewParamInfo(AddDeviceDBKNXObjectsTmp, dgv, name, ControlCommonCscont.strControl, tmp, "number_9", false);
                            AddNewParamInfo(AddDeviceDBKNXObjectsTmp, dgv, name, ControlCommonCscont.strFeedback, tmp, "number_9", true);
                        }
                    }

                    #endregion
                }

                // Runs after any branch, including ones that added no rows, so the grid layout is
                // refreshed for the new row set.
                DgvParam_SizeChanged(dgv);
            }
        }
    }
}
