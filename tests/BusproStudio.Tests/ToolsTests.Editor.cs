using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Buspro_Studio;
using CommonUserControl;
using DeviceCommon;
using Xunit;

namespace BusproStudio.Tests
{
    /// <summary>
    /// The panel image editor as Tool › Panel image opens it: it lists the project's searched
    /// metal panel, shows the panel's icons on selecting it, takes a picture dropped on an icon
    /// (one bit a pixel, dark pixels lit, rows first, high bit first) and sends it to the panel
    /// from the device list's status cell; a picture opened on an icon fills it and the icons
    /// after it.
    /// </summary>
    [Collection("Bus")]
    public class ToolsEditorTests : LocalDatabaseTest
    {
        private static object Field(object owner, string name)
        {
            return owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(owner);
        }

        private static void Call(object owner, string name, params object[] args)
        {
            owner.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).Invoke(owner, args);
        }

        [Fact]
        public void EditorListsTheSearchedPanelAndSendsTheDroppedIcon()
        {
            ProjectStruct project = new ProjectStruct { ProjectGuid = Guid.NewGuid() };
            DeviceBasic panel = DeviceBasic.SetDeviceCatalog(0x089B);
            panel.SubnetID = BusDeviceFixture.Subnet;
            panel.DeviceID = BusDeviceFixture.DimmerID;
            panel.DeviceIP = "127.0.0.1";
            panel.DeviceAddType = CommonEnum.DeviceAddType.SearchAdd;
            project.myDeviceList.Add(panel);
            // a 40*16 picture dark in its first column only
            Bitmap img = new Bitmap(40, 16);
            for (int x = 0; x < 40; x++)
                for (int y = 0; y < 16; y++)
                    img.SetPixel(x, y, x == 0 ? Color.Black : Color.White);

            using (FrmEditPanlePicture frm = new FrmEditPanlePicture { ShowInTaskbar = false })
            {
                frm.ProjectStructTmp = project;
                frm.Show();
                // a picture dragged over the icon list before the panels are listed, when it has no rows
                DataGridView icons = (DataGridView)Field(frm, "dgvIcon");
                Assert.Equal(0, icons.RowCount);
                Call(frm, "dgvIcon_DragOver", icons, new DragEventArgs(new DataObject(typeof(Bitmap).FullName, img), 0, 0, 0, DragDropEffects.Copy, DragDropEffects.Copy));
                frm.LoadDeviceList(null);
                UserDeviceList list = (UserDeviceList)Field(frm, "dgvDevice");
                Assert.Equal(1, list.MainGrid.RowCount);
                Assert.Same(panel, list.MainGrid[list.clDeviceOject.Index, 0].Value);

                list.MainGrid.CurrentCell = list.MainGrid[list.clSubID.Index, 0];
                Assert.Equal("40*16", icons[2, 0].Value);
                Rectangle cell = icons.GetCellDisplayRectangle(3, 0, false);
                Point at = icons.PointToScreen(new Point(cell.X + cell.Width / 2, cell.Y + cell.Height / 2));
                Call(frm, "dgvIcon_DragDrop", icons, new DragEventArgs(new DataObject(typeof(Bitmap).FullName, img), 0, at.X, at.Y, DragDropEffects.Copy, DragDropEffects.Copy));

                IconInfo icon = ((PanelBasic)panel).myIconInfo.Single(p => p.isSaveIcon);
                byte[] row = { 0x80, 0, 0, 0, 0 };
                Assert.Equal(Enumerable.Repeat(row, 16).SelectMany(r => r).ToArray(), icon.ImageData.ToArray());

                ManualResetEvent done = new ManualResetEvent(false);
                Call(list.MainGrid, "OnCellMouseClick", new DataGridViewCellMouseEventArgs(list.clUpgradeStatus.Index, 0, 1, 1, new MouseEventArgs(MouseButtons.Left, 1, 1, 1, 0)));
                Stopwatch sw = Stopwatch.StartNew();
                while (icon.isSaveIcon && sw.ElapsedMilliseconds < 20000) { Application.DoEvents(); Thread.Sleep(50); }
                Assert.False(icon.isSaveIcon);

                // the panel stand-in holds the picture at the icon's address
                for (int offset = 0; offset < icon.ImageData.Count; offset += PanelBasic.IconBlockSize)
                {
                    long address = icon.LoopID + offset;
                    byte[] buf = { (byte)(address >> 24), (byte)(address >> 16), (byte)(address >> 8), (byte)address };
                    Assert.True(HDLUDP.AddBufToSndList(ref buf, PanelBasic.ReadIconCommand, panel.SubnetID, panel.DeviceID, false, true, false, "127.0.0.1", null));
                    int length = Math.Min(PanelBasic.IconBlockSize, icon.ImageData.Count - offset);
                    Assert.Equal(icon.ImageData.Skip(offset).Take(length), buf.Skip(29).Take(length));
                }
            }
        }

        [Fact]
        public void APictureThreeIconsTallDoubleClickedOnTheSecondIconFillsIconsTwoToFour()
        {
            using (FrmEditPanlePicture frm = new FrmEditPanlePicture { ShowInTaskbar = false })
            {
                frm.Show();
                PictureBox second = (PictureBox)Field(frm, "pnlDIY2");
                // one icon high a band, red, green and blue from the top
                Color[] bands = { Color.Red, Color.Lime, Color.Blue };
                string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".png");
                using (Bitmap img = new Bitmap(second.Width, second.Height * 3))
                {
                    for (int y = 0; y < img.Height; y++)
                        for (int x = 0; x < img.Width; x++)
                            img.SetPixel(x, y, bands[y / second.Height]);
                    img.Save(file, System.Drawing.Imaging.ImageFormat.Png);
                }
                try
                {
                    Call(frm, "DrawIconsAccordinglyPs", second, (byte)1, 0, 0, file);
                }
                finally
                {
                    File.Delete(file);
                }

                for (int i = 0; i < 3; i++)
                {
                    Bitmap icon = (Bitmap)((PictureBox)Field(frm, "pnlDIY" + (i + 2))).Image;
                    Assert.NotNull(icon);
                    Assert.Equal(bands[i].ToArgb(), icon.GetPixel(icon.Width / 2, icon.Height / 2).ToArgb());
                }
            }
        }
    }
}
