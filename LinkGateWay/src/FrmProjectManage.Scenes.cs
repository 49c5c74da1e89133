using System;
using System.Linq;

namespace LinkGateWay
{
    /// <summary>
    /// Pages menu: the scenes page of the current gateway.
    /// </summary>
    public partial class FrmProjectManage
    {
        /// <summary>
        /// The scenes page last shown; made anew for another gateway.
        /// </summary>
        private UserSceneControl myScenePage;

        private void tsmScenes_Click(object sender, EventArgs e)
        {
            if (CurrentGateWay == null)
            {
                lbStatus.Text = "Find the gateways and choose one first.";
                return;
            }
            if (myScenePage != null && myScenePage.GateWayCommonTmp != CurrentGateWay)
            {
                pnlPage.Controls.Remove(myScenePage);
                myScenePage.Dispose();
                myScenePage = null;
            }
            if (myScenePage == null)
                myScenePage = new UserSceneControl(CurrentProject, CurrentGateWay);
            else
                // A read since the page was last shown brings new scene objects.
                myScenePage.ShowInfo(CurrentGateWay.SceneLists.objects.OrderBy(p => p.SceneNo).ToList(), null);
            ShowPage(myScenePage);
        }
    }
}
