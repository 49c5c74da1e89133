/*
 * Handles a value change in the logic parameter grid and writes it back into the logic model
 * objects kept in the rows' object cells. The single handler returns early while parameters are
 * loading or while isSelectedMinOrSecond is set. Otherwise it copies the edit to the other
 * selected rows, then updates the model for the edited row. The update depends on what the row
 * holds: one InputFunction parameter of a LogicInput or LogicOutput, a whole LogicInput whose
 * choice rebuilds mmw event conditions, or a LogicInput reached only through its input-object
 * cell. Lookups use the shared GateWayCommonTmp lists and CurrentLogicObj, and most paths end in
 * SetCellValue or SetclChooseSelectedByFunction.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using CommonUserControl;
using System.Diagnostics;
using DeviceCommon;

namespace LinkGateWay
{
    public partial class UserLogicParamControl : BaseDataGirdViewControl
    {
        /// <summary>
        /// Grid handler for a committed cell change. It first mirrors the new value into other
        /// selected rows, then applies it to the model object bound to the edited row. The three
        /// top-level branches below are tested in order and only the first match runs. All work
        /// sits inside one try block, so a failure at any step ends the handler without undoing the
        /// steps already done.
        /// </summary>
        private void dgvParam_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // While the grid is being filled from the model, value changes come from code rather
            // than the user and must not be written back, so the handler ignores them.
            if (isLoadingParam) return;
            // Same early exit for the other flag. Any value set while it is true leaves the model
            // unchanged.
            if (isSelectedMinOrSecond) return;
            // Header cells report an index of -1. Without this check the indexer calls below would
            // throw.
            if (e.RowIndex < 0 || e.ColumnIndex < 0) return;
            // A cleared cell is turned into an empty string and nothing else is done for that
            // edit. This keeps the ToString calls on this cell later in the handler from meeting
            // null.
            if (this[e.ColumnIndex, e.RowIndex].Value == null)
            {
                this[e.ColumnIndex, e.RowIndex].Value = "";
                return;
            }
            try
            {
                // Text of the parameter-value column for this row, read whichever column actually
                // changed. The value, scene, enable and mmw branches below compare this text with
                // display strings, so they see the value as the user now sees it.
                string cmbData = Rows[e.RowIndex].Cells[clParamValue.Index].Value.ToString();
                // First case: the row's object cell holds one InputFunction, which is a single
                // keyed parameter belonging to a LogicInput condition list or a LogicOutput status
                // list.
                if (Rows[e.RowIndex].Cells[clParamObj.Index].Value != null && Rows[e.RowIndex].Cells[clParamObj.Index].Value is GateWayCommon.InputFunction)
                {
                    // The parameter object as it is stored in the row. Changes made through ifcTmp
                    // reach the model only if this is the same instance that sits in the owner's
                    // list.
                    GateWayCommon.InputFunction ifcTmp = (GateWayCommon.InputFunction)Rows[e.RowIndex].Cells[clParamObj.Index].Value;
                    GateWayCommon.LogicInput LogicInputTmp = null;
                    GateWayCommon.LogicOutput LogicOutputTmp = null;
                    // The input-object column holds the owner of the parameter. The two type tests
                    // below leave at most the matching one set, and the branches further down test
                    // them in the order input, then output.
                    if (this[clInputObject.Index, e.RowIndex].Value != null && this[clInputObject.Index, e.RowIndex].Value is GateWayCommon.LogicInput)
                        LogicInputTmp = (GateWayCommon.LogicInput)this[clInputObject.Index, e.RowIndex].Value;
                    if (this[clInputObject.Index, e.RowIndex].Value != null && this[clInputObject.Index, e.RowIndex].Value is GateWayCommon.LogicOutput)
                        LogicOutputTmp = (GateWayCommon.LogicOutput)this[clInputObject.Index, e.RowIndex].Value;
                    // An empty comparator cell is read as "=", so strCmp is never null when it is
                    // stored in the model.
                    string strCmp = "=";
                    if (Rows[e.RowIndex].Cells[clParamComparator.Index].Value != null)
                        strCmp = Rows[e.RowIndex].Cells[clParamComparator.Index].Value.ToString();

                    // Enable state as text. Later it is compared with "true" case-insensitively,
                    // so "True" and "true" both mean enabled.
                    string kvEnable = Rows[e.RowIndex].Cells[clStatusEnable.Index].Value.ToString();
                    // The key is captured before any branch can point the row at a different
                    // InputFunction instance.
                    string sKey = ifcTmp.key.ToString();
                    // Mirrors the edit into every other selected row, so one change updates a
                    // multi-row selection. Only grid cells are written here. The model of those
                    // rows is not touched by this loop.
                    for (int i = 0; i < SelectedRows.Count; i++)
                    {
                        // The edited row itself is skipped, and so are rows where the same column
                        // is read-only.
                        if (e.RowIndex != SelectedRows[i].Index && !SelectedRows[i].Cells[e.ColumnIndex].ReadOnly)
                        {
                            // A parameter value is copied only to rows whose InputFunction has the
                            // same key. For example, with rows for keys a, a and b selected,
                            // editing an a row changes the other a row and leaves the b row alone.
                            if (e.ColumnIndex == clParamValue.Index)
                            {
                                if (SelectedRows[i].Cells[clParamObj.Index].Value != null && SelectedRows[i].Cells[clParamObj.Index].Value is GateWayCommon.InputFunction)
                                {
                                    GateWayCommon.InputFunction ifc = (GateWayCommon.InputFunction)SelectedRows[i].Cells[clParamObj.Index].Value;
                                    if (ifc != null && ifc.key == ifcTmp.key)
                                    {
                                        SelectedRows[i].Cells[e.ColumnIndex].Value = this[e.ColumnIndex, e.RowIndex].Value;
                                    }
                                }
                            }
                            else
                            {
                                // Comparator and other columns are copied regardless of the key.
                                if (!SelectedRows[i].Cells[e.ColumnIndex].ReadOnly)
                                {
                                    // Rows whose comparator cell shows "N/A" keep it, so
                                    // parameters that show "N/A" do not receive a comparator.
                                    if (e.ColumnIndex == this.clParamComparator.Index)
                                    {
                                        // Calls ToString on the target cell's value, so this needs
                                        // a non-null comparator in every selected row.
                                        if (SelectedRows[i].Cells[e.ColumnIndex].Value.ToString() != "N/A")
                                            SelectedRows[i].Cells[e.ColumnIndex].Value = this[e.ColumnIndex, e.RowIndex].Value;
                                    }
                                    else
                                        SelectedRows[i].Cells[e.ColumnIndex].Value = this[e.ColumnIndex, e.RowIndex].Value;
                                }
                            }
                        }
                    }
                    // From here on only the edited row's model is updated, chosen by the column
                    // that changed.
                    if (e.ColumnIndex == clParamComparator.Index)
                    {
                        // The comparator goes straight into the bound InputFunction. Choosing "in"
                        // turns the value cell into a drop-down of ranges, and any other
                        // comparator turns the drop-down off.
                        ifcTmp.comparator = strCmp;
                        // For "in", the value cell is switched from single-number input to a
                        // drop-down with no padding and emptied, so it can be refilled with range
                        // descriptions.
                        if (ifcTmp.comparator == "in")
                        {
                            (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).isSingleNumberInput = false;
                            (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).isDropDown = true;
                            (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).Style.Padding = new Padding(0, 0, 0, 0);
                            (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).Items.Clear();
                            // The old value is cleared first. It stays empty only if no range list
                            // is found for this key below.
                            this[clParamValue.Index, e.RowIndex].Value = "";
                            // Range lists are looked up only for inputs. For an output with "in",
                            // the cell is left as an empty drop-down.
                            if (LogicInputTmp != null)
                            {
                                // Matches the input's sid with the device list. The first match is
                                // used and an unknown sid skips the rest.
                                var ret1 = from p in GateWayCommonTmp.SidLists.objects where p.sid == LogicInputTmp.sid select p;
                                GateWayCommon.sidObject sidObj = ret1.FirstOrDefault<GateWayCommon.sidObject>();
                                if (sidObj != null)
                                {
                                    // Each entry in attrKeyConfigs pairs a parameter key with a
                                    // list of ranges, and each range has start, end and desc.
                                    if (sidObj.attrKeyConfigs != null)
                                    {
                                        bool rst = false;
                                        // When attrKeyConfigs already has entries, one pass fills
                                        // the drop-down and the break at its end leaves the loop.
                                        // When it is empty, the rst block fills it through
                                        // setSensorKeyAndUnit and default ranges and the loop runs
                                        // again.
                                        while (true)
                                        {
                                            if (sidObj.attrKeyConfigs.Count >= 1)
                                            {
                                                // Only the first entry whose key equals the
                                                // parameter's key is used. The inner break stops the
                                                // search there.
                                                foreach (GateWayCommon.SidObjAdditionalConfigs item in sidObj.attrKeyConfigs)
                                                {
                                                    if (item.key == ifcTmp.key)
                                                    {
                                                        if (item.configs != null && item.configs.Count >= 1)
                                                        {
                                                            string setValue = "";
                                                            // Each range's desc becomes a drop-down item, in
                                                            // list order.
                                                            for (int j = 0; j < item.configs.Count; j++)
                                                            {
                                                                (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).Items.Add(item.configs[j].desc);
                                                                // The stored value uses the form "(start,end]". For
                                                                // start 10 and end 20 the text is "(10,20]", and if
                                                                // ifcTmp.value is exactly that text, that range's
                                                                // desc becomes the shown choice.
                                                                string tmp = "(" + item.configs[j].start + "," + item.configs[j].end + "]";
                                                                if (ifcTmp.value == tmp)
                                                                {
                                                                    setValue = item.configs[j].desc;
                                                                }
                                                            }
                                                            // When no range matches the stored value, the first
                                                            // range is shown, so the cell is never left empty
                                                            // while ranges exist.
                                                            if (setValue == "" && item.configs.Count > 0)
                                                            {
                                                                setValue = item.configs[0].desc;
                                                            }
                                                            // Writing the chosen desc to the value cell is
                                                            // itself a value change of the same row.
                                                            this[clParamValue.Index, e.RowIndex].Value = setValue;
                                                        }
                                                        break;
                                                    }
                                                }
                                                // Leaves the while loop after one pass over a
                                                // non-empty list, whether or not a key matched.
                                                break;
                                            }
                                            // Runs only on the first pass, when attrKeyConfigs was
                                            // empty. It builds the key entries and gives every
                                            // entry with no ranges its default range list before
                                            // the loop tries again.
                                            if (rst == false)
                                            {
                                                sidObj.setSensorKeyAndUnit();
                                                foreach (GateWayCommon.SidObjAdditionalConfigs item in sidObj.attrKeyConfigs)
                                                {
                                                    if (item.configs == null || item.configs.Count <= 0)
                                                    {
                                                        sidObj.getDefaultSensorRange(item);
                                                    }
                                                }
                                            }
                                            // Marks that defaults have been requested, so they are
                                            // built only once.
                                            rst = true;
                                        }
                                    }
                                }
                            }
                        }
                        else
                        {
                            (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).Items.Clear();
                            (this[clParamValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).isDropDown = false;
                        }
                    }
                    else if (e.ColumnIndex == clParamValue.Index)
                    {
                        // Value column: SetCellValue gets the owner's sid, the device's spk (or an
                        // empty string when the sid is not in the device list), the bound
                        // parameter, the event and the cell text.
                        if (LogicInputTmp != null)
                        {
                            var ret1 = from p in GateWayCommonTmp.SidLists.objects where p.sid == LogicInputTmp.sid select p;
                            GateWayCommon.sidObject sidObj = ret1.FirstOrDefault<GateWayCommon.sidObject>();
                            if (sidObj != null)
                            {
                                SetCellValue(LogicInputTmp.sid, sidObj.spk, ifcTmp, e, cmbData);
                            }
                            else
                            {
                                SetCellValue(LogicInputTmp.sid, "", ifcTmp, e, cmbData);
                            }
                            // SetclChooseSelectedByFunction is called with true only while the
                            // input still has at least one condition.
                            if (LogicInputTmp.condition.Count > 0) SetclChooseSelectedByFunction(LogicInputTmp, true);
                        }
                        else if (LogicOutputTmp != null)
                        {
                            // Same as the input path, but for an output, and the check uses its
                            // status list.
                            var ret1 = from p in GateWayCommonTmp.SidLists.objects where p.sid == LogicOutputTmp.sid select p;
                            GateWayCommon.sidObject sidObj = ret1.FirstOrDefault<GateWayCommon.sidObject>();
                            if (sidObj != null)
                            {
                                SetCellValue(LogicOutputTmp.sid, sidObj.spk, ifcTmp, e, cmbData);
                            }
                            else
                            {
                                SetCellValue(LogicOutputTmp.sid, "", ifcTmp, e, cmbData);
                            }
                            // As for inputs, the call with true happens only when the output has
                            // at least one status entry.
                            if (LogicOutputTmp.status.Count > 0) SetclChooseSelectedByFunction(LogicOutputTmp, true);
                        }
                    }
                    else if (e.ColumnIndex == clParamValueForTimeRange.Index)
                    {
                        // The time-range value column only applies to inputs. SetCellValue gets an
                        // empty spk here, whatever the device is.
                        if (LogicInputTmp != null)
                        {
                            SetCellValue(LogicInputTmp.sid, "", ifcTmp, e, cmbData);
                            if (LogicInputTmp.condition.Count > 0) SetclChooseSelectedByFunction(LogicInputTmp, true);
                        }
                    }
                    else if (e.ColumnIndex == clDelay.Index)
                    {
                        if (LogicOutputTmp != null)
                        {
                            // Delay is taken from the edited cell through IsNumStringMode with the
                            // bounds 0 and 65535, and the cell is passed in as well. Only outputs
                            // carry a delay.
                            LogicOutputTmp.delay = ControlCommonFunction.IsNumStringMode(this[e.ColumnIndex, e.RowIndex].Value.ToString(), 0, 65535, this[e.ColumnIndex, e.RowIndex], false, false);
                            if (LogicOutputTmp.status.Count > 0) SetclChooseSelectedByFunction(LogicOutputTmp, true);
                        }
                    }
                    else if (e.ColumnIndex == clStatusEnable.Index)
                    {
                        // SetEditEnable runs for the row before the model changes, whichever owner
                        // type the row has.
                        SetEditEnable(e.RowIndex);
                        if (LogicInputTmp != null)
                        {
                            // Enabling a key adds a condition for it, and disabling removes the
                            // condition with that key.
                            if (kvEnable.ToLower() == "true")//add
                            {
                                // A new condition copies the key and data type of the row's
                                // parameter and starts with "=". Its value is not set here.
                                GateWayCommon.InputFunction ifctmp = new GateWayCommon.InputFunction();
                                ifctmp.key = sKey;
                                ifctmp.data_type = ifcTmp.data_type;
                                ifctmp.comparator = "=";
                                // Adds only when no condition with this key exists, so a key
                                // appears at most once through this path.
                                if (LogicInputTmp.condition.ToList().Where(P => P.key == sKey).Count() <= 0)
                                {
                                    LogicInputTmp.condition.Add(ifctmp);
                                    // The owner's sid is looked up first in the device list, then
                                    // in the logic list.
                                    var ret1 = from p in GateWayCommonTmp.SidLists.objects where p.sid == LogicInputTmp.sid select p;
                                    GateWayCommon.sidObject sidObj = ret1.FirstOrDefault<GateWayCommon.sidObject>();
                                    if (sidObj != null)
                                    {
                                        SetCellValue(LogicInputTmp.sid, sidObj.spk, ifctmp, e, cmbData);
                                    }
                                    else
                                    {
                                        // When the sid is not a device but names a logic, the
                                        // whole input becomes condition type "7". Its conditions
                                        // are replaced by a single entry with key logic, value
                                        // true and data type sid, and that entry is the same
                                        // object just added.
                                        var ret2 = from p in GateWayCommonTmp.LogicResponse.objects where p.sid == LogicInputTmp.sid select p;
                                        if (ret2.Count() > 0)
                                        {
                                            GateWayCommon.LogicObject logicObj = ret2.FirstOrDefault<GateWayCommon.LogicObject>();
                                            LogicInputTmp.condition_type = "7";
                                            LogicInputTmp.condition.Clear();
                                            ifctmp.comparator = "=";
                                            ifctmp.key = "logic";
                                            ifctmp.value = "true";
                                            ifctmp.data_type = "sid";
                                            LogicInputTmp.condition.Add(ifctmp);
                                        }
                                    }
                                }
                                else
                                {
                                    // Reuses the existing condition for this key instead of the
                                    // new object, so the row points at what is in the list.
                                    ifctmp = LogicInputTmp.condition.Where(P => P.key == sKey).FirstOrDefault();
                                }
                                // The row now points at the condition object, so later edits
                                // change the instance that is in the list. When the key already
                                // existed, the row is pointed at the existing object in the list.
                                Rows[e.RowIndex].Cells[clParamObj.Index].Value = ifctmp;
                            }
                            else//delete
                            {
                                // Only the first condition with the key is removed. Disabling a
                                // key that has no condition changes nothing.
                                if (LogicInputTmp.condition.ToList().Where(P => P.key == sKey).Count() > 0)
                                {
                                    LogicInputTmp.condition.Remove(LogicInputTmp.condition.Where(P => P.key == sKey).FirstOrDefault());
                                }
                            }
                            // SetclChooseSelectedByFunction gets false once the last condition is
                            // gone and true otherwise.
                            if (LogicInputTmp.condition.Count <= 0) SetclChooseSelectedByFunction(LogicInputTmp, false);
                            else SetclChooseSelectedByFunction(LogicInputTmp, true);
                        }
                        else if (LogicOutputTmp != null)
                        {
                            // Output version of the enable toggle, working on the status list
                            // instead of conditions.
                            if (kvEnable.ToLower() == "true")
                            {
                                GateWayCommon.InputFunction ifctmp = new GateWayCommon.InputFunction();
                                ifctmp.key = sKey;
                                ifctmp.data_type = ifcTmp.data_type;
                                ifctmp.comparator = "=";
                                // As for inputs, a status entry is added only when none with this
                                // key exists yet.
                                if (LogicOutputTmp.status.ToList().Where(P => P.key == sKey).Count() <= 0)
                                {
                                    LogicOutputTmp.status.Add(ifctmp);
                                    // A device sid goes to SetCellValue. Otherwise scene targets
                                    // are tried first, then logic targets.
                                    var ret1 = from p in GateWayCommonTmp.SidLists.objects where p.sid == LogicOutputTmp.sid select p;
                                    GateWayCommon.sidObject sidObj = ret1.FirstOrDefault<GateWayCommon.sidObject>();
                                    if (sidObj != null)
                                    {
                                        SetCellValue(LogicOutputTmp.sid, sidObj.spk, ifctmp, e, cmbData);
                                    }
                                    else
                                    {
                                        // A scene target gets target type "2" and a single status
                                        // entry with key scene. The value is on when the cell text
                                        // equals ControlCommonCscont.strON and off for any other
                                        // text.
                                        var ret2 = from p in GateWayCommonTmp.SceneLists.objects where p.sid == LogicOutputTmp.sid select p;
                                        if (ret2.Count() > 0)
                                        {
                                            LogicOutputTmp.status.Clear();
                                            LogicOutputTmp.target_type = "2";
                                            // A fresh object replaces ifctmp, so the one added
                                            // earlier is dropped by the Clear and the row ends up
                                            // pointing at this new entry.
                                            ifctmp = new GateWayCommon.InputFunction();
                                            ifctmp.comparator = "=";
                                            ifctmp.key = "scene";
                                            if (cmbData == ControlCommonCscont.strON)
                                                ifctmp.value = "on";
                                            else
                                                ifctmp.value = "off";
                                            ifctmp.data_type = "sid";
                                            LogicOutputTmp.status.Add(ifctmp);
                                        }
                                        else
                                        {
                                            // A logic target gets target type "4" and a single
                                            // entry with key enable and data type string, reusing
                                            // ifctmp. The value is true only when the text equals
                                            // ControlCommonCscont.strQY.
                                            var ret3 = from p in GateWayCommonTmp.LogicResponse.objects where p.sid == LogicOutputTmp.sid select p;
                                            if (ret3.Count() > 0)
                                            {
                                                // Clearing removes ifctmp too, since it was added
                                                // above. The Add below puts it back as the only
                                                // entry.
                                                LogicOutputTmp.status.Clear();
                                                LogicOutputTmp.target_type = "4";
                                                ifctmp.comparator = "=";
                                                ifctmp.key = "enable";
                                                if (cmbData == ControlCommonCscont.strQY)
                                                    ifctmp.value = "true";
                                                else
                                                    ifctmp.value = "false";
                                                // This is the only path here that sets the data type
                                                // to "string" rather than keeping the row's data
                                                // type or using "sid".
                                                ifctmp.data_type = "string";
                                                LogicOutputTmp.status.Add(ifctmp);
                                            }
                                        }
                                    }
                                    // The row is pointed at the new entry only when one was added.
                                    // When the key already exists, the row keeps the object it
                                    // had.
                                    Rows[e.RowIndex].Cells[clParamObj.Index].Value = ifctmp;
                                }
                            }
                            else
                            {
                                // Disabling removes the first status entry with this key, if any.
                                if (LogicOutputTmp.status.ToList().Where(P => P.key == sKey).Count() > 0)
                                {
                                    LogicOutputTmp.status.Remove(LogicOutputTmp.status.Where(P => P.key == sKey).FirstOrDefault());
                                }
                            }
                            // SetclChooseSelectedByFunction gets true or false depending on
                            // whether any status entry is left.
                            if (LogicOutputTmp.status.Count <= 0) SetclChooseSelectedByFunction(LogicOutputTmp, false);
                            else SetclChooseSelectedByFunction(LogicOutputTmp, true);
                        }
                    }
                }
                else if (Rows[e.RowIndex].Cells[clParamObj.Index].Value != null && Rows[e.RowIndex].Cells[clParamObj.Index].Value is GateWayCommon.LogicInput)
                {
                    // Second case: the row's object cell holds a whole LogicInput, and its value
                    // column is a choice that picks an mmw event.
                    GateWayCommon.LogicInput LogicInputTmp = (GateWayCommon.LogicInput)Rows[e.RowIndex].Cells[clParamObj.Index].Value;
                    // kvEnable is read here, as in the first case, and its ToString needs a value
                    // in the enable cell.
                    string kvEnable = Rows[e.RowIndex].Cells[clStatusEnable.Index].Value.ToString();
                    // Mirrors value edits only into selected rows that also hold a LogicInput with
                    // the same condition_type. No other column is mirrored for these rows.
                    for (int i = 0; i < SelectedRows.Count; i++)
                    {
                        if (e.RowIndex != SelectedRows[i].Index && !SelectedRows[i].Cells[e.ColumnIndex].ReadOnly)
                        {
                            if (e.ColumnIndex == clParamValue.Index)
                            {
                                if (SelectedRows[i].Cells[clParamObj.Index].Value != null && SelectedRows[i].Cells[clParamObj.Index].Value is GateWayCommon.LogicInput)
                                {
                                    GateWayCommon.LogicInput ifc = (GateWayCommon.LogicInput)SelectedRows[i].Cells[clParamObj.Index].Value;
                                    if (ifc != null && ifc.condition_type == LogicInputTmp.condition_type)
                                    {
                                        SelectedRows[i].Cells[e.ColumnIndex].Value = this[e.ColumnIndex, e.RowIndex].Value;
                                    }
                                }
                            }
                        }
                    }
                    // Only the value column is handled for these rows. Edits in other columns
                    // change grid cells and nothing in the model.
                    if (e.ColumnIndex == clParamValue.Index)
                    {
                        if (LogicInputTmp != null)
                        {
                            var ret1 = from p in GateWayCommonTmp.SidLists.objects where p.sid == LogicInputTmp.sid select p;
                            GateWayCommon.sidObject sidObj = ret1.FirstOrDefault<GateWayCommon.sidObject>();
                            // Only devices whose spk is exactly "sensor.renveto_mmw_pose" get the
                            // mmw handling. For others, only the condition check at the end runs.
                            if (sidObj != null && sidObj.spk == "sensor.renveto_mmw_pose")
                            {
                                // This choice removes the condition type "9" input of this device.
                                // If none exists, nothing changes.
                                if (cmbData == ControlCommonCscont.myLanguageList[161].CurrentDisplay)
                                {
                                    if (CurrentLogicObj.input.Where(p => p.condition_type == "9" && p.sid == sidObj.sid).Count() > 0)
                                    {
                                        // Only the first matching input is removed, even if
                                        // several exist for this sid.
                                        GateWayCommon.LogicInput logicInput = CurrentLogicObj.input.Where(p => p.condition_type == "9" && p.sid == sidObj.sid).FirstOrDefault();
                                        // Scans from the last row up to the one after the edited
                                        // row, so removing a row never shifts a row not yet
                                        // visited. Only rows below the edited row whose input cell
                                        // holds this input are deleted.
                                        for (int i = RowCount - 1; i >= e.RowIndex + 1; i--)
                                        {
                                            object obj = Rows[i].Cells[clInputObject.Index].Value;
                                            if (obj != null && obj.Equals(logicInput))
                                            {
                                                Rows.RemoveAt(i);
                                            }
                                        }
                                        // The input is removed from the logic after its rows, so
                                        // the rows are not left pointing at an input that is no
                                        // longer in the list.
                                        CurrentLogicObj.input.Remove(logicInput);
                                    }
                                }
                                else if (cmbData == ControlCommonCscont.myLanguageList[2749].CurrentDisplay //sub zone people
                                    || cmbData == ControlCommonCscont.myLanguageList[2744].CurrentDisplay  //sub zone sit
                                    || cmbData == ControlCommonCscont.myLanguageList[2743].CurrentDisplay  //sub zone stand
                                    || cmbData == ControlCommonCscont.myLanguageList[2741].CurrentDisplay  //sub zone sleep
                                    || cmbData == ControlCommonCscont.myLanguageList[2727].CurrentDisplay  //全屋进出
                                    || cmbData == ControlCommonCscont.myLanguageList[2718].CurrentDisplay  //全进
                                    || cmbData == ControlCommonCscont.myLanguageList[2719].CurrentDisplay  //近
                                    || cmbData == ControlCommonCscont.myLanguageList[2720].CurrentDisplay  //远
                                    || cmbData == ControlCommonCscont.myLanguageList[2721].CurrentDisplay  //全出
                                    || cmbData == ControlCommonCscont.myLanguageList[2728].CurrentDisplay  //子区域进出
                                    || cmbData == ControlCommonCscont.myLanguageList[2722].CurrentDisplay  //全进
                                    || cmbData == ControlCommonCscont.myLanguageList[2723].CurrentDisplay  //近
                                    || cmbData == ControlCommonCscont.myLanguageList[2724].CurrentDisplay  //远
                                    || cmbData == ControlCommonCscont.myLanguageList[2725].CurrentDisplay  //全出
                                    || cmbData == ControlCommonCscont.myLanguageList[2853].CurrentDisplay //非法入侵 有人
                                    || cmbData == ControlCommonCscont.myLanguageList[2854].CurrentDisplay //非法入侵 无人
                                    || cmbData == ControlCommonCscont.myLanguageList[2855].CurrentDisplay //人员滞留 有人
                                    || cmbData == ControlCommonCscont.myLanguageList[2856].CurrentDisplay //人员滞留 无人
                                    || cmbData == ControlCommonCscont.myLanguageList[2857].CurrentDisplay //人员跌倒 有人
                                    || cmbData == ControlCommonCscont.myLanguageList[2858].CurrentDisplay //人员跌倒 无人
                                    )
                                {
                                    // Each choice in this group fills one condition type "9" input
                                    // for this device, which is reused when present and otherwise
                                    // created and added to CurrentLogicObj.
                                    if (CurrentLogicObj != null)
                                    {
                                        GateWayCommon.LogicInput input = new GateWayCommon.LogicInput();
                                        // If the logic already has a type "9" input for this sid,
                                        // it is edited in place, so switching choices never adds a
                                        // second one through this path.
                                        if (CurrentLogicObj.input.Where(p => p.condition_type == "9" && p.sid == sidObj.sid).Count() > 0)
                                        {
                                            input = CurrentLogicObj.input.Where(p => p.condition_type == "9" && p.sid == sidObj.sid).FirstOrDefault();
                                        }
                                        else
                                        {
                                            input.sid = sidObj.sid;
                                            input.condition_type = "9";
                                            CurrentLogicObj.input.Add(input);
                                        }
                                        // Every old condition is dropped, including any space_id,
                                        // before the chosen event's conditions are added.
                                        input.condition.Clear();
                                        // Each branch sets identifier and adds key/value
                                        // conditions, all with "=". Only the first matching
                                        // display string counts, so when two entries show the same
                                        // text, the earlier branch wins.
                                        if (cmbData == ControlCommonCscont.myLanguageList[2744].CurrentDisplay)//ms.zone.sit
                                        {
                                            input.identifier = "target_status_list_event";
                                            input.condition.Add(new GateWayCommon.InputFunction() { key = "postures.target_status", comparator = "=", value = "4" });
                                        }
                                        else if (cmbData == ControlCommonCscont.myLanguageList[2743].CurrentDisplay)//ms.zone.stand
                                        {
                                            input.identifier = "target_status_list_event";
                                            input.condition.Add(new GateWayCommon.InputFunction() { key = "postures.target_status", comparator = "=", value = "3" });
                                        }
                                        else if (cmbData == ControlCommonCscont.myLanguageList[2741].CurrentDisplay)//ms.zone.sleep
                                        {
                                            input.identifier = "target_status_list_event";
                                            input.condition.Add(new GateWayCommon.InputFunction() { key = "postures.target_status", comparator = "=", value = "1" });
                                        }
                                        else if (cmbData == ControlCommonCscont.myLanguageList[2727].CurrentDisplay)//全屋进出
                                        {
                                            // The in/out choices use type "1" for this group and
                                            // type "2" for the later one. Four of each also add a
                                            // direction from "1" to "4".
                                            input.identifier = "mmw_monitor_in_out_event";
                                            input.condition.Add(new GateWayCommon.InputFunction() { key = "type", comparator = "=", value = "1" });
                                        }
                                        else if (cmbData == ControlCommonCscont.myLanguageList[2718].CurrentDisplay)//全进
                                        {
                                            // For example, this choice yields two conditions, type
                                            // = 1 and direction = 1.
                                            input.identifier = "mmw_monitor_in_out_event";
                                            input.condition.Add(new GateWayCommon.InputFunction() { key = "type", comparator = "=", value = "1" });
                                            input.condition.Add(new GateWayCommon.InputFunction() { key = "direction", comparator = "=", value = "1" });
                                        }
                                        else if (cmbData == ControlCommonCscont.myLanguageList[2719].CurrentDisplay)//近
                                        {
                                            input.identifier = "mmw_monitor_in_out_event";
                                            input.condition.Add(new GateWayCommon.InputFunction() { key = "type", comparator = "=", value = "1" });
                                            input.condition.Add(new GateWayCommon.InputFunction() { key = "direction", comparator = "=", value = "2" });
                                        }
                                        else if (cmbData == ControlCommonCscont.myLanguageList[2720].CurrentDisplay)//远
                                        {
                                            input.identifier = "mmw_monitor_in_out_event";
                                            input.condition.Add(new GateWayCommon.InputFunction() { key = "type", comparator = "=", value = "1" });
                                            input.condition.Add(new GateWayCommon.InputFunction() { key = "direction", comparator = "=", value = "3" });
                                        }
                                        else if (cmbData == ControlCommonCscont.myLanguageList[2721].CurrentDisplay)//全出
                                        {
                                            input.identifier = "mmw_monitor_in_out_event";
                                            input.condition.Add(new GateWayCommon.InputFunction() { key = "type", comparator = "=", value = "1" });
                                            input.condition.Add(new GateWayCommon.InputFunction() { key = "direction", comparator = "=", value = "4" });
                                        }
                                        else if (cmbData == ControlCommonCscont.myLanguageList[2728].CurrentDisplay)//子区域进出
                                        {
                                            // Same sequence as above with type "2": one choice
                                            // with no direction, then directions "1" to "4".
                                            input.identifier = "mmw_monitor_in_out_event";
                                            input.condition.Add(new GateWayCommon.InputFunction() { key = "type", comparator = "=", value = "2" });
                                        }
                                        else if (cmbData == ControlCommonCscont.myLanguageList[2722].CurrentDisplay)//全进
                                        {
                                            input.identifier = "mmw_monitor_in_out_event";
                                            input.condition.Add(new GateWayCommon.InputFunction() { key = "type", comparator = "=", value = "2" });
                                            input.condition.Add(new GateWayCommon.InputFunction() { key = "direction", comparator = "=", value = "1" });
                                        }
                                        else if (cmbData == ControlCommonCscont.myLanguageList[2723].CurrentDisplay)//近
                                        {
                                            input.identifier = "mmw_monitor_in_out_event";
                                            input.condition.Add(new GateWayCommon.InputFunction() { key = "type", comparator = "=", value = "2" });
                                            input.condition.Add(new GateWayCommon.InputFunction() { key = "direction", comparator = "=", value = "2" });
                                        }
                                        else if (cmbData == ControlCommonCscont.myLanguageList[2724].CurrentDisplay)//远
                                        {
                                            input.identifier = "mmw_monitor_in_out_event";
                                            input.condition.Add(new GateWayCommon.InputFunction() { key = "type", comparator = "=", value = "2" });
                                            input.condition.Add(new GateWayCommon.InputFunction() { key = "direction", comparator = "=", value = "3" });
                                        }
                                        else if (cmbData == ControlCommonCscont.myLanguageList[2725].CurrentDisplay)//全出
                                        {
                                            input.identifier = "mmw_monitor_in_out_event";
                                            input.condition.Add(new GateWayCommon.InputFunction() { key = "type", comparator = "=", value = "2" });
                                            input.condition.Add(new GateWayCommon.InputFunction() { key = "direction", comparator = "=", value = "4" });
                                        }
                                        else if (cmbData == ControlCommonCscont.myLanguageList[2749].CurrentDisplay)//有人无人
                                        {
                                            // The people-present choice also needs a sub-space id,
                                            // taken from the device's entry in the sub-zone list.
                                            input.identifier = "sub_space_someone_event";

                                            GateWayCommon.MMWSubZoneResponeItem response = GateWayCommonTmp.SubZoneList.objects.Where(p => p.sid == sidObj.sid).FirstOrDefault();
                                            // If the device has no sub-zone entry or no spaces,
                                            // only the identifier is set and no conditions are
                                            // added.
                                            if (response != null && response.spaces.Count > 0)
                                            {
                                                // The first space is used unless its type is
                                                // "shield". In that case the last space that is not
                                                // "shield" is taken. For spaces [shield 0, normal 3,
                                                // normal 5] the id is 5. If every space is "shield",
                                                // the first id stays.
                                                int sub_space_id = response.spaces[0].space_id;
                                                if (response.spaces[0].space_type == "shield")
                                                {
                                                    for (int i = 0; i < response.spaces.Count; i++)
                                                    {
                                                        if (response.spaces[i].space_type != "shield") sub_space_id = response.spaces[i].space_id;
                                                    }
                                                }
                                                // The chosen space id and people_status true are the
                                                // two conditions.
                                                input.condition.Add(new GateWayCommon.InputFunction() { key = "space_id", comparator = "=", value = sub_space_id.ToString() });
                                                input.condition.Add(new GateWayCommon.InputFunction() { key = "people_status", comparator = "=", value = "true" });
                                            }

                                        }
                                        else if (cmbData == ControlCommonCscont.myLanguageList[2853].CurrentDisplay)//非法入侵 有人
                                        {
                                            // The three alarm events each use the key alarm, with
                                            // true for one choice and false for the other.
                                            input.identifier = "intrude_alarm_event";
                                            input.condition.Add(new GateWayCommon.InputFunction() { key = "alarm", comparator = "=", value = "true" });
                                        }
                                        else if (cmbData == ControlCommonCscont.myLanguageList[2854].CurrentDisplay)//非法入侵 无人
                                        {
                                            input.identifier = "intrude_alarm_event";
                                            input.condition.Add(new GateWayCommon.InputFunction() { key = "alarm", comparator = "=", value = "false" });
                                        }
                                        else if (cmbData == ControlCommonCscont.myLanguageList[2855].CurrentDisplay)//人员滞留 有人
                                        {
                                            input.identifier = "stay_alarm_event";
                                            input.condition.Add(new GateWayCommon.InputFunction() { key = "alarm", comparator = "=", value = "true" });
                                        }
                                        else if (cmbData == ControlCommonCscont.myLanguageList[2856].CurrentDisplay)//人员滞留 无人
                                        {
                                            input.identifier = "stay_alarm_event";
                                            input.condition.Add(new GateWayCommon.InputFunction() { key = "alarm", comparator = "=", value = "false" });
                                        }
                                        else if (cmbData == ControlCommonCscont.myLanguageList[2857].CurrentDisplay)//人员跌倒 有人
                                        {
                                            input.identifier = "tumble_alarm_event";
                                            input.condition.Add(new GateWayCommon.InputFunction() { key = "alarm", comparator = "=", value = "true" });
                                        }
                                        else if (cmbData == ControlCommonCscont.myLanguageList[2858].CurrentDisplay)//人员跌倒 无人
                                        {
                                            input.identifier = "tumble_alarm_event";
                                            input.condition.Add(new GateWayCommon.InputFunction() { key = "alarm", comparator = "=", value = "false" });
                                        }
                                        // ShowLogicEvent gets the rebuilt input, the edited row
                                        // index and this set of flags. The second group passes a
                                        // different set.
                                        ShowLogicEvent(false, input, 0, false, e.RowIndex, true, true, true);
                                        // Clears the loading flag so that the guard at the top
                                        // stops returning early for later edits.
                                        isLoadingParam = false;
                                    }
                                }
                                else if (cmbData == ControlCommonCscont.myLanguageList[2710].CurrentDisplay//有人
                                    || cmbData == ControlCommonCscont.myLanguageList[2711].CurrentDisplay//无人
                                    || cmbData == ControlCommonCscont.myLanguageList[2710].CurrentDisplay + "+" + ControlCommonCscont.myLanguageList[2831].CurrentDisplay//有人+人+点击滑动忽略时间
                                    || cmbData == ControlCommonCscont.myLanguageList[2711].CurrentDisplay + "+" + ControlCommonCscont.myLanguageList[2831].CurrentDisplay//无人+人+点击滑动忽略时间
                                    || cmbData == ControlCommonCscont.myLanguageList[2715].CurrentDisplay//躺
                                    || cmbData == ControlCommonCscont.myLanguageList[2714].CurrentDisplay//坐
                                    || cmbData == ControlCommonCscont.myLanguageList[2712].CurrentDisplay//站
                                    || cmbData == ControlCommonCscont.myLanguageList[2706].CurrentDisplay + "-" + ControlCommonCscont.myLanguageList[2727].CurrentDisplay //子区域事件 全屋进出
                                    || cmbData == ControlCommonCscont.myLanguageList[2706].CurrentDisplay + "-" + ControlCommonCscont.myLanguageList[2718].CurrentDisplay//子区域事件 全进
                                    || cmbData == ControlCommonCscont.myLanguageList[2706].CurrentDisplay + "-" + ControlCommonCscont.myLanguageList[2719].CurrentDisplay//近
                                    || cmbData == ControlCommonCscont.myLanguageList[2706].CurrentDisplay + "-" + ControlCommonCscont.myLanguageList[2720].CurrentDisplay//远
                                    || cmbData == ControlCommonCscont.myLanguageList[2706].CurrentDisplay + "-" + ControlCommonCscont.myLanguageList[2721].CurrentDisplay//全出
                                    || cmbData == ControlCommonCscont.myLanguageList[2706].CurrentDisplay + "-" + ControlCommonCscont.myLanguageList[2728].CurrentDisplay//子区域事件 子区域进出
                                    || cmbData == ControlCommonCscont.myLanguageList[2706].CurrentDisplay + "-" + ControlCommonCscont.myLanguageList[2722].CurrentDisplay//全进
                                    || cmbData == ControlCommonCscont.myLanguageList[2706].CurrentDisplay + "-" + ControlCommonCscont.myLanguageList[2723].CurrentDisplay//近
                                    || cmbData == ControlCommonCscont.myLanguageList[2706].CurrentDisplay + "-" + ControlCommonCscont.myLanguageList[2724].CurrentDisplay//远
                                    || cmbData == ControlCommonCscont.myLanguageList[2706].CurrentDisplay + "-" + ControlCommonCscont.myLanguageList[2725].CurrentDisplay//全出
                                    )
                                {
                                    // This group only edits an existing condition type "9" input
                                    // for the device. If there is none, the new object is never
                                    // added and nothing changes.
                                    GateWayCommon.LogicInput input = new GateWayCommon.LogicInput();
                                    if(CurrentLogicObj.input.ToList().FindAll(p => p.condition_type == "9" && p.sid == sidObj.sid).Count() > 0)
                                    {
                                        input = CurrentLogicObj.input.Where(p => p.condition_type == "9" && p.sid == sidObj.sid).FirstOrDefault();
                                        // Drops every condition except space_id, going from the
                                        // end so RemoveAt does not skip entries. The chosen
                                        // sub-space survives and the new event's conditions are
                                        // added after it.
                                        for (int i = input.condition.Count - 1; i >= 0; i--)
                                        {
                                            if (input.condition[i].key != "space_id")
                                            {
                                                input.condition.RemoveAt(i);
                                            }
                                        }
                                        // The presence and posture choices use identifier
                                        // sub_space_someone_event. The in/out choices use
                                        // mmw_sub_space_in_out_event with the same type and
                                        // direction sequence as the first group.
                                        if (cmbData == ControlCommonCscont.myLanguageList[2710].CurrentDisplay)//有人
                                        {
                                            input.identifier = "sub_space_someone_event";
                                            input.condition.Add(new GateWayCommon.InputFunction() { key = "people_status", comparator = "=", value = "true" });
                                        }
                                        else if (cmbData == ControlCommonCscont.myLanguageList[2711].CurrentDisplay)//无人
                                        {
                                            input.identifier = "sub_space_someone_event";
                                            input.condition.Add(new GateWayCommon.InputFunction() { key = "people_status", comparator = "=", value = "false" });
                                        }
                                        else if (cmbData == ControlCommonCscont.myLanguageList[2710].CurrentDisplay + "+" + ControlCommonCscont.myLanguageList[2831].CurrentDisplay)//有人+人+点击滑动忽略时间
                                        {
                                            // The "+" variants add duration = 0 after the
                                            // people_status condition. The plain variants have no
                                            // duration.
                                            input.identifier = "sub_space_someone_event";
                                            input.condition.Add(new GateWayCommon.InputFunction() { key = "people_status", comparator = "=", value = "true" });
                                            input.condition.Add(new GateWayCommon.InputFunction() { key = "duration", comparator = "=", value = "0" });
                                        }
                                        else if (cmbData == ControlCommonCscont.myLanguageList[2711].CurrentDisplay + "+" + ControlCommonCscont.myLanguageList[2831].CurrentDisplay)//无人+人+点击滑动忽略时间
                                        {
                                            input.identifier = "sub_space_someone_event";
                                            input.condition.Add(new GateWayCommon.InputFunction() { key = "people_status", comparator = "=", value = "false" });
                                            input.condition.Add(new GateWayCommon.InputFunction() { key = "duration", comparator = "=", value = "0" });
                                        }
                                        else if (cmbData == ControlCommonCscont.myLanguageList[2715].CurrentDisplay)//躺
                                        {
                                            // Postures are stored as postures.target_status with
                                            // the number set here.
                                            input.identifier = "sub_space_someone_event";
                                            input.condition.Add(new GateWayCommon.InputFunction() { key = "postures.target_status", comparator = "=", value = "4" });
                                        }
                                        else if (cmbData == ControlCommonCscont.myLanguageList[2714].CurrentDisplay)//坐
                                        {
                                            input.identifier = "sub_space_someone_event";
                                            input.condition.Add(new GateWayCommon.InputFunction() { key = "postures.target_status", comparator = "=", value = "3" });
                                        }
                                        else if (cmbData == ControlCommonCscont.myLanguageList[2712].CurrentDisplay)//站
                                        {
                                            input.identifier = "sub_space_someone_event";
                                            input.condition.Add(new GateWayCommon.InputFunction() { key = "postures.target_status", comparator = "=", value = "1" });
                                        }
                                        else if (cmbData == ControlCommonCscont.myLanguageList[2706].CurrentDisplay + "-" + ControlCommonCscont.myLanguageList[2727].CurrentDisplay) //子区域事件 全屋进出
                                        {
                                            // Sub-space in/out: type "1" alone, then type "1" with
                                            // directions "1" to "4", then the same for type "2".
                                            input.identifier = "mmw_sub_space_in_out_event";
                                            input.condition.Add(new GateWayCommon.InputFunction() { key = "type", comparator = "=", value = "1" });
                                        }
                                        else if (cmbData == ControlCommonCscont.myLanguageList[2706].CurrentDisplay + "-" + ControlCommonCscont.myLanguageList[2718].CurrentDisplay)//子区域事件 全进
                                        {
                                            input.identifier = "mmw_sub_space_in_out_event";
                                            input.condition.Add(new GateWayCommon.InputFunction() { key = "type", comparator = "=", value = "1" });
                                            input.condition.Add(new GateWayCommon.InputFunction() { key = "direction", comparator = "=", value = "1" });
                                        }
                                        else if (cmbData == ControlCommonCscont.myLanguageList[2706].CurrentDisplay + "-" + ControlCommonCscont.myLanguageList[2719].CurrentDisplay)//近
                                        {
                                            input.identifier = "mmw_sub_space_in_out_event";
                                            input.condition.Add(new GateWayCommon.InputFunction() { key = "type", comparator = "=", value = "1" });
                                            input.condition.Add(new GateWayCommon.InputFunction() { key = "direction", comparator = "=", value = "2" });
                                        }
                                        else if (cmbData == ControlCommonCscont.myLanguageList[2706].CurrentDisplay + "-" + ControlCommonCscont.myLanguageList[2720].CurrentDisplay)//远
                                        {
                                            input.identifier = "mmw_sub_space_in_out_event";
                                            input.condition.Add(new GateWayCommon.InputFunction() { key = "type", comparator = "=", value = "1" });
                                            input.condition.Add(new GateWayCommon.InputFunction() { key = "direction", comparator = "=", value = "3" });
                                        }
                                        else if (cmbData == ControlCommonCscont.myLanguageList[2706].CurrentDisplay + "-" + ControlCommonCscont.myLanguageList[2721].CurrentDisplay)//全出
                                        {
                                            input.identifier = "mmw_sub_space_in_out_event";
                                            input.condition.Add(new GateWayCommon.InputFunction() { key = "type", comparator = "=", value = "1" });
                                            input.condition.Add(new GateWayCommon.InputFunction() { key = "direction", comparator = "=", value = "4" });
                                        }
                                        else if (cmbData == ControlCommonCscont.myLanguageList[2706].CurrentDisplay + "-" + ControlCommonCscont.myLanguageList[2728].CurrentDisplay)//子区域进出
                                        {
                                            input.identifier = "mmw_sub_space_in_out_event";
                                            input.condition.Add(new GateWayCommon.InputFunction() { key = "type", comparator = "=", value = "2" });
                                        }
                                        else if (cmbData == ControlCommonCscont.myLanguageList[2706].CurrentDisplay + "-" + ControlCommonCscont.myLanguageList[2722].CurrentDisplay)//全进
                                        {
                                            input.identifier = "mmw_sub_space_in_out_event";
                                            input.condition.Add(new GateWayCommon.InputFunction() { key = "type", comparator = "=", value = "2" });
                                            input.condition.Add(new GateWayCommon.InputFunction() { key = "direction", comparator = "=", value = "1" });
                                        }
                                        else if (cmbData == ControlCommonCscont.myLanguageList[2706].CurrentDisplay + "-" + ControlCommonCscont.myLanguageList[2723].CurrentDisplay)//近
                                        {
                                            input.identifier = "mmw_sub_space_in_out_event";
                                            input.condition.Add(new GateWayCommon.InputFunction() { key = "type", comparator = "=", value = "2" });
                                            input.condition.Add(new GateWayCommon.InputFunction() { key = "direction", comparator = "=", value = "2" });
                                        }
                                        else if (cmbData == ControlCommonCscont.myLanguageList[2706].CurrentDisplay + "-" + ControlCommonCscont.myLanguageList[2724].CurrentDisplay)//远
                                        {
                                            input.identifier = "mmw_sub_space_in_out_event";
                                            input.condition.Add(new GateWayCommon.InputFunction() { key = "type", comparator = "=", value = "2" });
                                            input.condition.Add(new GateWayCommon.InputFunction() { key = "direction", comparator = "=", value = "3" });
                                        }
                                        else if (cmbData == ControlCommonCscont.myLanguageList[2706].CurrentDisplay + "-" + ControlCommonCscont.myLanguageList[2725].CurrentDisplay)//全出
                                        {
                                            input.identifier = "mmw_sub_space_in_out_event";
                                            input.condition.Add(new GateWayCommon.InputFunction() { key = "type", comparator = "=", value = "2" });
                                            input.condition.Add(new GateWayCommon.InputFunction() { key = "direction", comparator = "=", value = "4" });
                                        }
                                        // Same refresh call as the first group, but with a
                                        // different set of flags.
                                        ShowLogicEvent(false, input, 0, true, e.RowIndex, true, false, false);
                                        // Clears the loading flag, as in the first group, so later
                                        // edits are processed again.
                                        isLoadingParam = false;
                                    }
                                }
                            }
                            // Runs for every value edit of an mmw or other device row, after any
                            // rebuild above. It is called only when the row's own input still has
                            // conditions.
                            if (LogicInputTmp.condition.Count > 0) SetclChooseSelectedByFunction(LogicInputTmp, true);
                        }
                    }
                }
                else if (this[clInputObject.Index, e.RowIndex].Value != null && this[clInputObject.Index, e.RowIndex].Value is GateWayCommon.LogicInput)
                {
                    // Third case: neither an InputFunction nor a LogicInput is bound to the row,
                    // but its input-object cell holds a LogicInput. Here the key column decides
                    // which input field the value sets.
                    GateWayCommon.LogicInput tmpInput = (GateWayCommon.LogicInput)this[clInputObject.Index, e.RowIndex].Value;
                    if (e.ColumnIndex == clParamValue.Index)
                    {
                        // For the key "sensor.pir_hold", numeric text goes through IsNumStringMode
                        // with the bounds 0 and 3600. Any other text goes through isFloatType with
                        // the bounds 0 and 36000.0f.
                        if (this[clKey.Index, e.RowIndex].Value != null && this[clKey.Index, e.RowIndex].Value.ToString() == "sensor.pir_hold")
                        {
                            if (ControlCommonFunction.IsNumeric(cmbData))
                                tmpInput.hold_time = ControlCommonFunction.IsNumStringMode(cmbData, 0, 3600, null, false, false);
                            else
                                tmpInput.hold_time = CommonFunction.isFloatType(cmbData, 0, 36000.0f, null);
                        }
                        else if (this[clKey.Index, e.RowIndex].Value != null && this[clKey.Index, e.RowIndex].Value.ToString() == "LogicInput.detect_type")
                        {
                            // detect_type becomes "1" only for that one display string. Any other
                            // text, including an empty cell, gives "0".
                            if (cmbData == ControlCommonCscont.myLanguageList[2872].CurrentDisplay) tmpInput.detect_type = "1";
                            else tmpInput.detect_type = "0";
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception from the handler is written to the debug output and not rethrown.
                // Changes already made to the model before the failure stay as they are.
                Debug.WriteLine(ex.ToString());
            }
        }
    }
}
