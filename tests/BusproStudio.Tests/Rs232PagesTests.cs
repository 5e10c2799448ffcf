/*
 * Builds grids and gateway controls directly on in-memory models, with no bus, and checks that
 * cell edits are written into the model's bytes. The scene and function rules are called as static
 * methods on a bare GateWayCommon.
 */
using System;
using System.IO;
using System.Linq;
using CommonUserControl;
using DeviceCommon;
using Xunit;

namespace BusproStudio.Tests
{
    /// <summary>
    /// The RS232 page's grids write their edits into the module (a sensor's type and enable bytes,
    /// an RS232 command's bytes), and the link gateway's scene and function pages keep their rules
    /// (scene numbers follow the last, a function a scene uses is not deleted).
    /// </summary>
    [Collection("LocalDatabase")]
    public class Rs232PagesTests : LocalDatabaseTest
    {
        [Fact]
        public void SensorGridWritesTheTypeAndEnableBytesTheModuleReads()
        {
            // With the count at 1, ShowChannelInfo lists one row although the list holds two
            // sensors.
            RS232 module = new RS232 { ThirdPardConfigCount = 1 };
            SensorFunctionBasic sensor = new SensorFunctionBasic { LoopID = 1 };
            module.mySensorList.Add(sensor);
            module.mySensorList.Add(new SensorFunctionBasic { LoopID = 2 });
            Buspro_Studio.SensorDataGridView grid = new Buspro_Studio.SensorDataGridView(module, new ProjectStruct());

            grid.ShowChannelInfo();
            Assert.Equal(1, grid.RowCount);
            // The type text "36" ends up as byte 3 of the sensor's ThirdPartConfig, and the enable
            // tick sets byte 0 to 1.
            grid[grid.clType.Index, 0].Value = "36";
            grid[grid.clEnable.Index, 0].Value = true;

            Assert.Equal(36, sensor.ThirdPartConfig[3]);
            Assert.Equal(1, sensor.ThirdPartConfig[0]);
            // Each edit also raises isSaveThirdPartConfig on the sensor.
            Assert.True(sensor.isSaveThirdPartConfig);
        }

        [Fact]
        public void CommandGridTurnsTheHexTextIntoTheCommandBytes()
        {
            RS232ToBus command = new RS232ToBus { LoopID = 1 };
            Buspro_Studio.RS233CommandDataGridView grid = new Buspro_Studio.RS233CommandDataGridView(Buspro_Studio.RS233CommandDataGridView.ViewType.RS232Command);
            grid.ShowInfo(new[] { command });

            // Each space-separated pair is read as hex, so "2a" becomes 0x2A; four pairs give four
            // bytes and an EndCount of 4, and the cell is rewritten in upper case.
            grid[grid.clCommand.Index, 0].Value = "2a 5a 01 0d";

            Assert.Equal(new byte[] { 0x2A, 0x5A, 0x01, 0x0D }, command.RSCMD.ToArray());
            Assert.Equal(4, command.EndCount);
            Assert.Equal("2A 5A 01 0D", grid[grid.clCommand.Index, 0].Value);
        }

        [Fact]
        public void NewScenesTakeTheNextSceneNumberAndAUsedFunctionIsNotDeleted()
        {
            GateWayCommon gateway = new GateWayCommon();
            // Each call appends a scene to gateway.SceneLists and numbers it one past the last, so
            // the two scenes get 1 and 2.
            GateWayCommon.sceneObj first = LinkGateWay.UserSceneControl.CreatSceneObje(null, gateway, true, false);
            GateWayCommon.sceneObj second = LinkGateWay.UserSceneControl.CreatSceneObje(null, gateway, true, false);
            Assert.Equal(1, first.SceneNo);
            Assert.Equal(2, second.SceneNo);
            Assert.True(second.isAndNewScene);
            Assert.Equal(2, gateway.SceneLists.objects.Count);

            GateWayCommon.sidObject used = new GateWayCommon.sidObject { sid = "USED", name = "Hall" };
            GateWayCommon.sidObject free = new GateWayCommon.sidObject { sid = "FREE", name = "Bed" };
            first.functions.Add(new GateWayCommon.SceneFuncObj { sid = "USED" });
            // "USED" is referenced by a function of the first scene, so only "FREE" is marked for
            // deletion.
            Buspro_Studio.UserGateWayBusProFunctionControl.DeletSidList(gateway, new[] { used, free }.ToList(), false);

            Assert.False(used.isDeleteSidInfo);
            Assert.True(free.isDeleteSidInfo);
        }
    }
}
