using System;
using System.Drawing;
using System.Linq;
using DeviceCommon;
using Xunit;

namespace BusproStudio.Tests
{
    /// <summary>
    /// The device side of the tool forms: the firmware upgrade frames and the panel image frames
    /// through the bus stand-in, the firmware activation status read, and the single-colour icon
    /// conversion of the panel image editor.
    /// </summary>
    [Collection("Bus")]
    public class FormsTests
    {
        private static T AtStandIn<T>(T device) where T : DeviceBasic
        {
            device.SubnetID = BusDeviceFixture.Subnet;
            device.DeviceID = BusDeviceFixture.RelayID;
            device.DeviceIP = "127.0.0.1";
            return device;
        }

        [Fact]
        public void UpgradeFramesCarryTheLengthTheNumberedBlocksAndTheBlockCount()
        {
            DeviceBasic device = AtStandIn(new DeviceBasic());
            // 150 bytes, each i * 7 truncated to a byte; they are all distinct, so a block taken
            // from the wrong offset cannot match.
            byte[] file = Enumerable.Range(0, 150).Select(i => (byte)(i * 7)).ToArray();

            Assert.True(device.StartUpgrade(file.Length));
            for (int i = 0; i < 3; i++)
                Assert.True(device.SendUpgradeBlock(i, file.Skip(i * DeviceBasic.UpgradeBlockSize).Take(DeviceBasic.UpgradeBlockSize).ToArray()));
            Assert.True(device.EndUpgrade(3));

            // The stand-in answers a read (write opcode - 2) with the last frame written that
            // starts with the read's payload: the start frame, then block 2 by its number.
            byte[] start = null;
            Assert.True(HDLUDP.AddBufToSndList(ref start, DeviceBasic.UpgradeStartCommand - 2, device.SubnetID, device.DeviceID, false, true, false, "127.0.0.1", null));
            // A null payload matches the start frame, whose payload is the file length in four
            // bytes, high byte first: 150 → 0, 0, 0, 150.
            Assert.Equal(new byte[] { 0, 0, 0, 150 }, start.Skip(25).Take(4));

            byte[] block = new byte[] { 0, 2 };
            Assert.True(HDLUDP.AddBufToSndList(ref block, DeviceBasic.UpgradeDataCommand - 2, device.SubnetID, device.DeviceID, false, true, false, "127.0.0.1", null));
            // Block 2 starts at file offset 128 and carries the remaining 22 bytes after its
            // two-byte number.
            Assert.Equal(file.Skip(128).ToArray(), block.Skip(27).Take(22).ToArray());

            byte[] end = null;
            Assert.True(HDLUDP.AddBufToSndList(ref end, DeviceBasic.UpgradeEndCommand - 2, device.SubnetID, device.DeviceID, false, true, false, "127.0.0.1", null));
            // The end frame carries the block count, 3, in two bytes, high byte first.
            Assert.Equal(new byte[] { 0, 3 }, end.Skip(25).Take(2));
        }

        [Fact]
        public void PanelIconsSentToThePanelReadBackByTheirAddress()
        {
            PanelBasic written = AtStandIn(new PanelBasic());
            // isSaveIcon marks the icon for sending; SavePanelIcons clears it once the icon is
            // written, which the next assertion checks.
            IconInfo icon = new IconInfo { LoopID = 0x0A800000, PageID = 1, isSaveIcon = true };
            byte[] data = Enumerable.Range(0, 100).Select(i => (byte)(255 - i)).ToArray();
            foreach (byte b in data) icon.ImageData.Add(b);
            written.myIconInfo.Add(icon);
            Assert.True(written.SavePanelIcons());
            Assert.False(icon.isSaveIcon);

            PanelBasic read = AtStandIn(new PanelBasic());
            // The read model needs the same LoopID and PageID and 100 zero bytes; the read
            // replaces them with the written data.
            IconInfo known = new IconInfo { LoopID = 0x0A800000, PageID = 1 };
            foreach (byte b in new byte[100]) known.ImageData.Add(b);
            read.myIconInfo.Add(known);
            Assert.True(read.ReadPanelIcons());
            Assert.Equal(data, known.ImageData.ToArray());
        }

        [Fact]
        public void ActivationStatusOfADeviceThatNeverAnsweredIsNotApplicable()
        {
            DeviceBasic device = AtStandIn(new DeviceBasic());
            // The read itself succeeds; the model then records that the status was read, that the
            // device has no firmware activation, and "N/A" for display.
            Assert.True(device.GetDeviceFireActiveStatus());
            Assert.True(device.isReadedFirewareActive);
            Assert.False(device.isHaveFirewareActive);
            Assert.Equal("N/A", device.strActive);
        }

        [Fact]
        public void SingleColourIconIsOneBitPerPixelDarkPixelsLitHighBitFirst()
        {
            // A white 16 × 2 bitmap with one black pixel in each row.
            using (Bitmap bmp = new Bitmap(16, 2))
            {
                for (int y = 0; y < 2; y++)
                    for (int x = 0; x < 16; x++)
                        bmp.SetPixel(x, y, Color.White);
                bmp.SetPixel(0, 0, Color.Black);
                bmp.SetPixel(9, 1, Color.Black);

                byte[] data = CommonFunction.FangZePanelConvertoByte(bmp);
                // Each row takes two bytes, with the leftmost pixel in the high bit: (0, 0) sets
                // bit 7 of byte 0 → 0x80, and (9, 1) sets bit 6 of byte 3 (row 1 starts at byte 2,
                // and x 9 is the second bit of the row's second byte) → 0x40.
                Assert.Equal(new byte[] { 0x80, 0x00, 0x00, 0x40 }, data);

                Bitmap back = (Bitmap)CommonFunction.FangZePanelByteToImage(data, 16, 2, null);
                Assert.Equal(Color.Black.ToArgb(), back.GetPixel(0, 0).ToArgb());
                Assert.Equal(Color.Black.ToArgb(), back.GetPixel(9, 1).ToArgb());
                Assert.Equal(Color.White.ToArgb(), back.GetPixel(1, 0).ToArgb());
                // 16 × 2 pixels need 4 bytes, so 3 bytes give no image.
                Assert.Null(CommonFunction.FangZePanelByteToImage(new byte[3], 16, 2, null));
            }
        }
    }

    [Collection("LocalDatabase")]
    public class UpgradePageTests
    {
        [Fact]
        public void UpgradePageListsADeviceTheSearchFound()
        {
            // Language 0 is chosen and its texts are loaded before any page is built.
            CommonUserControl.ControlCommonCscont.LanguageID = 0;
            CommonUserControl.LoadControlsText.LoadLanguageListFormDatabase();
            CompanyProject company = new CompanyProject();
            ProjectStruct house = new ProjectStruct { ProjectName = "House" };
            company.ProjectStructList.Add(house);
            // as the search (FrmMain_backgroundWorker1) adds it
            house.myDeviceList.Add(new Relay { SubnetID = 1, DeviceID = 20, DeviceType = 0x01AC, DeviceIP = "127.0.0.1", MAC = "00.11.22.33.44.55.66.77", DeviceAddType = CommonEnum.DeviceAddType.IP });
            using (System.Windows.Forms.Form form = new System.Windows.Forms.Form())
            {
                // as UserMainControl.ShowProjectUpgrade opens it
                Buspro_Studio.FrmUpgradeDevice page = new Buspro_Studio.FrmUpgradeDevice(company, null) { Dock = System.Windows.Forms.DockStyle.Fill };
                form.Controls.Add(page);
                form.Show();
                // The project is set after the page is shown, and SetNeedUpgrdaeDevice(false) then
                // fills the list from it.
                page.ProjectStructTmp = house;
                page.SetNeedUpgrdaeDevice(false);
                Buspro_Studio.UserDeviceList list = (Buspro_Studio.UserDeviceList)typeof(Buspro_Studio.FrmUpgradeDevice).GetField("UserDeviceListTmp", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(page);
                // The one row shown carries the device ID 20 as the text "20".
                Assert.Equal("20", Assert.Single(list.MainGrid.Rows.Cast<System.Windows.Forms.DataGridViewRow>()).Cells[list.clDevID.Index].Value);
            }
        }

        [Fact]
        public void UpgradeViewAskedForTheDevicesNeedingUpgradeHidesItsUpgradeColumn()
        {
            CommonUserControl.ControlCommonCscont.LanguageID = 0;
            CommonUserControl.LoadControlsText.LoadLanguageListFormDatabase();
            using (System.Windows.Forms.Form form = new System.Windows.Forms.Form() { Size = new System.Drawing.Size(1200, 800) })
            {
                Buspro_Studio.UserMainControl main = new Buspro_Studio.UserMainControl() { Dock = System.Windows.Forms.DockStyle.Fill, CompanyProjectTmp = new CompanyProject() };
                form.Controls.Add(main);
                form.Show();
                // Asking with true opens the view for devices needing upgrade, whose list hides
                // the upgrade column.
                main.ShowProjectUpgrade(true);
                object page = typeof(Buspro_Studio.UserMainControl).GetField("ProjectUpgrade", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(main);
                Buspro_Studio.UserDeviceList list = (Buspro_Studio.UserDeviceList)typeof(Buspro_Studio.FrmUpgradeDevice).GetField("UserDeviceListTmp", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(page);
                Assert.False(list.MainGrid.Columns[list.clUpgrade.Index].Visible);
            }
        }
    }
}
