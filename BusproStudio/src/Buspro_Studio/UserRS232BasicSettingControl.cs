/*
 * The basic page of an RS232 module: its serial port settings (each port's for a module with
 * several ports) and the RS232-to-bus working mode. A mode change is reported through
 * ModeChangeEvent, since mode 4 (filter gateway) brings the page's filter tab.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using CommonUserControl;
using DeviceCommon;

namespace Buspro_Studio
{
    [ToolboxItem(false)]
    public class UserRS232BasicSettingControl : CustomUserControl
    {
        private RS232 RS232Tmp;
        private ProjectStruct ProjectStructTmp;
        /// <summary>
        /// Set while ShowInfo loads numMode, so that assignment does not mark the project changed
        /// or raise ModeChangeEvent.
        /// </summary>
        private bool isLoad;

        private Label lbMode;
        private NumericUpDown numMode;
        private FlowLayoutPanel pnlPorts;
        /// <summary>
        /// Holds one UserRS232Port per entry of ports, in the same order; AddPortControls keeps
        /// this true by starting at PortControls.Count.
        /// </summary>
        private List<UserRS232Port> PortControls = new List<UserRS232Port>();
        /// <summary>
        /// For an SH5106BG this is the module's own port list, so ports added to it later get boxes
        /// on the next ShowInfo; for any other module it is a one-entry list.
        /// </summary>
        private List<RS232PortParam> ports;

        /// <summary>
        /// RS232 转总线模式改变
        /// </summary>
        public event EventHandler ModeChangeEvent;

        public UserRS232BasicSettingControl(RS232 temp, ProjectStruct project)
        {
            RS232Tmp = temp;
            ProjectStructTmp = project;
            lbMode = new Label { Name = "lbMode", Text = "RS232 to bus mode", Location = new Point(12, 16), AutoSize = true };
            // A Maximum of 255 lets any byte mode be shown without throwing.
            numMode = new NumericUpDown { Name = "numMode", Maximum = 255, Location = new Point(160, 12), Size = new Size(80, 24) };
            numMode.ValueChanged += numMode_ValueChanged;
            pnlPorts = new FlowLayoutPanel { Name = "pnlPorts", Location = new Point(12, 48), Size = new Size(760, 400), Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Bottom };
            ports = RS232Tmp is SH5106BG ? (RS232Tmp as SH5106BG).mySH5106BGRSPortSetting : new List<RS232PortParam> { RS232Tmp.myRS232PortParam };
            AddPortControls();
            Controls.Add(lbMode);
            Controls.Add(numMode);
            Controls.Add(pnlPorts);
            Name = "UserRS232BasicSettingControl";
            Size = new Size(800, 460);
            // Text and data load when the control is first loaded rather than in the constructor,
            // and ShowInfo runs after the display text is set.
            Load += (s, e) => { LoadControlsText.DisplayTextToFormWhenFirstShow(this); ShowInfo(); };
        }

        /// <summary>
        /// 为尚无框的串口加框（多串口模块的串口在读取时建立）
        /// </summary>
        private void AddPortControls()
        {
            // Only ports without a box are added: with 2 boxes and 4 ports, boxes are made for
            // ports[2] and ports[3]; a port removed from the list keeps its box.
            for (int i = PortControls.Count; i < ports.Count; i++)
            {
                UserRS232Port portControl = new UserRS232Port(ports[i]);
                PortControls.Add(portControl);
                pnlPorts.Controls.Add(portControl);
            }
        }

        public void ShowInfo()
        {
            AddPortControls();
            isLoad = true;
            numMode.Value = RS232Tmp.RS232ToBusMode;
            PortControls.ForEach(p => p.ShowInfo());
            isLoad = false;
        }

        private void numMode_ValueChanged(object sender, EventArgs e)
        {
            if (isLoad) return;
            RS232Tmp.RS232ToBusMode = (byte)numMode.Value;
            // The mode marks the project-wide change flag rather than a flag of its own.
            ProjectStructTmp.isProjectInfoChanged = true;
            // Raised after the mode is stored, so a handler such as ShowFilterPage reads the new
            // mode.
            ModeChangeEvent?.Invoke(this, EventArgs.Empty);
        }
    }
}
