/*
 * Checks that a function ticked in the function picker and added with ON becomes a target on the
 * page shown: a Zigbee door lock page and a panel key page. Each test first loads the target
 * control types, then builds a one-row picker grid for a relay channel and hands it to the page's
 * add-targets method. For the door lock this is done both on the page directly and through the
 * main window's AddTargetsToShownPage. It then checks the target's type and address bytes on the
 * function or key model.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Buspro_Studio;
using DeviceCommon;
using Xunit;
using static BusproStudio.Tests.ProjectFilesTests;

namespace BusproStudio.Tests
{
    /// <summary>
    /// Functions ticked in the function picker and added with ON: the page shown takes them as
    /// targets of the type their function's own control mode gives.
    /// </summary>
    [Collection("Bus")]
    public class FunctionPickerTargetsTests : StandInPageTest
    {
        /// <summary>
        /// The picker's grid with the function's row ticked, as the picker lists a function.
        /// </summary>
        private static FunctionDataGridView Ticked(DeviceBasic device, FunctionBasic function)
        {
            // The row's cells are filled in the picker's column order; the function and device
            // objects themselves go into cells, so the page can take them back from the row.
            FunctionDataGridView grid = new FunctionDataGridView();
            grid.Rows.Add(device.DeviceGuid.ToString(), true, 1, function.Name, "", device.Remark, "", false, "", device.SubnetID.ToString(), device.DeviceID.ToString(),
                function.LoopID.ToString(), CommonEnum.InvalidFunctionAndTargetAddDefine.None, "N/A", "N/A", function, device, null, CommonEnum.InvalidFunctionAndTargetAddDefine.None);
            return grid;
        }

        [Fact]
        public void ALightChannelsOnTargetIsASingleChannelControlSwitchedFullOn()
        {
            TargetControlType.LoadTargetControlType();
            ZigbeeToBusproConverter converter = AtStandIn<ZigbeeToBusproConverter>();
            AlteVoZigbeeDoorLock doorLock = new AlteVoZigbeeDoorLock(converter.DeviceGuid, converter.ProjectGuid);
            converter.myFunctionList.Add(doorLock);
            UserZigbeeDoorLockControl page = OpenPage(converter).Controls.OfType<UserZigbeeDoorLockControl>().Single();
            // The alarm tab is selected first, before the targets are added.
            page.tabConfig.SelectedTab = page.tabAlarm;
            Relay relay = new Relay { SubnetID = 1, DeviceID = 30 };
            LightRelay channel = new LightRelay(relay.DeviceGuid, Guid.Empty) { LoopID = 3 };
            relay.myLightDimmerList.Add(channel);

            page.AddTargetToFunction(Ticked(relay, channel), ControlTargets.TargetValueEnum.SwitchOn);

            ControlTargets target = doorLock.myControlTargets.Single();
            // The target takes type 0x59 from the control mode loaded above, the relay's device ID
            // 30, channel 3 as Param1 and 100 as Param2.
            Assert.Equal(new byte[] { 0x59, 30, 3, 100 }, new[] { target.Type, target.DeviceID, target.Param1, target.Param2 });
        }

        [Fact]
        public void OnInThePickerAddsTheTargetToTheShownDoorLockPage()
        {
            TargetControlType.LoadTargetControlType();
            CompanyProject company = NewProject();
            ProjectStruct house = company.ProjectStructList[0];
            ZigbeeToBusproConverter converter = AtStandIn<ZigbeeToBusproConverter>();
            AlteVoZigbeeDoorLock doorLock = new AlteVoZigbeeDoorLock(converter.DeviceGuid, house.ProjectGuid);
            converter.myFunctionList.Add(doorLock);
            house.myDeviceList.Add(converter);
            Relay relay = new Relay { SubnetID = 1, DeviceID = 30 };
            LightRelay channel = new LightRelay(relay.DeviceGuid, house.ProjectGuid) { LoopID = 2 };
            relay.myLightDimmerList.Add(channel);
            house.myDeviceList.Add(relay);
            // The main window and the pages run on a window thread, and the assertions wait until
            // it returns.
            OnWindowThread(() =>
            {
                FrmMain main;
                UserMainControl page = ShowProject(company, out main);
                page.CurrentSelectedProject = house;
                page.ShowDeviceConfig(converter);
                UserZigbeeDoorLockControl lockPage = FindAll<UserZigbeeDoorLockControl>(page).Single();
                lockPage.tabConfig.SelectedTab = lockPage.tabAlarm;
                Call(page, "AddTargetsToShownPage", Ticked(relay, channel), ControlTargets.TargetValueEnum.SwitchOn);
            });

            // Of the door lock's targets, the one with FunctionID 2 carries the relay channel:
            // device 30, channel 2.
            ControlTargets target = doorLock.myControlTargets.Single(t => t.FunctionID == 2);
            Assert.Equal(new byte[] { 30, 2 }, new[] { target.DeviceID, target.Param1 });
        }

        [Fact]
        public void OnPutsTheTargetIntoTheKeysSlotReadEmpty()
        {
            TargetControlType.LoadTargetControlType();
            NormalPanle panel = AtStandIn<NormalPanle>();
            // key 3 holds target 1 as a project file gives it; no other test writes key 3 to the stand-in, so target 1 reads empty (type 0)
            ButtonBasic key = new ButtonBasic(panel.DeviceGuid, panel.ProjectGuid) { LoopID = 3 };
            key.KeyTargets.Add(new ControlTargets(panel.ProjectGuid, key.FunctionGuid) { ID = 1, Type = 0x59, DeviceID = 44 });
            panel.myButtonList.Add(key);
            UserPanelControl page = OpenPage(panel).Controls.OfType<UserPanelControl>().Single();
            ((TabControl)Field(page, "tabConfig")).SelectedTab = (TabPage)Field(page, "tabButton");
            page.ShowInfo();
            ButtonDataGridView keys = (ButtonDataGridView)Field(page, "ButtonDataGridViewTmp");
            // The key's row is made the current cell, so the picker's ON adds to key 3.
            keys.CurrentCell = keys[keys.clName.Index, 0];
            ((Button)Field(page, "btnRead")).PerformClick();
            Assert.Equal(0, key.KeyTargets.Single().Type);
            Relay relay = new Relay { SubnetID = 1, DeviceID = 30 };
            LightRelay channel = new LightRelay(relay.DeviceGuid, Guid.Empty) { LoopID = 4 };
            relay.myLightDimmerList.Add(channel);

            page.UserFunctionControlTmp_AddTargets(Ticked(relay, channel), ControlTargets.TargetValueEnum.SwitchOn);

            ControlTargets target = key.KeyTargets.Single();
            // The new target lands in slot 1, the slot read empty, so the key still has a single
            // target; it carries type 0x59, device 30 and channel 4.
            Assert.Equal(new byte[] { 1, 0x59, 30, 4 }, new[] { (byte)target.ID, target.Type, target.DeviceID, target.Param1 });
        }
    }
}
