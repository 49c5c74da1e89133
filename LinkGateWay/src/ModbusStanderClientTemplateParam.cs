using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using CommonUserControl;

namespace LinkGateWay
{
    /// <summary>
    /// The keys of one template (spk) of the Modbus client: one row per key, the key in
    /// clKeyObject. A click on a row's detail cell opens or closes that key's register settings
    /// (isExtend, one key at a time); every click is passed on as CellClickEvent.
    /// </summary>
    [ToolboxItem(false)]
    public partial class ModbusStanderClientTemplateParam : BaseDataGirdViewControl
    {
        public event DataGridViewCellMouseEventHandler CellClickEvent;

        private List<GateWayCommon.TemplateKeyInfo> myTemplateKeys = new List<GateWayCommon.TemplateKeyInfo>();
        private bool isDisposing = false;

        public ModbusStanderClientTemplateParam()
        {
            InitializeComponent();
            LoadControlsText.DisplayTextToFormWhenFirstShow(this);
        }

        public void ShowTemplateInfo(string strSPK, List<GateWayCommon.TemplateKeyInfo> myKeys)
        {
            isLoading = true;
            myTemplateKeys = myKeys;
            Rows.Clear();
            for (int i = 0; i < myKeys.Count; i++)
            {
                GateWayCommon.TemplateKeyInfo oneKey = myKeys[i];
                Rows.Add(oneKey, (i + 1).ToString(), strSPK, oneKey.key, oneKey.wr, oneKey.dataType, oneKey.coe, oneKey.isExtend ? "-" : "+");
                this[clCoe.Index, i].ReadOnly = oneKey.coe == null;
            }
            isLoading = false;
            OnSelectionChanged(EventArgs.Empty);
        }

        protected override void OnCellMouseClick(DataGridViewCellMouseEventArgs e)
        {
            base.OnCellMouseClick(e);
            if (e.RowIndex >= 0 && e.ColumnIndex == clExtend.Index)
            {
                GateWayCommon.TemplateKeyInfo oneKey = (GateWayCommon.TemplateKeyInfo)this[clKeyObject.Index, e.RowIndex].Value;
                bool isExtend = !oneKey.isExtend;
                for (int i = 0; i < myTemplateKeys.Count; i++)
                {
                    myTemplateKeys[i].isExtend = false;
                    this[clExtend.Index, i].Value = "+";
                }
                oneKey.isExtend = isExtend;
                this[clExtend.Index, e.RowIndex].Value = isExtend ? "-" : "+";
            }
            CellClickEvent?.Invoke(this, e);
        }

        /// <summary>
        /// The owner hears of the selection once the rows are filled (a row's selection changes
        /// before its cells hold their values), and not while the grid is disposed (Mono's grid
        /// clears its selection then).
        /// </summary>
        protected override void OnSelectionChanged(EventArgs e)
        {
            if (!isDisposing && !isLoading) base.OnSelectionChanged(e);
        }

        protected override void Dispose(bool disposing)
        {
            isDisposing = true;
            base.Dispose(disposing);
        }

        protected override void OnCellValueChanged(DataGridViewCellEventArgs e)
        {
            base.OnCellValueChanged(e);
            if (isLoading || e.RowIndex < 0 || e.ColumnIndex != clCoe.Index) return;
            ((GateWayCommon.TemplateKeyInfo)this[clKeyObject.Index, e.RowIndex].Value).coe = Convert.ToString(this[e.ColumnIndex, e.RowIndex].Value);
        }
    }
}
