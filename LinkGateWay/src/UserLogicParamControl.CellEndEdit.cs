/*
 * Handles the end of an edit in the parameter value column of a logic grid. When the row's object
 * cell holds an input function, a "timesection" function gets its key cell rewritten as a
 * localized hint. A "set_temp" function whose row input maps to one particular device model gets
 * its value replaced with the result of checking the edited text. SysTimeHint builds that hint
 * from a localized label, the function's current value and, for sunrise/sunset keys, one more
 * localized label.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using CommonUserControl;
using DeviceCommon;
namespace LinkGateWay
{
    public partial class UserLogicParamControl : BaseDataGirdViewControl
    {
        private void SysTimeHint(GateWayCommon.InputFunction temp, int RowIndex)
        {
            // Only these six time keys produce a hint; any other key leaves the key cell
            // untouched.
            if (temp.key == "before_sunrise" || temp.key == "after_sunrise" || temp.key == "before_sunset" ||
                    temp.key == "after_sunset" || temp.key == "timesection" || temp.key == "timepoint")
            {
                // before_sunrise keeps this default label, since no branch below overrides it.
                string functionhint = ControlCommonCscont.myLanguageList[732].CurrentDisplay;
                if (temp.key == "after_sunrise") functionhint = ControlCommonCscont.myLanguageList[733].CurrentDisplay;
                else if (temp.key == "before_sunset") functionhint = ControlCommonCscont.myLanguageList[735].CurrentDisplay;
                else if (temp.key == "after_sunset") functionhint = ControlCommonCscont.myLanguageList[736].CurrentDisplay;
                else if (temp.key == "timepoint") functionhint = ControlCommonCscont.myLanguageList[1027].CurrentDisplay;
                else if (temp.key == "timesection") functionhint = ControlCommonCscont.myLanguageList[1028].CurrentDisplay;

                string temphint = functionhint;
                // With a null value the hint is just the label, with no suffix.
                if (temp.value != null)
                {
                    temphint = temphint + " " + temp.value.ToString();
                    // Example: key after_sunset with value 30 gives its label, then " 30", then
                    // the extra label; timepoint and timesection get no trailing label.
                    if (temp.key == "before_sunrise" || temp.key == "after_sunrise" || temp.key == "before_sunset" || temp.key == "after_sunset")
                        temphint = temphint + " " + ControlCommonCscont.myLanguageList[303].CurrentDisplay;
                }
                base[clParamKey.Index, RowIndex].Value = temphint;
            }
        }

        private void UserLogicParamControl_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // Edits in other columns, or with RowIndex -1 (the header), are ignored.
            if (e.ColumnIndex == clParamValue.Index && e.RowIndex >= 0)
            {
                if (Rows[e.RowIndex].Cells[clParamObj.Index].Value != null && Rows[e.RowIndex].Cells[clParamObj.Index].Value is GateWayCommon.InputFunction)
                {
                    GateWayCommon.InputFunction tempfunction = (GateWayCommon.InputFunction)Rows[e.RowIndex].Cells[clParamObj.Index].Value;
                    // Convert.ToString turns a null cell value into an empty string.
                    string StrTmp = Convert.ToString(this[e.ColumnIndex, e.RowIndex].Value);
                    if (tempfunction.key == "timesection")
                    {
                        // Only timesection refreshes its hint here; the other time keys are not
                        // re-hinted on edit.
                        SysTimeHint(tempfunction, e.RowIndex);
                    }
                    else if (tempfunction.key == "set_temp")
                    {
                        GateWayCommon.LogicInput LogicInputTmp = null;
                        if (this[clInputObject.Index, e.RowIndex].Value != null && this[clInputObject.Index, e.RowIndex].Value is GateWayCommon.LogicInput)
                            LogicInputTmp = (GateWayCommon.LogicInput)this[clInputObject.Index, e.RowIndex].Value;
                        if (LogicInputTmp != null)
                        {
                            // Finds the device entry whose sid matches the row's logic input; if
                            // none matches, FirstOrDefault gives null and the value is left as it
                            // was.
                            var ChildTemp = GateWayCommonTmp.SidLists.objects.Where(p => p.sid == LogicInputTmp.sid).FirstOrDefault();
                            if (ChildTemp != null && ChildTemp.spk == "electrical.water_heater.jinmao")
                            {
                                // The edited text, 35, 60 and the cell are passed in, and the
                                // returned result overwrites the function's value.
                                tempfunction.value = ControlCommonFunction.IsNumStringMode(StrTmp, 35, 60, this[e.ColumnIndex, e.RowIndex]);
                            }
                        }
                    }
                }
            }
        }
    }
}
