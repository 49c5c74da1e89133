/*
 * Builds a gateway settings page and binds it to one gateway's data. The four-argument constructor
 * stores the gateway, company and project objects, then creates a network-info sub-control from
 * the same gateway object and docks it inside Pnl1. That sub-control is disabled for certain
 * device models, and txtUL is made read-only when a global flag is set. The isload flag is shared
 * by the page's handlers so they can tell values the page displays from edits the user makes.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using NeoTabControlLibrary;
using CommonUserControl;
using DeviceCommon;
using IPAddressControlLib;

namespace LinkGateWay
{
    [ToolboxItem(false)]
    public partial class UserBasicSettingControl : CustomUserControl
    {
        /// <summary>
        /// True while the page shows the gateway's values (Load, ShowInfo), so that the handlers
        /// don't take them for the user's edits.
        /// </summary>
        private bool isload = false;
        /// <summary>
        /// These references are assigned only by the four-argument constructor; the parameterless
        /// one leaves them null.
        /// </summary>
        GateWayCommon GateWayCommonTmp;
        CompanyProject CompanyProjectTmp;
        ProjectStruct KNXProjectStructTmp;
        UserGateWayNetworkInfo UserGateWayNetworkInfoTmp;
        CLocation myLocation;

        FrmChooseServer FrmChooseServerTmp = null;

        public event EventHandler BackGateWay;
        public event EventHandler ThirdPartGateWayAccess;
        public event RestoreGatewayDelegate RestoreGateWay;
        /// <summary>
        /// Public and true by default; the four-argument constructor overwrites it with
        /// isKnxLinkGateway, which also defaults to true, so it ends up false only when a caller
        /// passes false.
        /// </summary>
        public bool isKnx = true;
        FrmLoading frmSlaveAcess = null;
        bool isGatewayOnline = false; 

        private IContainer components = null;
        private Label lbConnection;
        private TextBoxContainerPanel pnlUser;
        private CustomTextBox txtUser;
        private TextBoxContainerPanel PnlProject;
        private CustomTextBox txtProject;
        private TextBoxContainerPanel PnlGroup;
        private CustomTextBox txtGroup;
        private Label lbGroup;
        private Label lbProject;
        private Label lbUser;
        private ImageCombo cbType;
        private Label lbConnTyp;
        private Label lbCloundStatusValue;
        private Label lbClounStatus;
        private UserPaintPanel Pnl1;
        private UserPaintPanel P3;
        private HourAndMinuteAndSecond myTime;
        private Label lbNormal;
        private Label lbDate;
        private Label lbStatus;
        private UserDatetime myDataTime;
        private UserPaintPanel P5;
        private TextBoxContainerPanel pnlLongitude;
        private CustomTextBox txtLongitude;
        private Label lbLongitude;
        private TextBoxContainerPanel pnlOutdoorSub;
        private CustomTextBox txtLatitude;
        private Label lbLatitude;
        private Label lbPosition;
        private Label lbMore;
        private CustomButton btnRecover;
        private CustomButton btnBack;
        private CustomButton btnClear;
        private CustomButton btnPointing;
        public UserPaintPanel P4;
        private CustomButton btnTime;
        private CustomButton btnLocation;
        private UserPaintPanel pnlBind;
        private Label lbPorojectInfo;
        private CustomButton btnBind;
        private CustomTextBox lbGatewayIdValue;
        private CustomTextBox lbHomeIdValue;
        private Label lbGatewayId;
        private Label lbHomeId;
        private UserCheckBox chbBroadcast;
        private CustomButton btnNetworkAccess;
        private CustomButton btnSetKey;
        /// <summary>
        /// Unlike most controls here these fields are public, so code outside this class can read
        /// or change them directly.
        /// </summary>
        public Label lbURL;
        public Label lbHintMaster;
        public CustomRadioButton rbSlave;
        public CustomRadioButton rbMaster;
        public CustomButton btnSlave;
        public UserPaintPanel P2;
        public CustomRoundPathPanel pnlURL;
        private CustomTextBox txtUL;
        private PictureBox pic1;
        private UserPaintPanel pnlRestart;
        private Label lbTimerRestart;
        private Label lbRepeatType;
        private ImageCombo cbTimingType;
        private Label lbTime;
        private HourAndMinute numTiming;
        private UserCheckBox chbSunday;
        private UserCheckBox chbSaturday;
        private UserCheckBox chbMonday;
        private UserCheckBox chbTuesday;
        private UserCheckBox chbWednesday;
        private UserCheckBox chbThursday;
        private UserCheckBox chbFriday;
        private Label lbEnableRestart;
        private CustomRadioButton chbDisableRestart;
        private CustomRadioButton chbEnableRestart;
        private Label lbData;
        private TextBoxContainerPanel pnlDate;
        private ChooseDateForLinkGateWayTimerRestart chooseDateForLinkGateWayTimerRestart1;
        private Microsoft.Win32.MouseHookComponent mouseHookComponent1;
        private Label lbDateValue;
        private Label lbVoice;
        private Label btnSourceLisence;
        private CustomButton btnCity;
        private UserPaintPanel pnlDoorSetting;
        private Label lbCommunitycode;
        private TextBoxContainerPanel pnlSpace;
        private CustomTextBox txtSpace;
        private Label lbSpace;
        private TextBoxContainerPanel pnlDoorNumber;
        private CustomTextBox txtExtensionNum;
        private Label lbDoorNumber;
        private Label lbDoor;
        private Label lbDoorType;
        private ImageCombo cbDeviceType;
        private Label lbCommunityCodeValue;
        private CustomButton btnConnectKnxRemote;
        private UserPaintPanel pnlDaylightTime;
        private ImageCombo cbM1;
        private ImageCombo cbW2;
        private ImageCombo cbD2;
        private ImageCombo cbM2;
        private ImageCombo cbW1;
        private ImageCombo cbD1;
        private Label lbDaylighttime;
        private ImageCombo cbEndTime;
        private ImageCombo cbStartTime;
        private Label chbEnd;
        private Label chbStart;
        private UserCheckBox chbEnableDaylight;
        private Label lbLunar;
        private Label lbDayLightStatus;
        private Label lbMaster;
        private Label lbChooseMatse;
        private Label lbBroadcast;
        public UserPaintPanel pnlMaster;
        private Label lbZone;
        private ImageCombo cbZone;
        private CustomButton btnFactory;

        /// <summary>
        /// Creates only the designer controls: no gateway data is stored, the gateway, project and
        /// network-info fields stay null, and nothing is added to Pnl1.
        /// </summary>
        public UserBasicSettingControl()
        {
            InitializeComponent();
        }


        /// <summary>
        /// The arguments are stored before InitializeComponent; Pnl1 and txtUL are only touched
        /// after it, so the sub-control and read-only setting are applied to controls that already
        /// exist.
        /// </summary>
        public UserBasicSettingControl(GateWayCommon temp, CompanyProject company, ProjectStruct project,bool isKnxLinkGateway=true)
        {
            CompanyProjectTmp = company;
            GateWayCommonTmp = temp;
            isKnx = isKnxLinkGateway;
            KNXProjectStructTmp = project;
            InitializeComponent();

            // The sub-control is given the same GateWayCommon instance as this page, and Fill
            // docking sizes it to Pnl1's whole client area.
            UserGateWayNetworkInfoTmp = new UserGateWayNetworkInfo(temp);
            UserGateWayNetworkInfoTmp.Dock = DockStyle.Fill;
            Pnl1.Controls.Add(UserGateWayNetworkInfoTmp);
            // The outer negation turns this into: disable when the model contains any of the seven
            // listed substrings, or equals "TMC-R5" or "LMA1-SR1" exactly. For example
            // "MGWSIPD4-LK.18" makes its Contains true, so the AND is false, the negation is true,
            // and SetDisable runs. A model matching none of the strings leaves the AND true and
            // the negation false, so the sub-control stays enabled. The matches are
            // case-sensitive, and a null device_model throws NullReferenceException here.
            if (!(!GateWayCommonTmp.objects.device_model.Contains("MGWSIPD-LK") &&
            !GateWayCommonTmp.objects.device_model.Contains("MGWSIPD10-LK.18") &&
            !GateWayCommonTmp.objects.device_model.Contains("MGWSIPD4-LK.18") &&
            !GateWayCommonTmp.objects.device_model.Contains("MPTL4C-D-KT.18") &&
            !GateWayCommonTmp.objects.device_model.Contains("MPTL4C-D-ZB.18") &&
            !GateWayCommonTmp.objects.device_model.Contains("MPTL4C-D-BP.18") &&
            !GateWayCommonTmp.objects.device_model.Contains("MPTL4C-D-X.18")&&
            GateWayCommonTmp.objects.device_model!="TMC-R5")||GateWayCommonTmp.objects.device_model=="LMA1-SR1")
            {
                UserGateWayNetworkInfoTmp.SetDisable();
            }
            // With the global isJALRITRO flag set, txtUL still shows its text but cannot be edited
            // by the user.
            if (ControlCommonCscont.isJALRITRO)
            {
                txtUL.ReadOnly = true;
            }
        }
    }
}
