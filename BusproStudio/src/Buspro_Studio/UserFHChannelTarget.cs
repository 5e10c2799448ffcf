/*
 * A target panel of the floor-heating page: for the channel chosen in its list, the channel's
 * first target list (ChannelTarget1) or its second, relay target list (RelayTarget1) in a target
 * grid, with the module's enable of that target kind (FHTargetEnable or RelayTargetEnable) in a
 * number box. ShowInfo refills the channel list and shows the enable and the chosen channel's targets.
 */
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using CommonUserControl;
using DeviceCommon;

namespace Buspro_Studio
{
    /// <summary>
    /// Shows and edits one target kind of a floor-heating module. The TargetType given at
    /// construction decides what is used in CurrentTargets, ShowInfo and the enable box:
    /// RelayTarget1 uses the channel's myTargets2 and FHModule.RelayTargetEnable, and every other
    /// kind uses myTargets1 and FHTargetEnable.
    /// </summary>
    [ToolboxItem(false)]
    public class UserFHChannelTarget : CustomUserControl
    {
        private FHModule FHModuleTmp;
        private ProjectStruct ProjectStructTmp;
        private UserMainControl UserMainControlTmp;
        private CommonEnum.ChooseTargetDeviceOrChannel TargetType;
        private bool isLoad = false;
        private ComboBox cbChannel;
        private NumericUpDown numEnable;
        private TargetDataGridView TargetDataGridViewTmp;

        public UserFHChannelTarget(FHModule temp, ProjectStruct project, UserMainControl main, CommonEnum.ChooseTargetDeviceOrChannel type)
        {
            FHModuleTmp = temp;
            ProjectStructTmp = project;
            UserMainControlTmp = main;
            TargetType = type;
            // Runs only after the fields are set, because building the target grid reads
            // FHModuleTmp.DeviceType.
            InitializeComponent();
        }

        private ObservableCollection<ControlTargets> CurrentTargets
        {
            get
            {
                // Null when there is no module or no valid selection; an empty channel list, for
                // example, leaves SelectedIndex at -1.
                if (FHModuleTmp == null || cbChannel.SelectedIndex < 0 || cbChannel.SelectedIndex >= FHModuleTmp.myFHChannel.Count) return null;
                FHModuleChannel channel = FHModuleTmp.myFHChannel[cbChannel.SelectedIndex];
                return TargetType == CommonEnum.ChooseTargetDeviceOrChannel.RelayTarget1 ? channel.myTargets2 : channel.myTargets1;
            }
        }

        public void ShowInfo()
        {
            if (FHModuleTmp == null) return;
            // isLoad stops the enable box from writing the shown value back to the module. It also
            // stops the channel list from redrawing the grid on each change, so the grid is drawn
            // once, at the end.
            isLoad = true;
            // Read before Clear, which drops the selection. If the list has shrunk, for example
            // index 3 with only two channels, the first channel is chosen instead.
            int index = cbChannel.SelectedIndex;
            numEnable.Value = TargetType == CommonEnum.ChooseTargetDeviceOrChannel.RelayTarget1 ? FHModuleTmp.RelayTargetEnable : FHModuleTmp.FHTargetEnable;
            cbChannel.Items.Clear();
            foreach (FHModuleChannel channel in FHModuleTmp.myFHChannel)
                cbChannel.Items.Add(channel.LoopID + " " + channel.Name);
            if (cbChannel.Items.Count > 0)
                cbChannel.SelectedIndex = index >= 0 && index < cbChannel.Items.Count ? index : 0;
            isLoad = false;
            ShowTargets();
        }

        private void ShowTargets()
        {
            ObservableCollection<ControlTargets> targets = CurrentTargets;
            // The grid gets a new list built from the collection, or null when no channel is
            // chosen.
            TargetDataGridViewTmp.ShowTargets(targets == null ? null : targets.ToList());
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.Controls.Add(new Label { Text = "Channel", Location = new Point(12, 15), AutoSize = true });
            cbChannel = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(112, 12), Size = new Size(160, 21), Name = "cbChannel" };
            cbChannel.SelectedIndexChanged += (s, e) => { if (!isLoad) ShowTargets(); };
            this.Controls.Add(cbChannel);
            this.Controls.Add(new Label { Text = "Enable", Location = new Point(292, 15), AutoSize = true });
            numEnable = new NumericUpDown { Location = new Point(352, 12), Size = new Size(60, 21), Maximum = 255, Name = "numEnable" };
            numEnable.ValueChanged += (s, e) =>
            {
                if (isLoad || FHModuleTmp == null) return;
                if (TargetType == CommonEnum.ChooseTargetDeviceOrChannel.RelayTarget1) FHModuleTmp.RelayTargetEnable = (byte)numEnable.Value;
                else FHModuleTmp.FHTargetEnable = (byte)numEnable.Value;
            };
            this.Controls.Add(numEnable);
            TargetDataGridViewTmp = new TargetDataGridView(FHModuleTmp != null ? FHModuleTmp.DeviceType : 0);
            TargetDataGridViewTmp.Location = new Point(12, 44);
            TargetDataGridViewTmp.Size = new Size(700, 280);
            TargetDataGridViewTmp.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Bottom;
            this.Controls.Add(TargetDataGridViewTmp);
            this.BackColor = Color.White;
            this.Name = "UserFHChannelTarget";
            this.Size = new Size(724, 335);
            this.ResumeLayout(false);
        }
    }
}
