/*
 * Builds the parameter rows in the group-address list for a single data point of a device,
 * choosing the label and row mode from the device's spk string and the point name. The method
 * first checks the sceneObjTmp field, then tests spk against each device family in a fixed else-if
 * order, and then tests the point name within that family. Each matched point calls AddParamInfo,
 * and switch-like points pass the returned GroupAddressParam on to ShowParamInfo, so AddParamInfo
 * must always run first. IR television keys can fill the shared
 * CsConst.myIRDeviceLirbraryKeyDefine table from the database on first use. Every call ends by
 * recalculating the list height.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using static LinkGateWay.GateWayCommon;
using DeviceCommon;
using CommonUserControl;
using System.Net.NetworkInformation;
using IPAddressControlLib;
using Microsoft.Win32;
using NeoTabControlLibrary;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Media;
using myCustonForm;
using System.Data;
using QRCoder;

namespace LinkGateWay
{
    public partial class UserGateWayAddGroupAddressControl :CustomUserControl
    {
        /// <summary>
        /// Adds the parameter row or rows for one data point of a device to the list, picked by the
        /// device's spk type and the point name in strName. The final bool passed to AddParamInfo
        /// decides the row's mode: true is passed only where ShowParamInfo runs right after on the
        /// returned param, and false is passed for points that get a single label row. A point name
        /// that has no branch under its device type adds nothing, but the list height is still
        /// recalculated at the end.
        /// </summary>
        private void ShowList(AddDeviceDBKNXObjects temp, string strType, string strName, Addr_listNew tmp)
        {
            // A pending scene object takes priority over every device type. Whatever the spk and
            // strName, one plain row is added under the label at index 2016 of the language list,
            // and no per-point branch runs.
            if (sceneObjTmp != null)
            {
                // The row gets the false flag and ShowParamInfo is not called, so strType and
                // strName have no effect on this path. temp is still passed, so it must not be
                // null even here, while temp.spk is never read when sceneObjTmp is set.
                AddParamInfo(temp, ControlCommonCscont.myLanguageList[2016].CurrentDisplay, tmp, false);
            }
            else if (temp.spk.StartsWith("light")) //灯光
            {
                // The branches inside each device type match strName exactly and are
                // case-sensitive, so a point name with different casing or extra spaces falls
                // through and adds nothing.
                if (strName == "on_off")//灯光-开关
                {
                    // An on/off point is added with the true flag and then passed with its param
                    // to ShowParamInfo. The same pair of calls is repeated for every switch-like
                    // point below.
                    GroupAddressParam param = AddParamInfo(temp, ControlCommonCscont.strOnOff, tmp,true);
                    // Every ShowParamInfo call in this method passes false as its last argument.
                    // The only things that change between calls are the param returned just above
                    // and the point name, so ShowParamInfo tells the points apart by strName.
                    ShowParamInfo(temp, strType, param, strName, tmp, false);
                }
                else if (strName == "brightness")//灯光-亮度
                {
                    // The return value is discarded on single-row points, and ShowParamInfo is not
                    // called for them. If a brightness point is ever given the add-and-show path,
                    // its flag must change to true at the same time as the ShowParamInfo call is
                    // added.
                    AddParamInfo(temp, ControlCommonCscont.strBrightness, tmp, false);
                }
                else if (strName == "cct")//灯光-色温
                {
                    // Colour temperature follows the same single-row pattern as brightness, using
                    // its own localised label.
                    AddParamInfo(temp, ControlCommonCscont.strCCT, tmp, false);
                }
                else if (strName == "rgb")//灯光-RGB
                {
                    // Plain RGB follows the same add-and-show path as on/off. RGBW, RGBCW, RGBWAF
                    // and XY each get only a single plain row.
                    GroupAddressParam param = AddParamInfo(temp, ControlCommonCscont.strRGB, tmp, true);
                    // Passing strName "rgb" lets ShowParamInfo see the RGB point rather than
                    // on/off, even though both are added with the true flag.
                    ShowParamInfo(temp, strType, param, strName, tmp, false);
                }
                else if (strName == "rgbw")//灯光-RGBW
                {
                    // RGBW keeps a localised label from ControlCommonCscont, unlike the three
                    // colour modes that follow.
                    AddParamInfo(temp, ControlCommonCscont.strRGBW, tmp, false);
                }
                else if (strName == "rgbcw")//灯光-RGBCW
                {
                    // RGBCW, RGBWAF and XY use fixed labels instead of entries from
                    // ControlCommonCscont, so these labels are not localised.
                    AddParamInfo(temp, "RGBCW", tmp, false);
                }
                else if (strName == "rgbwaf")//灯光-RGBWAF
                {
                    // The RGBWAF point is a single row with a fixed label. strName must be
                    // lowercase "rgbwaf" to reach it.
                    AddParamInfo(temp, "RGBWAF", tmp, false);
                }
                else if (strName == "xy")//灯光-XY
                {
                    // XY is the last light point tested. A light with any other point name falls
                    // out of the light branch and adds no row.
                    AddParamInfo(temp, "XY", tmp, false);
                }
            }
            else if (temp.spk == "panel.socket" || temp.spk == "electrical.socket" || temp.spk == "other.common" || temp.spk == "other.switch.altevo" || temp.spk == "other.switch_water.altevo" || temp.spk == "other.switch_electric.altevo" || temp.spk == "other.series" || temp.spk == "electrical.mechanical_arm")//面板插座
            {
                // The socket branch matches only the eight spk values listed exactly, with no
                // prefix test, and it handles the on_off point alone. For example, a
                // "panel.socket" device with a "power" point adds nothing here and does not reach
                // the energy branches further down.
                if (strName == "on_off")//面板插座-开关
                {
                    // Sockets and the other switch-like types listed share the on/off label used
                    // by lights, curtains and HVAC.
                    GroupAddressParam param = AddParamInfo(temp, ControlCommonCscont.strOnOff, tmp, true);
                    ShowParamInfo(temp, strType, param, strName, tmp, false);
                }
            }
            else if (temp.spk.StartsWith("curtain"))//窗帘
            {
                // Any spk beginning with "curtain" lands here. The up/down action of a curtain is
                // shown under the same on/off label and add-and-show path as a light switch.
                if (strName == "on_off")//窗帘-开（升）、关（降）
                {
                    // The true flag and the following ShowParamInfo call go together, as in the
                    // other switch-like points.
                    GroupAddressParam param = AddParamInfo(temp, ControlCommonCscont.strOnOff, tmp, true);
                    ShowParamInfo(temp, strType, param, strName, tmp, false);
                }
                else if (strName == "percent")//窗帘-开合度
                {
                    // The opening percentage is a single plain row.
                    AddParamInfo(temp, ControlCommonCscont.strPercent, tmp, false);
                }
                else if (strName == "angle")//窗帘-角度
                {
                    // The slat angle is a single plain row with its own label, separate from
                    // percent.
                    AddParamInfo(temp, ControlCommonCscont.strAngle, tmp, false);
                }
            }
            else if (temp.spk.StartsWith("ac") || temp.spk == "hvac.ac" || temp.spk == "acst.ac" || temp.spk == "hvac.cac" || temp.spk == "hvac.ac_panel" || temp.spk =="acst.parent" || temp.spk == "acst.ac.altevo")//空调
            {
                // Because StartsWith("ac") is tested first, any spk that begins with "ac" enters
                // this branch, and that already covers "acst.parent", "acst.ac" and
                // "acst.ac.altevo". The "hvac.*" values enter only through their exact equality
                // tests. StartsWith(string) uses the default culture-sensitive comparison, while
                // the == tests are ordinal.
                if (strName == "on_off")//空调-开（升）、关（降）
                {
                    // Air conditioning is the largest family here. Its control points use
                    // add-and-show, and its measured values use single rows.
                    GroupAddressParam param = AddParamInfo(temp, ControlCommonCscont.strOnOff, tmp, true);
                    ShowParamInfo(temp, strType, param, strName, tmp, false);
                }
                else if (strName == "mode")//空调-模式
                {
                    // Mode is a switch-like point for air conditioning, floor heating, fresh air
                    // and music alike, and each uses the shared strMode label.
                    GroupAddressParam param = AddParamInfo(temp, ControlCommonCscont.strMode, tmp, true);
                    ShowParamInfo(temp, strType, param, strName, tmp, false);
                }
                else if (strName == "lock")//空调-主体上锁
                {
                    // The lock point is handled for air conditioning and floor heating only.
                    GroupAddressParam param = AddParamInfo(temp, ControlCommonCscont.strLock, tmp, true);
                    ShowParamInfo(temp, strType, param, strName, tmp, false);
                }
                else if (strName == "fan")//空调-风速
                {
                    // The fan-speed row is held back for the central and acst types, so those
                    // devices list no fan point even when strName is "fan".
                    if (temp.spk != "hvac.cac" && temp.spk != "acst.parent" && temp.spk != "acst.ac" && temp.spk != "acst.ac.altevo")
                    {
                        // Worked case: "hvac.ac" with "fan" passes the inner test and gets a row,
                        // while "acst.ac" with "fan" fails it and adds nothing. The list height is
                        // still recalculated at the end either way.
                        GroupAddressParam param = AddParamInfo(temp, ControlCommonCscont.strFanSpeed, tmp, true);
                        ShowParamInfo(temp, strType, param, strName, tmp, false);
                    }
                }
                else if (strName == "scene")//空调-场景
                {
                    // The scene point is shown only for "acst.parent". Every other
                    // air-conditioning type ignores a "scene" point.
                    if (temp.spk == "acst.parent")
                    {
                        // Only this one air-conditioning type reaches the scene row, so strScene
                        // appears in the list only for "acst.parent".
                        GroupAddressParam param = AddParamInfo(temp, ControlCommonCscont.strScene, tmp, true);
                        ShowParamInfo(temp, strType, param, strName, tmp, false);
                    }
                }
                else if (strName == "swing")//空调-扫风
                {
                    // Swing is tested after scene, but the order inside a family does not matter,
                    // because each test compares strName for exact equality and only one can
                    // match.
                    GroupAddressParam param = AddParamInfo(temp, ControlCommonCscont.strSwing, tmp, true);
                    ShowParamInfo(temp, strType, param, strName, tmp, false);
                }
                else if (strName == "set_temp_step")//空调-调温（升温、降温）
                {
                    // The step point, for raising or lowering the set temperature, is kept
                    // separate from the absolute set_temp point below. Here it takes add-and-show,
                    // while set_temp is a plain row.
                    GroupAddressParam param = AddParamInfo(temp, ControlCommonCscont.strTempUpDown, tmp, true);
                    ShowParamInfo(temp, strType, param, strName, tmp, false);
                }
                else if (strName == "set_temp")//空调-设定温度
                {
                    // For air conditioning, set_temp is always a plain row and ignores tmp.type,
                    // unlike the floor-heating branch.
                    AddParamInfo(temp, ControlCommonCscont.strSetTemp, tmp, false);
                }
                else if (strName == "room_temp")//空调-室内温度
                {
                    // The room temperature reading is a single row.
                    AddParamInfo(temp, ControlCommonCscont.strRoomTemp, tmp, false);
                }
                else if (strName == "room_humidity")//空调-室内湿度
                {
                    // Air conditioning names its humidity point "room_humidity". Fresh air uses
                    // "humidity" and has a different label, so the two names are not
                    // interchangeable.
                    AddParamInfo(temp, ControlCommonCscont.strRoomHumidity, tmp, false);
                }
                else if (strName == "day_electricity")//空调-电量_日
                {
                    // The daily, monthly and total energy points are three separate rows with
                    // three separate labels.
                    AddParamInfo(temp, ControlCommonCscont.strDay_Power_consumption, tmp, false);
                }
                else if (strName == "month_electricity")//空调-电量_月
                {
                    // The monthly consumption row has the same single-row form as the daily one.
                    AddParamInfo(temp, ControlCommonCscont.strMonth_Power_consumption, tmp, false);
                }
                else if (strName == "total_electricity")//空调-电量_总
                {
                    // This label, strTotal_Power_consumption, is a different one from the
                    // strTotalElectricity used by the energy meters below.
                    AddParamInfo(temp, ControlCommonCscont.strTotal_Power_consumption, tmp, false);
                }
                else if (strName == "active_power")//空调-功率
                {
                    // Here "active_power" uses strPower_electricity, while on an "energy.electric"
                    // meter the same point name is labelled strActivePower.
                    AddParamInfo(temp, ControlCommonCscont.strPower_electricity, tmp, false);
                }
                else if (strName == "co2")//空调_新风-CO2 value
                {
                    // The air-quality points under air conditioning use the fixed labels CO2, TVOC
                    // and PM2.5, the same ones used by fresh air, not the localised sensor labels
                    // used further down.
                    AddParamInfo(temp, "CO2", tmp, false);
                }
                else if (strName == "tvoc")//空调_新风-TVOC value
                {
                    // The TVOC row uses the fixed label, the same as under fresh air.
                    AddParamInfo(temp, "TVOC", tmp, false);
                }
                else if (strName == "pm25") //空调_新风-PM2.5 value
                {
                    // The point name is "pm25" without a dot, while the displayed label is
                    // "PM2.5".
                    AddParamInfo(temp, "PM2.5", tmp, false);
                }
            }
            else if (temp.spk.StartsWith("floorHeat") || temp.spk == "hvac.floorHeat" || temp.spk == "hvac.floorHeat_panel")//地暖
            {
                // Any spk beginning with "floorHeat" lands here, and the two "hvac.*"
                // floor-heating values are listed exactly because they do not start with that
                // prefix.
                if (strName == "on_off")//地暖-开（升）、关（降）
                {
                    // The floor-heating switch follows the same add-and-show pair as the other
                    // families.
                    GroupAddressParam param = AddParamInfo(temp, ControlCommonCscont.strOnOff, tmp, true);
                    ShowParamInfo(temp, strType, param, strName, tmp, false);
                }
                else if (strName == "mode")//地暖-模式
                {
                    // The floor-heating mode is shown like the air-conditioning mode.
                    GroupAddressParam param = AddParamInfo(temp, ControlCommonCscont.strMode, tmp, true);
                    ShowParamInfo(temp, strType, param, strName, tmp, false);
                }
                else if (strName == "set_temp_step")//地暖-调温（升温、降温）
                {
                    // The temperature step uses the same label and path as for air conditioning.
                    GroupAddressParam param = AddParamInfo(temp, ControlCommonCscont.strTempUpDown, tmp, true);
                    ShowParamInfo(temp, strType, param, strName, tmp, false);
                }
                else if (strName == "set_temp")//地暖-设定温度
                {
                    // Set temperature for floor heating depends on tmp.type. With type "2" it
                    // takes the add-and-show path, and with any other type, including null, it is
                    // a single plain row. The flag passed and the ShowParamInfo call must both use
                    // the same condition.
                    GroupAddressParam param = AddParamInfo(temp, ControlCommonCscont.strSetTemp, tmp, (tmp.type == "2" ? true : false));
                    // Worked case: with tmp.type "2" the row is added with true and then shown,
                    // and with tmp.type "1" the row is added with false and ShowParamInfo is
                    // skipped. tmp must not be null here, because its type is read directly.
                    if (tmp.type == "2")
                        ShowParamInfo(temp, strType, param, strName, tmp, false);
                }
                else if (strName == "room_temp")//地暖-室内温度
                {
                    // The room temperature is a plain row, the same as for air conditioning.
                    AddParamInfo(temp, ControlCommonCscont.strRoomTemp, tmp, false);
                }
                else if (strName == "lock")//地暖-主体上锁
                {
                    // The lock for floor heating mirrors the air-conditioning lock.
                    GroupAddressParam param = AddParamInfo(temp, ControlCommonCscont.strLock, tmp, true);
                    ShowParamInfo(temp, strType, param, strName, tmp, false);
                }
            }
            else if (temp.spk.StartsWith("airFresh") || temp.spk == "hvac.airFresh" || temp.spk == "hvac.airFresh.altevo")//新风
            {
                // Any spk beginning with "airFresh" lands here, along with the two
                // "hvac.airFresh*" values listed exactly.
                if (strName == "on_off")//新风-开（升）、关（降）
                {
                    // The fresh-air switch uses the shared on/off label.
                    GroupAddressParam param = AddParamInfo(temp, ControlCommonCscont.strOnOff, tmp, true);
                    ShowParamInfo(temp, strType, param, strName, tmp, false);
                }
                else if (strName == "mode")//新风-模式
                {
                    // Fresh-air mode is switch-like and takes the add-and-show path.
                    GroupAddressParam param = AddParamInfo(temp, ControlCommonCscont.strMode, tmp, true);
                    // strName "mode" goes to ShowParamInfo together with the fresh-air device in
                    // temp.
                    ShowParamInfo(temp, strType, param, strName, tmp, false);
                }
                else if (strName == "fan")//新风-风速
                {
                    // Fresh air has no spk exclusions on the fan point, unlike the
                    // air-conditioning branch, so every fresh-air type gets the fan row.
                    GroupAddressParam param = AddParamInfo(temp, ControlCommonCscont.strFanSpeed, tmp, true);
                    // The fan row is shown right after it is added, with the same arguments as the
                    // other switch-like rows.
                    ShowParamInfo(temp, strType, param, strName, tmp, false);
                }
                else if (strName == "pm25") //新风-PM2.5 value
                {
                    // The fresh-air air-quality points are tested in the order PM2.5, CO2, TVOC,
                    // which does not affect the result.
                    AddParamInfo(temp, "PM2.5", tmp, false);
                }
                else if (strName == "co2")//新风-CO2 value
                {
                    // The CO2 row uses the fixed label, the same as the one under air
                    // conditioning.
                    AddParamInfo(temp, "CO2", tmp, false);
                }
                else if (strName == "tvoc")//新风-TVOC value
                {
                    // TVOC is the last fixed-label point in this family.
                    AddParamInfo(temp, "TVOC", tmp, false);
                }
                else if (strName == "humidity")//新风-室内湿度 value
                {
                    // Fresh-air humidity is labelled strHumidity, while a sensor's "humidity"
                    // point uses strHumiditySensor.
                    AddParamInfo(temp, ControlCommonCscont.strHumidity, tmp, false);
                }
                else if (strName == "indoor_temp")//新风-室内温度 value
                {
                    // Fresh air separates "indoor_temp" from "outdoor_temp". These names differ
                    // from the air-conditioning "room_temp".
                    AddParamInfo(temp, ControlCommonCscont.strIndoorTemp, tmp, false);
                }
                else if (strName == "outdoor_temp")//新风-室外温度 value
                {
                    // The outdoor temperature is a single plain row.
                    AddParamInfo(temp, ControlCommonCscont.strOutdoorTemp, tmp, false);
                }
            }
            else if (temp.spk.StartsWith("music") || temp.spk == "av.music")//娱乐(music)
            {
                // A music device is recognised by the "music" prefix or by an exact "av.music".
                if (strName == "on_off")//娱乐(music)-开（升）、关（降）
                {
                    // The music on/off uses the shared label and the add-and-show path.
                    GroupAddressParam param = AddParamInfo(temp, ControlCommonCscont.strOnOff, tmp, true);
                    ShowParamInfo(temp, strType, param, strName, tmp, false);
                }
                else if (strName == "mode")//娱乐(music)-模式
                {
                    // Music mode is handled the same way as HVAC mode, with the same label.
                    GroupAddressParam param = AddParamInfo(temp, ControlCommonCscont.strMode, tmp, true);
                    ShowParamInfo(temp, strType, param, strName, tmp, false);
                }
                else if (strName == "volume")//娱乐(music)-音量（值）
                {
                    // The absolute volume is a plain row. The stepped volume points below take the
                    // add-and-show path instead.
                    AddParamInfo(temp, ControlCommonCscont.strVolume, tmp, false);
                }
                else if (strName == "source") //娱乐(music)-音乐来源
                {
                    // The source selection is switch-like and takes the add-and-show path.
                    GroupAddressParam param = AddParamInfo(temp, ControlCommonCscont.strMusicSource, tmp, true);
                    // strName "source" tells ShowParamInfo which music point it is setting up.
                    ShowParamInfo(temp, strType, param, strName, tmp, false);
                }
                else if (strName == "song_name")//娱乐(music)-当前歌曲名称
                {
                    // The song name takes the add-and-show path, while the playlist name below is
                    // only a plain row.
                    GroupAddressParam param = AddParamInfo(temp, ControlCommonCscont.strSongName, tmp, true);
                    ShowParamInfo(temp, strType, param, strName, tmp, false);
                }
                else if (strName == "volume_step")//娱乐(music)-更改音量(音量增、音量降)
                {
                    // "volume_step" and "volume_level_step" are separate points with separate
                    // labels, strVolUpDown and strVolLevelUpDown.
                    GroupAddressParam param = AddParamInfo(temp, ControlCommonCscont.strVolUpDown, tmp, true);
                    ShowParamInfo(temp, strType, param, strName, tmp, false);
                }
                else if (strName == "volume_level_step")//娱乐(music)-更改音量(音量加、音量减)
                {
                    // The volume level step takes the same add-and-show path as volume_step.
                    GroupAddressParam param = AddParamInfo(temp, ControlCommonCscont.strVolLevelUpDown, tmp, true);
                    ShowParamInfo(temp, strType, param, strName, tmp, false);
                }
                else if (strName == "song_step")//娱乐(music)-更改歌曲(上一首歌、下一首歌)
                {
                    // Stepping to the previous or next song takes the add-and-show path.
                    GroupAddressParam param = AddParamInfo(temp, ControlCommonCscont.strSongUpDown, tmp, true);
                    ShowParamInfo(temp, strType, param, strName, tmp, false);
                }
                else if (strName == "playlist_name")//娱乐(music)-音乐列表名称
                {
                    // The playlist name, song duration and playing time are read-only style plain
                    // rows, each with its own label.
                    AddParamInfo(temp, ControlCommonCscont.strPlayListName, tmp, false);
                }
                else if (strName == "song_time")//娱乐(music)-歌曲时长
                {
                    // The song duration is a plain row.
                    AddParamInfo(temp, ControlCommonCscont.strSongDuration, tmp, false);
                }
                else if (strName == "playing_time")//娱乐(music)-音乐播放时间
                {
                    // The playing time is the last music point. Other music point names add
                    // nothing.
                    AddParamInfo(temp, ControlCommonCscont.strPlayingTime, tmp, false);
                }
            }
            else if (temp.spk == "energy.electric")
            {
                // Only the exact spk "energy.electric" enters this branch. The three-phase
                // "energy.electric_rst" is a separate branch, because the == test does not match
                // by prefix.
                if (strName == "power") //electric-功率
                {
                    // On a single meter, "power" and "active_power" are separate points with
                    // separate labels.
                    AddParamInfo(temp, ControlCommonCscont.strPower, tmp, false);
                }
                else if (strName == "active_power") //electric-有功功率
                {
                    // The active power label is strActivePower here, as the comment above this
                    // branch notes for the separate "power" point.
                    AddParamInfo(temp, ControlCommonCscont.strActivePower, tmp, false);
                }
                else if (strName == "voltage")//electric-电压
                {
                    // The voltage uses the shared strVoltage label, which the three-phase rows
                    // below also use.
                    AddParamInfo(temp, ControlCommonCscont.strVoltage, tmp, false);
                }
                else if (strName == "current")//electric-电流
                {
                    // The "current" point is labelled strElectric, the same label used for the
                    // per-phase current rows.
                    AddParamInfo(temp, ControlCommonCscont.strElectric, tmp, false);
                }
                else if (strName == "temp")//electric-温度
                {
                    // The "temp" point uses strTemperatue, a label separate from the sensor's
                    // strTemSensor.
                    AddParamInfo(temp, ControlCommonCscont.strTemperatue, tmp, false);
                }
                else if (strName == "total_electricity")//electric-总电量
                {
                    // The total energy row is a plain single row.
                    AddParamInfo(temp, ControlCommonCscont.strTotalElectricity, tmp, false);
                }
            }
            else if (temp.spk == "energy.electric_rst")
            {
                // "run_status" carries no phase prefix and shows only strStatus.
                if (strName == "run_status")//electric_rst-运行状态 N
                {
                    // The unprefixed status row uses the same label as a sensor's status point.
                    AddParamInfo(temp, ControlCommonCscont.strStatus, tmp, false);
                }
                else if (strName == "run_status_a")//electric_rst-运行状态 A
                {
                    // Per-phase status labels are built as "<phase letter> <phase word>-<status>".
                    // For example, with strPhase rendering as "Phase" and strStatus as "Status",
                    // this gives "A Phase-Status".
                    AddParamInfo(temp, "A " + ControlCommonCscont.strPhase + "-" + ControlCommonCscont.strStatus, tmp, false);
                }
                else if (strName == "run_status_b")//electric_rst-运行状态 B
                {
                    // The B status row differs from the A row only in its leading letter.
                    AddParamInfo(temp, "B " + ControlCommonCscont.strPhase + "-" + ControlCommonCscont.strStatus, tmp, false);
                }
                else if (strName == "run_status_c")//electric_rst-运行状态 C
                {
                    // The C status row completes the three phases, with the same format.
                    AddParamInfo(temp, "C " + ControlCommonCscont.strPhase + "-" + ControlCommonCscont.strStatus, tmp, false);
                }
                else if (strName == "power_a") //electric_rst-功率 A
                {
                    // Per-phase measurement labels use the language entry at index 2572 in place
                    // of strPhase, in the form "<letter> <entry 2572>-<quantity>". Keep the same
                    // pattern for the B and C rows so the three phases line up.
                    AddParamInfo(temp, "A " + ControlCommonCscont.myLanguageList[2572].CurrentDisplay + "-" + ControlCommonCscont.strPower, tmp, false);
                }
                else if (strName == "power_b") //electric_rst-功率 B
                {
                    // The B power row is the same as power_a apart from the leading "B ".
                    AddParamInfo(temp, "B " + ControlCommonCscont.myLanguageList[2572].CurrentDisplay + "-" + ControlCommonCscont.strPower, tmp, false);
                }
                else if (strName == "power_c") //electric_rst-功率 C
                {
                    // The C power row has the same format, with "C ".
                    AddParamInfo(temp, "C " + ControlCommonCscont.myLanguageList[2572].CurrentDisplay + "-" + ControlCommonCscont.strPower, tmp, false);
                }
                else if (strName == "voltage_a")//electric_rst-电压 A
                {
                    // The voltage rows use the language entry 2572 pattern shared by all per-phase
                    // measurements.
                    AddParamInfo(temp, "A " + ControlCommonCscont.myLanguageList[2572].CurrentDisplay + "-" + ControlCommonCscont.strVoltage, tmp, false);
                }
                else if (strName == "voltage_b")//electric_rst-电压 B
                {
                    // The B voltage row uses the letter B.
                    AddParamInfo(temp, "B " + ControlCommonCscont.myLanguageList[2572].CurrentDisplay + "-" + ControlCommonCscont.strVoltage, tmp, false);
                }
                else if (strName == "voltage_c")//electric_rst-电压 C
                {
                    // The C voltage row uses the letter C.
                    AddParamInfo(temp, "C " + ControlCommonCscont.myLanguageList[2572].CurrentDisplay + "-" + ControlCommonCscont.strVoltage, tmp, false);
                }
                else if (strName == "current_a")//electric_rst-电流 A
                {
                    // The per-phase current rows use strElectric as their quantity.
                    AddParamInfo(temp, "A " + ControlCommonCscont.myLanguageList[2572].CurrentDisplay + "-" + ControlCommonCscont.strElectric, tmp, false);
                }
                else if (strName == "current_b")//electric_rst-电流 B
                {
                    // The B current row has the same format.
                    AddParamInfo(temp, "B " + ControlCommonCscont.myLanguageList[2572].CurrentDisplay + "-" + ControlCommonCscont.strElectric, tmp, false);
                }
                else if (strName == "current_c")//electric_rst-电流 C
                {
                    // The C current row has the same format.
                    AddParamInfo(temp, "C " + ControlCommonCscont.myLanguageList[2572].CurrentDisplay + "-" + ControlCommonCscont.strElectric, tmp, false);
                }
                else if (strName == "electricity_a")//electric_rst-电量 A
                {
                    // The per-phase energy rows use strElectricity, while the overall total uses
                    // strTotalElectricity.
                    AddParamInfo(temp, "A " + ControlCommonCscont.myLanguageList[2572].CurrentDisplay + "-" + ControlCommonCscont.strElectricity, tmp, false);
                }
                else if (strName == "electricity_b")//electric_rst-电量 B
                {
                    // The B energy row has the same format.
                    AddParamInfo(temp, "B " + ControlCommonCscont.myLanguageList[2572].CurrentDisplay + "-" + ControlCommonCscont.strElectricity, tmp, false);
                }
                else if (strName == "electricity_c")//electric_rst-电量 C
                {
                    // The C energy row is the last per-phase row.
                    AddParamInfo(temp, "C " + ControlCommonCscont.myLanguageList[2572].CurrentDisplay + "-" + ControlCommonCscont.strElectricity, tmp, false);
                }
                else if (strName == "total_electricity") //electric_rst-总电量
                {
                    // The total on a three-phase meter reuses the single-meter label, with no
                    // phase prefix.
                    AddParamInfo(temp, ControlCommonCscont.strTotalElectricity, tmp, false);
                }
            }
            else if (temp.spk == "panel.key")//panel.key
            {
                // Only "key_event" is handled for a panel key. Any other point name on this type
                // adds nothing.
                if (strName == "key_event")//panel.key
                {
                    // The returned param is dereferenced right away in the next lines, so this
                    // branch relies on AddParamInfo returning an object when the flag is true.
                    GroupAddressParam param = AddParamInfo(temp, ControlCommonCscont.strKeyEvent, tmp, true);
                    // The rows and data-point choices that AddParamInfo put on this param are
                    // cleared first. That way the list offers only the one data-point size that
                    // matches tmp.type.
                    param.Rows.Clear();
                    // Clearing Items as well as Rows means nothing from AddParamInfo's own setup
                    // of the data-point choices is left before the single size is added.
                    param.clDataPoint.Items.Clear();
                    // Type "1" offers only 1byte and type "2" offers only 1bit. Any other type
                    // leaves the data-point list empty before ShowParamInfo runs.
                    if (tmp.type == "1")
                    {
                        // With tmp.type "1", the choice list holds exactly one entry, "1byte".
                        param.clDataPoint.Items.Add("1byte");
                    }
                    else if (tmp.type == "2")
                    {
                        // With tmp.type "2", the choice list holds exactly one entry, "1bit".
                        param.clDataPoint.Items.Add("1bit");
                    }
                    // ShowParamInfo runs even when the choice list was left empty, for example
                    // with tmp.type "3".
                    ShowParamInfo(temp, strType, param, strName, tmp, false);
                }
            }
            else if (temp.spk == "ir.tv")//红外转发器<ir.tv>
            {
                if (strName == "on_off")//红外转发器<ir.tv>-开（升）、关（降）
                {
                    // The first five ir.tv points use localised or fixed labels and need no IR
                    // table. Their else-if chain ends after "ok", so the table-driven keys are
                    // tested separately below.
                    GroupAddressParam param = AddParamInfo(temp, ControlCommonCscont.strOnOff, tmp, true);
                    ShowParamInfo(temp, strType, param, strName, tmp, false);
                }
                else if (strName == "mute")//红外转发器<ir.tv>-静音 1bit
                {
                    // Mute is switch-like and takes the add-and-show path.
                    GroupAddressParam param = AddParamInfo(temp, ControlCommonCscont.strMute, tmp, true);
                    ShowParamInfo(temp, strType, param, strName, tmp, false);
                }
                else if (strName == "volume+")//红外转发器<ir.tv>-音量+ 1bit
                {
                    // The volume up and down keys reuse the localised volume label with a " +" or
                    // " -" suffix appended.
                    GroupAddressParam param = AddParamInfo(temp, ControlCommonCscont.strVolume + " +", tmp, true);
                    // The label becomes the volume text followed by " +".
                    ShowParamInfo(temp, strType, param, strName, tmp, false);
                }
                else if (strName == "volume-")//红外转发器<ir.tv>-音量- 1bit
                {
                    GroupAddressParam param = AddParamInfo(temp, ControlCommonCscont.strVolume + " -", tmp, true);
                    // The label becomes the volume text followed by " -".
                    ShowParamInfo(temp, strType, param, strName, tmp, false);
                }
                else if (strName == "ok")//红外转发器<ir.tv>-确认 1bit
                {
                    GroupAddressParam param = AddParamInfo(temp, "OK", tmp, true);
                    // "OK" is a fixed label, not a localised one.
                    ShowParamInfo(temp, strType, param, strName, tmp, false);
                }
                // The IR key-name table is loaded from the database only when it is empty, so the
                // load happens at most once per empty cache. This check runs for every ir.tv
                // point, including the ones already handled above. Those earlier branches do not
                // depend on the table.
                if (CsConst.myIRDeviceLirbraryKeyDefine.Count <= 0)
                {
                    // After this call, the Count test below decides whether any key row can be
                    // added.
                    IRDeviceLirbraryKeyDefine.LoadIRDeviceLirbraryKeyDefineFormDatabase();
                }
                // If the table is still empty after loading, the navigation, menu, channel and
                // number keys add no row.
                if (CsConst.myIRDeviceLirbraryKeyDefine.Count > 0)
                {
                    // Every key below takes its display name from the IR table, using DeviceID 5
                    // and a fixed KeyID per key name. FirstOrDefault returns null when no row
                    // matches, and reading CurrentName on that null throws. Each KeyID used here
                    // must therefore exist in the table for DeviceID 5.
                    if (strName == "left")//红外转发器<ir.tv>-left
                    {
                        // Worked case: strName "left" filters the table to DeviceID 5 and KeyID
                        // 23, and the CurrentName of the first match becomes the label. If more
                        // than one row matches, the earliest in list order wins.
                        string strNameTmp = CsConst.myIRDeviceLirbraryKeyDefine.Where(p => p.DeviceID == 5 && p.KeyID == 23).FirstOrDefault().CurrentName;
                        GroupAddressParam param = AddParamInfo(temp, strNameTmp, tmp, true);
                        ShowParamInfo(temp, strType, param, strName, tmp, false);
                    }
                    else if (strName == "right")//红外转发器<ir.tv>-right
                    {
                        // The right key uses KeyID 24.
                        string strNameTmp = CsConst.myIRDeviceLirbraryKeyDefine.Where(p => p.DeviceID == 5 && p.KeyID == 24).FirstOrDefault().CurrentName;
                        GroupAddressParam param = AddParamInfo(temp, strNameTmp, tmp, true);
                        ShowParamInfo(temp, strType, param, strName, tmp, false);
                    }
                    else if (strName == "up")//红外转发器<ir.tv>-up
                    {
                        // The up key uses KeyID 22.
                        string strNameTmp = CsConst.myIRDeviceLirbraryKeyDefine.Where(p => p.DeviceID == 5 && p.KeyID == 22).FirstOrDefault().CurrentName;
                        GroupAddressParam param = AddParamInfo(temp, strNameTmp, tmp, true);
                        ShowParamInfo(temp, strType, param, strName, tmp, false);
                    }
                    else if (strName == "down")//红外转发器<ir.tv>-down
                    {
                        // The down key uses KeyID 25.
                        string strNameTmp = CsConst.myIRDeviceLirbraryKeyDefine.Where(p => p.DeviceID == 5 && p.KeyID == 25).FirstOrDefault().CurrentName;
                        GroupAddressParam param = AddParamInfo(temp, strNameTmp, tmp, true);
                        ShowParamInfo(temp, strType, param, strName, tmp, false);
                    }
                    else if (strName == "menu")//红外转发器<ir.tv>-menu
                    {
                        // The menu key uses KeyID 3.
                        string strNameTmp = CsConst.myIRDeviceLirbraryKeyDefine.Where(p => p.DeviceID == 5 && p.KeyID == 3).FirstOrDefault().CurrentName;
                        GroupAddressParam param = AddParamInfo(temp, strNameTmp, tmp, true);
                        ShowParamInfo(temp, strType, param, strName, tmp, false);
                    }
                    else if (strName == "av_tv")//红外转发器<ir.tv>-av_tv
                    {
                        // The av_tv key uses KeyID 19.
                        string strNameTmp = CsConst.myIRDeviceLirbraryKeyDefine.Where(p => p.DeviceID == 5 && p.KeyID == 19).FirstOrDefault().CurrentName;
                        GroupAddressParam param = AddParamInfo(temp, strNameTmp, tmp, true);
                        ShowParamInfo(temp, strType, param, strName, tmp, false);
                    }
                    else if (strName == "return")//红外转发器<ir.tv>-return
                    {
                        // The return key uses KeyID 20.
                        string strNameTmp = CsConst.myIRDeviceLirbraryKeyDefine.Where(p => p.DeviceID == 5 && p.KeyID == 20).FirstOrDefault().CurrentName;
                        GroupAddressParam param = AddParamInfo(temp, strNameTmp, tmp, true);
                        ShowParamInfo(temp, strType, param, strName, tmp, false);
                    }
                    else if (strName == "ch+")//红外转发器<ir.tv>-ch+
                    {
                        // The ch+ key uses KeyID 2.
                        string strNameTmp = CsConst.myIRDeviceLirbraryKeyDefine.Where(p => p.DeviceID == 5 && p.KeyID == 2).FirstOrDefault().CurrentName;
                        GroupAddressParam param = AddParamInfo(temp, strNameTmp, tmp, true);
                        ShowParamInfo(temp, strType, param, strName, tmp, false);
                    }
                    else if (strName == "ch-")//红外转发器<ir.tv>-ch-
                    {
                        // The ch- key uses KeyID 4.
                        string strNameTmp = CsConst.myIRDeviceLirbraryKeyDefine.Where(p => p.DeviceID == 5 && p.KeyID == 4).FirstOrDefault().CurrentName;
                        GroupAddressParam param = AddParamInfo(temp, strNameTmp, tmp, true);
                        ShowParamInfo(temp, strType, param, strName, tmp, false);
                    }
                    else if (strName == "-/--")//红外转发器<ir.tv>--/--
                    {
                        // The "-/--" point name is matched literally, including its dash and slash
                        // characters.
                        string strNameTmp = CsConst.myIRDeviceLirbraryKeyDefine.Where(p => p.DeviceID == 5 && p.KeyID == 17).FirstOrDefault().CurrentName;
                        GroupAddressParam param = AddParamInfo(temp, strNameTmp, tmp, true);
                        ShowParamInfo(temp, strType, param, strName, tmp, false);
                    }
                    else if (strName == "number_0")//红外转发器<ir.tv>-number_0
                    {
                        // The KeyIDs do not follow the key order. number_0 is 18, while number_1
                        // through number_9 run from 8 to 16.
                        string strNameTmp = CsConst.myIRDeviceLirbraryKeyDefine.Where(p => p.DeviceID == 5 && p.KeyID == 18).FirstOrDefault().CurrentName;
                        // The number key rows then take the same add-and-show path as the other IR
                        // keys.
                        GroupAddressParam param = AddParamInfo(temp, strNameTmp, tmp, true);
                        ShowParamInfo(temp, strType, param, strName, tmp, false);
                    }
                    else if (strName == "number_1")//红外转发器<ir.tv>-number_1
                    {
                        string strNameTmp = CsConst.myIRDeviceLirbraryKeyDefine.Where(p => p.DeviceID == 5 && p.KeyID == 8).FirstOrDefault().CurrentName;
                        // The number_1 key uses KeyID 8.
                        GroupAddressParam param = AddParamInfo(temp, strNameTmp, tmp, true);
                        ShowParamInfo(temp, strType, param, strName, tmp, false);
                    }
                    else if (strName == "number_2")//红外转发器<ir.tv>-number_2
                    {
                        string strNameTmp = CsConst.myIRDeviceLirbraryKeyDefine.Where(p => p.DeviceID == 5 && p.KeyID == 9).FirstOrDefault().CurrentName;
                        GroupAddressParam param = AddParamInfo(temp, strNameTmp, tmp, true);
                        ShowParamInfo(temp, strType, param, strName, tmp, false);
                    }
                    else if (strName == "number_3")//红外转发器<ir.tv>-number_3
                    {
                        string strNameTmp = CsConst.myIRDeviceLirbraryKeyDefine.Where(p => p.DeviceID == 5 && p.KeyID == 10).FirstOrDefault().CurrentName;
                        GroupAddressParam param = AddParamInfo(temp, strNameTmp, tmp, true);
                        ShowParamInfo(temp, strType, param, strName, tmp, false);
                    }
                    else if (strName == "number_4")//红外转发器<ir.tv>-number_4
                    {
                        string strNameTmp = CsConst.myIRDeviceLirbraryKeyDefine.Where(p => p.DeviceID == 5 && p.KeyID == 11).FirstOrDefault().CurrentName;
                        GroupAddressParam param = AddParamInfo(temp, strNameTmp, tmp, true);
                        ShowParamInfo(temp, strType, param, strName, tmp, false);
                    }
                    else if (strName == "number_5")//红外转发器<ir.tv>-number_5
                    {
                        string strNameTmp = CsConst.myIRDeviceLirbraryKeyDefine.Where(p => p.DeviceID == 5 && p.KeyID == 12).FirstOrDefault().CurrentName;
                        GroupAddressParam param = AddParamInfo(temp, strNameTmp, tmp, true);
                        ShowParamInfo(temp, strType, param, strName, tmp, false);
                    }
                    else if (strName == "number_6")//红外转发器<ir.tv>-number_6
                    {
                        string strNameTmp = CsConst.myIRDeviceLirbraryKeyDefine.Where(p => p.DeviceID == 5 && p.KeyID == 13).FirstOrDefault().CurrentName;
                        GroupAddressParam param = AddParamInfo(temp, strNameTmp, tmp, true);
                        ShowParamInfo(temp, strType, param, strName, tmp, false);
                    }
                    else if (strName == "number_7")//红外转发器<ir.tv>-number_7
                    {
                        string strNameTmp = CsConst.myIRDeviceLirbraryKeyDefine.Where(p => p.DeviceID == 5 && p.KeyID == 14).FirstOrDefault().CurrentName;
                        GroupAddressParam param = AddParamInfo(temp, strNameTmp, tmp, true);
                        ShowParamInfo(temp, strType, param, strName, tmp, false);
                    }
                    else if (strName == "number_8")//红外转发器<ir.tv>-number_8
                    {
                        string strNameTmp = CsConst.myIRDeviceLirbraryKeyDefine.Where(p => p.DeviceID == 5 && p.KeyID == 15).FirstOrDefault().CurrentName;
                        GroupAddressParam param = AddParamInfo(temp, strNameTmp, tmp, true);
                        ShowParamInfo(temp, strType, param, strName, tmp, false);
                    }
                    else if (strName == "number_9")//红外转发器<ir.tv>-number_9
                    {
                        string strNameTmp = CsConst.myIRDeviceLirbraryKeyDefine.Where(p => p.DeviceID == 5 && p.KeyID == 16).FirstOrDefault().CurrentName;
                        GroupAddressParam param = AddParamInfo(temp, strNameTmp, tmp, true);
                        ShowParamInfo(temp, strType, param, strName, tmp, false);
                    }
                }
            }
            else if (temp.spk.StartsWith("sensor"))//传感器
            {
                // Any spk beginning with "sensor" lands here. Among sensor points, only "enable"
                // is switch-like and takes add-and-show.
                if (strName == "enable")//传感器-使能
                {
                    GroupAddressParam param = AddParamInfo(temp, ControlCommonCscont.strEnable, tmp, true);
                    ShowParamInfo(temp, strType, param, strName, tmp, false);
                }
                else if (strName == "status")//传感器-状态
                {
                    // The sensor status is a plain row. strStatus is shared with the three-phase
                    // meter status.
                    AddParamInfo(temp, ControlCommonCscont.strStatus, tmp, false);
                }
                else if (strName == "co2")//传感器-CO2浓度
                {
                    // Sensors use their own localised air-quality labels.
                    AddParamInfo(temp, ControlCommonCscont.strCO2Sensor, tmp, false);
                }
                else if (strName == "pm25")//传感器-PM2.5浓度
                {
                    AddParamInfo(temp, ControlCommonCscont.strPM25Sensor, tmp, false);
                }
                else if (strName == "tvoc")//传感器-TVOC浓度
                {
                    AddParamInfo(temp, ControlCommonCscont.strTVOCSensor, tmp, false);
                }
                else if (strName == "humidity")//传感器-湿度
                {
                    AddParamInfo(temp, ControlCommonCscont.strHumiditySensor, tmp, false);
                }
                else if (strName == "temperature")//传感器-温度
                {
                    AddParamInfo(temp, ControlCommonCscont.strTemSensor, tmp, false);
                }
                else if (strName == "value")//传感器-数值
                {
                    // The "value" point is labelled strCurrentValue.
                    AddParamInfo(temp, ControlCommonCscont.strCurrentValue, tmp, false);
                }
                else if (strName == "action_state")//传感器-运动状态
                {
                    AddParamInfo(temp, ControlCommonCscont.strActionStatus, tmp, false);
                }
                else if (strName == "count")//传感器-人流量(目标个数)
                {
                    // "count" and "people_num" are separate points, using strTargetCount and
                    // strTargetNumber.
                    AddParamInfo(temp, ControlCommonCscont.strTargetCount, tmp, false);
                }
                else if (strName == "roll")//传感器-人流量(目标翻转个数)
                {
                    AddParamInfo(temp, ControlCommonCscont.strTurnOver, tmp, false);
                }
                else if (strName == "people_num") //传感器-当前人数统计
                {
                    AddParamInfo(temp, ControlCommonCscont.strTargetNumber, tmp, false);
                }
                else if (strName == "target_status")//传感器-目标当前状态
                {
                    AddParamInfo(temp, ControlCommonCscont.strTargetCurrentStatus, tmp, false);
                }
                else if (strName == "people_id") //传感器-当前目标ID
                {
                    AddParamInfo(temp, ControlCommonCscont.strCurrentTargetID, tmp, false);
                }
                else if (strName == "people_status") //传感器-目标状态
                {
                    // The people_status point reuses the generic status label, so in the list it
                    // shows the same text as the "status" point.
                    AddParamInfo(temp, ControlCommonCscont.strStatus, tmp, false);
                }
                else if (strName == "x_coordinate")//传感器-x坐标
                {
                    // The three coordinate points each get a plain row with their own label.
                    AddParamInfo(temp, ControlCommonCscont.strFallXCoordinate, tmp, false);
                }
                else if (strName == "y_coordinate")//传感器-y坐标
                {
                    AddParamInfo(temp, ControlCommonCscont.strFallYCoordinate, tmp, false);
                }
                else if (strName == "z_coordinate")//传感器-z坐标
                {
                    // "z_coordinate" is the last sensor point. After it, control passes straight
                    // to the height recalculation.
                    AddParamInfo(temp, ControlCommonCscont.strFallZCoordinate, tmp, false);
                }
            }
            // The list height is recalculated after every call, including calls that matched no
            // branch and added nothing.
            SetdgvProjectListHeight();
        }
    }
}
