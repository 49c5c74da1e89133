/*
 * Shows a dialog for one sid object of a gateway, presumably for choosing its properties. On Load
 * it shows the sensor level button only for certain sensor spk values, puts the object's name in a
 * label and decides whether the gateway uses the new label standard. It then sets the control
 * texts and fills the list. The grid is resized to follow the form.
 */
namespace LinkGateWay
{
    using System;
    using System.Windows.Forms;
    using DeviceCommon;
    using CommonUserControl;
    using Newtonsoft.Json.Linq;
    using Newtonsoft.Json;
    using System.Linq;
    using myCustonForm;

    public partial class frmChooseSidProperty : Form
    {
        #region 私有变量
        private GateWayCommon.sidObject sidObjectTmp;
        private GateWayCommon GateWayCommonTmp;
        private ProjectStruct ProjectStructTmp;
        private CustomRoundPathPanel P1;
        private BaseDataGirdViewControl PageList;
        private CusImagePanel btnCloseLogin;
        private Label lb1;
        private Label lb3;
        private Label lb2;
        private CustomButton btnClose;
        private CustomButton btnSensorLevel;
        private CustomCheckBoxColumn clCheck;
        private DataGridViewTextBoxColumn clPrperty;
        private DataGridViewTextBoxColumn clStatus;
        private DataGridViewTextBoxColumn clKey;
        private DataGridViewTextBoxColumn clAttributObject;
        bool isLoad = false;             //是否加载事件

        bool isNewSpk = false;           //等于true就是新标准标签

        private string strCurrentSelectedKey = "co2";
        private System.ComponentModel.IContainer components = null;
        #endregion

        #region 公共变量
        public frmChooseSidProperty()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Use this constructor for real work: the Load handler reads all three of these fields, so
        /// with the parameterless constructor they stay null and Load throws a
        /// NullReferenceException.
        /// </summary>
        public frmChooseSidProperty(ProjectStruct project, GateWayCommon temp, GateWayCommon.sidObject sid)
        {
            this.ProjectStructTmp = project;
            this.GateWayCommonTmp = temp;
            this.sidObjectTmp = sid;
            InitializeComponent();
        }
        #endregion

        #region 加载
        private void frmChooseSidProperty_Load(object sender, EventArgs e)
        {
            // Contains on the array needs an exact, case-sensitive match, so "sensor.co2" shows
            // the button but "Sensor.CO2" or "sensor.co2.x" hides it.
            string[] SensorArray = new string[] { "sensor.co2", "sensor.pm25", "sensor.tvoc", "sensor.temperature", "sensor.humidity", "sensor.pm10", "sensor.environment.hailin", "sensor.environment", "sensor.hcho"};
            
            btnSensorLevel.Visible = SensorArray.Contains(sidObjectTmp.spk);
            lb3.Text = sidObjectTmp.name;

            // Either check sets the new-standard flag: a non-null spkType, or this gateway being
            // the project's MQTT gateway by Equals. Nothing here sets it back to false.
            if (this.GateWayCommonTmp.objects.spkType != null) isNewSpk = true;
            if (this.GateWayCommonTmp.Equals(ProjectStructTmp.GateWayCommonForMQTTGateway)) isNewSpk = true;

            LoadControlsText.DisplayTextToFormWhenFirstShow(this);
            // Runs after the control texts are set and after isNewSpk is settled.
            LoadList();
        }
        #endregion

        #region 窗口样式
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                // 0x80 is the Win32 WS_EX_TOOLWINDOW extended style, which keeps the window off
                // the taskbar.
                cp.ExStyle |= 0x80;
                return cp;
            }
        }
        #endregion

        #region 改变窗口大小
        private void frmChooseSidProperty_SizeChanged(object sender, EventArgs e)
        {
            // Keeps a 12-pixel margin on the right and bottom: with Width 800 and Left 20, the
            // grid becomes 768 wide.
            PageList.Width = this.Width - PageList.Left - 12;
            PageList.Height = this.Height - PageList.Top - 12;
        }
        #endregion

        private void frmChooseSidProperty_Deactivate(object sender, EventArgs e)
        {
          
        }
    }
}
