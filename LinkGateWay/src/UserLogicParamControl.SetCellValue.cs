/*
 * Turns what a user picks or types into one parameter cell of a logic rule grid into the string
 * the gateway expects, and stores it in the InputFunction passed in. SetCellValue tests temp.key
 * in one long if-else chain, and the first matching key wins, so the order of the branches decides
 * which table a key uses. Some branches also look at the spk argument. A few look the sid up in
 * the shared GateWayCommonTmp.SidLists.objects list to read the device's own spk. Colour and time
 * keys read and write the parts of the CustomComboBoxDatagridvieCell cells in the edited row, then
 * call SysTimeHint. Range comparisons on sensor readings are handed to GetRangeFromDesc, and
 * numbers are limited through IsNumStringMode or isFloatType.
 */
namespace LinkGateWay
{
    using CommonUserControl;
    using DeviceCommon;
    using static LinkGateWay.GateWayCommon;
    using System;
    using System.Linq;
    using System.Windows.Forms;

    public partial class UserLogicParamControl : BaseDataGirdViewControl
    {
        /// <summary>
        /// Turns the label picked or typed into a rule cell into the code the gateway expects for
        /// temp.key, and stores it in temp.value. In most label branches an unmatched label leaves
        /// temp.value as it was. Only the branches that end in a plain else always overwrite it.
        /// </summary>
        private void SetCellValue(string sid, string spk, InputFunction temp, DataGridViewCellEventArgs e, string sValue)
        {
            // Switch, scene and valve keys share one label set, so that the same on/off wording
            // works for all four.
            if ((((temp.key == "on_off") || (temp.key == "scene")) || (temp.key == "cac_valve")) || (temp.key == "fh_valve"))
            {
                // A scene on the acst.parent device takes presence modes rather than on/off. Any
                // label that is not matched falls back to "at_home", so the value is never left
                // empty.
                if ((temp.key == "scene") && (spk == "acst.parent"))
                {
                        // Labels are compared with ==, which is an ordinal, case-sensitive string
                        // comparison, so the cell text must match the constant exactly to be
                        // chosen.
                        if (sValue == ControlCommonCscont.strAtHome)
                        {
                            temp.value = "at_home";
                        }
                        else if (sValue == ControlCommonCscont.strLeaveHome)
                        {
                            // Only this exact label yields leave_home. Text with an extra space
                            // matches nothing here and falls through to at_home at the end.
                            temp.value = "leave_home";
                        }
                        else if (sValue == ControlCommonCscont.strSleep)
                        {
                            temp.value = "sleep";
                        }
                        else
                        {
                            temp.value = "at_home";
                        }
                }
                else
                {
                    // The device is looked up by sid because only its own spk tells whether it is
                    // an audio player. If the sid is not in the list, sid2 is null and the generic
                    // on/off mapping below is used.
                    sidObject sid2 = ((from p in GateWayCommonTmp.SidLists.objects
                                       where p.sid == sid
                                       select p)).FirstOrDefault();
                    // An audio device keeps play, stop and pause as separate codes. An unmatched
                    // label here leaves temp.value unchanged instead of defaulting to "off".
                    if ((sid2 != null) && (sid2.spk == "av.zk.aiks"))
                    {
                        // The audio test comes before the generic strON test below. For the audio
                        // device even the on label matches none of these three, and temp.value is
                        // left as it was.
                        if (sValue == ControlCommonCscont.strPlay)
                        {
                            temp.value = "play";
                        }
                        else if (sValue == ControlCommonCscont.strStop)
                        {
                            temp.value = "stop";
                        }
                        else if (sValue == ControlCommonCscont.strPause)
                        {
                            temp.value = "pause";
                        }
                    }
                    else if (sValue == ControlCommonCscont.strON)
                    {
                        // For every device other than the audio one, the on label gives on. The
                        // media labels below are folded into the same on/off pair.
                        temp.value = "on";
                    }
                    else if (sValue == ControlCommonCscont.strPlay)
                    {
                        // Play counts as on outside the audio branch, so a switch row with play
                        // selected sends on.
                        temp.value = "on";
                    }
                    else if (sValue == ControlCommonCscont.strStop)
                    {
                        // Stop maps to off here, while the audio branch above keeps it as stop.
                        temp.value = "off";
                    }
                    else if (sValue == ControlCommonCscont.strPause)
                    {
                        // Pause stays pause even outside the audio branch. It is the only label in
                        // this group that gives neither on nor off.
                        temp.value = "pause";
                    }
                    else
                    {
                        // Any other label, the off label included, gives off, so this branch
                        // always writes temp.value.
                        temp.value = "off";
                    }
                }
            }
            else if (temp.key == "logic")
            {
                // Only the exact true label gives true. A false label or any unexpected text gives
                // false, so this branch always writes temp.value.
                if (sValue == ControlCommonCscont.strTrue)
                {
                    temp.value = "true";
                }
                else
                {
                    temp.value = "false";
                }
            }
            else if (temp.key == "rgb")
            {
                // The colour comes from the R, G and B fields of the value cell, not from sValue.
                // For example, R 255, G 128, B 0 gives "255,128,0".
                temp.value = ((base[this.clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).R.ToString() + 
                    "," + (base[this.clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).G) + "," + 
                    (base[this.clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).B;
            }
            else if (temp.key == "rgbcw")
            {
                // rgbcw is taken as the cell's own text, with no range check.
                temp.value = base[this.clParamValue.Index, e.RowIndex].Value.ToString();
            }
            else if (temp.key == "rgbw")
            {
                (base[this.clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).W = Convert.ToByte(ControlCommonFunction.IsNumStringMode(sValue, 0L, 100L, null, false, false));
                // W is written from sValue, clamped to 0..100, before the string is built, so the
                // result already holds the new W. For example, R 10, G 20, B 30 with an input of
                // 150 gives "10,20,30,100". Swapping these two steps would emit the old W.
                temp.value = ((((base[this.clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).R.ToString() + 
                    "," + (base[this.clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).G) + "," + 
                    (base[this.clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).B) + "," + 
                    (base[this.clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).W);
            }
            else if ((((temp.key == "R") || (temp.key == "G")) || ((temp.key == "B") || (temp.key == "W"))) || ((temp.key == "A") || (temp.key == "F")))
            {
                // Single colour channels are clamped to 0..255. The edited cell is passed in so
                // that the clamped value can be shown back in it.
                temp.value = ControlCommonFunction.IsNumStringMode(sValue, 0L, 255L, base[e.ColumnIndex, e.RowIndex], false, false);
            }
            else if (temp.key == "xy")
            {
                // xy is taken from the value cell's displayed text rather than from sValue.
                // Because ToString is called on Value, the cell must hold a value when this branch
                // runs.
                temp.value = base[this.clParamValue.Index, e.RowIndex].Value.ToString();
            }
            else if (temp.key == "mode")
            {
                // Air-conditioner modes. StartsWith("ac") already covers every spk that begins
                // with "ac". The exact names are also listed for the spk values that do not start
                // that way.
                if (((((spk.StartsWith("ac") || (spk == "hvac.ac")) || ((spk == "acst.ac") || 
                    (spk == "hvac.ac_panel"))) || ((spk == "hvac.cac") || (spk == "acst.parent"))) || (spk == "acst.ac.altevo")))
                {
                        // A label that is not one of the five modes leaves temp.value unchanged.
                        // The same applies to every mode family below.
                        if (sValue == ControlCommonCscont.strACModeCool)
                        {
                            // acst.parent reaches this table for its mode key. Its scene key was
                            // handled earlier with the presence modes.
                            temp.value = "cool";
                        }
                        else if (sValue == ControlCommonCscont.strACModeHeat)
                        {
                            temp.value = "heat";
                        }
                        else if (sValue == ControlCommonCscont.strACModeFan)
                        {
                            temp.value = "fan";
                        }
                        else if (sValue == ControlCommonCscont.strACModeAuto)
                        {
                            temp.value = "auto";
                        }
                        else if (sValue == ControlCommonCscont.strACModeDry)
                        {
                            temp.value = "dry";
                        }
                }
                else if ((spk.StartsWith("floorHeat") || (spk == "hvac.floorHeat")) || (spk == "hvac.floorHeat_panel"))
                {
                    // Floor heating has its own five codes, and none of them is cool or heat. A
                    // spk that starts with "ac" never gets here, because the air-conditioner test
                    // runs first.
                    if (sValue == ControlCommonCscont.strFHModeAway)
                    {
                        temp.value = "away";
                    }
                    else if (sValue == ControlCommonCscont.strFHModeDay)
                    {
                        temp.value = "day";
                    }
                    else if (sValue == ControlCommonCscont.strFHModeNight)
                    {
                        temp.value = "night";
                    }
                    else if (sValue == ControlCommonCscont.strFHModeNormal)
                    {
                        temp.value = "normal";
                    }
                    else if (sValue == ControlCommonCscont.strFHModeTimer)
                    {
                        // timer is also a code in the fresh-air table below, so the same code can
                        // come from two different labels depending on spk.
                        temp.value = "timer";
                    }
                }
                else if ((spk.StartsWith("music") || (spk == "av.music")))
                {
                    // Music play modes are chosen by spk prefix. The list label gives list_cycle
                    // here, while the source key further down maps the same label to list.
                    if (sValue == ControlCommonCscont.strMusicModeSingle)
                    {
                        temp.value = "single";
                    }
                    else if (sValue == ControlCommonCscont.strMusicModeSingleCyle)
                    {
                        temp.value = "single_cycle";
                    }
                    else if (sValue == ControlCommonCscont.strMusicModeOrder)
                    {
                        temp.value = "order";
                    }
                    else if (sValue == ControlCommonCscont.strMusicModeList)
                    {
                        temp.value = "list_cycle";
                    }
                    else if (sValue == ControlCommonCscont.strMusicModeRandom)
                    {
                        temp.value = "random";
                    }
                }
                else if ((spk.StartsWith("airFresh") || (spk == "hvac.airFresh")) || (spk == "hvac.airFresh.altevo"))
                {
                    // Fresh-air auto reuses the air-conditioner fan auto label, so that label
                    // gives auto both here and under the fan key.
                    if (sValue == ControlCommonCscont.strACFanAuto)
                    {
                        temp.value = "auto";
                    }
                    else if (sValue == ControlCommonCscont.strManual)
                    {
                        temp.value = "manual";
                    }
                    else if (sValue == ControlCommonCscont.strTimer)
                    {
                        temp.value = "timer";
                    }
                    else if (sValue == ControlCommonCscont.strSmart)
                    {
                        temp.value = "smart";
                    }
                    else if (sValue == ControlCommonCscont.strPurify)
                    {
                        temp.value = "purify";
                    }
                    else if (sValue == ControlCommonCscont.strFreshAir)
                    {
                        // The fresh-air label gives fresh, not fresh_air.
                        temp.value = "fresh";
                    }
                }
                else if (spk == "electrical.water_heater.altevo")
                {
                    // The water heater has only two modes. Its spk is matched exactly, so other
                    // water heaters do not reach this branch.
                    if (sValue == ControlCommonCscont.strEnergySave)
                    {
                        temp.value = "economic";
                    }
                    else if (sValue == ControlCommonCscont.strRapid_Heating)
                    {
                        // The rapid heating label gives quick_heat. A spk that matches none of the
                        // mode families leaves temp.value unchanged for the mode key.
                        temp.value = "quick_heat";
                    }
                }
            }
            else if (temp.key == "mode_work")
            {
                // mode_work reuses the energy-save label, but emits "economic" here, as the
                // water-heater mode above does.
                if (sValue == ControlCommonCscont.strFloor_heating)
                {
                    // Floor heating selects heat and floor cooling selects cool, the same codes
                    // the air-conditioner mode table sends.
                    temp.value = "heat";
                }
                else if (sValue == ControlCommonCscont.strFloor_cooling)
                {
                    temp.value = "cool";
                }
                else if (sValue == ControlCommonCscont.strEnergySave)
                {
                    temp.value = "economic";
                }
            }
            else if (temp.key == "key_event")
            {
                // The double click label gives double_click, and the long press label gives
                // long_click rather than long_press. Other labels leave the value unchanged.
                if (sValue == ControlCommonCscont.strClick)
                {
                    temp.value = "click";
                }
                else if (sValue == ControlCommonCscont.strDoubleClic)
                {
                    temp.value = "double_click";
                }
                else if (sValue == ControlCommonCscont.strLongPress)
                {
                    temp.value = "long_click";
                }
            }
            else if (temp.key == "set_volume")
            {
                // Volume is limited to 0..100, as battery_soc is, and the returned text is stored
                // as it is. For example, 130 becomes 100.
                temp.value = ControlCommonFunction.IsNumStringMode(sValue, 0L, 100L, null, false, false);
            }
            else if (temp.key == "signal")
            {
                // The input sources map to fixed numeric codes that are not contiguous. The label
                // strings are compared as written, including their case.
                if (sValue == "TV")
                {
                    // Unlike the other tables, these labels are literal strings rather than
                    // ControlCommonCscont members. Text that matches none of them leaves
                    // temp.value unchanged.
                    temp.value = "0";
                }
                else if (sValue == "PS")
                {
                    temp.value = "2";
                }
                else if (sValue == "HDMI-1")
                {
                    temp.value = "3";
                }
                else if (sValue == "HDMI-2")
                {
                    temp.value = "4";
                }
                else if (sValue == "HDMI-3")
                {
                    temp.value = "5";
                }
                else if (sValue == "HDMI-4")
                {
                    temp.value = "6";
                }
                else if (sValue == "AV")
                {
                    temp.value = "11";
                }
            }
            else if (temp.key == "fan")
            {
                // The stop label is shared with the audio stop above, and here it gives stop. The
                // other four labels map to their own speed words.
                if (sValue == ControlCommonCscont.strACFanHigh)
                {
                    temp.value = "high";
                }
                else if (sValue == ControlCommonCscont.strACFanMedium)
                {
                    temp.value = "medium";
                }
                else if (sValue == ControlCommonCscont.strACFanLow)
                {
                    temp.value = "low";
                }
                else if (sValue == ControlCommonCscont.strACFanAuto)
                {
                    temp.value = "auto";
                }
                else if (sValue == ControlCommonCscont.strStop)
                {
                    temp.value = "stop";
                }
            }
            else if (temp.key == "swing")
            {
                // The stop swing label has its own constant but sends the same stop code as the
                // fan table.
                if (sValue == ControlCommonCscont.strUpDownSwing)
                {
                    temp.value = "up_down";
                }
                else if (sValue == ControlCommonCscont.strLeftRightSwing)
                {
                    temp.value = "left_right";
                }
                else if (sValue == ControlCommonCscont.strStopSwing)
                {
                    temp.value = "stop";
                }
            }
            else if (((temp.key == "set_temp") || 
                (temp.key == "room_temp") || 
                (temp.key == "indoor_temp" ) || 
                (temp.key == "outdoor_temp")) )
            {
                // Target temperatures are clamped per device. The water heater allows 35..60, so
                // an input of 20 becomes 35. Every other device, including a sid that is not
                // found, allows 0..100.
                sidObject sid3 = ((from p in GateWayCommonTmp.SidLists.objects
                                   where p.sid == sid
                                   select p)).FirstOrDefault();
                // sid3 comes from the shared sid list, not from the spk argument. The water heater
                // range therefore applies only when the sid is listed with that spk.
                if ((sid3 != null) && (sid3.spk == "electrical.water_heater.altevo"))
                {
                    // For example, 70 becomes 60 and 45 stays 45.
                    temp.value = ControlCommonFunction.IsNumStringMode(sValue, 35L, 60L, null, false, false);
                }
                else
                {
                    // For example, 120 becomes 100 on any device other than the water heater.
                    temp.value = ControlCommonFunction.IsNumStringMode(sValue, 0L, 100L, null, false, false);
                }
            }
            else if (temp.key == "pm25" || temp.key == "pm10")
            {
                // With the "in" comparator the value is a range, which GetRangeFromDesc resolves
                // from the sid and the label. Every other comparator takes a single number clamped
                // to 0..100000.
                if (temp.comparator != "in")
                {
                    // pm25 and pm10 share this branch and this limit, so both readings accept the
                    // same values.
                    temp.value = DeviceCommon.CommonFunction.isFloatType(sValue,0,100000, null);
                }
                else
                {
                    // temp is passed on, and this method itself does not set temp.value for the in
                    // comparator, so the result is whatever GetRangeFromDesc leaves there.
                    GetRangeFromDesc(sid, temp, sValue);
                }
            }
            else if (((temp.key == "humidity")))
            {
                if (temp.comparator != "in")
                {
                    // Humidity accepts up to 1000 here, while indoor_humidity below is limited to
                    // 100.
                    temp.value = DeviceCommon.CommonFunction.isFloatType(sValue, 0, 1000, null);
                }
                else
                {
                    GetRangeFromDesc(sid, temp, sValue);
                }
            }
            else if (((temp.key == "temperature" )))
            {
                // temperature as a reading allows 0..1000 for a single value, unlike set_temp
                // above, which is limited to 0..100.
                if (temp.comparator != "in")
                {
                    temp.value = DeviceCommon.CommonFunction.isFloatType(sValue, 0, 1000, null);
                }
                else
                {
                    // As with pm25 and humidity, an in comparator is left to GetRangeFromDesc.
                    GetRangeFromDesc(sid, temp, sValue);
                }
            }
            else if (((temp.key == "illuminance" )))
            {
                // Illuminance has no range form. The comparator is not checked, so even "in" gives
                // a single number in 0..65535.
                temp.value = DeviceCommon.CommonFunction.isFloatType(sValue, 0, 65535, null);
            }
            else if (((temp.key == "value" )))
            {
                // The generic value key has the same 0..65535 limit and also ignores the
                // comparator.
                temp.value = DeviceCommon.CommonFunction.isFloatType(sValue, 0, 65535, null);
            }
            else if (((temp.key == "filter_remain"  )))
            {
                // The remaining filter life is limited to 0..100, like a percentage.
                temp.value = DeviceCommon.CommonFunction.isFloatType(sValue,0, 100 , null);
            }
            else if (((temp.key == "indoor_humidity" )))
            {
                // indoor_humidity ignores the comparator, unlike humidity above, which sends an
                // "in" comparison to GetRangeFromDesc.
                temp.value = DeviceCommon.CommonFunction.isFloatType(sValue, 0, 100, null);
            }
            else if (((temp.key == "co2" || temp.key == "tvoc")))
            {
                // The sid is looked up here rather than taken from spk, so the inverter and water
                // heater case depends on the sid being in the list.
                sidObject sid4 = ((from p in GateWayCommonTmp.SidLists.objects
                                   where p.sid == sid
                                   select p)).FirstOrDefault();
                // co2 on the inverter or the water heater is always a plain number in 0..65535,
                // even when the comparator is "in". tvoc always takes the comparator path.
                if ((((temp.key == "co2") && (sid4 != null)) && ((sid4.spk == "energy.inverter.altevo") || 
                    (sid4.spk == "electrical.water_heater.altevo"))))
                {
                    temp.value = DeviceCommon.CommonFunction.isFloatType(sValue, 0, 65535, null);
                }
                else if (temp.comparator != "in")
                {
                    // tvoc on any device, and co2 on devices other than the inverter and the water
                    // heater, take a single number in 0..65535 unless the comparator is "in".
                    temp.value = DeviceCommon.CommonFunction.isFloatType(sValue, 0, 65535, null);
                }
                else
                {
                    GetRangeFromDesc(sid, temp, sValue);
                }
            }
            else if (temp.key == "source")
            {
                // The list label is shared with the music play mode list, but as a source it gives
                // list.
                if (sValue == ControlCommonCscont.strMusicModeList)
                {
                    temp.value = "list";
                }
                else if (sValue == ControlCommonCscont.strMusicSourceSD)
                {
                    temp.value = "sdcard";
                }
                else if (sValue == ControlCommonCscont.strMusicSourceAudiIn)
                {
                    temp.value = "audio_in";
                }
                else if (sValue == ControlCommonCscont.strMusicSourceFTP)
                {
                    temp.value = "ftp";
                }
                else if (sValue == ControlCommonCscont.strMusicSourceRadio)
                {
                    temp.value = "radio";
                }
                else if (sValue == ControlCommonCscont.strMusicSourceBlueTooth)
                {
                    temp.value = "bluetooth";
                }
            }
            else 
                if(temp.key == "percent" || temp.key == "brightness")
            {
                // percent and brightness are copied as typed, with no range check.
                temp.value = sValue;
            }
            else if (temp.key == "fan_speed_percent")
            {
                // Fan speed is a step number clamped to 1..8, so an input of 0 becomes 1.
                temp.value = ControlCommonFunction.IsNumStringMode(sValue, 1L, 8L, null, false, false);
            }
            else if (temp.key == "timepoint")
            {
                // The typed value is read again from the edited cell and clamped to 0..60 before
                // it is split into its parts. This overwrites the sValue that was passed in.
                sValue = ControlCommonFunction.IsNumStringMode((base[e.ColumnIndex, e.RowIndex] as CustomComboBoxDatagridvieCell).Value.ToString(), 0L, 60L, null, false, false);
                // The first part is capped at 23 and stored on the value cell. The output below
                // always reads both parts from that cell.
                if ((base[e.ColumnIndex, e.RowIndex] as CustomComboBoxDatagridvieCell).isMinuteInput)
                {
                    // Convert.ToInt16 parses the already limited text. The Minute part is then
                    // capped at 23, so an input of 30 becomes 23.
                    short num = Convert.ToInt16(sValue);
                    if (num > 23)
                    {
                        num = 23;
                    }
                    (base[this.clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).Minute = Convert.ToByte(num);
                }
                // The flags are read from the edited cell, so only the part being edited changes,
                // and the other part on the value cell keeps its earlier value. If both flags are
                // set, both parts take the same number.
                if ((base[e.ColumnIndex, e.RowIndex] as CustomComboBoxDatagridvieCell).isSecondsInput)
                {
                    short num2 = Convert.ToInt16(sValue);
                    // Since the text was already limited to 60, only an input of 60 is changed
                    // here, and it becomes 59.
                    if (num2 > 59)
                    {
                        num2 = 59;
                    }
                    (base[this.clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).Seconds = Convert.ToByte(num2);
                }
                // The parts are joined without zero padding. For example, 7 and 5 give "7:5".
                temp.value = ((base[this.clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).Minute.ToString()
                    + ":" +
                    (base[this.clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).Seconds.ToString());
                // The hint call comes last, so it sees the finished timepoint string.
                SysTimeHint(temp, e.RowIndex);
            }
            else if (((temp.key == "before_sunset")
                 || (temp.key == "after_sunset" )
                 || (temp.key == "before_sunrise" )
                 || (temp.key == "after_sunrise" )))
            {
                // Sunrise and sunset offsets are limited to 2 minutes in total. The result is a
                // count of seconds.
                sValue = ControlCommonFunction.IsNumStringMode((base[e.ColumnIndex, e.RowIndex] as CustomComboBoxDatagridvieCell).Value.ToString(), 0L, 60L, null, false, false);
                // As in timepoint, the edited cell's flags decide which part the limited number
                // goes to.
                if ((base[e.ColumnIndex, e.RowIndex] as CustomComboBoxDatagridvieCell).isMinuteInput)
                {
                    // The minutes part here is capped at 2, not 23, so an input of 5 becomes 2.
                    short num3 = Convert.ToInt16(sValue);
                    // Once the minutes reach 2, any seconds already set on the edited cell are
                    // cleared, so the total cannot go past 120.
                    if (num3 >= 2)
                    {
                        num3 = 2;
                        // The clearing acts on the edited cell's Seconds. The output further down
                        // reads Minute and Seconds from the value cell.
                        if ((base[e.ColumnIndex, e.RowIndex] as CustomComboBoxDatagridvieCell).Seconds > 0)
                        {
                            (base[e.ColumnIndex, e.RowIndex] as CustomComboBoxDatagridvieCell).Seconds = 0;
                        }
                    }
                    (base[this.clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).Minute = Convert.ToByte(num3);
                }
                if ((base[e.ColumnIndex, e.RowIndex] as CustomComboBoxDatagridvieCell).isSecondsInput)
                {
                    short num4 = Convert.ToInt16(sValue);
                    // For example, with Minute 1 an input of 75 is limited to 60 by the call above
                    // and then to 59 here, so the value becomes 1*60+59 = 119.
                    if (num4 > 59)
                    {
                        num4 = 59;
                    }
                    // If the minutes are already 2, the seconds input is forced to 0, whatever was
                    // typed.
                    if ((base[e.ColumnIndex, e.RowIndex] as CustomComboBoxDatagridvieCell).Minute >= 2)
                    {
                        num4 = 0;
                    }
                    (base[this.clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).Seconds = Convert.ToByte(num4);
                }
                // Minutes and seconds are combined into seconds. For example, 1 and 30 give "90",
                // and 2 and 0 give "120".
                temp.value = (((base[this.clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).Minute
                    * 60) + (base[this.clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).Seconds).ToString();
                // SysTimeHint is called after temp.value is set, so the hint reflects the new
                // value.
                SysTimeHint(temp, e.RowIndex);
            }
            else if (temp.key == "timesection")
            {
                // The edited cell's part is clamped to 0..23 for the first field and 0..59 for the
                // second, and is stored on the edited cell itself.
                sValue = ControlCommonFunction.IsNumStringMode((base[e.ColumnIndex, e.RowIndex] as CustomComboBoxDatagridvieCell).Value.ToString(), 0L, 60L, null, false, false);
                // timesection writes the part to the edited cell itself, which can be either the
                // start column or the end column of the range.
                if ((base[e.ColumnIndex, e.RowIndex] as CustomComboBoxDatagridvieCell).isMinuteInput)
                {
                    // The first part is capped at 23, so an input of 40 becomes 23.
                    short num5 = Convert.ToInt16(sValue);
                    if (num5 > 23)
                    {
                        num5 = 23;
                    }
                    (base[e.ColumnIndex, e.RowIndex] as CustomComboBoxDatagridvieCell).Minute = Convert.ToByte(num5);
                }
                if ((base[e.ColumnIndex, e.RowIndex] as CustomComboBoxDatagridvieCell).isSecondsInput)
                {
                    short num6 = Convert.ToInt16(sValue);
                    // The second part is capped at 59, as in timepoint.
                    if (num6 > 59)
                    {
                        num6 = 59;
                    }
                    (base[e.ColumnIndex, e.RowIndex] as CustomComboBoxDatagridvieCell).Seconds = Convert.ToByte(num6);
                }
                // The range is built from the start cell and the end cell as "start-end", with no
                // zero padding. For example, 8:0 to 18:30 gives "8:0-18:30".
                temp.value = ((((((base[this.clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).Minute.ToString() + ":") + (base[this.clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).Seconds.ToString()) + "-") + (base[this.clParamValueForTimeRange.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).Minute.ToString()) + ":") + (base[this.clParamValueForTimeRange.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).Seconds.ToString();
                // As with the other time keys, the hint is refreshed after the range string is
                // built.
                SysTimeHint(temp, e.RowIndex);
            }
            else if (temp.key == "status")
            {
                // The status wording depends on the sensor type. The same label pair can therefore
                // map to different codes, for example Closed gives "close" on a door or window and
                // "off" on a dry contact.
                if ((spk == "sensor.smoke") || (spk == "sensor.gas"))
                {
                    // Smoke and gas share one label pair. The leak label gives alarm and the
                    // no-leak label gives normal.
                    if (sValue == ControlCommonCscont.strLeak)
                    {
                        temp.value = "alarm";
                    }
                    else if (sValue == ControlCommonCscont.strNoLeak)
                    {
                        temp.value = "normal";
                    }
                }
                else if (spk == "sensor.water")
                {
                    // The water sensor uses its own leakage labels but sends the same alarm and
                    // normal codes.
                    if (sValue == ControlCommonCscont.strLeakage)
                    {
                        temp.value = "alarm";
                    }
                    else if (sValue == ControlCommonCscont.strNoLeakage)
                    {
                        temp.value = "normal";
                    }
                }
                else if (spk == "sensor.help")
                {
                    // The help sensor uses the same alarm label pair as the alarm_status key
                    // below.
                    if (sValue == ControlCommonCscont.strAlarm)
                    {
                        temp.value = "alarm";
                    }
                    else if (sValue == ControlCommonCscont.strNoAlarm)
                    {
                        temp.value = "normal";
                    }
                }
                else if (spk == "sensor.doorwindow")
                {
                    if (sValue == ControlCommonCscont.strClosed)
                    {
                        temp.value = "close";
                    }
                    else if (sValue == ControlCommonCscont.strOpened)
                    {
                        temp.value = "open";
                    }
                }
                else if (spk == "sensor.dryContact")
                {
                    // Here closed gives off and opened gives on.
                    if (sValue == ControlCommonCscont.strClosed)
                    {
                        temp.value = "off";
                    }
                    else if (sValue == ControlCommonCscont.strOpened)
                    {
                        temp.value = "on";
                    }
                }
                else if (sValue == ControlCommonCscont.strMan)
                {
                    // For any other spk, status is treated as presence. The man label gives true
                    // and the no-man label gives false, as in people_status.
                    temp.value = "true";
                }
                else if (sValue == ControlCommonCscont.strNoMan)
                {
                    temp.value = "false";
                }
            }
            else if (temp.key == "people_status")
            {
                if (sValue == ControlCommonCscont.strMan)
                {
                    temp.value = "true";
                }
                else if (sValue == ControlCommonCscont.strNoMan)
                {
                    temp.value = "false";
                }
            }
            else if (temp.key == "door_status")
            {
                // door_status matches strClose, while contact_status and the status sensors match
                // strClosed, so the two keys need different label constants.
                if (sValue == ControlCommonCscont.strOpened)
                {
                    temp.value = "open";
                }
                else if (sValue == ControlCommonCscont.strClose)
                {
                    temp.value = "close";
                }
                else if (sValue == ControlCommonCscont.strNormallyOpened)
                {
                    temp.value = "normal_open";
                }
            }
            else if (temp.key == "target_status")
            {
                // Postures map to numeric codes. Any unmatched label gives "0".
                if (sValue == ControlCommonCscont.strWalk)
                {
                    // The codes run from 1 to 5 in this order: walk, running, sitting, fall,
                    // standing.
                    temp.value = "1";
                }
                else if (sValue == ControlCommonCscont.strRuning)
                {
                    temp.value = "2";
                }
                else if (sValue == ControlCommonCscont.strSitting)
                {
                    temp.value = "3";
                }
                else if (sValue == ControlCommonCscont.strFall)
                {
                    temp.value = "4";
                }
                else if (sValue == ControlCommonCscont.strStanding)
                {
                    temp.value = "5";
                }
                else
                {
                    temp.value = "0";
                }
            }
            else if (temp.key == "contact_status")
            {
                if (sValue == ControlCommonCscont.strClosed)
                {
                    temp.value = "close";
                }
                else if (sValue == ControlCommonCscont.strOpened)
                {
                    temp.value = "open";
                }
            }
            else if (temp.key == "alarm_status")
            {
                if (sValue == ControlCommonCscont.strAlarm)
                {
                    temp.value = "alarm";
                }
                else if (sValue == ControlCommonCscont.strNoAlarm)
                {
                    temp.value = "normal";
                }
            }
            else if ((((temp.key == "run_status") || (temp.key == "run_status_a")) || (temp.key == "run_status_b")) || (temp.key == "run_status_c"))
            {
                // All three phases and the overall run status share the same code table. The first
                // alarm label is used for the running state "RUN".
                if (sValue == ControlCommonCscont.strACAlarmItem1)
                {
                    temp.value = "RUN";
                }
                else if (sValue == ControlCommonCscont.strOvervoltage_alarm)
                {
                    // Alarms are sent as short codes, and each matching trip adds an ERR_ prefix.
                    // For example, the overvoltage alarm gives HV and the overvoltage trip gives
                    // ERR_HV.
                    temp.value = "HV";
                }
                else if (sValue == ControlCommonCscont.strUnder_Voltage_Alarm)
                {
                    temp.value = "LV";
                }
                else if (sValue == ControlCommonCscont.strOvercurrent_alarm)
                {
                    temp.value = "HC";
                }
                else if (sValue == ControlCommonCscont.strOver_Temperature_Alarm)
                {
                    temp.value = "HT";
                }
                else if (sValue == ControlCommonCscont.strLeakage_Alarm)
                {
                    temp.value = "LEAK";
                }
                else if (sValue == ControlCommonCscont.strOvervoltage_trip)
                {
                    temp.value = "ERR_HV";
                }
                else if (sValue == ControlCommonCscont.strUndervoltage_trip)
                {
                    temp.value = "ERR_LV";
                }
                else if (sValue == ControlCommonCscont.strOvercurrent_trip)
                {
                    temp.value = "ERR_HC";
                }
                else if (sValue == ControlCommonCscont.strOver_temperature_trip)
                {
                    temp.value = "ERR_HT";
                }
                else if (sValue == ControlCommonCscont.strLeakage_tripping)
                {
                    temp.value = "ERR_LEAK";
                }
            }
            else if (temp.key == "enable")
            {
                // Only the enabled label gives "true". Every other label, including an empty one,
                // gives "false".
                if (sValue == ControlCommonCscont.strQY)
                {
                    temp.value = "true";
                }
                else
                {
                    temp.value = "false";
                }
            }
            else if ((temp.key == "volume_step") || (temp.key == "volume_level_step"))
            {
                // Both volume step keys use one up/down pair. Any other label leaves temp.value
                // unchanged.
                if (sValue == ControlCommonCscont.strUp)
                {
                    temp.value = "up";
                }
                else if (sValue == ControlCommonCscont.strDown)
                {
                    temp.value = "down";
                }
            }
            else if (temp.key == "song_step")
            {
                if (sValue == ControlCommonCscont.strPreSong)
                {
                    // The previous song is sent as "up" and the next song as "down".
                    temp.value = "up";
                }
                else if (sValue == ControlCommonCscont.strNextSong)
                {
                    temp.value = "down";
                }
            }
            else if (temp.key == "alarm")
            {
                // The six alarm item labels map in order to the codes 1 through 6. strACAlarmItem1
                // is also used above for RUN in the run status table.
                if (sValue == ControlCommonCscont.strACAlarmItem1)
                {
                    temp.value = "1";
                }
                else if (sValue == ControlCommonCscont.strACAlarmItem2)
                {
                    temp.value = "2";
                }
                else if (sValue == ControlCommonCscont.strACAlarmItem3)
                {
                    temp.value = "3";
                }
                else if (sValue == ControlCommonCscont.strACAlarmItem4)
                {
                    temp.value = "4";
                }
                else if (sValue == ControlCommonCscont.strACAlarmItem5)
                {
                    temp.value = "5";
                }
                else if (sValue == ControlCommonCscont.strACAlarmItem6)
                {
                    temp.value = "6";
                }
            }
            else if (temp.key == "energy_saving")
            {
                // Only the yes label gives "true". Anything else gives "false".
                if (sValue == ControlCommonCscont.strYes)
                {
                    temp.value = "true";
                }
                else
                {
                    temp.value = "false";
                }
            }
            else if ((temp.key == "action_state") || (temp.key == "megahealth_state"))
            {
                // These two keys share posture labels with target_status but send words instead of
                // numbers. For example, the fall label gives fall here and 4 there.
                if (sValue == ControlCommonCscont.strUnmanned)
                {
                    temp.value = "uninhabited";
                }
                else if (sValue == ControlCommonCscont.strStanding)
                {
                    temp.value = "standing";
                }
                else if (sValue == ControlCommonCscont.strSitting)
                {
                    temp.value = "sitting";
                }
                else if (sValue == ControlCommonCscont.strBeInbed)
                {
                    temp.value = "inbed";
                }
                else if (sValue == ControlCommonCscont.strLowProfile)
                {
                    temp.value = "lowprofile";
                }
                else if (sValue == ControlCommonCscont.strFall)
                {
                    temp.value = "fall";
                }
            }
            else if (temp.key == "roll")
            {
                // roll, mode_free and direction_offset use the same yes/no pair. Unlike
                // energy_saving, an unmatched label here leaves temp.value unchanged.
                if (sValue == ControlCommonCscont.strYes)
                {
                    temp.value = "true";
                }
                else if (sValue == ControlCommonCscont.strNo)
                {
                    temp.value = "false";
                }
            }
            else if ((temp.key == "type") || (temp.key == "temperature_type"))
            {
                // Both unit keys send C or F. Any other label keeps the previous value.
                if (sValue == ControlCommonCscont.strTempTypeC)
                {
                    temp.value = "C";
                }
                else if (sValue == ControlCommonCscont.strTempTypeF)
                {
                    temp.value = "F";
                }
            }
            else if (temp.key == "system_status")
            {
                sidObject sid5 = ((from p in GateWayCommonTmp.SidLists.objects
                                   where p.sid == sid
                                   select p)).FirstOrDefault();
                // The inverter's system status is passed through as typed. The label table below
                // applies only to other devices, and to a sid that is not found.
                if ((sid5 != null) && (sid5.spk == "energy.inverter.altevo"))
                {
                    // The inverter case is checked first, so none of the labels below are
                    // translated for that device.
                    temp.value = sValue;
                }
                else if (sValue == ControlCommonCscont.strInitialization)
                {
                    temp.value = "init";
                }
                else if (sValue == ControlCommonCscont.strStandby)
                {
                    temp.value = "standby";
                }
                else if (sValue == ControlCommonCscont.strHybrid_grid)
                {
                    temp.value = "hybrid_grid";
                }
                else if (sValue == ControlCommonCscont.strOff_grid)
                {
                    // The off-grid label gives netdead here, while the inv key below maps the same
                    // label to off_grid.
                    temp.value = "netdead";
                }
                else if (sValue == ControlCommonCscont.strMains_charging)
                {
                    temp.value = "city_power_charge";
                }
                else if (sValue == ControlCommonCscont.strPV_charging)
                {
                    temp.value = "pv_charge";
                }
                else if (sValue == ControlCommonCscont.strMains_bypass)
                {
                    temp.value = "city_power_bypass";
                }
                else if (sValue == ControlCommonCscont.strFault)
                {
                    temp.value = "fault";
                }
                else if (sValue == ControlCommonCscont.strDebugging)
                {
                    temp.value = "debug";
                }
                else if (sValue == ControlCommonCscont.strForced_charging)
                {
                    temp.value = "force_charge";
                }
                else if (sValue == ControlCommonCscont.strOff_Grid_Separate_Startup)
                {
                    temp.value = "netdead_boot";
                }
                else if (sValue == ControlCommonCscont.strDSP_burning)
                {
                    temp.value = "dsp_burn";
                }
                else if (sValue == ControlCommonCscont.strMCU_burning)
                {
                    temp.value = "mcu_burn";
                }
                else if (sValue == ControlCommonCscont.strError)
                {
                    temp.value = "error";
                }
            }
            else if (temp.key == "inv")
            {
                // inv has three states. strGrid_connection gives connection_grid, and any other
                // label leaves the value unchanged.
                if (sValue == ControlCommonCscont.strStandby)
                {
                    temp.value = "standby";
                }
                else if (sValue == ControlCommonCscont.strGrid_connection)
                {
                    temp.value = "connection_grid";
                }
                else if (sValue == ControlCommonCscont.strOff_grid)
                {
                    temp.value = "off_grid";
                }
            }
            else if (temp.key == "work_mode")
            {
                // The peak cutting label gives peak_load_shifting. Labels not in this table leave
                // temp.value unchanged.
                if (sValue == ControlCommonCscont.strSelfUse)
                {
                    temp.value = "self_use";
                }
                else if (sValue == ControlCommonCscont.strPeakCuttingAndValleyFilling)
                {
                    temp.value = "peak_load_shifting";
                }
                else if (sValue == ControlCommonCscont.strBatteryPriority)
                {
                    temp.value = "battery_priority";
                }
            }
            else if (temp.key == "people_duration")
            {
                // The input is in minutes and is clamped to 0..999999, then sent in seconds. For
                // example, 5 gives "300". The maximum, 59999940, still fits in an int.
                temp.value = (Convert.ToInt32(ControlCommonFunction.IsNumStringMode(sValue, 0L, 999999L, null, false, false)) * 60).ToString();
            }
            else if (temp.key == "duration")
            {
                // duration follows the same minutes-to-seconds rule as people_duration, so 2 gives
                // 120.
                temp.value = (Convert.ToInt32(ControlCommonFunction.IsNumStringMode(sValue, 0L, 999999L, null, false, false)) * 60).ToString();
            }
            else if (temp.key == "lux")
            {
                // Lux is clamped to 0..10000 and sent as a whole number.
                temp.value = Convert.ToInt32(ControlCommonFunction.IsNumStringMode(sValue, 0L, 10000L, null, false, false)).ToString();
            }
            else if (temp.key == "direction")
            {
                // direction uses the same limit and multiplication by 60 as duration, so an input
                // of 3 gives 180.
                temp.value = (Convert.ToInt32(ControlCommonFunction.IsNumStringMode(sValue, 0L, 999999L, null, false, false)) * 60).ToString();
            }
            else if (temp.key == "lux_level")
            {
                // Light levels map to codes 1..5, from darkest to brightest. An unmatched label
                // leaves temp.value unchanged.
                if (sValue == ControlCommonCscont.strDarkness)
                {
                    temp.value = "1";
                }
                else if (sValue == ControlCommonCscont.strDark)
                {
                    temp.value = "2";
                }
                else if (sValue == ControlCommonCscont.strModerate)
                {
                    temp.value = "3";
                }
                else if (sValue == ControlCommonCscont.strBright)
                {
                    temp.value = "4";
                }
                else if (sValue == ControlCommonCscont.strBrilliant)
                {
                    temp.value = "5";
                }
            }
            else if (temp.key == "sensitivity")
            {
                // The medium label gives middle here, not medium as in the fan table.
                if (sValue == ControlCommonCscont.strHigh)
                {
                    temp.value = "high";
                }
                else if (sValue == ControlCommonCscont.strMedium)
                {
                    temp.value = "middle";
                }
                else if (sValue == ControlCommonCscont.strLow)
                {
                    temp.value = "low";
                }
            }
            else if (temp.key == "pcer_enable")
            {
                // pcer_enable uses the strQY and strBQY pair. Unlike enable, only strBQY gives
                // false, and any other label leaves the value unchanged.
                if (sValue == ControlCommonCscont.strQY)
                {
                    temp.value = "true";
                }
                else if (sValue == ControlCommonCscont.strBQY)
                {
                    temp.value = "false";
                }
            }
            else if (temp.key == "lab_model")
            {
                // lab_model and pet_model both match the opened and strClose labels to send on and
                // off.
                if (sValue == ControlCommonCscont.strOpened)
                {
                    temp.value = "on";
                }
                else if (sValue == ControlCommonCscont.strClose)
                {
                    temp.value = "off";
                }
            }
            else if (temp.key == "pet_model")
            {
                if (sValue == ControlCommonCscont.strOpened)
                {
                    temp.value = "on";
                }
                else if (sValue == ControlCommonCscont.strClose)
                {
                    temp.value = "off";
                }
            }
            else if (temp.key == "direction_offset")
            {
                if (sValue == ControlCommonCscont.strYes)
                {
                    temp.value = "true";
                }
                else if (sValue == ControlCommonCscont.strNo)
                {
                    temp.value = "false";
                }
            }
            else if (temp.key == "space_id")
            {
                // A space label may carry text after a '-'. Only the part before the first '-' is
                // sent, so "12-Kitchen" gives "12".
                if (sValue.Contains('-'))
                {
                    // Only the first '-' matters, so "12-Kitchen-2" still gives "12".
                    sValue = sValue.Split(new char[] { '-' })[0];
                }
                // A label without '-' is sent unchanged, so a plain "12" gives "12".
                temp.value = sValue;
            }
            else if (temp.key == "mode_free")
            {
                if (sValue == ControlCommonCscont.strYes)
                {
                    temp.value = "true";
                }
                else if (sValue == ControlCommonCscont.strNo)
                {
                    temp.value = "false";
                }
            }
            else if (temp.key == "pv_power")
            {
                // The pv_ and load_ keys below all take a single number in 0..65535 and ignore the
                // comparator.
                temp.value = DeviceCommon.CommonFunction.isFloatType(sValue, 0, 65535, null);
            }
            else if (temp.key == "pv_electricity_today")
            {
                temp.value = DeviceCommon.CommonFunction.isFloatType(sValue, 0, 65535, null);
            }
            else if (temp.key == "pv_electricity_month")
            {
                temp.value = DeviceCommon.CommonFunction.isFloatType(sValue, 0, 65535, null);
            }
            else if (temp.key == "pv_electricity")
            {
                temp.value = DeviceCommon.CommonFunction.isFloatType(sValue, 0, 65535, null);
            }
            else if (temp.key == "ess_charge_power")
            {
                temp.value = DeviceCommon.CommonFunction.isFloatType(sValue, 0, 65535, null);
            }
            else if (temp.key == "ess_discharg_power")
            {
                temp.value = DeviceCommon.CommonFunction.isFloatType(sValue, 0, 65535, null);
            }
            else if (temp.key == "load_active_power")
            {
                temp.value = DeviceCommon.CommonFunction.isFloatType(sValue, 0, 65535, null);
            }
            else if (temp.key == "load_electricity_today")
            {
                temp.value = DeviceCommon.CommonFunction.isFloatType(sValue, 0, 65535, null);
            }
            else if (temp.key == "load_electricity_month")
            {
                temp.value = DeviceCommon.CommonFunction.isFloatType(sValue, 0, 65535, null);
            }
            else if (temp.key == "load_electricity")
            {
                temp.value = DeviceCommon.CommonFunction.isFloatType(sValue, 0, 65535, null);
            }
            else if (temp.key == "coal")
            {
                // coal and trees use the same 0..65535 limit as the energy readings around them.
                temp.value = DeviceCommon.CommonFunction.isFloatType(sValue, 0, 65535, null);
            }
            else if (temp.key == "trees")
            {
                temp.value = DeviceCommon.CommonFunction.isFloatType(sValue, 0, 65535, null);
            }
            else if (temp.key == "energy_electricity")
            {
                temp.value = DeviceCommon.CommonFunction.isFloatType(sValue, 0, 65535, null);
            }
            else if (temp.key == "battery_soc")
            {
                // Battery charge is a percentage clamped to 0..100.
                temp.value = ControlCommonFunction.IsNumStringMode(sValue, 0L, 100L, null, false, false);
            }
            else if (temp.key == "recycl_volume")
            {
                temp.value = DeviceCommon.CommonFunction.isFloatType(sValue, 0, 65535, null);
            }
            else if (temp.key == "flow")
            {
                temp.value = DeviceCommon.CommonFunction.isFloatType(sValue, 0, 65535, null);
            }
            else if ((spk == "electrical.water_heater.altevo") && (temp.key == "volume"))
            {
                // These two branches test spk as well as the key. volume or temp on any other
                // device falls to the final else and is sent as typed.
                temp.value = DeviceCommon.CommonFunction.isFloatType(sValue, 0, 65535, null);
            }
            else if ((spk == "electrical.water_heater.altevo") && (temp.key == "temp"))
            {
                temp.value = DeviceCommon.CommonFunction.isFloatType(sValue, 0, 65535, null);
            }
            else if (temp.key == "lock")
            {
                // The lock-except-switch label gives lock_except_switch. An unmatched label leaves
                // temp.value unchanged.
                if (sValue == ControlCommonCscont.strLockUnlock)
                {
                    temp.value = "unlock";
                }
                else if (sValue == ControlCommonCscont.strLockLockAll)
                {
                    temp.value = "lock_all";
                }
                else if (sValue == ControlCommonCscont.strLockLockExceptSwitch)
                {
                    temp.value = "lock_except_switch";
                }
            }
            else
            {
                // Any key that is not listed is sent exactly as typed, with no conversion or range
                // check.
                temp.value = sValue;
            }
        }
    }
}
