extern alias standin;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CommonUserControl;
using DeviceCommon;
using Newtonsoft.Json.Linq;
using Xunit;
using GatewayDevice = standin::GatewayStandIn.GatewayDevice;

namespace LinkGateWay.Tests
{
    /// <summary>
    /// The project dialogs as the main window's Project menu opens them: a new project, floors and
    /// rooms for the project and for the gateway (written to the stand-in on 127.0.0.50).
    /// </summary>
    public class ProjectDialogTests : IDisposable
    {
        /// <summary>
        /// xUnit creates a new instance of the test class for every test, so each test saves into
        /// its own empty folder.
        /// </summary>
        private readonly string strFolder = Path.Combine(Path.GetTempPath(), "p5-" + Guid.NewGuid().ToString("N"));

        public ProjectDialogTests()
        {
            Directory.CreateDirectory(strFolder);
            // These settings are static and shared by every test in the assembly. The assembly
            // attribute in StartTests turns off parallel runs, so they are not changed while
            // another test is running.
            CommonHelper.strDefaultProjectSavePath = strFolder;
            CommonHelper.myLocalIP = "127.0.0.1";
            KNXUDP.strSearchAddress = "127.0.0.50";
            // The project list is static; without clearing it, projects from an earlier test would
            // break the Single and count assertions.
            KNXConst.myProjectList.Clear();
        }

        public void Dispose()
        {
            // The recursive delete also removes the project files the tests wrote.
            Directory.Delete(strFolder, true);
        }

        /// <summary>
        /// Runs show (which opens a modal dialog T) while a timer posts each step to the dialog,
        /// then closes it; hints that open meanwhile are closed and their texts returned.
        /// </summary>
        private static List<string> RunDialog<T>(Action show, params Action<T>[] steps) where T : Form
        {
            List<string> hints = new List<string>();
            int next = 0;
            // After this deadline the remaining steps are skipped and the dialog is closed, so a
            // dialog that never takes its steps cannot hold the test forever.
            DateTime end = DateTime.Now.AddSeconds(30);
            using (System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 })
            {
                // Each 100 ms tick does one thing: it closes an open hint and records its text, or
                // else posts the next step, or else closes the dialog. Hints are handled first, so
                // a step is sent only after the hint raised by the previous step is gone. With two
                // steps and one hint, the ticks run step 1, hint, step 2, close.
                timer.Tick += (s, e) =>
                {
                    FrmHint hint = Application.OpenForms.OfType<FrmHint>().FirstOrDefault();
                    T dialog = Application.OpenForms.OfType<T>().FirstOrDefault();
                    if (hint != null)
                    {
                        // Only direct children are searched for lbHint, and indexing [0] throws if
                        // the hint has no such label.
                        hints.Add(hint.Controls.Find("lbHint", false)[0].Text);
                        hint.Close();
                    }
                    else if (dialog != null && next < steps.Length && DateTime.Now < end)
                        dialog.BeginInvoke(steps[next++], dialog);
                    else if (dialog != null)
                        dialog.Close();
                };
                timer.Start();
                // show blocks in the dialog's modal loop, which keeps processing timer messages.
                // The timer is disposed only after the dialog has closed and show has returned.
                show();
            }
            return hints;
        }

        private static T Find<T>(Control parent, string strName) where T : Control
        {
            // Searches all descendants and takes the first match. It throws if no control has the
            // name or if the control is of another type.
            return (T)parent.Controls.Find(strName, true)[0];
        }

        private static void ClickMenu(FrmProjectManage frmMain, string strName)
        {
            ToolStripMenuItem project = (ToolStripMenuItem)frmMain.MainMenuStrip.Items["tsmProject"];
            // Items are looked up by their Name, so a renamed menu item makes this fail.
            project.DropDownItems[strName].PerformClick();
        }

        private static Action<FrmAddFloor> Choose(int iCount, int iDepth)
        {
            return dialog =>
            {
                // cb1 holds the number of chains and cb2 their depth, as the floor tests read the
                // result. Items are matched by their string form.
                Find<ComboBox>(dialog, "cb1").SelectedItem = iCount.ToString();
                Find<ComboBox>(dialog, "cb2").SelectedItem = iDepth.ToString();
                Find<Button>(dialog, "btnSure").PerformClick();
            };
        }

        [Fact]
        public void NewProjectWritesANumberedFileBesideTheOldAndBecomesTheCurrentProject()
        {
            // An existing file with the same name forces the new project to be saved under the
            // next numbered name.
            File.WriteAllText(Path.Combine(strFolder, "Villa.knxproj"), "older");
            using (FrmProjectManage frmMain = new FrmProjectManage())
            {
                frmMain.Show();
                List<string> hints = RunDialog<FrmAddNewProject>(() => ClickMenu(frmMain, "tsmNewProject"), dialog =>
                {
                    // The surrounding spaces check that the name is trimmed before it is stored
                    // and used in the file name.
                    Find<UserStringComboBox>(dialog, "txtProjectName").Text = " Villa ";
                    Find<Button>(dialog, "btnCreat").PerformClick();
                });

                Assert.Empty(hints);
                KNXProjectStruct project = Assert.Single(KNXConst.myProjectList);
                Assert.Same(project, frmMain.CurrentProject);
                Assert.Equal("Villa", project.ProjectName);
                // The location fields keep these defaults because the step never changes them.
                Assert.Equal(new[] { "China", "Guangdong", "Guangzhou" },
                    new[] { project.ProjectPositionCountry, project.ProjectPositionProvince, project.ProjectPositionCity });
                Assert.Equal(Path.Combine(strFolder, "Villa(1).knxproj"), project.ProjectSavePath);
                Assert.Equal("older", File.ReadAllText(Path.Combine(strFolder, "Villa.knxproj")));
                string strData = File.ReadAllText(project.ProjectSavePath);
                Assert.NotEmpty(strData);
                // The saved data does not contain the project name as plain text.
                Assert.DoesNotContain("Villa", strData);
            }
        }

        [Fact]
        public void AnEmptyOrAlreadyUsedNameIsRefusedWithItsHint()
        {
            KNXProjectStruct used = new KNXProjectStruct { ProjectName = "Home", BandingAccount = "alice" };
            KNXConst.myProjectList.Add(used);
            // The dialog is opened directly with ShowDialog. Home is already used under the same
            // account, alice.
            FrmAddNewProject frmNew = new FrmAddNewProject(new KNXProjectStruct(), "alice");
            bool isOpen = false;
            // Step 1 clicks Create with an empty name and step 2 with the used name. Each refusal
            // opens a hint, which RunDialog closes before sending the next step. Step 3 records
            // that the dialog is still open.
            List<string> hints = RunDialog<FrmAddNewProject>(() => frmNew.ShowDialog(),
                dialog => Find<Button>(dialog, "btnCreat").PerformClick(),
                dialog =>
                {
                    Find<UserStringComboBox>(dialog, "txtProjectName").Text = "Home";
                    Find<Button>(dialog, "btnCreat").PerformClick();
                },
                dialog => isOpen = dialog.Visible);

            Assert.Equal(new[] { "Please enter a project name.", "A project with this name already exists." }, hints);
            Assert.True(isOpen);
            Assert.Same(used, Assert.Single(KNXConst.myProjectList));
            // Nothing was saved, since the temporary folder is still empty.
            Assert.Empty(Directory.GetFiles(strFolder));
        }

        [Fact]
        public void AddFloorsBuildsTheChosenChainsInTheProjectAndSelectsTheFirstDeepest()
        {
            using (FrmProjectManage frmMain = new FrmProjectManage())
            {
                frmMain.Show();
                // Chooses two chains, each three levels deep.
                RunDialog<FrmAddFloor>(() => ClickMenu(frmMain, "tsmAddFloor"), Choose(2, 3));

                List<BuildingStruct> list = frmMain.CurrentProject.myBuildingList.ToList();
                // The chains are stored one after the other. Each root is at level 0 with no
                // parent, and each deeper floor points at the floor before it.
                Assert.Equal(new[] { 0, 1, 2, 0, 1, 2 }, list.Select(p => p.Level));
                Assert.Equal(new[] { Guid.Empty, list[0].BuildingGuid, list[1].BuildingGuid, Guid.Empty, list[3].BuildingGuid, list[4].BuildingGuid },
                    list.Select(p => p.ParentGuid));
                // Only the first chain's floors above its deepest are expanded, and that chain's
                // deepest floor is the selected one.
                Assert.Equal(new[] { true, true, false, false, false, false }, list.Select(p => p.isExtended));
                Assert.Same(list[2], list.Single(p => p.isSelected));
                // The layout is stored one below the chosen depth, so depth 3 is stored as 2, just
                // as 4 in the gateway test stands for 5.
                Assert.Equal(2, CommonHelper.CurrentChooseFloorLayout);
            }
        }

        [Fact]
        public void AddFloorsToTheGatewayOffersTwoLevelsAndWriteSendsTheRoomsToTheStandIn()
        {
            // A MAC of its own: search answers of other stand-ins on this machine name the default.
            GatewayDevice device = new GatewayDevice("0011223344550050", "10050") { Address = "127.0.0.50" };
            device.Start();
            try
            {
                using (FrmProjectManage frmMain = new FrmProjectManage())
                {
                    frmMain.Show();
                    // The pre-existing selected space Hall shows that new spaces are appended
                    // after it and take over the selection.
                    GateWayCommon gateway = TestWindow.GatewayOf(device);
                    frmMain.AddGateway(gateway);
                    gateway.spacesInfo.objects.Add(new GateWayCommon.Spaces { uid = "old", name = "Hall", parentId = "", isSelected = true });
                    // The depth last chosen for a project (5) is clamped to the gateway's deepest.
                    CommonHelper.CurrentChooseFloorLayout = 4;
                    int iOffered = 0;
                    string strDepth = null;
                    // The first step only reads the depth box while the dialog is open. The second
                    // step chooses two chains of two levels.
                    RunDialog<FrmAddFloor>(() => ClickMenu(frmMain, "tsmAddGatewayFloor"), dialog =>
                    {
                        iOffered = Find<ComboBox>(dialog, "cb2").Items.Count;
                        strDepth = Find<ComboBox>(dialog, "cb2").Text;
                    }, Choose(2, 2));

                    // Only two depths are offered for the gateway, and the shown depth is already
                    // clamped to 2.
                    Assert.Equal(2, iOffered);
                    Assert.Equal("2", strDepth);
                    List<GateWayCommon.Spaces> spaces = gateway.spacesInfo.objects.ToList();
                    // Hall stays first, and each chain's second space points at that chain's first
                    // space.
                    Assert.Equal(new[] { "", "", spaces[1].uid, "", spaces[3].uid }, spaces.Select(p => p.parentId));
                    Assert.Same(spaces[2], spaces.Single(p => p.isSelected));

                    Assert.True(TestWindow.RunJob(frmMain, 1));

                    lock (device.State)
                    {
                        JToken[] rooms = device.State.Data["rooms"].ToArray();
                        Assert.Equal(spaces.Select(p => p.uid), rooms.Select(r => (string)r["uid"]));
                        // The new spaces arrive as Unnamed, in the same order and with the same
                        // uids as in the window.
                        Assert.Equal(new[] { "Hall", "Unnamed", "Unnamed", "Unnamed", "Unnamed" }, rooms.Select(r => (string)r["name"]));
                        Assert.Equal(spaces[1].uid, (string)rooms[2]["parentId"]);
                    }
                }
            }
            finally
            {
                device.Stop();
            }
        }
    }
}
