/*
 * Shows the logic page for the chosen gateway, building it again only when the gateway changed.
 * The old page is taken off pnlPage before it is disposed, and the logic list is redrawn every
 * time the page is shown.
 */
using System;

namespace LinkGateWay
{
    public partial class FrmProjectManage
    {
        /// <summary>
        /// The logic page, of the gateway it was made for.
        /// </summary>
        private UserGateWayLogicPage logicPage;

        private void tsmLogic_Click(object sender, EventArgs e)
        {
            if (CurrentGateWay == null)
            {
                lbStatus.Text = "Find the gateways and choose one first.";
                return;
            }
            if (logicPage == null || logicPage.GateWayCommonTmp != CurrentGateWay)
            {
                if (logicPage != null)
                {
                    pnlPage.Controls.Remove(logicPage);
                    logicPage.Dispose();
                }
                logicPage = new UserGateWayLogicPage(CurrentProject, CurrentGateWay);
            }
            ShowPage(logicPage);
            // Runs after ShowPage on both paths, so a reused page still gets its list refreshed.
            logicPage.ShowLogicList();
        }
    }
}
