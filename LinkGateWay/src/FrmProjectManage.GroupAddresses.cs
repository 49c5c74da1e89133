using System;

namespace LinkGateWay
{
    /// <summary>
    /// Pages → Group addresses: the KNX functions of the current gateway with their group
    /// addresses, and the batch import of devices, floors and rooms.
    /// </summary>
    public partial class FrmProjectManage
    {
        private UserGateWayAddGroupAddressControl myGroupAddressPage;

        /// <summary>
        /// Shows the group-address page of the current gateway; a page made for another gateway
        /// is made again.
        /// </summary>
        public UserGateWayAddGroupAddressControl ShowGroupAddressPage()
        {
            if (CurrentGateWay == null)
            {
                lbStatus.Text = "Find the gateways and choose one first.";
                return null;
            }
            if (myGroupAddressPage == null || myGroupAddressPage.Tag != CurrentGateWay)
            {
                if (myGroupAddressPage != null)
                {
                    pnlPage.Controls.Remove(myGroupAddressPage);
                    myGroupAddressPage.Dispose();
                }
                myGroupAddressPage = new UserGateWayAddGroupAddressControl(CurrentProject, CurrentGateWay, UserGateWayAddGroupAddressControl.DisPlayType.SidAttribut, null, 0, 0);
                myGroupAddressPage.Tag = CurrentGateWay;
                myGroupAddressPage.ImportExcelEvent += (s, e) => lbStatus.Text = "Imported: the gateway has " + CurrentGateWay.SidLists.objects.Count + " functions; Gateway → Write sends them.";
            }
            else
            {
                myGroupAddressPage.ShowInfo();
            }
            ShowPage(myGroupAddressPage);
            return myGroupAddressPage;
        }

        private void tsmGroupAddresses_Click(object sender, EventArgs e)
        {
            ShowGroupAddressPage();
        }
    }
}
