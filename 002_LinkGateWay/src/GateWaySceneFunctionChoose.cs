using CommonUserControl;
using DeviceCommon;
using myCustonForm;
using QRCoder;
using System;
using System.Windows.Forms;

namespace LinkGateWay
{
    [System.ComponentModel.ToolboxItem(false)]
    public partial class GateWaySceneFunctionChoose : BaseDataGirdViewControl
    { 

        #region 属性
        public bool isLoad { get; set; }
        public GateWayCommon GateWayCommonTmp { get; set; }
        bool isAdditionalTarget { get; set; }
        private bool _isSelectAll = false;
        private bool isAddFunction = false;

        /// <summary>
        /// Setting this writes the flag into the clChoose cell of every current row, so assigning
        /// it ticks or clears all rows at once; rows added later are not touched.
        /// </summary>
        private bool isSelectAll
        {
            get => _isSelectAll;
            set
            {
                _isSelectAll = value;
                // this is never null inside an instance member, so the loop always runs; with zero
                // rows it does nothing.
                if (this != null)
                {
                    for (int i = 0; i < this.RowCount; i++)
                    {
                        this.Rows[i].Cells[clChoose.Index].Value = _isSelectAll;
                    }
                }
            }
        }
        public bool isUnShowUnChooseRow { get; set; }
     
        public bool isSetSelectionBackColor { get; set; }

        public ProjectStruct ProjectStructTmp { get; set; }
        #endregion

        #region 内部字段
        GateWayCommon.sceneObj CurrentSceneObj;
        #endregion
        #region GateWaySceneFunctionChoose

        public GateWaySceneFunctionChoose()
        {
            this.Initialize();
            CommonUserControl.LoadControlsText.DisplayTextToFormWhenFirstShow(this);
         
        }

        /// <param name="project">当前设备集</param>
        /// <param name="temp">当前网关</param>
        public GateWaySceneFunctionChoose(ProjectStruct project, GateWayCommon temp, bool isAdd = false)
        {            
           // Project, gateway and add flag are stored before Initialize so that setup code running
           // inside it can already see them.
           ProjectStructTmp = project;
            GateWayCommonTmp = temp;
            isAddFunction = isAdd;            
            this.Initialize();
            CommonUserControl.LoadControlsText.DisplayTextToFormWhenFirstShow(this);
            // Set after Initialize and the text load, so those steps run with the inherited value.
            base.isUnMultiSys = true;
        }
        #endregion
    }
}
