using System;
using System.Linq;
using System.Windows.Forms;
using CommonUserControl;

namespace LinkGateWay
{
    /// <summary>
    /// The room chooser of UserGateWayAddDeviceControl: the gateway's rooms by their full names,
    /// and "unassigned" first; choosing one raises SureEvent with the room's uid ("" for
    /// unassigned) and the room.
    /// </summary>
    public partial class FrmChooseZone : Form
    {
        public event Action<string, GateWayCommon.Spaces> SureEvent;

        public FrmChooseZone(GateWayCommon gateway)
        {
            InitializeComponent();
            lbRooms.Items.Add(ControlCommonCscont.myLanguageList[155].CurrentDisplay);
            foreach (GateWayCommon.Spaces space in gateway.spacesInfo.objects.OrderBy(p => GateWayCommon.Spaces.GetZoneAllName(p, gateway)))
                lbRooms.Items.Add(new ZoneItem { Space = space, Name = GateWayCommon.Spaces.GetZoneAllName(space, gateway) });
            lbRooms.SelectedIndex = 0;
        }

        private class ZoneItem
        {
            public GateWayCommon.Spaces Space;
            public string Name;
            public override string ToString() { return Name; }
        }

        private void btnSure_Click(object sender, EventArgs e)
        {
            ZoneItem item = lbRooms.SelectedItem as ZoneItem;
            SureEvent?.Invoke(item == null ? "" : item.Space.uid, item == null ? null : item.Space);
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
