/*
 * Sets up each newly added row of the logic parameter grid so that its value cell offers the right
 * kind of input for the parameter it holds. When the row's parameter-object cell holds an
 * InputFunction, the handler does several things. It uses the function's data_type to decide
 * whether the comparator can be edited. It looks up the device spk by matching the sid of the
 * row's LogicInput or LogicOutput against GateWayCommonTmp.SidLists. It then walks a long chain
 * keyed on the function's key. Each branch either fills the CustomComboBoxDatagridvieCell
 * drop-down with localized labels, sets numeric limits (MaxInputLength, MinValue, MaxValue), or
 * switches the cell into a special editor such as percent, colour, or minute-and-second input.
 * Rows without an InputFunction are touched only when their key marks the detect-type input.
 */
namespace LinkGateWay
{
    using System;
    using System.ComponentModel;
    using System.Linq;
    using System.Windows.Forms;
    using CommonUserControl;
    using static LinkGateWay.GateWayCommon;
    using static CommonUserControl.ControlCommonCscont;

    public partial class UserLogicParamControl : BaseDataGirdViewControl
    {
        /// <summary>
        /// Handles the grid's rows-added event and configures only the row at e.RowIndex. The steps
        /// run in a fixed order: lock the time-range cell, fix the comparator from the data type,
        /// then choose the value cell's editor from the parameter key. Every branch casts the
        /// value, comparator and time-range cells to CustomComboBoxDatagridvieCell, so those
        /// columns must use that cell type. With any other cell type the as-cast yields null and
        /// the property write that follows throws.
        /// </summary>
        private void dgvParam_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            // A negative index names no row to set up, so nothing changes for it.
            if (e.RowIndex >= 0)
            {
                //先只读行，如果依据情况发现是可以修改的话，在下面修改.
                this[clParamValueForTimeRange.Index, e.RowIndex].ReadOnly = true;
                string sValueNow = this[clParamValue.Index, e.RowIndex].Value.ToString();
                // Only rows whose parameter-object cell holds an InputFunction get the key-driven
                // setup below; every other row falls through to the detect-type check at the end.
                // The null test and the type test together ensure the cast on the next line cannot
                // fail.
                if (Rows[e.RowIndex].Cells[clParamObj.Index].Value != null && Rows[e.RowIndex].Cells[clParamObj.Index].Value is InputFunction)
                {
                    // inFun supplies everything the branches test. key picks the branch, data_type
                    // decides comparator editing, comparator chooses between a typed number and a
                    // range drop-down, and value seeds the colour editors.
                    InputFunction inFun = (InputFunction)Rows[e.RowIndex].Cells[clParamObj.Index].Value;
                    // Both device references start null and are filled only by the type checks
                    // below. Later spk lookups try LogicInputTmp first and fall back to
                    // LogicOutputTmp only when it is null.
                    LogicInput LogicInputTmp = null;
                    // Stays null for rows whose input object is a LogicInput. Branches that read
                    // only LogicInputTmp (status, system_status and the range drop-downs) do not
                    // use it at all.
                    LogicOutput LogicOutputTmp = null;
                    // SetEditEnable runs before any per-key setting, so whatever it sets on this
                    // row can still be overridden by the comparator and value settings that
                    // follow.
                    SetEditEnable(e.RowIndex);
                    // The input-object cell identifies the device the parameter belongs to; its
                    // sid is the value the spk lookups match against SidLists.
                    if (this[clInputObject.Index, e.RowIndex].Value != null && this[clInputObject.Index, e.RowIndex].Value is LogicInput)
                        LogicInputTmp = (LogicInput)this[clInputObject.Index, e.RowIndex].Value;
                    // This test is independent of the previous one, not an else branch. If both
                    // match, the later lookups still favour LogicInputTmp.
                    if (this[clInputObject.Index, e.RowIndex].Value != null && this[clInputObject.Index, e.RowIndex].Value is LogicOutput)
                        LogicOutputTmp = (LogicOutput)this[clInputObject.Index, e.RowIndex].Value;
                    //比较运算符只对数字类型的值是能编辑的.
                    if (inFun.data_type == "integer" || inFun.data_type == "float")
                    {
                        // Only integer and float parameters can be compared by size, so only they
                        // get an editable comparator. For example, a data_type of "integer"
                        // unlocks it, while any other string falls to the else branch.
                        this.Rows[e.RowIndex].Cells[clParamComparator.Index].ReadOnly = false;
                    }
                    else
                    {
                        (this.Rows[e.RowIndex].Cells[clParamComparator.Index] as CustomComboBoxDatagridvieCell).isDropDown = false;
                        // Non-numeric parameters show a fixed "N/A" in the comparator, with its
                        // drop-down turned off.
                        this.Rows[e.RowIndex].Cells[clParamComparator.Index].Value = "N/A";
                        // Locking after writing N/A keeps the user from replacing it.
                        this.Rows[e.RowIndex].Cells[clParamComparator.Index].ReadOnly = true;
                    }
                    // Switch-like keys become pick-from-list cells. The list is cleared first so
                    // labels already on the cell do not pile up; the inner tests then decide which
                    // labels to add.
                    if(inFun.key == "on_off" || inFun.key == "scene" || inFun.key == "cac_valve" ||inFun.key == "fh_valve" )
                    {
                        (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).isDropDown = true;
                        (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).Items.Clear();
                        // on_off and scene depend on the device type, so the spk is looked up.
                        // cac_valve and fh_valve skip the lookup and get the OFF then ON pair in
                        // the outer else.
                        if (inFun.key == "on_off" || inFun.key == "scene")
                        {
                            // Stays null when the row has no input object or its sid is not in
                            // SidLists; that sends the flow to the final else below.
                            sidObject TmpSid = null;
                            if (LogicInputTmp != null)
                            {
                                // Where filters by sid and FirstOrDefault takes the first match,
                                // or null when there is none. Duplicate sids in SidLists therefore
                                // resolve to their first entry.
                                TmpSid = GateWayCommonTmp.SidLists.objects.Where(p => p.sid == LogicInputTmp.sid).FirstOrDefault();
                            }
                            else if (LogicOutputTmp != null)
                            {
                                // Used only when no LogicInput was found for the row.
                                TmpSid = GateWayCommonTmp.SidLists.objects.Where(p => p.sid == LogicOutputTmp.sid).FirstOrDefault();
                            }
                            // Branch order matters. A music spk gets Play, Stop, Pause for both
                            // on_off and scene before the scene-specific parent check is reached.
                            // Next, a scene on acst.parent gets at-home, leave-home and sleep. The
                            // TV spk tested after that gets a single OFF item. For example, spk
                            // "music.room" with key "scene" ends in the first branch.
                            if (TmpSid != null &&(TmpSid.spk.StartsWith("music") ||TmpSid.spk =="av.music" ||TmpSid.spk == "av.zk.aiks"))
                            {
                                (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).Items.Clear();
                                (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).Items.Add(strPlay);
                                (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).Items.Add(strStop);
                                (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).Items.Add(strPause);
                            }           
                            else if (inFun.key == "scene" && TmpSid != null && TmpSid.spk == "acst.parent")
                            {
                                (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).Items.Clear();
                                (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).Items.Add(strAtHome);
                                (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).Items.Add(strLeaveHome);
                                (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).Items.Add(strSleep);
                            }
                            else if (TmpSid != null && TmpSid.spk == "electrical.tv.hisense")
                            {
                                (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).Items.Clear();
                                (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).Items.Add(strOFF);
                            }
                            else
                            {   
                                // A scene whose data_type is "sid" gets no list: the drop-down is
                                // turned off and the items stay empty from the Clear above. Any
                                // other on_off or scene row with an unmatched or missing spk gets
                                // OFF then ON, in that order.
                                if(inFun.key == "scene"&&inFun.data_type == "sid")
                                {
                                    (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).isDropDown = false;
                                 
                                }
                                else
                                {
                                    (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).Items.Clear();
                                    (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).Items.Add(strOFF);
                                    (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).Items.Add(strON);
                                }
                                
                            }
                        }
                        else
                        {
                            (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).Items.Clear();
                            (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).Items.Add(strOFF);
                            (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).Items.Add(strON);
                        }
                    }
                    else if(inFun.key == "brightness" || inFun.key == "percent")
                    {
                        (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).isPercentInput = true;
                        (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).MaxInputLength = 3;
                    }
                    else if (inFun.key == "wol")
                    {
                        (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).isDropDown = true;
                        (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).Items.Clear();
                        (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).Items.Add(strON);
                    }
                    else if(inFun.key == "run_status" || inFun.key == "run_status_a" || inFun.key == "run_status_b" || inFun.key == "run_status_c")
                    {
                        (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).isDropDown = true;
                        (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).Items.Clear();
                        (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).Items.Add(strACAlarmItem1);
                        (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).Items.Add(strOvervoltage_alarm);
                        (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).Items.Add(strUnder_Voltage_Alarm);
                        (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).Items.Add(strOvercurrent_alarm);
                        (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).Items.Add(strOver_Temperature_Alarm);
                        (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).Items.Add(strLeakage_Alarm);
                        (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).Items.Add(strOvervoltage_trip);
                        (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).Items.Add(strUndervoltage_trip);
                        (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).Items.Add(strOvercurrent_trip);
                        (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).Items.Add(strOver_temperature_trip);
                        (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).Items.Add(strLeakage_tripping);
                    }

                    //if电视信源
                    else if (inFun.key == "signal")
                    {
                        (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).isDropDown = true;
                        (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).Items.Clear();
                        (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).Items.Add("TV");
                        (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).Items.Add("PS");
                        (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).Items.Add("HDMI-1");
                        (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).Items.Add("HDMI-2");
                        (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).Items.Add("HDMI-3");
                        (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).Items.Add("HDMI-4");
                        (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).Items.Add("AV");
                    }
                    else if(inFun.key == "key_event")
                    {
                        (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).isDropDown = true;
                        (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).Items.Clear();
                        (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).Items.Add(strClick);
                        (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).Items.Add(strDoubleClic);
                        (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).Items.Add(strLongPress);
                    }
                    else if(inFun.key == "logic")
                    {
                        (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).isDropDown = true;
                        (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).Items.Clear();
                        (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).Items.Add(strFalse);
                        (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).Items.Add(strTrue);
                    }
                    else if(inFun.key == "mode")
                    {
                        // The mode list depends on the device type, so the same sid lookup used
                        // for on_off runs again here.
                        sidObject TmpSid = null;
                        if (LogicInputTmp != null)
                        {
                            // First SidLists entry with the input's sid, or null.
                            TmpSid = GateWayCommonTmp.SidLists.objects.Where(p => p.sid == LogicInputTmp.sid).FirstOrDefault();
                        }
                        else if (LogicOutputTmp != null)
                        {
                            // Reached only when there is no LogicInput, so a row whose object is a
                            // LogicOutput can still get a mode list.
                            TmpSid = GateWayCommonTmp.SidLists.objects.Where(p => p.sid == LogicOutputTmp.sid).FirstOrDefault();
                        }
                        // Without a matching spk none of the mode branches run, and the value cell
                        // gets no mode list from this handler.
                        if (TmpSid != null)
                        {
                            // StartsWith("ac") already matches acst.ac, acst.parent and
                            // acst.ac.altevo. The remaining hvac.* names are the ones that
                            // actually need their own test here.
                            if (TmpSid.spk.StartsWith("ac") || TmpSid.spk == "hvac.ac" || TmpSid.spk == "acst.ac" || TmpSid.spk == "hvac.ac_panel" || TmpSid.spk == "hvac.cac" || TmpSid.spk == "acst.parent" || TmpSid.spk == "acst.ac.altevo")
                            {
                                (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).isDropDown = true;
                                (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).Items.Clear();
                                (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).Items.Add(strACModeCool);
                                (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).Items.Add(strACModeHeat);
                                (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).Items.Add(strACModeFan);
                                // The AC list is built up in steps. hvac.cac stops at Cool, Heat,
                                // Fan (3 items). acst.parent adds Dry, then Humidifying and
                                // Heat-and-Humidifying (6 items, no Auto). Every other AC spk gets
                                // Cool, Heat, Fan, Auto, Dry (5 items).
                                if (TmpSid.spk != "hvac.cac")
                                {
                                    // Auto is left out only for acst.parent; Dry is still added
                                    // for it on the next line.
                                    if (TmpSid.spk != "acst.parent")
                                        (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).Items.Add(strACModeAuto);
                                    (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).Items.Add(strACModeDry);
                                }
                                // The two humidifying modes apply only to the parent spk and come
                                // after Dry, so they sit fifth and sixth in its list.
                                if(TmpSid.spk == "acst.parent")
                                {
                                    (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).Items.Add(strHumidifying);
                                    (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).Items.Add(strHeatAndHumidifying);
                                }
                            }
                            else if (TmpSid.spk.StartsWith("floorHeat") || TmpSid.spk == "hvac.floorHeat" || TmpSid.spk =="hvac.floorHeat_panel")
                            {
                                (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).isDropDown = true;
                                (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).Items.Clear();
                                (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).Items.Add(strFHModeAway);
                                (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).Items.Add(strFHModeDay);
                                (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).Items.Add(strFHModeNight);
                                (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).Items.Add(strFHModeNormal);
                                (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).Items.Add(strFHModeTimer);
                            }
                            else if (TmpSid.spk.StartsWith("music")|| TmpSid.spk =="av.music")
                            {
                                (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).isDropDown = true;
                                (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).Items.Clear();
                                (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).Items.Add(strMusicModeSingle);
                                (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).Items.Add(strMusicModeSingleCyle);
                                (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).Items.Add(strMusicModeOrder);
                                (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).Items.Add(strMusicModeList);
                                (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).Items.Add(strMusicModeRandom);
                            }
                            else if (TmpSid.spk.StartsWith("airFresh") || TmpSid.spk == "hvac.airFresh" || TmpSid.spk=="hvac.airFresh.altevo")
                            {
                                (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).isDropDown = true;
                                (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).Items.Clear();
                                (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).Items.Add(strACModeAuto);
                                (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).Items.Add(strManual);
                                (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).Items.Add(strTimer);
                                (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).Items.Add(strSmart);
                                (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).Items.Add(strPurify);
                                (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).Items.Add(strFreshAir);
                            }
                            else if (TmpSid.spk == "electrical.water_heater.altevo")
                            {
                                (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).isDropDown = true;
                                (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).Items.Clear();
                                (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).Items.Add(strEnergySave);
                                (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).Items.Add(strRapid_Heating);
                            }
                        }

                    }
                    else if (inFun.key == "mode_work")
                    {
                        (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).isDropDown = true;
                        (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).Items.Clear();
                        (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).Items.Add(strFloor_heating);
                        (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).Items.Add(strFloor_cooling);
                        (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).Items.Add(strEnergySave);
                    }

                    else if (inFun.key == "fan")
                    {
                        // Every device gets the same four fan speeds; the spk is needed only to
                        // decide whether a fifth item is appended.
                        sidObject TmpSid = null;
                        if (LogicInputTmp != null)
                        {
                            // Same first-match lookup as elsewhere; a null result here just means
                            // no extra item.
                            TmpSid = GateWayCommonTmp.SidLists.objects.Where(p => p.sid == LogicInputTmp.sid).FirstOrDefault();
                        }
                        else if(LogicOutputTmp != null)
                        {
                            // Used when the row's object is a LogicOutput.
                            TmpSid = GateWayCommonTmp.SidLists.objects.Where(p => p.sid == LogicOutputTmp.sid).FirstOrDefault();
                        }
                        (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).isDropDown = true;
                        (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).Items.Clear();
                        (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).Items.Add(strACFanHigh);
                        (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).Items.Add(strACFanMedium);
                        (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).Items.Add(strACFanLow);
                        (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).Items.Add(strACFanAuto);
                        // Air-fresh devices get Stop as a fifth choice after High, Medium, Low and
                        // Auto. For example, spk "hvac.airFresh" yields five items and "hvac.ac"
                        // yields four.
                        if(TmpSid != null && (TmpSid.spk.StartsWith("airFresh") || TmpSid.spk == "hvac.airFresh"|| TmpSid.spk== "hvac.airFresh.altevo"))
                        {
                            (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).Items.Add(strStop);
                        }
                    }
                    else if (inFun.key == "room_temp"||inFun.key == "indoor_temp"||inFun.key == "outdoor_temp"|| inFun.key == "temperature" )
                    {
                        // With any comparator other than "in", the user types a single number of
                        // at most four characters, bounded 0 to 100. With "in", the cell becomes a
                        // drop-down of ranges instead.
                        if (inFun.comparator != "in")
                        {
                            (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).MaxInputLength = 4;
                            (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).MinValue = 0;
                            (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).MaxValue = 100;
                        }
                        else
                        {
                            (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).isDropDown = true;
                            (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).MaxInputLength = 10;
                            // The range items come from GetDescFromRange. It receives
                            // LogicInputTmp, which is null for a row whose object is a
                            // LogicOutput. MaxInputLength is raised to 10 in this mode.
                            GetDescFromRange(LogicInputTmp, inFun, e.RowIndex);
                        }
                    }
                    else if (inFun.key == "brightness"|| inFun.key == "filter_remain")
                    {
                        (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).MaxInputLength = 3;
                    }
                    else if (inFun.key == "fan_speed_percent")
                    {
                        (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).MaxInputLength = 3;
                        (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).MinValue = 1;
                        (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).MaxValue = 8;
                    }
                    else if(inFun.key == "set_volume")
                    {
                        (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).isSingleNumberInput = true;
                        (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).MaxInputLength = 3;
                        (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).MinValue = 0;
                        (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).MaxValue = 100;
                    }
                    else if (inFun.key == "cct" || inFun.key == "co2"|| inFun.key == "tvoc" || inFun.key == "humidity" || inFun.key == "indoor_humidity" || inFun.key == "value")
                    {
                        // Same split on the comparator as the temperature keys, but with a wider
                        // range: up to five characters and 0 to 65535. Five characters are exactly
                        // enough for the top value 65535.
                        if (inFun.comparator != "in")
                        {
                            (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).MaxInputLength = 5;
                            (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).MinValue = 0;
                            (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).MaxValue = 65535;
                        }
                        else
                        {
                            (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).isDropDown = true;
                            (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).MaxInputLength = 10;
                            // Range drop-down filled by GetDescFromRange when the comparator is
                            // "in", as for temperature.
                            GetDescFromRange(LogicInputTmp, inFun, e.RowIndex);
                        }
                    }
                    else if(inFun.key == "pm25" || inFun.key == "pm10")
                    {
                        // Particle readings use four characters and 0 to 1000; four characters
                        // just fit the top value 1000.
                        if (inFun.comparator != "in")
                        {
                            (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).MaxInputLength = 4;
                            (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).MinValue = 0;
                            (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).MaxValue = 1000;
                        }
                        else
                        {
                            (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).isDropDown = true;
                            (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).MaxInputLength = 10;
                            // Same range drop-down path as the other sensor keys.
                            GetDescFromRange(LogicInputTmp, inFun, e.RowIndex);
                        }
                    }
                    else if(inFun.key == "lock")
                    {
                        (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).isDropDown = true;
                        (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).Items.Clear();
                        (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).Items.Add(strLockUnlock);
                        (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).Items.Add(strLockLockAll);
                        (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).Items.Add(strLockLockExceptSwitch);
                    }
                    else if(inFun.key == "illuminance")
                    {
                        (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).MaxInputLength = 5;
                        (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).MinValue = 0;
                        (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).MaxValue = 65535;
                    }
                    else if (inFun.key == "rgb")
                    {
                        // The stored value is a comma list "R,G,B"; for "255,128,0" the cell gets
                        // R=255, G=128, B=0. inFun.value must be non-null for the Contains test. A
                        // value with a comma needs at least three parts, each parsing to 0–255 for
                        // Convert.ToByte.
                        string strValue = inFun.value;
                        (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).isRGBInput = true;
                        // A value without a comma leaves the colour channels as the cell already
                        // has them.
                        if (strValue.Contains(","))
                        {
                            (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).R = Convert.ToByte(strValue.Split(',')[0]);
                            (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).G = Convert.ToByte(strValue.Split(',')[1]);
                            (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).B = Convert.ToByte(strValue.Split(',')[2]);
                        }
                        // The RGB cell is made read-only, unlike the rgbw and rgbcw cells below,
                        // which are left editable.
                        this[clParamValue.Index, e.RowIndex].ReadOnly = true;
                    }
                    else if (inFun.key == "rgbw")
                    {
                        (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).Style.Padding = new Padding(28, 0, 0, 0);
                        (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).isRGBWInput = true;
                        // Four channels are read in the order R, G, B, W; for "10,20,30,40" the
                        // cell gets W=40. A value with a comma needs at least four parts.
                        string strValue = inFun.value;
                        // The 28-pixel left padding set above applies whether or not a colour
                        // value is present.
                        if (strValue.Contains(","))
                        {
                            (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).R = Convert.ToByte(strValue.Split(',')[0]);
                            (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).G = Convert.ToByte(strValue.Split(',')[1]);
                            (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).B = Convert.ToByte(strValue.Split(',')[2]);
                            (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).W = Convert.ToByte(strValue.Split(',')[3]);
                        }
                        // Editable, so the user can change the RGBW value in the cell.
                        this[clParamValue.Index, e.RowIndex].ReadOnly = false;
                    }
                    else if (inFun.key == "rgbcw")
                    {
                        (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).Style.Padding = new Padding(28, 0, 0, 0);
                        // Five channels are read in the order R, G, B, C, W; for "255,0,0,10,20"
                        // the cell gets C=10 and W=20. Unlike rgb and rgbw, this branch sets no
                        // colour-input flag, only the padding and channel values.
                        string strValue = inFun.value;
                        // Without a comma, this branch sets no channels.
                        if (strValue.Contains(","))
                        {
                            (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).R = Convert.ToByte(strValue.Split(',')[0]);
                            (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).G = Convert.ToByte(strValue.Split(',')[1]);
                            (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).B = Convert.ToByte(strValue.Split(',')[2]);
                            (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).C = Convert.ToByte(strValue.Split(',')[3]);
                            (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).W = Convert.ToByte(strValue.Split(',')[4]);
                        }
                        // Left editable, like the RGBW cell.
                        this[clParamValue.Index, e.RowIndex].ReadOnly = false;
                    }
                    else if (inFun.key == "fade_time")
                    {
                        (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).MaxInputLength = 3;
                        (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).MinValue = 0;
                        (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).MaxValue = 100;
                    }
                    else if (inFun.key == "delay")
                    {
                        (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).MaxInputLength = 4;
                        (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).MinValue = 0;
                        (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).MaxValue = 3600;
                    }
                    else if (inFun.key == "R" || inFun.key == "G" || inFun.key == "B" || inFun.key == "W" || inFun.key == "A" || inFun.key == "F")
                    {
                        (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).MaxInputLength = 3;
                        (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).MinValue = 0;
                        (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).MaxValue = 255;
                    }
                    else if (inFun.key == "xy")
                    {
                        //不支持颜色输入(因为目前不支持XY变量的传递.) 
                    }
                    else if (inFun.key == "percent")
                    {
                        (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).MaxInputLength = 3;
                    }
                    else if (inFun.key == "angle")
                    {
                        (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).MaxInputLength = 3;
                        (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).MinValue = 0;
                        (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).MaxValue = 360;
                    }
                    else if(inFun.key == "angle_direction")
                    {
                        (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).isDropDown = true;
                        (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).Items.Clear();
                        (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).Items.Add(strDirectUp);
                        (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).Items.Add(strDirectDown);
                    }
                    else if (inFun.key == "set_temp")
                    {
                        (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).MaxInputLength = 4;
                        (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).MinValue = 0;
                        (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).MaxValue = 100;
                    }
                    else if(inFun.key == "set_temp_step")
                    {
                        (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).isDropDown = true;
                        (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).Items.Clear();
                        (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).Items.Add(strUp);
                        (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).Items.Add(strDown);
                    }
                    else if (inFun.key == "swing")
                    {
                        (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).isDropDown = true;
                        (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).Items.Clear();
                        (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).Items.Add(strUpDownSwing);
                        (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).Items.Add(strLeftRightSwing);
                        (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).Items.Add(strStopSwing);
                    }
                    else if (inFun.key == "volume")
                    {
                        (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).MaxInputLength = 5;
                    }
                    else if (inFun.key == "volume_step" || inFun.key == "volume_level_step")
                    {
                        (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).isDropDown = true;
                        (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).Items.Clear();
                        (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).Items.Add(strUp);
                        (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).Items.Add(strDown);
                    }
                    else if(inFun.key == "enable")
                    {
                        (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).isDropDown = true;
                        (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).Items.Clear();
                        (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).Items.Add(strBQY);
                        (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).Items.Add(strQY);
                    }
                    else if(inFun.key == "alarm")
                    {
                        (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).isDropDown = true;
                        (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).Items.Clear();
                        (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).Items.Add(strACAlarmItem1);
                        (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).Items.Add(strACAlarmItem2);
                        (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).Items.Add(strACAlarmItem3);
                        (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).Items.Add(strACAlarmItem4);
                        (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).Items.Add(strACAlarmItem5);
                        (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).Items.Add(strACAlarmItem6);
                    }
                    else if(inFun.key == "energy_saving")
                    {
                        (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).isDropDown = true;
                        (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).Items.Clear();
                        (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).Items.Add(strYes);
                        (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).Items.Add(strFalse);
                    }
                    else if(inFun.key == "source")
                    {
                        (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).isDropDown = true;
                        (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).Items.Clear();
                        (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).Items.Add(strMusicSourceSD);
                        (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).Items.Add(strMusicSourceAudiIn);
                        (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).Items.Add(strMusicSourceFTP);
                        (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).Items.Add(strMusicSourceRadio);
                        (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).Items.Add(strMusicSourceBlueTooth);
                    }
                    else if(inFun.key == "song_step")
                    {
                        (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).isDropDown = true;
                        (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).Items.Clear();
                        (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).Items.Add(strPreSong);
                        (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).Items.Add(strNextSong);
                    }
                    else if(inFun.key == "action_state" || inFun.key == "megahealth_state")
                    {
                        (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).isDropDown = true;
                        (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).Items.Clear();
                        (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).Items.Add(strUnmanned);
                        (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).Items.Add(strStanding);
                        (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).Items.Add(strSitting);
                        (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).Items.Add(strBeInbed);
                        (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).Items.Add(strLowProfile);
                        (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).Items.Add(strFall);
                    }
                    else if(inFun.key == "roll")
                    {
                        (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).isDropDown = true;
                        (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).Items.Clear();
                        (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).Items.Add(strNo);
                        (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).Items.Add(strYes);
                    }
                    else if (inFun.key == "people_status")
                    {
                        (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).isDropDown = true;
                        (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).Items.Clear();
                        (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).Items.Add(strMan);
                        (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).Items.Add(strNoMan);
                    }
                    else if (inFun.key == "target_status")
                    {
                        (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).isDropDown = true;
                        (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).Items.Clear();
                        (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).Items.Add(strUnmanned);
                        (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).Items.Add(strWalk);
                        (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).Items.Add(strRuning);
                        (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).Items.Add(strSitting);
                        (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).Items.Add(strFall);
                        (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).Items.Add(strStanding);
                    }
                    else if (inFun.key == "work_mode")
                    {
                        (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).isDropDown = true;
                        (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).Items.Clear();
                        (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).Items.Add(strSelfUse);
                        (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).Items.Add(strPeakCuttingAndValleyFilling);
                        (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).Items.Add(strBatteryPriority);
                    }
                    else if (inFun.key == "system_status")
                    {
                        // The system-status list is decided only from a LogicInput. A row without
                        // one keeps tmpSidObject null and so gets the full list below.
                        sidObject tmpSidObject = null;
                        if (LogicInputTmp != null)
                        {
                            // First SidLists entry with this sid, or null.
                            tmpSidObject = GateWayCommonTmp.SidLists.objects.Where(p => p.sid == LogicInputTmp.sid).FirstOrDefault();
                        }
                        // For the inverter spk tested here, the value cell is left untouched.
                        // Every other device, including one not found in SidLists, gets the
                        // fourteen system-status labels in the order listed.
                        if (tmpSidObject != null && tmpSidObject.spk == "energy.inverter.altevo")
                        {

                        }
                        else
                        {
                            (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).isDropDown = true;
                            (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).Items.Clear();
                            (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).Items.Add(strInitialization);
                            (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).Items.Add(strStandby);
                            (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).Items.Add(strHybrid_grid);
                            (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).Items.Add(strOff_grid);
                            (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).Items.Add(strMains_charging);
                            (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).Items.Add(strPV_charging);
                            (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).Items.Add(strMains_bypass);
                            (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).Items.Add(strFault);
                            (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).Items.Add(strDebugging);
                            (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).Items.Add(strForced_charging);
                            (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).Items.Add(strOff_Grid_Separate_Startup);
                            (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).Items.Add(strDSP_burning);
                            (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).Items.Add(strMCU_burning);
                            (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).Items.Add(strError);
                        }
                    }
                    else if (inFun.key == "inv")
                    {
                        (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).isDropDown = true;
                        (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).Items.Clear();
                        (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).Items.Add(strStandby);
                        (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).Items.Add(strGrid_connection);
                        (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).Items.Add(strOff_grid);
                    }
                    else if (inFun.key == "before_sunrise" || inFun.key == "after_sunrise" 
                        || inFun.key == "before_sunset" || inFun.key == "after_sunset"
                        ||inFun.key == "timepoint" || inFun.key =="timesection")
                    {
                        // Three time layouts share this branch. timepoint holds one
                        // colon-separated text. timesection holds a start in the value column and
                        // an end in the time-range column. The sunrise and sunset keys hold a
                        // single number that is split into minutes and seconds. All three then get
                        // MinValue 0 and MaxValue 120 after the inner branch.
                        if (inFun.key == "timepoint")
                        {
                            (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).isMinuteAndSecondsInput = true;
                            (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).MaxInputLength = 3;
                            // An empty cell keeps the editor's existing Minute and Seconds.
                            if (this[clParamValue.Index, e.RowIndex].Value != null)
                            {
                                // Read as text so the colon split below can work on it.
                                string strValue = this[clParamValue.Index, e.RowIndex].Value.ToString();
                                // The part before the colon feeds Minute and the part after feeds
                                // Seconds, each passed through IsNumStringMode with bounds 0 and
                                // 60. For "05:30", Minute comes from "05" and Seconds from "30". A
                                // text without a colon is ignored.
                                if (strValue.Contains(":"))
                                {
                                    (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).Seconds = Convert.ToByte(ControlCommonFunction.IsNumStringMode(strValue.Split(':')[1], 0, 60));
                                    (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).Minute = Convert.ToByte(ControlCommonFunction.IsNumStringMode(strValue.Split(':')[0], 0, 60));
                                }
                            }
                        }
                        else if (inFun.key == "timesection")
                        {
                            // The time-range column is shared by the whole grid. The first
                            // timesection row shows it, and nothing here hides it again.
                            if (!clParamValueForTimeRange.Visible)
                                clParamValueForTimeRange.Visible = true;
                            // This undoes the read-only lock set at the start of the handler, but
                            // only for timesection rows; every other row keeps the second time
                            // cell locked.
                            this[clParamValueForTimeRange.Index, e.RowIndex].ReadOnly = false;
                            (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).isMinuteAndSecondsInput = true;
                            (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).MaxInputLength = 3;
                            (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).strTextInputHint = "-";
                            (this[clParamValueForTimeRange.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).isMinuteAndSecondsInput = true;
                            (this[clParamValueForTimeRange.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).MaxInputLength = 3;
                            // Both ends default to "00:00", so an empty cell still goes through
                            // the parse below with "00" parts.
                            string firstValue = "00:00";
                            string secondValue = "00:00";
                            if (this[clParamValue.Index, e.RowIndex].Value != null)
                            {
                                // The start time comes from the value column.
                                firstValue = this[clParamValue.Index, e.RowIndex].Value.ToString();
                            }
                            if (this[clParamValueForTimeRange.Index, e.RowIndex].Value != null)
                            {
                                // The end time comes from the time-range column, which holds the
                                // second half of the section.
                                secondValue = this[clParamValueForTimeRange.Index, e.RowIndex].Value.ToString();
                            }
                            // For both ends, the part before the colon is bounded 0 to 23 and the
                            // part after 0 to 60 before being stored as Minute and Seconds. For
                            // example, "08:15" feeds "08" and "15".
                            if (firstValue.Contains(":"))
                            {
                                (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).Seconds = Convert.ToByte(ControlCommonFunction.IsNumStringMode(firstValue.Split(':')[1], 0, 60));
                                (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).Minute = Convert.ToByte(ControlCommonFunction.IsNumStringMode(firstValue.Split(':')[0], 0, 23));
                            }
                            // Same parse for the end value, written to the time-range cell's own
                            // Minute and Seconds.
                            if (secondValue.Contains(":"))
                            {
                                (this[clParamValueForTimeRange.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).Seconds = Convert.ToByte(ControlCommonFunction.IsNumStringMode(secondValue.Split(':')[1], 0, 60));
                                (this[clParamValueForTimeRange.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).Minute = Convert.ToByte(ControlCommonFunction.IsNumStringMode(secondValue.Split(':')[0], 0, 23));
                            }
                        }
                        else
                        {
                            // Sunrise and sunset offsets also reveal the time-range column, though
                            // this branch leaves that row's time-range cell locked.
                            if (!clParamValueForTimeRange.Visible)
                                clParamValueForTimeRange.Visible = true;
                            (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).isMinuteAndSecondsInput = true;
                            (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).MaxInputLength = 3;
                            // Nothing is split when the cell is empty.
                            if (this[clParamValue.Index, e.RowIndex].Value != null)
                            {
                                // The stored value is one number. The result IsNumStringMode gives
                                // for bounds 0 to 720 is divided by 60: 95 gives Minute 1 and
                                // Seconds 35, and 720 gives Minute 12 and Seconds 0. Both results
                                // fit in a byte.
                                string strValue = this[clParamValue.Index, e.RowIndex].Value.ToString();
                                (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).Seconds = Convert.ToByte(Convert.ToInt32(ControlCommonFunction.IsNumStringMode(strValue, 0, 720)) % 60);
                                (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).Minute = Convert.ToByte(Convert.ToInt32(ControlCommonFunction.IsNumStringMode(strValue, 0, 720)) / 60);
                            }
                        }
                        (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).MinValue = 0;
                        (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).MaxValue = 120;
                    }
                    else if (inFun.key == "status")
                    {
                        // The status list depends on the sensor type. It starts from an empty sid,
                        // so a row with no LogicInput gets no list.
                        string sSidNow = "";
                        if (LogicInputTmp != null)
                        {
                            // Only a LogicInput supplies the sid here; LogicOutputTmp is not
                            // consulted.
                            sSidNow = LogicInputTmp.sid;
                        }
                        // An empty sid skips the lookup entirely.
                        if (sSidNow != "")
                        {
                            string strSpkNow = "";
                            // Find returns the first entry with this sid, or null when none
                            // matches; in that case the value cell is left unchanged.
                            sidObject sidObjectTmp = GateWayCommonTmp.SidLists.objects.ToList().Find(P => P.sid == sSidNow);
                            if (sidObjectTmp != null)
                            {
                                // The spk decides which pair of labels the status drop-down shows.
                                strSpkNow = sidObjectTmp.spk;
                                // Smoke and gas sensors get leak and no-leak. The help sensor gets
                                // no-alarm and alarm. Water sensors get leakage and no-leakage.
                                // Door-window and dry-contact sensors get closed and opened. Any
                                // other found spk falls to man and no-man.
                                if (strSpkNow == "sensor.smoke" || strSpkNow == "sensor.gas")
                                {
                                    (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).isDropDown = true;
                                    (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).Items.Clear();
                                    (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).Items.Add(strLeak);
                                    (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).Items.Add(strNoLeak);
                                }
                                else if (strSpkNow == "sensor.help")
                                {
                                    (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).isDropDown = true;
                                    (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).Items.Clear();
                                    (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).Items.Add(strNoAlarm);
                                    (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).Items.Add(strAlarm);
                                }
                                else if (strSpkNow == "sensor.water")
                                {
                                    (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).isDropDown = true;
                                    (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).Items.Clear();
                                    (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).Items.Add(strLeakage);
                                    (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).Items.Add(strNoLeakage);
                                }
                                else if (strSpkNow == "sensor.doorwindow" || strSpkNow == "sensor.dryContact")
                                {
                                    (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).isDropDown = true;
                                    (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).Items.Clear();
                                    (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).Items.Add(strClosed);
                                    (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).Items.Add(strOpened);
                                }
                                else
                                {
                                    (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).isDropDown = true;
                                    (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).Items.Clear();
                                    (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).Items.Add(strMan);
                                    (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).Items.Add(strNoMan);
                                }
                            }
                        }
                    }
                    else if (inFun.key == "alarm_status")
                    {
                        (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).isDropDown = true;
                        (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).Items.Clear();
                        (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).Items.Add(strNoAlarm);
                        (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).Items.Add(strAlarm);
                    }
                    else if(inFun.key == "contact_status")
                    {
                        (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).isDropDown = true;
                        (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).Items.Clear();
                        (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).Items.Add(strClosed);
                        (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).Items.Add(strOpened);
                    }
                    else if (inFun.key == "type" || inFun.key == "temperature_type")
                    {
                        (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).isDropDown = true;
                        (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).Items.Clear();
                        (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).Items.Add(strTempTypeC);
                        (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).Items.Add(strTempTypeF);
                    }
                    else if(inFun.key == "door_status")
                    {
                        (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).isDropDown = true;
                        (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).Items.Clear();
                        (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).Items.Add(strOpened);
                        (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).Items.Add(strClose);
                        (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).Items.Add(strNormallyOpened);
                    }
                    else if(inFun.key == "sensitivity")
                    {
                        (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).isDropDown = true;
                        (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).Items.Clear();
                        (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).Items.Add(strHigh);
                        (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).Items.Add(strMedium);
                        (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).Items.Add(strLow);
                    }
                    else if(inFun.key == "pcer_enable")
                    {
                        (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).isDropDown = true;
                        (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).Items.Clear();
                        (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).Items.Add(strQY);
                        (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).Items.Add(strBQY);
                    }
                    else if(inFun.key == "lab_model")
                    {
                        (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).isDropDown = true;
                        (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).Items.Clear();
                        (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).Items.Add(strOpened);
                        (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).Items.Add(strClose);
                    }
                    else if(inFun.key == "pet_model")
                    {
                        (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).isDropDown = true;
                        (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).Items.Clear();
                        (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).Items.Add(strOpened);
                        (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).Items.Add(strClose);
                    }
                    else if(inFun.key == "direction_offset")
                    {
                        (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).isDropDown = true;
                        (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).Items.Clear();
                        (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).Items.Add(strYes);
                        (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).Items.Add(strNo);
                    }
                    else if(inFun.key == "mode_free")
                    {
                        (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).isDropDown = true;
                        (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).Items.Clear();
                        (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).Items.Add(strYes);
                        (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).Items.Add(strNo);
                    }
                    else if(inFun.key == "lux_level")
                    {
                        (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).isDropDown = true;
                        (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).Items.Clear();
                        (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).Items.Add(strDarkness);
                        (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).Items.Add(strDark);
                        (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).Items.Add(strModerate);
                        (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).Items.Add(strBright);
                        (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).Items.Add(strBrilliant);
                    }
                }
                else
                {
                    // Rows without an InputFunction are set up only when their key reads
                    // "LogicInput.detect_type"; any other such row is left as the grid created it.
                    if (Rows[e.RowIndex].Cells[clParamKey.Index].Value != null && this[clKey.Index, e.RowIndex].Value.ToString() == "LogicInput.detect_type")
                    {
                        // The status checkbox is both locked and hidden through isUnShowCell, so
                        // this row shows no enable toggle.
                        Rows[e.RowIndex].Cells[clStatusEnable.Index].ReadOnly = true;
                        (Rows[e.RowIndex].Cells[clStatusEnable.Index] as CustomCheckBoxCell).isUnShowCell = true;
                        (Rows[e.RowIndex].Cells[clParamComparator.Index] as CustomComboBoxDatagridvieCell).isDropDown = false;
                        (Rows[e.RowIndex].Cells[clParamComparator.Index] as CustomComboBoxDatagridvieCell).Value = "N/A";
                        // The comparator is fixed to N/A and locked, as for non-numeric parameters
                        // above. The value cell then becomes a drop-down holding the two
                        // myLanguageList entries, added in the order shown.
                        Rows[e.RowIndex].Cells[clParamComparator.Index].ReadOnly = true;
                        (Rows[e.RowIndex].Cells[clParamValue.Index] as CustomComboBoxDatagridvieCell).isDropDown = true;
                        (Rows[e.RowIndex].Cells[clParamValue.Index] as CustomComboBoxDatagridvieCell).Items.Add(ControlCommonCscont.myLanguageList[2971].CurrentDisplay);//被控人
                        (Rows[e.RowIndex].Cells[clParamValue.Index] as CustomComboBoxDatagridvieCell).Items.Add(ControlCommonCscont.myLanguageList[2872].CurrentDisplay);//主控人
                    }
                }
            }
        }
    }
}
