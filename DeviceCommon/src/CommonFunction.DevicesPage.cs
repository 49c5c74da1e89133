using System.Windows.Forms;
using CommonUserControl;

namespace DeviceCommon
{
    public static partial class CommonFunction
    {
        /// <summary>
        /// The display name of a KNX function's type (lighting, curtain, air conditioner, floor
        /// heating, music), read from its sid, whose last four hex digits are the type and subtype
        /// bytes (GateWayCommon.AddNewSidObject); "" for any other sid.
        /// </summary>
        public static string GetFunctionType(string strSid)
        {
            if (strSid == null || strSid.Length < 4)
                return "";
            switch (strSid.Substring(strSid.Length - 4, 2))
            {
                case "02": return ControlCommonCscont.myLanguageList[1037].CurrentDisplay;
                case "03": return ControlCommonCscont.myLanguageList[1038].CurrentDisplay;
                case "07": return ControlCommonCscont.myLanguageList[1041].CurrentDisplay;
                case "08": return ControlCommonCscont.myLanguageList[1042].CurrentDisplay;
                case "09": return ControlCommonCscont.myLanguageList[1043].CurrentDisplay;
            }
            return "";
        }

        /// <summary>
        /// Brings a form that is already open in front of its owner again.
        /// </summary>
        public static void ShowMainControProjectUpgrade(Form frm)
        {
            frm.BringToFront();
            frm.Activate();
        }
    }
}
