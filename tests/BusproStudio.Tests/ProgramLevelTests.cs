/*
 * Two program-level checks. Choosing the local route in the preferences window must reset the bus
 * address, port and remote type. The device list's search text must filter the shown devices by
 * remark or by a subnet-device address. Call and Field reach private members by reflection.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Buspro_Studio;
using CommonUserControl;
using DeviceCommon;
using Xunit;

namespace BusproStudio.Tests
{
    /// <summary>
    /// The program level's own jobs: the connection settings' local route and the device
    /// list's search filter of a project tab. Both read texts of the local database.
    /// </summary>
    [Collection("LocalDatabase")]
    public class ProgramLevelTests : LocalDatabaseTest
    {
        /// <summary>
        /// GetMethod looks up by name alone, so it throws AmbiguousMatchException if the name has
        /// overloads, and returns null for a wrong name.
        /// </summary>
        private static object Call(object owner, string name, params object[] args)
        {
            return owner.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(owner, args);
        }

        private static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);
        }

        [Fact]
        public void TheLocalRouteSendsToTheBusAddressOfTheSettings()
        {
            // Non-local values are set first, so each assertion shows that SetLocalNetWorkInfo
            // replaced them.
            CsConst.myDestIP = "10.0.0.255";
            CsConst.myDesPort = 9999;
            CsConst.myRemoteConnecType = CsConst.RemoteConnecType.PTVP2P;
            using (FrmPreferences page = new FrmPreferences(new CompanyProject(), null))
            {
                Field<ComboBox>(page, "cbType").SelectedIndex = 0;
                Call(page, "SetLocalNetWorkInfo");
            }

            Assert.Equal(ControlCommonCscont.DefaultIni.IniReadValue("Bus", "DestIP", "127.0.0.1"), CsConst.myDestIP);
            Assert.Equal(6000, CsConst.myDesPort);
            Assert.Equal(CsConst.RemoteConnecType.None, CsConst.myRemoteConnecType);
        }

        [Fact]
        public void TheDeviceListShowsTheDevicesMatchingTheSearchText()
        {
            using (MainDeviceList list = new MainDeviceList(new CompanyProject(), null))
            {
                list.FunctionDeviceList.Add(new DeviceBasic { Remark = "Kitchen", SubnetID = 1, DeviceID = 2 });
                list.FunctionDeviceList.Add(new DeviceBasic { Remark = "Hall", SubnetID = 1, DeviceID = 3 });
                // The list's combobox is set up with an empty text before the search text is
                // typed.
                list.SetMainDeviceListCombobox("");

                list.txtSearch.Text = "Kit";
                List<DeviceBasic> shown = (List<DeviceBasic>)Call(list, "GetDisplayDeviceList");

                Assert.Single(shown);
                Assert.Equal("Kitchen", shown[0].Remark);
                // Kitchen is 1-2 and Hall is 1-3, so the address search must put Hall first.
                list.txtSearch.Text = "1-3";
                Assert.Equal("Hall", ((List<DeviceBasic>)Call(list, "GetDisplayDeviceList"))[0].Remark);
            }
        }
    }
}
