/*
 * Opens the real main window and checks that it shows a menu strip and a page panel filling it.
 * The assembly attribute runs all tests one at a time because they share static settings.
 */
using System.Windows.Forms;
using LinkGateWay;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace LinkGateWay.Tests
{
    public class StartTests
    {
        [Fact]
        public void MainWindowOpensWithItsMenusAndPagePanel()
        {
            using (FrmProjectManage frmMain = new FrmProjectManage())
            {
                frmMain.Show();
                Application.DoEvents();
                Assert.True(frmMain.Visible);
                Assert.NotNull(frmMain.MainMenuStrip);
                Assert.Contains(frmMain.Controls.Find("pnlPage", false), c => c.Dock == DockStyle.Fill);
            }
        }
    }
}
