/*
 * Collects one custom Modbus entry and stores it in the customize object the caller passes. The
 * function box lists the gateway's non-deleted functions. Picking a function refills the key box
 * from its attributes, and picking a key refills the value box. On OK the data is checked, the
 * entry goes under the function's sid, and the host control shows its info again.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using CommonUserControl;
using DeviceCommon;

namespace LinkGateWay
{
    /// <summary>
    /// Adds one custom entry to the Modbus client: a gateway function, one of its attributes and
    /// a value, with the frame the device reports for it (isReport, into customize.up) or the
    /// frame written for it (into customize.down). In hex mode the frame must be hex digits.
    /// </summary>
    public partial class FrmAddFunctionForModbusStandarClientCustom : Form
    {
        UserModbusClientControl UserModbusClientControlTmp = null;
        GateWayCommon.ModbusCustomize ModbusCustomizeTmp = null;
        ProjectStruct ProjectStructTmp = null;
        GateWayCommon GateWayCommonTmp = null;
        /// <summary>
        /// Fixed for the form's life. True stores the data as reportParam in the up list; false
        /// stores it as wParam in the down list.
        /// </summary>
        bool isReport = false;

        public FrmAddFunctionForModbusStandarClientCustom(UserModbusClientControl host, GateWayCommon.ModbusCustomize customize, ProjectStruct project, GateWayCommon gateWay, bool isReport)
        {
            UserModbusClientControlTmp = host;
            ModbusCustomizeTmp = customize;
            ProjectStructTmp = project;
            GateWayCommonTmp = gateWay;
            this.isReport = isReport;
            InitializeComponent();
            LoadControlsText.DisplayTextToFormWhenFirstShow(this);
            lbData.Text = isReport ? "Report data:" : "Write data:";
            // Functions flagged isDeleteSidInfo are left out, so they can't take new entries here.
            foreach (GateWayCommon.sidObject oneSid in GateWayCommonTmp.SidLists.objects.Where(p => !p.isDeleteSidInfo))
                cbFunction.Items.Add(new FunctionItem { sidObjectTmp = oneSid });
            if (cbFunction.Items.Count > 0) cbFunction.SelectedIndex = 0;
        }

        /// <summary>
        /// A function as the function box lists it: by its name.
        /// </summary>
        private class FunctionItem
        {
            public GateWayCommon.sidObject sidObjectTmp;

            /// <summary>
            /// The combo box shows an item by its ToString, so the list reads as function names
            /// while each item keeps the whole sid object.
            /// </summary>
            public override string ToString()
            {
                return sidObjectTmp.name;
            }
        }

        private GateWayCommon.sidObject SelectedFunction
        {
            get { return cbFunction.SelectedItem == null ? null : ((FunctionItem)cbFunction.SelectedItem).sidObjectTmp; }
        }

        private void cbFunction_SelectedIndexChanged(object sender, EventArgs e)
        {
            cbKey.Items.Clear();
            if (SelectedFunction != null)
                SelectedFunction.attributes.ForEach(p => cbKey.Items.Add(p.key));
            // With no keys, no selection is set, so the key handler is called directly to empty
            // the value box left over from the previous function.
            if (cbKey.Items.Count > 0) cbKey.SelectedIndex = 0;
            else cbKey_SelectedIndexChanged(cbKey, null);
        }

        private void cbKey_SelectedIndexChanged(object sender, EventArgs e)
        {
            cbValue.Items.Clear();
            cbValue.Text = "";
            // The attribute is matched by the key box text; if two attributes share a key, the
            // first one wins.
            UploadProjectInfoToClound.Function attr = SelectedFunction == null ? null : SelectedFunction.attributes.FirstOrDefault(p => p.key == cbKey.Text);
            if (attr != null && attr.value != null)
                attr.value.ToList().ForEach(p => cbValue.Items.Add(p));
            if (cbValue.Items.Count > 0) cbValue.SelectedIndex = 0;
        }

        private void btnSure_Click(object sender, EventArgs e)
        {
            GateWayCommon.sidObject oneSid = SelectedFunction;
            // Both a function and a key must be chosen; otherwise the click is ignored and the
            // form stays open.
            if (oneSid == null || cbKey.SelectedIndex < 0) return;
            string strData = txtData.Text.Trim();
            if (ModbusCustomizeTmp.dataType == "hex")
            {
                // Spaces are removed and letters raised before the check, so "0a 1b" is stored as
                // "0A1B".
                strData = strData.Replace(" ", "").ToUpper();
                if (!ControlCommonFunction.IsHexString(strData))
                {
                    new FrmHint("Enter the data as hex digits.").ShowDialog(this);
                    return;
                }
            }
            System.Collections.ObjectModel.ObservableCollection<GateWayCommon.ModbusStandarClientCustomizeDownUp> myList = isReport ? ModbusCustomizeTmp.up : ModbusCustomizeTmp.down;
            // Each list holds one entry per sid added here. The first add for a function creates
            // that entry, and later adds reuse it.
            GateWayCommon.ModbusStandarClientCustomizeDownUp oneFunc = myList.FirstOrDefault(p => p.sid == oneSid.sid);
            if (oneFunc == null)
            {
                oneFunc = new GateWayCommon.ModbusStandarClientCustomizeDownUp { sid = oneSid.sid };
                myList.Add(oneFunc);
            }
            GateWayCommon.ModbusCustomizeValue oneValue = new GateWayCommon.ModbusCustomizeValue { key = cbKey.Text, value = cbValue.Text.Trim() };
            if (isReport) oneValue.reportParam = strData;
            else oneValue.wParam = strData;
            // The value is appended, not matched by key, so adding the same key twice leaves two
            // values under the function.
            oneFunc.attrs.Add(oneValue);
            UserModbusClientControlTmp.ShowInfo();
            DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
    }
}
