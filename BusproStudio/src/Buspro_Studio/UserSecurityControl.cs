/*
 * Hosts the security-module settings editor: a tabbed WinForms user control whose arming tab
 * panels expand and collapse, and whose target lists accept pasted targets. The four-argument
 * constructor keeps the module, project, config and main-control references. The load handler then
 * fills combo boxes from the module's maximum value and the shared language list, embeds a
 * time-setting control and creates five target grids inside their panels. The myExtendPanelHeigh
 * property is the one switch for the arming tab layout, and three paste handlers write clipboard
 * targets into the settings object of the current row of a grid.
 */
using CommonUserControl;
using DeviceCommon;
using IPAddressControlLib;
using NeoTabControlLibrary;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace Buspro_Studio
{
	public partial class UserSecurityControl : CustomUserControl
	{
		/// <summary>
		/// Selects which section of the arming tab is expanded: none collapses both, and each other
		/// member names the picture box whose panel opens.
		/// </summary>
		private enum ExtendPanelHeight
		{
			none,
			picArimingAndDisarming1,
			picArimingAndDisarming2,
		}

		/// <summary>
		/// Starts as none, but the designer heights are not changed until the property setter runs,
		/// so the layout only follows this value after the first assignment.
		/// </summary>
		private ExtendPanelHeight _myExtendPanelHeigh = ExtendPanelHeight.none;


		/// <summary>
		/// Setting this value redraws the arming tab layout. Opening one section always collapses
		/// the other, so at most one is expanded at a time.
		/// </summary>
		private ExtendPanelHeight myExtendPanelHeigh
		{
			get { return _myExtendPanelHeigh; }
			set
			{
				this._myExtendPanelHeigh = value;
				// All three sub-panels are hidden first, so each branch below only has to show the
				// panels it needs. Without this, panels from the previous state would stay
				// visible.
				pnlArming1.Visible = false;
				pnlArming2.Visible = false;
				pnlVacationArming.Visible = false;
				if (this._myExtendPanelHeigh == ExtendPanelHeight.none)
				{
					// picTmp1 and picTmp2 supply the two indicator images. picTmp1 marks a
					// collapsed section, and both panels shrink to PanelHeight (40).
					this.picArimingAndDisarming1.Image = this.picTmp1.Image;
					this.picArimingAndDisarming2.Image = this.picTmp1.Image;
					this.pnlArmingAndDisarming1.Height = this.PanelHeight;
					this.pnlArmingAndDisarming2.Height = this.PanelHeight;
				}
				else if (this._myExtendPanelHeigh == ExtendPanelHeight.picArimingAndDisarming1)
				{
					// Section 1 shows both arming sub-panels, swaps its indicator to the picTmp2
					// image and grows to a fixed 391 while section 2 stays collapsed.
					this.pnlArming1.Visible = true;
					this.pnlArming2.Visible = true;
					this.picArimingAndDisarming1.Image = this.picTmp2.Image;
					this.picArimingAndDisarming2.Image = this.picTmp1.Image;
					// The fixed height must match the designer layout of pnlArming1 and
					// pnlArming2, or part of them is clipped.
					this.pnlArmingAndDisarming1.Height = 391;
					this.pnlArmingAndDisarming2.Height = this.PanelHeight;
				}
				else if (this._myExtendPanelHeigh == ExtendPanelHeight.picArimingAndDisarming2)
				{
					// Section 2 shows only the vacation arming panel. Its container grows to a
					// fixed 892 and section 1 collapses to PanelHeight.
					this.pnlVacationArming.Visible = true;
					this.picArimingAndDisarming1.Image = this.picTmp1.Image;
					this.picArimingAndDisarming2.Image = this.picTmp2.Image;
					this.pnlArmingAndDisarming1.Height = this.PanelHeight;
					this.pnlArmingAndDisarming2.Height = 892;
				}
			}
		}

		/// <summary>
		/// These references are stored by the four-argument constructor. With the parameterless
		/// constructor they stay null, and the load handler then skips the module-dependent setup.
		/// </summary>
		private DeviceCommon.ProjectStruct ProjectStructTmp;
		private UserMainControl UserMainControlTmp;
		private SecurityModule SecurityModuleTmp;
		private UserConfigControl UserConfigControlTmp;
		private UserLogicSystemTimeSetting UserLogicSystemTimeSettingTmp;
		/// <summary>
		/// Height of a collapsed section in the arming tab, used by the none branch of
		/// myExtendPanelHeigh and for whichever panel is not expanded.
		/// </summary>
		private int PanelHeight = 40;
		private int NormalHeigt = 845;
		private bool isLoad = false;
		private bool isLoadDelayParam = false;
		private bool isLoadBypassParam = false;

		/// <summary>
		/// Target grids created in the load handler rather than the designer. Each is added to its
		/// host panel, and each has a paste handler and a location handler wired to it.
		/// </summary>
		private TargetDataGridView BasicAlarmTargetDataGirdView;//基础防区键
		private TargetDataGridView ArmingAndDisarmingTargetDataGirdView;
		private TargetDataGridView VacationTargetDataGridView;
		private TargetDataGridView BypassTargetDataGridView;
		private TargetDataGridView AdvanceTargetDataGridView;

		private System.ComponentModel.IContainer components = null;

		public NeoTabWindow tabConfig;
		private NeoTabPage tabBasic;
		private CustomRoundPathPanel P1;
		private NeoTabPage tabArmingAndDisarming;
		private NeoTabPage tabBasicAlarm;
		private CustomRoundPathPanel P3;
		private CustomRoundPathPanel P2;
		private NeoTabPage tabBypass;
		private NeoTabPage tabAdvance;
		private CustomRoundPathPanel P4;
		private Label lb1;
		private LinkLabel lbHistory;
		private BaseDataGirdViewControl dgvSecurity;
		private Label lbAlarmDelay;
		private Label lb2;
		private CustomRadioButton rbAlarmDelay2;
		private CustomRadioButton rbAlarmDelay1;
		private Label lbDelay;
		private Label lbRestar;
		private NumberUpDown numAlarmDelay;
		private NumberUpDown numRestart;
		private NumberUpDown numOut;
		private Label lbOutDelay;
		private NumberUpDown numEntry;
		private Label lbEnter;
		private UserPaintPanel pnlLeave;
		private CustomRadioButton rbLeave1;
		private CustomRadioButton rbLeave2;
		private Label lbAwayMode;
		private CustomRoundPathPanel pnlBasicAlarm2;
		private CustomRoundPathPanel pnlBasicAlarm1;
		private ImageCombo cbBasicAlarm;
		private Label lbBasicAlarm;
		private Label lbArmingAndDisarming;
		private ImageCombo cbArmingAdnDisarming;
		private CustomRoundPathPanel pnlArmingAndDisarming2;
		private CustomRoundPathPanel pnlArmingAndDisarming1;
		private CustomRoundPathPanel pnlArming1;
		private CustomRoundPathPanel pnlArming2;
		private CustomRoundPathPanel pnlVacationArming;
		private Label lbBasicAlarm2;
		private TextBoxContainerPanel pnlBasicAlarm;
		private CustomTextBox txtBasicAlarm;
		private TextBoxContainerPanel pnlArmingAndDisarming;
		private CustomTextBox txtArmingAndDisarming;
		private Label lbArmingAndDisArming2;
		private Label lbArmingP1;
		private PictureBox picArimingAndDisarming1;
		private Label lbArmingP2;
		private PictureBox picArimingAndDisarming2;
		private PictureBox picTmp2;
		private PictureBox picTmp1;
		private CustomRoundPathPanel pnlByPassTarget;
		private CustomRoundPathPanel pnlByPass2;
		private CustomRoundPathPanel pnlByPass1;
		private TextBoxContainerPanel pnlByPass;
		private CustomTextBox txtByPass;
		private Label lbByPass2;
		private Label lbByPass1;
		private ImageCombo cbByPass;
		private TextBoxContainerPanel pnlAdvance;
		private CustomTextBox txtAdvance;
		private Label lbAdvance2;
		private Label lbAdvance1;
		private ImageCombo cbAdvance;
		private CustomRoundPathPanel pnlAdvance2;
		private CustomRoundPathPanel pnlAdvance1;
		private Label lbBasicAlarm1;
		private BaseDataGirdViewControl dgvBasicAlarm;
		private ImageCombo cbBasicAlarmType;
		private CustomButton btnBasicAlarmAdd;
		private Label lbTarget;
		private CustomButton btnBasiceAlarmDel;
		private Label lbTargetHint1;
		private Label lbArming1;
		private BaseDataGirdViewControl dgvArmingAndDisArming;
		private Label lbArmingHint;
		private CustomButton btnArmingAdd;
		private CustomButton btnArmingDel;
		private Label lbArming2;
		internal PictureBox picArming2;
		private PictureBox picArming1;
		private Label lbArming3;
		private Label lbArming5;
		private Label lbArming4;
		private BaseDataGirdViewControl dgvAutoArming;
		private BaseDataGirdViewControl dgvAutoDisArming;
		private BaseDataGirdViewControl dgvAdvanceArming;
		private PictureBox picArming3;
		private ImageCombo cbVacationTarget;
		private CustomButton btnVacationAdd;
		private CustomButton btnVacatinDel;
		private Label lbVocationTargetHint;
		private Label lbByPass3;
		private BaseDataGirdViewControl dgvBypass;
		private Panel pnlByPass5;
		private Label lbBypassEnable;
		private Panel pnlByPass4;
		private Label lbByPass4;
		private Panel pnlByPass6;
		private CustomRadioButton rbBypassModeClose;
		private CustomRadioButton rbBypassModeOpen;
		private Label lbBypassMode;
		private CustomRadioButton rbDisableBypass;
		private CustomRadioButton rbEnableBypass;
		private Panel pnlByPass7;
		private Label lbCurrentStatusValue;
		private Label lbCurrentStatus;
		private Panel pnlByPass8;
		private CustomRadioButton rbCurrent;
		private CustomRadioButton rbEmergencey;
		private CustomRadioButton rbGas;
		private CustomRadioButton rbPower;
		private CustomRadioButton rbTemperature;
		private CustomRadioButton rbRed;
		private CustomRadioButton rbFire;
		private CustomRadioButton rbSilent;
		private ImageCombo cbBypassType;
		private Label lbByPassType;
		private Panel pnlByPass9;
		private Panel pnlByPass10;
		private Panel pnlByPass11;
		private Panel panel1;
		private CustomRadioButton rb4X;
		private CustomRadioButton rb2X;
		private CustomRadioButton rb1X;
		private Label lbDelayTime;
		private Panel pnlByPass12;
		private CustomRadioButton rbEntryDisable;
		private CustomRadioButton rbEntryEnable;
		private Label lbBypassDelay;
		private UserCheckBox chbNightWithGuest;
		private UserCheckBox chbNight;
		private UserCheckBox chbDay;
		private UserCheckBox chbLeave;
		private UserCheckBox chbVacation;
		private Label lbByPassTargetHint;
		private CustomButton btnByPassTargetAdd;
		private CustomButton btnByPassTargetDel;
		private Label lbAdvanceTarget;
		private Label lbAdvanceAlarmType;
		private BaseDataGirdViewControl dgvAdvance;
		private Label lbStatus;
		private CustomRadioButton rbDayLightDisable;
		private CustomRadioButton rbDaylightEnable;
		private Label lbHint;
		private ImageCombo cbD2;
		private ImageCombo cbM2;
		private ImageCombo cbD1;
		private ImageCombo cbM1;
		private Label lbEnd;
		private Label lbStart;
		private CustomButton btnAdvanceAdd;
		private CustomButton btnAdvanceDel;
		private Label lbAdvanceTargetHint;
		private Label lbBypass5;
		private CustomCheckBoxColumn clEnable;
		private DataGridViewTextBoxColumn clIndex;
		private DataGridViewTextBoxColumn clBuilding;
		private DataGridViewTextBoxColumn clSecurityRemark;
		private DataGridViewTextBoxColumn clSecurityAreaObj;
		private CustomCheckBoxColumn clBasicAlarm1;
		private DataGridViewTextBoxColumn clBasicAlarm2;
		private DataGridViewTextBoxColumn clBasicAlarm3;
		private CustomCheckBoxColumn clAutoDisarming1;
		private DataGridViewTextBoxColumn clAutoDisarming2;
		private DataGridViewTextBoxColumn clAutoDisarming3;
		private CustomCheckBoxColumn clAutoDisarming4;
		private CustomCheckBoxColumn clAutoDisarming5;
		private CustomCheckBoxColumn clAutoDisarming6;
		private CustomCheckBoxColumn clAutoDisarming7;
		private DataGridViewTextBoxColumn clAutoDisarming8;
		private CustomCheckBoxColumn clArming1;
		private DataGridViewTextBoxColumn clArming2;
		private DataGridViewTextBoxColumn clArming3;
		private CustomComboBoxDatagridvieColumn clArming4;
		private DataGridViewTextBoxColumn clArming5;
		private CustomCheckBoxColumn clAdvance1;
		private DataGridViewTextBoxColumn clAdvance2;
		private DataGridViewTextBoxColumn clAdvance3;
		private DataGridViewTextBoxColumn clAdvance4;
		private CustomCheckBoxColumn clVacation1;
		private DataGridViewTextBoxColumn clVacation2;
		private DataGridViewTextBoxColumn clVacation3;
		private DataGridViewTextBoxColumn clVacation4;
		private DataGridViewTextBoxColumn clVacation5;
		private CustomCheckBoxColumn clArmingAndDisarming1;
		private DataGridViewTextBoxColumn clArmingAndDisarming2;
		private DataGridViewTextBoxColumn clArmingAndDisarming3;
		private DataGridViewTextBoxColumn clArmingAndDisarming4;
		private CustomCheckBoxColumn clBypass1;
		private DataGridViewTextBoxColumn clBypass2;
		private DataGridViewTextBoxColumn clBypass3;
		private DataGridViewTextBoxColumn clBypass4;
		private DataGridViewTextBoxColumn clBypass5;
		private DataGridViewTextBoxColumn clBypass6;
		private DataGridViewTextBoxColumn clBypass7;
		private LinkLabel lbArmingTerminal;

		#region 本控件的构造函数
		/// <summary>
		/// The parameterless constructor only builds the designer controls. SecurityModuleTmp stays
		/// null, so the load handler fills no numbered combo boxes and adds no time-setting
		/// control.
		/// </summary>
		public UserSecurityControl()
		{
			InitializeComponent();
		}
		/// <summary>
		/// 本控件的构造函数
		/// </summary>
		/// <param name="temp">指定本控件对应的数据结构缓存体</param>
		public UserSecurityControl(SecurityModule temp, DeviceCommon.ProjectStruct project, UserConfigControl userConfig, UserMainControl main)
		{
			// The references are stored before InitializeComponent, so they are already set when
			// the load handler runs.
			this.SecurityModuleTmp = temp;
			this.ProjectStructTmp = project;
			this.UserConfigControlTmp = userConfig;
			this.UserMainControlTmp = main;
			InitializeComponent();
		}
		#endregion

		//窗体正在加载时
		private void UserDimmerControl_Load(object sender, EventArgs e)
		{
			// Every grid gets the same header setting of 11 from the shared helper, right after
			// the form texts are loaded.
			LoadControlsText.DisplayTextToFormWhenFirstShow(this);
			DeviceCommon.CommonFunction.SetDataGridViewColumnHeader(dgvSecurity, 11);
			DeviceCommon.CommonFunction.SetDataGridViewColumnHeader(dgvBasicAlarm, 11);
			DeviceCommon.CommonFunction.SetDataGridViewColumnHeader(dgvArmingAndDisArming, 11);
			DeviceCommon.CommonFunction.SetDataGridViewColumnHeader(dgvAutoArming, 11);
			DeviceCommon.CommonFunction.SetDataGridViewColumnHeader(dgvAutoDisArming, 11);
			DeviceCommon.CommonFunction.SetDataGridViewColumnHeader(dgvBypass, 11);
			DeviceCommon.CommonFunction.SetDataGridViewColumnHeader(dgvAdvanceArming, 11);
			DeviceCommon.CommonFunction.SetDataGridViewColumnHeader(dgvAdvance, 11);

			// Everything inside this block needs the module: the change subscription, the numbered
			// combo boxes and the embedded time control.
			if (SecurityModuleTmp != null)
			{
				//当模块参数有改变，就调用这个函数
				this.SecurityModuleTmp.PropertyChanged += this.SecurityModuleTmp_PropertyChanged;
				// Fills four combo boxes with the numbers 1 through intMaxValue as strings. For
				// example, an intMaxValue of 3 gives the items "1", "2" and "3"; zero or less
				// leaves them empty. The items are added without clearing, so each load appends
				// another set.
				for (int i = 1; i <= this.SecurityModuleTmp.intMaxValue; i++)
				{
					cbBasicAlarm.Items.Add(i.ToString());
					cbByPass.Items.Add(i.ToString());
					cbArmingAdnDisarming.Items.Add(i.ToString());
					cbAdvance.Items.Add(i.ToString());
				}

				// The time-setting control gets the same module and its mySystemTime, and is
				// docked to fill panel P1 on the basic tab.
				UserLogicSystemTimeSettingTmp = new UserLogicSystemTimeSetting(SecurityModuleTmp, SecurityModuleTmp.mySystemTime);
				UserLogicSystemTimeSettingTmp.Dock = DockStyle.Fill;
				P1.Controls.Add(UserLogicSystemTimeSettingTmp);
			}

			// Each target grid is built the same way: construct it with 0, hook its paste and
			// location events, set its Tag string and add it to the panel that hosts it. Basic
			// alarm and advance use the same Tag text.
			BasicAlarmTargetDataGirdView = new TargetDataGridView(0);
			BasicAlarmTargetDataGirdView.Paste_Event += BasicAlarmTargetDataGirdView_Paste_Event;
			BasicAlarmTargetDataGirdView.Tag = "0:657:12:38:12:26:26";
			BasicAlarmTargetDataGirdView.LocationChanged += BasicAlarmTargetDataGirdView_LocationChanged;
			pnlBasicAlarm2.Controls.Add(BasicAlarmTargetDataGirdView);

			ArmingAndDisarmingTargetDataGirdView = new TargetDataGridView(0);
			ArmingAndDisarmingTargetDataGirdView.Paste_Event += ArmingAndDisarmingTargetDataGirdView_Paste_Event;
			ArmingAndDisarmingTargetDataGirdView.Tag = "0:291:12:38:12:26:26";
			ArmingAndDisarmingTargetDataGirdView.LocationChanged += ArmingAndDisarmingTargetDataGirdView_LocationChanged;
			pnlArming2.Controls.Add(ArmingAndDisarmingTargetDataGirdView);

			VacationTargetDataGridView = new TargetDataGridView(0);
			VacationTargetDataGridView.Paste_Event += VacationTargetDataGridView_Paste_Event;
			VacationTargetDataGridView.LocationChanged += VacationTargetDataGridView_LocationChanged;
			VacationTargetDataGridView.Tag = "0:370:365:459:12:26:26";
			pnlVacationArming.Controls.Add(VacationTargetDataGridView);


			BypassTargetDataGridView = new TargetDataGridView(0);
			BypassTargetDataGridView.Paste_Event += BypassTargetDataGridView_Paste_Event;
			BypassTargetDataGridView.LocationChanged += BypassTargetDataGridView_LocationChanged;
			BypassTargetDataGridView.Tag = "0:304:12:38:12:26:26";
			pnlByPassTarget.Controls.Add(BypassTargetDataGridView);

			AdvanceTargetDataGridView = new TargetDataGridView(0);
			AdvanceTargetDataGridView.Paste_Event += AdvanceTargetDataGridView_Paste_Event;
			AdvanceTargetDataGridView.Tag = "0:657:12:38:12:26:26";
			AdvanceTargetDataGridView.LocationChanged += AdvanceTargetDataGridView_LocationChanged;
			pnlAdvance2.Controls.Add(AdvanceTargetDataGridView);


			// The alarm-type box gets five entries from language list indices 947 to 951. The list
			// is cleared first, so a repeated load does not duplicate them.
			cbBasicAlarmType.Items.Clear();
			for (int i = 947; i <= 951; i++)
			{
				cbBasicAlarmType.Items.Add(ControlCommonCscont.myLanguageList[i].CurrentDisplay);
			}
			// Runs for i = 1 and 2, so the month and day boxes cbM1/cbD1 and cbM2/cbD2 get
			// identical item lists.
			for (byte i = 1; i <= 2; i++)
			{
				// The search includes child controls. The [0] index needs a control with that
				// exact name to exist, or indexing the empty result throws.
				ComboBox tempcb = this.Controls.Find("cbM" + i.ToString(), true)[0] as ComboBox;
				tempcb.Items.Clear();
				// Twelve month names come from language indices 600 through 611, in that order.
				for (int mon = 600; mon <= 611; mon++)
				{
					tempcb.Items.Add(ControlCommonCscont.myLanguageList[mon].CurrentDisplay);
				}

				// Days are added as the integers 1 through 31, not strings, for every month.
				ComboBox tempcb2 = this.Controls.Find("cbD" + i.ToString(), true)[0] as ComboBox;
				tempcb2.Items.Clear();
				for (int d = 1; d <= 31; d++)
				{
					tempcb2.Items.Add(d);
				}

			}

			// Two bypass types from language indices 931 and 932. The first one is preselected, so
			// the box is never blank after load.
			cbBypassType.Items.Clear();
			cbBypassType.Items.Add(ControlCommonCscont.myLanguageList[931].CurrentDisplay);
			cbBypassType.Items.Add(ControlCommonCscont.myLanguageList[932].CurrentDisplay);
			cbBypassType.SelectedIndex = 0;

			// The combo column clArming4 offers four choices, from language indices 953 to 956.
			clArming4.Items.Clear();
			for (int i = 953; i <= 956; i++)
			{
				clArming4.Items.Add(ControlCommonCscont.myLanguageList[i].CurrentDisplay);
			}

			// The vacation target box gets two entries, indices 958 and 959, with no item
			// preselected.
			cbVacationTarget.Items.Clear();
			cbVacationTarget.Items.Add(ControlCommonCscont.myLanguageList[958].CurrentDisplay);
			cbVacationTarget.Items.Add(ControlCommonCscont.myLanguageList[959].CurrentDisplay);
		}


		#region 处理目标列表的复制粘贴
		/// <summary>
		/// Pastes targets into the advance alarm setting of the selected dgvAdvance row. The
		/// clipboard payload is read from the audio stream slot as UTF-8 text. It is used only if
		/// it contains "TargetDeviceGuid" and deserializes to a non-empty list of ControlTargets.
		/// </summary>
		private void AdvanceTargetDataGridView_Paste_Event(object sender, EventArgs e)
		{
			try
			{
				// If the clipboard holds no audio stream, or it is not a MemoryStream, the as cast
				// gives null and nothing is pasted.
				MemoryStream memoryStream = Clipboard.GetAudioStream() as MemoryStream;
				if (memoryStream != null)
				{
					StreamReader sr = new StreamReader(memoryStream, Encoding.UTF8);
					String source = sr.ReadToEnd();
					sr.Dispose();
					memoryStream.Dispose();
					// The text check filters out clipboard content that cannot be a target list
					// before JSON parsing is tried.
					if (source != null && source != "" && source.Contains("TargetDeviceGuid"))
					{
						List<ControlTargets> controlTargetses = Newtonsoft.Json.JsonConvert.DeserializeObject<List<ControlTargets>>(source);
						if (controlTargetses != null && controlTargetses.Count > 0)
						{
							// Without a selected row there is no setting to paste into, so the
							// parsed list is dropped.
							if (dgvAdvance.CurrentRow != null)
							{
								// The hidden column clAdvance4 holds the row's setting object
								// itself. If the cell holds another type, the cast throws and the
								// catch below logs it.
								DeviceCommon.SecurityArea.SecurityAdvanceAlarmingSetting advanceAlarmingSetting =
									(DeviceCommon.SecurityArea.SecurityAdvanceAlarmingSetting)dgvAdvance[clAdvance4.Index, dgvAdvance.CurrentRow.Index].Value;

								foreach (ControlTargets controlTargetse in controlTargetses)
								{
									if (controlTargetse != null)
									{
										// Each target is passed as the last argument together with
										// true, and all other arguments are fixed values. A false
										// result stops the loop: targets already applied stay in
										// the setting, and the rest of the list is skipped.
										if (!SetAdvanceTargetParam(advanceAlarmingSetting, null, null, 0, (ControlTargets.TargetValueEnum)255, false, 0, 0, (DeviceCommon.CommonEnum.TargetControlType)0, true, controlTargetse))
										{
											break;
										}
									}
								}
								// Re-runs the selection handler for the current row, so whatever
								// it builds from the row's setting takes in the pasted targets.
								dgvAdvance_SelectionChanged(dgvAdvance, e);
							}
						}

					}
				}
			}
			catch (Exception exception)
			{
				// Any failure is only written to the debug output, so a bad paste leaves the grid
				// unchanged with no message to the user. Targets applied before the exception are
				// kept.
				Debug.WriteLine(exception.ToString());
			}
		}

		/// <summary>
		/// Same paste flow as the advance handler, but the targets go into the bypass parameters
		/// held in column clBypass7 of the selected dgvBypass row.
		/// </summary>
		private void BypassTargetDataGridView_Paste_Event(object sender, EventArgs e)
		{
			try
			{
				MemoryStream memoryStream = Clipboard.GetAudioStream() as MemoryStream;
				if (memoryStream != null)
				{
					StreamReader sr = new StreamReader(memoryStream, Encoding.UTF8);
					String source = sr.ReadToEnd();
					sr.Dispose();
					memoryStream.Dispose();
					if (source != null && source != "" && source.Contains("TargetDeviceGuid"))
					{
						List<ControlTargets> controlTargetses = Newtonsoft.Json.JsonConvert.DeserializeObject<List<ControlTargets>>(source);
						if (controlTargetses != null && controlTargetses.Count > 0)
						{
							if (dgvBypass.CurrentRow != null)
							{
								// The cast requires the hidden bypass column to hold
								// AlarmByPassParameters. Any other value throws and ends up in the
								// catch.
								DeviceCommon.SecurityArea.AlarmByPassParameters byPassParameters =
									(DeviceCommon.SecurityArea.AlarmByPassParameters)dgvBypass[clBypass7.Index, dgvBypass.CurrentRow.Index].Value;

								foreach (ControlTargets controlTargetse in controlTargetses)
								{
									if (controlTargetse != null)
									{
										// Stops at the first target that SetBypassTargetParam
										// rejects. Earlier targets remain applied.
										if (!SetBypassTargetParam(byPassParameters, null, null, 0, (ControlTargets.TargetValueEnum)255, false, 0, 0, (DeviceCommon.CommonEnum.TargetControlType)0, true, controlTargetse))
										{
											break;
										}
									}
								}
								// Refreshes the bypass tab from the current row after the paste,
								// in the same way as the advance handler.
								dgvBypass_SelectionChanged(dgvBypass, e);
							}
						}

					}
				}
			}
			catch (Exception exception)
			{
				Debug.WriteLine(exception.ToString());
			}
		}

		/// <summary>
		/// Vacation targets are stored per row of dgvAdvanceArming, not of a separate vacation
		/// grid. The setting comes from column clVacation5.
		/// </summary>
		private void VacationTargetDataGridView_Paste_Event(object sender, EventArgs e)
		{
			try
			{
				MemoryStream memoryStream = Clipboard.GetAudioStream() as MemoryStream;
				if (memoryStream != null)
				{
					StreamReader sr = new StreamReader(memoryStream, Encoding.UTF8);
					String source = sr.ReadToEnd();
					sr.Dispose();
					memoryStream.Dispose();
					if (source != null && source != "" && source.Contains("TargetDeviceGuid"))
					{
						List<ControlTargets> controlTargetses = Newtonsoft.Json.JsonConvert.DeserializeObject<List<ControlTargets>>(source);
						if (controlTargetses != null && controlTargetses.Count > 0)
						{
							// dgvAdvanceArming must have a current row, otherwise the parsed
							// targets are discarded.
							if (dgvAdvanceArming.CurrentRow != null)
							{
								// The hidden column clVacation5 must hold a
								// SecurityVacationAlarmSetting for the cast to succeed.
								DeviceCommon.SecurityArea.SecurityVacationAlarmSetting advanceAlarmingSetting =
									(DeviceCommon.SecurityArea.SecurityVacationAlarmSetting)dgvAdvanceArming[clVacation5.Index, dgvAdvanceArming.CurrentRow.Index].Value;
								foreach (ControlTargets controlTargetse in controlTargetses)
								{
									if (controlTargetse != null)
									{
										// Each non-null target is applied in list order, and a
										// false result from SetSecurityVacationTargetParam ends
										// the loop early.
										if (!SetSecurityVacationTargetParam(advanceAlarmingSetting, null, null, 0, (ControlTargets.TargetValueEnum)255, false, 0, 0, (DeviceCommon.CommonEnum.TargetControlType)0, true, controlTargetse))
										{
											break;
										}
									}
								}
								// Refreshes the vacation view through dgvAdvanceArming's selection
								// handler, since that grid owns the setting.
								dgvAdvanceArming_SelectionChanged(dgvAdvanceArming, e);
							}
						}

					}
				}
			}
			catch (Exception exception)
			{
				// Parse, cast or clipboard errors are only written to debug output.
				Debug.WriteLine(exception.ToString());
			}
		}
		#endregion

	}
}
