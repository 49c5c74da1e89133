using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Windows.Forms;
using CommonUserControl;
using DeviceCommon;
using static LinkGateWay.GateWayCommon;

namespace LinkGateWay
{
    /// <summary>
    /// The scenes page of a gateway: its scenes (left), and for the chosen one its KNX group
    /// addresses, its bus target and the functions it sets (GateWaySceneFunctionChoose). Every
    /// change sets the scene's flags, which the next write to the gateway turns into add, edit
    /// and delete requests.
    /// </summary>
    [System.ComponentModel.ToolboxItem(false)]
    public partial class UserSceneControl : CustomUserControl
    {
        #region 属性
        public ProjectStruct ProjectStructTmp { get; set; }
        public GateWayCommon GateWayCommonTmp { get; set; }
        /// <summary>
        /// True while the page fills its controls in code; their change handlers then write
        /// nothing back.
        /// </summary>
        bool isLoad = false;
        /// <summary>
        /// The scene the page last created, chosen when the list is shown again without one.
        /// </summary>
        sceneObj sceneObjLastAdded;
        #endregion

        /// <param name="project">当前设备集</param>
        /// <param name="temp">当前网关</param>
        public UserSceneControl(ProjectStruct project, GateWayCommon temp)
        {
            ProjectStructTmp = project;
            GateWayCommonTmp = temp;
            InitializeComponent();
            GateWaySceneFunctionChooseTmp = new GateWaySceneFunctionChoose(project, temp);
            GateWaySceneFunctionChooseTmp.Dock = DockStyle.Fill;
            GateWaySceneFunctionChooseTmp.ContextMenuStrip = cmsFunction;
            GateWaySceneFunctionChooseTmp.CellValueChanged += GateWaySceneFunctionChooseTmp_CellValueChanged;
            P1.Controls.Add(GateWaySceneFunctionChooseTmp);
            dgvLocal.Rows.Add();
            LoadControlsText.DisplayTextToFormWhenFirstShow(this);
            SetKnxAddressVisible(false);
            lbStatusAddress_SizeChanged(lbStatusAddress, EventArgs.Empty);
            lbAddress_SizeChanged(lbAddress, EventArgs.Empty);
            ShowInfo(GateWayCommonTmp.SceneLists.objects.OrderBy(p => p.SceneNo).ToList(), null);
        }

        /// <summary>
        /// Lists the scenes not marked for deletion and chooses sceneSelect (null: the scene last
        /// created here, else the one chosen before, else the first).
        /// </summary>
        public void ShowInfo(List<sceneObj> list, sceneObj sceneSelect)
        {
            if (sceneSelect == null)
                sceneSelect = sceneObjLastAdded;
            if (sceneSelect == null && dgvChoose.CurrentRow != null)
                sceneSelect = (sceneObj)dgvChoose[clSceneObj.Index, dgvChoose.CurrentRow.Index].Value;
            isLoad = true;
            dgvChoose.Rows.Clear();
            foreach (sceneObj scene in list.Where(p => !p.isDelete))
            {
                // One handler a scene: a reorder, an added or a removed function marks it edited.
                scene.functions.CollectionChanged -= SceneFunctions_CollectionChanged;
                scene.functions.CollectionChanged += SceneFunctions_CollectionChanged;
                dgvChoose.Rows.Add(scene.SceneNo.ToString(), scene.name, scene);
            }
            isLoad = false;
            int index = list.Where(p => !p.isDelete).ToList().IndexOf(sceneSelect);
            if (index < 0 && dgvChoose.RowCount > 0) index = 0;
            sceneObjLastAdded = null;
            if (index >= 0)
            {
                dgvChoose.ClearSelection();
                dgvChoose.CurrentCell = dgvChoose[clSceneName.Index, index];
                dgvChoose.Rows[index].Selected = true;
            }
            this.dgvChoose_SelectionChanged(dgvChoose, EventArgs.Empty);
        }

        private void SceneFunctions_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            sceneObj scene = GateWayCommonTmp.SceneLists.objects.FirstOrDefault(p => p.functions == sender);
            if (scene != null) scene.isSaveInfo = true;
        }

        private void GateWaySceneFunctionChooseTmp_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Values the grid writes while it fills itself are no edit.
            if (GateWaySceneFunctionChooseTmp.isLoad || e.RowIndex < 0 || dgvChoose.CurrentRow == null) return;
            ((sceneObj)dgvChoose[clSceneObj.Index, dgvChoose.CurrentRow.Index].Value).isSaveInfo = true;
            // A key set or cleared is shown again with its value, which can then be edited.
            if (e.ColumnIndex == GateWaySceneFunctionChooseTmp.clCheck.Index && IsHandleCreated)
                BeginInvoke(new Action(() => this.dgvChoose_SelectionChanged(dgvChoose, EventArgs.Empty)));
        }

        /// <summary>
        /// Shows the chosen scene: its functions, its KNX group addresses and its bus target.
        /// </summary>
        private void dgvChoose_SelectionChanged(object sender, EventArgs e)
        {
            // The grid also clears its selection while the page is disposed.
            if (isLoad || Disposing || IsDisposed) return;
            if (dgvChoose.CurrentRow == null)
            {
                GateWaySceneFunctionChooseTmp.ShowScenFunctionInfo(new List<SceneFuncObj>());
                SetKnxAddressVisible(false);
                return;
            }
            sceneObj scene = (sceneObj)dgvChoose[clSceneObj.Index, dgvChoose.CurrentRow.Index].Value;
            GateWaySceneFunctionChooseTmp.ShowScenFunctionInfo(scene.functions.ToList(), scene);

            isLoad = true;
            AddDeviceDBKNXObjects knxObj = GateWayCommonTmp.myAddDeviceDBToGWDriverKnx.objects.FirstOrDefault(p => p.sid == scene.sid);
            bool isKnx = knxObj != null && knxObj.attrs.Count > 0;
            SetKnxAddressVisible(isKnx);
            txtAddress.Tag = isKnx ? knxObj.attrs[0] : null;
            txtStatusAddress.Tag = txtAddress.Tag;
            txtAddress.Text = isKnx ? knxObj.attrs[0].strKNXFomatWriteGroupAddr : "";
            txtStatusAddress.Text = isKnx ? knxObj.attrs[0].strKNXFomatReadGroupAddr : "";

            // The bus target: subnet, device, zone and scene, from the scene's localTarget on the
            // project's MQTT gateway, else from its bus driver entry.
            string strTarget = "";
            if (GateWayCommonTmp.Equals(ProjectStructTmp.GateWayCommonForMQTTGateway))
            {
                strTarget = scene.localTarget;
            }
            else
            {
                AddDeviceDBBUSObjects busObj = GateWayCommonTmp.myAddDeviceDBToGWDriverBus.objects.FirstOrDefault(p => p.sid == scene.sid);
                if (busObj != null)
                    strTarget = (busObj.net_id ?? "") + (busObj.dev_id ?? "") + (busObj.channel ?? "");
            }
            DataGridViewRow row = dgvLocal.Rows[0];
            if (strTarget != null && strTarget.Length == 8 && ControlCommonFunction.IsHexString(strTarget))
            {
                byte bytSub = Convert.ToByte(strTarget.Substring(0, 2), 16);
                byte bytDev = Convert.ToByte(strTarget.Substring(2, 2), 16);
                string strDeviceName = "";
                string strDeviceType = "";
                GetDeviceNameAndDeviceType(bytSub, bytDev, ref strDeviceName, ref strDeviceType);
                row.SetValues(bytSub.ToString(), bytDev.ToString(), strDeviceName, strDeviceType,
                    Convert.ToByte(strTarget.Substring(4, 2), 16).ToString(), Convert.ToByte(strTarget.Substring(6, 2), 16).ToString());
            }
            else
            {
                row.SetValues("", "", "", "", "", "");
            }
            isLoad = false;
        }

        /// <summary>
        /// A new scene of the gateway: the next free scene number, a sid of its own, named after
        /// its number; isAddNew marks it to be added on the next write, isAddToList puts it in the
        /// gateway's scene list.
        /// </summary>
        public sceneObj CreatSceneObje(ProjectStruct project, GateWayCommon gateway, bool isAddNew, bool isAddToList)
        {
            int intSceneNo = 1;
            while (gateway.SceneLists.objects.Any(p => p.SceneNo == intSceneNo)) intSceneNo++;
            string strTime = "";
            CommonFunction.ConvertIntToByteArray(CommonFunction.ConvertDateTimeLong(), ref strTime);
            sceneObj scene = new sceneObj();
            scene.sid = "0201" + strTime + intSceneNo.ToString("X4");
            while (gateway.SceneLists.objects.Any(p => p.sid == scene.sid))
                scene.sid = "0201" + strTime + (++intSceneNo).ToString("X4");
            scene.SceneNo = intSceneNo;
            scene.name = ControlCommonCscont.myLanguageList[229].CurrentDisplay + " " + intSceneNo;
            scene.delay = "0";
            scene.group = "0";
            scene.gatewayId = gateway.objects.gatewayId;
            scene.can_delete = "true";
            scene.isAndNewScene = isAddNew;
            if (isAddToList)
            {
                gateway.SceneLists.objects.Add(scene);
                sceneObjLastAdded = scene;
            }
            return scene;
        }

        /// <summary>
        /// Gives a scene's KNX driver entry its one group address pair (written to call the
        /// scene, read for its status), empty until the user types them.
        /// </summary>
        private void AddKNXSceneDefaulGroupAddrrss(AddDeviceDBKNXObjects tempAddDB)
        {
            Addr_list addr = new Addr_list();
            addr.name = "scene";
            addr.type = "1";
            addr.unit = "1byte";
            addr.write_group_addr = "";
            addr.read_group_addr = "";
            tempAddDB.attrs.Add(addr);
            GateWayCommonTmp.myAddDeviceDBToGWDriverKnx.isSaveAddDeviceDBKNXInfo = true;
        }

        /// <summary>
        /// The description and type of the project's bus device at sub/dev; both "" when the
        /// project has none there.
        /// </summary>
        private void GetDeviceNameAndDeviceType(byte sub, byte dev, ref string strName, ref string strType)
        {
            DeviceBasic device = ProjectStructTmp.myDeviceList.FirstOrDefault(p => p.SubnetID == sub && p.DeviceID == dev);
            strName = device == null ? "" : device.strDescription ?? "";
            strType = device == null ? "" : device.DeviceType.ToString();
        }

        /// <summary>
        /// The bus target grid is as high as its header and its one row.
        /// </summary>
        private void SetdgvLocalSize()
        {
            dgvLocal.Height = dgvLocal.ColumnHeadersHeight + dgvLocal.Rows.GetRowsHeight(DataGridViewElementStates.Visible) + 2;
        }

        /// <summary>
        /// The functions' panel reaches from its top to the bottom of the page.
        /// </summary>
        private void SetP1Height()
        {
            if (P1.Parent != null)
                P1.Height = Math.Max(0, P1.Parent.ClientSize.Height - P1.Top);
        }

        /// <summary>
        /// The hint takes the rest of its line.
        /// </summary>
        private void SetlbHintWidth()
        {
            if (lbHint.Parent != null)
                lbHint.Width = Math.Max(0, lbHint.Parent.ClientSize.Width - lbHint.Left - 8);
        }

        #region 场景和功能的增删
        private void dgvChoose_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (isLoad || e.RowIndex < 0 || e.ColumnIndex != clSceneName.Index) return;
            sceneObj scene = (sceneObj)dgvChoose[clSceneObj.Index, e.RowIndex].Value;
            scene.name = Convert.ToString(dgvChoose[e.ColumnIndex, e.RowIndex].Value);
            scene.isSaveInfo = true;
            AddDeviceDBKNXObjects knxObj = GateWayCommonTmp.myAddDeviceDBToGWDriverKnx.objects.FirstOrDefault(p => p.sid == scene.sid);
            if (knxObj != null) knxObj.name = scene.name;
        }

        /// <summary>
        /// Deletes the chosen scenes that may be deleted: one not yet on the gateway is dropped,
        /// the others are marked, and the next write deletes them there. Either way its KNX entry
        /// leaves the driver config that the next write sends.
        /// </summary>
        private void btnDeleteScene_Click(object sender, EventArgs e)
        {
            List<sceneObj> scenes = dgvChoose.SelectedRows.Cast<DataGridViewRow>().Select(r => (sceneObj)r.Cells[clSceneObj.Index].Value).ToList();
            if (scenes.Count == 0) return;
            if (scenes.Any(p => p.can_delete == "false"))
            {
                new FrmHint("Deletion is prevented for: " + string.Join(", ", scenes.Where(p => p.can_delete == "false").Select(p => p.name)), DialogResult.OK).ShowDialog(base.ParentForm);
            }
            foreach (sceneObj scene in scenes.Where(p => p.can_delete != "false"))
            {
                if (scene.isAndNewScene)
                {
                    GateWayCommonTmp.SceneLists.objects.Remove(scene);
                }
                else
                {
                    scene.isDelete = true;
                }
                AddDeviceDBKNXObjects knxObj = GateWayCommonTmp.myAddDeviceDBToGWDriverKnx.objects.FirstOrDefault(p => p.sid == scene.sid);
                if (knxObj != null)
                {
                    GateWayCommonTmp.myAddDeviceDBToGWDriverKnx.objects.Remove(knxObj);
                    GateWayCommonTmp.myAddDeviceDBToGWDriverKnx.isSaveAddDeviceDBKNXInfo = true;
                }
            }
            ShowInfo(GateWayCommonTmp.SceneLists.objects.OrderBy(p => p.SceneNo).ToList(), null);
        }

        /// <summary>
        /// Offers the gateway's functions that the chosen scene does not set yet.
        /// </summary>
        private void btnAddFunction_Click(object sender, EventArgs e)
        {
            if (dgvChoose.CurrentRow == null) return;
            sceneObj scene = (sceneObj)dgvChoose[clSceneObj.Index, dgvChoose.CurrentRow.Index].Value;
            cmsAddFunction.Items.Clear();
            foreach (sidObject sid in GateWayCommonTmp.SidLists.objects.Where(p => !scene.functions.Any(f => f.sid == p.sid)))
            {
                ToolStripMenuItem item = new ToolStripMenuItem(sid.name + " (" + (sid.FunctionType ?? sid.spk) + ")");
                item.Tag = sid;
                item.Click += tsmAddFunction_Click;
                cmsAddFunction.Items.Add(item);
            }
            if (cmsAddFunction.Items.Count == 0)
                cmsAddFunction.Items.Add(new ToolStripMenuItem(ControlCommonCscont.myLanguageList[2250].CurrentDisplay) { Enabled = false });
            cmsAddFunction.Show(btnAddFunction, 0, btnAddFunction.Height);
        }

        private void tsmAddFunction_Click(object sender, EventArgs e)
        {
            if (dgvChoose.CurrentRow == null) return;
            sceneObj scene = (sceneObj)dgvChoose[clSceneObj.Index, dgvChoose.CurrentRow.Index].Value;
            SceneFuncObj function = new SceneFuncObj();
            function.sid = ((sidObject)((ToolStripItem)sender).Tag).sid;
            function.delay = "0";
            scene.functions.Add(function);
            this.dgvChoose_SelectionChanged(dgvChoose, e);
        }

        /// <summary>
        /// Takes the functions of the chosen rows out of the scene.
        /// </summary>
        private void btnDeleteFunction_Click(object sender, EventArgs e)
        {
            if (dgvChoose.CurrentRow == null) return;
            sceneObj scene = (sceneObj)dgvChoose[clSceneObj.Index, dgvChoose.CurrentRow.Index].Value;
            List<SceneFuncObj> functions = GateWaySceneFunctionChooseTmp.SelectedRows.Cast<DataGridViewRow>()
                .Select(r => r.Cells[GateWaySceneFunctionChooseTmp.clSceneObject.Index].Value as SceneFuncObj).Where(p => p != null).Distinct().ToList();
            functions.ForEach(t => scene.functions.Remove(t));
            if (functions.Count > 0) this.dgvChoose_SelectionChanged(dgvChoose, e);
        }
        #endregion
    }
}
