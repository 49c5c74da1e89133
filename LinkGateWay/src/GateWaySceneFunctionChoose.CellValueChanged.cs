/*
 * Handles edits in the scene function grid. Each row pairs a scene function object in the hidden
 * clSceneObject column with either a custom Function definition or a status entry in
 * clFunctionAtrribu. CellValueChanged writes the edit into that object: delay edits set the row
 * delay, checkbox edits add or remove status entries keyed by the Function's key, and parameter
 * edits turn the localized display text into the command value chosen by the device's spk in
 * GateWayCommonTmp.SidLists. An edit on one of several selected rows is copied into the others by
 * writing their cells, which fires the handler again for each. SetclChooseSelectedByFunction keeps
 * the clChoose box of every row sharing a scene object in step, using the shared isLoad flag.
 */
using CommonUserControl;
using DeviceCommon;
using static DeviceCommon.ControlTargets;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace LinkGateWay
{
    public partial class GateWaySceneFunctionChoose : BaseDataGirdViewControl
    {
        /// <summary>
        /// Turns a cell edit into a change on the row's SceneFuncObj. Delay edits go to temp.delay.
        /// Custom-function rows add or remove status entries when ticked, or map the displayed text
        /// to a device command value. statusObj rows are written directly. Display text that
        /// matches none of the listed constants leaves the stored value unchanged.
        /// </summary>
        private void TargetDataGridView_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Everything below runs inside one try. An exception at any step leaves in place the
            // changes already made to scene objects and to other rows' cells, because nothing is
            // rolled back.
            try
            {
                // The flag is raised while the grid is being filled and by
                // SetclChooseSelectedByFunction, so values set by code are not treated as user
                // edits and are not written back into the scene objects.
                if (isLoad)//若是现在正在加载界面的值,不用改变(不加则改变已经写入文件的值)
                    return;
                // A negative column or row index would make the cell indexers below throw, so such
                // events end here before any lookup.
                if (e.ColumnIndex < 0 || e.RowIndex < 0)
                    return;
                // A cleared cell is ignored, so clearing a value never erases the stored command
                // value.
                if (base[e.ColumnIndex, e.RowIndex].Value == null)
                    return;

                // The hidden clSceneObject column holds the scene function object that this row
                // edits. Every row that reaches this point is expected to have one.
                GateWayCommon.SceneFuncObj temp = (GateWayCommon.SceneFuncObj)Rows[e.RowIndex].Cells[clSceneObject.Index].Value;

                // All comparisons below use this display text, for example the localized ON/OFF
                // strings. They do not use the command values.
                String Str = base[e.ColumnIndex, e.RowIndex].Value.ToString();

                // The delay column is tested before the kind of row, so delay edits apply to
                // custom-function rows and status rows alike and never touch temp.status. For
                // example, typing 120 in one of three selected rows sets this row's delay first,
                // then writes the resulting text into the other two rows, whose own handler calls
                // set their delays.
                if (e.ColumnIndex == clDelay.Index)
                {
                    // The row-level delay accepts 0 to 65535. This is separate from a "delay"
                    // status key, which is limited to 0 to 3600 further down.
                    temp.delay=ControlCommonFunction.IsNumStringMode(Str, 0, 65535, base[e.ColumnIndex, e.RowIndex]);
                    //统一其他行delay
                    for (int i = 0; i < SelectedRows.Count; i++)
                    {
                        // Other selected rows take the same delay. Each write re-enters this
                        // handler and updates that row's own scene object.
                        if (e.RowIndex != SelectedRows[i].Index && !SelectedRows[i].Cells[e.ColumnIndex].ReadOnly)
                        {
                            if (!SelectedRows[i].Cells[e.ColumnIndex].ReadOnly)
                                SelectedRows[i].Cells[e.ColumnIndex].Value =temp.delay.ToString();
                        }
                    }
                }
                else
                {//非delay列值改变
                    // A row whose attribute cell is empty takes no edit other than delay, so such
                    // a change stays in the grid only.
                    if (Rows[e.RowIndex].Cells[clFunctionAtrribu.Index].Value != null)
                    {
                        // The attribute cell holds either a custom Function or a statusObj, and
                        // each kind is handled in its own branch. A value of any other type makes
                        // the edit change only the grid.
                        if (Rows[e.RowIndex].Cells[clFunctionAtrribu.Index].Value is UploadProjectInfoToClound.Function)
                        {//如果是自定义的,用来快速将同类功能设置为相同的功能定义
                            // The custom Function's key names the status entry that this row adds,
                            // removes or edits.
                            UploadProjectInfoToClound.Function FunctionObj = (UploadProjectInfoToClound.Function)Rows[e.RowIndex].Cells[clFunctionAtrribu.Index].Value;
                            //设置其他同标签的
                            for (int i = 0; i < SelectedRows.Count; i++)
                            {
                                // Edits spread only to other selected rows whose cell in the
                                // edited column can be written.
                                if (e.RowIndex != SelectedRows[i].Index && !SelectedRows[i].Cells[e.ColumnIndex].ReadOnly)
                                {//如果和本列功能 相同
                                    // Parameter values are copied only to rows with the same
                                    // function key, because the value text only makes sense for
                                    // that function. Other columns, such as the checkbox, are
                                    // copied to every selected writable row.
                                    if (e.ColumnIndex == clParam1.Index)
                                    {//只复制可改列值
                                        // Only custom-function rows can match here; a selected row
                                        // whose attribute cell holds a statusObj never receives a
                                        // copied parameter value.
                                        if (SelectedRows[i].Cells[clFunctionAtrribu.Index].Value != null && SelectedRows[i].Cells[clFunctionAtrribu.Index].Value is UploadProjectInfoToClound.Function)
                                        {//自定义功能
                                            UploadProjectInfoToClound.Function OtherRowFunctionObj = (UploadProjectInfoToClound.Function)SelectedRows[i].Cells[clFunctionAtrribu.Index].Value;
                                            // For example, editing the brightness cell on one
                                            // light row copies the text to other selected rows
                                            // whose function key is also brightness. Their on_off
                                            // or cct rows do not get it, even when they belong to
                                            // the same device.
                                            if (OtherRowFunctionObj != null && OtherRowFunctionObj.key == FunctionObj.key)
                                            {
                                                // Each copied value fires this handler for the
                                                // target row, which then maps the value into that
                                                // row's own status entry.
                                                SelectedRows[i].Cells[e.ColumnIndex].Value = base[e.ColumnIndex, e.RowIndex].Value;
                                            }
                                        }
                                    }
                                    else
                                    {//复制当前列值
                                        // For a checkbox edit, each nested call adds or removes
                                        // the status entry for that other row's own function key.
                                        // A single click can therefore tick several different
                                        // functions at once, as long as their rows are selected
                                        // and their cells writable.
                                        if (!SelectedRows[i].Cells[e.ColumnIndex].ReadOnly)
                                            SelectedRows[i].Cells[e.ColumnIndex].Value = base[e.ColumnIndex, e.RowIndex].Value;
                                    }
                                }
                            }
                            //目标控制者对象
                            GateWayCommon.sidObject dt = GateWayCommonTmp.SidLists.objects.Where(p => p.sid == temp.sid).FirstOrDefault();

                            //设置值
                            if (dt != null)
                            {//参数值改变,找到功能对象,并改变
                                // Copies to other selected rows have already been written above,
                                // before this row's own mapping. If no function with this row's
                                // sid was found, those copies still stand but neither this row's
                                // parameter nor its checkbox edit reaches the scene object.
                                if (e.ColumnIndex == clParam1.Index)
                                {//-------------------------------设置值
                                    // The row is marked chosen before the value is mapped.
                                    // SetclChooseSelectedByFunction sets isLoad, so writing
                                    // clChoose does not re-enter this handler.
                                    if (temp.status.Count > 0)
                                        SetclChooseSelectedByFunction(temp, true);
                                    // The lookup finds an entry only when the function is ticked,
                                    // because ticking adds it to temp.status. Editing the
                                    // parameter of an unticked function changes the grid cell but
                                    // not the scene.
                                    GateWayCommon.statusObj obj = temp.status.Where(p => p.key == FunctionObj.key).FirstOrDefault();
                                    // The spk branches below are tried in order and the first
                                    // match wins, so an spk starting with "light" never reaches
                                    // the curtain, AC or later tests. A key that a branch does not
                                    // list is never written, so it keeps the value it got when its
                                    // function was ticked.
                                    if (obj != null)
                                    {
                                        // Light families are matched by prefix, so any spk that
                                        // starts with "light" uses this mapping.
                                        if (dt.spk.StartsWith("light"))
                                        {
                                            // For lights, on_off takes only strON and strOFF. The
                                            // numeric keys below each pass the cell text with
                                            // their own bounds to IsNumStringMode and store its
                                            // result.
                                            if (obj.key == "on_off")
                                            {
                                                if (Str == ControlCommonCscont.strON)
                                                    obj.value = "on";
                                                else if (Str == ControlCommonCscont.strOFF)
                                                    obj.value = "off";
                                            }
                                            else if (obj.key == "brightness")
                                            {
                                                // Brightness is given the range 0 to 100.
                                                obj.value = ControlCommonFunction.IsNumStringMode(Str, 0, 100, base[e.ColumnIndex, e.RowIndex]);
                                            }
                                            else if (obj.key == "cct")
                                            {
                                                // cct is given the range 0 to 65535.
                                                obj.value = ControlCommonFunction.IsNumStringMode(Str, 0, 65535, base[e.ColumnIndex, e.RowIndex]);
                                            }
                                            else if (obj.key == "rgbw")
                                            {
                                                (base[e.ColumnIndex, e.RowIndex] as CommonUserControl.CustomComboBoxDatagridvieCell).W = Convert.ToByte(ControlCommonFunction.IsNumStringMode(Str, 0, 100, base[e.ColumnIndex, e.RowIndex]));

                                                // Keeps the first three comma-separated parts of the
                                                // existing value and replaces only the fourth with
                                                // the W level. The value must already have at least
                                                // three commas. With fewer, the index throws, the
                                                // catch below swallows it, and the value stays as it
                                                // was.
                                                obj.value = obj.value.Split(',')[0] + "," + obj.value.Split(',')[1] + "," + obj.value.Split(',')[2] + "," + (base[e.ColumnIndex, e.RowIndex] as CommonUserControl.CustomComboBoxDatagridvieCell).W.ToString();
                                            }
                                            else if (obj.key == "rgbcw")
                                            {
                                                // rgbcw and xy are stored exactly as the cell shows
                                                // them, with no range check.
                                                obj.value = base[e.ColumnIndex, e.RowIndex].Value.ToString();
                                            }
                                            else if (obj.key == "fade_time")
                                            {
                                                // fade_time is given the range 0 to 100.
                                                obj.value = ControlCommonFunction.IsNumStringMode(Str, 0, 100, base[e.ColumnIndex, e.RowIndex]);
                                            }
                                            else if (obj.key == "delay")
                                            {
                                                // A "delay" status key is given the range 0 to 3600,
                                                // unlike the row delay column.
                                                obj.value = ControlCommonFunction.IsNumStringMode(Str, 0, 3600, base[e.ColumnIndex, e.RowIndex]);
                                            }
                                            else if (obj.key == "R" || obj.key == "G" || obj.key == "B" || obj.key == "W" || obj.key == "A" || obj.key == "F")
                                            {
                                                // Single colour channels are given the range 0 to
                                                // 255.
                                                obj.value = ControlCommonFunction.IsNumStringMode(Str, 0, 255, base[e.ColumnIndex, e.RowIndex]);
                                            }
                                            else if (obj.key == "xy")
                                            {
                                                obj.value = base[e.ColumnIndex, e.RowIndex].Value.ToString();
                                            }
                                        }
                                        else if (dt.spk == "panel.socket" || dt.spk == "electrical.socket" || dt.spk == "electrical.breaker" || dt.spk == "electrical.breakerP3" || dt.spk == "other.common" || dt.spk== "other.switch.jinmao" || dt.spk == "other.switch_water.jinmao" || dt.spk == "other.switch_electric.jinmao" || dt.spk == "other.series")
                                        {
                                            // These socket, breaker, switch and series kinds are
                                            // matched by exact spk, not by prefix. Only on_off and
                                            // delay are mapped, and delay uses the same 0 to 3600
                                            // range as a light's delay key.
                                            if (obj.key == "on_off")
                                            {
                                                if (Str == ControlCommonCscont.strON)
                                                    obj.value = "on";
                                                else if (Str == ControlCommonCscont.strOFF)
                                                    obj.value = "off";
                                            }
                                            else if (obj.key == "delay")
                                            {
                                                obj.value = ControlCommonFunction.IsNumStringMode(Str, 0, 3600, base[e.ColumnIndex, e.RowIndex]);
                                            }
                                        }
                                        else if (dt.spk.StartsWith("curtain"))
                                        {
                                            // Curtain on_off is the entry that the checkbox branch
                                            // further down sets to "on" right after ticking, by
                                            // writing strON into the parameter cell, which runs
                                            // this mapping.
                                            if (obj.key == "on_off")
                                            {
                                                if (Str == ControlCommonCscont.strON)
                                                    obj.value = "on";
                                                else if (Str == ControlCommonCscont.strOFF)
                                                    obj.value = "off";
                                                else if (Str == ControlCommonCscont.strStop)
                                                    obj.value = "stop";
                                            }
                                            else if (obj.key == "percent")
                                            {
                                                // percent is given the range 0 to 100, the same
                                                // bounds as light brightness.
                                                obj.value = ControlCommonFunction.IsNumStringMode(Str, 0, 100, base[e.ColumnIndex, e.RowIndex]);
                                            }
                                            else if (obj.key == "angle")
                                            {
                                                // angle is given the range 0 to 360.
                                                obj.value = ControlCommonFunction.IsNumStringMode(Str, 0, 360, base[e.ColumnIndex, e.RowIndex]);
                                            }
                                            else if (obj.key == "angle_direction")
                                            {
                                                // Blade direction is stored as a word, up or down,
                                                // separately from the numeric angle set above.
                                                if (Str == ControlCommonCscont.strDirectUp)
                                                    obj.value = "up";
                                                else if (Str == ControlCommonCscont.strDirectDown)
                                                    obj.value = "down";
                                            }
                                        }
                                        else if (dt.spk.StartsWith("ac") || dt.spk == "hvac.ac" || dt.spk == "acst.ac" || dt.spk == "hvac.ac_panel" || dt.spk == "hvac.cac" || dt.spk == "acst.parent" || dt.spk == "acst.ac.jinmao")
                                        {
                                            // The AC keys cover power, mode, scene preset, fan,
                                            // temperature, temperature step, swing, energy saving
                                            // and lock.
                                            if (obj.key == "on_off")
                                            {
                                                if (Str == ControlCommonCscont.strON)
                                                    obj.value = "on";
                                                else if (Str == ControlCommonCscont.strOFF)
                                                    obj.value = "off";
                                            }
                                            else if (obj.key == "mode")
                                            {
                                                // Cool, heat, fan, auto, dry, humidify, and heat
                                                // with humidify modes are recognized. Any other text
                                                // keeps the old mode.
                                                if (Str == ControlCommonCscont.strACModeCool)
                                                    obj.value = "cool";
                                                else if (Str == ControlCommonCscont.strACModeHeat)
                                                    obj.value = "heat";
                                                else if (Str == ControlCommonCscont.strACModeFan)
                                                    obj.value = "fan";
                                                else if (Str == ControlCommonCscont.strACModeAuto)
                                                    obj.value = "auto";
                                                else if (Str == ControlCommonCscont.strACModeDry)
                                                    obj.value = "dry";
                                                else if (Str == ControlCommonCscont.strHumidifying)
                                                    obj.value = "humidity";
                                                else if (Str == ControlCommonCscont.strHeatAndHumidifying)
                                                    obj.value = "heat_humidity";
                                            }
                                            else if (obj.key == "scene")
                                            {
                                                // scene is an AC key here; its three presets are
                                                // stored as at_home, leave_home and sleep.
                                                if (Str == ControlCommonCscont.strAtHome)
                                                    obj.value = "at_home";
                                                else if (Str == ControlCommonCscont.strLeaveHome)
                                                    obj.value = "leave_home";
                                                else if (Str == ControlCommonCscont.strSleep)
                                                    obj.value = "sleep";
                                            }
                                            else if (obj.key == "fan")
                                            {
                                                // The AC fan has four stored levels. The air fresher
                                                // branch further down reuses the same display
                                                // constants for its fan and adds stop.
                                                if (Str == ControlCommonCscont.strACFanHigh)
                                                    obj.value = "high";
                                                else if (Str == ControlCommonCscont.strACFanMedium)
                                                    obj.value = "medium";
                                                else if (Str == ControlCommonCscont.strACFanLow)
                                                    obj.value = "low";
                                                else if (Str == ControlCommonCscont.strACFanAuto)
                                                    obj.value = "auto";
                                            }
                                            else if (obj.key == "set_temp")
                                            {
                                                // AC set_temp is given the range 0 to 99.
                                                obj.value = ControlCommonFunction.IsNumStringMode(Str, 0, 99, base[e.ColumnIndex, e.RowIndex]);
                                            }
                                            else if (obj.key == "set_temp_step")
                                            {
                                                // Step keys store only a direction and never a
                                                // number; the music volume and level step keys
                                                // further down use the same strUp and strDown pair.
                                                if (Str == ControlCommonCscont.strUp)
                                                    obj.value = "up";
                                                else if (Str == ControlCommonCscont.strDown)
                                                    obj.value = "down";
                                            }
                                            else if (obj.key == "swing")
                                            {
                                                // Stopping the swing stores "stop", the same word
                                                // the curtain branch stores for strStop.
                                                if (Str == ControlCommonCscont.strUpDownSwing)
                                                    obj.value = "up_down";
                                                else if (Str == ControlCommonCscont.strLeftRightSwing)
                                                    obj.value = "left_right";
                                                else if (Str == ControlCommonCscont.strStopSwing)
                                                    obj.value = "stop";

                                            }
                                            else if (obj.key == "energy_saving")
                                            {
                                                // "Yes" gives "true", but "false" is only set for
                                                // strFalse, not strNo.
                                                if (Str == ControlCommonCscont.strYes)
                                                    obj.value = "true";
                                                else if (Str == ControlCommonCscont.strFalse)
                                                    obj.value = "false";
                                            }
                                            else if (obj.key == "lock")
                                            {
                                                // The three lock states map to lock_all, unlock and
                                                // lock_except_switch.
                                                if (Str == ControlCommonCscont.strLockLockAll)
                                                    obj.value = "lock_all";
                                                else if (Str == ControlCommonCscont.strLockUnlock)
                                                    obj.value = "unlock";
                                                else if (Str == ControlCommonCscont.strLockLockExceptSwitch)
                                                    obj.value = "lock_except_switch";
                                            }
                                        }
                                        else if (dt.spk.StartsWith("floorHeat") || dt.spk == "hvac.floorHeat" || dt.spk == "hvac.floorHeat_panel")
                                        {
                                            // Floor heating maps on_off, set_temp, set_temp_step
                                            // and lock the same way as the AC branch, but its mode
                                            // key takes schedule values and the heat or cool
                                            // choice moves to mode_work.
                                            if (obj.key == "on_off")
                                            {
                                                if (Str == ControlCommonCscont.strON)
                                                    obj.value = "on";
                                                else if (Str == ControlCommonCscont.strOFF)
                                                    obj.value = "off";
                                            }
                                            else if (obj.key == "mode")
                                            {
                                                // Floor heating mode is the schedule mode. Heating
                                                // or cooling is set separately under mode_work.
                                                if (Str == ControlCommonCscont.strFHModeDay)
                                                    obj.value = "day";
                                                else if (Str == ControlCommonCscont.strFHModeNight)
                                                    obj.value = "night";
                                                else if (Str == ControlCommonCscont.strFHModeAway)
                                                    obj.value = "away";
                                                else if (Str == ControlCommonCscont.strFHModeNormal)
                                                    obj.value = "normal";
                                                else if (Str == ControlCommonCscont.strFHModeTimer)
                                                    obj.value = "timer";
                                            }
                                            else if (obj.key == "mode_work")
                                            {
                                                // Energy saving maps to "economic", the same value
                                                // the water heater uses.
                                                if (Str == ControlCommonCscont.strFloor_heating)
                                                    obj.value = "heat";
                                                else if (Str == ControlCommonCscont.strFloor_cooling)
                                                    obj.value = "cool";
                                                else if (Str == ControlCommonCscont.strEnergySave)
                                                    obj.value = "economic";
                                            }
                                            else if (obj.key == "set_temp")
                                            {
                                                // Floor heating set_temp is given the range 0 to 99.
                                                obj.value = ControlCommonFunction.IsNumStringMode(Str, 0, 99, base[e.ColumnIndex, e.RowIndex]);
                                            }
                                            else if (obj.key == "set_temp_step")
                                            {
                                                if (Str == ControlCommonCscont.strUp)
                                                    obj.value = "up";
                                                else if (Str == ControlCommonCscont.strDown)
                                                    obj.value = "down";
                                            }
                                            else if (obj.key == "lock")
                                            {
                                                // The lock words match the AC branch, so the same
                                                // display text gives the same stored value for both
                                                // kinds.
                                                if (Str == ControlCommonCscont.strLockLockAll)
                                                    obj.value = "lock_all";
                                                else if (Str == ControlCommonCscont.strLockUnlock)
                                                    obj.value = "unlock";
                                                else if (Str == ControlCommonCscont.strLockLockExceptSwitch)
                                                    obj.value = "lock_except_switch";
                                            }
                                        }
                                        else if (dt.spk.StartsWith("music") || dt.spk == "av.music")
                                        {
                                            // For music, Play and Stop are stored as "on" and
                                            // "off". av.zk.aiks below stores them as "play" and
                                            // "stop".
                                            if (obj.key == "on_off")
                                            {
                                                // strPause stores "pause" both here and for
                                                // av.zk.aiks; only Play and Stop differ between the
                                                // two.
                                                if (Str == ControlCommonCscont.strPlay)
                                                    obj.value = "on";
                                                else if (Str == ControlCommonCscont.strStop)
                                                    obj.value = "off";
                                                else if (Str == ControlCommonCscont.strPause)
                                                    obj.value = "pause";
                                            }
                                            else if (obj.key == "volume")
                                            {
                                                // Music volume is given the range 0 to 100.
                                                obj.value = ControlCommonFunction.IsNumStringMode(Str, 0, 100, base[e.ColumnIndex, e.RowIndex]);
                                            }
                                            else if (obj.key == "mode")
                                            {
                                                // Five play modes are recognized; strMusicModeList
                                                // is stored as list_cycle and strMusicModeSingleCyle
                                                // as single_cycle.
                                                if (Str == ControlCommonCscont.strMusicModeSingle)
                                                    obj.value = "single";
                                                else if (Str == ControlCommonCscont.strMusicModeSingleCyle)
                                                    obj.value = "single_cycle";
                                                else if (Str == ControlCommonCscont.strMusicModeOrder)
                                                    obj.value = "order";
                                                else if (Str == ControlCommonCscont.strMusicModeList)
                                                    obj.value = "list_cycle";
                                                else if (Str == ControlCommonCscont.strMusicModeRandom)
                                                    obj.value = "random";
                                            }
                                            else if (obj.key == "source")
                                            {
                                                // Five sources are recognized; strMusicSourceSD is
                                                // stored as sdcard and strMusicSourceAudiIn as
                                                // audio_in.
                                                if (Str == ControlCommonCscont.strMusicSourceSD)
                                                    obj.value = "sdcard";
                                                else if (Str == ControlCommonCscont.strMusicSourceAudiIn)
                                                    obj.value = "audio_in";
                                                else if (Str == ControlCommonCscont.strMusicSourceFTP)
                                                    obj.value = "ftp";
                                                else if (Str == ControlCommonCscont.strMusicSourceRadio)
                                                    obj.value = "radio";
                                                else if (Str == ControlCommonCscont.strMusicSourceBlueTooth)
                                                    obj.value = "bluetooth";
                                            }
                                            else if (obj.key == "song_step")
                                            {
                                                // Previous song is stored as "up" and next song as
                                                // "down".
                                                if (Str == ControlCommonCscont.strPreSong)
                                                    obj.value = "up";
                                                else if (Str == ControlCommonCscont.strNextSong)
                                                    obj.value = "down";
                                            }
                                            else if (obj.key == "volume_step")
                                            {
                                                // volume_step and volume_level_step are separate
                                                // keys but map the same strUp and strDown texts to
                                                // up and down.
                                                if (Str == ControlCommonCscont.strUp)
                                                    obj.value = "up";
                                                else if (Str == ControlCommonCscont.strDown)
                                                    obj.value = "down";
                                            }
                                            else if (obj.key == "volume_level_step")
                                            {
                                                if (Str == ControlCommonCscont.strUp)
                                                    obj.value = "up";
                                                else if (Str == ControlCommonCscont.strDown)
                                                    obj.value = "down";
                                            }
                                            else if (obj.key == "playlist_name" || obj.key == "song_name" || obj.key == "url")
                                            {
                                                // Names and URLs are stored as free text, with no
                                                // check.
                                                obj.value = Str;
                                            }

                                        }
                                        else if (dt.spk.StartsWith("airFresh") || dt.spk == "hvac.airFresh" || dt.spk == "hvac.airFresh.jinmao")
                                        {
                                            // Air fresher kinds are matched by the airFresh prefix
                                            // or by two exact names, and only on_off, mode and fan
                                            // are mapped.
                                            if (obj.key == "on_off")
                                            {
                                                if (Str == ControlCommonCscont.strON)
                                                    obj.value = "on";
                                                else if (Str == ControlCommonCscont.strOFF)
                                                    obj.value = "off";
                                            }
                                            else if (obj.key == "mode")
                                            {
                                                // The auto mode reuses the AC constant
                                                // strACModeAuto, while manual, timer, smart, purify
                                                // and fresh each have their own constant.
                                                if (Str == ControlCommonCscont.strACModeAuto)
                                                    obj.value = "auto";
                                                else if (Str == ControlCommonCscont.strManual)
                                                    obj.value = "manual";
                                                else if (Str == ControlCommonCscont.strTimer)
                                                    obj.value = "timer";
                                                else if (Str == ControlCommonCscont.strSmart)
                                                    obj.value = "smart";
                                                else if (Str == ControlCommonCscont.strPurify)
                                                    obj.value = "purify";
                                                else if (Str == ControlCommonCscont.strFreshAir)
                                                    obj.value = "fresh";
                                            }
                                            else if (obj.key == "fan")
                                            {
                                                // The air fresher fan adds stop to the AC fan
                                                // levels.
                                                if (Str == ControlCommonCscont.strACFanHigh)
                                                    obj.value = "high";
                                                else if (Str == ControlCommonCscont.strACFanMedium)
                                                    obj.value = "medium";
                                                else if (Str == ControlCommonCscont.strACFanLow)
                                                    obj.value = "low";
                                                else if (Str == ControlCommonCscont.strACFanAuto)
                                                    obj.value = "auto";
                                                else if (Str == ControlCommonCscont.strStop)
                                                    obj.value = "stop";
                                            }
                                        }
                                        else if (dt.spk == "hvac.fan")
                                        {
                                            // Only the exact spk hvac.fan lands here; it maps
                                            // on_off and the fan speed.
                                            if (obj.key == "on_off")
                                            {
                                                if (Str == ControlCommonCscont.strON)
                                                    obj.value = "on";
                                                else if (Str == ControlCommonCscont.strOFF)
                                                    obj.value = "off";
                                            }
                                            else if (obj.key == "fan_speed_percent")
                                            {
                                                // fan_speed_percent is given the range 1 to 8, so 0
                                                // is outside the passed range.
                                                obj.value = ControlCommonFunction.IsNumStringMode(Str, 1, 8, base[e.ColumnIndex, e.RowIndex]);
                                            }
                                        }
                                        else if (dt.spk.StartsWith("sensor"))
                                        {
                                            {
                                                // The mmw pose sensor has its own set of keys. Other
                                                // sensors only support enable and over_turn.
                                                if (dt.spk == "sensor.hdl_mmw_pose")
                                                {
                                                    // The pose sensor's enable and pcer_enable keys both
                                                    // use the strQY and strBQY pair and store true or
                                                    // false.
                                                    if (obj.key == "enable")
                                                    {
                                                        if (Str == ControlCommonCscont.strQY)
                                                            obj.value = "true";
                                                        else if (Str == ControlCommonCscont.strBQY)
                                                            obj.value = "false";
                                                    }
                                                    else if (obj.key == "sensitivity")
                                                    {
                                                        // Medium sensitivity is stored as "middle", not
                                                        // "medium" as for fan levels.
                                                        if (Str == ControlCommonCscont.strHigh)
                                                            obj.value = "high";
                                                        else if (Str == ControlCommonCscont.strMedium)
                                                            obj.value = "middle";
                                                        else if (Str == ControlCommonCscont.strLow)
                                                            obj.value = "low";
                                                    }
                                                    else if (obj.key == "pcer_enable")
                                                    {
                                                        if (Str == ControlCommonCscont.strQY)
                                                            obj.value = "true";
                                                        else if (Str == ControlCommonCscont.strBQY)
                                                            obj.value = "false";
                                                    }
                                                    else if (obj.key == "lab_model")
                                                    {
                                                        // lab_model and pet_model both take strOpened and
                                                        // strClose and store on or off.
                                                        if (Str == ControlCommonCscont.strOpened)
                                                            obj.value = "on";
                                                        else if (Str == ControlCommonCscont.strClose)
                                                            obj.value = "off";
                                                    }
                                                    else if (obj.key == "pet_model")
                                                    {
                                                        if (Str == ControlCommonCscont.strOpened)
                                                            obj.value = "on";
                                                        else if (Str == ControlCommonCscont.strClose)
                                                            obj.value = "off";
                                                    }
                                                    else if (obj.key == "direction_offset")
                                                    {
                                                        // direction_offset uses Yes/No and stores "true" or
                                                        // "false".
                                                        if (Str == ControlCommonCscont.strYes)
                                                            obj.value = "true";
                                                        else if (Str == ControlCommonCscont.strNo)
                                                            obj.value = "false";
                                                    }
                                                }
                                                else
                                                {
                                                    // Every other sensor kind maps only enable and
                                                    // over_turn, both using the strQY and strBQY pair.
                                                    if (obj.key == "enable" || obj.key == "over_turn")
                                                    {
                                                        if (Str == ControlCommonCscont.strQY)
                                                            obj.value = "true";
                                                        else if (Str == ControlCommonCscont.strBQY)
                                                            obj.value = "false";
                                                    }
                                                }
                                            }
                                        }
                                        else if (dt.spk == "energy.inverter")
                                        {
                                            // The inverter maps on_off and work_mode only.
                                            if (obj.key == "on_off")
                                            {
                                                if (Str == ControlCommonCscont.strON)
                                                    obj.value = "on";
                                                else if (Str == ControlCommonCscont.strOFF)
                                                    obj.value = "off";
                                            }
                                            else if (obj.key == "work_mode")
                                            {

                                                // strPeakCuttingAndValleyFilling is stored as
                                                // peak_load_shifting; self use and battery priority
                                                // each have their own word.
                                                if (Str == ControlCommonCscont.strSelfUse)
                                                    obj.value = "self_use";
                                                else if (Str == ControlCommonCscont.strPeakCuttingAndValleyFilling)
                                                    obj.value = "peak_load_shifting";
                                                else if (Str == ControlCommonCscont.strBatteryPriority)
                                                    obj.value = "battery_priority";

                                            }
                                        }
                                        else if (dt.spk == "ir.tv")
                                        {
                                            // ir.tv maps only on_off; any other key on this kind
                                            // keeps the value it was filled with.
                                            if (obj.key == "on_off")
                                            {
                                                if (Str == ControlCommonCscont.strON)
                                                    obj.value = "on";
                                                else if (Str == ControlCommonCscont.strOFF)
                                                    obj.value = "off";
                                            }
                                        }
                                        else if (dt.spk == "electrical.tv.hisense")
                                        {
                                            if (obj.key == "on_off")
                                            {
                                                if (Str == ControlCommonCscont.strON)
                                                    obj.value = "on";
                                                else if (Str == ControlCommonCscont.strOFF)
                                                    obj.value = "off";
                                            }
                                            else if (obj.key == "wol")
                                            {
                                                // wol takes the same ON and OFF texts as on_off and
                                                // stores on or off.
                                                if (Str == ControlCommonCscont.strON)
                                                    obj.value = "on";
                                                else if (Str == ControlCommonCscont.strOFF)
                                                    obj.value = "off";
                                            }
                                            else if (obj.key == "set_volume")
                                            {
                                                // No cell is passed here, unlike the other range
                                                // checks. The range is 0 to 100.
                                                obj.value = ControlCommonFunction.IsNumStringMode(Str, 0, 100, null);
                                            }
                                            else if (obj.key == "signal")
                                            {
                                                // The input labels are compared as literal text, not
                                                // as localized constants. A label that is not listed
                                                // leaves the value unchanged.
                                                if (Str == "TV")
                                                    obj.value = "0";
                                                else if (Str == "PS")
                                                    obj.value = "2";
                                                else if (Str == "HDMI-1")
                                                    obj.value = "3";
                                                else if (Str == "HDMI-2")
                                                    obj.value = "4";
                                                else if (Str == "HDMI-3")
                                                    obj.value = "5";
                                                else if (Str == "HDMI-4")
                                                    obj.value = "6";
                                                else if (Str == "AV")
                                                    obj.value = "11";
                                            }
                                        }
                                        else if (dt.spk == "av.zk.aiks")
                                        {
                                            if (obj.key == "on_off")
                                            {
                                                if (Str == ControlCommonCscont.strPlay)
                                                    obj.value = "play";
                                                else if (Str == ControlCommonCscont.strStop)
                                                    obj.value = "stop";
                                                else if (Str == ControlCommonCscont.strPause)
                                                    obj.value = "pause";
                                            }
                                        }
                                        else if (dt.spk == "electrical.water_heater.jinmao")
                                        {
                                            // The water heater maps on_off, set_temp and mode.
                                            if (obj.key == "on_off")
                                            {
                                                if (Str == ControlCommonCscont.strON)
                                                    obj.value = "on";
                                                else if (Str == ControlCommonCscont.strOFF)
                                                    obj.value = "off";
                                            }
                                            else if (obj.key == "set_temp")
                                            {
                                                // Water heater temperature is given the range 35 to
                                                // 60, with no cell passed.
                                                obj.value = ControlCommonFunction.IsNumStringMode(Str, 35, 60, null);
                                            }
                                            else if (obj.key == "mode")
                                            {
                                                // Energy saving stores "economic" and rapid heating
                                                // stores "quick_heat"; no other mode text is mapped.
                                                if (Str == ControlCommonCscont.strEnergySave)
                                                    obj.value = "economic";
                                                else if (Str == ControlCommonCscont.strRapid_Heating)
                                                    obj.value = "quick_heat";
                                            }
                                        }
                                        else if (dt.spk == "electrical.mechanical_arm")
                                        {
                                            // The mechanical arm maps on_off and a delay key.
                                            if (obj.key == "on_off")
                                            {
                                                if (Str == ControlCommonCscont.strON)
                                                    obj.value = "on";
                                                else if (Str == ControlCommonCscont.strOFF)
                                                    obj.value = "off";
                                            }
                                            else if (obj.key == "delay")
                                            {
                                                // The delay key uses the same 0 to 3600 range as the
                                                // other delay keys, not the 0 to 65535 range of the
                                                // row delay column.
                                                obj.value = ControlCommonFunction.IsNumStringMode(Str, 0, 3600, base[e.ColumnIndex, e.RowIndex]);
                                            }
                                        }
                                    }
                                }
                                else if (e.ColumnIndex == clCheck.Index)
                                {
                                    // The checkbox value arrives as text, so "True" and "true"
                                    // both mean ticked.
                                    if (Str.ToLower() == "true")
                                    {
                                        // A new entry is made for each tick, and temp.status is
                                        // not first searched for one with this key. If the handler
                                        // runs twice with a true value for the same row, two
                                        // entries are added, and a later untick removes only one
                                        // of them.
                                        GateWayCommon.statusObj Objadd = new GateWayCommon.statusObj();
                                        // The entry takes the custom Function's key, the same key
                                        // that later parameter edits use to find it in
                                        // temp.status.
                                        Objadd.key = FunctionObj.key;

                                        // The device is looked up again by the same sid. If it is
                                        // not found, nothing is added and the box stays ticked in
                                        // the grid only.
                                        GateWayCommon.sidObject dt2 = GateWayCommonTmp.SidLists.objects.Where(p => p.sid == temp.sid).FirstOrDefault();
                                        if (dt2 != null)
                                        {
                                            CommonFunction.SetSceneFunctionValue(dt2, FunctionObj.key, Objadd, TargetValueEnum.Set);


                                            // The new status entry is added only after
                                            // SetSceneFunctionValue has filled it, and before the
                                            // curtain default below is written. Writing clParam1
                                            // fires this handler again, and that nested call must
                                            // find the entry in temp.status to map the text to
                                            // "on".
                                            temp.status.Add(Objadd);

                                            // Only curtains get a default written into the
                                            // parameter cell after ticking; other kinds keep
                                            // whatever value the new entry was filled with.
                                            if (dt2.spk.StartsWith("curtain"))//-----------窗帘参数值为选项的改变.常规型
                                            {
                                                if (FunctionObj.key == "on_off")//-----------根据change改变值 
                                                {
                                                    // The parameter cell is made writable before the
                                                    // default is written, and it is left writable for
                                                    // later edits.
                                                    Rows[e.RowIndex].Cells[clParam1.Index].ReadOnly = false;
                                                    // Writing this cell re-enters the handler through
                                                    // the clParam1 branch, which turns strON into "on"
                                                    // on the entry just added. A newly ticked curtain
                                                    // on_off therefore starts as "on" instead of the
                                                    // filled default.
                                                    Rows[e.RowIndex].Cells[clParam1.Index].Value = ControlCommonCscont.strON;
                                                }
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // Only the first entry with this key is removed. When the
                                        // box is unticked and no entry exists, nothing happens.
                                        GateWayCommon.statusObj remove_temp = temp.status.Where(p => p.key == FunctionObj.key).FirstOrDefault();
                                        // After removal, later parameter edits for this function
                                        // find no entry and change only the grid until the box is
                                        // ticked again.
                                        if (remove_temp != null)
                                        {
                                            temp.status.Remove(remove_temp);
                                        }
                                    }

                                    //设置自身是否可读
                                    if (temp.status.Count > 0)
                                        SetclChooseSelectedByFunction(temp, true);
                                    else
                                        SetclChooseSelectedByFunction(temp, false);
                                }
                            }
                        }
                        else if (Rows[e.RowIndex].Cells[clFunctionAtrribu.Index].Value is GateWayCommon.statusObj)
                        {
                            // For these rows the cell holds a status entry directly, so the value
                            // is written to it and not looked up by key.
                            GateWayCommon.statusObj FuntionObjTemp = (GateWayCommon.statusObj)Rows[e.RowIndex].Cells[clFunctionAtrribu.Index].Value;
                            //布防撤防选择
                            if (temp.type != null && temp.type == "7" || GateWayCommonTmp.LogicResponse.objects.Where(p => p.sid == temp.sid).Count() > 0)
                            {
                                // The arming case is reached when type is "7" or when
                                // LogicResponse holds an entry with this sid, because && binds
                                // tighter than || in the test above. Any column's text is compared
                                // with the strQY and strBQY pair, and other text leaves the value
                                // as it was.
                                if (Str == ControlCommonCscont.strQY)
                                    FuntionObjTemp.value = "true";
                                else if (Str == ControlCommonCscont.strBQY)
                                    FuntionObjTemp.value = "false";
                            }
                            //报警复用
                            else if (temp.type != null && temp.type == "6" && temp.identifier != null && (temp.identifier == "intrude_alarm_enable" || temp.identifier == "tumble_alarm_enable" || temp.identifier == "stay_alarm_enable"))
                            {
                                // In this alarm case the checkbox does not touch a status entry:
                                // it puts the whole SceneFuncObj into, or takes it out of,
                                // CurrentSceneObj.functions.
                                if (e.ColumnIndex == clCheck.Index)
                                {
                                    if (Str.ToLower() == "true")
                                    {
                                        //scene
                                        if (CurrentSceneObj != null && !CurrentSceneObj.functions.Contains(temp))
                                        {
                                            // Contains keeps the same object from being added
                                            // twice. When CurrentSceneObj is null, ticking has no
                                            // effect on any scene.
                                            CurrentSceneObj.functions.Add(temp);
                                        }
                                    }
                                    else
                                    {
                                        //scene
                                        if (CurrentSceneObj != null && CurrentSceneObj.functions.Contains(temp))
                                        {
                                            // Removal likewise happens only when the object is
                                            // present, so unticking a row that was never added
                                            // changes nothing.
                                            CurrentSceneObj.functions.Remove(temp);
                                        }
                                    }
                                }
                                else
                                {
                                    // Any other column in the alarm case sets the status value
                                    // through the strQY and strBQY pair, as in the arming case
                                    // above.
                                    if (Str == ControlCommonCscont.strQY)
                                        FuntionObjTemp.value = "true";
                                    else if (Str == ControlCommonCscont.strBQY)
                                        FuntionObjTemp.value = "false";
                                }
                            }
                            else
                            {
                                // "N/A" is the placeholder for no value, so it never overwrites
                                // the stored value.
                                if (Str != null && Str != "N/A")
                                    FuntionObjTemp.value = Str;
                            }
                        }
                    }
                }
            }
            catch (Exception ee)
            {
                // Any failure during the edit, such as a bad cast or a short rgbw value, is only
                // written to debug output. The edit is dropped without a message to the user.
                System.Diagnostics.Debug.WriteLine(ee.ToString());
            }
        }

        /// <summary>
        /// 设置场景功能复选框状态
        /// </summary>
        /// <param name="temp"></param>
        /// <param name="blValue"></param>
        private void SetclChooseSelectedByFunction(GateWayCommon.SceneFuncObj temp, bool blValue)
        {
            // Every row holding the same SceneFuncObj shares one checkbox state. isLoad stays
            // raised while clChoose is written, so those writes are ignored by CellValueChanged.
            isLoad = true;
            // Every row is scanned, not only the selected ones, so all rows of the object get the
            // same state.
            for (int i = 0; i < RowCount; i++)
            {
                // Rows whose hidden scene object cell is empty or holds another type are skipped.
                if (Rows[i].Cells[clSceneObject.Index].Value != null && Rows[i].Cells[clSceneObject.Index].Value is GateWayCommon.SceneFuncObj)
                {
                    GateWayCommon.SceneFuncObj equtemp = (GateWayCommon.SceneFuncObj)Rows[i].Cells[clSceneObject.Index].Value;
                    // Equals is used to match the rows that belong to one scene object. Several
                    // rows, one per function, can point at the same SceneFuncObj.
                    if (equtemp.Equals(temp))
                    {
                        // This writes the clChoose column, not clCheck, and stores a bool. Because
                        // isLoad is raised, the write does not change any scene data.
                        Rows[i].Cells[clChoose.Index].Value = blValue;
                    }
                }
            }
            // Lowered again so that later user edits are handled.
            isLoad = false;
        }
    }
}
