using System.Collections.Generic;
using System.ComponentModel;
using CommonUserControl;
using DeviceCommon;

namespace LinkGateWay
{
    /// <summary>
    /// The Modbus client's function list (standard mode): one row per linked gateway function,
    /// the entry itself in clSceneObject.
    /// </summary>
    [ToolboxItem(false)]
    public partial class ModbusStandarClientStandarControl : BaseDataGirdViewControl
    {
        ProjectStruct ProjectStructTmp = null;
        GateWayCommon GateWayCommonTmp = null;

        public ModbusStandarClientStandarControl(ProjectStruct project, GateWayCommon gateWay)
        {
            ProjectStructTmp = project;
            GateWayCommonTmp = gateWay;
            InitializeComponent();
            LoadControlsText.DisplayTextToFormWhenFirstShow(this);
        }

        /// <summary>
        /// Shows the entries in their order; an entry whose sid the gateway no longer holds shows
        /// only its sid.
        /// </summary>
        public void ShowScenFunctionInfo(List<GateWayCommon.ModbusCommonObjectsInfo> myFunctions)
        {
            isLoading = true;
            Rows.Clear();
            for (int i = 0; i < myFunctions.Count; i++)
            {
                GateWayCommon.sidObject sidObjectTmp = myFunctions[i].sidObjectTmp(GateWayCommonTmp);
                string strName = "", strType = "", strZone = "";
                if (sidObjectTmp != null)
                {
                    strName = sidObjectTmp.name;
                    strType = CommonFunction.GetFunctionType(sidObjectTmp);
                    strZone = sidObjectTmp.StrZone(GateWayCommonTmp, ProjectStructTmp);
                }
                Rows.Add(myFunctions[i], (i + 1).ToString(), strName, strType, strZone, myFunctions[i].sid);
            }
            ClearSelection();
            isLoading = false;
        }
    }
}
