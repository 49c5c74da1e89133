/*
 * Lists the gateway's undeleted functions that the Modbus client has not linked yet and lets the
 * user tick some. On OK, the ticked ones are appended to the client's standard object list or its
 * custom down list, depending on the mode fixed at construction. The constructor fills the grid
 * once, ShowDialog hosts the control in a modal form, and the OK handler edits the shared
 * GateWayCommon, asks the host control to redraw, then closes the form.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using CommonUserControl;
using DeviceCommon;

namespace LinkGateWay
{
    /// <summary>
    /// Picks gateway functions to link to the Modbus client: to its function list
    /// (isStandard, with the template of each one's kind) or to its custom W/R list (one value
    /// row per attribute value). Functions the list holds already are not offered.
    /// </summary>
    [ToolboxItem(false)]
    public partial class UserGateWayAddModbusFunction : UserControl
    {
        /// <summary>
        /// The gateway object is edited in place by btnSure_Click; the host is only used to redraw
        /// once the edits are done.
        /// </summary>
        UserModbusClientControl UserModbusClientControlTmp = null;
        GateWayCommon GateWayCommonTmp = null;
        bool isStandard = false;

        public UserGateWayAddModbusFunction(UserModbusClientControl host, GateWayCommon gateWay, bool isStandard)
        {
            UserModbusClientControlTmp = host;
            GateWayCommonTmp = gateWay;
            this.isStandard = isStandard;
            // InitializeComponent must run before ShowFunctionList, because that method fills
            // dgvFunction.
            InitializeComponent();
            LoadControlsText.DisplayTextToFormWhenFirstShow(this);
            ShowFunctionList();
        }

        private void ShowFunctionList()
        {
            dgvFunction.Rows.Clear();
            foreach (GateWayCommon.sidObject oneSid in GateWayCommonTmp.SidLists.objects)
            {
                if (oneSid.isDeleteSidInfo) continue;
                // Duplicates are found by sid alone, and only in the list the current mode writes
                // to, so one function can sit in both lists.
                if (isStandard && GateWayCommonTmp.myModbusStandarClient.objects.Any(p => p.sid == oneSid.sid)) continue;
                if (!isStandard && GateWayCommonTmp.myModbusStandarClient.customize.down.Any(p => p.sid == oneSid.sid)) continue;
                // The sidObject itself goes into the hidden clObject column so btnSure_Click can
                // read it back without a lookup.
                dgvFunction.Rows.Add(false, oneSid.name, CommonFunction.GetFunctionType(oneSid), oneSid.sid, oneSid);
            }
        }

        /// <summary>
        /// Shows the picker as a dialog over owner.
        /// </summary>
        public DialogResult ShowDialog(Form owner)
        {
            // Disposing the form also disposes this control once the dialog returns, so each
            // instance can be shown only once.
            using (Form frm = new Form())
            {
                frm.Text = isStandard ? "Add functions" : "Add W/R functions";
                frm.FormBorderStyle = FormBorderStyle.FixedDialog;
                frm.MinimizeBox = false;
                frm.MaximizeBox = false;
                frm.ShowInTaskbar = false;
                frm.StartPosition = FormStartPosition.CenterParent;
                frm.ClientSize = Size;
                Dock = DockStyle.Fill;
                frm.Controls.Add(this);
                return frm.ShowDialog(owner);
            }
        }

        private void btnSure_Click(object sender, EventArgs e)
        {
            // Commits a checkbox edit still in progress so that the last tick is counted.
            dgvFunction.EndEdit();
            foreach (DataGridViewRow row in dgvFunction.Rows)
            {
                // Convert.ToBoolean returns false for a null cell value, so an untouched row is
                // skipped.
                if (!Convert.ToBoolean(row.Cells[clChoose.Index].Value)) continue;
                GateWayCommon.sidObject oneSid = (GateWayCommon.sidObject)row.Cells[clObject.Index].Value;
                if (isStandard)
                {
                    GateWayCommonTmp.myModbusStandarClient.objects.Add(new GateWayCommon.ModbusCommonObjectsInfo { sid = oneSid.sid });
                    UserModbusClientControl.AddAttributeToTemplate(GateWayCommonTmp, oneSid.spk);
                }
                else
                {
                    GateWayCommon.ModbusStandarClientCustomizeDownUp oneFunc = new GateWayCommon.ModbusStandarClientCustomizeDownUp { sid = oneSid.sid };
                    foreach (UploadProjectInfoToClound.Function attr in oneSid.attributes)
                    {
                        // An attribute with values {"0","1"} gives two rows with the same key; one
                        // with null or no values still gets a single row with an empty value.
                        if (attr.value == null || attr.value.Count == 0)
                            oneFunc.attrs.Add(new GateWayCommon.ModbusCustomizeValue { key = attr.key, value = "" });
                        else
                            foreach (string strValue in attr.value)
                                oneFunc.attrs.Add(new GateWayCommon.ModbusCustomizeValue { key = attr.key, value = strValue });
                    }
                    GateWayCommonTmp.myModbusStandarClient.customize.down.Add(oneFunc);
                }
            }
            UserModbusClientControlTmp.ShowInfo();
            CloseDialog(DialogResult.OK);
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            CloseDialog(DialogResult.Cancel);
        }

        private void CloseDialog(DialogResult result)
        {
            // Setting DialogResult on a modal form closes it; if the control has no parent form,
            // nothing happens.
            if (ParentForm != null) ParentForm.DialogResult = result;
        }
    }
}
