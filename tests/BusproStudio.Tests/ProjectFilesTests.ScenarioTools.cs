/*
 * Drives two tools of a project page the way a user would, inside OnWindowThread. It invokes their
 * private click handlers and reads their private fields by name through Call and Field. Both tests
 * load the language texts and the two control-type tables, then build a house with relays from
 * SearchedRelay, each carrying two channels. The first test picks both channels of one relay into
 * a new scenario template and checks the house's template. The second gives a panel key targets on
 * two relays and starts a BusDevice.exe process answering as those devices on port 16347. It then
 * runs the key's scenes, edits one channel and reads the scene back from the bus.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Buspro_Studio;
using CommonUserControl;
using DeviceCommon;
using Xunit;

namespace BusproStudio.Tests
{
    /// <summary>
    /// The scenario tools of a project page: scenario mode takes the functions picked in the shared
    /// function picker into its template, and the global scenario edit runs and saves a key's scenes
    /// on the devices on the bus.
    /// </summary>
    public partial class ProjectFilesTests
    {
        private static Relay SearchedRelay(ProjectStruct house, byte id, string remark)
        {
            Relay relay = new Relay { SubnetID = 1, DeviceID = id, DeviceIP = "127.0.0.1", Remark = remark, DeviceAddType = CommonEnum.DeviceAddType.Search, TotalArea = 1 };
            for (int i = 1; i <= 2; i++)
                relay.myLightDimmerList.Add(new LightRelay(relay.DeviceGuid, house.ProjectGuid) { LoopID = i, ZoneID = 1, Name = remark + " " + i });
            house.myDeviceList.Add(relay);
            return relay;
        }

        private static bool Until(Func<bool> done)
        {
            // Runs at most 200 rounds of DoEvents plus a 50 ms sleep, about 10 seconds. done is
            // checked once more at the end, so a condition met in the last round still counts, and
            // a false result lets the caller's Assert.True fail.
            for (int i = 0; i < 200 && !done(); i++) { Application.DoEvents(); System.Threading.Thread.Sleep(50); }
            return done();
        }

        [Fact]
        public void ScenarioModeTakesTheTwoFunctionsPickedWithOnIntoItsTemplate()
        {
            LoadControlsText.LoadLanguageListFormDatabase();
            PanelControlType.LoadTargetControlType();
            TargetControlType.LoadTargetControlType();
            CompanyProject company = NewProject();
            ProjectStruct house = company.ProjectStructList[0];
            Relay relay = SearchedRelay(house, 20, "Hall");
            OnWindowThread(() =>
            {
                // the picker's list is filled by a background worker, which ends on this thread
                WindowsFormsSynchronizationContext.AutoInstall = false;
                System.Threading.SynchronizationContext.SetSynchronizationContext(new WindowThreadContext());
                try
                {
                    FrmMain main;
                    UserMainControl page = ShowProject(company, out main);
                    page.CurrentSelectedProject = house;
                    BusproConst.FrmMainTmp = main;   // as the main window's Shown sets it
                    // Scenario mode is opened through the main window's toolbar handler, after
                    // which the page holds the scenario control in ScenarioModeControlTmp.
                    Call(main, "tsbScenariMode_Click", null, EventArgs.Empty);
                    object scenario = Field(page, "ScenarioModeControlTmp");
                    // A template is added and the function picker is opened for it; after the
                    // window work the house must hold exactly one template.
                    Call(scenario, "btnAdd_Click", null, EventArgs.Empty);
                    Call(scenario, "btnAddFunctionToTemplate_Click", null, EventArgs.Empty);

                    CommonFunctionControl picker = (CommonFunctionControl)Field(page, "UserFunctionControlTmp");
                    FunctionDataGridView grid = picker.dgvFunction;
                    // The grid fills asynchronously, so the test waits until exactly two rows hold
                    // a LightRelay: the two channels of the relay.
                    Assert.True(Until(() => grid.Rows.Cast<DataGridViewRow>().Count(r => r.Cells[grid.clFunctionObj.Index].Value is LightRelay) == 2));
                    // Only the channel rows are ticked, and any other rows are left as they are.
                    foreach (DataGridViewRow row in grid.Rows.Cast<DataGridViewRow>().Where(r => r.Cells[grid.clFunctionObj.Index].Value is LightRelay))
                        row.Cells[grid.clFunctionCheck.Index].Value = true;
                    // This link hands the ticked functions over to the template.
                    Call(picker, "lbAdd_LinkClicked", null, EventArgs.Empty);

                    // the template's function list lists both channels, each in its own row
                    FunctionDataGridView listed = (FunctionDataGridView)Field(scenario, "TargetTemplateFunctionList");
                    // The rows must hold the channel objects themselves, one row each, in channel
                    // order.
                    Assert.Equal(relay.myLightDimmerList.Cast<object>(), listed.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[listed.clFunctionObj.Index].Value));
                }
                finally
                {
                    // Restored in finally, so later tests get the default even when an assert
                    // above throws.
                    WindowsFormsSynchronizationContext.AutoInstall = true;
                }
            });

            // both channels, switched on
            TargetTemplate template = house.myTargetTemplate.Single();
            // The bindings follow the channels in the same order, each matched by the channel's
            // FunctionGuid.
            Assert.Equal(relay.myLightDimmerList.Select(c => c.FunctionGuid), template.BindFunctionGuidList.Select(b => b.FunctionGuid));
            Assert.All(template.BindFunctionGuidList, b => Assert.Equal(100, b.Param1));
        }

        [Fact]
        public void GlobalScenarioEditRunsTheKeysScenesAndWritesAnEditedSceneToItsDevice()
        {
            LoadControlsText.LoadLanguageListFormDatabase();
            PanelControlType.LoadTargetControlType();
            TargetControlType.LoadTargetControlType();
            CompanyProject company = NewProject();
            ProjectStruct house = company.ProjectStructList[0];
            SearchedRelay(house, 20, "Hall");
            SearchedRelay(house, 21, "Stair");
            EnviroPanel panel = new EnviroPanel { SubnetID = 1, DeviceID = 10, DeviceIP = "127.0.0.1", Remark = "Panel", DeviceAddType = CommonEnum.DeviceAddType.Search };
            // The key at LoopID 1 gets two targets of the same type: 1:20 with Param2 1 and 1:21
            // with Param2 2.
            ButtonBasic key = new ButtonBasic(panel.DeviceGuid, house.ProjectGuid) { LoopID = 1, Name = "Evening" };
            key.KeyTargets.Add(new ControlTargets(house.ProjectGuid, key.FunctionGuid) { ID = 1, Type = 0x55, SubnetID = 1, DeviceID = 20, Param1 = 1, Param2 = 1 });
            key.KeyTargets.Add(new ControlTargets(house.ProjectGuid, key.FunctionGuid) { ID = 2, Type = 0x55, SubnetID = 1, DeviceID = 21, Param1 = 1, Param2 = 2 });
            panel.myButtonList.Add(key);
            house.myDeviceList.Add(panel);
            // The process answers as the two relays and the panel on port 16347. The program's
            // previous bus address is kept so that finally can restore it.
            System.Diagnostics.Process standIn = ButtonAddressingTests.StartBusDevice("--port 16347 --device \"1:20:999:Hall\" --device \"1:21:999:Stair\" --device \"1:10:999:Panel\"");
            string destIP = CsConst.myDestIP;
            int destPort = CsConst.myDesPort;
            try
            {
                CsConst.myDestIP = "127.0.0.1";
                CsConst.myDesPort = 16347;
                CsConst.myRemoteConnecType = CsConst.RemoteConnecType.None;
                string[] listed = null;
                OnWindowThread(() =>
                {
                    FrmMain main;
                    UserMainControl page = ShowProject(company, out main);
                    page.CurrentSelectedProject = house;
                    // the key is selected as the tool opens: its scenes are read from the devices and their channels listed
                    page.ShowTargetEditTool();
                    object tool = Field(page, "TargetEditToolTmp");
                    DataGridView channels = (DataGridView)Field(tool, "dgvChannel");
                    // Two relays with two channels each give 4 channel rows.
                    Assert.Equal(4, channels.RowCount);

                    // The timer ticks every 100 ms on the window thread while the handlers below
                    // wait on their windows. It records the rows of any visible scene runtime
                    // window and closes it, and answers any visible hint window with OK.
                    using (Timer answer = new Timer() { Interval = 100 })
                    {
                        answer.Tick += (s, e) =>
                        {
                            // ToList copies the open forms first, because closing a form while
                            // enumerating Application.OpenForms would change that collection.
                            foreach (FrmSceneRuntime run in Application.OpenForms.OfType<FrmSceneRuntime>().Where(f => f.Visible).ToList())
                            {
                                // Each row is joined from its first and third cells, and only the
                                // last runtime window seen is kept.
                                listed = ((DataGridView)Field(run, "dgvScene")).Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value + " " + r.Cells[2].Value).ToArray();
                                run.Close();
                            }
                            foreach (FrmHint hint in Application.OpenForms.OfType<FrmHint>().Where(f => f.Visible).ToList()) hint.DialogResult = DialogResult.OK;
                        };
                        answer.Start();
                        Call(tool, "btnRuntime_Click", null, EventArgs.Empty);
                        // the hall relay's first channel set to 55 in its scene 1, and saved
                        channels[5, 0].Value = "55";
                        // Any hint this upload shows is answered by the timer above.
                        Call(tool, "btnUpload_Click", null, EventArgs.Empty);
                    }
                });
                // listed stays null if no runtime window appeared, which fails this assert; the
                // rows must come in key target order.
                Assert.Equal(new[] { "1-20 Hall 1", "1-21 Stair 2" }, listed);

                // the stand-in keeps the scene write 0xF030: a read of zone 1, scene 1 answers with it
                byte[] scene = new byte[] { 1, 1 };
                Assert.True(HDLUDP.AddBufToSndList(ref scene, LightDeviceBasic.ReadSceneCommand, 1, 20, false, true, false, "127.0.0.1", null));
                Assert.Equal(55, scene[HDLUDP.PayloadOffset + 4]);
            }
            finally
            {
                // Closing standard input first gives the process the chance to end itself. It is
                // killed if it has not exited within 2 seconds, and then the bus address is put
                // back.
                standIn.StandardInput.Close();
                if (!standIn.WaitForExit(2000)) standIn.Kill();
                CsConst.myDestIP = destIP;
                CsConst.myDesPort = destPort;
            }
        }
    }
}
