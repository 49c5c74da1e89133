using System;
using DeviceCommon;

namespace LinkGateWay
{
    /// <summary>
    /// The Project menu: create a new project, add floors and rooms to the project or to the
    /// current gateway.
    /// </summary>
    public partial class FrmProjectManage
    {
        private void tsmNewProject_Click(object sender, EventArgs e)
        {
            KNXProjectStruct project = new KNXProjectStruct();
            new FrmAddNewProject(project, "").ShowDialog(this);
            // Create puts the project at the front of the list; Close leaves it out.
            if (KNXConst.myProjectList.Contains(project))
            {
                CurrentProject = project;
                CurrentGateWay = null;
                ShowGateways();
                lbStatus.Text = "Project " + project.ProjectName + " created: " + project.ProjectSavePath;
            }
        }

        private void tsmAddFloor_Click(object sender, EventArgs e)
        {
            new FrmAddFloor(CurrentProject).ShowDialog(this);
            lbStatus.Text = "The project has " + CurrentProject.myBuildingList.Count + " floors and rooms.";
        }

        private void tsmAddGatewayFloor_Click(object sender, EventArgs e)
        {
            if (CurrentGateWay == null)
            {
                lbStatus.Text = "Find the gateways and choose one first.";
                return;
            }
            new FrmAddFloor(CurrentGateWay).ShowDialog(this);
            lbStatus.Text = "Gateway " + CurrentGateWay.objects.device_mac + " has " + CurrentGateWay.spacesInfo.objects.Count
                + " floors and rooms; write to the gateway to send them.";
        }
    }
}
