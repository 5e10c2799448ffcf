/*
 * Drives two forms without showing them. Each form is built from test objects, and its private
 * btnSure_Click handler is then called through reflection. The test checks what the handler wrote
 * into the objects it was given. One form links two logic tables; the other edits a scene's run
 * time in its grid.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using Buspro_Studio;
using DeviceCommon;
using Xunit;

namespace BusproStudio.Tests
{
    /// <summary>
    /// The logic page's link window and the global scenario edit's scene run-time window, driven
    /// through their own OK handlers.
    /// </summary>
    public class LogicProgramTests
    {
        /// <summary>
        /// The handler is found by reflection as a non-public instance method and called with a
        /// null sender. If a form has no btnSure_Click, GetMethod returns null and the call throws.
        /// </summary>
        private static void ClickOk(Form form)
        {
            form.GetType().GetMethod("btnSure_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, EventArgs.Empty });
        }

        [Fact]
        public void LinkingTwoTablesMakesTheEndTablesFirstConditionNameTheStartTable()
        {
            Logic.LogicTableInfo start = new Logic.LogicTableInfo { LoopID = 2 };
            Logic.LogicTableInfo end = new Logic.LogicTableInfo { LoopID = 5 };
            // The end table gets 50 zero entries, so that indices 18 and 19 exist for the handler
            // to write.
            for (int i = 0; i < 50; i++) end.TableInfo.Add(0);

            using (FrmLogicLinkTable frm = new FrmLogicLinkTable(new Logic(), new Logic.LogicBlock(), end, start))
                ClickOk(frm);

            // Index 18 is expected to be 1, and index 19 to be 2, which is the start table's
            // LoopID.
            Assert.Equal(1, end.TableInfo[18]);
            Assert.Equal(2, end.TableInfo[19]);
        }

        [Fact]
        public void ChangedSceneRunTimeIsWrittenToTheSceneAndMarkedForSaving()
        {
            Relay relay = new Relay { SubnetID = 1, DeviceID = 12 };
            LightSceneClass scene = new LightSceneClass { ZoneID = 1, LoopID = 3, SceneRunTime = 2 };
            relay.myLightSceneClass.Add(scene);
            var scenes = new Dictionary<LightDeviceBasic, List<LightSceneClass>> { { relay, new List<LightSceneClass> { scene } } };

            using (FrmSceneRuntime frm = new FrmSceneRuntime(new ProjectStruct(), scenes))
            {
                DataGridView grid = (DataGridView)typeof(FrmSceneRuntime).GetField("dgvScene", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(frm);
                // Column 4 of the first row holds the run time, set as the text "10". After OK the
                // scene is expected to hold the number 10.
                grid.Rows[0].Cells[4].Value = "10";
                ClickOk(frm);
            }

            Assert.Equal(10, scene.SceneRunTime);
            Assert.True(scene.isSaveSceneBrightness);
        }
    }
}
