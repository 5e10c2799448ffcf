/*
 * A Windows Forms panel that edits the sleep-mode settings of a HotelHost.HotelHostOwnerLogic in
 * place, with no separate save step. The constructor that takes a HotelHost picks the layout: for
 * upgrade generation-two device types it hides the time window and the ECO delay, moves the deep
 * sleep delay into the ECO row as seconds up to 3600, and shows the dry contact and third-party
 * panel range fields. ShowInfo must run before any edit, because every change handler writes into
 * the logic object it stores. ShowInfo raises isLoad while it fills the controls, so the handlers
 * skip writes during loading. After that, each user change is cast and written straight back.
 */
using CommonUserControl;
using DeviceCommon;
using IPAddressControlLib;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Buspro_Studio
{
    [ToolboxItem(false)]
    public class HotelHostOwnerLogicSleepTimeRange : CustomUserControl
    {
        #region Inisization
        /// <summary>
        /// Set only by the HotelHost constructor. The parameterless constructor leaves it null, yet
        /// ShowInfo and numDeep_ValueChangedEvent read its DeviceType and dry contact data.
        /// </summary>
        HotelHost HotelHostTmp;
        /// <summary>
        /// Set by ShowInfo. It is the object every handler writes into.
        /// </summary>
        HotelHost.HotelHostOwnerLogic HotelHostOwnerLogicTmp;

        public HotelHostOwnerLogicSleepTimeRange()
        {
            InitializeComponent();
        }
        public HotelHostOwnerLogicSleepTimeRange(HotelHost temp)
        {
            HotelHostTmp = temp;
            InitializeComponent();

            if (HotelHostDeviceTypeList.RENVETOHotelHostUpgradeGenerationTwoDeviceTypeList.Contains(temp.DeviceType))
            {
                // The deep sleep label and number take the ECO row's Tag and Location, so they
                // fill the row left by the hidden ECO fields.
                lbDeepSleepDelay.Tag = lbEcoDelay.Tag;
                lbDeepSleepDelay.Location = lbEcoDelay.Location;

                numDeep.Location = numECO.Location;
                // lbMin1 stays beside the ECO row, which now holds the deep sleep delay, so its
                // unit becomes seconds. lbMin2, the old deep sleep unit, is hidden below.
                lbMin1.Text = "(s)";
                numDeep.Tag = numECO.Tag;
                // A limit of 3600 needs four digits, so MaxLength is raised from the designer's 3
                // to match.
                numDeep.MaxNum = 3600;
                numDeep.MaxLength = 4;

                lbMin2.Visible = false;
                numECO.Visible = false;
                lbEcoDelay.Visible = false;
                lbDay.Visible = false;

                Time1.Visible = false;
                pictureBox2.Visible = false;
                Time2.Visible = false;
                lbConfig.Visible = true;

                lbBeginDryContact.Visible = true;
                lbEndDryContact.Visible = true;
                lbBeginThirdPartyPanel.Visible = true;
                lbEndThirdPartyPanel.Visible = true;

                numBeginDryContact.Visible = true;
                numEndDryContact.Visible = true;
                numBeginThridPanel.Visible = true;
                numEndThridPanel.Visible = true;

                // Replaces the Tag "0:198:0:0:0" that InitializeComponent sets, for this layout
                // only.
                Tag = "0:350:0:0:0";
            }
        }

        private void HotelHostSceneLightControl_Load(object sender, EventArgs e)
        {
            LoadControlsText.DisplayTextToFormWhenFirstShow(this);
        }

        /// <summary>
        /// Setting a combo's SelectedIndex or a NumberUpDown's Value in code can raise their change
        /// events. While this flag is true, those handlers return without writing.
        /// </summary>
        bool isLoad = false;
        public void ShowInfo(HotelHost.HotelHostOwnerLogic temp)
        {
            isLoad = true;
            HotelHostOwnerLogicTmp = temp;

            // Hour and minute are joined without padding, so 7 and 5 give "7:5".
            Time1.Text = HotelHostOwnerLogicTmp.StarHour + ":" + HotelHostOwnerLogicTmp.StarMinute;
            Time2.Text = HotelHostOwnerLogicTmp.EndHour + ":" + HotelHostOwnerLogicTmp.EndMinute;

            cbDryContact.Items.Clear();
            cbLight.Items.Clear();
            // Entry 0 is a fixed language text, which places loop i at combo index i. The selected
            // index is therefore stored directly as the loop number.
            cbDryContact.Items.Add(ControlCommonCscont.myLanguageList[161].CurrentDisplay);
            cbLight.Items.Add(ControlCommonCscont.myLanguageList[161].CurrentDisplay);

            for (int i = 1; i <= HotelHostTmp.intMaxValue; i++)
            {
                string str = i.ToString();

                // intCount is the first loop number given a grouped label instead of a plain
                // number: 49 by default, 52 for 51-dry-contact types, and 17 for mini RCU types.
                int intCount = 49;

                if (HotelHostDeviceTypeList.RENVETOHotelHostGenerationTwoWith51DrycontactDeviceTypeLists.Contains(HotelHostTmp.DeviceType))
                {
                    intCount = 52;
                }
                else if (HotelHostDeviceTypeList.RENVETOHotelHostMiniRCUDeviceTypeList.Contains(HotelHostTmp.DeviceType))
                {
                    intCount = 17;
                }

                // Each group of eight loops gets its own prefix. With intCount 49, loop 49 gives
                // "1-1", loop 56 gives "1-8", and loop 57 gives "2-1".
                if (i >= intCount)
                {
                    str = ControlCommonCscont.myLanguageList[1039].CurrentDisplay + ((i - intCount) / 8 + 1) + "-" + ((i - intCount) % 8 + 1);
                }

                // The name of the first DryContactKey with this loop number is appended in
                // brackets, but only when it is not blank.
                if (HotelHostTmp.myDryContactKey.Where(p => p.LoopID == i).Count() > 0)
                {
                    DryContactKey key = HotelHostTmp.myDryContactKey.Where(p => p.LoopID == i).FirstOrDefault();
                    if (key.Name.Trim() != "") str += "(" + key.Name + ")";
                }

                cbDryContact.Items.Add(str);
                cbLight.Items.Add(str);
            }
            // Index 0 is selected first, so a stored value at or beyond the item count leaves
            // entry 0 selected rather than no entry.
            cbDryContact.SelectedIndex = 0;
            cbLight.SelectedIndex = 0;

            if (HotelHostOwnerLogicTmp.SleepModeDryContactButton < cbDryContact.Items.Count) cbDryContact.SelectedIndex = HotelHostOwnerLogicTmp.SleepModeDryContactButton;
            if (HotelHostOwnerLogicTmp.SleepModeReadingLightBindDryContact < cbLight.Items.Count) cbLight.SelectedIndex = HotelHostOwnerLogicTmp.SleepModeReadingLightBindDryContact;

            // Both delays are loaded for every device type. For upgrade types, numDeep is loaded
            // again below from the int seconds field.
            numECO.Value = HotelHostOwnerLogicTmp.SleepModeACEnterECODelay;
            numDeep.Value = HotelHostOwnerLogicTmp.SleepModeEnterDeepSleepModeDelay;
            if (HotelHostDeviceTypeList.RENVETOHotelHostUpgradeGenerationTwoDeviceTypeList.Contains(HotelHostTmp.DeviceType))
            {
                // The dry contact range is capped at 48, or 51 for 51-dry-contact types. The
                // third-party panel limit of 20 comes from the designer.
                numBeginDryContact.MaxNum = 48;
                numEndDryContact.MaxNum = 48;
                if (HotelHostDeviceTypeList.RENVETOHotelHostGenerationTwoWith51DrycontactDeviceTypeLists.Contains(HotelHostTmp.DeviceType))
                {
                    numBeginDryContact.MaxNum = 51;
                    numEndDryContact.MaxNum = 51;
                }

                numBeginDryContact.Value = HotelHostOwnerLogicTmp.SleepModeAreaDryContactStart;
                numEndDryContact.Value = HotelHostOwnerLogicTmp.SleepModeAreaDryContactEnd;
                numBeginThridPanel.Value = HotelHostOwnerLogicTmp.SleepModeAreaThirdPartPanelStart;
                numEndThridPanel.Value = HotelHostOwnerLogicTmp.SleepModeAreaThirdPartPanelEnd;

                // numDeep has already moved to numECO's X, so the range fields line up with it,
                // each 3 pixels below its label's top.
                numBeginDryContact.Location = new Point(numDeep.Location.X, lbBeginDryContact.Location.Y + 3);
                numEndDryContact.Location = new Point(numDeep.Location.X, lbEndDryContact.Location.Y + 3);
                numBeginThridPanel.Location = new Point(numDeep.Location.X, lbBeginThirdPartyPanel.Location.Y + 3);
                numEndThridPanel.Location = new Point(numDeep.Location.X, lbEndThirdPartyPanel.Location.Y + 3);

                numDeep.Value = HotelHostOwnerLogicTmp.iSleepModeEnterDeepSleepModeDelay;
            }

            // From here on, user changes are written back to HotelHostOwnerLogicTmp.
            isLoad = false;
        }
        #endregion
        #region Events
        private void Time1_FieldChangedEvent(object sender, FieldChangedEventArgs e)
        {
            if (isLoad) return;

            HotelHostOwnerLogicTmp.StarHour = Time1.Hour;
            HotelHostOwnerLogicTmp.StarMinute = Time1.Minute;
        }
        private void Time2_FieldChangedEvent(object sender, FieldChangedEventArgs e)
        {
            if (isLoad) return;
            HotelHostOwnerLogicTmp.EndHour = Time2.Hour;
            HotelHostOwnerLogicTmp.EndMinute = Time2.Minute;
        }

        private void cbDryContact_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (isLoad) return;
            // Because of the fixed entry at index 0, the combo index is the loop number itself.
            HotelHostOwnerLogicTmp.SleepModeDryContactButton = Convert.ToByte(cbDryContact.SelectedIndex);
        }

        private void cbLight_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (isLoad) return;
            HotelHostOwnerLogicTmp.SleepModeReadingLightBindDryContact = Convert.ToByte(cbLight.SelectedIndex);
        }

        private void numECO_ValueChangedEvent(object sender, float value)
        {
            if (isLoad) return;
            // numECO is limited to 0..255, so the byte cast keeps the whole value.
            HotelHostOwnerLogicTmp.SleepModeACEnterECODelay = (byte)value;
        }

        private void numDeep_ValueChangedEvent(object sender, float value)
        {
            if (isLoad) return;
            // A delay of up to 3600 seconds does not fit a byte, so upgrade types store it in the
            // int field. Other types keep minutes, up to 255, in the byte field.
            if (HotelHostDeviceTypeList.RENVETOHotelHostUpgradeGenerationTwoDeviceTypeList.Contains(HotelHostTmp.DeviceType))
            {
                HotelHostOwnerLogicTmp.iSleepModeEnterDeepSleepModeDelay = (int)value;
            }
            else
            {
                HotelHostOwnerLogicTmp.SleepModeEnterDeepSleepModeDelay = (byte)value;
            }
        }

        private void numBeginDryContact_ValueChangedEvent(object sender, float value)
        {
            if (isLoad) return;
            // Every range bound (48, 51 or 255 for dry contacts, 20 for panels) fits a byte.
            HotelHostOwnerLogicTmp.SleepModeAreaDryContactStart = (byte)value;
        }

        private void numEndDryContact_ValueChangedEvent(object sender, float value)
        {
            if (isLoad) return;
            HotelHostOwnerLogicTmp.SleepModeAreaDryContactEnd = (byte)value;
        }

        private void numBeginThridPanel_ValueChangedEvent(object sender, float value)
        {
            if (isLoad) return;
            HotelHostOwnerLogicTmp.SleepModeAreaThirdPartPanelStart = (byte)value;
        }

        private void numEndThridPanel_ValueChangedEvent(object sender, float value)
        {
            if (isLoad) return;
            HotelHostOwnerLogicTmp.SleepModeAreaThirdPartPanelEnd = (byte)value;
        }

        #endregion

        private void numBeginDryContact_Paint(object sender, PaintEventArgs e)
        {

        }

        #region Designer
        private Label lbDay;
        private PictureBox pictureBox2;
        private HourAndMinute Time2;
        private HourAndMinute Time1;
        private ImageCombo cbDryContact;
        private Label lbBindDryContact;
        private ImageCombo cbLight;
        private Label lbLight;
        private Label lbMin1;
        private NumberUpDown numECO;
        private Label lbEcoDelay;
        private Label lbMin2;
        private NumberUpDown numDeep;
        private Label lbDeepSleepDelay;
        private NumberUpDown numBeginDryContact;
        private Label lbBeginDryContact;
        private NumberUpDown numEndDryContact;
        private Label lbEndDryContact;
        private NumberUpDown numBeginThridPanel;
        private Label lbBeginThirdPartyPanel;
        private NumberUpDown numEndThridPanel;
        private Label lbEndThirdPartyPanel;
        /// <summary>
        /// lbConfig sits at lbDeepSleepDelay's designer position (12,165). It is shown only in the
        /// upgrade layout, after the deep sleep row has moved up.
        /// </summary>
        private Label lbConfig;
        private IContainer components = null;

        /// <summary>
        /// Releases the components container along with the base control's resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The range fields, their labels and lbConfig start hidden here. Only the upgrade-type
        /// constructor makes them visible.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            lbDay = new Label();
            Time2 = new HourAndMinute();
            Time1 = new HourAndMinute();
            pictureBox2 = new PictureBox();
            cbDryContact = new ImageCombo();
            lbBindDryContact = new Label();
            cbLight = new ImageCombo();
            lbLight = new Label();
            lbMin1 = new Label();
            numECO = new NumberUpDown();
            lbEcoDelay = new Label();
            lbMin2 = new Label();
            numDeep = new NumberUpDown();
            lbDeepSleepDelay = new Label();
            numBeginDryContact = new NumberUpDown();
            lbBeginDryContact = new Label();
            numEndDryContact = new NumberUpDown();
            lbEndDryContact = new Label();
            numBeginThridPanel = new NumberUpDown();
            lbBeginThirdPartyPanel = new Label();
            numEndThridPanel = new NumberUpDown();
            lbEndThirdPartyPanel = new Label();
            lbConfig = new Label();
            ((ISupportInitialize)pictureBox2).BeginInit();
            SuspendLayout();
            //
            // lbDay
            //
            lbDay.AutoSize = true;
            lbDay.Location = new Point(12, 12);
            lbDay.Name = "lbDay";
            lbDay.Size = new Size(148, 17);
            lbDay.TabIndex = 72;
            lbDay.Tag = "0:0:12:12:0";
            lbDay.Text = "Sleep mode time range:";
            //
            // Time2
            //
            Time2.AllowInternalTab = false;
            Time2.AutoHeight = true;
            Time2.DisableColor = Color.FromArgb(229, 229, 229);
            Time2.Hour = 0;
            Time2.isMinuteReonly = false;
            Time2.Location = new Point(305, 9);
            Time2.Minute = 0;
            Time2.Name = "Time2";
            Time2.Size = new Size(103, 26);
            Time2.TabIndex = 85;
            Time2.Tag = "103:0:305:9:0";
            Time2.Text = "00:00";
            Time2.FieldChangedEvent += new FieldChangedEventHandler(Time2_FieldChangedEvent);
            //
            // Time1
            //
            Time1.AllowInternalTab = false;
            Time1.AutoHeight = true;
            Time1.DisableColor = Color.FromArgb(229, 229, 229);
            Time1.Hour = 0;
            Time1.isMinuteReonly = false;
            Time1.Location = new Point(172, 9);
            Time1.Minute = 0;
            Time1.Name = "Time1";
            Time1.Size = new Size(103, 26);
            Time1.TabIndex = 84;
            Time1.Tag = "103:0:172:9:0";
            Time1.Text = "00:00";
            Time1.FieldChangedEvent += new FieldChangedEventHandler(Time1_FieldChangedEvent);
            //
            // pictureBox2
            //
            pictureBox2.BackColor = Color.FromArgb(102, 102, 102);
            pictureBox2.Location = new Point(285, 23);
            pictureBox2.Name = "pictureBox2";
            pictureBox2.Size = new Size(10, 1);
            pictureBox2.TabIndex = 75;
            pictureBox2.TabStop = false;
            pictureBox2.Tag = "10:0:285:23:0";
            //
            // cbDryContact
            //
            cbDryContact.BorderColorOut = Color.FromArgb(187, 187, 187);
            cbDryContact.DrawMode = DrawMode.OwnerDrawFixed;
            cbDryContact.DropDownHeight = 242;
            cbDryContact.DropDownStyle = ComboBoxStyle.DropDownList;
            cbDryContact.FlatStyle = FlatStyle.Flat;
            cbDryContact.ForeColor = Color.FromArgb(102, 102, 102);
            cbDryContact.FormattingEnabled = true;
            cbDryContact.ItemIndex = 0;
            cbDryContact.Location = new Point(220, 45);
            cbDryContact.Name = "cbDryContact";
            cbDryContact.PathColor = Color.White;
            cbDryContact.Size = new Size(188, 26);
            cbDryContact.TabIndex = 87;
            cbDryContact.Tag = "180:0:220:45:0";
            cbDryContact.SelectedIndexChanged += new EventHandler(cbDryContact_SelectedIndexChanged);
            //
            // lbBindDryContact
            //
            lbBindDryContact.AutoSize = true;
            lbBindDryContact.Location = new Point(12, 48);
            lbBindDryContact.Name = "lbBindDryContact";
            lbBindDryContact.Size = new Size(180, 17);
            lbBindDryContact.TabIndex = 86;
            lbBindDryContact.Tag = "0:0:12:48:0";
            lbBindDryContact.Text = "Sleep mode bind dry contact:";
            //
            // cbLight
            //
            cbLight.BorderColorOut = Color.FromArgb(187, 187, 187);
            cbLight.DrawMode = DrawMode.OwnerDrawFixed;
            cbLight.DropDownHeight = 242;
            cbLight.DropDownStyle = ComboBoxStyle.DropDownList;
            cbLight.FlatStyle = FlatStyle.Flat;
            cbLight.ForeColor = Color.FromArgb(102, 102, 102);
            cbLight.FormattingEnabled = true;
            cbLight.ItemIndex = 0;
            cbLight.Location = new Point(220, 82);
            cbLight.Name = "cbLight";
            cbLight.PathColor = Color.White;
            cbLight.Size = new Size(188, 26);
            cbLight.TabIndex = 89;
            cbLight.Tag = "180:0:220:82:0";
            cbLight.SelectedIndexChanged += new EventHandler(cbLight_SelectedIndexChanged);
            //
            // lbLight
            //
            lbLight.AutoSize = true;
            lbLight.Location = new Point(12, 85);
            lbLight.Name = "lbLight";
            lbLight.Size = new Size(171, 17);
            lbLight.TabIndex = 88;
            lbLight.Tag = "0:0:12:85:0";
            lbLight.Text = "Night light bind dry contact:";
            //
            // lbMin1
            //
            lbMin1.AutoSize = true;
            lbMin1.Location = new Point(310, 125);
            lbMin1.Name = "lbMin1";
            lbMin1.Size = new Size(37, 17);
            lbMin1.TabIndex = 92;
            lbMin1.Tag = "0:0:312:125:0";
            lbMin1.Text = "(min)";
            //
            // numECO
            //
            numECO.AllowInternalTab = false;
            numECO.AutoHeight = true;
            numECO.ForeColor = Color.FromArgb(102, 102, 102);
            numECO.IntInterval = 1;
            numECO.isFloadInput = false;
            numECO.Location = new Point(208, 118);
            numECO.MaxLength = 3;
            numECO.MaxNum = 255F;
            numECO.MinNum = 0F;
            numECO.Name = "numECO";
            numECO.ParameterIndex = 0;
            numECO.ReadOnly = false;
            numECO.Size = new Size(98, 26);
            numECO.TabIndex = 91;
            numECO.Tag = "94:0:208:118:0";
            numECO.Text = "0";
            numECO.Value = 0F;
            numECO.ValueChangedEvent += new NumberUpDown.ValueChangedHandler(numECO_ValueChangedEvent);
            //
            // lbEcoDelay
            //
            lbEcoDelay.AutoSize = true;
            lbEcoDelay.Location = new Point(12, 124);
            lbEcoDelay.Name = "lbEcoDelay";
            lbEcoDelay.Size = new Size(143, 17);
            lbEcoDelay.TabIndex = 90;
            lbEcoDelay.Tag = "0:0:12:124:0";
            lbEcoDelay.Text = "Enter ECO mode delay:";
            //
            // lbMin2
            //
            lbMin2.AutoSize = true;
            lbMin2.Location = new Point(310, 166);
            lbMin2.Name = "lbMin2";
            lbMin2.Size = new Size(37, 17);
            lbMin2.TabIndex = 95;
            lbMin2.Tag = "0:0:312:165:0";
            lbMin2.Text = "(min)";
            //
            // numDeep
            //
            numDeep.AllowInternalTab = false;
            numDeep.AutoHeight = true;
            numDeep.ForeColor = Color.FromArgb(102, 102, 102);
            numDeep.IntInterval = 1;
            numDeep.isFloadInput = false;
            numDeep.Location = new Point(208, 159);
            numDeep.MaxLength = 3;
            numDeep.MaxNum = 255F;
            numDeep.MinNum = 0F;
            numDeep.Name = "numDeep";
            numDeep.ParameterIndex = 0;
            numDeep.ReadOnly = false;
            numDeep.Size = new Size(98, 26);
            numDeep.TabIndex = 94;
            numDeep.Tag = "94:0:208:159:0";
            numDeep.Text = "0";
            numDeep.Value = 0F;
            numDeep.ValueChangedEvent += new NumberUpDown.ValueChangedHandler(numDeep_ValueChangedEvent);
            //
            // lbDeepSleepDelay
            //
            lbDeepSleepDelay.AutoSize = true;
            lbDeepSleepDelay.Location = new Point(12, 165);
            lbDeepSleepDelay.Name = "lbDeepSleepDelay";
            lbDeepSleepDelay.Size = new Size(183, 17);
            lbDeepSleepDelay.TabIndex = 93;
            lbDeepSleepDelay.Tag = "0:0:12:165:0";
            lbDeepSleepDelay.Text = "Enter deep sleep mode delay:";
            //
            // numBeginDryContact
            //
            numBeginDryContact.AllowInternalTab = false;
            numBeginDryContact.AutoHeight = true;
            numBeginDryContact.ForeColor = Color.FromArgb(102, 102, 102);
            numBeginDryContact.IntInterval = 1;
            numBeginDryContact.isFloadInput = false;
            numBeginDryContact.Location = new Point(208, 201);
            numBeginDryContact.MaxLength = 3;
            numBeginDryContact.MaxNum = 255F;
            numBeginDryContact.MinNum = 0F;
            numBeginDryContact.Name = "numBeginDryContact";
            numBeginDryContact.ParameterIndex = 0;
            numBeginDryContact.ReadOnly = false;
            numBeginDryContact.Size = new Size(98, 26);
            numBeginDryContact.TabIndex = 97;
            numBeginDryContact.Tag = "94:0:208:199:0";
            numBeginDryContact.Text = "0";
            numBeginDryContact.Value = 0F;
            numBeginDryContact.Visible = false;
            numBeginDryContact.ValueChangedEvent += new NumberUpDown.ValueChangedHandler(numBeginDryContact_ValueChangedEvent);
            numBeginDryContact.Paint += new PaintEventHandler(numBeginDryContact_Paint);
            //
            // lbBeginDryContact
            //
            lbBeginDryContact.AutoSize = true;
            lbBeginDryContact.Location = new Point(12, 207);
            lbBeginDryContact.Name = "lbBeginDryContact";
            lbBeginDryContact.Size = new Size(154, 17);
            lbBeginDryContact.TabIndex = 96;
            lbBeginDryContact.Tag = "0:0:12:205:0";
            lbBeginDryContact.Text = "The begin of dry contact:";
            lbBeginDryContact.Visible = false;
            //
            // numEndDryContact
            //
            numEndDryContact.AllowInternalTab = false;
            numEndDryContact.AutoHeight = true;
            numEndDryContact.ForeColor = Color.FromArgb(102, 102, 102);
            numEndDryContact.IntInterval = 1;
            numEndDryContact.isFloadInput = false;
            numEndDryContact.Location = new Point(208, 240);
            numEndDryContact.MaxLength = 3;
            numEndDryContact.MaxNum = 255F;
            numEndDryContact.MinNum = 0F;
            numEndDryContact.Name = "numEndDryContact";
            numEndDryContact.ParameterIndex = 0;
            numEndDryContact.ReadOnly = false;
            numEndDryContact.Size = new Size(98, 26);
            numEndDryContact.TabIndex = 100;
            numEndDryContact.Tag = "94:0:208:239:0";
            numEndDryContact.Text = "0";
            numEndDryContact.Value = 0F;
            numEndDryContact.Visible = false;
            numEndDryContact.ValueChangedEvent += new NumberUpDown.ValueChangedHandler(numEndDryContact_ValueChangedEvent);
            //
            // lbEndDryContact
            //
            lbEndDryContact.AutoSize = true;
            lbEndDryContact.Location = new Point(12, 246);
            lbEndDryContact.Name = "lbEndDryContact";
            lbEndDryContact.Size = new Size(143, 17);
            lbEndDryContact.TabIndex = 99;
            lbEndDryContact.Tag = "0:0:12:245:0";
            lbEndDryContact.Text = "The end of dry contact:";
            lbEndDryContact.Visible = false;
            //
            // numBeginThridPanel
            //
            numBeginThridPanel.AllowInternalTab = false;
            numBeginThridPanel.AutoHeight = true;
            numBeginThridPanel.ForeColor = Color.FromArgb(102, 102, 102);
            numBeginThridPanel.IntInterval = 1;
            numBeginThridPanel.isFloadInput = false;
            numBeginThridPanel.Location = new Point(208, 282);
            numBeginThridPanel.MaxLength = 3;
            numBeginThridPanel.MaxNum = 20F;
            numBeginThridPanel.MinNum = 0F;
            numBeginThridPanel.Name = "numBeginThridPanel";
            numBeginThridPanel.ParameterIndex = 0;
            numBeginThridPanel.ReadOnly = false;
            numBeginThridPanel.Size = new Size(98, 26);
            numBeginThridPanel.TabIndex = 103;
            numBeginThridPanel.Tag = "94:0:208:279:0";
            numBeginThridPanel.Text = "0";
            numBeginThridPanel.Value = 0F;
            numBeginThridPanel.Visible = false;
            numBeginThridPanel.ValueChangedEvent += new NumberUpDown.ValueChangedHandler(numBeginThridPanel_ValueChangedEvent);
            //
            // lbBeginThirdPartyPanel
            //
            lbBeginThirdPartyPanel.AutoSize = true;
            lbBeginThirdPartyPanel.Location = new Point(12, 288);
            lbBeginThirdPartyPanel.Name = "lbBeginThirdPartyPanel";
            lbBeginThirdPartyPanel.Size = new Size(195, 17);
            lbBeginThirdPartyPanel.TabIndex = 102;
            lbBeginThirdPartyPanel.Tag = "0:0:12:285:0";
            lbBeginThirdPartyPanel.Text = "The begin of third party panel：";
            lbBeginThirdPartyPanel.Visible = false;
            //
            // numEndThridPanel
            //
            numEndThridPanel.AllowInternalTab = false;
            numEndThridPanel.AutoHeight = true;
            numEndThridPanel.ForeColor = Color.FromArgb(102, 102, 102);
            numEndThridPanel.IntInterval = 1;
            numEndThridPanel.isFloadInput = false;
            numEndThridPanel.Location = new Point(208, 326);
            numEndThridPanel.MaxLength = 3;
            numEndThridPanel.MaxNum = 20F;
            numEndThridPanel.MinNum = 0F;
            numEndThridPanel.Name = "numEndThridPanel";
            numEndThridPanel.ParameterIndex = 0;
            numEndThridPanel.ReadOnly = false;
            numEndThridPanel.Size = new Size(98, 26);
            numEndThridPanel.TabIndex = 106;
            numEndThridPanel.Tag = "94:0:208:319:0";
            numEndThridPanel.Text = "0";
            numEndThridPanel.Value = 0F;
            numEndThridPanel.Visible = false;
            numEndThridPanel.ValueChangedEvent += new NumberUpDown.ValueChangedHandler(numEndThridPanel_ValueChangedEvent);
            //
            // lbEndThirdPartyPanel
            //
            lbEndThirdPartyPanel.AutoSize = true;
            lbEndThirdPartyPanel.Location = new Point(12, 332);
            lbEndThirdPartyPanel.Name = "lbEndThirdPartyPanel";
            lbEndThirdPartyPanel.Size = new Size(184, 17);
            lbEndThirdPartyPanel.TabIndex = 105;
            lbEndThirdPartyPanel.Tag = "0:0:12:325:0";
            lbEndThirdPartyPanel.Text = "The end of third party panel：";
            lbEndThirdPartyPanel.Visible = false;
            //
            // lbConfig
            //
            lbConfig.AutoSize = true;
            lbConfig.Font = new Font("微软雅黑", 12F, FontStyle.Bold, GraphicsUnit.Pixel, (byte)134);
            lbConfig.ForeColor = Color.FromArgb(51, 51, 51);
            lbConfig.Location = new Point(12, 165);
            lbConfig.Name = "lbConfig";
            lbConfig.Size = new Size(90, 17);
            lbConfig.TabIndex = 107;
            lbConfig.Tag = "";
            lbConfig.Text = "Other setting";
            lbConfig.Visible = false;
            //
            // HotelHostOwnerLogicSleepTimeRange
            //
            AutoScaleMode = AutoScaleMode.None;
            BackColor = Color.Transparent;
            Controls.Add(lbConfig);
            Controls.Add(numEndThridPanel);
            Controls.Add(lbEndThirdPartyPanel);
            Controls.Add(numBeginThridPanel);
            Controls.Add(lbBeginThirdPartyPanel);
            Controls.Add(numEndDryContact);
            Controls.Add(lbEndDryContact);
            Controls.Add(numBeginDryContact);
            Controls.Add(lbBeginDryContact);
            Controls.Add(lbMin2);
            Controls.Add(numDeep);
            Controls.Add(lbDeepSleepDelay);
            Controls.Add(lbMin1);
            Controls.Add(numECO);
            Controls.Add(lbEcoDelay);
            Controls.Add(cbLight);
            Controls.Add(lbLight);
            Controls.Add(cbDryContact);
            Controls.Add(lbBindDryContact);
            Controls.Add(Time2);
            Controls.Add(Time1);
            Controls.Add(pictureBox2);
            Controls.Add(lbDay);
            Font = new Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Pixel, (byte)134);
            ForeColor = Color.FromArgb(102, 102, 102);
            Name = "HotelHostOwnerLogicSleepTimeRange";
            Size = new Size(595, 369);
            Tag = "0:198:0:0:0";
            Load += new EventHandler(HotelHostSceneLightControl_Load);
            ((ISupportInitialize)pictureBox2).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
        #endregion
    }
}
