/*
 * Sets up the parameter cell of a newly added grid row so it offers the editor that fits the
 * device function or scene status in that row. The handler reads the row's clParam1 text, the
 * SceneFuncObj in clSceneObject and the attribute in clFunctionAtrribu, then looks the row's sid
 * up in the shared GateWayCommonTmp lists. It branches first on the attribute's type, then on the
 * device's spk string, then on the function key. Each branch changes only read-only flags,
 * drop-down items or input modes on that row's cells. The row's cells and those shared lists must
 * already be filled when the row is added.
 */
using CommonUserControl;
using DeviceCommon;
using static LinkGateWay.GateWayCommon;
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace LinkGateWay {
    public partial class GateWaySceneFunctionChoose : BaseDataGirdViewControl {
        /// <summary>
        /// Only e.RowIndex is read, so each call configures the one row at that index. The method
        /// returns nothing; its whole effect is on that row's cells. Every drop-down branch calls
        /// Items.Clear before adding, so the list holds only what the chosen branch adds.
        /// </summary>
        private void TargetDataGridView_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e) {
            // Starts empty so the text tests below can run when the parameter cell holds null. The
            // joined label always contains at least the hyphen, so an empty strFunc matches
            // neither test.
            string strFunc = "";

            // ToString is called only on a non-null value. A null parameter cell keeps strFunc
            // empty, so neither lock below applies to that row.
            if(this[clParam1.Index, e.RowIndex].Value != null)
                strFunc = this[clParam1.Index, e.RowIndex].Value.ToString();

            // Two cases lock the parameter cell: the literal text N/A, or text that contains
            // language-list entries 2067 and 229 joined by a hyphen. The label is rebuilt from
            // CurrentDisplay at each call, so it matches only text written in the display language
            // that is active now.
            if (strFunc == "N/A" || strFunc.Contains(ControlCommonCscont.myLanguageList[2067].CurrentDisplay + "-" + ControlCommonCscont.myLanguageList[229].CurrentDisplay)) {
                Rows[e.RowIndex].Cells[clParam1.Index].ReadOnly = true;

                // Only the joined label also locks the check cell. A row that shows N/A can still
                // be ticked, while a row that shows the label cannot. Both tests must build the
                // same text, or the two locks stop agreeing.
                if(strFunc.Contains(ControlCommonCscont.myLanguageList[2067].CurrentDisplay + "-" + ControlCommonCscont.myLanguageList[229].CurrentDisplay))
                    Rows[e.RowIndex].Cells[clCheck.Index].ReadOnly = true;
            }

            // The scene-object column must hold a SceneFuncObj, because its sid, status list, type
            // and identifier drive every lookup below. A value of any other type makes this cast
            // throw. Whatever fills the row must therefore store a SceneFuncObj there before the
            // row is added.
            SceneFuncObj tempSceneobj = (SceneFuncObj)Rows[e.RowIndex].Cells[clSceneObject.Index].Value;

            // When the attribute cell is empty nothing below runs, so the row keeps only the
            // read-only flags set above and the cell's default editor.
            if (Rows[e.RowIndex].Cells[clFunctionAtrribu.Index].Value != null) {
                // The attribute cell is handled in one of two ways. A device function goes through
                // the device-kind dispatch that follows. A statusObj goes through the scene, KNX
                // and logic checks further down. A value of any other type configures nothing.
                if (Rows[e.RowIndex].Cells[clFunctionAtrribu.Index].Value is UploadProjectInfoToClound.Function) {
                    // The is test above guarantees this cast succeeds. FunctionObj.key is the
                    // string that every inner branch compares against.
                    UploadProjectInfoToClound.Function FunctionObj = (UploadProjectInfoToClound.Function)Rows[e.RowIndex].Cells[clFunctionAtrribu.Index].Value;

                    // The is test is false for null, so FunctionObj cannot be null here; the check
                    // only wraps the block.
                    if (FunctionObj != null) {
                        // The device record is found by matching the scene object's sid against
                        // the shared SidLists. FirstOrDefault gives null when no record matches,
                        // and the check below then leaves the cell unconfigured. If several
                        // records share a sid, only the first record's spk is used.
                        sidObject sObj = GateWayCommonTmp.SidLists.objects.Where(p => p.sid == tempSceneobj.sid).FirstOrDefault();

                        // Without a device record there is no spk to branch on, so the parameter
                        // cell keeps whatever flags it already had.
                        if (sObj != null) {
                            // Device kinds are tested in this order and the first match wins, so
                            // an spk that fits two tests takes the earlier branch. Lights match by
                            // prefix, so any spk that begins with light lands here. A function key
                            // not listed for a kind changes nothing.
                            if (sObj.spk.StartsWith("light")) {
                                // A light's on_off key gets a two-item list, OFF then ON. Many
                                // kinds below reuse this pair for their on_off key, and the
                                // curtain branch appends Stop as a third item.
                                if (FunctionObj.key == "on_off") {
                                    ((CustomComboBoxDatagridvieCell)(this[clParam1.Index, e.RowIndex])).isDropDown = true;
                                    ((CustomComboBoxDatagridvieCell)(this[clParam1.Index, e.RowIndex])).Items.Clear();
                                    ((CustomComboBoxDatagridvieCell)(this[clParam1.Index, e.RowIndex])).Items.Add(ControlCommonCscont.strOFF);
                                    ((CustomComboBoxDatagridvieCell)(this[clParam1.Index, e.RowIndex])).Items.Add(ControlCommonCscont.strON);
                                }
                                else if (FunctionObj.key == "brightness") {
                                    ((CustomComboBoxDatagridvieCell)(this[clParam1.Index, e.RowIndex])).isPercentInput = true;
                                    ((CustomComboBoxDatagridvieCell)(this[clParam1.Index, e.RowIndex])).MaxInputLength = 3;
                                }
                                else if (FunctionObj.key == "rgb") {
                                    // The RGB flag and colour loading happen only when the scene
                                    // object already has a status entry whose key is rgb. Without
                                    // one, the cell keeps its default editor and its read-only
                                    // state. The count and the fetch use the same predicate, so
                                    // tempstatus below is never null.
                                    if (tempSceneobj.status.Where(p => p.key == FunctionObj.key).Count() > 0) {
                                        // If several status entries share the key, FirstOrDefault
                                        // takes the first one in list order.
                                        statusObj tempstatus = tempSceneobj.status.Where(p => p.key == FunctionObj.key).FirstOrDefault();

                                        // The stored value is expected to be comma-separated
                                        // decimal channels. A value with no comma leaves R, G and
                                        // B at whatever the cell already held.
                                        string value = tempstatus.value;
                                        ((CustomComboBoxDatagridvieCell)(this[clParam1.Index, e.RowIndex])).isRGBInput = true;

                                        if (value.Contains(",")) {
                                            // Split keeps empty parts, so a value such as 255,,0
                                            // gives three parts with an empty middle one, and
                                            // Convert.ToByte cannot parse that part.
                                            string[] tempLists = value.Split(',');

                                            if (tempLists != null) {
                                                // Worked example: 255,128,0 sets R=255, G=128 and
                                                // B=0. Parts after the third are ignored, so
                                                // 10,20,30,40 sets R=10, G=20 and B=30. A two-part
                                                // value is skipped. Each part must be a decimal from
                                                // 0 to 255; a part such as 300 makes Convert.ToByte
                                                // throw out of this handler.
                                                if (tempLists.Length >= 3) {
                                                    ((CustomComboBoxDatagridvieCell)(this[clParam1.Index, e.RowIndex])).R = Convert.ToByte(tempLists[0]);
                                                    ((CustomComboBoxDatagridvieCell)(this[clParam1.Index, e.RowIndex])).G = Convert.ToByte(tempLists[1]);
                                                    ((CustomComboBoxDatagridvieCell)(this[clParam1.Index, e.RowIndex])).B = Convert.ToByte(tempLists[2]);
                                                }
                                            }
                                        }

                                        // Once a stored rgb status exists, the RGB row is made
                                        // read-only whatever the text checks near the top decided.
                                        // The RGBW branch below clears the flag instead.
                                        this[clParam1.Index, e.RowIndex].ReadOnly = true;
                                    }
                                }
                                else if (FunctionObj.key == "rgbw") {
                                    ((CustomComboBoxDatagridvieCell)(this[clParam1.Index, e.RowIndex])).Style.Padding = new Padding(28, 0, 0, 0);
                                    ((CustomComboBoxDatagridvieCell)(this[clParam1.Index, e.RowIndex])).isRGBWInput = true;

                                    // Unlike the RGB branch, the RGBW flag and the 28-pixel left
                                    // padding are applied before the status check. An RGBW row
                                    // therefore gets its input mode even with no stored rgbw
                                    // entry. Only loading the four channel values and clearing
                                    // ReadOnly depend on that entry.
                                    if (tempSceneobj.status.Where(p => p.key == FunctionObj.key).Count() > 0) {
                                        // The count above guarantees a match, so tempstatus is not
                                        // null. When entries are duplicated, the first one wins.
                                        statusObj tempstatus = tempSceneobj.status.Where(p => p.key == FunctionObj.key).FirstOrDefault();

                                        // The expected form is four comma-separated decimals for
                                        // R, G, B and W, for example 255,200,100,50.
                                        string value = tempstatus.value;

                                        // A value with no comma skips parsing, so the four
                                        // channels stay as the cell already held them.
                                        if (value.Contains(",")) {
                                            string[] tempLists = value.Split(',');

                                            if (tempLists != null) {
                                                // Worked example: 255,200,100,50 gives R=255, G=200,
                                                // B=100 and W=50. A three-part value such as
                                                // 255,200,100 fails this test and sets no channel,
                                                // although the RGB branch would have accepted it.
                                                // Each part must fit in a byte.
                                                if (tempLists.Length >= 4) {
                                                    ((CustomComboBoxDatagridvieCell)(this[clParam1.Index, e.RowIndex])).R = Convert.ToByte(tempLists[0]);
                                                    ((CustomComboBoxDatagridvieCell)(this[clParam1.Index, e.RowIndex])).G = Convert.ToByte(tempLists[1]);
                                                    ((CustomComboBoxDatagridvieCell)(this[clParam1.Index, e.RowIndex])).B = Convert.ToByte(tempLists[2]);
                                                    ((CustomComboBoxDatagridvieCell)(this[clParam1.Index, e.RowIndex])).W = Convert.ToByte(tempLists[3]);
                                                }
                                            }
                                        }

                                        // Setting ReadOnly to false also overrides the lock
                                        // applied near the top. An RGBW row whose parameter text
                                        // was N/A therefore becomes editable once a stored rgbw
                                        // status exists.
                                        this[clParam1.Index, e.RowIndex].ReadOnly = false;
                                    }
                                }
                            } else if (sObj.spk == "panel.socket" || sObj.spk == "electrical.socket" || sObj.spk == "electrical.breaker" || sObj.spk == "electrical.breakerP3" || sObj.spk == "other.common" || sObj.spk == "other.switch.altevo" || sObj.spk == "other.switch_water.altevo" || sObj.spk == "other.switch_electric.altevo" || sObj.spk == "other.series") {
                                // These socket, breaker, switch and generic kinds form one
                                // exact-match group and support only on_off, with the OFF then ON
                                // pair. Because the match is exact, a new spk string must be added
                                // to this condition, unlike the prefix-matched groups.
                                if (FunctionObj.key == "on_off") {
                                    ((CustomComboBoxDatagridvieCell)(this[clParam1.Index, e.RowIndex])).isDropDown = true;
                                    ((CustomComboBoxDatagridvieCell)(this[clParam1.Index, e.RowIndex])).Items.Clear();
                                    ((CustomComboBoxDatagridvieCell)(this[clParam1.Index, e.RowIndex])).Items.Add(ControlCommonCscont.strOFF);
                                    ((CustomComboBoxDatagridvieCell)(this[clParam1.Index, e.RowIndex])).Items.Add(ControlCommonCscont.strON);
                                }
                            } else if (sObj.spk.StartsWith("curtain")) {
                                // Curtains append Stop after OFF and ON for on_off. The percent
                                // key gets a percent input of at most three characters.
                                // angle_direction picks from the up and down direction entries.
                                if (FunctionObj.key == "on_off") {
                                    ((CustomComboBoxDatagridvieCell)(this[clParam1.Index, e.RowIndex])).isDropDown = true;
                                    ((CustomComboBoxDatagridvieCell)(this[clParam1.Index, e.RowIndex])).Items.Clear();
                                    ((CustomComboBoxDatagridvieCell)(this[clParam1.Index, e.RowIndex])).Items.Add(ControlCommonCscont.strOFF);
                                    ((CustomComboBoxDatagridvieCell)(this[clParam1.Index, e.RowIndex])).Items.Add(ControlCommonCscont.strON);
                                    ((CustomComboBoxDatagridvieCell)(this[clParam1.Index, e.RowIndex])).Items.Add(ControlCommonCscont.strStop);
                                }
                                else if (FunctionObj.key == "percent") {
                                    ((CustomComboBoxDatagridvieCell)(this[clParam1.Index, e.RowIndex])).isPercentInput = true;
                                    ((CustomComboBoxDatagridvieCell)(this[clParam1.Index, e.RowIndex])).MaxInputLength = 3;
                                }
                                else if (FunctionObj.key == "angle_direction") {
                                    ((CustomComboBoxDatagridvieCell)(this[clParam1.Index, e.RowIndex])).isDropDown = true;
                                    ((CustomComboBoxDatagridvieCell)(this[clParam1.Index, e.RowIndex])).Items.Clear();
                                    ((CustomComboBoxDatagridvieCell)(this[clParam1.Index, e.RowIndex])).Items.Add(ControlCommonCscont.strDirectUp);
                                    ((CustomComboBoxDatagridvieCell)(this[clParam1.Index, e.RowIndex])).Items.Add(ControlCommonCscont.strDirectDown);
                                }
                            } else if (sObj.spk.StartsWith("ac") || sObj.spk == "hvac.ac" || sObj.spk == "hvac.ac_panel" || sObj.spk == "acst.ac" || sObj.spk == "hvac.cac" || sObj.spk == "acst.parent" || sObj.spk == "acst.ac.altevo") {
                                // The ac prefix test already catches every acst-prefixed literal
                                // in this condition, so the explicit comparisons add only hvac.ac,
                                // hvac.ac_panel and hvac.cac. Within this group the mode list
                                // depends on the exact spk, while the other keys share one list
                                // each.
                                if (FunctionObj.key == "on_off") {
                                    ((CustomComboBoxDatagridvieCell)(this[clParam1.Index, e.RowIndex])).isDropDown = true;
                                    ((CustomComboBoxDatagridvieCell)(this[clParam1.Index, e.RowIndex])).Items.Clear();
                                    ((CustomComboBoxDatagridvieCell)(this[clParam1.Index, e.RowIndex])).Items.Add(ControlCommonCscont.strOFF);
                                    ((CustomComboBoxDatagridvieCell)(this[clParam1.Index, e.RowIndex])).Items.Add(ControlCommonCscont.strON);
                                }
                                else if (FunctionObj.key == "mode") {
                                    ((CustomComboBoxDatagridvieCell)(this[clParam1.Index, e.RowIndex])).isDropDown = true;
                                    ((CustomComboBoxDatagridvieCell)(this[clParam1.Index, e.RowIndex])).Items.Clear();
                                    ((CustomComboBoxDatagridvieCell)(this[clParam1.Index, e.RowIndex])).Items.Add(ControlCommonCscont.strACModeCool);
                                    ((CustomComboBoxDatagridvieCell)(this[clParam1.Index, e.RowIndex])).Items.Add(ControlCommonCscont.strACModeHeat);
                                    ((CustomComboBoxDatagridvieCell)(this[clParam1.Index, e.RowIndex])).Items.Add(ControlCommonCscont.strACModeFan);

                                    // Mode items are appended in a fixed order. Traced per kind:
                                    // hvac.cac gives Cool, Heat, Fan; acst.parent gives Cool,
                                    // Heat, Fan, Dry, Humidifying, HeatAndHumidifying; every other
                                    // kind in the group gives Cool, Heat, Fan, Auto, Dry.
                                    if (sObj.spk != "hvac.cac") {
                                        // acst.parent is the only kind that gets Dry without Auto.
                                        if(sObj.spk != "acst.parent")
                                            ((CustomComboBoxDatagridvieCell)(this[clParam1.Index, e.RowIndex])).Items.Add(ControlCommonCscont.strACModeAuto);

                                        ((CustomComboBoxDatagridvieCell)(this[clParam1.Index, e.RowIndex])).Items.Add(ControlCommonCscont.strACModeDry);
                                    }

                                    // These two modes come after Dry, so for acst.parent they are
                                    // the fifth and sixth items.
                                    if (sObj.spk == "acst.parent") {
                                        ((CustomComboBoxDatagridvieCell)(this[clParam1.Index, e.RowIndex])).Items.Add(ControlCommonCscont.strHumidifying);
                                        ((CustomComboBoxDatagridvieCell)(this[clParam1.Index, e.RowIndex])).Items.Add(ControlCommonCscont.strHeatAndHumidifying);
                                    }
                                }
                                else if (FunctionObj.key == "scene") {
                                    ((CustomComboBoxDatagridvieCell)(this[clParam1.Index, e.RowIndex])).isDropDown = true;
                                    ((CustomComboBoxDatagridvieCell)(this[clParam1.Index, e.RowIndex])).Items.Clear();
                                    ((CustomComboBoxDatagridvieCell)(this[clParam1.Index, e.RowIndex])).Items.Add(ControlCommonCscont.strAtHome);
                                    ((CustomComboBoxDatagridvieCell)(this[clParam1.Index, e.RowIndex])).Items.Add(ControlCommonCscont.strLeaveHome);
                                    ((CustomComboBoxDatagridvieCell)(this[clParam1.Index, e.RowIndex])).Items.Add(ControlCommonCscont.strSleep);
                                }
                                else if (FunctionObj.key == "fan") {
                                    ((CustomComboBoxDatagridvieCell)(this[clParam1.Index, e.RowIndex])).isDropDown = true;
                                    ((CustomComboBoxDatagridvieCell)(this[clParam1.Index, e.RowIndex])).Items.Clear();
                                    ((CustomComboBoxDatagridvieCell)(this[clParam1.Index, e.RowIndex])).Items.Add(ControlCommonCscont.strACFanHigh);
                                    ((CustomComboBoxDatagridvieCell)(this[clParam1.Index, e.RowIndex])).Items.Add(ControlCommonCscont.strACFanMedium);
                                    ((CustomComboBoxDatagridvieCell)(this[clParam1.Index, e.RowIndex])).Items.Add(ControlCommonCscont.strACFanLow);
                                    ((CustomComboBoxDatagridvieCell)(this[clParam1.Index, e.RowIndex])).Items.Add(ControlCommonCscont.strACFanAuto);
                                }
                                else if (FunctionObj.key == "set_temp_step") {
                                    ((CustomComboBoxDatagridvieCell)(this[clParam1.Index, e.RowIndex])).isDropDown = true;
                                    ((CustomComboBoxDatagridvieCell)(this[clParam1.Index, e.RowIndex])).Items.Clear();
                                    ((CustomComboBoxDatagridvieCell)(this[clParam1.Index, e.RowIndex])).Items.Add(ControlCommonCscont.strUp);
                                    ((CustomComboBoxDatagridvieCell)(this[clParam1.Index, e.RowIndex])).Items.Add(ControlCommonCscont.strDown);
                                }
                                else if (FunctionObj.key == "swing") {
                                    ((CustomComboBoxDatagridvieCell)(this[clParam1.Index, e.RowIndex])).isDropDown = true;
                                    ((CustomComboBoxDatagridvieCell)(this[clParam1.Index, e.RowIndex])).Items.Clear();
                                    ((CustomComboBoxDatagridvieCell)(this[clParam1.Index, e.RowIndex])).Items.Add(ControlCommonCscont.strUpDownSwing);
                                    ((CustomComboBoxDatagridvieCell)(this[clParam1.Index, e.RowIndex])).Items.Add(ControlCommonCscont.strLeftRightSwing);
                                    ((CustomComboBoxDatagridvieCell)(this[clParam1.Index, e.RowIndex])).Items.Add(ControlCommonCscont.strStopSwing);
                                }
                                else if (FunctionObj.key == "energy_saving") {
                                    ((CustomComboBoxDatagridvieCell)(this[clParam1.Index, e.RowIndex])).isDropDown = true;
                                    ((CustomComboBoxDatagridvieCell)(this[clParam1.Index, e.RowIndex])).Items.Clear();
                                    ((CustomComboBoxDatagridvieCell)(this[clParam1.Index, e.RowIndex])).Items.Add(ControlCommonCscont.strYes);
                                    ((CustomComboBoxDatagridvieCell)(this[clParam1.Index, e.RowIndex])).Items.Add(ControlCommonCscont.strFalse);
                                }
                                else if (FunctionObj.key == "lock") {
                                    ((CustomComboBoxDatagridvieCell)(this[clParam1.Index, e.RowIndex])).isDropDown = true;
                                    ((CustomComboBoxDatagridvieCell)(this[clParam1.Index, e.RowIndex])).Items.Clear();
                                    ((CustomComboBoxDatagridvieCell)(this[clParam1.Index, e.RowIndex])).Items.Add(ControlCommonCscont.strLockUnlock);
                                    ((CustomComboBoxDatagridvieCell)(this[clParam1.Index, e.RowIndex])).Items.Add(ControlCommonCscont.strLockLockAll);
                                    ((CustomComboBoxDatagridvieCell)(this[clParam1.Index, e.RowIndex])).Items.Add(ControlCommonCscont.strLockLockExceptSwitch);
                                }
                            } else if (sObj.spk.StartsWith("floorHeat") || sObj.spk == "hvac.floorHeat" || sObj.spk == "hvac.floorHeat_panel") {
                                // Floor heating matches the floorHeat prefix or two exact hvac
                                // names. on_off, set_temp_step and lock reuse the same entries as
                                // the air-conditioning group. mode offers five entries, day,
                                // night, away, normal and timer, and mode_work offers heating,
                                // cooling and energy-save.
                                if (FunctionObj.key == "on_off") {
                                    ((CustomComboBoxDatagridvieCell)(this[clParam1.Index, e.RowIndex])).isDropDown = true;
                                    ((CustomComboBoxDatagridvieCell)(this[clParam1.Index, e.RowIndex])).Items.Clear();
                                    ((CustomComboBoxDatagridvieCell)(this[clParam1.Index, e.RowIndex])).Items.Add(ControlCommonCscont.strOFF);
                                    ((CustomComboBoxDatagridvieCell)(this[clParam1.Index, e.RowIndex])).Items.Add(ControlCommonCscont.strON);
                                }
                                else if (FunctionObj.key == "mode") {
                                    ((CustomComboBoxDatagridvieCell)(this[clParam1.Index, e.RowIndex])).isDropDown = true;
                                    ((CustomComboBoxDatagridvieCell)(this[clParam1.Index, e.RowIndex])).Items.Clear();
                                    ((CustomComboBoxDatagridvieCell)(this[clParam1.Index, e.RowIndex])).Items.Add(ControlCommonCscont.strFHModeDay);
                                    ((CustomComboBoxDatagridvieCell)(this[clParam1.Index, e.RowIndex])).Items.Add(ControlCommonCscont.strFHModeNight);
                                    ((CustomComboBoxDatagridvieCell)(this[clParam1.Index, e.RowIndex])).Items.Add(ControlCommonCscont.strFHModeAway);
                                    ((CustomComboBoxDatagridvieCell)(this[clParam1.Index, e.RowIndex])).Items.Add(ControlCommonCscont.strFHModeNormal);
                                    ((CustomComboBoxDatagridvieCell)(this[clParam1.Index, e.RowIndex])).Items.Add(ControlCommonCscont.strFHModeTimer);
                                }
                                else if (FunctionObj.key == "mode_work") {
                                    ((CustomComboBoxDatagridvieCell)(this[clParam1.Index, e.RowIndex])).isDropDown = true;
                                    ((CustomComboBoxDatagridvieCell)(this[clParam1.Index, e.RowIndex])).Items.Clear();
                                    ((CustomComboBoxDatagridvieCell)(this[clParam1.Index, e.RowIndex])).Items.Add(ControlCommonCscont.strFloor_heating);
                                    ((CustomComboBoxDatagridvieCell)(this[clParam1.Index, e.RowIndex])).Items.Add(ControlCommonCscont.strFloor_cooling);
                                    ((CustomComboBoxDatagridvieCell)(this[clParam1.Index, e.RowIndex])).Items.Add(ControlCommonCscont.strEnergySave);
                                }
                                else if (FunctionObj.key == "set_temp_step") {
                                    ((CustomComboBoxDatagridvieCell)(this[clParam1.Index, e.RowIndex])).isDropDown = true;
                                    ((CustomComboBoxDatagridvieCell)(this[clParam1.Index, e.RowIndex])).Items.Clear();
                                    ((CustomComboBoxDatagridvieCell)(this[clParam1.Index, e.RowIndex])).Items.Add(ControlCommonCscont.strUp);
                                    ((CustomComboBoxDatagridvieCell)(this[clParam1.Index, e.RowIndex])).Items.Add(ControlCommonCscont.strDown);
                                }
                                else if (FunctionObj.key == "lock") {
                                    ((CustomComboBoxDatagridvieCell)(this[clParam1.Index, e.RowIndex])).isDropDown = true;
                                    ((CustomComboBoxDatagridvieCell)(this[clParam1.Index, e.RowIndex])).Items.Clear();
                                    ((CustomComboBoxDatagridvieCell)(this[clParam1.Index, e.RowIndex])).Items.Add(ControlCommonCscont.strLockUnlock);
                                    ((CustomComboBoxDatagridvieCell)(this[clParam1.Index, e.RowIndex])).Items.Add(ControlCommonCscont.strLockLockAll);
                                    ((CustomComboBoxDatagridvieCell)(this[clParam1.Index, e.RowIndex])).Items.Add(ControlCommonCscont.strLockLockExceptSwitch);
                                }
                            } else if (sObj.spk.StartsWith("music") || sObj.spk == "av.music") {
                                // Music players use the on_off key for playback, so the list here
                                // is Play, Stop, Pause rather than OFF and ON. volume_step and
                                // volume_level_step share one Up and Down list.
                                if (FunctionObj.key == "on_off") {
                                    ((CustomComboBoxDatagridvieCell)(this[clParam1.Index, e.RowIndex])).isDropDown = true;
                                    ((CustomComboBoxDatagridvieCell)(this[clParam1.Index, e.RowIndex])).Items.Clear();
                                    ((CustomComboBoxDatagridvieCell)(this[clParam1.Index, e.RowIndex])).Items.Add(ControlCommonCscont.strPlay);
                                    ((CustomComboBoxDatagridvieCell)(this[clParam1.Index, e.RowIndex])).Items.Add(ControlCommonCscont.strStop);
                                    ((CustomComboBoxDatagridvieCell)(this[clParam1.Index, e.RowIndex])).Items.Add(ControlCommonCscont.strPause);
                                }
                                else if (FunctionObj.key == "mode") {
                                    ((CustomComboBoxDatagridvieCell)(this[clParam1.Index, e.RowIndex])).isDropDown = true;
                                    ((CustomComboBoxDatagridvieCell)(this[clParam1.Index, e.RowIndex])).Items.Clear();
                                    ((CustomComboBoxDatagridvieCell)(this[clParam1.Index, e.RowIndex])).Items.Add(ControlCommonCscont.strMusicModeSingle);
                                    ((CustomComboBoxDatagridvieCell)(this[clParam1.Index, e.RowIndex])).Items.Add(ControlCommonCscont.strMusicModeSingleCyle);
                                    ((CustomComboBoxDatagridvieCell)(this[clParam1.Index, e.RowIndex])).Items.Add(ControlCommonCscont.strMusicModeOrder);
                                    ((CustomComboBoxDatagridvieCell)(this[clParam1.Index, e.RowIndex])).Items.Add(ControlCommonCscont.strMusicModeList);
                                    ((CustomComboBoxDatagridvieCell)(this[clParam1.Index, e.RowIndex])).Items.Add(ControlCommonCscont.strMusicModeRandom);
                                }
                                else if (FunctionObj.key == "volume_step" || FunctionObj.key == "volume_level_step") {
                                    ((CustomComboBoxDatagridvieCell)(this[clParam1.Index, e.RowIndex])).isDropDown = true;
                                    ((CustomComboBoxDatagridvieCell)(this[clParam1.Index, e.RowIndex])).Items.Clear();
                                    ((CustomComboBoxDatagridvieCell)(this[clParam1.Index, e.RowIndex])).Items.Add(ControlCommonCscont.strUp);
                                    ((CustomComboBoxDatagridvieCell)(this[clParam1.Index, e.RowIndex])).Items.Add(ControlCommonCscont.strDown);
                                }
                                else if (FunctionObj.key == "source") {
                                    ((CustomComboBoxDatagridvieCell)(this[clParam1.Index, e.RowIndex])).isDropDown = true;
                                    ((CustomComboBoxDatagridvieCell)(this[clParam1.Index, e.RowIndex])).Items.Clear();
                                    ((CustomComboBoxDatagridvieCell)(this[clParam1.Index, e.RowIndex])).Items.Add(ControlCommonCscont.strMusicSourceSD);
                                    ((CustomComboBoxDatagridvieCell)(this[clParam1.Index, e.RowIndex])).Items.Add(ControlCommonCscont.strMusicSourceAudiIn);
                                    ((CustomComboBoxDatagridvieCell)(this[clParam1.Index, e.RowIndex])).Items.Add(ControlCommonCscont.strMusicSourceFTP);
                                    ((CustomComboBoxDatagridvieCell)(this[clParam1.Index, e.RowIndex])).Items.Add(ControlCommonCscont.strMusicSourceRadio);
                                    ((CustomComboBoxDatagridvieCell)(this[clParam1.Index, e.RowIndex])).Items.Add(ControlCommonCscont.strMusicSourceBlueTooth);
                                }
                                else if (FunctionObj.key == "song_step") {
                                    ((CustomComboBoxDatagridvieCell)(this[clParam1.Index, e.RowIndex])).isDropDown = true;
                                    ((CustomComboBoxDatagridvieCell)(this[clParam1.Index, e.RowIndex])).Items.Clear();
                                    ((CustomComboBoxDatagridvieCell)(this[clParam1.Index, e.RowIndex])).Items.Add(ControlCommonCscont.strPreSong);
                                    ((CustomComboBoxDatagridvieCell)(this[clParam1.Index, e.RowIndex])).Items.Add(ControlCommonCscont.strNextSong);
                                }
                            } else if (sObj.spk.StartsWith("airFresh") || sObj.spk == "hvac.airFresh" || sObj.spk == "hvac.airFresh.altevo") {
                                // Fresh-air units get OFF and ON and a six-entry mode list that
                                // starts with the same Auto text used for AC modes. Their fan list
                                // is the AC fan list with Stop appended as a fifth entry.
                                if (FunctionObj.key == "on_off") {
                                    ((CustomComboBoxDatagridvieCell)(this[clParam1.Index, e.RowIndex])).isDropDown = true;
                                    ((CustomComboBoxDatagridvieCell)(this[clParam1.Index, e.RowIndex])).Items.Clear();
                                    ((CustomComboBoxDatagridvieCell)(this[clParam1.Index, e.RowIndex])).Items.Add(ControlCommonCscont.strOFF);
                                    ((CustomComboBoxDatagridvieCell)(this[clParam1.Index, e.RowIndex])).Items.Add(ControlCommonCscont.strON);
                                }
                                else if (FunctionObj.key == "mode") {
                                    ((CustomComboBoxDatagridvieCell)(this[clParam1.Index, e.RowIndex])).isDropDown = true;
                                    ((CustomComboBoxDatagridvieCell)(this[clParam1.Index, e.RowIndex])).Items.Clear();
                                    ((CustomComboBoxDatagridvieCell)(this[clParam1.Index, e.RowIndex])).Items.Add(ControlCommonCscont.strACModeAuto);
                                    ((CustomComboBoxDatagridvieCell)(this[clParam1.Index, e.RowIndex])).Items.Add(ControlCommonCscont.strManual);
                                    ((CustomComboBoxDatagridvieCell)(this[clParam1.Index, e.RowIndex])).Items.Add(ControlCommonCscont.strTimer);
                                    ((CustomComboBoxDatagridvieCell)(this[clParam1.Index, e.RowIndex])).Items.Add(ControlCommonCscont.strSmart);
                                    ((CustomComboBoxDatagridvieCell)(this[clParam1.Index, e.RowIndex])).Items.Add(ControlCommonCscont.strPurify);
                                    ((CustomComboBoxDatagridvieCell)(this[clParam1.Index, e.RowIndex])).Items.Add(ControlCommonCscont.strFreshAir);
                                }
                                else if (FunctionObj.key == "fan") {
                                    ((CustomComboBoxDatagridvieCell)(this[clParam1.Index, e.RowIndex])).isDropDown = true;
                                    ((CustomComboBoxDatagridvieCell)(this[clParam1.Index, e.RowIndex])).Items.Clear();
                                    ((CustomComboBoxDatagridvieCell)(this[clParam1.Index, e.RowIndex])).Items.Add(ControlCommonCscont.strACFanHigh);
                                    ((CustomComboBoxDatagridvieCell)(this[clParam1.Index, e.RowIndex])).Items.Add(ControlCommonCscont.strACFanMedium);
                                    ((CustomComboBoxDatagridvieCell)(this[clParam1.Index, e.RowIndex])).Items.Add(ControlCommonCscont.strACFanLow);
                                    ((CustomComboBoxDatagridvieCell)(this[clParam1.Index, e.RowIndex])).Items.Add(ControlCommonCscont.strACFanAuto);
                                    ((CustomComboBoxDatagridvieCell)(this[clParam1.Index, e.RowIndex])).Items.Add(ControlCommonCscont.strStop);
                                }
                            } else if (sObj.spk.StartsWith("sensor")) {
                                // Inside the sensor group, one exact spk is checked first and has
                                // its own set of keys. Every other sensor falls to the else part,
                                // which handles only enable and over_turn.
                                if (sObj.spk == "sensor.renveto_mmw_pose") {
                                    // For this sensor, enable and pcer_enable both offer the strQY
                                    // and strBQY pair, and lab_model and pet_model both offer
                                    // opened and closed. direction_offset uses Yes and No, and
                                    // sensitivity uses high, medium and low.
                                    if (FunctionObj.key == "enable") {
                                        ((CustomComboBoxDatagridvieCell)(this[clParam1.Index, e.RowIndex])).isDropDown = true;
                                        ((CustomComboBoxDatagridvieCell)(this[clParam1.Index, e.RowIndex])).Items.Clear();
                                        ((CustomComboBoxDatagridvieCell)(this[clParam1.Index, e.RowIndex])).Items.Add(ControlCommonCscont.strQY);
                                        ((CustomComboBoxDatagridvieCell)(this[clParam1.Index, e.RowIndex])).Items.Add(ControlCommonCscont.strBQY);
                                    }
                                    else if (FunctionObj.key == "sensitivity") {
                                        ((CustomComboBoxDatagridvieCell)(this[clParam1.Index, e.RowIndex])).isDropDown = true;
                                        ((CustomComboBoxDatagridvieCell)(this[clParam1.Index, e.RowIndex])).Items.Clear();
                                        ((CustomComboBoxDatagridvieCell)(this[clParam1.Index, e.RowIndex])).Items.Add(ControlCommonCscont.strHigh);
                                        ((CustomComboBoxDatagridvieCell)(this[clParam1.Index, e.RowIndex])).Items.Add(ControlCommonCscont.strMedium);
                                        ((CustomComboBoxDatagridvieCell)(this[clParam1.Index, e.RowIndex])).Items.Add(ControlCommonCscont.strLow);
                                    }
                                    else if (FunctionObj.key == "pcer_enable") {
                                        ((CustomComboBoxDatagridvieCell)(this[clParam1.Index, e.RowIndex])).isDropDown = true;
                                        ((CustomComboBoxDatagridvieCell)(this[clParam1.Index, e.RowIndex])).Items.Clear();
                                        ((CustomComboBoxDatagridvieCell)(this[clParam1.Index, e.RowIndex])).Items.Add(ControlCommonCscont.strQY);
                                        ((CustomComboBoxDatagridvieCell)(this[clParam1.Index, e.RowIndex])).Items.Add(ControlCommonCscont.strBQY);
                                    }
                                    else if (FunctionObj.key == "lab_model") {
                                        ((CustomComboBoxDatagridvieCell)(this[clParam1.Index, e.RowIndex])).isDropDown = true;
                                        ((CustomComboBoxDatagridvieCell)(this[clParam1.Index, e.RowIndex])).Items.Clear();
                                        ((CustomComboBoxDatagridvieCell)(this[clParam1.Index, e.RowIndex])).Items.Add(ControlCommonCscont.strOpened);
                                        ((CustomComboBoxDatagridvieCell)(this[clParam1.Index, e.RowIndex])).Items.Add(ControlCommonCscont.strClose);
                                    }
                                    else if (FunctionObj.key == "pet_model") {
                                        ((CustomComboBoxDatagridvieCell)(this[clParam1.Index, e.RowIndex])).isDropDown = true;
                                        ((CustomComboBoxDatagridvieCell)(this[clParam1.Index, e.RowIndex])).Items.Clear();
                                        ((CustomComboBoxDatagridvieCell)(this[clParam1.Index, e.RowIndex])).Items.Add(ControlCommonCscont.strOpened);
                                        ((CustomComboBoxDatagridvieCell)(this[clParam1.Index, e.RowIndex])).Items.Add(ControlCommonCscont.strClose);
                                    }
                                    else if (FunctionObj.key == "direction_offset") {
                                        ((CustomComboBoxDatagridvieCell)(this[clParam1.Index, e.RowIndex])).isDropDown = true;
                                        ((CustomComboBoxDatagridvieCell)(this[clParam1.Index, e.RowIndex])).Items.Clear();
                                        ((CustomComboBoxDatagridvieCell)(this[clParam1.Index, e.RowIndex])).Items.Add(ControlCommonCscont.strYes);
                                        ((CustomComboBoxDatagridvieCell)(this[clParam1.Index, e.RowIndex])).Items.Add(ControlCommonCscont.strNo);
                                    }
                                } else {
                                    // Other sensors accept only these two keys, both mapped to the
                                    // strQY and strBQY pair. A key such as sensitivity on these
                                    // sensors gets no list.
                                    if (FunctionObj.key == "enable" || FunctionObj.key == "over_turn") {
                                        ((CustomComboBoxDatagridvieCell)(this[clParam1.Index, e.RowIndex])).isDropDown = true;
                                        ((CustomComboBoxDatagridvieCell)(this[clParam1.Index, e.RowIndex])).Items.Clear();
                                        ((CustomComboBoxDatagridvieCell)(this[clParam1.Index, e.RowIndex])).Items.Add(ControlCommonCscont.strQY);
                                        ((CustomComboBoxDatagridvieCell)(this[clParam1.Index, e.RowIndex])).Items.Add(ControlCommonCscont.strBQY);
                                    }
                                }
                            } else if (sObj.spk == "hvac.fan") {
                                // hvac.fan starts with none of the earlier prefixes and matches
                                // none of the earlier exact names, so it reaches this test. Only
                                // on_off is configured.
                                if (FunctionObj.key == "on_off") {
                                    ((CustomComboBoxDatagridvieCell)(this[clParam1.Index, e.RowIndex])).isDropDown = true;
                                    ((CustomComboBoxDatagridvieCell)(this[clParam1.Index, e.RowIndex])).Items.Clear();
                                    ((CustomComboBoxDatagridvieCell)(this[clParam1.Index, e.RowIndex])).Items.Add(ControlCommonCscont.strOFF);
                                    ((CustomComboBoxDatagridvieCell)(this[clParam1.Index, e.RowIndex])).Items.Add(ControlCommonCscont.strON);
                                }
                            } else if (sObj.spk == "energy.inverter") {
                                // Besides OFF and ON, the inverter gets work_mode with three
                                // choices: self use, peak cutting and valley filling, and battery
                                // priority.
                                if (FunctionObj.key == "on_off") {
                                    ((CustomComboBoxDatagridvieCell)(this[clParam1.Index, e.RowIndex])).isDropDown = true;
                                    ((CustomComboBoxDatagridvieCell)(this[clParam1.Index, e.RowIndex])).Items.Clear();
                                    ((CustomComboBoxDatagridvieCell)(this[clParam1.Index, e.RowIndex])).Items.Add(ControlCommonCscont.strOFF);
                                    ((CustomComboBoxDatagridvieCell)(this[clParam1.Index, e.RowIndex])).Items.Add(ControlCommonCscont.strON);
                                }
                                else if (FunctionObj.key == "work_mode") {
                                    ((CustomComboBoxDatagridvieCell)(this[clParam1.Index, e.RowIndex])).isDropDown = true;
                                    ((CustomComboBoxDatagridvieCell)(this[clParam1.Index, e.RowIndex])).Items.Clear();
                                    ((CustomComboBoxDatagridvieCell)(this[clParam1.Index, e.RowIndex])).Items.Add(ControlCommonCscont.strSelfUse);
                                    ((CustomComboBoxDatagridvieCell)(this[clParam1.Index, e.RowIndex])).Items.Add(ControlCommonCscont.strPeakCuttingAndValleyFilling);
                                    ((CustomComboBoxDatagridvieCell)(this[clParam1.Index, e.RowIndex])).Items.Add(ControlCommonCscont.strBatteryPriority);
                                }
                            } else if (sObj.spk == "ir.tv") {
                                // This TV kind is configured only for on_off, with the OFF then ON
                                // pair.
                                if (FunctionObj.key == "on_off") {
                                    ((CustomComboBoxDatagridvieCell)(this[clParam1.Index, e.RowIndex])).isDropDown = true;
                                    ((CustomComboBoxDatagridvieCell)(this[clParam1.Index, e.RowIndex])).Items.Clear();
                                    ((CustomComboBoxDatagridvieCell)(this[clParam1.Index, e.RowIndex])).Items.Add(ControlCommonCscont.strOFF);
                                    ((CustomComboBoxDatagridvieCell)(this[clParam1.Index, e.RowIndex])).Items.Add(ControlCommonCscont.strON);
                                }
                            } else if (sObj.spk == "electrical.tv.hisense") {
                                // This TV kind splits power across two keys: on_off offers only
                                // OFF and wol offers only ON, each as a one-item list. set_volume
                                // becomes a single-number input of up to three characters, bounded
                                // from 0 to 100. signal lists fixed source labels that do not come
                                // from the language list, so they look the same in every display
                                // language.
                                if (FunctionObj.key == "on_off") {
                                    ((CustomComboBoxDatagridvieCell)(this[clParam1.Index, e.RowIndex])).isDropDown = true;
                                    ((CustomComboBoxDatagridvieCell)(this[clParam1.Index, e.RowIndex])).Items.Clear();
                                    ((CustomComboBoxDatagridvieCell)(this[clParam1.Index, e.RowIndex])).Items.Add(ControlCommonCscont.strOFF);
                                }
                                else if (FunctionObj.key == "wol") {
                                    ((CustomComboBoxDatagridvieCell)(this[clParam1.Index, e.RowIndex])).isDropDown = true;
                                    ((CustomComboBoxDatagridvieCell)(this[clParam1.Index, e.RowIndex])).Items.Clear();
                                    ((CustomComboBoxDatagridvieCell)(this[clParam1.Index, e.RowIndex])).Items.Add(ControlCommonCscont.strON);
                                }
                                else if (FunctionObj.key == "set_volume") {
                                    ((CustomComboBoxDatagridvieCell)(this[clParam1.Index, e.RowIndex])).isSingleNumberInput = true;
                                    ((CustomComboBoxDatagridvieCell)(this[clParam1.Index, e.RowIndex])).MaxInputLength = 3;
                                    ((CustomComboBoxDatagridvieCell)(this[clParam1.Index, e.RowIndex])).MinValue = 0;
                                    ((CustomComboBoxDatagridvieCell)(this[clParam1.Index, e.RowIndex])).MaxValue = 100;
                                }
                                else if (FunctionObj.key == "signal") {
                                    ((CustomComboBoxDatagridvieCell)(this[clParam1.Index, e.RowIndex])).isDropDown = true;
                                    ((CustomComboBoxDatagridvieCell)(this[clParam1.Index, e.RowIndex])).Items.Clear();
                                    ((CustomComboBoxDatagridvieCell)(this[clParam1.Index, e.RowIndex])).Items.Add("TV");
                                    ((CustomComboBoxDatagridvieCell)(this[clParam1.Index, e.RowIndex])).Items.Add("PS");
                                    ((CustomComboBoxDatagridvieCell)(this[clParam1.Index, e.RowIndex])).Items.Add("HDMI-1");
                                    ((CustomComboBoxDatagridvieCell)(this[clParam1.Index, e.RowIndex])).Items.Add("HDMI-2");
                                    ((CustomComboBoxDatagridvieCell)(this[clParam1.Index, e.RowIndex])).Items.Add("HDMI-3");
                                    ((CustomComboBoxDatagridvieCell)(this[clParam1.Index, e.RowIndex])).Items.Add("HDMI-4");
                                    ((CustomComboBoxDatagridvieCell)(this[clParam1.Index, e.RowIndex])).Items.Add("AV");
                                }
                            } else if (sObj.spk == "av.zk.aiks") {
                                // Same Play, Stop, Pause list as the music group, but matched by
                                // exact spk and set up for on_off only.
                                if (FunctionObj.key == "on_off") {
                                    ((CustomComboBoxDatagridvieCell)(this[clParam1.Index, e.RowIndex])).isDropDown = true;
                                    ((CustomComboBoxDatagridvieCell)(this[clParam1.Index, e.RowIndex])).Items.Clear();
                                    ((CustomComboBoxDatagridvieCell)(this[clParam1.Index, e.RowIndex])).Items.Add(ControlCommonCscont.strPlay);
                                    ((CustomComboBoxDatagridvieCell)(this[clParam1.Index, e.RowIndex])).Items.Add(ControlCommonCscont.strStop);
                                    ((CustomComboBoxDatagridvieCell)(this[clParam1.Index, e.RowIndex])).Items.Add(ControlCommonCscont.strPause);
                                }
                            } else if (sObj.spk == "electrical.water_heater.altevo") {
                                // Water-heater mode offers energy-save and rapid heating. The
                                // energy-save text is the same entry that the floor-heating
                                // mode_work list uses.
                                if (FunctionObj.key == "on_off") {
                                    ((CustomComboBoxDatagridvieCell)(this[clParam1.Index, e.RowIndex])).isDropDown = true;
                                    ((CustomComboBoxDatagridvieCell)(this[clParam1.Index, e.RowIndex])).Items.Clear();
                                    ((CustomComboBoxDatagridvieCell)(this[clParam1.Index, e.RowIndex])).Items.Add(ControlCommonCscont.strOFF);
                                    ((CustomComboBoxDatagridvieCell)(this[clParam1.Index, e.RowIndex])).Items.Add(ControlCommonCscont.strON);
                                }
                                else if (FunctionObj.key == "mode") {
                                    ((CustomComboBoxDatagridvieCell)(this[clParam1.Index, e.RowIndex])).isDropDown = true;
                                    ((CustomComboBoxDatagridvieCell)(this[clParam1.Index, e.RowIndex])).Items.Clear();
                                    ((CustomComboBoxDatagridvieCell)(this[clParam1.Index, e.RowIndex])).Items.Add(ControlCommonCscont.strEnergySave);
                                    ((CustomComboBoxDatagridvieCell)(this[clParam1.Index, e.RowIndex])).Items.Add(ControlCommonCscont.strRapid_Heating);
                                }
                            } else if (sObj.spk.StartsWith("electrical.mechanical_arm")) {
                                // Matched by prefix, so any spk that begins with
                                // electrical.mechanical_arm gets the OFF then ON pair. An spk that
                                // matches none of the groups above leaves the cell as it was.
                                if (FunctionObj.key == "on_off") {
                                    ((CustomComboBoxDatagridvieCell)(this[clParam1.Index, e.RowIndex])).isDropDown = true;
                                    ((CustomComboBoxDatagridvieCell)(this[clParam1.Index, e.RowIndex])).Items.Clear();
                                    ((CustomComboBoxDatagridvieCell)(this[clParam1.Index, e.RowIndex])).Items.Add(ControlCommonCscont.strOFF);
                                    ((CustomComboBoxDatagridvieCell)(this[clParam1.Index, e.RowIndex])).Items.Add(ControlCommonCscont.strON);
                                }
                            }
                        }
                    }
                }
                else if (Rows[e.RowIndex].Cells[clFunctionAtrribu.Index].Value is statusObj) {
                    // For a statusObj attribute, the row is tried against three checks in order:
                    // the scene list, then type 7 or a logic record, then type 6 alarm
                    // identifiers. A sid found in the scene list never reaches the logic checks,
                    // even when the KNX test inside fails.
                    if (GateWayCommonTmp.SceneLists.objects.Where(p => p.sid == tempSceneobj.sid).Count() > 0) {
                        // The count above guarantees a match, so sObj is not null. When sids are
                        // duplicated, the first scene is used.
                        sceneObj sObj = GateWayCommonTmp.SceneLists.objects.Where(p => p.sid == tempSceneobj.sid).FirstOrDefault();


                        // A scene gets the number list when its own src is knx or when its sid
                        // also appears among the KNX driver device records. Otherwise the cell
                        // keeps its default editor.
                        if (sObj.src == "knx" || GateWayCommonTmp.myAddDeviceDBToGWDriverKnx.objects.Where(p => p.sid == tempSceneobj.sid).Count() > 0) {
                            ((CustomComboBoxDatagridvieCell)(this[clParam1.Index, e.RowIndex])).isDropDown = true;
                            ((CustomComboBoxDatagridvieCell)(this[clParam1.Index, e.RowIndex])).Items.Clear();

                            // Adds 64 items, the strings 0 through 63, in ascending order. The
                            // loop ends when i reaches 64, well inside the byte range.
                            for (byte i = 0; i <= 63; i++)
                                ((CustomComboBoxDatagridvieCell)(this[clParam1.Index, e.RowIndex])).Items.Add(i.ToString());
                        }
                    }
                    else if (tempSceneobj.type == "7" || GateWayCommonTmp.LogicResponse.objects.Where(p => p.sid == tempSceneobj.sid).Count() > 0) {
                        // Either type 7 alone or a matching logic record enters this branch. The
                        // cell then gets the two-item strQY and strBQY list.
                        LogicObject logicObj = GateWayCommonTmp.LogicResponse.objects.Where(p => p.sid == tempSceneobj.sid).FirstOrDefault();
                        ((CustomComboBoxDatagridvieCell)(this[clParam1.Index, e.RowIndex])).isDropDown = true;
                        ((CustomComboBoxDatagridvieCell)(this[clParam1.Index, e.RowIndex])).Items.Clear();
                        ((CustomComboBoxDatagridvieCell)(this[clParam1.Index, e.RowIndex])).Items.Add(ControlCommonCscont.strQY);
                        ((CustomComboBoxDatagridvieCell)(this[clParam1.Index, e.RowIndex])).Items.Add(ControlCommonCscont.strBQY);
                    }
                    else if (tempSceneobj.type == "6" && tempSceneobj.identifier != null && (tempSceneobj.identifier == "intrude_alarm_enable" || tempSceneobj.identifier == "tumble_alarm_enable" || tempSceneobj.identifier == "stay_alarm_enable")) {
                        // Type 6 qualifies only for the three alarm-enable identifiers, and the
                        // null test keeps a missing identifier out of this branch. A type 6 row
                        // with any other identifier, like any statusObj row that matches none of
                        // the three checks, leaves the cell as it was.
                        LogicObject logicObj = GateWayCommonTmp.LogicResponse.objects.Where(p => p.sid == tempSceneobj.sid).FirstOrDefault();
                        ((CustomComboBoxDatagridvieCell)(this[clParam1.Index, e.RowIndex])).isDropDown = true;
                        ((CustomComboBoxDatagridvieCell)(this[clParam1.Index, e.RowIndex])).Items.Clear();
                        ((CustomComboBoxDatagridvieCell)(this[clParam1.Index, e.RowIndex])).Items.Add(ControlCommonCscont.strQY);
                        ((CustomComboBoxDatagridvieCell)(this[clParam1.Index, e.RowIndex])).Items.Add(ControlCommonCscont.strBQY);
                    }
                }
            }
        }
    }
}
