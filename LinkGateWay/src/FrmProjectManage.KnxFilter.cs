using System;

namespace LinkGateWay
{
    public partial class FrmProjectManage
    {
        private UserGateWayKnxDriverFilter pageKnxFilter;
        private GateWayCommon pageKnxFilterGateWay;

        /// <summary>
        /// Shows the KNX line filter page of the current gateway (a new page when the current
        /// gateway changed since the last time).
        /// </summary>
        private void tsmKnxFilter_Click(object sender, EventArgs e)
        {
            if (CurrentGateWay == null)
            {
                lbStatus.Text = "Find the gateways and choose one first.";
                return;
            }
            if (pageKnxFilter == null || pageKnxFilterGateWay != CurrentGateWay)
            {
                if (pageKnxFilter != null)
                    pageKnxFilter.Dispose();
                pageKnxFilter = new UserGateWayKnxDriverFilter(CurrentGateWay);
                pageKnxFilterGateWay = CurrentGateWay;
            }
            ShowPage(pageKnxFilter);
            pageKnxFilter.ShowInfo();
        }
    }
}
