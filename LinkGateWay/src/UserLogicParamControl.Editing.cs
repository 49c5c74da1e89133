/*
 * Keeps the parameter grid's comparator choices and per-row edit state in step with each row's
 * content. When a comparator cell is about to be edited, its drop-down is rebuilt from the row's
 * parameter object and input object. The two SetclChooseSelectedByFunction overloads tick or
 * untick the choose column on every row holding a given input or output. SetEditEnable locks or
 * unlocks a row's comparator and value cells from its status-enable cell.
 */
using DeviceCommon;
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using CommonUserControl;

namespace LinkGateWay
{
    public partial class UserLogicParamControl : BaseDataGirdViewControl
    {
        /// <summary>
        /// 控制第三个列的输入限制
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void UserLogicParamControl_EditingControlShowing(object sender,
            DataGridViewEditingControlShowingEventArgs e)
        {
            //如果是第三列
            if (CurrentCell.ColumnIndex == clParamComparator.Index)
            {
                // Only rows whose parameter-object cell holds an InputFunction get a rebuilt
                // operator list; any other row keeps the items its comparator cell already has.
                if (Rows[CurrentRow.Index].Cells[clParamObj.Index].Value != null && Rows[CurrentRow.Index].Cells[clParamObj.Index].Value is GateWayCommon.InputFunction)
                {
                    GateWayCommon.InputFunction f = (GateWayCommon.InputFunction)Rows[CurrentRow.Index].Cells[clParamObj.Index].Value;
                    // Keys are matched exactly and case-sensitively, so a key such as "CO2" gets
                    // no rebuilt list.
                    if (f.key == "co2" || f.key == "humidity" ||
                        f.key == "pm25" || f.key == "temperature" || f.key == "tvoc" || f.key == "pm10")
                    {
                        (this[CurrentCell.ColumnIndex, CurrentRow.Index] as CustomComboBoxDatagridvieCell).Items.Clear();
                        (this[CurrentCell.ColumnIndex, CurrentRow.Index] as CustomComboBoxDatagridvieCell).Items.Add(">");
                        (this[CurrentCell.ColumnIndex, CurrentRow.Index] as CustomComboBoxDatagridvieCell).Items.Add(">=");
                        (this[CurrentCell.ColumnIndex, CurrentRow.Index] as CustomComboBoxDatagridvieCell).Items.Add("=");
                        (this[CurrentCell.ColumnIndex, CurrentRow.Index] as CustomComboBoxDatagridvieCell).Items.Add("<");
                        (this[CurrentCell.ColumnIndex, CurrentRow.Index] as CustomComboBoxDatagridvieCell).Items.Add("<=");
                        // isAdd decides whether "in" is offered after the five comparison
                        // operators.
                        bool isAdd = true;
                        GateWayCommon.LogicInput LogicInputTmp = null;
                        // The input object comes from the row's input-object column, not the
                        // parameter column, and stays null when that cell holds no LogicInput.
                        if (this[clInputObject.Index, CurrentRow.Index].Value != null && this[clInputObject.Index, CurrentRow.Index].Value is GateWayCommon.LogicInput)
                            LogicInputTmp = (GateWayCommon.LogicInput)this[clInputObject.Index, CurrentRow.Index].Value;
                        // Resolves the input's sid against GateWayCommonTmp's sid list;
                        // FirstOrDefault yields null when no entry matches, and then "in" is still
                        // added.
                        GateWayCommon.sidObject ssetcp = LogicInputTmp == null ? null : GateWayCommonTmp.SidLists.objects.Where(p => p.sid == LogicInputTmp.sid).FirstOrDefault();
                        // "in" is dropped only when the key is co2 and the matched entry's spk is
                        // one of these two values; a temperature key on the same device still gets
                        // "in".
                        if (LogicInputTmp != null && f.key == "co2" && ssetcp != null && (ssetcp.spk == "energy.inverter.altevo" || ssetcp.spk == "electrical.water_heater.altevo"))
                        {
                            isAdd = false;
                        }

                        if (isAdd)
                        {
                            (this[CurrentCell.ColumnIndex, CurrentRow.Index] as CustomComboBoxDatagridvieCell).Items.Add("in");
                        }

                    }


                }


            }
        }

        private void SetclChooseSelectedByFunction(GateWayCommon.LogicInput temp, bool blValue)
        {
            // isLoadingParam is true only while this loop writes the choose cells.
            isLoadingParam = true;
            for (int i = 0; i < RowCount; i++)
            {
                if (Rows[i].Cells[clInputObject.Index].Value != null && Rows[i].Cells[clInputObject.Index].Value is GateWayCommon.LogicInput)
                {
                    GateWayCommon.LogicInput temp1 = (GateWayCommon.LogicInput)Rows[i].Cells[clInputObject.Index].Value;
                    // The loop does not stop at the first match, so every row whose input Equals
                    // temp gets blValue.
                    if (temp1.Equals(temp))
                    {
                        Rows[i].Cells[clChoose.Index].Value = blValue;
                    }
                }

            }
            isLoadingParam = false;
        }

        /// <summary>
        /// Same as the LogicInput overload, but only rows whose input-object cell holds a
        /// LogicOutput are compared.
        /// </summary>
        private void SetclChooseSelectedByFunction(GateWayCommon.LogicOutput temp, bool blValue)
        {
            isLoadingParam = true;
            for (int i = 0; i < RowCount; i++)
            {
                if (Rows[i].Cells[clInputObject.Index].Value != null && Rows[i].Cells[clInputObject.Index].Value is GateWayCommon.LogicOutput)
                {
                    GateWayCommon.LogicOutput temp1 = (GateWayCommon.LogicOutput)Rows[i].Cells[clInputObject.Index].Value;
                    if (temp1.Equals(temp))
                    {
                        Rows[i].Cells[clChoose.Index].Value = blValue;
                    }
                }

            }
            isLoadingParam = false;
        }

        private void SetEditEnable(int RowIndex)
        {

            // The status cell is read as text and lowered, so both a boolean false and the string
            // "False" lock the comparator.
            Rows[RowIndex].Cells[clParamComparator.Index].ReadOnly = Rows[RowIndex].Cells[clStatusEnable.Index].Value.ToString().ToLower() == "false";

            // For rgb rows the value cell's read-only state is left unchanged here; only the
            // comparator follows the status cell.
            if (Rows[RowIndex].Cells[clKey.Index].Value.ToString() != "rgb")
            {
                Rows[RowIndex].Cells[clParamValue.Index].ReadOnly = Rows[RowIndex].Cells[clStatusEnable.Index].Value.ToString().ToLower() == "false";
            }

        }


    }


}
