using System;
using System.IO;

namespace DeviceCommon
{
    /// <summary>
    /// The name of one key of a device of the IR library (DeviceID 5: TV).
    /// </summary>
    public class IRDeviceLirbraryKeyDefine
    {
        public int DeviceID;
        public int KeyID;
        public string CurrentName;

        /// <summary>
        /// Fills CsConst.myIRDeviceLirbraryKeyDefine from Database\IRKeyDefine.txt beside the
        /// program: one "DeviceID&lt;TAB&gt;KeyID&lt;TAB&gt;name" line a key. A missing file leaves the
        /// list empty.
        /// </summary>
        public static void LoadIRDeviceLirbraryKeyDefineFormDatabase()
        {
            string strFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Database", "IRKeyDefine.txt");
            if (!File.Exists(strFile)) return;
            CsConst.myIRDeviceLirbraryKeyDefine.Clear();
            foreach (string strLine in File.ReadAllLines(strFile))
            {
                string[] parts = strLine.Split('\t');
                int iDevice, iKey;
                if (parts.Length >= 3 && int.TryParse(parts[0], out iDevice) && int.TryParse(parts[1], out iKey))
                    CsConst.myIRDeviceLirbraryKeyDefine.Add(new IRDeviceLirbraryKeyDefine { DeviceID = iDevice, KeyID = iKey, CurrentName = parts[2] });
            }
        }
    }
}
