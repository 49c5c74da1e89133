/*
 * Rebuilds the per-row parameter grids (GroupAddressParam controls hosted inside dgvProjectList)
 * after a device row's settings change. Each reset method finds the grid whose RowIndex matches
 * the row, then clears and refills its rows or its data-point choices. The string tmp.type ("1" or
 * "2") decides which rows and units apply. Only the temperature reset creates a missing grid; the
 * other resets do nothing when no grid is attached to the row.
 */
using CommonUserControl;
using static LinkGateWay.GateWayCommon;
using myCustonForm;
using System.ComponentModel;
using System.Windows.Forms;

namespace LinkGateWay
{
    [ToolboxItem(false)]
    public partial class UserGateWayAddGroupAddressControl : CustomUserControl
    {
        /// <summary>
        /// Grid whose child controls include the GroupAddressParam sub-grids, each tied to a main
        /// row through its RowIndex.
        /// </summary>
        private BaseDataGirdViewControl dgvProjectList;

        #region Set子节点数据显示

        #region 重置点数等
        /// <summary>
        /// 重置温控
        /// </summary>
        private void ReSetFHSet_TempRows(AddDeviceDBKNXObjects AddDeviceDBKNXObjectsTmp, Addr_listNew tmp, int RowIndex)
        {
            GroupAddressParam dgvRes = null;
            // The loop does not break, so if several sub-grids share the same RowIndex, the last
            // one in Controls order is used.
            for (int i = 0; i < dgvProjectList.Controls.Count; i++)
            {
                Control c = dgvProjectList.Controls[i];
                if (c is GroupAddressParam && (c as GroupAddressParam).RowIndex == RowIndex)
                {
                    dgvRes = (GroupAddressParam)c;
                }
            }
            // When no sub-grid is attached to this row yet, one is built through AdddgvParam, so a
            // temperature row always gets a grid unless that call returns null.
            if (dgvRes == null)
                dgvRes = AdddgvParam(AddDeviceDBKNXObjectsTmp, tmp, RowIndex);
            if (dgvRes != null)
            {
                // The data points are set before the rows are added, so the new rows are created
                // after the grid is prepared.
                dgvRes.SetDataPoint();
                AddFHSetTempParamRow(AddDeviceDBKNXObjectsTmp, dgvRes, tmp);
            }
        }
        /// <summary>
        /// 重置RGB灯
        /// </summary>
        private void ReSetRGBRows(AddDeviceDBKNXObjects AddDeviceDBKNXObjectsTmp, Addr_listNew tmp, int RowIndex)
        {
            GroupAddressParam dgvRes = null;
            for (int i = 0; i < dgvProjectList.Controls.Count; i++)
            {
                Control c = dgvProjectList.Controls[i];
                if (c is GroupAddressParam && (c as GroupAddressParam).RowIndex == RowIndex)
                {
                    dgvRes = (GroupAddressParam)c;
                }
            }
            // Unlike the temperature reset, no sub-grid is created here; if the row has none, the
            // reset is skipped.
            if (dgvRes != null)
            {
                AddRGBParamRow(AddDeviceDBKNXObjectsTmp, dgvRes, tmp);
            }
        }

        /// <summary>
        /// 添加FHSet之Temp之行数据
        /// </summary>
        private void AddFHSetTempParamRow(AddDeviceDBKNXObjects AddDeviceDBKNXObjectsTmp, GroupAddressParam dgv, Addr_listNew tmp)
        {
            // Clearing first keeps repeated resets from stacking duplicate rows; for any type
            // other than "2" the grid is left empty.
            dgv.Rows.Clear();
            if (tmp.type == "2")
            {
                // Type "2" yields ten rows: five set-temperature entries for day, night, away,
                // normal and timer with the last argument false, then the same five as status
                // entries with it true.
                AddNewParamInfo(AddDeviceDBKNXObjectsTmp, dgv, ControlCommonCscont.strSetTemp, ControlCommonCscont.strMode + "-" + ControlCommonCscont.strFHModeDay, tmp, "day", false);
                AddNewParamInfo(AddDeviceDBKNXObjectsTmp, dgv, ControlCommonCscont.strSetTemp, ControlCommonCscont.strMode + "-" + ControlCommonCscont.strFHModeNight, tmp, "night", false);
                AddNewParamInfo(AddDeviceDBKNXObjectsTmp, dgv, ControlCommonCscont.strSetTemp, ControlCommonCscont.strMode + "-" + ControlCommonCscont.strFHModeAway, tmp, "away", false);
                AddNewParamInfo(AddDeviceDBKNXObjectsTmp, dgv, ControlCommonCscont.strSetTemp, ControlCommonCscont.strMode + "-" + ControlCommonCscont.strFHModeNormal, tmp, "normal", false);
                AddNewParamInfo(AddDeviceDBKNXObjectsTmp, dgv, ControlCommonCscont.strSetTemp, ControlCommonCscont.strMode + "-" + ControlCommonCscont.strTimer, tmp, "timer", false);
                AddNewParamInfo(AddDeviceDBKNXObjectsTmp, dgv, ControlCommonCscont.strSetTempStatus, ControlCommonCscont.strMode + "-" + ControlCommonCscont.strFHModeDay, tmp, "day", true);
                AddNewParamInfo(AddDeviceDBKNXObjectsTmp, dgv, ControlCommonCscont.strSetTempStatus, ControlCommonCscont.strMode + "-" + ControlCommonCscont.strFHModeNight, tmp, "night", true);
                AddNewParamInfo(AddDeviceDBKNXObjectsTmp, dgv, ControlCommonCscont.strSetTempStatus, ControlCommonCscont.strMode + "-" + ControlCommonCscont.strFHModeAway, tmp, "away", true);
                AddNewParamInfo(AddDeviceDBKNXObjectsTmp, dgv, ControlCommonCscont.strSetTempStatus, ControlCommonCscont.strMode + "-" + ControlCommonCscont.strFHModeNormal, tmp, "normal", true);
                AddNewParamInfo(AddDeviceDBKNXObjectsTmp, dgv, ControlCommonCscont.strSetTempStatus, ControlCommonCscont.strMode + "-" + ControlCommonCscont.strTimer, tmp, "timer", true);
            }
        }

        /// <summary>
        /// 重置窗帘
        /// </summary>
        private void ReSetCurtainOnOffRows(AddDeviceDBKNXObjects AddDeviceDBKNXObjectsTmp, Addr_listNew tmp, int RowIndex)
        {
            GroupAddressParam dgvRes = null;
            for (int i = 0; i < dgvProjectList.Controls.Count; i++)
            {
                Control c = dgvProjectList.Controls[i];
                if (c is GroupAddressParam && (c as GroupAddressParam).RowIndex == RowIndex)
                {
                    dgvRes = (GroupAddressParam)c;
                }
            }
            if (dgvRes != null)
            {
                // Both the rows and the data-point dropdown are cleared so the offered units match
                // the current type before the curtain rows are rebuilt.
                dgvRes.Rows.Clear();
                dgvRes.clDataPoint.Items.Clear();
                // Type "1" offers only "1byte", type "2" offers "1bit" and "1byte", and any other
                // type leaves the dropdown empty.
                if (tmp.type == "1")
                {
                    dgvRes.clDataPoint.Items.Add("1byte");
                }
                else if (tmp.type == "2")
                {
                    dgvRes.clDataPoint.Items.Add("1bit");
                    dgvRes.clDataPoint.Items.Add("1byte");
                }
                AddCurtainParamRows(AddDeviceDBKNXObjectsTmp, dgvRes, tmp);
            }
        }

        /// <summary>
        /// Normalises the units of the row's parameters and then refreshes the data points of its
        /// sub-grid without rebuilding any rows.
        /// </summary>
        private void ReSetACAndFHParam(Addr_listNew tmp, int RowIndex)
        {
            // For type "1", every read and write parameter whose unit is null, empty or "1bit" is
            // forced to "1byte"; for example "1bit" becomes "1byte" while "2byte" is kept. Other
            // types leave the units unchanged.
            if (tmp.type == "1")
            {
                foreach (knxAddressParam knxAddressParamTmp in tmp.read_para)
                {
                    if (knxAddressParamTmp.unit == null || knxAddressParamTmp.unit == "1bit" || knxAddressParamTmp.unit == "")
                    {
                        knxAddressParamTmp.unit = "1byte";
                    }
                }
                foreach (knxAddressParam knxAddressParamTmp in tmp.write_para)
                {
                    if (knxAddressParamTmp.unit == null || knxAddressParamTmp.unit == "1bit" || knxAddressParamTmp.unit == "")
                    {
                        knxAddressParamTmp.unit = "1byte";
                    }
                }
            }
            GroupAddressParam dgvRes = null;
            for (int i = 0; i < dgvProjectList.Controls.Count; i++)
            {
                Control c = dgvProjectList.Controls[i];
                if (c is GroupAddressParam && (c as GroupAddressParam).RowIndex == RowIndex)
                {
                    dgvRes = (GroupAddressParam)c;
                }
            }
            // The data-point refresh runs only when a sub-grid exists for the row; the unit
            // changes above are kept on tmp either way.
            if (dgvRes != null)
            {
                dgvRes.SetDataPoint();
            }
        }
        #endregion

        #endregion
    }
}
