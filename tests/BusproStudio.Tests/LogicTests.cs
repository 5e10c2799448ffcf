/*
 * Tests control targets and scene templates on projects built in memory, with no bus and no
 * database. AddRelay gives a project one relay whose only dimmer channel is named Hall, so a
 * target has a device and a channel to find. The first test adds its project to the global
 * CsConst.myProjectList and removes it in finally, because its target knows the project only by
 * Guid. The other tests pass the project object directly.
 */
using System.Linq;
using DeviceCommon;
using Xunit;

namespace BusproStudio.Tests
{
    /// <summary>
    /// Targets of logic tables and keys: a target finds the device and channel it drives in its
    /// house and shows/parses a page-control page; a scene template bound to a key renames the key
    /// and clears its old targets when it is applied, and each of its bindings targets its own
    /// device and function.
    /// </summary>
    public class LogicTests
    {
        /// <summary>
        /// The relay is returned so that tests can check with Assert.Same that a lookup found this
        /// exact object.
        /// </summary>
        private static Relay AddRelay(ProjectStruct project, byte subnet, byte device, byte loop)
        {
            Relay relay = new Relay { SubnetID = subnet, DeviceID = device };
            relay.myLightDimmerList.Add(new LightBasic { LoopID = loop, Name = "Hall" });
            project.myDeviceList.Add(relay);
            return relay;
        }

        [Fact]
        public void SingleChannelTargetFindsItsDeviceAndChannelInTheHouse()
        {
            ProjectStruct project = new ProjectStruct();
            // The project has to be in the global list, because the target below is given only
            // project.ProjectGuid.
            CsConst.myProjectList.Add(project);
            try
            {
                Relay relay = AddRelay(project, 1, 12, 3);
                // SubnetID 1, DeviceID 12 and Param1 3 match the relay and channel that
                // AddRelay(project, 1, 12, 3) created.
                ControlTargets target = new ControlTargets(project.ProjectGuid, System.Guid.Empty)
                {
                    Type = (byte)CommonEnum.TargetControlType.SingleChannelControl,
                    SubnetID = 1,
                    DeviceID = 12,
                    Param1 = 3,
                };

                Assert.Same(relay, target.BindDevice);
                Assert.Equal("Hall", target.GetFunctionByTargetInfo(target.BindDevice).Name);

                // Param2 set to 7 is expected back as the page number parsed from
                // strPageControlPageHint.
                target.Param2 = 7;
                Assert.Equal(7, target.GetPageControlPage(target.strPageControlPageHint));
            }
            finally
            {
                // Removing the project in finally keeps it out of the global list for later tests,
                // even when an assertion fails.
                CsConst.myProjectList.Remove(project);
            }
        }

        [Fact]
        public void ApplyingATemplateRenamesTheBoundKeyAndClearsItsTargets()
        {
            ProjectStruct project = new ProjectStruct();
            PanelBasic panel = new PanelBasic { SubnetID = 1, DeviceID = 20 };
            ButtonBasic key = new ButtonBasic { LoopID = 1, Name = "Key 1" };
            panel.myButtonList.Add(key);
            project.myDeviceList.Add(panel);
            // This is the key's existing target, type 0x59 on device 1/12, which the template is
            // expected to clear.
            key.KeyTargets.Add(new ControlTargets { ID = 1, Type = 0x59, SubnetID = 1, DeviceID = 12, Param1 = 3, Param2 = 100 });

            TargetTemplate template = new TargetTemplate { Name = "Evening" };
            template.TemplateBindKeyList.Add(new TemplateBindKey { DeviceGuid = panel.DeviceGuid, FunctionGuid = key.FunctionGuid });

            // Applying the template to the panel is expected to rename the bound key to "Evening",
            // mark the name for saving, and turn the old target into type 0xff marked for saving.
            template.SysProjectDeviceScenario(project, panel);

            Assert.Equal("Evening", key.Name);
            Assert.True(key.isSaveName);
            // The cleared target is found whether clearing left it with subnet 0 or with type
            // 0xff. The next line then requires 0xff.
            ControlTargets old = key.KeyTargets.First(p => p.SubnetID == 0 || p.Type == 0xff);
            Assert.Equal(0xff, old.Type);
            Assert.True(old.isSaveTargets);
            // The panel must not stay flagged as still applying targets after the call returns.
            Assert.False(panel.isSysingDeviceTarget);
        }

        [Fact]
        public void TemplateBindingOfADeviceAloneTargetsNoChannelOfTheBindingBefore()
        {
            ProjectStruct project = new ProjectStruct();
            Relay relay = AddRelay(project, 1, 12, 3);
            Relay other = AddRelay(project, 1, 13, 1);
            TargetTemplate template = new TargetTemplate { Name = "Evening" };
            template.BindFunctionGuidList.Add(new BindFunctionInTargetTemplate { DeviceGuid = relay.DeviceGuid, FunctionGuid = relay.myLightDimmerList[0].FunctionGuid, Param1 = 100 });
            // the other relay's broadcast scene: a binding of the device with no function of its own
            template.BindFunctionGuidList.Add(new BindFunctionInTargetTemplate { DeviceGuid = other.DeviceGuid, PanelControEnumTmp = CommonEnum.InvalidFunctionAndTargetAddDefine.BroadcastScene, Param1 = 2 });

            // One target is expected for each binding, in binding order.
            var targets = CommonFunction.GetTargetBindInfo(project, null, template, ControlTargets.TargetValueEnum.ON, 0);

            Assert.Equal(2, targets.Count);
            // The first binding names a channel, so its target carries that channel object.
            Assert.Same(relay.myLightDimmerList[0], targets[0].FunctionBasicTmp);
            Assert.Same(other, targets[1].DeviceBasicTmp);
            // The second binding names only the device, so its target has a device and no
            // function.
            Assert.Null(targets[1].FunctionBasicTmp);
        }
    }
}
