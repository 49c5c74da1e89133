/*
 * Builds the WinForms editor used either to add a new sid object or to show the attributes of an
 * existing one. The control stacks a name row, a zone row and a type combo above one section per
 * device kind (light, shading, air conditioning, heating, music), with an add row at the bottom.
 * The constructor records the display mode and the caller's context before the designer builds the
 * child controls. On Load the control localizes its text, fills the type combo, sets editing
 * rights and visibility for the mode, and then runs the type-selection handler. The VisibleChanged
 * handlers keep each section as tall as its visible rows, and the outer handler grows the whole
 * control to fit the visible sections.
 */
using System;
using System.Windows.Forms;
using CommonUserControl;

namespace LinkGateWay
{
    public partial class UserGateWayAddDeviceControl : CustomUserControl
    {
        #region 变量

        /// <summary>
        /// Chooses the behaviour in Load: SidAttribut locks both combos and hides the add row,
        /// AddNewSid hides the zone row and preselects the first type, and any other value only
        /// gets the five-item combo.
        /// </summary>
        private DisPlayType DisPlayTypeTmp;
        private GateWayCommon GateWayCommonTmp;
        private BaseDataGirdViewControl DgvTmp;
        /// <summary>
        /// Three integers stored unchanged from the constructor; the parameterless constructor
        /// leaves them at 0, and it leaves DgvTmp and GateWayCommonTmp null.
        /// </summary>
        private int ObjectIndex;
        private int RemarkIndex;
        private int ZoneIndex;
        #endregion

        private UserPaintPanel PName;
        private Label lbName;
        private TextBoxContainerPanel pnlURL;
        private System.Windows.Forms.CustomTextBox txtName;
        private UserPaintPanel PZone;
        private TextBoxContainerPanel pnlZone;
        private System.Windows.Forms.Label lbZoneValue;
        private System.Windows.Forms.Label lbZone;
        private UserPaintPanel PType;
        private System.Windows.Forms.Label lbType;
        private CommonUserControl.ImageCombo cbType;
        private UserPaintPanel pnlLight;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Leaves every context field at its default, so DisPlayTypeTmp holds the enum's default
        /// value when Load runs.
        /// </summary>
        public UserGateWayAddDeviceControl()
        {
            InitializeComponent();
        }


        /// <summary>
        /// Copies the mode and the caller's objects into fields before InitializeComponent, so the
        /// values are in place when the Load handler reads them later.
        /// </summary>
        public UserGateWayAddDeviceControl(GateWayCommon temp, DisPlayType display, BaseDataGirdViewControl dgv, int objectindex, int remarkindex, int zoneindex)
        {
            DisPlayTypeTmp = display;
            GateWayCommonTmp = temp;
            DgvTmp = dgv;
            ObjectIndex = objectindex;
            RemarkIndex = remarkindex;
            ZoneIndex = zoneindex;
            InitializeComponent();
        }

        public event EventHandler AddSidObjectEvent;

        /// <summary>
        /// Settable by any holder of the control; the shown code only declares it.
        /// </summary>
        public GateWayCommon.sidObject sidObjectTmp { get; set; }
        private UserPaintPanel PLightBrightness;
        private TextBoxContainerPanel pnlBrightness2;
        private System.Windows.Forms.CustomTextBox txtBrightness2;
        private System.Windows.Forms.Label lbBrightness2;
        private TextBoxContainerPanel pnlBrightness1;
        private System.Windows.Forms.CustomTextBox txtBrightness1;
        private System.Windows.Forms.Label lbBrightness1;
        private System.Windows.Forms.CustomTextBox txtLightSwitch2;
        private System.Windows.Forms.Label lbLight2;
        private TextBoxContainerPanel PLightOnOff;
        private System.Windows.Forms.CustomTextBox txtLightSwitch1;
        private System.Windows.Forms.Label lbLight1;
        private UserPaintPanel PLightSwitch;
        private TextBoxContainerPanel pnlLightSwitch2;
        private TextBoxContainerPanel pnlLightSwitch1;


        /// <summary>
        /// Sets pnlLight to the sum of its visible rows: switch, brightness, RGB, RGBW and CCT. It
        /// reads every row's Visible flag, whichever panel raised the event. For example, with
        /// switch and brightness visible at 40 each and the colour rows hidden, pnlLight becomes
        /// 80. With every row hidden it becomes 0.
        /// </summary>
        private void PLightSwitch_VisibleChanged(object sender, EventArgs e)
        {
            int height = 0;
            if (PLightSwitch.Visible)
                height += PLightSwitch.Height;
            if (PLightBrightness.Visible)
                height += PLightBrightness.Height;
            if (PnlRGB.Visible)
                height += PnlRGB.Height;
            if (pnlRGBW.Visible)
                height += pnlRGBW.Height;
            if (pnlCCT.Visible)
                height += pnlCCT.Height;
            pnlLight.Height = height;
        }


        #region 窗帘相关
        /// <summary>
        /// Shading section; its height is recomputed from the three curtain rows below.
        /// </summary>
        private UserPaintPanel pnlShading;
      
        private UserPaintPanel pnlCurtain3;
        private TextBoxContainerPanel pnlCurtainAngle2;
        private System.Windows.Forms.CustomTextBox txtCurtainAngle2;
        private System.Windows.Forms.Label lbCurtainAngle2;
        private TextBoxContainerPanel pnlCurtainAngle1;
        private System.Windows.Forms.CustomTextBox txtCurtainAngle1;
        private System.Windows.Forms.Label lbCurtainAngle1;
        private UserPaintPanel pnlCurtain2;
        private TextBoxContainerPanel pnlCurtainPercent2;
        private System.Windows.Forms.CustomTextBox txtCurtainPercent2;
        private System.Windows.Forms.Label lbCurtainPercent2;
        private TextBoxContainerPanel pnlCurtainPercent1;
        private System.Windows.Forms.CustomTextBox txtCurtainPercent1;
        private System.Windows.Forms.Label lbCurtainPercent1;
        private UserPaintPanel pnlCurtain1;
        private TextBoxContainerPanel pnlCurtainOnOff2;
        private System.Windows.Forms.CustomTextBox txtCurtainOnOff2;
        private System.Windows.Forms.Label lbCurtainOnOff2;
        private TextBoxContainerPanel pnlCurtainOnOff1;
        private System.Windows.Forms.CustomTextBox txtCurtainOnOff1;
        private System.Windows.Forms.Label lbCurtainOnOff1;


        /// <summary>
        /// Sets pnlShading to the summed height of whichever of pnlCurtain1, pnlCurtain2 and
        /// pnlCurtain3 are visible. A hidden row adds nothing, so hiding the middle row shrinks the
        /// section by exactly that row's height.
        /// </summary>
        private void pnlCurtain1_VisibleChanged(object sender, EventArgs e)
        {
            int height = 0;
            if (pnlCurtain1.Visible)
                height += pnlCurtain1.Height;
            if (pnlCurtain2.Visible)
                height += pnlCurtain2.Height;
            if (pnlCurtain3.Visible)
                height += pnlCurtain3.Height;
            pnlShading.Height = height;
        }

        #endregion

        #region 空调相关
        
        /// <summary>
        /// Air-conditioning section; pnlAC1 to pnlAC5 are its rows, and their visible heights add
        /// up to its height.
        /// </summary>
        private UserPaintPanel pnlAC;
        private UserPaintPanel pnlAC5;
        private TextBoxContainerPanel pnlSwing2;
        private System.Windows.Forms.CustomTextBox txtSwing2;
        private System.Windows.Forms.Label lbSwing2;
        private TextBoxContainerPanel pnlSwing1;
        private System.Windows.Forms.CustomTextBox txtSwing1;
        private System.Windows.Forms.Label lbSwing1;

        private UserPaintPanel pnlAC4;
        private TextBoxContainerPanel pnlReadTemp;
        private System.Windows.Forms.CustomTextBox txtReadTemp;
        private System.Windows.Forms.Label lbSetTemp2;
        private TextBoxContainerPanel pnlSetTemp;
        private System.Windows.Forms.CustomTextBox txtSetTemp;
        private System.Windows.Forms.Label lbACSetTemp;
        private UserPaintPanel pnlAC3;
        private TextBoxContainerPanel pnlACFan2;
        private System.Windows.Forms.CustomTextBox txtACFan2;
        private System.Windows.Forms.Label lbACFan2;

        private TextBoxContainerPanel pnlACFan1;
        private System.Windows.Forms.CustomTextBox txtACFan1;
        private System.Windows.Forms.Label lbACFan1;
        private UserPaintPanel pnlAC2;
        private TextBoxContainerPanel pnlACMode2;
        private System.Windows.Forms.CustomTextBox txtACMode2;
        private System.Windows.Forms.Label lbACMode2;
        private TextBoxContainerPanel pnlACMode1;
        private System.Windows.Forms.CustomTextBox txtACMode1;
        private System.Windows.Forms.Label lbACMode1;
        private UserPaintPanel pnlAC1;
        private TextBoxContainerPanel pnlACSwitch2;
        private System.Windows.Forms.CustomTextBox txtACSwitch2;
        private System.Windows.Forms.Label lbACSwitch2;
        private TextBoxContainerPanel pnlACSwitch1;
        private System.Windows.Forms.CustomTextBox txtACSwitch1;
        private System.Windows.Forms.Label lbACSwitch1;
        
        

        


        private TextBoxContainerPanel pnlRoomTemp;
        private System.Windows.Forms.CustomTextBox txtRoomTemp;
        private System.Windows.Forms.Label lbRoomTemp;

        /// <summary>
        /// Recomputes pnlAC from its five rows, in the same way as the light and shading handlers.
        /// For example, rows of 35 with pnlAC4 and pnlAC5 hidden give a height of 105.
        /// </summary>
        private void pnlAC1_VisibleChanged(object sender, EventArgs e)
        {
            int height = 0;
            if (pnlAC1.Visible)
                height += pnlAC1.Height;
            if (pnlAC2.Visible)
                height += pnlAC2.Height;
            if (pnlAC3.Visible)
                height += pnlAC3.Height;
            if (pnlAC4.Visible)
                height += pnlAC4.Height;
            if (pnlAC5.Visible)
                height += pnlAC5.Height;
            pnlAC.Height = height;
        }


        /// <summary>
        /// Heating section, sized from pnlHeat1 to pnlHeat3.
        /// </summary>
        private UserPaintPanel pnlHeat;
        private UserPaintPanel pnlHeat3;
        private TextBoxContainerPanel pnlHeatRoomTemp;
        private System.Windows.Forms.CustomTextBox txtHeatRoomTemp;
        private System.Windows.Forms.Label lbHeatRoomTemp;
        private TextBoxContainerPanel pnlHeatReadTemp;
        private System.Windows.Forms.CustomTextBox txtHeatReadTemp;
        private System.Windows.Forms.Label lbHeatReadTemp;
        private TextBoxContainerPanel pnlHeatTemp;
        private System.Windows.Forms.CustomTextBox txtHeatSetTemp;
        private System.Windows.Forms.Label lbHeatSetTemp;
        private UserPaintPanel pnlHeat2;
        private TextBoxContainerPanel pnlHeatMode2;
        private System.Windows.Forms.CustomTextBox txtHeatMode2;
        private System.Windows.Forms.Label lbHeatMode2;
        private TextBoxContainerPanel pnlHeatMode1;
        private System.Windows.Forms.CustomTextBox txtHeatMode1;
        private System.Windows.Forms.Label lbHeatMode1;
        private UserPaintPanel pnlHeat1;
        private TextBoxContainerPanel pnlHeatOnOff2;
        private System.Windows.Forms.CustomTextBox txtHeatOnOff2;
        private System.Windows.Forms.Label lbHeatOnOff2;
        private TextBoxContainerPanel pnlHeatOnOff1;
        private System.Windows.Forms.CustomTextBox txtHeatOnOff1;
        private System.Windows.Forms.Label lbHeatOnOff1;

        /// <summary>
        /// Sets pnlHeat to the sum of its visible rows. A row's own Height is read even if it was
        /// changed after layout, so the result follows the current row sizes.
        /// </summary>
        private void pnlHeat1_VisibleChanged(object sender, EventArgs e)
        {
            int height = 0;
            if (pnlHeat1.Visible)
                height += pnlHeat1.Height;
            if (pnlHeat2.Visible)
                height += pnlHeat2.Height;
            if (pnlHeat3.Visible)
                height += pnlHeat3.Height;
            pnlHeat.Height = height;
        }
        #endregion

        #region 音乐相关

        /// <summary>
        /// Music section, sized from pnlMusic1 to pnlMusic5.
        /// </summary>
        private UserPaintPanel pnlMusic;
        private UserPaintPanel pnlMusic5;
        private TextBoxContainerPanel pnlSongStep;
        private System.Windows.Forms.CustomTextBox txtSongStep;
        private System.Windows.Forms.Label lbSongStep;
        private TextBoxContainerPanel pnlSongName;
        private System.Windows.Forms.CustomTextBox txtSongName;
        private System.Windows.Forms.Label lbSongName;
        private UserPaintPanel pnlMusic4;
        private TextBoxContainerPanel pnlMusicSource2;
        private System.Windows.Forms.CustomTextBox txtMusicSource2;
        private System.Windows.Forms.Label lbMusicSource2;
        private TextBoxContainerPanel pnlMusicSource1;
        private System.Windows.Forms.CustomTextBox txtMusicSource1;
        private System.Windows.Forms.Label lbMusicSource1;
        private UserPaintPanel pnlMusic3;
        private TextBoxContainerPanel pnlMusicMode2;
        private System.Windows.Forms.CustomTextBox txtMusicMode2;
        private System.Windows.Forms.Label lbMusicMode2;
        private TextBoxContainerPanel pnlMusicMode1;
        private System.Windows.Forms.CustomTextBox txtMusicMode1;
        private System.Windows.Forms.Label lbMusicMode1;
        private UserPaintPanel pnlMusic2;
        private TextBoxContainerPanel pnlMusicVolume2;
        private System.Windows.Forms.CustomTextBox txtMusicVolume2;
        private System.Windows.Forms.Label lbMusicVolume2;
        private TextBoxContainerPanel pnlMusicVolume1;
        private System.Windows.Forms.CustomTextBox txtMusicVolume1;
        private System.Windows.Forms.Label lbMusicVolume1;
        private UserPaintPanel pnlMusic1;
        private TextBoxContainerPanel pnlMusicOnOff2;
        private System.Windows.Forms.CustomTextBox txtMusicOnOff2;
        private System.Windows.Forms.Label lbMusicOnOff2;
        private TextBoxContainerPanel pnlMusicOnOff1;
        private System.Windows.Forms.CustomTextBox txtMusicOnOff1;
        private System.Windows.Forms.Label lbMusicOnOff1;

        /// <summary>
        /// Sets pnlMusic to the summed height of its visible rows; it gives 0 when all five are
        /// hidden.
        /// </summary>
        private void pnlMusic1_VisibleChanged(object sender, EventArgs e)
        {
            int height = 0;
            if (pnlMusic1.Visible)
                height += pnlMusic1.Height;
            if (pnlMusic2.Visible)
                height += pnlMusic2.Height;
            if (pnlMusic3.Visible)
                height += pnlMusic3.Height;
            if (pnlMusic4.Visible)
                height += pnlMusic4.Height;
            if (pnlMusic5.Visible)
                height += pnlMusic5.Height;
            pnlMusic.Height = height;
        }

        /// <summary>
        /// Adds up the fixed rows, the five device sections and the add row, then grows the control
        /// to that total. It uses each section's current Height, so the section handlers above must
        /// already have run, or the sum uses stale sizes.
        /// </summary>
        private void pnlLight_VisibleChanged(object sender, EventArgs e)
        {
            int height = 0;
            if (PName.Visible)
                height += PName.Height;
            if (PZone.Visible)
                height += PZone.Height;
            if (PType.Visible)
                height += PType.Height;
            if (pnlLight.Visible)
                height += pnlLight.Height;
            if (pnlShading.Visible)
                height += pnlShading.Height;
            if (pnlAC.Visible)
                height += pnlAC.Height;
            if (pnlHeat.Visible)
                height += pnlHeat.Height;
            if (pnlMusic.Visible)
                height += pnlMusic.Height;
            if (pnlAddSid.Visible)
                height += pnlAddSid.Height;

            // The control only grows and never shrinks. A total of 500 against a current height of
            // 450 sets 500, while a total of 300 leaves 450 unchanged.
            if (height > Height)
            {
                base.Height = height;
            }
        }


        #endregion

        /// <summary>
        /// Bottom row that holds the add button, the small-type combo and the address text box; it
        /// is hidden in SidAttribut mode.
        /// </summary>
        UserPaintPanel pnlAddSid;
        private Label lbAdd;
        private TextBoxContainerPanel pnlAdd;
        private CustomTextBox txtAdd;
        private CommonUserControl.ImageCombo cbSmall;
        private Label lbSmallType;
        private TextBoxContainerPanel pnlACSetTempUpDown;
        private System.Windows.Forms.CustomTextBox txtACSetTempUpDown;
        private System.Windows.Forms.Label lbACSetTempUpDown;
        private TextBoxContainerPanel pnlHeatSetTempStup;
        private CustomTextBox txtHeatSetTempStup;
        private Label lbHeatSetTempStup;
        private CustomButton btnAdd;
        private TextBoxContainerPanel pnlCurtainStop2;
        private CustomTextBox txtCurtainStop2;
        private Label lbCurtainStop2;
        private TextBoxContainerPanel pnlCurtainStop1;
        private CustomTextBox txtCurtainStop1;
        private Label lbCurtainStop1;
        private UserPaintPanel pnlMain;

        private bool isLoad = false;
        /// <summary>
        /// Row for the RGB colour fields, counted in the pnlLight height.
        /// </summary>
        private UserPaintPanel PnlRGB;
        #region 彩灯

        private TextBoxContainerPanel pnlRGB2;
        private System.Windows.Forms.CustomTextBox txtRGB2;
        private System.Windows.Forms.Label lbRGB2;
        private TextBoxContainerPanel pnlRGB1;
        private System.Windows.Forms.CustomTextBox txtRGB1;
        private System.Windows.Forms.Label lbRGb1;

        #endregion
        /// <summary>
        /// Separate red, green and blue field pairs, each a container panel, a text box and a
        /// label.
        /// </summary>
        private TextBoxContainerPanel pnlB2;
        private CustomTextBox txtB2;
        private Label lbB2;
        private TextBoxContainerPanel pnlB1;
        private CustomTextBox txtB1;
        private Label lbB1;
        private TextBoxContainerPanel pnlG2;
        private CustomTextBox txtG2;
        private Label lbG2;
        private TextBoxContainerPanel pnlG1;
        private CustomTextBox txtG1;
        private Label lbG1;
        private TextBoxContainerPanel pnlR2;
        private CustomTextBox txtR2;
        private Label lbR2;
        private TextBoxContainerPanel pnlR1;
        private CustomTextBox txtR1;
        private Label lbR1;
        /// <summary>
        /// Colour-temperature row, counted in the pnlLight height.
        /// </summary>
        UserPaintPanel pnlCCT;
        private TextBoxContainerPanel pnlCCT2;
        private System.Windows.Forms.CustomTextBox txtCCT2;
        private System.Windows.Forms.Label lbCCT2;
        private TextBoxContainerPanel pnlCCT1;
        private System.Windows.Forms.CustomTextBox txtCCT1;
        private System.Windows.Forms.Label lbCCT1;

        /// <summary>
        /// RGBW row, also counted in the pnlLight height.
        /// </summary>
        UserPaintPanel pnlRGBW;
        private TextBoxContainerPanel pnlRGBW2;
        private System.Windows.Forms.CustomTextBox txtRGBW2;
        private System.Windows.Forms.Label lbRGBW2;
        private TextBoxContainerPanel pnlRGBW1;
        private System.Windows.Forms.CustomTextBox txtRGBW1;
        private System.Windows.Forms.Label lbRGBW1;
        private TextBoxContainerPanel pnlMusicVolume3;
        private CustomTextBox txtMusicVolume3;
        private Label lbMusicVolume3;

        /// <summary>
        /// Runs once when the control is first loaded. The order matters: text is localized, the
        /// type list is filled, mode-specific state is set, and only then does the type handler
        /// run, so it sees the final items and selection.
        /// </summary>
        private void UserGateWayAddDeviceControl_Load(object sender, EventArgs e)
        {
            // Applies the localized display text to the child controls before any items are added
            // to the combos.
            LoadControlsText.DisplayTextToFormWhenFirstShow(this);
            
            // Type names are read from the localized language list by fixed index. The position at
            // which each is added becomes its SelectedIndex, so reordering these calls changes
            // what each index means to the type handler.
            cbType.Items.Add(ControlCommonCscont.myLanguageList[1037].CurrentDisplay);
            cbType.Items.Add(ControlCommonCscont.myLanguageList[1038].CurrentDisplay);

            cbType.Items.Add(ControlCommonCscont.myLanguageList[1041].CurrentDisplay);
            cbType.Items.Add(ControlCommonCscont.myLanguageList[1042].CurrentDisplay);
            // The fifth type is offered only when viewing or editing. In AddNewSid mode the combo
            // has four entries, with indices 0 to 3.
            if (DisPlayTypeTmp != DisPlayType.AddNewSid)
                cbType.Items.Add(ControlCommonCscont.myLanguageList[1043].CurrentDisplay);


            // The attribute view is read-only for the type choice. Both combos are disabled and
            // the add row is hidden, which also removes its height from the total computed in
            // pnlLight_VisibleChanged.
            if (DisPlayTypeTmp == DisPlayType.SidAttribut)
            {
                cbType.Enabled = false;
                cbSmall.Enabled = false;
                pnlAddSid.Visible = false;
            }
            else if (DisPlayTypeTmp == DisPlayType.AddNewSid)  //添加
            {  
                // Starts a new entry with "0/0/0" passed as the empty group address and hides the
                // zone row. SelectedIndex 0 selects the first localized type.
                SetAllGroupAddressEmpty("0/0/0");
                PZone.Visible = false;
                cbType.SelectedIndex = 0;
              
            } 
           
            // Called directly so that the type-dependent setup runs in every mode, including
            // SidAttribut and other modes where this method sets no index and so no selection
            // change happens here.
            cbType_SelectedIndexChanged(cbType, e);
        }
    }
}
