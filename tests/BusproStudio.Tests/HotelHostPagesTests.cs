using System;
using System.Linq;
using System.Windows.Forms;
using Buspro_Studio;
using DeviceCommon;
using Xunit;

namespace BusproStudio.Tests
{
    /// <summary>
    /// The hotel host's pages: a change made on a page lands in the host model with its save flag.
    /// </summary>
    public class HotelHostPagesTests
    {
        [Fact]
        public void RoomStatusSceneChosenOnThePageIsSavedWithTheHost()
        {
            HotelHost host = new HotelHost();
            HotelHost.HotelSceneInfo scene = new HotelHost.HotelSceneInfo(host.DeviceGuid, Guid.Empty);
            scene.LoopID = 4;
            scene.Name = "Welcome";
            host.myHotelSceneInfo.Add(scene);
            HotelHost.HotelRoomStatus status = new HotelHost.HotelRoomStatus();
            host.myHotelRoomStatus.Add(status);

            using (Form form = new Form())
            {
                HotelHostSpecialRoomStatusControl page = new HotelHostSpecialRoomStatusControl(host, new ProjectStruct());
                form.Controls.Add(page);
                form.Show();
                page.ShowInfo();
                DataGridView grid = page.Controls.OfType<DataGridView>().First();
                grid[grid.Columns["clScene"].Index, 0].Value = "4-Welcome";
            }

            Assert.Equal(4, status.BindScene);
            Assert.True(status.isSaveInfo);
            Assert.True(host.isSaveHotelRoomStatus);
        }
    }
}
