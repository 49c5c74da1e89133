/*
 * Turns one raw device attribute, given as a sid, an attribute key and a raw value, into the label
 * and display text shown in the logic parameter grid. The method walks one long chain of exact key
 * comparisons. Each matching branch overwrites the caller's sKey and, for enumerated attributes,
 * sValue with localized strings held by ControlCommonCscont. Where the wording depends on the kind
 * of device, a branch first finds the device's record in the shared GateWayCommonTmp.SidLists list
 * by sid and tests its spk type string. After the chain, a second pass can replace some sensor
 * values, which arrive as interval strings, with range descriptions configured for that device.
 */
using CommonUserControl;
using CommonUserControl.Properties;
using static LinkGateWay.GateWayCommon;
using myCustonForm;
using NeoTabControlLibrary;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Security.Cryptography;
using System.Windows.Forms;

namespace LinkGateWay
{
    public partial class UserLogicParamControl : BaseDataGirdViewControl
    {
        /// <summary>
        /// Maps one raw device attribute to a display label (sKey) and, for enumerated attributes,
        /// a localized value (sValue). The caller must seed sKey and sValue before the call: a key
        /// outside the chain leaves both untouched, and a known key with an unmatched value keeps
        /// the caller's sValue. Some branches test the raw value parameter and others test the
        /// incoming sValue, so both inputs matter.
        /// </summary>
        private void SetKeyAndValue(string sid, string key, string value, ref string sKey, ref string sValue)
        {
            // Keys are compared with the C# string == operator, which is ordinal and
            // case-sensitive. So "Angle" or "angle " falls through every branch and leaves sKey
            // and sValue as the caller set them. Only the first matching branch runs. Apart from
            // the branches themselves, the key is read again only by the range pass after the
            // chain.
            if (key == "angle")
            {
                // The label is the CurrentDisplay text of a fixed entry in the shared language
                // list, so it follows whatever language that list currently holds. No value
                // mapping is done, so sValue keeps what the caller seeded.
                sKey = ControlCommonCscont.myLanguageList[1077].CurrentDisplay;
            }
            else if (key == "angle_direction")
            {
                // The direction label comes from a dedicated string rather than the language list.
                // Only the exact raw values "up" and "down" are translated. Anything else, such as
                // "UP" or an empty string, keeps the caller's sValue.
                sKey = ControlCommonCscont.strAngle_Dirtion;
                if (value == "up")
                {
                    sValue = ControlCommonCscont.strDirectUp;
                }
                else if (value == "down")
                {
                    sValue = ControlCommonCscont.strDirectDown;
                }
            }
            else if (key == "percent")
            {
                // percent and brightness only relabel. The number is not touched here, so sValue
                // stays exactly as the caller seeded it.
                sKey = ControlCommonCscont.myLanguageList[1076].CurrentDisplay;
            }
            else if (key == "brightness")
            {
                sKey = ControlCommonCscont.myLanguageList[1051].CurrentDisplay;
            }
            else if (key == "fan_speed_percent")
            {
                // Fan speed as a percentage is a separate key from "fan" further down, whose
                // values are named levels. This branch only relabels and does no value mapping.
                sKey = ControlCommonCscont.strFanSpeed;
            }
            else if (key == "rgb")
            {
                sKey = ControlCommonCscont.myLanguageList[1053].CurrentDisplay;
                // The rgb value is blanked rather than shown.
                sValue = "";
            }
            else if (key == "rgbw")
            {
                sKey = ControlCommonCscont.myLanguageList[1054].CurrentDisplay;
                // Reads the incoming sValue, not value. When it is comma-separated, only the
                // fourth field (the W channel) is shown, e.g. "255,128,0,90" gives "90". A missing
                // or empty fourth field shows "0", and a string without commas passes through
                // unchanged.
                if (sValue.Contains(","))
                {
                    // Split keeps empty fields. So "1,2,3," yields four parts with an empty fourth
                    // and shows "0", and "1,2,3" yields three parts and also shows "0".
                    var rgbwArray = sValue.Split(',');
                    if (rgbwArray.Length >= 4 && rgbwArray[3] != null && rgbwArray[3] != "")
                        sValue = rgbwArray[3];
                    else
                        sValue = "0";
                }
            }
            else if (key == "rgbcw")
            {
                // rgbcw uses a fixed, untranslated label and leaves sValue as seeded, unlike rgb,
                // which is blanked, and rgbw, which is reduced to one field.
                sKey = "RGBCW";
            }
            else if (key == "cct")
            {
                // cct only relabels. The colour-temperature number passes through as the caller
                // seeded it.
                sKey = ControlCommonCscont.myLanguageList[1052].CurrentDisplay;
            }
            else if (key == "set_temp_step")
            {
                // set_temp_step has one generic label whatever the device type, while set_temp
                // just below picks its label by device type.
                sKey = ControlCommonCscont.myLanguageList[1083].CurrentDisplay;
            }
            else if (key == "set_temp")
            {
                // Device type is looked up by sid in the shared list; the first match is used. A
                // sid that is not in the list uses the generic label.
                sidObject o = GateWayCommonTmp.SidLists.objects.Where(p => p.sid == sid).FirstOrDefault();
                // When no record has this sid, FirstOrDefault yields null and the null check sends
                // the key to the generic label. Only the exact water-heater type string changes
                // the wording. A type that merely starts the same way does not.
                if (o != null && o.spk == "electrical.water_heater.altevo")
                {
                    sKey = ControlCommonCscont.strHot_Water_Temperature_Setting;
                }
                else
                {
                    sKey = ControlCommonCscont.myLanguageList[1124].CurrentDisplay;
                }
            }
            else if (key == "room_temp")
            {
                // room_temp, temperature, indoor_temp and outdoor_temp are distinct keys with
                // distinct labels. Of these, only "temperature" takes part in the range
                // substitution at the end of the method.
                sKey = ControlCommonCscont.strRoomTemp;
            }
            else if (key == "temperature")
            {
                // temperature is one of the six keys the range pass can revisit. Its final sValue
                // may therefore be a configured description, e.g. a reported "(0,35]" can become
                // the desc text stored for that range.
                sKey = ControlCommonCscont.strTemSensor;
            }
            else if (key == "pm25")
            {
                // pm25 and pm10 use fixed text labels that are the same in every language. Their
                // values can still be replaced by the range pass after the chain.
                sKey = "PM2.5";
            }
            else if (key == "pm10")
            {
                sKey = "PM10";
            }
            else if (key == "co2")
            {
                // For inverters and water heaters co2 is a reduction figure, so it takes a
                // different label. The range substitution at the end of the method also skips
                // these two types.
                sidObject o = GateWayCommonTmp.SidLists.objects.Where(p => p.sid == sid).FirstOrDefault();
                if (o != null && (o.spk == "energy.inverter.altevo" || o.spk == "electrical.water_heater.altevo"))
                {
                    sKey = ControlCommonCscont.strCO2_Reduction;
                }
                else
                {
                    // An unknown sid shows plain "CO2" here and still enters the range pass. That
                    // pass then finds no record, so sValue stays as seeded.
                    sKey = "CO2";
                }
            }
            else if (key == "tvoc")
            {
                // tvoc only relabels here. Like co2, pm25 and pm10, it is in the range list, so an
                // interval value can still become a configured description.
                sKey = "TVOC";
            }
            else if (key == "humidity")
            {
                // humidity takes part in the range pass but room_humidity does not, so only the
                // first can end up showing a configured range description.
                sKey = ControlCommonCscont.strHumiditySensor;
            }
            else if (key == "room_humidity")
            {
                sKey = ControlCommonCscont.strRoomHumidity;
            }
            else if (key == "indoor_temp")
            {
                // indoor_temp and outdoor_temp only relabel and are outside the range pass, so
                // their values are always shown as seeded.
                sKey = ControlCommonCscont.strIndoorTemp;
            }
            else if (key == "outdoor_temp")
            {
                sKey = ControlCommonCscont.strOutdoorTemp;
            }
            else if (key == "energy")
            {
                // energy only relabels. energy_saving and energy_electricity further down are
                // separate exact keys, not prefix matches of this one.
                sKey = ControlCommonCscont.strEnergy;
            }
            else if (key == "filter_remain")
            {
                // Both filter keys only relabel, so their numeric values pass through as seeded.
                sKey = ControlCommonCscont.strFilterRemain;
            }
            else if (key == "filter_timeout")
            {
                sKey = ControlCommonCscont.strFilterTimeout;
            }
            else if (key == "volume")
            {
                // Water heaters report hot-water temperature under the "volume" key.
                sidObject o = GateWayCommonTmp.SidLists.objects.Where(p => p.sid == sid).FirstOrDefault();
                // As with set_temp, an unknown sid or any type other than the exact water-heater
                // string falls to the generic volume label from the language list.
                if (o != null && o.spk == "electrical.water_heater.altevo")
                {
                    sKey = ControlCommonCscont.strHot_Water_Temperature;
                }
                else
                {
                    sKey = ControlCommonCscont.myLanguageList[1082].CurrentDisplay;
                }
            }
            else if (key == "volume_step" || key == "volume_level_step")
            {
                // The inner test only picks the label. The up/down value mapping below then runs
                // for both keys alike.
                if (key == "volume_level_step")
                {
                    sKey = ControlCommonCscont.strVolumeLevelUpDown;
                }
                else
                {
                    sKey = ControlCommonCscont.strVolumeUpDown;
                }

                // volume_step and volume_level_step share the up/down translation and differ only
                // in label.
                if (value == "up")
                {
                    // Only lower-case "up" and "down" are translated. Any other value keeps the
                    // caller's sValue, so no blank text is produced.
                    sValue = ControlCommonCscont.strUp;
                }
                else if (value == "down")
                {
                    sValue = ControlCommonCscont.strDown;
                }
            }
            else if (key == "playlist_name" || key == "song_name")
            {
                // playlist_name and song_name differ only in label. Their text values are shown as
                // seeded, with no translation.
                if (key == "song_name")
                {
                    sKey = ControlCommonCscont.strSongName;
                }
                else
                {
                    sKey = ControlCommonCscont.strPlayListName;
                }
            }
            else if (key == "url")
            {
                // url uses a fixed label and never changes the value, so the address text is shown
                // as seeded.
                sKey = "URL";
            }
            else if (key == "key_event")
            {
                sKey = ControlCommonCscont.strKeyEvent;
                // Unlisted key events keep the caller's sValue, so an event name without a mapping
                // appears raw rather than blank.
                if (value == "click")
                {
                    sValue = ControlCommonCscont.strClick;
                }
                else if (value == "double_click")
                {
                    // The raw strings use underscores, e.g. "double_click" and "long_click".
                    // "double click" or "doubleclick" would stay untranslated.
                    sValue = ControlCommonCscont.strDoubleClic;
                }
                else if (value == "long_click")
                {
                    sValue = ControlCommonCscont.strLongPress;
                }
            }
            else if (key == "set_volume")
            {
                // set_volume shares the volume label with door_volume further down. Its value is
                // not translated.
                sKey = ControlCommonCscont.strVolume;
            }
            else if (key == "signal")
            {
                sKey = ControlCommonCscont.strSignalSource;
                // Signal source is matched on the incoming sValue. Codes not listed here (e.g. 1,
                // 7..10) keep the numeric string.
                if (sValue == "0")
                {
                    sValue = "TV";
                }
                else if (sValue == "2")
                {
                    sValue = "PS";
                }
                else if (sValue == "3")
                {
                    // Codes 3 to 6 map in order to HDMI inputs 1 to 4, e.g. "5" becomes "HDMI-3".
                    // Only these exact strings match, so " 5" or "05" stays as seeded.
                    sValue = "HDMI-1";
                }
                else if (sValue == "4")
                {
                    sValue = "HDMI-2";
                }
                else if (sValue == "5")
                {
                    sValue = "HDMI-3";
                }
                else if (sValue == "6")
                {
                    sValue = "HDMI-4";
                }
                else if (sValue == "11")
                {
                    sValue = "AV";
                }
            }
            else if (key == "song_step")
            {
                sKey = ControlCommonCscont.myLanguageList[1099].CurrentDisplay;
                // "up" is shown as previous song and "down" as next song.
                if (value == "up")
                {
                    // Only lower-case "up" and "down" are translated. Any other step value keeps
                    // the seeded sValue.
                    sValue = ControlCommonCscont.strPreSong;
                }
                else if (value == "down")
                {
                    sValue = ControlCommonCscont.strNextSong;
                }
            }
            else if (key == "on_off" || key == "cac_valve" || key == "fh_valve")
            {
                // All three keys share one label from the language list. Only on_off looks at the
                // device type, and the two valve keys go straight to a plain ON/OFF mapping.
                sKey = ControlCommonCscont.myLanguageList[1050].CurrentDisplay;
                if (key == "on_off")
                {
                    // On/off wording depends on the device type. Music players show play/pause,
                    // and anything else, including off, shows Stop. "av.zk.aiks" uses its own
                    // play/pause/stop values and leaves any other value as given. Every other
                    // device shows ON for "on" and OFF for anything else.
                    sidObject o = GateWayCommonTmp.SidLists.objects.Where(p => p.sid == sid).FirstOrDefault();
                    // o.spk must not be null here, because StartsWith is called on it. The ==
                    // comparisons on their own would accept a null type string.
                    if (o != null)
                    {
                        // StartsWith("music") and the "av.music" test are independent. Keep both
                        // if the prefix check changes.
                        if (o.spk.StartsWith("music") || o.spk == "av.music")
                        {
                            // Music types take "on" as play, while the other av branch below
                            // expects "play". Each family's value strings are matched separately,
                            // so the same raw value can read differently by device type.
                            if (value == "on")
                                sValue = ControlCommonCscont.strPlay;
                            else if (value == "pause")
                                sValue = ControlCommonCscont.strPause;
                            else
                                sValue = ControlCommonCscont.strStop;
                        }
                        else if (o.spk == "av.zk.aiks")
                        {
                            if (value == "play")
                                sValue = ControlCommonCscont.strPlay;
                            else if (value == "pause")
                                sValue = ControlCommonCscont.strPause;
                            else if (value == "stop")
                                sValue = ControlCommonCscont.strStop;
                        }
                        else
                        {
                            // For these types every value resolves to ON or OFF. This branch
                            // therefore never keeps the seeded sValue, e.g. "off", "" and
                            // "standby" all show OFF.
                            if (value == "on")
                                sValue = ControlCommonCscont.strON;
                            else
                                sValue = ControlCommonCscont.strOFF;
                        }
                    }
                    else
                    {
                        // Devices that are not in the sid list fall back to plain ON/OFF.
                        if (value == "on")
                            sValue = ControlCommonCscont.strON;
                        else
                            sValue = ControlCommonCscont.strOFF;
                    }

                }
                else
                {
                    // cac_valve and fh_valve share the on/off label and show OFF for any value
                    // other than "on".
                    if (value == "on")
                        sValue = ControlCommonCscont.strON;
                    else
                        sValue = ControlCommonCscont.strOFF;
                }
            }
            else if (key == "wol")
            {
                sKey = ControlCommonCscont.strWolOnLan;
                // Only "on" is translated; any other value stays raw.
                if (value == "on")
                {
                    sValue = ControlCommonCscont.strON;
                }
            }
            else if (key == "logic")
            {
                // The label is a fixed entry of the language list. The value mapping never leaves
                // the seeded text, because both outcomes set sValue.
                sKey = ControlCommonCscont.myLanguageList[680].CurrentDisplay;
                // Any value other than "true" is shown as false, including empty.
                if (value == "true")
                {
                    sValue = ControlCommonCscont.strTrue;
                }
                else
                {
                    sValue = ControlCommonCscont.strFalse;
                }
            }
            else if (key == "mode")
            {
                sKey = ControlCommonCscont.myLanguageList[1123].CurrentDisplay;

                // Mode values are interpreted per device type. If the sid is unknown or the type
                // is not listed, sValue is left unchanged, and so is any value a family does not
                // list.
                sidObject o = GateWayCommonTmp.SidLists.objects.Where(p => p.sid == sid).FirstOrDefault();
                // Every family test calls StartsWith on o.spk, so a record whose type string is
                // null must not reach this point.
                if (o != null)
                {
                    // StartsWith("ac") also covers "acst.ac", "acst.parent" and
                    // "acst.ac.altevo", so those explicit checks never decide on their own.
                    // Order matters: the ac family is tested before floorHeat, music and airFresh.
                    if (o.spk.StartsWith("ac") || o.spk == "hvac.ac" || o.spk == "hvac.ac_panel" || o.spk == "acst.ac" || o.spk == "hvac.cac" || o.spk == "acst.parent" || o.spk == "acst.ac.altevo")
                    {
                        // Values are whole, lower-case strings. "heat_humidity" is its own value
                        // and is not caught by the "heat" test, because == compares the full
                        // string.
                        if (value == "cool")
                        {
                            sValue = ControlCommonCscont.strACModeCool;
                        }
                        else if (value == "heat")
                        {
                            sValue = ControlCommonCscont.strACModeHeat;
                        }
                        else if (value == "fan")
                        {
                            sValue = ControlCommonCscont.strACModeFan;
                        }
                        else if (value == "auto")
                        {
                            sValue = ControlCommonCscont.strACModeAuto;
                        }
                        else if (value == "dry")
                        {
                            sValue = ControlCommonCscont.strACModeDry;
                        }
                        //增湿
                        else if (value == "humidity")
                        {
                            sValue = ControlCommonCscont.strHumidifying;
                        }
                        //加热加湿
                        else if (value == "heat_humidity")
                        {
                            sValue = ControlCommonCscont.strHeatAndHumidifying;
                        }
                    }
                    else if (o.spk.StartsWith("floorHeat") || o.spk == "hvac.floorHeat" || o.spk == "hvac.floorHeat_panel")
                    {
                        // This family is reached only for types that do not start with "ac".
                        // StartsWith is case-sensitive, so "floorheat" with a lower-case h would
                        // not match the prefix test.
                        if (value == "away")
                        {
                            sValue = ControlCommonCscont.strFHModeAway;
                        }
                        else if (value == "day")
                        {
                            sValue = ControlCommonCscont.strFHModeDay;
                        }
                        else if (value == "night")
                        {
                            sValue = ControlCommonCscont.strFHModeNight;
                        }
                        else if (value == "normal")
                        {
                            sValue = ControlCommonCscont.strFHModeNormal;
                        }
                        else if (value == "timer")
                        {
                            sValue = ControlCommonCscont.strFHModeTimer;
                        }
                    }
                    else if (o.spk.StartsWith("music") || o.spk == "av.music")
                    {
                        // Music mode strings are matched only for music types. The same "order" or
                        // "random" sent for another type stays as seeded.
                        if (value == "single")
                        {
                            sValue = ControlCommonCscont.strMusicModeSingle;
                        }
                        else if (value == "single_cycle")
                        {
                            sValue = ControlCommonCscont.strMusicModeSingleCyle;
                        }
                        else if (value == "order")
                        {
                            sValue = ControlCommonCscont.strMusicModeOrder;
                        }
                        else if (value == "list_cycle")
                        {
                            sValue = ControlCommonCscont.strMusicModeList;
                        }
                        else if (value == "random")
                        {
                            sValue = ControlCommonCscont.strMusicModeRandom;
                        }
                    }
                    else if (o.spk.StartsWith("airFresh") || o.spk == "hvac.airFresh" || o.spk == "hvac.airFresh.altevo")
                    {
                        // The airFresh auto mode reuses the AC auto label.
                        if (value == "auto")
                        {
                            sValue = ControlCommonCscont.strACModeAuto;
                        }
                        else if (value == "manual")
                        {
                            sValue = ControlCommonCscont.strManual;
                        }
                        else if(value == "timer")
                        {
                            sValue = ControlCommonCscont.strTimer;
                        }
                        else if (value == "smart")
                        {
                            sValue = ControlCommonCscont.strSmart;
                        }
                        else if (value == "purify")
                        {
                            sValue = ControlCommonCscont.strPurify;
                        }
                        else if (value == "fresh")
                        {
                            sValue = ControlCommonCscont.strFreshAir;
                        }
                    }
                    else if (o.spk == "electrical.water_heater.altevo")
                    {
                        // Only two water-heater modes are translated. Any other mode string for
                        // that type keeps the seeded sValue.
                        if (value == "economic")
                        {
                            sValue = ControlCommonCscont.strEnergySave;
                        }
                        else if (value == "quick_heat")
                        {
                            sValue = ControlCommonCscont.strRapid_Heating;
                        }
                    }
                }
            }
            else if (key == "mode_work")
            {
                // mode_work shares the work-mode label with work_mode further down but maps a
                // different value set. heat and cool become floor heating and cooling, and
                // economic reuses the energy-saving text of the water-heater mode.
                sKey = ControlCommonCscont.strWorkMode;
                if (value == "heat")
                {
                    sValue = ControlCommonCscont.strFloor_heating;
                }
                else if (value == "cool")
                {
                    sValue = ControlCommonCscont.strFloor_cooling;
                }
                else if (value == "economic")
                {
                    sValue = ControlCommonCscont.strEnergySave;
                }
            }
            else if (key == "fan")
            {
                sKey = ControlCommonCscont.myLanguageList[769].CurrentDisplay;
                // Fan levels are named strings and are not device-dependent. "stop" reuses the
                // general Stop text that music types show for on_off.
                if (value == "high")
                {
                    sValue = ControlCommonCscont.strACFanHigh;
                }
                else if (value == "medium")
                {
                    sValue = ControlCommonCscont.strACFanMedium;
                }
                else if (value == "low")
                {
                    sValue = ControlCommonCscont.strACFanLow;
                }
                else if (value == "auto")
                {
                    sValue = ControlCommonCscont.strACFanAuto;
                }
                else if (value == "stop")
                {
                    sValue = ControlCommonCscont.strStop;
                }
            }
            else if (key == "swing")
            {
                sKey = ControlCommonCscont.myLanguageList[1084].CurrentDisplay;
                // Only the three listed swing values are translated. Anything else keeps the
                // seeded sValue.
                if (value == "up_down")
                {
                    sValue = ControlCommonCscont.strUpDownSwing;
                }
                else if (value == "left_right")
                {
                    sValue = ControlCommonCscont.strLeftRightSwing;
                }
                else if (value == "stop")
                {
                    sValue = ControlCommonCscont.strStopSwing;
                }
            }
            else if (key == "lock")
            {
                sKey = ControlCommonCscont.myLanguageList[1496].CurrentDisplay;
                // The lock label comes from the language list. An unlisted lock value stays as the
                // caller seeded it.
                if (value == "unlock")
                {
                    sValue = ControlCommonCscont.strLockUnlock;
                }
                else if (value == "lock_all")
                {
                    sValue = ControlCommonCscont.strLockLockAll;
                }
                else if (value == "lock_except_switch")
                {
                    sValue = ControlCommonCscont.strLockLockExceptSwitch;
                }
            }
            else if (key == "source")
            {
                sKey = ControlCommonCscont.myLanguageList[1093].CurrentDisplay;
                // Music source names are matched exactly, e.g. "audio_in" with an underscore. Any
                // unlisted source keeps the caller's text.
                if (value == "sdcard")
                {
                    sValue = ControlCommonCscont.strMusicSourceSD;
                }
                else if (value == "audio_in")
                {
                    sValue = ControlCommonCscont.strMusicSourceAudiIn;
                }
                else if (value == "ftp")
                {
                    sValue = ControlCommonCscont.strMusicSourceFTP;
                }
                else if (value == "radio")
                {
                    sValue = ControlCommonCscont.strMusicSourceRadio;
                }
                else if (value == "bluetooth")
                {
                    sValue = ControlCommonCscont.strMusicSourceBlueTooth;
                }

            }
            else if (key == "status")
            {
                sKey = ControlCommonCscont.myLanguageList[119].CurrentDisplay;
                // When the sid is unknown, only the label is set and the raw value stays as given.
                sidObject o = GateWayCommonTmp.SidLists.objects.Where(p => p.sid == sid).FirstOrDefault();
                if (o != null)
                {
                    //烟雾，可燃气体
                    if (o.spk == "sensor.smoke" || o.spk == "sensor.gas")
                    {
                        // Smoke and gas sensors share the leak texts. Water sensors below use
                        // separate leakage texts, although both kinds report "alarm" and "normal".
                        if (value == "alarm")
                        {
                            sValue = ControlCommonCscont.strLeak;
                        }
                        else if (value == "normal")
                        {
                            sValue = ControlCommonCscont.strNoLeak;
                        }
                    }
                    //漏水
                    else if (o.spk == "sensor.water")
                    {
                        if (value == "alarm")
                        {
                            sValue = ControlCommonCscont.strLeakage;
                        }
                        else if (value == "normal")
                        {
                            sValue = ControlCommonCscont.strNoLeakage;
                        }
                    }//警号
                    else if (o.spk == "sensor.help")
                    {
                        if (value == "alarm")
                        {
                            sValue = ControlCommonCscont.strAlarm;
                        }
                        else if (value == "normal")
                        {
                            sValue = ControlCommonCscont.strNoAlarm;
                        }
                    }
                    else if (o.spk == "sensor.doorwindow")
                    {
                        // Door/window and dry-contact sensors reach the same Closed and Opened
                        // texts from different raw strings: close/open here and off/on below.
                        if (value == "close")
                        {
                            sValue = ControlCommonCscont.strClosed;
                        }
                        else if (value == "open")
                        {
                            sValue = ControlCommonCscont.strOpened;
                        }
                    }
                    else if (o.spk == "sensor.dryContact")
                    {
                        // For dry contacts "off" is shown as Closed and "on" as Opened, the
                        // reverse of a plain switch.
                        if (value == "off")
                        {
                            sValue = ControlCommonCscont.strClosed;
                        }
                        else if (value == "on")
                        {
                            sValue = ControlCommonCscont.strOpened;
                        }
                    }
                    else//人体
                    {
                        // Any type not named above ends up here, including types that never report
                        // "true" or "false". Those status values then stay as seeded.
                        if (value == "true")
                        {
                            sValue = ControlCommonCscont.strMan;
                        }
                        else if (value == "false")
                        {
                            sValue = ControlCommonCscont.strNoMan;
                        }
                    }
                }


            }
            else if (key == "enable")
            {
                sKey = ControlCommonCscont.strEnable;
                // Any value other than "true" is shown as disabled.
                if (value == "true")
                {
                    // The enable mapping always sets sValue, so an unknown or empty value still
                    // shows the disabled text.
                    sValue = ControlCommonCscont.strQY;
                }
                else
                {
                    sValue = ControlCommonCscont.strBQY;
                }
            }
            else if (key == "alarm")
            {
                // alarm, like energy_saving, uses the Enable label; codes outside 1..6 keep their
                // raw value.
                sKey = ControlCommonCscont.strEnable;
                if (value == "1")
                {
                    // Alarm codes are compared as strings, so "01" or " 1" is not the same as "1"
                    // and keeps the raw value.
                    sValue = ControlCommonCscont.strACAlarmItem1;
                }
                else if (value == "2")
                {
                    sValue = ControlCommonCscont.strACAlarmItem2;
                }
                else if (value == "3")
                {
                    sValue = ControlCommonCscont.strACAlarmItem3;
                }
                else if (value == "4")
                {
                    sValue = ControlCommonCscont.strACAlarmItem4;
                }
                else if (value == "5")
                {
                    sValue = ControlCommonCscont.strACAlarmItem5;
                }
                else if (value == "6")
                {
                    sValue = ControlCommonCscont.strACAlarmItem6;
                }
            }
            else if (key == "run_status" || key == "run_status_a" || key == "run_status_b" || key == "run_status_c")
            {
                sKey = ControlCommonCscont.strStatus;
                // Phase keys keep the generic Status label with a phase prefix, e.g. "A " + phase
                // + "-" + status.
                if (key == "run_status_a")
                    sKey = "A " + ControlCommonCscont.strPhase + "-" + ControlCommonCscont.strStatus;
                else if (key == "run_status_b")
                    sKey = "B " + ControlCommonCscont.strPhase + "-" + ControlCommonCscont.strStatus;
                else if (key == "run_status_c")
                    sKey = "C " + ControlCommonCscont.strPhase + "-" + ControlCommonCscont.strStatus;

                if (value == "RUN")
                {
                    // RUN reuses alarm item 1 text.
                    sValue = ControlCommonCscont.strACAlarmItem1;
                }
                else if (value == "HV")
                {
                    // Alarm codes (HV, LV, HC, HT, LEAK) and trip codes (the ERR_ forms) are
                    // separate exact strings, so "ERR_HV" is never caught by the "HV" test.
                    sValue = ControlCommonCscont.strOvervoltage_alarm;
                }
                else if (value == "LV")
                {
                    sValue = ControlCommonCscont.strUnder_Voltage_Alarm;
                }
                else if (value == "HC")
                {
                    sValue = ControlCommonCscont.strOvercurrent_alarm;
                }
                else if (value == "HT")
                {
                    sValue = ControlCommonCscont.strOver_Temperature_Alarm;
                }
                else if (value == "LEAK")
                {
                    sValue = ControlCommonCscont.strLeakage_Alarm;
                }
                else if (value == "ERR_HV")
                {
                    sValue = ControlCommonCscont.strOvervoltage_trip;
                }
                else if (value == "ERR_LV")
                {
                    sValue = ControlCommonCscont.strUndervoltage_trip;
                }
                else if (value == "ERR_HC")
                {
                    sValue = ControlCommonCscont.strOvercurrent_trip;
                }
                else if (value == "ERR_HT")
                {
                    sValue = ControlCommonCscont.strOver_temperature_trip;
                }
                else if (value == "ERR_LEAK")
                {
                    sValue = ControlCommonCscont.strLeakage_tripping;
                }
            }
            else if (key == "energy_saving")
            {
                sKey = ControlCommonCscont.strEnable;
                if (value == "true")
                {
                    sValue = ControlCommonCscont.strYes;
                }
                else if (value == "false")
                {
                    // false is shown with strFalse, not strNo, unlike roll and direction_offset.
                    sValue = ControlCommonCscont.strFalse;
                }
            }
            else if (key == "action_state" || key == "megahealth_state")
            {
                // action_state and megahealth_state share the label and the posture mapping.
                // Values outside the six listed keep the seeded sValue.
                sKey = ControlCommonCscont.strActionStatus;
                if (value == "uninhabited")
                {
                    sValue = ControlCommonCscont.strUnmanned;
                }
                else if (value == "standing")
                {
                    sValue = ControlCommonCscont.strStanding;
                }
                else if (value == "sitting")
                {
                    sValue = ControlCommonCscont.strSitting;
                }
                else if (value == "inbed")
                {
                    sValue = ControlCommonCscont.strBeInbed;
                }
                else if (value == "lowprofile")
                {
                    sValue = ControlCommonCscont.strLowProfile;
                }
                else if (value == "fall")
                {
                    sValue = ControlCommonCscont.strFall;
                }
            }
            else if (key == "count")
            {
                // count, people_num and people_id only relabel. Their numbers are shown as seeded.
                sKey = ControlCommonCscont.strTargetCount;
            }
            else if (key == "roll")
            {
                // roll, direction_offset and mode_free translate only the exact strings "true" and
                // "false" to Yes and No. Other strings stay as seeded.
                sKey = ControlCommonCscont.strTurnOver;
                if (value == "true")
                {
                    sValue = ControlCommonCscont.strYes;
                }
                else if (value == "false")
                {
                    sValue = ControlCommonCscont.strNo;
                }
            }
            else if (key == "people_num")
            {
                sKey = ControlCommonCscont.strTargetNumber;
            }
            else if (key == "target_status")
            {
                sKey = ControlCommonCscont.strTargetCurrentStatus;
                // Target status codes 0..5; other numbers keep their raw text.
                if (value == "0")
                {
                    // Code 0 shares the unmanned text with action_state's "uninhabited". Codes 3,
                    // 4 and 5 reuse its sitting, fall and standing texts, so the same posture
                    // reads alike from either key.
                    sValue = ControlCommonCscont.strUnmanned;
                }
                else if (value == "1")
                {
                    sValue = ControlCommonCscont.strWalk;
                }
                else if (value == "2")
                {
                    sValue = ControlCommonCscont.strRuning;
                }
                else if (value == "3")
                {
                    sValue = ControlCommonCscont.strSitting;
                }
                else if (value == "4")
                {
                    sValue = ControlCommonCscont.strFall;
                }
                else if (value == "5")
                {
                    sValue = ControlCommonCscont.strStanding;
                }
            }
            else if (key == "people_id")
            {
                sKey = ControlCommonCscont.strCurrentTargetID;
            }
            else if (key == "people_status")
            {
                // people_status uses the same presence texts as the fallback branch of status,
                // under a label taken from the language list.
                sKey = ControlCommonCscont.myLanguageList[2707].CurrentDisplay;
                if (value == "true")
                {
                    sValue = ControlCommonCscont.strMan;
                }
                else if (value == "false")
                {
                    sValue = ControlCommonCscont.strNoMan;
                }
            }
            else if (key == "door_status")
            {
                // For "close", door_status uses strClose, while contact_status and door/window
                // status use strClosed. These are two separate strings.
                sKey = ControlCommonCscont.strDoorLockStatus;
                if (value == "open")
                {
                    sValue = ControlCommonCscont.strOpened;
                }
                else if (value == "close")
                {
                    sValue = ControlCommonCscont.strClose;
                }
                else if (value == "normal_open")
                {
                    sValue = ControlCommonCscont.strNormallyOpened;
                }
            }
            else if (key == "x_coordinate")
            {
                // The three coordinate keys only relabel. Their numbers are shown as seeded.
                sKey = ControlCommonCscont.strFallXCoordinate;
            }
            else if (key == "y_coordinate")
            {
                sKey = ControlCommonCscont.strFallYCoordinate;
            }
            else if (key == "z_coordinate")
            {
                sKey = ControlCommonCscont.strFallZCoordinate;
            }
            else if (key == "value")
            {
                sKey = ControlCommonCscont.strCurrentValue;
            }
            else if (key == "contact_status")
            {
                // contact_status shares its status label with status and alarm_status. It needs no
                // sid lookup, because its value mapping does not depend on device type.
                sKey = ControlCommonCscont.myLanguageList[119].CurrentDisplay;
                if (value == "close")
                {
                    sValue = ControlCommonCscont.strClosed;
                }
                else if (value == "open")
                {
                    sValue = ControlCommonCscont.strOpened;
                }
            }
            else if (key == "alarm_status")
            {
                sKey = ControlCommonCscont.myLanguageList[119].CurrentDisplay;
                if (value == "alarm")
                {
                    sValue = ControlCommonCscont.strAlarm;
                }
                else if (value == "normal")
                {
                    sValue = ControlCommonCscont.strNoAlarm;
                }
            }
            else if (key == "illuminance")
            {
                // illuminance, lux and lux_level are separate keys. Only lux_level translates
                // values.
                sKey = ControlCommonCscont.strLuxSensor;
            }
            else if (key == "type" || key == "temperature_type")
            {
                // Both "type" and "temperature_type" map the temperature unit. Only upper-case "C"
                // and "F" are translated, so "c" stays as seeded.
                sKey = ControlCommonCscont.strTempType;
                if (value == "C")
                {
                    sValue = ControlCommonCscont.strTempTypeC;
                }
                else if (value == "F")
                {
                    sValue = ControlCommonCscont.strTempTypeF;
                }
            }
            else if (key == "scene")
            {
                sKey = ControlCommonCscont.myLanguageList[229].CurrentDisplay;
                // For "acst.parent", sleep and leave_home are shown as such, and every other
                // value, including empty, is shown as at home. Other devices map "on" to ON and
                // anything else to OFF. An unknown sid keeps both the label and value as the
                // caller set them... apart from the scene label, which is always set.
                sidObject o = GateWayCommonTmp.SidLists.objects.Where(p => p.sid == sid).FirstOrDefault();
                if (o != null)
                {
                    if (o.spk == "acst.parent")
                    {
                        if (value == "sleep")
                        {
                            sValue = ControlCommonCscont.strSleep;
                        }
                        else if (value == "leave_home")
                        {
                            sValue = ControlCommonCscont.strLeaveHome;
                        }
                        else
                        {
                            sValue = ControlCommonCscont.strAtHome;
                        }
                    }
                    else
                    {
                        if (value == "on")
                            sValue = ControlCommonCscont.strON;
                        else
                            sValue = ControlCommonCscont.strOFF;
                    }
                }
            }
            else if (key == "power")
            {
                // The phase labels that follow are built by concatenation, e.g. "A " + phase word
                // + "-" + power word. The A, B and C letters are fixed text, and only the two
                // words are translated.
                sKey = ControlCommonCscont.strPower;
            }
            else if (key == "power_a")
            {
                sKey = "A " + ControlCommonCscont.strPhase + "-" + ControlCommonCscont.strPower;
            }
            else if (key == "power_b")
            {
                sKey = "B " + ControlCommonCscont.strPhase + "-" + ControlCommonCscont.strPower;
            }
            else if (key == "power_c")
            {
                sKey = "C " + ControlCommonCscont.strPhase + "-" + ControlCommonCscont.strPower;
            }
            else if (key == "active_power")
            {
                sKey = ControlCommonCscont.strActivePower;
                // The "acst.parent" device shows active power under the electricity-power label.
                sidObject o = GateWayCommonTmp.SidLists.objects.Where(p => p.sid == sid).FirstOrDefault();
                if (o != null)
                {
                    if (o.spk == "acst.parent")
                    {
                        sKey = ControlCommonCscont.strPower_electricity;
                    }
                }
            }
            else if (key == "voltage")
            {
                // Plain voltage only relabels. The A, B and C variants reuse the same word with
                // the phase prefix.
                sKey = ControlCommonCscont.strVoltage;
            }
            else if (key == "voltage_a")
            {
                sKey = "A " + ControlCommonCscont.strPhase + "-" + ControlCommonCscont.strVoltage;
            }
            else if (key == "voltage_b")
            {
                sKey = "B " + ControlCommonCscont.strPhase + "-" + ControlCommonCscont.strVoltage;
            }
            else if (key == "voltage_c")
            {
                sKey = "C " + ControlCommonCscont.strPhase + "-" + ControlCommonCscont.strVoltage;
            }
            else if (key == "current")
            {
                // The current keys use the strElectric text as their label. strElectricity, used
                // by electricity_a to electricity_c further down, is a separate string.
                sKey = ControlCommonCscont.strElectric;
            }
            else if (key == "current_a")
            {
                sKey = "A " + ControlCommonCscont.strPhase + "-" + ControlCommonCscont.strElectric;
            }
            else if (key == "current_b")
            {
                sKey = "B " + ControlCommonCscont.strPhase + "-" + ControlCommonCscont.strElectric;
            }
            else if (key == "current_c")
            {
                sKey = "C " + ControlCommonCscont.strPhase + "-" + ControlCommonCscont.strElectric;
            }
            else if (key == "temp")
            {
                // On water heaters "temp" is the hot-water temperature; other devices use the
                // generic temperature label.
                sidObject o = GateWayCommonTmp.SidLists.objects.Where(p => p.sid == sid).FirstOrDefault();
                if (o != null && o.spk == "electrical.water_heater.altevo")
                {
                    sKey = ControlCommonCscont.strHot_Water_Temperature;
                }
                else
                {
                    sKey = ControlCommonCscont.strTemperatue;
                }
            }
            else if (key == "temp_a")
            {
                // temp_a to temp_c always use the generic temperature word with a phase prefix,
                // whatever the device type. Only plain "temp" checks for the water heater.
                sKey = "A " + ControlCommonCscont.strPhase + "-" + ControlCommonCscont.strTemperatue;
            }
            else if (key == "temp_b")
            {
                sKey = "B " + ControlCommonCscont.strPhase + "-" + ControlCommonCscont.strTemperatue;
            }
            else if (key == "temp_c")
            {
                sKey = "C " + ControlCommonCscont.strPhase + "-" + ControlCommonCscont.strTemperatue;
            }
            else if (key == "electricity_a")
            {
                sKey = "A " + ControlCommonCscont.strPhase + "-" + ControlCommonCscont.strElectricity;
            }
            else if (key == "electricity_b")
            {
                sKey = "B " + ControlCommonCscont.strPhase + "-" + ControlCommonCscont.strElectricity;
            }
            else if (key == "electricity_c")
            {
                sKey = "C " + ControlCommonCscont.strPhase + "-" + ControlCommonCscont.strElectricity;
            }
            else if (key == "day_electricity")
            {
                // Day and month consumption only relabel. total_electricity below is the only
                // consumption key whose label depends on device type.
                sKey = ControlCommonCscont.strDay_Power_consumption;
            }
            else if (key == "month_electricity")
            {
                sKey = ControlCommonCscont.strMonth_Power_consumption;
            }
            else if (key == "total_electricity")
            {
                sKey = ControlCommonCscont.strTotalElectricity;
                // The generic total-electricity label is replaced for the inverter and
                // "acst.parent" types only. "energy.inverter.altevo" keeps the generic label
                // because the type is compared exactly.
                sidObject o = GateWayCommonTmp.SidLists.objects.Where(p => p.sid == sid).FirstOrDefault();
                if (o != null)
                {
                    if (o.spk == "energy.inverter")
                    {
                        sKey = ControlCommonCscont.strTotal_Load_Power_consumption;
                    }
                    else if (o.spk == "acst.parent")
                    {
                        sKey = ControlCommonCscont.strTotal_Power_consumption;
                    }
                }
            }
            else if (key == "door_volume")
            {
                // door_volume reuses the volume label from set_volume, so both appear with the
                // same wording in the grid.
                sKey = ControlCommonCscont.strVolume;
            }
            else if (key == "battery_percentage")
            {
                // battery_percentage and battery_state only relabel, so battery_state values are
                // shown untranslated.
                sKey = ControlCommonCscont.strBatteryPercent;
            }
            else if (key == "battery_state")
            {
                sKey = ControlCommonCscont.strBatteryStatus;
            }
            else if (key == "work_mode")
            {
                // work_mode uses the same label as mode_work above but translates energy-storage
                // strategies instead of heating modes.
                sKey = ControlCommonCscont.strWorkMode;
                if (value == "self_use")
                {
                    sValue = ControlCommonCscont.strSelfUse;
                }
                else if (value == "peak_load_shifting")
                {
                    sValue = ControlCommonCscont.strPeakCuttingAndValleyFilling;
                }
                else if (value == "battery_priority")
                {
                    sValue = ControlCommonCscont.strBatteryPriority;
                }
            }
            else if (key == "system_status")
            {
                sidObject o = GateWayCommonTmp.SidLists.objects.Where(p => p.sid == sid).FirstOrDefault();
                // The altevo inverter takes a different label, and its status values are not
                // translated.
                if (o != null && o.spk == "energy.inverter.altevo")
                {
                    sKey = ControlCommonCscont.strPhotovoltaic_Operation_Status;
                }
                else
                {
                    sKey = ControlCommonCscont.strSystemStatus;
                    // Status strings are matched exactly. "netdead" and "netdead_boot" are
                    // separate values, and any status not listed keeps the seeded sValue.
                    if (value == "init")
                    {
                        sValue = ControlCommonCscont.strInitialization;
                    }
                    else if (value == "standby")
                    {
                        sValue = ControlCommonCscont.strStandby;
                    }
                    else if (value == "hybrid_grid")
                    {
                        sValue = ControlCommonCscont.strHybrid_grid;
                    }
                    else if (value == "netdead")
                    {
                        sValue = ControlCommonCscont.strOff_grid;
                    }
                    else if (value == "city_power_charge")
                    {
                        sValue = ControlCommonCscont.strMains_charging;
                    }
                    else if (value == "pv_charge")
                    {
                        sValue = ControlCommonCscont.strPV_charging;
                    }
                    else if (value == "city_power_bypass")
                    {
                        sValue = ControlCommonCscont.strMains_bypass;
                    }
                    else if (value == "fault")
                    {
                        sValue = ControlCommonCscont.strFault;
                    }
                    else if (value == "debug")
                    {
                        sValue = ControlCommonCscont.strDebugging;
                    }
                    else if (value == "force_charge")
                    {
                        sValue = ControlCommonCscont.strForced_charging;
                    }
                    else if (value == "netdead_boot")
                    {
                        sValue = ControlCommonCscont.strOff_Grid_Separate_Startup;
                    }
                    else if (value == "dsp_burn")
                    {
                        sValue = ControlCommonCscont.strDSP_burning;
                    }
                    else if (value == "mcu_burn")
                    {
                        sValue = ControlCommonCscont.strMCU_burning;
                    }
                    else if (value == "error")
                    {
                        sValue = ControlCommonCscont.strError;
                    }
                }
            }
            else if (key == "inv")
            {
                // inv uses a fixed, untranslated label. Its "off_grid" value gets the same
                // off-grid text that system_status shows for "netdead".
                sKey = "INV";
                if (value == "standby")
                {
                    sValue = ControlCommonCscont.strStandby;
                }
                else if (value == "connection_grid")
                {
                    sValue = ControlCommonCscont.strGrid_connection;
                }
                else if (value == "off_grid")
                {
                    sValue = ControlCommonCscont.strOff_grid;
                }
            }
            else if (key == "power_load")
            {
                sKey = ControlCommonCscont.strLoad_Power;
            }
            else if (key == "total_electricity_buy")
            {
                // Purchased and sold totals only relabel, and no value mapping applies.
                sKey = ControlCommonCscont.strTotal_Electricity_Purchased;
            }
            else if (key == "total_electricity_sale")
            {
                sKey = ControlCommonCscont.strTotal_Electricity_Sold;
            }
            else if (key == "voltage_r")
            {
                // Single-phase R labels put the phase word first, unlike the A/B/C labels.
                sKey = ControlCommonCscont.strPhase + " R " + ControlCommonCscont.strVoltage;
            }
            else if (key == "current_r")
            {
                sKey = ControlCommonCscont.strPhase + " R " + ControlCommonCscont.strElectric;
            }
            else if (key == "power_r")
            {
                sKey = ControlCommonCscont.strPhase + " R " + ControlCommonCscont.strPower;
            }
            else if (key == "peak_load_shifting_charge1")
            {
                // The two charge windows and two discharge windows each share one translated word
                // and differ only by the appended digit, e.g. " 2".
                sKey = ControlCommonCscont.strPeak_Shaving_charging + " 1";
            }
            else if (key == "peak_load_shifting_charge2")
            {
                sKey = ControlCommonCscont.strPeak_Shaving_charging + " 2";
            }
            else if (key == "peak_load_shifting_discharge1")
            {
                sKey = ControlCommonCscont.strPeak_shaving_Discharge + " 1";
            }
            else if (key == "peak_load_shifting_discharge2")
            {
                sKey = ControlCommonCscont.strPeak_shaving_Discharge + " 2";
            }
            else if (key == "voltage_pv1")
            {
                // LanguageID 1 joins "Input" and "Voltage" without a space and other languages
                // insert one. The PV labels below follow the same rule.
                sKey = "PV1 " + ControlCommonCscont.strInput + (ControlCommonCscont.LanguageID == 1 ? "" : " ") + ControlCommonCscont.strVoltage;
            }
            else if (key == "current_pv1")
            {
                sKey = "PV1 " + ControlCommonCscont.strInput + (ControlCommonCscont.LanguageID == 1 ? "" : " ") + ControlCommonCscont.strElectric;
            }
            else if (key == "power_pv1")
            {
                // PV power uses strPhotovoltaic where the voltage and current labels use strInput.
                // The same LanguageID spacing rule applies.
                sKey = "PV1 " + ControlCommonCscont.strPhotovoltaic + (ControlCommonCscont.LanguageID == 1 ? "" : " ") + ControlCommonCscont.strPower;
            }
            else if (key == "voltage_pv2")
            {
                sKey = "PV2 " + ControlCommonCscont.strInput + (ControlCommonCscont.LanguageID == 1 ? "" : " ") + ControlCommonCscont.strVoltage;
            }
            else if (key == "current_pv2")
            {
                sKey = "PV2 " + ControlCommonCscont.strInput + (ControlCommonCscont.LanguageID == 1 ? "" : " ") + ControlCommonCscont.strElectric;
            }
            else if (key == "power_pv2")
            {
                sKey = "PV2 " + ControlCommonCscont.strPhotovoltaic + (ControlCommonCscont.LanguageID == 1 ? "" : " ") + ControlCommonCscont.strPower;
            }
            else if (key == "total_electricity_pv")
            {
                // Here the spacing rule sits between "PV" and the translated word, so with
                // LanguageID 1 the label is "PV" directly followed by that word, and other
                // languages put a space between them.
                sKey = "PV" + (ControlCommonCscont.LanguageID == 1 ? "" : " ") + ControlCommonCscont.strTotal_Power_Generation;
            }
            else if (key == "battery_charge_discharge_power")
            {
                // The battery charge, discharge and totals keys only relabel. Their values pass
                // through as seeded.
                sKey = ControlCommonCscont.strBattery_Charge_And_discharge_Power;
            }
            else if (key == "battery_charge_total_electricity")
            {
                sKey = ControlCommonCscont.strTotal_Battery_Charge;
            }
            else if (key == "battery_discharge_total_electricity")
            {
                sKey = ControlCommonCscont.strBattery_Discharge;
            }
            else if (key == "battery_soc")
            {
                // The altevo inverter shows SOC as current battery capacity.
                sidObject o = GateWayCommonTmp.SidLists.objects.Where(p => p.sid == sid).FirstOrDefault();
                if (o != null && o.spk == "energy.inverter.altevo")
                {
                    sKey = ControlCommonCscont.strCurrent_Battery_Capacity;
                }
                else
                {
                    sKey = ControlCommonCscont.strBattery_SOC;
                }
            }
            else if (key == "battery_loop_count")
            {
                // Cycle count and rated capacity only relabel, with no unit conversion.
                sKey = ControlCommonCscont.strBatteryCycleTimes;
            }
            else if (key == "battery_rated_capacity")
            {
                sKey = ControlCommonCscont.strRatedCapacityBattery;
            }
            else if (key == "fade_time")
            {
                // fade_time and delay only relabel. Their values pass through with no unit
                // conversion, unlike duration and people_duration further down, which are divided
                // by 60.
                sKey = ControlCommonCscont.strFadeTime;
            }
            else if (key == "delay")
            {
                sKey = ControlCommonCscont.strDelay;
            }
            else if (key == "sensitivity")
            {
                sKey = ControlCommonCscont.strSensitivity;
                // The raw value is "middle", not "medium" as in the fan key, and it maps to the
                // medium text.
                if (value == "high")
                {
                    sValue = ControlCommonCscont.strHigh;
                }
                else if (value == "middle")
                {
                    sValue = ControlCommonCscont.strMedium;
                }
                else if (value == "low")
                {
                    sValue = ControlCommonCscont.strLow;
                }
            }
            else if (key == "pcer_enable")
            {
                // Only the exact strings "true" and "false" are translated here, unlike enable,
                // which shows anything other than "true" as disabled.
                sKey = ControlCommonCscont.strPosture_reporting;
                if (value == "true")
                {
                    sValue = ControlCommonCscont.strQY;
                }
                else if (value == "false")
                {
                    sValue = ControlCommonCscont.strBQY;
                }
            }
            else if (key == "lab_model")
            {
                sKey = ControlCommonCscont.strLaboratory_Mode;
                // lab_model and pet_model show "on" and "off" as opened and closed. Other values
                // keep the seeded sValue.
                if (value == "on")
                {
                    sValue = ControlCommonCscont.strOpened;
                }
                else if (value == "off")
                {
                    sValue = ControlCommonCscont.strClose;
                }
            }
            else if (key == "pet_model")
            {
                sKey = ControlCommonCscont.strAnti_pet_mode;
                if (value == "on")
                {
                    sValue = ControlCommonCscont.strOpened;
                }
                else if (value == "off")
                {
                    sValue = ControlCommonCscont.strClose;
                }
            }
            else if (key == "direction_offset")
            {
                // The angle-offset flag uses the Yes and No texts. Only "true" and "false" are
                // translated.
                sKey = ControlCommonCscont.strAngle_offset;
                if (value == "true")
                {
                    sValue = ControlCommonCscont.strYes;
                }
                else if (value == "false")
                {
                    sValue = ControlCommonCscont.strNo;
                }
            }
            else if (key == "lux")
            {
                // lux only relabels. The measured number is shown as seeded.
                sKey = ControlCommonCscont.strLux;
            }
            else if (key == "lux_level")
            {
                sKey = ControlCommonCscont.strLux_Level;
                // Lux levels 1..5 run from darkest to brightest; other values are left as given.
                if (value == "1")
                {
                    sValue = ControlCommonCscont.strDarkness;
                }
                else if (value == "2")
                {
                    sValue = ControlCommonCscont.strDark;
                }
                else if (value == "3")
                {
                    sValue = ControlCommonCscont.strModerate;
                }
                else if (value == "4")
                {
                    sValue = ControlCommonCscont.strBright;
                }
                else if (value == "5")
                {
                    sValue = ControlCommonCscont.strBrilliant;
                }
            }
            else if (key == "people_duration")
            {
                sKey = ControlCommonCscont.myLanguageList[2831].CurrentDisplay;
                // Seconds shown as whole minutes with integer division, e.g. 150 becomes "2" and
                // 59 becomes "0". The input is checked by IsNumStringMode against 0..int.MaxValue
                // before Convert.ToInt32.
                sValue = (Convert.ToInt32(ControlCommonFunction.IsNumStringMode(sValue, 0, int.MaxValue)) / 60).ToString();
            }
            else if (key == "duration")
            {
                sKey = ControlCommonCscont.myLanguageList[2831].CurrentDisplay;
                // Same seconds-to-minutes conversion and label as people_duration, e.g. 600
                // becomes "10".
                sValue = (Convert.ToInt32(ControlCommonFunction.IsNumStringMode(sValue, 0, int.MaxValue)) / 60).ToString();
            }
            else if (key == "direction")
            {
                // direction uses strAngle, a different source from the language-list label that
                // angle uses at the top of the chain.
                sKey = ControlCommonCscont.strAngle;
            }
            //更新呼吸灯
            else if (key == "R" || key == "G" || key == "B" || key == "W" || key == "A" || key == "F" || key == "xy")
            {
                // For breathing-light channels the label is left as the caller set it, and an
                // empty value is shown as "0" rather than blank.
                if (value == "")
                {
                    value = "0";
                }
                // sValue is rebuilt from the raw value parameter, so whatever the caller seeded is
                // replaced, e.g. value "128" gives "128" and "" gives "0".
                sValue = value.ToString();
            }
            else if (key == "pv_power")
            {
                // The PV generation and load consumption keys that follow only relabel. None of
                // them depends on device type.
                sKey = ControlCommonCscont.strPower_Generation;
            }
            else if (key == "pv_electricity_today")
            {
                sKey = ControlCommonCscont.strToday_Electricity_Generation;
            }
            else if (key == "pv_electricity_month")
            {
                sKey = ControlCommonCscont.strElectricity_Generation_Month;
            }
            else if (key == "pv_electricity")
            {
                sKey = ControlCommonCscont.strTotal_Electricity_Generation;
            }
            else if (key == "ess_status")
            {
                // ess_status only relabels, so energy-storage status values are shown
                // untranslated.
                sKey = ControlCommonCscont.strEnergy_Storage_Status;
            }
            else if (key == "ess_charge_power")
            {
                sKey = ControlCommonCscont.strEnergy_Storage_Charging_Power;
            }
            else if (key == "ess_discharg_power")
            {
                // The comparison uses the key exactly as spelled here. Any other spelling falls
                // through every branch and keeps both seeded strings.
                sKey = ControlCommonCscont.strEnergy_Storage_Discharge_power;
            }
            else if (key == "load_active_power")
            {
                // load_active_power reuses the electricity-power label that active_power shows for
                // the "acst.parent" type.
                sKey = ControlCommonCscont.strPower_electricity;
            }
            else if (key == "load_electricity_today")
            {
                sKey = ControlCommonCscont.strToday_Electricity_Consumption;
            }
            else if (key == "load_electricity_month")
            {
                sKey = ControlCommonCscont.strElectricity_Consumption_Month;
            }
            else if (key == "load_electricity")
            {
                sKey = ControlCommonCscont.strTotal_Electricity_Consumption;
            }
            else if (key == "coal")
            {
                // coal and trees only relabel. Their figures pass through as seeded.
                sKey = ControlCommonCscont.strSave_Standard_Coal;
            }
            else if (key == "trees")
            {
                sKey = ControlCommonCscont.strTree_Planting_Quantity;
            }
            else if (key == "recycl_volume")
            {
                // The heat-recovery and hot-water keys only relabel, so their values show as
                // seeded.
                sKey = ControlCommonCscont.strHeat_Recovery_Hot_Water_Volume;
            }
            else if (key == "flow")
            {
                sKey = ControlCommonCscont.strHot_Water_Flow_Rate;
            }
            else if (key == "energy_electricity")
            {
                sKey = ControlCommonCscont.strHeat_Recovery_Saves_Electricity;
            }
            else if (key == "mode_free")
            {
                sKey = ControlCommonCscont.strFree_Hot_Water_Status;
                // Only the exact strings "true" and "false" are translated. Other values stay as
                // seeded.
                if (value == "true")
                {
                    sValue = ControlCommonCscont.strYes;
                }
                else if (value == "false")
                {
                    sValue = ControlCommonCscont.strNo;
                }
            }

            // Range labels apply only outside the two altevo device types. For those, the
            // per-key label is kept even when range configs exist, so co2 on an inverter shows the
            // incoming value as a CO2-reduction figure.
            sidObject o1 = GateWayCommonTmp.SidLists.objects.Where(p => p.sid == sid).FirstOrDefault();
            // The type check reads the sid list again. With an unknown sid, o1 is null and the
            // else branch runs, where the lookup below also finds nothing, so sValue stays as the
            // chain left it.
            if (o1 != null && (o1.spk == "energy.inverter.altevo" || o1.spk == "electrical.water_heater.altevo"))
            {

            }
            else
            {
                // Range substitution runs after the main chain, so a matching range description
                // replaces whatever sValue the branches above set for these six keys.
                if (key == "temperature" || key == "pm25" || key == "pm10" || key == "co2" || key == "tvoc" || key == "humidity")
                {
                    // Before any text can change, each of the six keys needs a device record, a
                    // non-null attrKeyConfigs list and a config entry with the same key holding at
                    // least one range.
                    sidObject sidObj = GateWayCommonTmp.SidLists.objects.Where(p => p.sid == sid).FirstOrDefault();
                    if (sidObj != null)
                    {
                        if (sidObj.attrKeyConfigs != null)
                        {
                            if (sidObj.attrKeyConfigs.Count >= 1)
                            {
                                // Entries are scanned in list order. Keys are compared exactly, so
                                // a config entry whose key differs in case is skipped.
                                foreach (var item in sidObj.attrKeyConfigs)
                                {
                                    if (item.key == key && item.configs != null && item.configs.Count >= 1)
                                    {
                                        for (int i = 0; i < item.configs.Count; i++)
                                        {
                                            // The device reports these sensors as an interval
                                            // string, e.g. start 0 and end 35 give "(0,35]", and
                                            // only an exact text match is replaced. Spacing or
                                            // number formatting that differs from the configured
                                            // start and end values leaves sValue unchanged.
                                            string tmpStr = "(" + item.configs[i].start + "," + item.configs[i].end + "]";
                                            // The match tests the raw value parameter, not sValue,
                                            // and the result is written to sValue. A caller that
                                            // seeded sValue differently still gets the description
                                            // when the raw value matches.
                                            if (value == tmpStr)
                                            {
                                                sValue = item.configs[i].desc;
                                                // The first matching range wins, so overlapping
                                                // configs resolve by list order.
                                                break;
                                            }
                                        }
                                        // Only the first config entry for this key is searched. A
                                        // second entry with the same key is never consulted, even
                                        // when nothing in the first one matched.
                                        break;
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}
