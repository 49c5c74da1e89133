using System;
using System.Linq;
using System.Windows.Forms;
using CommonUserControl;
using DeviceCommon;

namespace LinkGateWay
{
    /// <summary>
    /// The devices page of a gateway: its functions (name, type, room) beside the function
    /// editor, once for the selected function (its group addresses, edited in place) and once to
    /// add new ones; "Properties…" opens the selected function's attributes.
    /// </summary>
    public partial class UserGateWayDevicesPage : UserControl
    {
        private readonly ProjectStruct ProjectStructTmp;
        public GateWayCommon GateWayCommonTmp { get; private set; }
        private UserGateWayAddDeviceControl ucSidAttribut;
        private UserGateWayAddDeviceControl ucAddNewSid;

        public UserGateWayDevicesPage(ProjectStruct project, GateWayCommon gateway)
        {
            ProjectStructTmp = project;
            GateWayCommonTmp = gateway;
            InitializeComponent();
            ucSidAttribut = new UserGateWayAddDeviceControl(gateway, UserGateWayAddDeviceControl.DisPlayType.SidAttribut, dgvSid, clObject.Index, clName.Index, clZone.Index);
            ucAddNewSid = new UserGateWayAddDeviceControl(gateway, UserGateWayAddDeviceControl.DisPlayType.AddNewSid, dgvSid, clObject.Index, clName.Index, clZone.Index);
            // From the least height; each grows to the rows its type shows.
            ucSidAttribut.Height = ucAddNewSid.Height = 400;
            ucSidAttribut.Dock = ucAddNewSid.Dock = DockStyle.Top;
            ucAddNewSid.AddSidObjectEvent += ucAddNewSid_AddSidObjectEvent;
            // Its types are listed on Load: the selected function is shown again then.
            ucSidAttribut.Load += dgvSid_SelectionChanged;
            pnlAddNewSid.Controls.Add(ucAddNewSid);
            pnlAddNewSid.Controls.Add(lbAddNewSid);
            pnlSidAttribut.Controls.Add(ucSidAttribut);
            pnlSidAttribut.Controls.Add(lbSidAttribut);
            GateWayCommonTmp.DownloadOrUploadProcessEvent += GateWayCommonTmp_DownloadOrUploadProcessEvent;
            LoadDevices();
        }

        /// <summary>
        /// A read or write of the gateway that ends (100 %) lists its functions anew, as a read
        /// replaces them.
        /// </summary>
        private void GateWayCommonTmp_DownloadOrUploadProcessEvent(int process)
        {
            if (process == 100 && IsHandleCreated && !IsDisposed)
                BeginInvoke(new Action(LoadDevices));
        }

        /// <summary>
        /// The function of the selected row; null when none is selected.
        /// </summary>
        public GateWayCommon.sidObject SelectedSid
        {
            get { return dgvSid.CurrentRow == null ? null : dgvSid.CurrentRow.Cells[clObject.Index].Value as GateWayCommon.sidObject; }
        }

        /// <summary>
        /// Lists the gateway's functions again (after a read, or an add).
        /// </summary>
        public void LoadDevices()
        {
            GateWayCommon.sidObject selected = SelectedSid;
            dgvSid.isLoading = true;
            dgvSid.Rows.Clear();
            foreach (GateWayCommon.sidObject sid in GateWayCommonTmp.SidLists.objects.Where(p => !p.isDeleteSidInfo))
            {
                // A function read from the gateway has its type and subtype in its sid only.
                if (sid.FunctionType == null && CommonFunction.GetFunctionType(sid.sid) != "")
                {
                    sid.FunctionType = CommonFunction.GetFunctionType(sid.sid);
                    sid.FunctionSmallType = Convert.ToInt32(sid.sid.Substring(sid.sid.Length - 2), 16);
                }
                string strZone = sid.StrZone(GateWayCommonTmp, ProjectStructTmp);
                dgvSid.Rows.Add(sid, sid.name, sid.FunctionType ?? CommonFunction.GetFunctionType(sid.sid), strZone == "" ? ControlCommonCscont.myLanguageList[155].CurrentDisplay : strZone);
            }
            foreach (DataGridViewRow row in dgvSid.Rows)
            {
                if (selected != null && row.Cells[clObject.Index].Value == selected)
                    dgvSid.CurrentCell = row.Cells[clName.Index];
            }
            dgvSid.isLoading = false;
            dgvSid_SelectionChanged(dgvSid, EventArgs.Empty);
        }

        private void dgvSid_SelectionChanged(object sender, EventArgs e)
        {
            if (dgvSid.isLoading)
                return;
            ucSidAttribut.sidObjectTmp = SelectedSid;
            ucSidAttribut.ShowInfo();
        }

        private void ucAddNewSid_AddSidObjectEvent(object sender, EventArgs e)
        {
            LoadDevices();
            foreach (DataGridViewRow row in dgvSid.Rows)
            {
                if (row.Cells[clObject.Index].Value == sender)
                    dgvSid.CurrentCell = row.Cells[clName.Index];
            }
        }

        private void tsbProperties_Click(object sender, EventArgs e)
        {
            if (SelectedSid == null)
                return;
            using (frmChooseSidProperty frmProperty = new frmChooseSidProperty(ProjectStructTmp, GateWayCommonTmp, SelectedSid))
                frmProperty.ShowDialog(this);
            LoadDevices();
        }

        private void tsbAddFloor_Click(object sender, EventArgs e)
        {
            using (FrmAddFloor frmAddFloor = new FrmAddFloor(GateWayCommonTmp))
                frmAddFloor.ShowDialog(this);
            LoadDevices();
        }

        private void dgvSid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
                tsbProperties_Click(sender, e);
        }
    }
}
