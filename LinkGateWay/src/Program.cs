/*
 * Starts the Windows Forms application with a FrmProjectManage instance as its main form.
 */
using System;
using System.Windows.Forms;

namespace LinkGateWay
{
    static class Program
    {
        /// <summary>
        /// Starts the program on its main window.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            FrmProjectManage frmMain = new FrmProjectManage();
            // The form is stored in KNXConst before Application.Run blocks, so the static is
            // already set when the form first shows.
            KNXConst.FrmProjectManageTmp = frmMain;
            Application.Run(frmMain);
        }
    }
}
