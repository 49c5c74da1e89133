using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using CommonUserControl;
using DeviceCommon;

namespace LinkGateWay
{
    /// <summary>
    /// A custom-mode list of the Modbus client (W/R or status report): one row per attribute value
    /// of each entry, the entry in clSceneObject and the value in clValueObject; the frame cells
    /// edit the value's frames.
    /// </summary>
    [ToolboxItem(false)]
    public partial class ModbusStandarClientCustomControl : BaseDataGirdViewControl
    {
        ProjectStruct ProjectStructTmp = null;
        GateWayCommon GateWayCommonTmp = null;

        public ModbusStandarClientCustomControl(ProjectStruct project, GateWayCommon gateWay, bool isUnEdit)
        {
            ProjectStructTmp = project;
            GateWayCommonTmp = gateWay;
            InitializeComponent();
            ReadOnly = isUnEdit;
            LoadControlsText.DisplayTextToFormWhenFirstShow(this);
        }

        /// <summary>
        /// Shows the entries; an entry without values shows one row for its function alone. The
        /// report list (isReport) shows the report frames, the W/R list the written and read ones.
        /// </summary>
        public void ShowScenFunctionInfo(List<GateWayCommon.ModbusStandarClientCustomizeDownUp> myFunctions, bool isReport)
        {
            isLoading = true;
            Rows.Clear();
            int index = 1;
            foreach (GateWayCommon.ModbusStandarClientCustomizeDownUp oneFunc in myFunctions)
            {
                GateWayCommon.sidObject sidObjectTmp = GateWayCommonTmp.SidLists.objects.FirstOrDefault(p => p.sid == oneFunc.sid);
                string strName = sidObjectTmp == null ? oneFunc.sid : sidObjectTmp.name;
                if (oneFunc.attrs.Count == 0)
                {
                    Rows.Add(oneFunc, null, (index++).ToString(), strName, "", "", "", "", "");
                    Rows[Rows.Count - 1].ReadOnly = true;
                    continue;
                }
                foreach (GateWayCommon.ModbusCustomizeValue oneValue in oneFunc.attrs)
                {
                    Rows.Add(oneFunc, oneValue, (index++).ToString(), strName, oneValue.key, oneValue.value,
                        oneValue.wParam, oneValue.rParam, oneValue.reportParam);
                }
            }
            clReportParam.Visible = isReport;
            clWParam.Visible = !isReport;
            clRParam.Visible = !isReport;
            ClearSelection();
            isLoading = false;
        }

        /// <summary>
        /// An edited frame goes into its value; in hex mode it is kept as upper-case hex digits
        /// without spaces, and text that is not hex gives back the frame held before.
        /// </summary>
        protected override void OnCellValueChanged(DataGridViewCellEventArgs e)
        {
            base.OnCellValueChanged(e);
            if (isLoading || e.RowIndex < 0) return;
            if (e.ColumnIndex != clWParam.Index && e.ColumnIndex != clRParam.Index && e.ColumnIndex != clReportParam.Index) return;
            GateWayCommon.ModbusCustomizeValue oneValue = this[clValueObject.Index, e.RowIndex].Value as GateWayCommon.ModbusCustomizeValue;
            if (oneValue == null) return;
            string strOld = e.ColumnIndex == clWParam.Index ? oneValue.wParam : e.ColumnIndex == clRParam.Index ? oneValue.rParam : oneValue.reportParam;
            string strText = Convert.ToString(this[e.ColumnIndex, e.RowIndex].Value) ?? "";
            if (GateWayCommonTmp.myModbusStandarClient.customize.dataType == "hex")
            {
                strText = strText.Replace(" ", "").ToUpper();
                if (strText != "" && !ControlCommonFunction.IsHexString(strText)) strText = strOld;
                isLoading = true;
                this[e.ColumnIndex, e.RowIndex].Value = strText;
                isLoading = false;
            }
            if (e.ColumnIndex == clWParam.Index) oneValue.wParam = strText;
            else if (e.ColumnIndex == clRParam.Index) oneValue.rParam = strText;
            else oneValue.reportParam = strText;
        }
    }
}
