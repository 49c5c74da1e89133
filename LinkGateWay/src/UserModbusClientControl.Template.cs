/*
 * Adds default attribute entries to the Modbus template list held by a GateWayCommon, choosing
 * them from the device type given as an SPK string. One static method tests the SPK against fixed
 * lists of values. For each attribute key that type owns, it appends a TemplateKeyInfo to
 * GateWayCommonTmp.myModbusStandarClient.template unless an entry with the same key and spk is
 * already there. Each entry gets spk, key, wr and dataType, sometimes coe, and a readConfig with
 * ordered valueLink map entries; keys whose wr is not R also get a matching writeConfig. Repeated
 * calls for one SPK add nothing new, and an SPK that matches no list leaves the template
 * untouched.
 */
using DeviceCommon;
using System;
using System.IO.Ports;
using System.Linq;
using System.Windows.Forms;
using CommonUserControl;
using Newtonsoft.Json;
using System.Linq.Expressions;
using System.Net.Sockets;
#pragma warning disable CS8632

namespace LinkGateWay
{
    public partial class UserModbusClientControl
    {


        /// <summary>
        /// Takes the gateway object whose myModbusStandarClient.template list receives the new
        /// entries, and the SPK string that selects which keys to add. Every test is exact,
        /// case-sensitive string equality, so a value that differs only in letter case or has
        /// trailing spaces matches nothing and adds nothing. A null strSPK also fails every test,
        /// and then the method returns without ever reading GateWayCommonTmp. The method returns
        /// nothing; its only effect is appending to the template list, in the order in which the
        /// blocks below appear.
        /// </summary>
        public static void AddAttributeToTemplate(GateWayCommon GateWayCommonTmp, string strSPK)
        {
            // These are the SPK values that receive an on_off key: all four lights, the mechanical
            // arm, every curtain type, the four hvac types including both panels, and av.music. No
            // sensor SPK is in this list, so sensors never get on_off. For example, light.switch
            // and electrical.mechanical_arm appear in no later test, so a first call with either
            // adds exactly one entry, on_off with the map on, off.
            if (strSPK == "light.switch" || strSPK == "light.dimming" || strSPK == "light.cct" || strSPK == "light.rgb" || strSPK == "electrical.mechanical_arm" ||
               strSPK == "curtain.switch" || strSPK == "curtain.trietex" || strSPK == "curtain.roller" || strSPK == "curtain.dream" ||
               strSPK == "hvac.ac" || strSPK == "hvac.floorHeat" || strSPK == "av.music" || strSPK == "hvac.airFresh" || strSPK == "hvac.ac_panel" || strSPK == "hvac.floorHeat_panel")
            {
                // Adds on_off only when no entry has both this key and this spk; Count() is never
                // negative, so the <= 0 test means none exists. Matching is per spk, so on_off for
                // light.switch does not block on_off for light.dimming, and each SPK gets its own
                // entry. A second call with the same SPK finds the entry and skips it, leaving the
                // stored entry unchanged rather than rebuilding it.
                if (GateWayCommonTmp.myModbusStandarClient.template.Where(p => ((p.key == "on_off") && (p.spk == strSPK))).Count() <= 0)
                {
                    // The lines below assign straight into readConfig, writeConfig and their
                    // mapTable collections without creating them, so the code depends on a new
                    // TemplateKeyInfo already holding those objects.
                    GateWayCommon.TemplateKeyInfo strTemp = new GateWayCommon.TemplateKeyInfo();
                    strTemp.spk = strSPK;
                    strTemp.key = "on_off";
                    // wr takes one of three values in this method: WR, R or W. Entries with R
                    // never have their writeConfig filled in here.
                    strTemp.wr = "WR";
                    // on_off has dataType string and no coe; its values are described only by the
                    // map lists that follow.
                    strTemp.dataType = "string";
                    // Every config built in this method uses the same four settings: dataType
                    // integer, dataLen 2, endian big and offset 0. From key to key only the
                    // top-level dataType, wr, coe and the map entries change.
                    strTemp.readConfig.dataType = "integer";
                    strTemp.readConfig.dataLen = 2;
                    strTemp.readConfig.endian = "big";
                    strTemp.readConfig.offset = 0;
                    // Map entries go in a fixed order: on first, then off, then the optional stop
                    // or pause below. Each map entry sets only valueLink; any other member of
                    // TemplateKeymapTable keeps its default.
                    strTemp.readConfig.mapTable.Add(new GateWayCommon.TemplateKeymapTable { valueLink = "on" });
                    strTemp.readConfig.mapTable.Add(new GateWayCommon.TemplateKeymapTable { valueLink = "off" });
                    // Curtain types get a third value, stop, so a curtain on_off read map is on,
                    // off, stop. This test repeats the four curtain SPKs of the outer condition
                    // exactly.
                    if (strSPK == "curtain.switch" || strSPK == "curtain.trietex" || strSPK == "curtain.roller" || strSPK == "curtain.dream")
                    {
                        strTemp.readConfig.mapTable.Add(new GateWayCommon.TemplateKeymapTable { valueLink = "stop" });
                    }
                    // av.music gets pause as its third value instead, giving on, off, pause. No
                    // SPK passes both this test and the curtain test, so an on_off map never holds
                    // four values.
                    if (strSPK == "av.music")
                    {
                        strTemp.readConfig.mapTable.Add(new GateWayCommon.TemplateKeymapTable { valueLink = "pause" });
                    }
                    // The write config takes the same four settings as the read config.
                    strTemp.writeConfig.dataType = "integer";
                    strTemp.writeConfig.dataLen = 2;
                    strTemp.writeConfig.endian = "big";
                    strTemp.writeConfig.offset = 0;
                    // The write map repeats the read map in the same order, including the stop or
                    // pause extras below, so the read and write value lists of on_off are
                    // identical for every SPK. Editing one list without the other would make them
                    // differ.
                    strTemp.writeConfig.mapTable.Add(new GateWayCommon.TemplateKeymapTable { valueLink = "on" });
                    strTemp.writeConfig.mapTable.Add(new GateWayCommon.TemplateKeymapTable { valueLink = "off" });
                    if (strSPK == "curtain.switch" || strSPK == "curtain.trietex" || strSPK == "curtain.roller" || strSPK == "curtain.dream")
                    {
                        strTemp.writeConfig.mapTable.Add(new GateWayCommon.TemplateKeymapTable { valueLink = "stop" });
                    }
                    if (strSPK == "av.music")
                    {
                        strTemp.writeConfig.mapTable.Add(new GateWayCommon.TemplateKeymapTable { valueLink = "pause" });
                    }
                    // The Add comes last, after both configs are filled, so the list never holds a
                    // half-built on_off entry even if filling it throws.
                    GateWayCommonTmp.myModbusStandarClient.template.Add(strTemp);
                }
            }
            // brightness goes to the three lights that are not plain switches. A first call with
            // light.dimming therefore adds on_off and brightness; light.cct adds on_off,
            // brightness and cct; light.rgb adds on_off, brightness and rgb, each in that order.
            if (strSPK == "light.dimming" || strSPK == "light.cct" || strSPK == "light.rgb")
            {
                // Same per-key, per-spk existence check as for on_off; brightness already present
                // for this spk is left as it is.
                if (GateWayCommonTmp.myModbusStandarClient.template.Where(p => ((p.key == "brightness") && (p.spk == strSPK))).Count() <= 0)
                {
                    GateWayCommon.TemplateKeyInfo strTemp = new GateWayCommon.TemplateKeyInfo();
                    strTemp.spk = strSPK;
                    strTemp.key = "brightness";
                    strTemp.wr = "WR";
                    // brightness has dataType byte and no map entries in either config, unlike the
                    // string keys that list their values.
                    strTemp.dataType = "byte";
                    // coe is set to 1:1 on every numeric key in this method except song_time and
                    // playing_time; string and boolean keys leave it unset.
                    strTemp.coe = "1:1";
                    strTemp.readConfig.dataType = "integer";
                    strTemp.readConfig.dataLen = 2;
                    strTemp.readConfig.endian = "big";
                    strTemp.readConfig.offset = 0;
                    strTemp.writeConfig.dataType = "integer";
                    strTemp.writeConfig.dataLen = 2;
                    strTemp.writeConfig.endian = "big";
                    strTemp.writeConfig.offset = 0;
                    GateWayCommonTmp.myModbusStandarClient.template.Add(strTemp);
                }
            }
            // Only light.cct gets the cct key. It is built like brightness except that its
            // top-level dataType is integer rather than byte.
            if (strSPK == "light.cct")
            {
                if (GateWayCommonTmp.myModbusStandarClient.template.Where(p => ((p.key == "cct") && (p.spk == strSPK))).Count() <= 0)
                {
                    GateWayCommon.TemplateKeyInfo strTemp = new GateWayCommon.TemplateKeyInfo();
                    strTemp.spk = strSPK;
                    strTemp.key = "cct";
                    strTemp.wr = "WR";
                    strTemp.dataType = "integer";
                    strTemp.coe = "1:1";
                    strTemp.readConfig.dataType = "integer";
                    strTemp.readConfig.dataLen = 2;
                    strTemp.readConfig.endian = "big";
                    strTemp.readConfig.offset = 0;
                    strTemp.writeConfig.dataType = "integer";
                    strTemp.writeConfig.dataLen = 2;
                    strTemp.writeConfig.endian = "big";
                    strTemp.writeConfig.offset = 0;
                    GateWayCommonTmp.myModbusStandarClient.template.Add(strTemp);
                }
            }
            // Only light.rgb gets the rgb key, built the same way as cct: integer dataType, coe
            // 1:1 and one config on each side with no map entries.
            if (strSPK == "light.rgb")
            {
                if (GateWayCommonTmp.myModbusStandarClient.template.Where(p => ((p.key == "rgb") && (p.spk == strSPK))).Count() <= 0)
                {
                    GateWayCommon.TemplateKeyInfo strTemp = new GateWayCommon.TemplateKeyInfo();
                    strTemp.spk = strSPK;
                    strTemp.key = "rgb";
                    strTemp.wr = "WR";
                    strTemp.dataType = "integer";
                    strTemp.coe = "1:1";
                    strTemp.readConfig.dataType = "integer";
                    strTemp.readConfig.dataLen = 2;
                    strTemp.readConfig.endian = "big";
                    strTemp.readConfig.offset = 0;
                    strTemp.writeConfig.dataType = "integer";
                    strTemp.writeConfig.dataLen = 2;
                    strTemp.writeConfig.endian = "big";
                    strTemp.writeConfig.offset = 0;
                    GateWayCommonTmp.myModbusStandarClient.template.Add(strTemp);
                }
            }
            // percent goes to the three curtain types other than curtain.switch. curtain.switch
            // therefore ends with on_off alone, holding on, off, stop, while curtain.trietex and
            // curtain.roller get on_off and percent.
            if (strSPK == "curtain.trietex" || strSPK == "curtain.roller" || strSPK == "curtain.dream")
            {
                if (GateWayCommonTmp.myModbusStandarClient.template.Where(p => ((p.key == "percent") && (p.spk == strSPK))).Count() <= 0)
                {
                    GateWayCommon.TemplateKeyInfo strTemp = new GateWayCommon.TemplateKeyInfo();
                    strTemp.spk = strSPK;
                    strTemp.key = "percent";
                    strTemp.wr = "WR";
                    // percent uses dataType byte like brightness; the other numeric curtain key,
                    // angle, uses integer.
                    strTemp.dataType = "byte";
                    strTemp.coe = "1:1";
                    strTemp.readConfig.dataType = "integer";
                    strTemp.readConfig.dataLen = 2;
                    strTemp.readConfig.endian = "big";
                    strTemp.readConfig.offset = 0;
                    strTemp.writeConfig.dataType = "integer";
                    strTemp.writeConfig.dataLen = 2;
                    strTemp.writeConfig.endian = "big";
                    strTemp.writeConfig.offset = 0;
                    GateWayCommonTmp.myModbusStandarClient.template.Add(strTemp);
                }
            }
            // angle is added only for curtain.dream, which thus gets three entries on a first
            // call: on_off, percent, angle.
            if (strSPK == "curtain.dream")
            {
                if (GateWayCommonTmp.myModbusStandarClient.template.Where(p => ((p.key == "angle") && (p.spk == strSPK))).Count() <= 0)
                {
                    GateWayCommon.TemplateKeyInfo strTemp = new GateWayCommon.TemplateKeyInfo();
                    strTemp.spk = strSPK;
                    strTemp.key = "angle";
                    strTemp.wr = "WR";
                    strTemp.dataType = "integer";
                    strTemp.coe = "1:1";
                    strTemp.readConfig.dataType = "integer";
                    strTemp.readConfig.dataLen = 2;
                    strTemp.readConfig.endian = "big";
                    strTemp.readConfig.offset = 0;
                    strTemp.writeConfig.dataType = "integer";
                    strTemp.writeConfig.dataLen = 2;
                    strTemp.writeConfig.endian = "big";
                    strTemp.writeConfig.offset = 0;
                    GateWayCommonTmp.myModbusStandarClient.template.Add(strTemp);
                }
            }
            // This block also encloses every further hvac key below, through err_code, so those
            // nested tests run only for SPKs admitted here. av.music passes this test but none of
            // the nested ones, so from this block it receives only mode.
            if (strSPK == "hvac.ac" || strSPK == "hvac.floorHeat" || strSPK == "hvac.airFresh" || strSPK == "av.music" || strSPK == "hvac.ac_panel" || strSPK == "hvac.floorHeat_panel")
            {
                // The nested checks after this one sit outside it, so when mode already exists the
                // method still goes on to add any missing fan, temperature or other hvac keys.
                if (GateWayCommonTmp.myModbusStandarClient.template.Where(p => ((p.key == "mode") && (p.spk == strSPK))).Count() <= 0)
                {
                    GateWayCommon.TemplateKeyInfo strTemp = new GateWayCommon.TemplateKeyInfo();
                    strTemp.spk = strSPK;
                    strTemp.key = "mode";
                    strTemp.wr = "WR";
                    // mode is a string key whose values come from a map list; which list it gets
                    // depends on the SPK and is chosen by the chain below.
                    strTemp.dataType = "string";
                    strTemp.readConfig.dataType = "integer";
                    strTemp.readConfig.dataLen = 2;
                    strTemp.readConfig.endian = "big";
                    strTemp.readConfig.offset = 0;
                    // hvac.ac and hvac.ac_panel share five values: cool, heat, fan, auto, dry.
                    // Every SPK admitted by the outer condition hits one branch of this chain, so
                    // no mode entry is left with an empty read map.
                    if (strSPK == "hvac.ac" || strSPK == "hvac.ac_panel")
                    {
                        strTemp.readConfig.mapTable.Add(new GateWayCommon.TemplateKeymapTable { valueLink = "cool" });
                        strTemp.readConfig.mapTable.Add(new GateWayCommon.TemplateKeymapTable { valueLink = "heat" });
                        strTemp.readConfig.mapTable.Add(new GateWayCommon.TemplateKeymapTable { valueLink = "fan" });
                        strTemp.readConfig.mapTable.Add(new GateWayCommon.TemplateKeymapTable { valueLink = "auto" });
                        strTemp.readConfig.mapTable.Add(new GateWayCommon.TemplateKeymapTable { valueLink = "dry" });
                    }
                    else if (strSPK == "hvac.floorHeat" || strSPK == "hvac.floorHeat_panel")
                    {
                        // The floor heating type and its panel share five values: day, night,
                        // away, normal, timer.
                        strTemp.readConfig.mapTable.Add(new GateWayCommon.TemplateKeymapTable { valueLink = "day" });
                        strTemp.readConfig.mapTable.Add(new GateWayCommon.TemplateKeymapTable { valueLink = "night" });
                        strTemp.readConfig.mapTable.Add(new GateWayCommon.TemplateKeymapTable { valueLink = "away" });
                        strTemp.readConfig.mapTable.Add(new GateWayCommon.TemplateKeymapTable { valueLink = "normal" });
                        strTemp.readConfig.mapTable.Add(new GateWayCommon.TemplateKeymapTable { valueLink = "timer" });
                    }
                    else if (strSPK == "hvac.airFresh")
                    {
                        // hvac.airFresh is the only case with six mode values: auto, manual,
                        // timer, smart, purify, fresh.
                        strTemp.readConfig.mapTable.Add(new GateWayCommon.TemplateKeymapTable { valueLink = "auto" });
                        strTemp.readConfig.mapTable.Add(new GateWayCommon.TemplateKeymapTable { valueLink = "manual" });
                        strTemp.readConfig.mapTable.Add(new GateWayCommon.TemplateKeymapTable { valueLink = "timer" });
                        strTemp.readConfig.mapTable.Add(new GateWayCommon.TemplateKeymapTable { valueLink = "smart" });
                        strTemp.readConfig.mapTable.Add(new GateWayCommon.TemplateKeymapTable { valueLink = "purify" });
                        strTemp.readConfig.mapTable.Add(new GateWayCommon.TemplateKeymapTable { valueLink = "fresh" });
                    }
                    else if (strSPK == "av.music")
                    {
                        // For av.music, mode holds sdcard, audio_in, ftp, radio, bluetooth; the
                        // separate source key added later carries the same five values in the same
                        // order.
                        strTemp.readConfig.mapTable.Add(new GateWayCommon.TemplateKeymapTable { valueLink = "sdcard" });
                        strTemp.readConfig.mapTable.Add(new GateWayCommon.TemplateKeymapTable { valueLink = "audio_in" });
                        strTemp.readConfig.mapTable.Add(new GateWayCommon.TemplateKeymapTable { valueLink = "ftp" });
                        strTemp.readConfig.mapTable.Add(new GateWayCommon.TemplateKeymapTable { valueLink = "radio" });
                        strTemp.readConfig.mapTable.Add(new GateWayCommon.TemplateKeymapTable { valueLink = "bluetooth" });
                    }
                    // Write config settings match the read config, as for on_off.
                    strTemp.writeConfig.dataType = "integer";
                    strTemp.writeConfig.dataLen = 2;
                    strTemp.writeConfig.endian = "big";
                    strTemp.writeConfig.offset = 0;
                    // Each branch repeats the read-side branch above with the same values in the
                    // same order, so the mode read and write lists match for every SPK.
                    if (strSPK == "hvac.ac" || strSPK == "hvac.ac_panel")
                    {
                        strTemp.writeConfig.mapTable.Add(new GateWayCommon.TemplateKeymapTable { valueLink = "cool" });
                        strTemp.writeConfig.mapTable.Add(new GateWayCommon.TemplateKeymapTable { valueLink = "heat" });
                        strTemp.writeConfig.mapTable.Add(new GateWayCommon.TemplateKeymapTable { valueLink = "fan" });
                        strTemp.writeConfig.mapTable.Add(new GateWayCommon.TemplateKeymapTable { valueLink = "auto" });
                        strTemp.writeConfig.mapTable.Add(new GateWayCommon.TemplateKeymapTable { valueLink = "dry" });
                    }
                    else if (strSPK == "hvac.floorHeat" || strSPK == "hvac.floorHeat_panel")
                    {
                        strTemp.writeConfig.mapTable.Add(new GateWayCommon.TemplateKeymapTable { valueLink = "day" });
                        strTemp.writeConfig.mapTable.Add(new GateWayCommon.TemplateKeymapTable { valueLink = "night" });
                        strTemp.writeConfig.mapTable.Add(new GateWayCommon.TemplateKeymapTable { valueLink = "away" });
                        strTemp.writeConfig.mapTable.Add(new GateWayCommon.TemplateKeymapTable { valueLink = "normal" });
                        strTemp.writeConfig.mapTable.Add(new GateWayCommon.TemplateKeymapTable { valueLink = "timer" });
                    }
                    else if (strSPK == "hvac.airFresh")
                    {
                        strTemp.writeConfig.mapTable.Add(new GateWayCommon.TemplateKeymapTable { valueLink = "auto" });
                        strTemp.writeConfig.mapTable.Add(new GateWayCommon.TemplateKeymapTable { valueLink = "manual" });
                        strTemp.writeConfig.mapTable.Add(new GateWayCommon.TemplateKeymapTable { valueLink = "timer" });
                        strTemp.writeConfig.mapTable.Add(new GateWayCommon.TemplateKeymapTable { valueLink = "smart" });
                        strTemp.writeConfig.mapTable.Add(new GateWayCommon.TemplateKeymapTable { valueLink = "purify" });
                        strTemp.writeConfig.mapTable.Add(new GateWayCommon.TemplateKeymapTable { valueLink = "fresh" });
                    }
                    else if (strSPK == "av.music")
                    {
                        strTemp.writeConfig.mapTable.Add(new GateWayCommon.TemplateKeymapTable { valueLink = "sdcard" });
                        strTemp.writeConfig.mapTable.Add(new GateWayCommon.TemplateKeymapTable { valueLink = "audio_in" });
                        strTemp.writeConfig.mapTable.Add(new GateWayCommon.TemplateKeymapTable { valueLink = "ftp" });
                        strTemp.writeConfig.mapTable.Add(new GateWayCommon.TemplateKeymapTable { valueLink = "radio" });
                        strTemp.writeConfig.mapTable.Add(new GateWayCommon.TemplateKeymapTable { valueLink = "bluetooth" });
                    }
                    // Appends mode only after both map lists are filled.
                    GateWayCommonTmp.myModbusStandarClient.template.Add(strTemp);
                }
                // fan goes to hvac.ac, hvac.ac_panel and hvac.airFresh; the floor heating types
                // and av.music never get it.
                if (strSPK == "hvac.ac" || strSPK == "hvac.airFresh" || strSPK == "hvac.ac_panel")
                {
                    // This check runs only for SPKs already admitted by the enclosing mode
                    // condition, and it is tested independently of whether mode was just added.
                    if (GateWayCommonTmp.myModbusStandarClient.template.Where(p => ((p.key == "fan") && (p.spk == strSPK))).Count() <= 0)
                    {
                        GateWayCommon.TemplateKeyInfo strTemp = new GateWayCommon.TemplateKeyInfo();
                        strTemp.spk = strSPK;
                        strTemp.key = "fan";
                        strTemp.wr = "WR";
                        strTemp.dataType = "string";
                        strTemp.readConfig.dataType = "integer";
                        strTemp.readConfig.dataLen = 2;
                        strTemp.readConfig.endian = "big";
                        strTemp.readConfig.offset = 0;
                        // The four common fan values, in order: high, medium, low, auto.
                        strTemp.readConfig.mapTable.Add(new GateWayCommon.TemplateKeymapTable { valueLink = "high" });
                        strTemp.readConfig.mapTable.Add(new GateWayCommon.TemplateKeymapTable { valueLink = "medium" });
                        strTemp.readConfig.mapTable.Add(new GateWayCommon.TemplateKeymapTable { valueLink = "low" });
                        strTemp.readConfig.mapTable.Add(new GateWayCommon.TemplateKeymapTable { valueLink = "auto" });
                        // hvac.airFresh appends stop after the four common values, so its fan read
                        // list is high, medium, low, auto, stop, while ac and ac_panel keep four
                        // values.
                        if (strSPK == "hvac.airFresh")
                        {
                            strTemp.readConfig.mapTable.Add(new GateWayCommon.TemplateKeymapTable { valueLink = "stop" });
                        }
                        strTemp.writeConfig.dataType = "integer";
                        strTemp.writeConfig.dataLen = 2;
                        strTemp.writeConfig.endian = "big";
                        strTemp.writeConfig.offset = 0;
                        strTemp.writeConfig.mapTable.Add(new GateWayCommon.TemplateKeymapTable { valueLink = "high" });
                        strTemp.writeConfig.mapTable.Add(new GateWayCommon.TemplateKeymapTable { valueLink = "medium" });
                        strTemp.writeConfig.mapTable.Add(new GateWayCommon.TemplateKeymapTable { valueLink = "low" });
                        strTemp.writeConfig.mapTable.Add(new GateWayCommon.TemplateKeymapTable { valueLink = "auto" });
                        // The same stop extra is mirrored on the write side, keeping both fan
                        // lists identical.
                        if (strSPK == "hvac.airFresh")
                        {
                            strTemp.writeConfig.mapTable.Add(new GateWayCommon.TemplateKeymapTable { valueLink = "stop" });
                        }
                        GateWayCommonTmp.myModbusStandarClient.template.Add(strTemp);
                    }
                }
                // hvac.airFresh alone gets these six keys, all with wr R: indoor_temp,
                // outdoor_temp, humidity, co2, pm25, tvoc. With on_off, mode and fan, a first call
                // for hvac.airFresh adds nine entries.
                if (strSPK == "hvac.airFresh")
                {
                    // These keys fill only readConfig; writeConfig is never touched for them, so
                    // it keeps whatever a new TemplateKeyInfo holds.
                    if (GateWayCommonTmp.myModbusStandarClient.template.Where(p => ((p.key == "indoor_temp") && (p.spk == strSPK))).Count() <= 0)
                    {
                        GateWayCommon.TemplateKeyInfo strTemp = new GateWayCommon.TemplateKeyInfo();
                        strTemp.spk = strSPK;
                        strTemp.key = "indoor_temp";
                        strTemp.wr = "R";
                        // The two temperature keys use dataType float, while humidity, co2, pm25
                        // and tvoc below use integer, though all six read through the same integer
                        // config with dataLen 2.
                        strTemp.dataType = "float";
                        strTemp.coe = "1:1";
                        strTemp.readConfig.dataType = "integer";
                        strTemp.readConfig.dataLen = 2;
                        strTemp.readConfig.endian = "big";
                        strTemp.readConfig.offset = 0;

                        GateWayCommonTmp.myModbusStandarClient.template.Add(strTemp);
                    }
                    // Each key is checked on its own, so if only some of the six already exist for
                    // this spk the missing ones are still added.
                    if (GateWayCommonTmp.myModbusStandarClient.template.Where(p => ((p.key == "outdoor_temp") && (p.spk == strSPK))).Count() <= 0)
                    {
                        GateWayCommon.TemplateKeyInfo strTemp = new GateWayCommon.TemplateKeyInfo();
                        strTemp.spk = strSPK;
                        strTemp.key = "outdoor_temp";
                        strTemp.wr = "R";
                        strTemp.dataType = "float";
                        strTemp.coe = "1:1";
                        strTemp.readConfig.dataType = "integer";
                        strTemp.readConfig.dataLen = 2;
                        strTemp.readConfig.endian = "big";
                        strTemp.readConfig.offset = 0;

                        GateWayCommonTmp.myModbusStandarClient.template.Add(strTemp);
                    }
                    // humidity here is integer; the same key under sensor.humidity near the end of
                    // the method is float, so the type follows the SPK and not the key name.
                    if (GateWayCommonTmp.myModbusStandarClient.template.Where(p => ((p.key == "humidity") && (p.spk == strSPK))).Count() <= 0)
                    {
                        GateWayCommon.TemplateKeyInfo strTemp = new GateWayCommon.TemplateKeyInfo();
                        strTemp.spk = strSPK;
                        strTemp.key = "humidity";
                        strTemp.wr = "R";
                        strTemp.dataType = "integer";
                        strTemp.coe = "1:1";
                        strTemp.readConfig.dataType = "integer";
                        strTemp.readConfig.dataLen = 2;
                        strTemp.readConfig.endian = "big";
                        strTemp.readConfig.offset = 0;
                        GateWayCommonTmp.myModbusStandarClient.template.Add(strTemp);
                    }
                    // co2, pm25 and tvoc are built the same way in the sensor.environment branch
                    // further down, but under a different spk they form separate entries.
                    if (GateWayCommonTmp.myModbusStandarClient.template.Where(p => ((p.key == "co2") && (p.spk == strSPK))).Count() <= 0)
                    {
                        GateWayCommon.TemplateKeyInfo strTemp = new GateWayCommon.TemplateKeyInfo();
                        strTemp.spk = strSPK;
                        strTemp.key = "co2";
                        strTemp.wr = "R";
                        strTemp.dataType = "integer";
                        strTemp.coe = "1:1";
                        strTemp.readConfig.dataType = "integer";
                        strTemp.readConfig.dataLen = 2;
                        strTemp.readConfig.endian = "big";
                        strTemp.readConfig.offset = 0;
                        GateWayCommonTmp.myModbusStandarClient.template.Add(strTemp);
                    }
                    if (GateWayCommonTmp.myModbusStandarClient.template.Where(p => ((p.key == "pm25") && (p.spk == strSPK))).Count() <= 0)
                    {
                        GateWayCommon.TemplateKeyInfo strTemp = new GateWayCommon.TemplateKeyInfo();
                        strTemp.spk = strSPK;
                        strTemp.key = "pm25";
                        strTemp.wr = "R";
                        strTemp.dataType = "integer";
                        strTemp.coe = "1:1";
                        strTemp.readConfig.dataType = "integer";
                        strTemp.readConfig.dataLen = 2;
                        strTemp.readConfig.endian = "big";
                        strTemp.readConfig.offset = 0;
                        GateWayCommonTmp.myModbusStandarClient.template.Add(strTemp);
                    }
                    if (GateWayCommonTmp.myModbusStandarClient.template.Where(p => ((p.key == "tvoc") && (p.spk == strSPK))).Count() <= 0)
                    {
                        GateWayCommon.TemplateKeyInfo strTemp = new GateWayCommon.TemplateKeyInfo();
                        strTemp.spk = strSPK;
                        strTemp.key = "tvoc";
                        strTemp.wr = "R";
                        strTemp.dataType = "integer";
                        strTemp.coe = "1:1";
                        strTemp.readConfig.dataType = "integer";
                        strTemp.readConfig.dataLen = 2;
                        strTemp.readConfig.endian = "big";
                        strTemp.readConfig.offset = 0;
                        GateWayCommonTmp.myModbusStandarClient.template.Add(strTemp);
                    }
                }
                // set_temp and room_temp go to hvac.ac, hvac.floorHeat and both panels;
                // hvac.airFresh and av.music are excluded.
                if (strSPK == "hvac.ac" || strSPK == "hvac.floorHeat" || strSPK == "hvac.ac_panel" || strSPK == "hvac.floorHeat_panel")
                {
                    // set_temp has wr WR, dataType float and coe 1:1, so unlike room_temp below it
                    // also gets a writeConfig.
                    if (GateWayCommonTmp.myModbusStandarClient.template.Where(p => ((p.key == "set_temp") && (p.spk == strSPK))).Count() <= 0)
                    {
                        GateWayCommon.TemplateKeyInfo strTemp = new GateWayCommon.TemplateKeyInfo();
                        strTemp.spk = strSPK;
                        strTemp.key = "set_temp";
                        strTemp.wr = "WR";
                        strTemp.dataType = "float";
                        strTemp.coe = "1:1";
                        strTemp.readConfig.dataType = "integer";
                        strTemp.readConfig.dataLen = 2;
                        strTemp.readConfig.endian = "big";
                        strTemp.readConfig.offset = 0;
                        strTemp.writeConfig.dataType = "integer";
                        strTemp.writeConfig.dataLen = 2;
                        strTemp.writeConfig.endian = "big";
                        strTemp.writeConfig.offset = 0;
                        GateWayCommonTmp.myModbusStandarClient.template.Add(strTemp);
                    }
                    // room_temp has wr R, dataType float and coe 1:1, and fills only readConfig.
                    if (GateWayCommonTmp.myModbusStandarClient.template.Where(p => ((p.key == "room_temp") && (p.spk == strSPK))).Count() <= 0)
                    {
                        GateWayCommon.TemplateKeyInfo strTemp = new GateWayCommon.TemplateKeyInfo();
                        strTemp.spk = strSPK;
                        strTemp.key = "room_temp";
                        strTemp.wr = "R";
                        strTemp.dataType = "float";
                        strTemp.coe = "1:1";
                        strTemp.readConfig.dataType = "integer";
                        strTemp.readConfig.dataLen = 2;
                        strTemp.readConfig.endian = "big";
                        strTemp.readConfig.offset = 0;

                        GateWayCommonTmp.myModbusStandarClient.template.Add(strTemp);
                    }
                }
                // swing is limited to hvac.ac and hvac.ac_panel.
                if (strSPK == "hvac.ac" || strSPK == "hvac.ac_panel")
                {
                    if (GateWayCommonTmp.myModbusStandarClient.template.Where(p => ((p.key == "swing") && (p.spk == strSPK))).Count() <= 0)
                    {
                        GateWayCommon.TemplateKeyInfo strTemp = new GateWayCommon.TemplateKeyInfo();
                        strTemp.spk = strSPK;
                        strTemp.key = "swing";
                        strTemp.wr = "WR";
                        strTemp.dataType = "string";
                        strTemp.readConfig.dataType = "integer";
                        strTemp.readConfig.dataLen = 2;
                        strTemp.readConfig.endian = "big";
                        strTemp.readConfig.offset = 0;
                        // Three swing values in order: up_down, left_right, stop, repeated
                        // unchanged in the write map.
                        strTemp.readConfig.mapTable.Add(new GateWayCommon.TemplateKeymapTable { valueLink = "up_down" });
                        strTemp.readConfig.mapTable.Add(new GateWayCommon.TemplateKeymapTable { valueLink = "left_right" });
                        strTemp.readConfig.mapTable.Add(new GateWayCommon.TemplateKeymapTable { valueLink = "stop" });
                        strTemp.writeConfig.dataType = "integer";
                        strTemp.writeConfig.dataLen = 2;
                        strTemp.writeConfig.endian = "big";
                        strTemp.writeConfig.offset = 0;
                        strTemp.writeConfig.mapTable.Add(new GateWayCommon.TemplateKeymapTable { valueLink = "up_down" });
                        strTemp.writeConfig.mapTable.Add(new GateWayCommon.TemplateKeymapTable { valueLink = "left_right" });
                        strTemp.writeConfig.mapTable.Add(new GateWayCommon.TemplateKeymapTable { valueLink = "stop" });
                        GateWayCommonTmp.myModbusStandarClient.template.Add(strTemp);
                    }
                }
                // A second block over the same four SPKs as the set_temp block; it adds
                // set_temp_step, temperature_type and lock. Because it is separate, swing for the
                // ac types lands between room_temp and set_temp_step in the list.
                if (strSPK == "hvac.ac" || strSPK == "hvac.floorHeat" || strSPK == "hvac.ac_panel" || strSPK == "hvac.floorHeat_panel")
                {
                    if (GateWayCommonTmp.myModbusStandarClient.template.Where(p => ((p.key == "set_temp_step") && (p.spk == strSPK))).Count() <= 0)
                    {
                        GateWayCommon.TemplateKeyInfo strTemp = new GateWayCommon.TemplateKeyInfo();
                        strTemp.spk = strSPK;
                        strTemp.key = "set_temp_step";
                        // set_temp_step is the first key here with wr W; it still fills both
                        // readConfig and writeConfig, each with the map up, down.
                        strTemp.wr = "W";
                        strTemp.dataType = "string";
                        strTemp.readConfig.dataType = "integer";
                        strTemp.readConfig.dataLen = 2;
                        strTemp.readConfig.endian = "big";
                        strTemp.readConfig.offset = 0;
                        strTemp.readConfig.mapTable.Add(new GateWayCommon.TemplateKeymapTable { valueLink = "up" });
                        strTemp.readConfig.mapTable.Add(new GateWayCommon.TemplateKeymapTable { valueLink = "down" });
                        strTemp.writeConfig.dataType = "integer";
                        strTemp.writeConfig.dataLen = 2;
                        strTemp.writeConfig.endian = "big";
                        strTemp.writeConfig.offset = 0;
                        strTemp.writeConfig.mapTable.Add(new GateWayCommon.TemplateKeymapTable { valueLink = "up" });
                        strTemp.writeConfig.mapTable.Add(new GateWayCommon.TemplateKeymapTable { valueLink = "down" });
                        GateWayCommonTmp.myModbusStandarClient.template.Add(strTemp);
                    }
                    // temperature_type lists the two unit symbols ℃ then ℉ on both sides;
                    // sensor.temperature builds an identical entry near the end of the method.
                    if (GateWayCommonTmp.myModbusStandarClient.template.Where(p => ((p.key == "temperature_type") && (p.spk == strSPK))).Count() <= 0)
                    {
                        GateWayCommon.TemplateKeyInfo strTemp = new GateWayCommon.TemplateKeyInfo();
                        strTemp.spk = strSPK;
                        strTemp.key = "temperature_type";
                        strTemp.wr = "WR";
                        strTemp.dataType = "string";
                        strTemp.readConfig.dataType = "integer";
                        strTemp.readConfig.dataLen = 2;
                        strTemp.readConfig.endian = "big";
                        strTemp.readConfig.offset = 0;
                        strTemp.readConfig.mapTable.Add(new GateWayCommon.TemplateKeymapTable { valueLink = "℃" });
                        strTemp.readConfig.mapTable.Add(new GateWayCommon.TemplateKeymapTable { valueLink = "℉" });
                        strTemp.writeConfig.dataType = "integer";
                        strTemp.writeConfig.dataLen = 2;
                        strTemp.writeConfig.endian = "big";
                        strTemp.writeConfig.offset = 0;
                        strTemp.writeConfig.mapTable.Add(new GateWayCommon.TemplateKeymapTable { valueLink = "℃" });
                        strTemp.writeConfig.mapTable.Add(new GateWayCommon.TemplateKeymapTable { valueLink = "℉" });
                        GateWayCommonTmp.myModbusStandarClient.template.Add(strTemp);
                    }
                    // lock has three values in order: unlock, lock_all, lock_except_switch, on
                    // both sides. After this block a first call for hvac.floorHeat has added seven
                    // entries: on_off, mode, set_temp, room_temp, set_temp_step, temperature_type,
                    // lock.
                    if (GateWayCommonTmp.myModbusStandarClient.template.Where(p => ((p.key == "lock") && (p.spk == strSPK))).Count() <= 0)
                    {
                        GateWayCommon.TemplateKeyInfo strTemp = new GateWayCommon.TemplateKeyInfo();
                        strTemp.spk = strSPK;
                        strTemp.key = "lock";
                        strTemp.wr = "WR";
                        strTemp.dataType = "string";
                        strTemp.readConfig.dataType = "integer";
                        strTemp.readConfig.dataLen = 2;
                        strTemp.readConfig.endian = "big";
                        strTemp.readConfig.offset = 0;
                        strTemp.readConfig.mapTable.Add(new GateWayCommon.TemplateKeymapTable { valueLink = "unlock" });
                        strTemp.readConfig.mapTable.Add(new GateWayCommon.TemplateKeymapTable { valueLink = "lock_all" });
                        strTemp.readConfig.mapTable.Add(new GateWayCommon.TemplateKeymapTable { valueLink = "lock_except_switch" });
                        strTemp.writeConfig.dataType = "integer";
                        strTemp.writeConfig.dataLen = 2;
                        strTemp.writeConfig.endian = "big";
                        strTemp.writeConfig.offset = 0;
                        strTemp.writeConfig.mapTable.Add(new GateWayCommon.TemplateKeymapTable { valueLink = "unlock" });
                        strTemp.writeConfig.mapTable.Add(new GateWayCommon.TemplateKeymapTable { valueLink = "lock_all" });
                        strTemp.writeConfig.mapTable.Add(new GateWayCommon.TemplateKeymapTable { valueLink = "lock_except_switch" });
                        GateWayCommonTmp.myModbusStandarClient.template.Add(strTemp);
                    }
                }
                // Four more keys, all with wr R, only for hvac.ac and hvac.ac_panel. A first call
                // with hvac.ac thus adds thirteen entries: on_off, mode, fan, set_temp, room_temp,
                // swing, set_temp_step, temperature_type, lock, room_humidity, cw_temp, ah_state,
                // err_code.
                if (strSPK == "hvac.ac" || strSPK == "hvac.ac_panel")
                {
                    // room_humidity is float with coe 1:1, unlike the integer humidity key under
                    // hvac.airFresh.
                    if (GateWayCommonTmp.myModbusStandarClient.template.Where(p => ((p.key == "room_humidity") && (p.spk == strSPK))).Count() <= 0)
                    {
                        GateWayCommon.TemplateKeyInfo strTemp = new GateWayCommon.TemplateKeyInfo();
                        strTemp.spk = strSPK;
                        strTemp.key = "room_humidity";
                        strTemp.wr = "R";
                        strTemp.dataType = "float";
                        strTemp.coe = "1:1";
                        strTemp.readConfig.dataType = "integer";
                        strTemp.readConfig.dataLen = 2;
                        strTemp.readConfig.endian = "big";
                        strTemp.readConfig.offset = 0;

                        GateWayCommonTmp.myModbusStandarClient.template.Add(strTemp);
                    }
                    // cw_temp is float with coe 1:1 and, like room_temp, fills only readConfig.
                    if (GateWayCommonTmp.myModbusStandarClient.template.Where(p => ((p.key == "cw_temp") && (p.spk == strSPK))).Count() <= 0)
                    {
                        GateWayCommon.TemplateKeyInfo strTemp = new GateWayCommon.TemplateKeyInfo();
                        strTemp.spk = strSPK;
                        strTemp.key = "cw_temp";
                        strTemp.wr = "R";
                        strTemp.dataType = "float";
                        strTemp.coe = "1:1";
                        strTemp.readConfig.dataType = "integer";
                        strTemp.readConfig.dataLen = 2;
                        strTemp.readConfig.endian = "big";
                        strTemp.readConfig.offset = 0;

                        GateWayCommonTmp.myModbusStandarClient.template.Add(strTemp);
                    }
                    if (GateWayCommonTmp.myModbusStandarClient.template.Where(p => ((p.key == "ah_state") && (p.spk == strSPK))).Count() <= 0)
                    {
                        GateWayCommon.TemplateKeyInfo strTemp = new GateWayCommon.TemplateKeyInfo();
                        strTemp.spk = strSPK;
                        strTemp.key = "ah_state";
                        strTemp.wr = "R";
                        // ah_state is boolean and uses the map true, false; with wr R it gets no
                        // writeConfig map.
                        strTemp.dataType = "boolean";
                        strTemp.readConfig.dataType = "integer";
                        strTemp.readConfig.dataLen = 2;
                        strTemp.readConfig.endian = "big";
                        strTemp.readConfig.offset = 0;
                        strTemp.readConfig.mapTable.Add(new GateWayCommon.TemplateKeymapTable { valueLink = "true" });
                        strTemp.readConfig.mapTable.Add(new GateWayCommon.TemplateKeymapTable { valueLink = "false" });

                        GateWayCommonTmp.myModbusStandarClient.template.Add(strTemp);
                    }
                    if (GateWayCommonTmp.myModbusStandarClient.template.Where(p => ((p.key == "err_code") && (p.spk == strSPK))).Count() <= 0)
                    {
                        GateWayCommon.TemplateKeyInfo strTemp = new GateWayCommon.TemplateKeyInfo();
                        strTemp.spk = strSPK;
                        strTemp.key = "err_code";
                        strTemp.wr = "R";
                        // err_code is a string key but, unlike the other string keys, gets no map
                        // entries at all, and no coe.
                        strTemp.dataType = "string";
                        strTemp.readConfig.dataType = "integer";
                        strTemp.readConfig.dataLen = 2;
                        strTemp.readConfig.endian = "big";
                        strTemp.readConfig.offset = 0;

                        GateWayCommonTmp.myModbusStandarClient.template.Add(strTemp);
                    }
                }
            }
            // av.music keys beyond on_off and mode. A first call with av.music adds nine entries:
            // on_off with on, off, pause, then mode, source, volume, volume_step,
            // volume_level_step, song_step, song_time, playing_time.
            if (strSPK == "av.music")
            {
                if (GateWayCommonTmp.myModbusStandarClient.template.Where(p => ((p.key == "source") && (p.spk == strSPK))).Count() <= 0)
                {
                    GateWayCommon.TemplateKeyInfo strTemp = new GateWayCommon.TemplateKeyInfo();
                    strTemp.spk = strSPK;
                    strTemp.key = "source";
                    strTemp.wr = "WR";
                    strTemp.dataType = "string";
                    strTemp.readConfig.dataType = "integer";
                    strTemp.readConfig.dataLen = 2;
                    strTemp.readConfig.endian = "big";
                    strTemp.readConfig.offset = 0;
                    // source uses the same five values, in the same order, as the av.music mode
                    // entry.
                    strTemp.readConfig.mapTable.Add(new GateWayCommon.TemplateKeymapTable { valueLink = "sdcard" });
                    strTemp.readConfig.mapTable.Add(new GateWayCommon.TemplateKeymapTable { valueLink = "audio_in" });
                    strTemp.readConfig.mapTable.Add(new GateWayCommon.TemplateKeymapTable { valueLink = "ftp" });
                    strTemp.readConfig.mapTable.Add(new GateWayCommon.TemplateKeymapTable { valueLink = "radio" });
                    strTemp.readConfig.mapTable.Add(new GateWayCommon.TemplateKeymapTable { valueLink = "bluetooth" });
                    strTemp.writeConfig.dataType = "integer";
                    strTemp.writeConfig.dataLen = 2;
                    strTemp.writeConfig.endian = "big";
                    strTemp.writeConfig.offset = 0;
                    strTemp.writeConfig.mapTable.Add(new GateWayCommon.TemplateKeymapTable { valueLink = "sdcard" });
                    strTemp.writeConfig.mapTable.Add(new GateWayCommon.TemplateKeymapTable { valueLink = "audio_in" });
                    strTemp.writeConfig.mapTable.Add(new GateWayCommon.TemplateKeymapTable { valueLink = "ftp" });
                    strTemp.writeConfig.mapTable.Add(new GateWayCommon.TemplateKeymapTable { valueLink = "radio" });
                    strTemp.writeConfig.mapTable.Add(new GateWayCommon.TemplateKeymapTable { valueLink = "bluetooth" });
                    GateWayCommonTmp.myModbusStandarClient.template.Add(strTemp);
                }
                // volume is the only av.music key with coe; it has wr WR and integer dataType.
                if (GateWayCommonTmp.myModbusStandarClient.template.Where(p => ((p.key == "volume") && (p.spk == strSPK))).Count() <= 0)
                {
                    GateWayCommon.TemplateKeyInfo strTemp = new GateWayCommon.TemplateKeyInfo();
                    strTemp.spk = strSPK;
                    strTemp.key = "volume";
                    strTemp.wr = "WR";
                    strTemp.dataType = "integer";
                    strTemp.coe = "1:1";
                    strTemp.readConfig.dataType = "integer";
                    strTemp.readConfig.dataLen = 2;
                    strTemp.readConfig.endian = "big";
                    strTemp.readConfig.offset = 0;
                    strTemp.writeConfig.dataType = "integer";
                    strTemp.writeConfig.dataLen = 2;
                    strTemp.writeConfig.endian = "big";
                    strTemp.writeConfig.offset = 0;
                    GateWayCommonTmp.myModbusStandarClient.template.Add(strTemp);
                }
                // volume_step, volume_level_step and song_step are built identically apart from
                // the key: wr W, string dataType and the map up, down on both sides.
                if (GateWayCommonTmp.myModbusStandarClient.template.Where(p => ((p.key == "volume_step") && (p.spk == strSPK))).Count() <= 0)
                {
                    GateWayCommon.TemplateKeyInfo strTemp = new GateWayCommon.TemplateKeyInfo();
                    strTemp.spk = strSPK;
                    strTemp.key = "volume_step";
                    strTemp.wr = "W";
                    strTemp.dataType = "string";
                    strTemp.readConfig.dataType = "integer";
                    strTemp.readConfig.dataLen = 2;
                    strTemp.readConfig.endian = "big";
                    strTemp.readConfig.offset = 0;
                    strTemp.readConfig.mapTable.Add(new GateWayCommon.TemplateKeymapTable { valueLink = "up" });
                    strTemp.readConfig.mapTable.Add(new GateWayCommon.TemplateKeymapTable { valueLink = "down" });
                    strTemp.writeConfig.dataType = "integer";
                    strTemp.writeConfig.dataLen = 2;
                    strTemp.writeConfig.endian = "big";
                    strTemp.writeConfig.offset = 0;
                    strTemp.writeConfig.mapTable.Add(new GateWayCommon.TemplateKeymapTable { valueLink = "up" });
                    strTemp.writeConfig.mapTable.Add(new GateWayCommon.TemplateKeymapTable { valueLink = "down" });
                    GateWayCommonTmp.myModbusStandarClient.template.Add(strTemp);
                }
                if (GateWayCommonTmp.myModbusStandarClient.template.Where(p => ((p.key == "volume_level_step") && (p.spk == strSPK))).Count() <= 0)
                {
                    GateWayCommon.TemplateKeyInfo strTemp = new GateWayCommon.TemplateKeyInfo();
                    strTemp.spk = strSPK;
                    strTemp.key = "volume_level_step";
                    strTemp.wr = "W";
                    strTemp.dataType = "string";
                    strTemp.readConfig.dataType = "integer";
                    strTemp.readConfig.dataLen = 2;
                    strTemp.readConfig.endian = "big";
                    strTemp.readConfig.offset = 0;
                    strTemp.readConfig.mapTable.Add(new GateWayCommon.TemplateKeymapTable { valueLink = "up" });
                    strTemp.readConfig.mapTable.Add(new GateWayCommon.TemplateKeymapTable { valueLink = "down" });
                    strTemp.writeConfig.dataType = "integer";
                    strTemp.writeConfig.dataLen = 2;
                    strTemp.writeConfig.endian = "big";
                    strTemp.writeConfig.offset = 0;
                    strTemp.writeConfig.mapTable.Add(new GateWayCommon.TemplateKeymapTable { valueLink = "up" });
                    strTemp.writeConfig.mapTable.Add(new GateWayCommon.TemplateKeymapTable { valueLink = "down" });
                    GateWayCommonTmp.myModbusStandarClient.template.Add(strTemp);
                }
                if (GateWayCommonTmp.myModbusStandarClient.template.Where(p => ((p.key == "song_step") && (p.spk == strSPK))).Count() <= 0)
                {
                    GateWayCommon.TemplateKeyInfo strTemp = new GateWayCommon.TemplateKeyInfo();
                    strTemp.spk = strSPK;
                    strTemp.key = "song_step";
                    strTemp.wr = "W";
                    strTemp.dataType = "string";
                    strTemp.readConfig.dataType = "integer";
                    strTemp.readConfig.dataLen = 2;
                    strTemp.readConfig.endian = "big";
                    strTemp.readConfig.offset = 0;
                    strTemp.readConfig.mapTable.Add(new GateWayCommon.TemplateKeymapTable { valueLink = "up" });
                    strTemp.readConfig.mapTable.Add(new GateWayCommon.TemplateKeymapTable { valueLink = "down" });
                    strTemp.writeConfig.dataType = "integer";
                    strTemp.writeConfig.dataLen = 2;
                    strTemp.writeConfig.endian = "big";
                    strTemp.writeConfig.offset = 0;
                    strTemp.writeConfig.mapTable.Add(new GateWayCommon.TemplateKeymapTable { valueLink = "up" });
                    strTemp.writeConfig.mapTable.Add(new GateWayCommon.TemplateKeymapTable { valueLink = "down" });
                    GateWayCommonTmp.myModbusStandarClient.template.Add(strTemp);
                }
                // song_time and playing_time have wr R, integer dataType and no coe; they are the
                // only numeric keys in this method that leave coe unset.
                if (GateWayCommonTmp.myModbusStandarClient.template.Where(p => ((p.key == "song_time") && (p.spk == strSPK))).Count() <= 0)
                {
                    GateWayCommon.TemplateKeyInfo strTemp = new GateWayCommon.TemplateKeyInfo();
                    strTemp.spk = strSPK;
                    strTemp.key = "song_time";
                    strTemp.wr = "R";
                    strTemp.dataType = "integer";
                    strTemp.readConfig.dataType = "integer";
                    strTemp.readConfig.dataLen = 2;
                    strTemp.readConfig.endian = "big";
                    strTemp.readConfig.offset = 0;

                    GateWayCommonTmp.myModbusStandarClient.template.Add(strTemp);
                }
                if (GateWayCommonTmp.myModbusStandarClient.template.Where(p => ((p.key == "playing_time") && (p.spk == strSPK))).Count() <= 0)
                {
                    GateWayCommon.TemplateKeyInfo strTemp = new GateWayCommon.TemplateKeyInfo();
                    strTemp.spk = strSPK;
                    strTemp.key = "playing_time";
                    strTemp.wr = "R";
                    strTemp.dataType = "integer";
                    strTemp.readConfig.dataType = "integer";
                    strTemp.readConfig.dataLen = 2;
                    strTemp.readConfig.endian = "big";
                    strTemp.readConfig.offset = 0;

                    GateWayCommonTmp.myModbusStandarClient.template.Add(strTemp);
                }
            }
            // Nineteen sensor SPKs get an enable key. This if/else pair is exclusive:
            // sensor.environment and sensor.environment.hailin are not in this list and instead
            // receive five measured keys and no enable.
            if (strSPK == "sensor.pir" || strSPK == "sensor.ultrasonic" || strSPK == "sensor.duishe" || strSPK == "sensor.shanlan" || strSPK == "sensor.temperature" ||
                strSPK == "sensor.humidity" || strSPK == "sensor.light" || strSPK == "sensor.tvoc" || strSPK == "sensor.pm25" || strSPK == "sensor.pm10" ||
                strSPK == "sensor.co2" || strSPK == "sensor.smoke" || strSPK == "sensor.dryContact" || strSPK == "sensor.help" || strSPK == "sensor.water" ||
                strSPK == "sensor.gas" || strSPK == "sensor.doorwindow" || strSPK == "sensor.megahealth" || strSPK == "sensor.pir_hold")
            {
                // enable is a boolean WR key with the map true, false on both sides. For
                // sensor.megahealth this is the only entry the method ever adds, since that SPK
                // appears in no later test.
                if (GateWayCommonTmp.myModbusStandarClient.template.Where(p => ((p.key == "enable") && (p.spk == strSPK))).Count() <= 0)
                {
                    GateWayCommon.TemplateKeyInfo strTemp = new GateWayCommon.TemplateKeyInfo();
                    strTemp.spk = strSPK;
                    strTemp.key = "enable";
                    strTemp.wr = "WR";
                    strTemp.dataType = "boolean";
                    strTemp.readConfig.dataType = "integer";
                    strTemp.readConfig.dataLen = 2;
                    strTemp.readConfig.endian = "big";
                    strTemp.readConfig.offset = 0;
                    strTemp.readConfig.mapTable.Add(new GateWayCommon.TemplateKeymapTable { valueLink = "true" });
                    strTemp.readConfig.mapTable.Add(new GateWayCommon.TemplateKeymapTable { valueLink = "false" });
                    strTemp.writeConfig.dataType = "integer";
                    strTemp.writeConfig.dataLen = 2;
                    strTemp.writeConfig.endian = "big";
                    strTemp.writeConfig.offset = 0;
                    strTemp.writeConfig.mapTable.Add(new GateWayCommon.TemplateKeymapTable { valueLink = "true" });
                    strTemp.writeConfig.mapTable.Add(new GateWayCommon.TemplateKeymapTable { valueLink = "false" });
                    GateWayCommonTmp.myModbusStandarClient.template.Add(strTemp);
                }
            }
            else if (strSPK == "sensor.environment" || strSPK == "sensor.environment.hailin")
            {
                // The environment keys all have wr R and coe 1:1 and fill only readConfig. They
                // are added in the order co2, pm25, humidity, temperature, tvoc.
                if (GateWayCommonTmp.myModbusStandarClient.template.Where(p => ((p.key == "co2") && (p.spk == strSPK))).Count() <= 0)
                {
                    GateWayCommon.TemplateKeyInfo strTemp = new GateWayCommon.TemplateKeyInfo();
                    strTemp.spk = strSPK;
                    strTemp.key = "co2";
                    strTemp.wr = "R";
                    strTemp.dataType = "integer";
                    strTemp.readConfig.dataType = "integer";
                    strTemp.readConfig.dataLen = 2;
                    strTemp.readConfig.endian = "big";
                    strTemp.readConfig.offset = 0;
                    // coe is assigned after the read config here, which gives the same entry as
                    // the order used in the hvac blocks, since the Add still comes last.
                    strTemp.coe = "1:1";

                    GateWayCommonTmp.myModbusStandarClient.template.Add(strTemp);
                }
                if (GateWayCommonTmp.myModbusStandarClient.template.Where(p => ((p.key == "pm25") && (p.spk == strSPK))).Count() <= 0)
                {
                    GateWayCommon.TemplateKeyInfo strTemp = new GateWayCommon.TemplateKeyInfo();
                    strTemp.spk = strSPK;
                    strTemp.key = "pm25";
                    strTemp.wr = "R";
                    strTemp.dataType = "integer";
                    strTemp.readConfig.dataType = "integer";
                    strTemp.readConfig.dataLen = 2;
                    strTemp.readConfig.endian = "big";
                    strTemp.readConfig.offset = 0;
                    strTemp.coe = "1:1";

                    GateWayCommonTmp.myModbusStandarClient.template.Add(strTemp);
                }

                if (GateWayCommonTmp.myModbusStandarClient.template.Where(p => ((p.key == "humidity") && (p.spk == strSPK))).Count() <= 0)
                {
                    GateWayCommon.TemplateKeyInfo strTemp = new GateWayCommon.TemplateKeyInfo();
                    strTemp.spk = strSPK;
                    strTemp.key = "humidity";
                    strTemp.wr = "R";
                    strTemp.dataType = "integer";
                    strTemp.readConfig.dataType = "integer";
                    strTemp.readConfig.dataLen = 2;
                    strTemp.readConfig.endian = "big";
                    strTemp.readConfig.offset = 0;
                    strTemp.coe = "1:1";

                    GateWayCommonTmp.myModbusStandarClient.template.Add(strTemp);
                }

                // temperature uses dataType float, matching the sensor.temperature entry at the
                // end; the other four environment keys are integer.
                if (GateWayCommonTmp.myModbusStandarClient.template.Where(p => ((p.key == "temperature") && (p.spk == strSPK))).Count() <= 0)
                {
                    GateWayCommon.TemplateKeyInfo strTemp = new GateWayCommon.TemplateKeyInfo();
                    strTemp.spk = strSPK;
                    strTemp.key = "temperature";
                    strTemp.wr = "R";
                    strTemp.dataType = "float";
                    strTemp.readConfig.dataType = "integer";
                    strTemp.readConfig.dataLen = 2;
                    strTemp.readConfig.endian = "big";
                    strTemp.readConfig.offset = 0;
                    strTemp.coe = "1:1";

                    GateWayCommonTmp.myModbusStandarClient.template.Add(strTemp);
                }
                if (GateWayCommonTmp.myModbusStandarClient.template.Where(p => ((p.key == "tvoc") && (p.spk == strSPK))).Count() <= 0)
                {
                    GateWayCommon.TemplateKeyInfo strTemp = new GateWayCommon.TemplateKeyInfo();
                    strTemp.spk = strSPK;
                    strTemp.key = "tvoc";
                    strTemp.wr = "R";
                    strTemp.dataType = "integer";
                    strTemp.readConfig.dataType = "integer";
                    strTemp.readConfig.dataLen = 2;
                    strTemp.readConfig.endian = "big";
                    strTemp.readConfig.offset = 0;
                    strTemp.coe = "1:1";

                    GateWayCommonTmp.myModbusStandarClient.template.Add(strTemp);
                }
            }
            // A second exclusive chain picks one key per sensor group: people_status,
            // alarm_status, contact_status, or one measured value. sensor.temperature,
            // sensor.humidity, sensor.megahealth and the two environment SPKs match no branch
            // here.
            if (strSPK == "sensor.pir" || strSPK == "sensor.ultrasonic" || strSPK == "sensor.duishe" || strSPK == "sensor.shanlan" || strSPK == "sensor.pir_hold")
            {
                // people_status is boolean with wr WR and the map true, false on both sides.
                // sensor.pir_hold thus ends with enable and people_status, while sensor.pir also
                // gets over_turn below.
                if (GateWayCommonTmp.myModbusStandarClient.template.Where(p => ((p.key == "people_status") && (p.spk == strSPK))).Count() <= 0)
                {
                    GateWayCommon.TemplateKeyInfo strTemp = new GateWayCommon.TemplateKeyInfo();
                    strTemp.spk = strSPK;
                    strTemp.key = "people_status";
                    strTemp.wr = "WR";
                    strTemp.dataType = "boolean";
                    strTemp.readConfig.dataType = "integer";
                    strTemp.readConfig.dataLen = 2;
                    strTemp.readConfig.endian = "big";
                    strTemp.readConfig.offset = 0;
                    strTemp.readConfig.mapTable.Add(new GateWayCommon.TemplateKeymapTable { valueLink = "true" });
                    strTemp.readConfig.mapTable.Add(new GateWayCommon.TemplateKeymapTable { valueLink = "false" });
                    strTemp.writeConfig.dataType = "integer";
                    strTemp.writeConfig.dataLen = 2;
                    strTemp.writeConfig.endian = "big";
                    strTemp.writeConfig.offset = 0;
                    strTemp.writeConfig.mapTable.Add(new GateWayCommon.TemplateKeymapTable { valueLink = "true" });
                    strTemp.writeConfig.mapTable.Add(new GateWayCommon.TemplateKeymapTable { valueLink = "false" });
                    GateWayCommonTmp.myModbusStandarClient.template.Add(strTemp);
                }
            }
            else if (strSPK == "sensor.smoke" || strSPK == "sensor.help" || strSPK == "sensor.water" || strSPK == "sensor.gas")
            {
                // alarm_status has wr R, yet both configs are filled with the map alarm, normal.
                // sensor.smoke, sensor.help, sensor.water and sensor.gas each end with enable and
                // alarm_status.
                if (GateWayCommonTmp.myModbusStandarClient.template.Where(p => ((p.key == "alarm_status") && (p.spk == strSPK))).Count() <= 0)
                {
                    GateWayCommon.TemplateKeyInfo strTemp = new GateWayCommon.TemplateKeyInfo();
                    strTemp.spk = strSPK;
                    strTemp.key = "alarm_status";
                    strTemp.wr = "R";
                    strTemp.dataType = "string";
                    strTemp.readConfig.dataType = "integer";
                    strTemp.readConfig.dataLen = 2;
                    strTemp.readConfig.endian = "big";
                    strTemp.readConfig.offset = 0;
                    strTemp.readConfig.mapTable.Add(new GateWayCommon.TemplateKeymapTable { valueLink = "alarm" });
                    strTemp.readConfig.mapTable.Add(new GateWayCommon.TemplateKeymapTable { valueLink = "normal" });
                    strTemp.writeConfig.dataType = "integer";
                    strTemp.writeConfig.dataLen = 2;
                    strTemp.writeConfig.endian = "big";
                    strTemp.writeConfig.offset = 0;
                    strTemp.writeConfig.mapTable.Add(new GateWayCommon.TemplateKeymapTable { valueLink = "alarm" });
                    strTemp.writeConfig.mapTable.Add(new GateWayCommon.TemplateKeymapTable { valueLink = "normal" });
                    GateWayCommonTmp.myModbusStandarClient.template.Add(strTemp);
                }
            }
            else if (strSPK == "sensor.dryContact" || strSPK == "sensor.doorwindow")
            {
                // contact_status maps close then open and, though its wr is R, fills both sides.
                // sensor.dryContact and sensor.doorwindow end with enable and contact_status.
                if (GateWayCommonTmp.myModbusStandarClient.template.Where(p => ((p.key == "contact_status") && (p.spk == strSPK))).Count() <= 0)
                {
                    GateWayCommon.TemplateKeyInfo strTemp = new GateWayCommon.TemplateKeyInfo();
                    strTemp.spk = strSPK;
                    strTemp.key = "contact_status";
                    strTemp.wr = "R";
                    strTemp.dataType = "string";
                    strTemp.readConfig.dataType = "integer";
                    strTemp.readConfig.dataLen = 2;
                    strTemp.readConfig.endian = "big";
                    strTemp.readConfig.offset = 0;
                    strTemp.readConfig.mapTable.Add(new GateWayCommon.TemplateKeymapTable { valueLink = "close" });
                    strTemp.readConfig.mapTable.Add(new GateWayCommon.TemplateKeymapTable { valueLink = "open" });
                    strTemp.writeConfig.dataType = "integer";
                    strTemp.writeConfig.dataLen = 2;
                    strTemp.writeConfig.endian = "big";
                    strTemp.writeConfig.offset = 0;
                    strTemp.writeConfig.mapTable.Add(new GateWayCommon.TemplateKeymapTable { valueLink = "close" });
                    strTemp.writeConfig.mapTable.Add(new GateWayCommon.TemplateKeymapTable { valueLink = "open" });
                    GateWayCommonTmp.myModbusStandarClient.template.Add(strTemp);
                }
            }
            else if (strSPK == "sensor.light" || strSPK == "sensor.tvoc" || strSPK == "sensor.pm25" || strSPK == "sensor.pm10" || strSPK == "sensor.co2")
            {
                // The key for a single-value sensor comes from the SPK. For example, sensor.light
                // gives illuminance, while sensor.pm10 gives pm10; tvoc, pm25 and co2 likewise use
                // the text after the dot.
                string strKey = "";
                if (strSPK == "sensor.light")
                    strKey = "illuminance";
                else if (strSPK == "sensor.tvoc")
                    strKey = "tvoc";
                else if (strSPK == "sensor.pm25")
                    strKey = "pm25";
                else if (strSPK == "sensor.pm10")
                    strKey = "pm10";
                else if (strSPK == "sensor.co2")
                    strKey = "co2";
                // Each of the five SPKs admitted by this branch sets strKey, so the guard passes
                // whenever the branch runs; an empty strKey would skip the add.
                if (strKey != "")
                {
                    // The lambda reads strKey, which is fixed by this point, so the lookup checks
                    // the same key that is about to be added.
                    if (GateWayCommonTmp.myModbusStandarClient.template.Where(p => ((p.key == strKey) && (p.spk == strSPK))).Count() <= 0)
                    {
                        GateWayCommon.TemplateKeyInfo strTemp = new GateWayCommon.TemplateKeyInfo();
                        strTemp.spk = strSPK;
                        strTemp.key = strKey;
                        // All five single-value keys have wr R, integer dataType, coe 1:1 and only
                        // a readConfig. sensor.co2, for example, ends with enable and co2.
                        strTemp.wr = "R";
                        strTemp.dataType = "integer";
                        strTemp.readConfig.dataType = "integer";
                        strTemp.readConfig.dataLen = 2;
                        strTemp.readConfig.endian = "big";
                        strTemp.readConfig.offset = 0;
                        strTemp.coe = "1:1";

                        GateWayCommonTmp.myModbusStandarClient.template.Add(strTemp);
                    }
                }
            }

            // over_turn is added only for sensor.pir, after enable and people_status, giving three
            // entries on a first call.
            if (strSPK == "sensor.pir")
            {
                if (GateWayCommonTmp.myModbusStandarClient.template.Where(p => ((p.key == "over_turn") && (p.spk == strSPK))).Count() <= 0)
                {
                    GateWayCommon.TemplateKeyInfo strTemp = new GateWayCommon.TemplateKeyInfo();
                    strTemp.spk = strSPK;
                    strTemp.key = "over_turn";
                    strTemp.wr = "R";
                    // Boolean with wr R, but both configs carry the map true, false, as for
                    // alarm_status and contact_status.
                    strTemp.dataType = "boolean";
                    strTemp.readConfig.dataType = "integer";
                    strTemp.readConfig.dataLen = 2;
                    strTemp.readConfig.endian = "big";
                    strTemp.readConfig.offset = 0;
                    strTemp.readConfig.mapTable.Add(new GateWayCommon.TemplateKeymapTable { valueLink = "true" });
                    strTemp.readConfig.mapTable.Add(new GateWayCommon.TemplateKeymapTable { valueLink = "false" });
                    strTemp.writeConfig.dataType = "integer";
                    strTemp.writeConfig.dataLen = 2;
                    strTemp.writeConfig.endian = "big";
                    strTemp.writeConfig.offset = 0;
                    strTemp.writeConfig.mapTable.Add(new GateWayCommon.TemplateKeymapTable { valueLink = "true" });
                    strTemp.writeConfig.mapTable.Add(new GateWayCommon.TemplateKeymapTable { valueLink = "false" });
                    GateWayCommonTmp.myModbusStandarClient.template.Add(strTemp);
                }
            }
            // sensor.temperature matched no branch of the chain above; here it gets temperature
            // and temperature_type after enable, three entries in all.
            if (strSPK == "sensor.temperature")
            {
                if (GateWayCommonTmp.myModbusStandarClient.template.Where(p => ((p.key == "temperature") && (p.spk == strSPK))).Count() <= 0)
                {
                    GateWayCommon.TemplateKeyInfo strTemp = new GateWayCommon.TemplateKeyInfo();
                    strTemp.spk = strSPK;
                    strTemp.key = "temperature";
                    strTemp.wr = "R";
                    strTemp.dataType = "float";
                    strTemp.readConfig.dataType = "integer";
                    strTemp.readConfig.dataLen = 2;
                    strTemp.readConfig.endian = "big";
                    strTemp.readConfig.offset = 0;
                    strTemp.coe = "1:1";
                    GateWayCommonTmp.myModbusStandarClient.template.Add(strTemp);
                }
                // Built exactly like the hvac temperature_type entry: wr WR, ℃ then ℉ on both
                // sides.
                if (GateWayCommonTmp.myModbusStandarClient.template.Where(p => ((p.key == "temperature_type") && (p.spk == strSPK))).Count() <= 0)
                {
                    GateWayCommon.TemplateKeyInfo strTemp = new GateWayCommon.TemplateKeyInfo();
                    strTemp.spk = strSPK;
                    strTemp.key = "temperature_type";
                    strTemp.wr = "WR";
                    strTemp.dataType = "string";
                    strTemp.readConfig.dataType = "integer";
                    strTemp.readConfig.dataLen = 2;
                    strTemp.readConfig.endian = "big";
                    strTemp.readConfig.offset = 0;
                    strTemp.readConfig.mapTable.Add(new GateWayCommon.TemplateKeymapTable { valueLink = "℃" });
                    strTemp.readConfig.mapTable.Add(new GateWayCommon.TemplateKeymapTable { valueLink = "℉" });
                    strTemp.writeConfig.dataType = "integer";
                    strTemp.writeConfig.dataLen = 2;
                    strTemp.writeConfig.endian = "big";
                    strTemp.writeConfig.offset = 0;
                    strTemp.writeConfig.mapTable.Add(new GateWayCommon.TemplateKeymapTable { valueLink = "℃" });
                    strTemp.writeConfig.mapTable.Add(new GateWayCommon.TemplateKeymapTable { valueLink = "℉" });
                    GateWayCommonTmp.myModbusStandarClient.template.Add(strTemp);
                }
            }
            // sensor.humidity gets humidity after enable, two entries on a first call.
            if (strSPK == "sensor.humidity")
            {
                if (GateWayCommonTmp.myModbusStandarClient.template.Where(p => ((p.key == "humidity") && (p.spk == strSPK))).Count() <= 0)
                {
                    GateWayCommon.TemplateKeyInfo strTemp = new GateWayCommon.TemplateKeyInfo();
                    strTemp.spk = strSPK;
                    strTemp.key = "humidity";
                    strTemp.wr = "R";
                    // Here humidity is float, whereas the same key for sensor.environment and
                    // hvac.airFresh is integer.
                    strTemp.dataType = "float";
                    strTemp.readConfig.dataType = "integer";
                    strTemp.readConfig.dataLen = 2;
                    strTemp.readConfig.endian = "big";
                    strTemp.readConfig.offset = 0;
                    strTemp.coe = "1:1";
                    GateWayCommonTmp.myModbusStandarClient.template.Add(strTemp);
                }
            }
        }
    }
}
