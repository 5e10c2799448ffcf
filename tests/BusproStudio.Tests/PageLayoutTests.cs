/*
 * Opens device pages and one gateway dialog as the program shows them, then walks their control
 * trees and collects a line for every visible editable control or button that sticks out of a
 * parent that does not scroll, or that another control covers. The climb from each control stops
 * at the first form or auto-scrolling panel, since content past those can still be scrolled into
 * view. The page test drives a real main window on a window thread: it shows each device, picks
 * the tab, optionally opens a section, lets layout run and then walks. Each test fails with all
 * collected lines as its message.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Buspro_Studio;
using DeviceCommon;
using Xunit;

namespace BusproStudio.Tests
{
    /// <summary>
    /// Device pages as the program opens them: a project's device shown from the main window at
    /// 1600 wide, where the window's scaler places the page's controls by their Tags.
    /// </summary>
    [Collection("LocalDatabase")]
    public class PageLayoutTests : LocalDatabaseTest
    {
        /// <summary>
        /// Controls the user acts on. When a control matches, the walk checks it and does not look
        /// into its children, so the inner parts of a grid or up-down box are never checked.
        /// </summary>
        private static bool EditableOrButton(Control c)
        {
            return c is ButtonBase || c is TextBoxBase || c is ListControl || c is DataGridView || c is UpDownBase
                || c is IPAddressControlLib.NumberUpDown || c is IPAddressControlLib.FieldsControl;
        }

        /// <summary>
        /// The visible editable controls and buttons under the control that reach past a parent
        /// that does not scroll, with that parent, or whose middle another control lies over
        /// </summary>
        private static IEnumerable<string> OutOfReach(Control control)
        {
            // The iterator is lazy, so the walk only runs when the caller enumerates its result,
            // here inside AddRange on the window thread.
            foreach (Control c in control.Controls)
            {
                if (!c.Visible) continue;
                if (EditableOrButton(c))
                {
                    Rectangle bounds = c.RectangleToScreen(c.ClientRectangle);
                    Point middle = c.PointToScreen(new Point(c.Width / 2, c.Height / 2));
                    // `a` is always the ancestor one level below `p`. At each level the control
                    // must fit inside p's client area, and p's topmost visible child at the
                    // control's middle must be a, that is, the branch that holds the control.
                    for (Control a = c, p = c.Parent; p != null && !(p is Form) && !(p is ScrollableControl && ((ScrollableControl)p).AutoScroll); a = p, p = p.Parent)
                    {
                        // Both rectangles are in screen coordinates, so every level is compared in
                        // one frame; a control 10 pixels wider than its fixed panel is reported
                        // once and the climb stops.
                        if (!p.RectangleToScreen(p.ClientRectangle).Contains(bounds)) { yield return (c.Name != "" ? c.Name : c.GetType().Name) + " " + c.Bounds + " past " + p.Name + " " + p.ClientSize; break; }
                        // GetChildAtPoint returns the frontmost visible child under the point, so
                        // a sibling placed above the control's branch is found here instead of a.
                        Control top = p.GetChildAtPoint(p.PointToClient(middle), GetChildAtPointSkip.Invisible);
                        // A null `top` means nothing lies under the middle point at this level,
                        // for example when the point falls in p's client area but outside every
                        // child.
                        if (top != a) { yield return (c.Name != "" ? c.Name : c.GetType().Name) + " " + c.Bounds + " under " + (top == null ? "nothing" : top.Name != "" ? top.Name : top.GetType().Name); break; }
                    }
                }
                else foreach (string s in OutOfReach(c)) yield return s;
            }
        }

        [Fact]
        public void NoVisibleEditableControlOrButtonOfTheseDevicePagesReachesPastAParentThatDoesNotScrollOrLiesUnderAnother()
        {
            CompanyProject company = ProjectFilesTests.NewProject();
            // The same device object can serve several pages, and the Distinct call below adds
            // each device to the project only once.
            DeviceBasic dryContact = DeviceBasic.SetDeviceCatalog(360), floorHeating = DeviceBasic.SetDeviceCatalog(207),
                security = new SecurityModule { DeviceType = 900 }, energy = new EnergyModule(), sensor = DeviceBasic.SetDeviceCatalog(312), music = new Music();
            // page › tab, and the section of the tab that is opened from the title picture it holds (picP4 opens P4) and looked at instead of the whole page
            var pages = new[]
            {
                new { Device = dryContact, Tab = "tabDryContact", Section = (string)null },
                new { Device = floorHeating, Tab = "tabFH", Section = (string)null },
                new { Device = floorHeating, Tab = "tabOperation", Section = "P4" },
                new { Device = security, Tab = "tabBypass", Section = (string)null },
                new { Device = security, Tab = "tabBasic", Section = (string)null },
                new { Device = security, Tab = "tabArmingAndDisarming", Section = "pnlArmingAndDisarming2" },
                new { Device = energy, Tab = "tabBasic", Section = (string)null },
                new { Device = sensor, Tab = "tabSecurity", Section = (string)null },
                new { Device = music, Tab = "tabKNX", Section = (string)null },
            };
            ProjectStruct house = company.ProjectStructList[0];
            foreach (DeviceBasic device in pages.Select(p => p.Device).Distinct()) house.myDeviceList.Add(device);
            List<string> outOfReach = new List<string>();
            ProjectFilesTests.OnWindowThread(() =>
            {
                using (FrmMain main = new FrmMain())
                {
                    // without the start's sign-in and its close path, which ends the process
                    main.Shown -= (EventHandler)Delegate.CreateDelegate(typeof(EventHandler), main, "FrmMain_Shown");
                    // Removal works because a delegate made for the same instance and method name
                    // compares equal to the one attached, so the handlers are detached without
                    // ever being called.
                    main.FormClosing -= (FormClosingEventHandler)Delegate.CreateDelegate(typeof(FormClosingEventHandler), main, "FrmMain_FormClosing");
                    main.FormClosed -= (FormClosedEventHandler)Delegate.CreateDelegate(typeof(FormClosedEventHandler), main, "FrmMain_FormClosed");
                    main.Show();
                    // The bounds are set after Show, so the window's scaler lays the page out at
                    // 1600 × 990 before any device is shown.
                    main.Bounds = new Rectangle(0, 0, 1600, 990);
                    company.isLoadedFileFromLocal = true;
                    main.LoadProjectLabel(company, true, true);
                    UserMainControl window = main.CurrentShowUserMainControl;
                    window.CurrentSelectedProject = house;
                    foreach (var page in pages)
                    {
                        window.ShowDeviceConfig(page.Device);
                        // Single fails the test if showing the device leaves no visible config
                        // control, or more than one, in pnlConfig3.
                        Control config = ((Control)ProjectFilesTests.Field(window, "pnlConfig3")).Controls.OfType<UserConfigControl>().Single(c => c.Visible);
                        Control view = (Control)ProjectFilesTests.Field(config, "ConfigPage");
                        ((TabControl)ProjectFilesTests.Field(view, "tabConfig")).SelectedTab = (TabPage)ProjectFilesTests.Field(view, page.Tab);
                        // Calls the click handler of the section's only picture box by name, as a
                        // click on it would, so the section opens.
                        if (page.Section != null) ProjectFilesTests.Call(view, ((Control)ProjectFilesTests.Field(view, page.Section)).Controls.OfType<PictureBox>().Single().Name + "_Click", null, EventArgs.Empty);
                        // DoEvents handles pending messages so that layout settles before any
                        // bounds are measured.
                        Application.DoEvents();
                        // With a section, only that section is walked; otherwise the whole config
                        // control is.
                        Control looked = page.Section != null ? (Control)ProjectFilesTests.Field(view, page.Section) : config;
                        outOfReach.AddRange(OutOfReach(looked).Select(s => view.GetType().Name + " " + page.Tab + ": " + s));
                    }
                }
            });
            // Every finding becomes a line of the failure message, so one run lists all the
            // offending controls.
            Assert.True(outOfReach.Count == 0, string.Join("\n", outOfReach));
        }

        /// <summary>
        /// The visible editable controls and buttons under the control
        /// </summary>
        private static IEnumerable<Control> Editables(Control control)
        {
            // Unlike OutOfReach, this walk returns the controls themselves and checks no parents.
            foreach (Control c in control.Controls)
                if (c.Visible)
                    foreach (Control e in EditableOrButton(c) ? new[] { c } : Editables(c)) yield return e;
        }

        [Fact]
        public void NoVisibleEditableControlOrButtonOfTheLinkGatewayMqttDialogReachesPastAParentThatDoesNotScrollOrCoversAnother()
        {
            List<string> outOfReach = new List<string>();
            ProjectFilesTests.OnWindowThread(() =>
            {
                using (FrmStandarMqttSetting dialog = new FrmStandarMqttSetting(new CompanyProject(), new ProjectStruct(), new GateWayCommon(), null))
                {
                    // without the read it starts when shown
                    dialog.Shown -= (EventHandler)Delegate.CreateDelegate(typeof(EventHandler), dialog, "FrmStandarMqttSetting_Shown");
                    dialog.Show();
                    Application.DoEvents();
                    outOfReach.AddRange(OutOfReach(dialog));
                    // the boxes of the panel, which scrolls in the dialog, cover none of each other
                    Control[] boxes = Editables((Control)ProjectFilesTests.Field(dialog, "UserGatewayBasicInfoTmp")).ToArray();
                    // j starts after i, so each pair of boxes is tested once; one overlapping pair
                    // gives one line.
                    for (int i = 0; i < boxes.Length; i++)
                        for (int j = i + 1; j < boxes.Length; j++)
                            if (boxes[i].RectangleToScreen(boxes[i].ClientRectangle).IntersectsWith(boxes[j].RectangleToScreen(boxes[j].ClientRectangle)))
                                outOfReach.Add(boxes[i].Name + " " + boxes[i].Bounds + " and " + boxes[j].Name + " " + boxes[j].Bounds + " overlap");
                }
            });
            Assert.True(outOfReach.Count == 0, string.Join("\n", outOfReach));
        }
    }
}
