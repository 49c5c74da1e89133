using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CommonUserControl;
using DeviceCommon;
using ExcelDataReader;
using static LinkGateWay.GateWayCommon;

namespace LinkGateWay
{
    public partial class UserGateWayAddGroupAddressControl : CustomUserControl
    {
        /// <summary>
        /// Selects whether the page shows the attributes of existing functions or adds new ones.
        /// </summary>
        public enum DisPlayType
        {
            SidAttribut,
            AddNewSid
        };

        #region 变量
        private DisPlayType DisPlayTypeTmp;
        private GateWayCommon GateWayCommonTmp;
        private ProjectCommon ProjectStructTmp;
        private BaseDataGirdViewControl DgvTmp;
        private int ObjectIndex;
        private int ZoneIndex;
        private bool isLoad;
        private Guid CurrentGuid = Guid.Empty;

        /// <summary>
        /// The sheets of the spreadsheet last read by the batch import, each row as its cells' text.
        /// </summary>
        private List<DataTable> myTables = new List<DataTable>();
        private bool isImportSucce;
        private bool isHintMaxRow;
        private bool isHintFileError;

        /// <summary>
        /// The most data rows a spreadsheet may hold for the batch import.
        /// </summary>
        public const int MaxImportRows = 1000;
        #endregion

        public GateWayCommon.sidObject sidObjectTmp { get; set; }
        public GateWayCommon.sceneObj sceneObjTmp { get; set; }

        /// <summary>
        /// Raised once the rows of an imported spreadsheet are on the gateway.
        /// </summary>
        public event EventHandler ImportExcelEvent;

        public UserGateWayAddGroupAddressControl(ProjectStruct project, GateWayCommon temp, DisPlayType display, BaseDataGirdViewControl dgv, int objectindex, int zoneindex)
        {
            ProjectStructTmp = (ProjectCommon)project;
            GateWayCommonTmp = temp;
            DisPlayTypeTmp = display;
            DgvTmp = dgv;
            ObjectIndex = objectindex;
            ZoneIndex = zoneindex;
            InitializeComponent();
            pnlAdd.Visible = DisPlayTypeTmp == DisPlayType.AddNewSid;
            ShowInfo();
        }

        /// <summary>
        /// Lists every KNX function of the gateway, one row per attribute with its group addresses,
        /// and under the rows that have them the parameter tables.
        /// </summary>
        public void ShowInfo()
        {
            isLoad = true;
            dgvProjectList.Rows.Clear();
            foreach (GroupAddressParam param in dgvProjectList.Controls.OfType<GroupAddressParam>().ToList())
            {
                dgvProjectList.Controls.Remove(param);
                param.Dispose();
            }
            foreach (AddDeviceDBKNXObjects knxObj in GateWayCommonTmp.myAddDeviceDBToGWDriverKnx.objects)
            {
                GateWayCommon.sidObject sid = GateWayCommonTmp.SidLists.objects.FirstOrDefault(p => p.sid == knxObj.sid);
                if (knxObj.spk == null)
                    knxObj.spk = sid != null && sid.spk != null ? sid.spk : "";
                foreach (Addr_list attr in knxObj.attrs)
                    ShowList(knxObj, attr.type, attr.name, attr);
            }
            isLoad = false;
            SetdgvProjectListHeight();
        }

        #region 行与参数表
        /// <summary>
        /// Adds the row of one attribute; with isParam, also its parameter table, which is returned.
        /// </summary>
        private GroupAddressParam AddParamInfo(AddDeviceDBKNXObjects temp, string strName, Addr_listNew tmp, bool isParam)
        {
            bool isLoadOld = isLoad;
            isLoad = true;
            string strType = isParam || tmp.type == "2" ? (tmp.type == "2" ? clType.Items[1] : clType.Items[0]) : "N/A";
            string strAddr = tmp.type == "2" ? "N/A" : "";
            // The cells are filled before the row is added: RowsAdded reads them (Mono raises it
            // before Rows.Add(values) sets them).
            DataGridViewRow row = (DataGridViewRow)dgvProjectList.RowTemplate.Clone();
            row.CreateCells(dgvProjectList, temp.name, GetZoneName(temp.sid), strName, strAddr, strAddr, strType, tmp, temp);
            int RowIndex = dgvProjectList.Rows.Add(row);
            if (tmp.type != "2")
            {
                ShowSinglGroupAddress(tmp, RowIndex);
                dgvProjectList[clGroupAddress.Index, RowIndex].ReadOnly = dgvProjectList[clGroupAddress.Index, RowIndex].Value.ToString() == "N/A";
                dgvProjectList[clStatusAddress.Index, RowIndex].ReadOnly = dgvProjectList[clStatusAddress.Index, RowIndex].Value.ToString() == "N/A";
            }
            GroupAddressParam param = isParam ? AdddgvParam(temp, tmp, RowIndex) : null;
            isLoad = isLoadOld;
            return param;
        }

        /// <summary>
        /// The full name of the project room the function is bound to on the gateway, else of
        /// the gateway room; "No room" when it has none.
        /// </summary>
        private string GetZoneName(string strSid)
        {
            GateWayCommon.HomeBind bind = GateWayCommonTmp.myHomeBindList.objects.FirstOrDefault(p => p.functions.Any(f => f.sid == strSid));
            BuildingStruct building = bind == null ? null : ProjectStructTmp.myBuildingList.FirstOrDefault(p => p.BuildingGuid.ToString() == bind.uid);
            GateWayCommon.sidObject sid = GateWayCommonTmp.SidLists.objects.FirstOrDefault(p => p.sid == strSid);
            string strZone = building != null ? BuildingStruct.GetZoneAllName(building, ProjectStructTmp) : sid != null ? sid.StrZone(GateWayCommonTmp, ProjectStructTmp) : "";
            return strZone == "" ? ControlCommonCscont.myLanguageList[1447].CurrentDisplay : strZone;
        }

        /// <summary>
        /// Creates the parameter table of a row, placed under it in the grid.
        /// </summary>
        private GroupAddressParam AdddgvParam(AddDeviceDBKNXObjects temp, Addr_listNew tmp, int RowIndex)
        {
            GroupAddressParam param = new GroupAddressParam(temp, tmp);
            param.RowIndex = RowIndex;
            param.ScrollBars = ScrollBars.None;
            param.Left = clDevice.Width + clZone.Width;
            param.SetDataPoint();
            dgvProjectList.Controls.Add(param);
            param.SizeChanged += (s, e) => DgvParam_SizeChanged(param);
            param.VisibleChanged += (s, e) => DgvParam_SizeChanged(param);
            return param;
        }

        /// <summary>
        /// The colour channel rows of an RGB light with a value table (type "2").
        /// </summary>
        private void AddRGBParamRow(AddDeviceDBKNXObjects AddDeviceDBKNXObjectsTmp, GroupAddressParam dgv, Addr_listNew tmp)
        {
            dgv.Rows.Clear();
            if (tmp.type == "2")
            {
                AddNewParamInfo(AddDeviceDBKNXObjectsTmp, dgv, ControlCommonCscont.strRGB, ControlCommonCscont.strRGB_R, tmp, "r", false);
                AddNewParamInfo(AddDeviceDBKNXObjectsTmp, dgv, ControlCommonCscont.strRGB, ControlCommonCscont.strRGB_G, tmp, "g", false);
                AddNewParamInfo(AddDeviceDBKNXObjectsTmp, dgv, ControlCommonCscont.strRGB, ControlCommonCscont.strRGB_B, tmp, "b", false);
                AddNewParamInfo(AddDeviceDBKNXObjectsTmp, dgv, ControlCommonCscont.strRGBStatus, ControlCommonCscont.strRGB_RStatus, tmp, "r", true);
                AddNewParamInfo(AddDeviceDBKNXObjectsTmp, dgv, ControlCommonCscont.strRGBStatus, ControlCommonCscont.strRGB_GStatus, tmp, "g", true);
                AddNewParamInfo(AddDeviceDBKNXObjectsTmp, dgv, ControlCommonCscont.strRGBStatus, ControlCommonCscont.strRGB_BStatus, tmp, "b", true);
            }
            DgvParam_SizeChanged(dgv);
        }

        /// <summary>
        /// The rows of a curtain's open/close: the command with its open and close values, stop,
        /// and the status.
        /// </summary>
        private void AddCurtainParamRows(AddDeviceDBKNXObjects AddDeviceDBKNXObjectsTmp, GroupAddressParam dgv, Addr_listNew tmp)
        {
            dgv.Rows.Clear();
            AddNewParamInfo(AddDeviceDBKNXObjectsTmp, dgv, ControlCommonCscont.strOnOff, ControlCommonCscont.strOnOff, tmp, "on_off", false);
            AddNewParamInfo(AddDeviceDBKNXObjectsTmp, dgv, ControlCommonCscont.strStop, ControlCommonCscont.strStop, tmp, "stop", false);
            AddNewParamInfo(AddDeviceDBKNXObjectsTmp, dgv, ControlCommonCscont.strOnOffStatus, ControlCommonCscont.strOnOffStatus, tmp, "on_off", true);
            DgvParam_SizeChanged(dgv);
        }

        /// <summary>
        /// 重置RGB灯开关
        /// </summary>
        private void ReSetRGBOn_OffRows(int RowIndex)
        {
            GroupAddressParam dgvRes = dgvProjectList.Controls.OfType<GroupAddressParam>().LastOrDefault(p => p.RowIndex == RowIndex);
            if (dgvRes != null)
            {
                dgvRes.SetDataPoint();
                ShowParamInfo(dgvRes.AddDeviceDBKNXObjectsTmp, dgvRes.Addr_listNew.type, dgvRes, dgvRes.Addr_listNew.name, dgvRes.Addr_listNew);
            }
        }

        /// <summary>
        /// Leaves room under a row for its parameter table (padding 0: a plain row).
        /// </summary>
        private void SetRowPadding(int RowIndex, int iPadding)
        {
            if (RowIndex < 0 || RowIndex >= dgvProjectList.RowCount) return;
            dgvProjectList.Rows[RowIndex].DefaultCellStyle.Padding = new Padding(0, 0, 0, iPadding);
            dgvProjectList.Rows[RowIndex].Height = dgvProjectList.RowTemplate.Height + iPadding;
        }

        private void DgvParam_SizeChanged(GroupAddressParam dgv)
        {
            SetRowPadding(dgv.RowIndex, dgv.Visible && dgv.RowCount > 0 ? dgv.Height : 0);
            SetdgvProjectListHeight();
        }

        /// <summary>
        /// Makes the grid as tall as its rows, so that the page scrolls instead of the grid.
        /// </summary>
        private void SetdgvProjectListHeight()
        {
            int height = dgvProjectList.ColumnHeadersHeight + 2;
            foreach (DataGridViewRow row in dgvProjectList.Rows)
                height += row.Height;
            dgvProjectList.Height = height;
            SetControlTop();
        }

        /// <summary>
        /// Moves each parameter table under its row.
        /// </summary>
        private void SetControlTop()
        {
            foreach (GroupAddressParam param in dgvProjectList.Controls.OfType<GroupAddressParam>())
            {
                if (param.RowIndex >= dgvProjectList.RowCount) continue;
                Rectangle rect = dgvProjectList.GetRowDisplayRectangle(param.RowIndex, false);
                // A table without rows, or under a row out of view, is moved out of view.
                param.Top = rect.Height > 0 && param.RowCount > 0 ? rect.Top + dgvProjectList.RowTemplate.Height : -param.Height;
                param.Left = clDevice.Width + clZone.Width;
                param.Width = Math.Max(100, dgvProjectList.DisplayRectangle.Width - param.Left - 4);
            }
        }
        #endregion

        /// <summary>
        /// A right click chooses the function of its row as the one the menu acts on.
        /// </summary>
        private void dgvProjectList_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button != MouseButtons.Right || e.RowIndex < 0) return;
            AddDeviceDBKNXObjects knxObj = (AddDeviceDBKNXObjects)dgvProjectList[clKnxObj.Index, e.RowIndex].Value;
            sidObjectTmp = GateWayCommonTmp.SidLists.objects.FirstOrDefault(p => p.sid == knxObj.sid);
            tsmCopyToAllAirConditioners.Enabled = sidObjectTmp != null && (knxObj.spk.StartsWith("ac") || new[] { "hvac.ac", "hvac.ac_panel", "hvac.cac" }.Contains(knxObj.spk));
        }

        #region 批量导入
        private void btnFloor_Click(object sender, EventArgs e)
        {
            ShowInfo();
        }

        /// <summary>
        /// Reads the chosen spreadsheet (xls or xlsx) into myTables, each sheet a table of texts.
        /// </summary>
        private void Frm_TaskEventWithoutParam()
        {
            try
            {
                List<DataTable> tables = new List<DataTable>();
                int iRows = 0;
                using (FileStream stream = File.OpenRead(openFileDialog1.FileName))
                using (IExcelDataReader reader = ExcelReaderFactory.CreateReader(stream))
                {
                    do
                    {
                        DataTable table = new DataTable(reader.Name);
                        for (int i = 0; i < reader.FieldCount; i++)
                            table.Columns.Add();
                        while (reader.Read())
                        {
                            object[] cells = new object[reader.FieldCount];
                            for (int i = 0; i < reader.FieldCount; i++)
                                cells[i] = Convert.ToString(reader.GetValue(i)).Trim();
                            table.Rows.Add(cells);
                        }
                        // The first row of a sheet names the columns.
                        iRows += Math.Max(0, table.Rows.Count - 1);
                        tables.Add(table);
                    } while (reader.NextResult());
                }
                if (iRows > MaxImportRows)
                {
                    isHintMaxRow = true;
                    return;
                }
                myTables = tables;
                isImportSucce = true;
            }
            catch (Exception ex)
            {
                System.Diagnostics.Debug.WriteLine(ex.ToString());
                isHintFileError = true;
            }
        }

        /// <summary>
        /// Makes a function of each device in the sheets: the columns are floor, room, name, type
        /// (spk), attribute, group address and status group address, one attribute a row; rows
        /// with the same floor, room, name and type are one device.
        /// </summary>
        private void FrmLoadFile_TaskEventWithoutParam()
        {
            Dictionary<string, AddDeviceDBKNXObjects> devices = new Dictionary<string, AddDeviceDBKNXObjects>();
            foreach (DataTable table in myTables)
            {
                for (int i = 1; i < table.Rows.Count; i++)
                {
                    string[] cells = Enumerable.Range(0, 7).Select(c => c < table.Columns.Count ? table.Rows[i][c].ToString() : "").ToArray();
                    if (cells[2] == "" || cells[3] == "" || cells[4] == "") continue;
                    string strKey = cells[0] + "\n" + cells[1] + "\n" + cells[2] + "\n" + cells[3];
                    AddDeviceDBKNXObjects knxObj;
                    if (!devices.TryGetValue(strKey, out knxObj))
                    {
                        GateWayCommon.sidObject sid = NewSidObject(cells[2], cells[3]);
                        GateWayCommonTmp.SidLists.objects.Add(sid);
                        knxObj = new AddDeviceDBKNXObjects { sid = sid.sid, name = sid.name, spk = sid.spk, src = "knx" };
                        GateWayCommonTmp.myAddDeviceDBToGWDriverKnx.objects.Add(knxObj);
                        devices[strKey] = knxObj;
                        if (cells[0] != "" && cells[1] != "")
                            BuildFloorAndRoom(cells[0], cells[1], sid);
                    }
                    Addr_list attr = new Addr_list { name = cells[4], type = "1" };
                    // A cell may list several addresses, comma-separated: each is converted.
                    if (cells[5] != "") attr.write_group_addr = string.Join(",", cells[5].Split(',').Select(CommonFunction.GetKNXGroupAddressAsHex));
                    if (cells[6] != "") attr.read_group_addr = string.Join(",", cells[6].Split(',').Select(CommonFunction.GetKNXGroupAddressAsHex));
                    knxObj.attrs.Add(attr);
                }
            }
            GateWayCommonTmp.myAddDeviceDBToGWDriverKnx.isSaveAddDeviceDBKNXInfo = true;
            GateWayCommonTmp.myHomeBindList.isSaveBind = true;
        }

        /// <summary>
        /// A new function of the given spk, with a sid no other function of the gateway has.
        /// </summary>
        private GateWayCommon.sidObject NewSidObject(string strName, string strSpk)
        {
            GateWayCommon.sidObject sid = null;
            foreach (byte big in new byte[] { 2, 3, 7, 8, 9 })
            {
                for (byte small = 1; small <= 5 && sid == null; small++)
                {
                    GateWayCommon.sidObject temp = GateWayCommon.AddNewSidObject(strName, big, small);
                    if (temp.spk == strSpk) sid = temp;
                }
            }
            if (sid == null)
            {
                sid = GateWayCommon.AddNewSidObject(strName, 0, 0);
                sid.spk = strSpk;
            }
            // Functions made in the same second get the same oid: count them in its last byte.
            for (int n = 1; GateWayCommonTmp.SidLists.objects.Any(p => p.sid == sid.sid) && n < 256; n++)
            {
                string strOid = sid.oid.Substring(0, sid.oid.Length - 2) + n.ToString("X2");
                sid.sid = strOid + sid.sid.Substring(sid.oid.Length);
                sid.oid = strOid;
            }
            sid.isNewAddSid = true;
            return sid;
        }
        #endregion
    }
}
