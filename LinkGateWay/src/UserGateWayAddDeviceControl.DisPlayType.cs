/*
 * Nests a two-member display enumeration inside the partial add-device user control.
 */
using System.Windows.Forms;
using Newtonsoft.Json;
using DeviceCommon;
namespace LinkGateWay
{
    public partial class UserGateWayAddDeviceControl : CommonUserControl.CustomUserControl
    {
        public enum DisPlayType
        {
            /// <summary>
            /// With no explicit values, SidAttribut is 0 and AddNewSid is 1.
            /// </summary>
            SidAttribut,
            AddNewSid
        };

    }
}
