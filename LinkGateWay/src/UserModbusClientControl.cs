/*
 * Shows and edits the Modbus client settings held in GateWayCommonTmp.myModbusStandarClient. Load
 * fills the combo boxes with localized items and builds child controls for the down, up, function
 * and template tabs, all given the same ProjectStruct and GateWayCommon. ShowInfo copies model
 * values into the controls through fixed index mappings and then refreshes only the list on the
 * selected tab. Each SelectedIndexChanged handler maps the chosen index back to a model value, so
 * the item order set up in Load must match the mappings in ShowInfo and in the handlers. ShowInfo
 * relies on Load having filled those item lists first.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using IPAddressControlLib;
using System.Linq;
using CommonUserControl;
using DeviceCommon;
using NeoTabControlLibrary;
using static DeviceCommon.CommonFunction;
using static CommonUserControl.ControlCommonCscont;
namespace LinkGateWay
{
    [ToolboxItem(false)]
    public partial class UserModbusClientControl : CustomUserControl
    {
        /// <summary>
        /// Project passed unchanged to every child grid created in Load.
        /// </summary>
        ProjectStruct ProjectStructTmp = null;
        /// <summary>
        /// Gateway whose myModbusStandarClient is both shown and edited. Only the two-argument
        /// constructor sets it, and ShowInfo and the handlers read it without a null check, so it
        /// must be set before they run.
        /// </summary>
        GateWayCommon GateWayCommonTmp = null;
        /// <summary>
        /// Grid on tabDown for customize.down entries. It is created in Load, and ShowInfo skips it
        /// while it is still null.
        /// </summary>
        ModbusStandarClientCustomControl ModbusStandarClientCustomControlWR = null;
        /// <summary>
        /// Grid on tabUp for customize.up entries. It is the same control type as the down grid but
        /// shows different columns.
        /// </summary>
        ModbusStandarClientCustomControl ModbusStandarClientCustomControlReport = null;
        /// <summary>
        /// Grid on tabFunction that receives the filtered objects list from ShowFunctionList.
        /// </summary>
        ModbusStandarClientStandarControl ModbusStandarClientStandarControlTmp = null;
        /// <summary>
        /// Data-type panel placed on pnlMain beside the template parameter grid.
        /// </summary>
        ModbusStanderTemplateDataType ModbusStanderTemplateDataTypeTmp = null;
        /// <summary>
        /// Template parameter grid on pnlMain. Its location, cell-click and selection events are
        /// hooked in Load.
        /// </summary>
        ModbusStanderClientTemplateParam ModbusStanderTemplateParamTmp = null;
        private UserPaintPanel P1;
        private UserPaintPanel P2;
        private Label lbDataBit;
        private ImageCombo cbDataBit;
        private Label lbMode;
        private Label lbStart;
        private ImageCombo cbStartBit;
        private ImageCombo cbMode;
        private Label lbPort;
        private Label lbStop;
        private ImageCombo cbStop;
        private ImageCombo cbPort;
        private ImageCombo cbBaudRate;
        private Label lbBaudRate;
        private ImageCombo cbParity;
        private Label lbParity;
        private ContextMenuStrip tsmDown;
        private CustomMenuStripMenuItem tsmDeleteDown;
        private TextBoxContainerPanel pnlPort;
        private CustomTextBox txtPort;
        private Label lbTcpPort;
        private IPAddressControl txtHostIP;
        private Label lbIPAddress;
        private NumberUpDown numInterval;
        private Label lbInterval;
        /// <summary>
        /// Public, so code outside this control can see or switch the selected tab.
        /// </summary>
        public NeoTabWindow tabConfig;
        private NeoTabPage tabDown;
        private CustomButton btnAddDown;
        private NeoTabPage tabUp;
        private CustomButton btnAddStatus;
        private ImageCombo cbDataType;
        private Label lbDataType;
        private ContextMenuStrip tsmUp;
        private CustomMenuStripMenuItem tsmDeleteUp;
        private CustomMenuStripMenuItem tsmCopy;
        private ImageCombo cbConfigMode;
        private Label lbConfigMode;
        private NeoTabPage tabFunction;
        private CustomButton btnAddFunction;
        private NeoTabPage tabTemplate;
        private ContextMenuStrip tsmFunction;
        private CustomMenuStripMenuItem cmsDeleteFunction;
        private UserPaintPanel pnlMain;
        private UserPaintPanel pnlType2;
        private Label lbSmallType;
        private ImageCombo cbSmall;
        private UserPaintPanel pnlType1;
        private Label lbType;
        private ImageCombo cbType;
        private UserPaintPanel pnlHint;
        /// <summary>
        /// Name filter for ShowFunctionList. An empty or whitespace-only text disables the filter.
        /// </summary>
        private UserStringComboBox txtSearch;
        /// <summary>
        /// Function-type filter for ShowFunctionList. Index 0 lets every object through, and any
        /// higher index filters by the item text.
        /// </summary>
        private ImageCombo cbFunction1;
        /// <summary>
        /// True only around the cbFunction1 selection at the end of Load. While it is true, the
        /// handlers skip writing to the model; selections made in ShowInfo are not guarded by it.
        /// </summary>
        private bool isLoad = false;
        private IContainer components = null;
        /// <summary>
        /// Parameterless constructor. It leaves ProjectStructTmp and GateWayCommonTmp null, so
        /// ShowInfo and the model-writing handlers cannot be used with an instance built this way.
        /// </summary>
        public UserModbusClientControl()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Stores the shared project and gateway, builds the designer controls, then applies the
        /// localized texts once the controls exist.
        /// </summary>
        public UserModbusClientControl(ProjectStruct project,GateWayCommon gateWay) {
            ProjectStructTmp = project;
            GateWayCommonTmp = gateWay;
            InitializeComponent();
            CommonUserControl.LoadControlsText.DisplayTextToFormWhenFirstShow(this);
        }
        public void ShowInfo()
        {
            // The stored mode is used only when it is a valid item index. Load adds a single item,
            // so only mode 0 gets selected and any other value leaves the selection unchanged.
            if (GateWayCommonTmp.myModbusStandarClient.mode < (cbConfigMode.Items.Count)) cbConfigMode.SelectedIndex = GateWayCommonTmp.myModbusStandarClient.mode;
            // When baseConfig is null, every settings field keeps its current value, but the tab
            // refresh below still runs.
            if (GateWayCommonTmp.myModbusStandarClient.baseConfig != null)
            {
                // The host address and port are read only when config is present.
                if (GateWayCommonTmp.myModbusStandarClient.baseConfig.config != null && GateWayCommonTmp.myModbusStandarClient.baseConfig.config.tcpIpAddr != null)
                {
                    // A null address leaves the previous text in place instead of clearing it.
                    txtHostIP.Text = GateWayCommonTmp.myModbusStandarClient.baseConfig.config.tcpIpAddr;
                }
                // This is checked separately from the address, so the port is shown even when the
                // address is null.
                if (GateWayCommonTmp.myModbusStandarClient.baseConfig.config != null)
                    txtPort.Text = GateWayCommonTmp.myModbusStandarClient.baseConfig.config.tcpPort.ToString();
                if (GateWayCommonTmp.myModbusStandarClient.baseConfig.mode != null)
                {
                    // "rtu" maps to index 0 (serial) and "tcpClient" to index 1 (TCP); any other
                    // string clears the selection. The selection drives
                    // cbMode_SelectedIndexChanged, which shows either the serial fields or the TCP
                    // fields.
                    if (GateWayCommonTmp.myModbusStandarClient.baseConfig.mode == "rtu")
                    {
                        cbMode.SelectedIndex = 0;
                    }
                    else if (GateWayCommonTmp.myModbusStandarClient.baseConfig.mode == "tcpClient")
                    {
                        cbMode.SelectedIndex = 1;
                    }
                    else {
                        cbMode.SelectedIndex = -1;
                    }
                }
                else
                {
                    cbMode.SelectedIndex = -1;
                }
                // pollInterval is cast to float because that is the type NumberUpDown.Value takes.
                numInterval.Value = (float)GateWayCommonTmp.myModbusStandarClient.baseConfig.pollInterval;
                if (GateWayCommonTmp.myModbusStandarClient.baseConfig.config != null)
                {
                    // The baud rate is found by its text. For example, 9600 becomes "9600" at
                    // index 3. A rate that is not in Load's list gives -1, which clears the
                    // selection.
                    cbBaudRate.SelectedIndex = cbBaudRate.Items.IndexOf(GateWayCommonTmp.myModbusStandarClient.baseConfig.config.baudrate.ToString());
                    // 1 maps to index 0 and 1.5 to index 1. Any other value leaves the earlier
                    // selection in place.
                    if (GateWayCommonTmp.myModbusStandarClient.baseConfig.config.startBit == 1)
                        cbStartBit.SelectedIndex = 0;
                    else if (GateWayCommonTmp.myModbusStandarClient.baseConfig.config.startBit == 1.5f)
                        cbStartBit.SelectedIndex = 1;

                    // 8 maps to index 0 and 9 to index 1. Other widths leave the selection
                    // unchanged.
                    if (GateWayCommonTmp.myModbusStandarClient.baseConfig.config.dataBit == 8)
                        cbDataBit.SelectedIndex = 0;
                    else if (GateWayCommonTmp.myModbusStandarClient.baseConfig.config.dataBit == 9)
                        cbDataBit.SelectedIndex = 1;

                    // 0.5, 1, 1.5 and 2 map to indexes 0 through 3. Each is exactly representable
                    // as a float, so the equality tests match the values
                    // cbStop_SelectedIndexChanged writes.
                    if (GateWayCommonTmp.myModbusStandarClient.baseConfig.config.stopBit == 0.5f)
                        cbStop.SelectedIndex = 0;
                    else if (GateWayCommonTmp.myModbusStandarClient.baseConfig.config.stopBit == 1)
                        cbStop.SelectedIndex = 1;
                    else if (GateWayCommonTmp.myModbusStandarClient.baseConfig.config.stopBit == 1.5f)
                        cbStop.SelectedIndex = 2;
                    else if (GateWayCommonTmp.myModbusStandarClient.baseConfig.config.stopBit == 2f)
                        cbStop.SelectedIndex = 3;
                    if(GateWayCommonTmp.myModbusStandarClient.baseConfig.config.verify != null)
                    {
                        if (GateWayCommonTmp.myModbusStandarClient.baseConfig.config.verify == "none")
                            cbParity.SelectedIndex = 0;
                        else if (GateWayCommonTmp.myModbusStandarClient.baseConfig.config.verify == "odd")
                            cbParity.SelectedIndex = 1;
                        else if (GateWayCommonTmp.myModbusStandarClient.baseConfig.config.verify == "even")
                            cbParity.SelectedIndex = 2;
                    }
                    else
                    {
                        // A missing parity is filled in as "none" in the model itself, not only on
                        // screen.
                        GateWayCommonTmp.myModbusStandarClient.baseConfig.config.verify = "none";
                        cbParity.SelectedIndex = 0;
                    }
                    // Port 1 or 2 becomes index 0 or 1. Any other number displays index 0 without
                    // changing the stored port in this branch.
                    if(GateWayCommonTmp.myModbusStandarClient.baseConfig.config.port>=1 && GateWayCommonTmp.myModbusStandarClient.baseConfig.config.port <= 2)
                        cbPort.SelectedIndex = GateWayCommonTmp.myModbusStandarClient.baseConfig.config.port - 1;
                    else
                        cbPort.SelectedIndex = 0;
                }
                // The data-type selection is cleared first, so an unknown or missing
                // customize.dataType shows nothing rather than a stale value.
                cbDataType.SelectedIndex = -1;
                if (GateWayCommonTmp.myModbusStandarClient.customize != null&& GateWayCommonTmp.myModbusStandarClient.customize.dataType !=null)
                {
                    if (GateWayCommonTmp.myModbusStandarClient.customize.dataType == "hex")
                        cbDataType.SelectedIndex = 0;
                    else if(GateWayCommonTmp.myModbusStandarClient.customize.dataType == "string")
                        cbDataType.SelectedIndex = 1;
                }
            }
            // Only the list on the currently selected tab is refreshed.
            if (tabConfig.SelectedTab == tabDown)
            {
                if (GateWayCommonTmp.myModbusStandarClient.customize != null && GateWayCommonTmp.myModbusStandarClient.customize.down != null)
                {
                    if (ModbusStandarClientCustomControlWR != null)
                    {
                        // ToList hands the grid its own list object while the entries stay shared
                        // with the model. The down grid gets false here, whereas the up grid gets
                        // true.
                        ModbusStandarClientCustomControlWR.ShowScenFunctionInfo(GateWayCommonTmp.myModbusStandarClient.customize.down.ToList(), false);
                    }
                }
            }
            else if (tabConfig.SelectedTab == tabUp)
            {
                if (GateWayCommonTmp.myModbusStandarClient.customize != null && GateWayCommonTmp.myModbusStandarClient.customize.up != null)
                {
                    if (ModbusStandarClientCustomControlReport != null)
                    {
                        ModbusStandarClientCustomControlReport.ShowScenFunctionInfo(GateWayCommonTmp.myModbusStandarClient.customize.up.ToList(),true);
                    }
                }
            }
            else if (tabConfig.SelectedTab == tabFunction)
            {
                // The function tab is rebuilt through the search and type filters rather than from
                // the raw list.
                ShowFunctionList();
            }
            else if (tabConfig.SelectedTab == tabTemplate)
            {
                // The template tab is refreshed by running the cbType handler directly with a null
                // EventArgs.
                cbType_SelectedIndexChanged(cbType, null);
            }
        }
        /// <summary>
        /// Builds the subset of objects that pass the search text and function-type filters and
        /// hands it to the function grid. It does nothing until Load has created that grid.
        /// </summary>
        void ShowFunctionList()
        {
            if (GateWayCommonTmp.myModbusStandarClient.objects != null && GateWayCommonTmp.myModbusStandarClient.objects != null)
            {
                if (ModbusStandarClientStandarControlTmp != null)
                {
                    List<GateWayCommon.ModbusCommonObjectsInfo> myModbusCommonObjects = new List<GateWayCommon.ModbusCommonObjectsInfo>();
                    foreach (GateWayCommon.ModbusCommonObjectsInfo oneFunc in GateWayCommonTmp.myModbusStandarClient.objects)
                    {
                        // Each entry is resolved through the gateway to a sidObject. The result
                        // can be null, and unresolved entries take the else branch below.
                        GateWayCommon.sidObject sidObjectTmp = oneFunc.sidObjectTmp(GateWayCommonTmp);
                        if (sidObjectTmp != null)
                        {
                            // While searching, entries with empty names are dropped. A name
                            // matches in either direction: name "Temp1" matches the search "Temp"
                            // and also "Temp1 A". The emptiness test trims the text, but Contains
                            // uses it untrimmed.
                            if (txtSearch.Text.Trim() != "")
                            {
                                if (sidObjectTmp.name == null || sidObjectTmp.name.Trim() == "") continue;
                                else if (!sidObjectTmp.name.Contains(txtSearch.Text) && !txtSearch.Text.Contains(sidObjectTmp.name)) continue;
                            }
                            // Index 0 keeps every type. A higher index keeps an object only if
                            // GetFunctionType's result contains the selected item text.
                            if (cbFunction1.SelectedIndex >= 1)
                            {
                                if (!DeviceCommon.CommonFunction.GetFunctionType(sidObjectTmp).Contains(cbFunction1.Text))
                                {
                                    continue;
                                }
                            }
                        }
                        else
                        {
                            // Entries that do not resolve are kept only when there is no search
                            // text and cbFunction1 is exactly at index 0. Unlike resolved entries,
                            // they are also dropped when nothing is selected (-1).
                            if (txtSearch.Text.Trim() != "") continue;
                            if (cbFunction1.SelectedIndex != 0) continue;
                        }
                        myModbusCommonObjects.Add(oneFunc);
                    }
                    ModbusStandarClientStandarControlTmp.ShowScenFunctionInfo(myModbusCommonObjects);
                }
            }
        }
        /// <summary>
        /// Any resize re-places the add buttons on each tab and resizes all three child grids, so
        /// they track the control's new size.
        /// </summary>
        private void UserModbusClientControl_SizeChanged(object sender, EventArgs e)
        {
            SetbtnAddDownLeft();
            SetbtnAddStatusLeft();
            SetbtnAddFunctionLeft();
            SetModbusStandarClientCustomControlWRSize();
            SetModbusStandarClientCustomControlReportSize();
            SetModbusStandarClientStandarControlTmpSize();
        }
        /// <summary>
        /// Index 0 shows only the serial fields and index 1 shows only the TCP fields; -1 hides
        /// both groups. Visibility is updated even during loading.
        /// </summary>
        private void cbMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            lbPort.Visible = cbMode.SelectedIndex == 0;
            cbPort.Visible = cbMode.SelectedIndex == 0;
            lbBaudRate.Visible = cbMode.SelectedIndex == 0;
            cbBaudRate.Visible = cbMode.SelectedIndex == 0;
            lbStart.Visible = cbMode.SelectedIndex == 0;
            cbStartBit.Visible = cbMode.SelectedIndex == 0;
            lbDataBit.Visible = cbMode.SelectedIndex == 0;
            cbDataBit.Visible = cbMode.SelectedIndex == 0;
            lbStop.Visible = cbMode.SelectedIndex == 0;
            cbStop.Visible = cbMode.SelectedIndex == 0;
            lbParity.Visible = cbMode.SelectedIndex == 0;
            cbParity.Visible = cbMode.SelectedIndex == 0;

            lbIPAddress.Visible = cbMode.SelectedIndex == 1;
            txtHostIP.Visible = cbMode.SelectedIndex == 1;
            lbTcpPort.Visible = cbMode.SelectedIndex == 1;
            txtPort.Visible = cbMode.SelectedIndex == 1;
            pnlPort.Visible = cbMode.SelectedIndex == 1;
            // Model writes are skipped while loading and when nothing is selected, so clearing the
            // selection in ShowInfo never erases the stored mode.
            if (isLoad) return;
            if (cbMode.SelectedIndex < 0) return;
            // The mode is written only when both the client and its baseConfig are present.
            if (GateWayCommonTmp.myModbusStandarClient != null && GateWayCommonTmp.myModbusStandarClient.baseConfig != null) {
                // This is the inverse of ShowInfo's mapping: index 0 writes "rtu" and index 1
                // writes "tcpClient".
                if (cbMode.SelectedIndex == 0)
                    GateWayCommonTmp.myModbusStandarClient.baseConfig.mode = "rtu";
                else if (cbMode.SelectedIndex == 1)
                    GateWayCommonTmp.myModbusStandarClient.baseConfig.mode = "tcpClient";
            }
        }

        private void cbPort_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (isLoad) return;
            if (cbPort.SelectedIndex < 0) return;
            // Every serial handler writes only when the client, baseConfig and config all exist.
            // Otherwise the selection changes on screen but nothing is stored.
            if (GateWayCommonTmp.myModbusStandarClient != null && GateWayCommonTmp.myModbusStandarClient.baseConfig != null&&
                GateWayCommonTmp.myModbusStandarClient.baseConfig.config != null) {
                // Index 0 stores port 1 and index 1 stores port 2, which is the reverse of the
                // subtraction in ShowInfo.
                GateWayCommonTmp.myModbusStandarClient.baseConfig.config.port = cbPort.SelectedIndex + 1;
            }
        }

        private void cbBaudRate_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (isLoad) return;
            if (cbBaudRate.SelectedIndex < 0) return;
            if (GateWayCommonTmp.myModbusStandarClient != null && GateWayCommonTmp.myModbusStandarClient.baseConfig != null &&
               GateWayCommonTmp.myModbusStandarClient.baseConfig.config != null)
            {
                // The item text is parsed directly because every baud item added in Load is a
                // plain number string.
                GateWayCommonTmp.myModbusStandarClient.baseConfig.config.baudrate= Convert.ToInt32(cbBaudRate.Text);
            }
        }

        private void cbStartBit_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (isLoad) return;
            if (cbStartBit.SelectedIndex < 0) return;
            if (GateWayCommonTmp.myModbusStandarClient != null && GateWayCommonTmp.myModbusStandarClient.baseConfig != null &&
               GateWayCommonTmp.myModbusStandarClient.baseConfig.config != null)
            {
                // Index 0 stores 1 and index 1 stores 1.5, matching the comparisons ShowInfo uses
                // to read the value back.
                if (cbStartBit.SelectedIndex == 0)
                    GateWayCommonTmp.myModbusStandarClient.baseConfig.config.startBit = 1;
                else if(cbStartBit.SelectedIndex == 1)
                    GateWayCommonTmp.myModbusStandarClient.baseConfig.config.startBit = 1.5f;
            }
        }

        private void cbDataBit_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (isLoad) return;
            if (cbDataBit.SelectedIndex < 0) return;
            if (GateWayCommonTmp.myModbusStandarClient != null && GateWayCommonTmp.myModbusStandarClient.baseConfig != null &&
               GateWayCommonTmp.myModbusStandarClient.baseConfig.config != null)
            {
                // Index 0 stores 8 and index 1 stores 9, matching ShowInfo's mapping.
                if (cbDataBit.SelectedIndex == 0)
                    GateWayCommonTmp.myModbusStandarClient.baseConfig.config.dataBit = 8;
                else if (cbDataBit.SelectedIndex == 1)
                    GateWayCommonTmp.myModbusStandarClient.baseConfig.config.dataBit = 9;
            }
        }

        private void cbStop_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (isLoad) return;
            if (cbStop.SelectedIndex < 0) return;
            if (GateWayCommonTmp.myModbusStandarClient != null && GateWayCommonTmp.myModbusStandarClient.baseConfig != null &&
               GateWayCommonTmp.myModbusStandarClient.baseConfig.config != null)
            {
                // Indexes 0 through 3 store 0.5, 1, 1.5 and 2 stop bits. This order must match the
                // order of the cbStop items added in Load.
                if (cbStop.SelectedIndex == 0)
                    GateWayCommonTmp.myModbusStandarClient.baseConfig.config.stopBit = 0.5f;
                else if (cbStop.SelectedIndex == 1)
                    GateWayCommonTmp.myModbusStandarClient.baseConfig.config.stopBit = 1;
                else if (cbStop.SelectedIndex == 2)
                    GateWayCommonTmp.myModbusStandarClient.baseConfig.config.stopBit = 1.5f;
                else if (cbStop.SelectedIndex == 3)
                    GateWayCommonTmp.myModbusStandarClient.baseConfig.config.stopBit = 2f;
            }
        }

        private void cbParity_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (isLoad) return;
            if (cbParity.SelectedIndex < 0) return;
            if (GateWayCommonTmp.myModbusStandarClient != null && GateWayCommonTmp.myModbusStandarClient.baseConfig != null &&
               GateWayCommonTmp.myModbusStandarClient.baseConfig.config != null)
            {
                // Index 0 stores "none", 1 stores "odd" and 2 stores "even". These are the same
                // strings ShowInfo compares against.
                if (cbParity.SelectedIndex == 0)
                    GateWayCommonTmp.myModbusStandarClient.baseConfig.config.verify = "none";
                else if (cbParity.SelectedIndex == 1)
                    GateWayCommonTmp.myModbusStandarClient.baseConfig.config.verify = "odd";
                else if (cbParity.SelectedIndex == 2)
                    GateWayCommonTmp.myModbusStandarClient.baseConfig.config.verify = "even";
            }
        }
        /// <summary>
        /// Fills every combo box in the order the index mappings expect, creates and wires the
        /// child grids and panels, then sets the default function filter. Adding items here more
        /// than once would shift those indexes.
        /// </summary>
        private void UserModbusClientControl_Load(object sender, EventArgs e)
        {
            // Only one configuration mode item is added, which limits the mode ShowInfo can select
            // to 0.
            cbConfigMode.Items.Add(myLanguageList[300].CurrentDisplay);
            cbDataType.Items.Add(myLanguageList[2486].CurrentDisplay);
            cbDataType.Items.Add(myLanguageList[2487].CurrentDisplay);
            // The serial item must stay first and TCP second, because index 0 means "rtu" and
            // index 1 means "tcpClient".
            cbMode.Items.Add(myLanguageList[1900].CurrentDisplay);
            cbMode.Items.Add("TCP");
            // The rates are added in ascending order. ShowInfo finds them by text, and the handler
            // parses the text, so the position of each rate does not matter.
            cbBaudRate.Items.Add("1200");
            cbBaudRate.Items.Add("2400");
            cbBaudRate.Items.Add("4800");
            cbBaudRate.Items.Add("9600");
            cbBaudRate.Items.Add("14400");
            cbBaudRate.Items.Add("19200");
            cbBaudRate.Items.Add("38400");
            cbBaudRate.Items.Add("57600");
            cbBaudRate.Items.Add("115200");

            // The order none, odd, even matches indexes 0 to 2 in both ShowInfo and
            // cbParity_SelectedIndexChanged.
            cbParity.Items.Add(myLanguageList[161].CurrentDisplay);
            cbParity.Items.Add(myLanguageList[701].CurrentDisplay);
            cbParity.Items.Add(myLanguageList[702].CurrentDisplay);

            // The two serial port items map to port numbers 1 and 2 by index + 1.
            cbPort.Items.Add(myLanguageList[1900].CurrentDisplay + "-1");
            cbPort.Items.Add(myLanguageList[1900].CurrentDisplay + "-2");

            cbStartBit.Items.Add(myLanguageList[2378].CurrentDisplay + "-1");
            cbStartBit.Items.Add(myLanguageList[2378].CurrentDisplay + "-1.5");
            cbDataBit.Items.Add(myLanguageList[2379].CurrentDisplay + "-8");
            cbDataBit.Items.Add(myLanguageList[2379].CurrentDisplay + "-9");
            // These four items stand for 0.5, 1, 1.5 and 2 stop bits in this order, as the
            // stop-bit mappings require.
            cbStop.Items.Add(myLanguageList[2377].CurrentDisplay);
            cbStop.Items.Add(myLanguageList[698].CurrentDisplay);
            cbStop.Items.Add(myLanguageList[1948].CurrentDisplay);
            cbStop.Items.Add(myLanguageList[699].CurrentDisplay);

            // Seven template categories are added. Selecting index 0 right after makes a category
            // current before the template tab is first shown.
            cbType.Items.Add(myLanguageList[1037].CurrentDisplay);
            cbType.Items.Add(myLanguageList[1038].CurrentDisplay);
            cbType.Items.Add(myLanguageList[1041].CurrentDisplay);
            cbType.Items.Add(myLanguageList[1042].CurrentDisplay);
            cbType.Items.Add(myLanguageList[1047].CurrentDisplay);
            cbType.Items.Add(myLanguageList[1043].CurrentDisplay);
            cbType.Items.Add(myLanguageList[1040].CurrentDisplay);
            cbType.SelectedIndex = 0;

            // The down grid has its report column hidden, leaving the read and write parameter
            // columns.
            ModbusStandarClientCustomControlWR = new ModbusStandarClientCustomControl(ProjectStructTmp, GateWayCommonTmp, false);
            ModbusStandarClientCustomControlWR.Location = new Point(12, 38);
            ModbusStandarClientCustomControlWR.ContextMenuStrip = tsmDown;
            ModbusStandarClientCustomControlWR.LocationChanged += ModbusStandarClientCustomControlWR_LocationChanged;
            tabDown.Controls.Add(ModbusStandarClientCustomControlWR);
            ModbusStandarClientCustomControlWR.clReportParam.Visible = false;
            SetModbusStandarClientCustomControlWRSize();

            // The function grid sits slightly lower than the other grids and uses the function
            // context menu for its delete item.
            ModbusStandarClientStandarControlTmp = new ModbusStandarClientStandarControl(ProjectStructTmp, GateWayCommonTmp);
            ModbusStandarClientStandarControlTmp.Location = new Point(12, 48);
            ModbusStandarClientStandarControlTmp.ContextMenuStrip = tsmFunction;
            ModbusStandarClientStandarControlTmp.LocationChanged += ModbusStandarClientStandarControlTmp_LocationChanged;
            tabFunction.Controls.Add(ModbusStandarClientStandarControlTmp);
            SetModbusStandarClientStandarControlTmpSize();

            // The report grid uses the same control type but hides both the write and read
            // parameter columns.
            ModbusStandarClientCustomControlReport = new ModbusStandarClientCustomControl(ProjectStructTmp, GateWayCommonTmp, false);
            ModbusStandarClientCustomControlReport.Location = new Point(12, 38);
            ModbusStandarClientCustomControlReport.ContextMenuStrip = tsmUp;
            ModbusStandarClientCustomControlReport.LocationChanged += ModbusStandarClientCustomControlReport_LocationChanged;
            tabUp.Controls.Add(ModbusStandarClientCustomControlReport);
            ModbusStandarClientCustomControlReport.clWParam.Visible = false;
            ModbusStandarClientCustomControlReport.clRParam.Visible = false;
            SetModbusStandarClientCustomControlReportSize();
            // The template parameter grid has a fixed width of 623. Its resize follows any move
            // through the LocationChanged hook.
            ModbusStanderTemplateParamTmp = new ModbusStanderClientTemplateParam();
            ModbusStanderTemplateParamTmp.LocationChanged += ModbusStanderTemplateParamTmp_LocationChanged;
            ModbusStanderTemplateParamTmp.CellClickEvent += ModbusStanderTemplateParamTmp_CellMouseClick;
            ModbusStanderTemplateParamTmp.SelectionChanged += ModbusStanderTemplateParamTmp_SelectionChanged;
            ModbusStanderTemplateParamTmp.Location = new System.Drawing.Point(20, 20);
            ModbusStanderTemplateParamTmp.Width = 623;
            pnlMain.Controls.Add(ModbusStanderTemplateParamTmp);

            // The data-type panel is placed at a fixed point to the right of the parameter grid,
            // with its own visibility and location hooks.
            ModbusStanderTemplateDataTypeTmp = new ModbusStanderTemplateDataType();
            ModbusStanderTemplateDataTypeTmp.Location = new System.Drawing.Point(665, 118);
            ModbusStanderTemplateDataTypeTmp.VisibleChanged += ModbusStanderTemplateDataTypeTmp_VisibleChanged;
            ModbusStanderTemplateDataTypeTmp.LocationChanged += ModbusStanderTemplateDataTypeTmp_LocationChanged;
            ModbusStanderTemplateDataTypeTmp.Size = new System.Drawing.Size(498, 140);
            ModbusStanderTemplateDataTypeTmp.BringToFront();
            pnlMain.Controls.Add(ModbusStanderTemplateDataTypeTmp);

            txtSearch.ToolTipHint = myLanguageList[23].CurrentDisplay;
            // Fills the function-type filter list that ShowFunctionList compares against.
            AddLinkFunctionToComBoBox(cbFunction1);

            // isLoad is raised only around this default selection, so handlers that check it skip
            // their work while index 0 is being set.
            isLoad = true;
            cbFunction1.SelectedIndex = 0;
            isLoad = false;
        }

        /// <summary>
        /// Keeps the template parameter grid's size in step whenever its position changes.
        /// </summary>
        private void ModbusStanderTemplateParamTmp_LocationChanged(object sender, EventArgs e)
        {
            SetModbusStanderTemplateParamTmpSize();
        }
    }
}
