/*
 * Lets the user edit a gateway's wireless remote settings: the control type, four remote
 * addresses, and the targets assigned to each button. Load fills the selector combos and builds
 * two grids at runtime: the button grid inside P1 and the target grid inside pnlTarget. ShowInfo
 * copies the gateway's values into the controls while isLoad is set, then lists buttons for the
 * chosen address and page. Picking a row resolves the matching ButtonBasic and shows its targets.
 * Targets can be added through the main control's function picker, pasted from the clipboard as
 * JSON, or deleted, and the target grid is redrawn after each add. Resize and move handlers keep
 * panels, grids and buttons 12 px from the right and bottom edges.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using CommonUserControl;
using DeviceCommon;
using Newtonsoft.Json;
using SplashForm;
namespace Buspro_Studio
{
	[ToolboxItem(false)]
	public partial class UserWirelessRemoteControl : CustomUserControl
	{
		/// <summary>
		/// Created in Load, so it is null until the control has loaded; the size handlers check for
		/// that.
		/// </summary>
		private TargetDataGridView TargetDataGridViewTmp;
		private ButtonDataGridView ButtonDataGridViewTmp;
		/// <summary>
		/// Taken from the object column of the current button row; paste adds to this button. It
		/// keeps its last value when a row's object cell holds no ButtonBasic.
		/// </summary>
		public ButtonBasic CurrentSelectedButtonBasic
		{
			get;
			set;
		}
		private GatewayStruct GatewayStructTmp;
		private ProjectStruct ProjectStructTmp;
		private UserMainControl UserMainControlTmp;
		/// <summary>
		/// True only while ShowInfo fills the controls; the change handlers return early so loading
		/// neither writes back to the gateway nor lists buttons part-way.
		/// </summary>
		bool isLoad = false;

		/// <summary>
		/// Row of the last cell click, passed to ShowButtonInfo whenever the address or page
		/// changes; starts at 0.
		/// </summary>
		int ButtonDataGridViewTmpCurrentSelectIndex = 0;
		/// <summary>
		/// Gateway, main control and project stay null here, so this builds only the designer
		/// layout.
		/// </summary>
		public UserWirelessRemoteControl()
		{
			InitializeComponent();
		}

		/// <summary>
		/// The fields are stored before InitializeComponent, so they are set by the time Load
		/// builds the grids and subscribes to the gateway.
		/// </summary>
		public UserWirelessRemoteControl(GatewayStruct gateway, UserMainControl main, ProjectStruct project)
		{
			GatewayStructTmp = gateway;
			UserMainControlTmp = main;
			ProjectStructTmp = project;
			InitializeComponent();
		}

		private void UserWirelessRemoteControl_Load(object sender, EventArgs e)
		{
			cbControlType.Items.Add(ControlCommonCscont.myLanguageList[1210].CurrentDisplay);
			cbControlType.Items.Add(ControlCommonCscont.myLanguageList[1211].CurrentDisplay);

			// Combo index equals the RemoteAddress value matched in SelectButton, e.g. item "1" is
			// index 0, which finds buttons with RemoteAddress 0.
			for (int i = 1; i <= 4; i++) //4 address
				cbAddress.Items.Add(i.ToString());

			for (int i = 1; i <= 6; i++) //6 page
				cbPage.Items.Add(i.ToString());
			LoadControlsText.DisplayTextToFormWhenFirstShow(this);
			#region 按键视图
			ButtonDataGridViewTmp = new ButtonDataGridView(GatewayStructTmp);
			// Columns not used here are hidden; lbMore_LinkClicked shows clDimming and clMemory
			// again when P1 widens.
			ButtonDataGridViewTmp.Columns[ButtonDataGridViewTmp.clLED.Index].Visible = false;
			ButtonDataGridViewTmp.Columns[ButtonDataGridViewTmp.clDimming.Index].Visible = false;
			ButtonDataGridViewTmp.Columns[ButtonDataGridViewTmp.clMemory.Index].Visible = false;
			ButtonDataGridViewTmp.Columns[ButtonDataGridViewTmp.clExclusion.Index].Visible = false;
			ButtonDataGridViewTmp.Columns[ButtonDataGridViewTmp.clLinkButton.Index].Visible = false;
			ButtonDataGridViewTmp.Columns[ButtonDataGridViewTmp.clCombination.Index].Visible = false;
			ButtonDataGridViewTmp.Columns[ButtonDataGridViewTmp.clFyPanleCombination.Index].Visible = false;
			ButtonDataGridViewTmp.Columns[ButtonDataGridViewTmp.clTest.Index].Visible = false;

			ButtonDataGridViewTmp.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			ButtonDataGridViewTmp.BackgroundColor = Color.White;

			// CellClick records the row, SelectionChanged loads that button's targets, and
			// CellValueChanged reacts to mode edits.
			ButtonDataGridViewTmp.CellClick += ButtonDataGridViewTmp_CellClick;
			ButtonDataGridViewTmp.SelectionChanged += ButtonDataGridViewTmp_SelectionChanged;
			ButtonDataGridViewTmp.CellValueChanged += ButtonDataGridViewTmp_CellValueChanged;
			ButtonDataGridViewTmp.LocationChanged += ButtonDataGridViewTmp_LocationChanged;
			ButtonDataGridViewTmp.Tag = "0:0:12:38:12:26:26";
			this.P1.Controls.Add(ButtonDataGridViewTmp);
			#endregion


			#region 目标
			TargetDataGridViewTmp = new TargetDataGridView(0);
			TargetDataGridViewTmp.Left = 12;
			TargetDataGridViewTmp.Tag = "0:0:12:38:12:26:26";
			TargetDataGridViewTmp.LocationChanged += TargetDataGridViewTmp_LocationChanged;
			// Raised by the target grid when the user pastes; the handler adds the pasted targets
			// to the selected button.
			TargetDataGridViewTmp.Paste_Event += new EventHandler(TargetDataGridViewTmp_Paste_Event);
			this.pnlTarget.Controls.Add(TargetDataGridViewTmp);
			#endregion

			// Only a real gateway gets the handler that sets its save flags.
			if (GatewayStructTmp != null)
			{
				this.GatewayStructTmp.PropertyChanged += new DeviceBasic.PropertyChangeDelegate(GatewayStruct_PropertyChanged);
			}
		}

		/// <summary>
		/// Needs a selected button. The clipboard's audio stream is read as UTF-8 text and
		/// deserialized into a list of ControlTargets, and each item is added through
		/// AddFunctionToKey. Any exception, such as malformed JSON, is written to debug output and
		/// ignored.
		/// </summary>
		void TargetDataGridViewTmp_Paste_Event(object sender, EventArgs e)
		{
			try
			{
				if (CurrentSelectedButtonBasic != null)
				{
					// The as-cast gives null when the clipboard holds no MemoryStream, and then
					// nothing is pasted.
					MemoryStream Stream = Clipboard.GetAudioStream() as MemoryStream;

					if (Stream != null)
					{
						StreamReader streamReader = new StreamReader(Stream, Encoding.UTF8);
						string TmpData = streamReader.ReadToEnd();
						streamReader.Dispose();
						Stream.Dispose();

						// Only text that contains "TargetDeviceGuid" reaches the deserializer, so
						// other data is ignored.
						if (TmpData != null && TmpData != "" && TmpData.Contains("TargetDeviceGuid"))
						{
							List<ControlTargets> TmpList = JsonConvert.DeserializeObject<List<ControlTargets>>(TmpData);

							if (TmpList != null && TmpList.Count > 0)
							{
								foreach (ControlTargets item in TmpList)
								{
									if (item != null)
									{
										// Device and function are null, so the pasted item
										// supplies the target data.
										if (!CommonFunction.AddFunctionToKey(ProjectStructTmp, GatewayStructTmp, ControlTargets.TargetValueEnum.绑定模式开启_与GT模式兼容Default
											, CurrentSelectedButtonBasic, null, null, CommonEnum.InvalidFunctionAndTargetAddDefine.NormalAdd, 0, 0, true, item, false))
										{
											// Adding stops at the first refusal; targets added
											// before it stay on the button.
											break;
										}
									}
								}

								// Re-running selection handling redraws the target grid with the
								// new targets.
								ButtonDataGridViewTmp_SelectionChanged(ButtonDataGridViewTmp, null);
							}
						}
					}
				}
			}
			catch (Exception ex)
			{
				Debug.WriteLine(ex.ToString());
			}
		}

		/// <summary>
		/// Sets the gateway's dirty flags from the changed property's name. Key-target changes
		/// match by substring and flag the ControlTargets object itself; the other two names must
		/// match exactly.
		/// </summary>
		void GatewayStruct_PropertyChanged(object obj, object function, object property, string propertyname)
		{

			if (propertyname.Contains("MyButtonList_KeyTargets") && property is ControlTargets)
			{
				(property as ControlTargets).isSaveTargets = true;
			}
			else if (propertyname == "RemoteControlWays")
			{
				this.GatewayStructTmp.isSaveRemoteControlWays = true;
			}
			else if (propertyname == "myRemoteAddressList")
			{
				this.GatewayStructTmp.isSaveRemoteAddressList = true;
			}
		}

		#region 按键视图

		void ButtonDataGridViewTmp_LocationChanged(object sender, EventArgs e)
		{
			SetButtonDataGridViewTmpWidth();
		}

		/// <summary>
		/// The grid fills P1 up to a 12 px margin, e.g. P1 width 333 and grid Left 12 give width
		/// 309.
		/// </summary>
		private void SetButtonDataGridViewTmpWidth()
		{
			if (ButtonDataGridViewTmp != null)
			{
				ButtonDataGridViewTmp.Width = this.P1.Width - ButtonDataGridViewTmp.Left - 12;
				ButtonDataGridViewTmp.Height = this.P1.Height - ButtonDataGridViewTmp.Top - 12;
			}
		}


		void ButtonDataGridViewTmp_CellValueChanged(object sender, DataGridViewCellEventArgs e)
		{
			// Header cells report negative indexes and are skipped.
			if (e.ColumnIndex < 0 || e.RowIndex < 0) return;

			if (ButtonDataGridViewTmp[e.ColumnIndex, e.RowIndex].Value == null) return;
			// A mode edit reruns selection handling, so the hint, which shows the mode, and the
			// target list are rebuilt.
			if (e.ColumnIndex == ButtonDataGridViewTmp.clMode.Index)
			{
				ButtonDataGridViewTmp_SelectionChanged(ButtonDataGridViewTmp, new EventArgs());
			}
		}

		void ButtonDataGridViewTmp_CellClick(object sender, DataGridViewCellEventArgs e)
		{
			if (e.RowIndex >= 0)
			{
				ButtonDataGridViewTmpCurrentSelectIndex = e.RowIndex;
			}
		}

		void ButtonDataGridViewTmp_SelectionChanged(object sender, EventArgs e)
		{
			// SelectButton runs even when the object cell holds no ButtonBasic; in that case
			// CurrentSelectedButtonBasic keeps the earlier button.
			if (ButtonDataGridViewTmp.CurrentRow != null && ButtonDataGridViewTmp.CurrentRow.Index >= 0)
			{
				if (ButtonDataGridViewTmp[ButtonDataGridViewTmp.clObject.Index, ButtonDataGridViewTmp.CurrentRow.Index].Value != null
					&& ButtonDataGridViewTmp[ButtonDataGridViewTmp.clObject.Index, ButtonDataGridViewTmp.CurrentRow.Index].Value is ButtonBasic)
				{
					CurrentSelectedButtonBasic = (ButtonBasic)ButtonDataGridViewTmp[ButtonDataGridViewTmp.clObject.Index, ButtonDataGridViewTmp.CurrentRow.Index].Value;
				}
				SelectButton(ButtonDataGridViewTmp.CurrentRow.Index);
			}
		}

		private void SelectButton(int rowindex)
		{
			// A button is matched by its LoopID text and the address combo index. For example, ID
			// cell "3" with address index 1 finds LoopID 3 on RemoteAddress 1, so the same ID on
			// other addresses is not matched.
			ButtonBasic btnTmp = GatewayStructTmp.myButtonList
				.Where(p => p.LoopID.ToString() == ButtonDataGridViewTmp[ButtonDataGridViewTmp.clButtonID.Index, rowindex].Value.ToString()
					&& p.RemoteAddress == this.cbAddress.SelectedIndex).FirstOrDefault();

			// Hint text is built from the row's mode and the button's GetMaxCount for this
			// gateway's device type.
			if (btnTmp != null)
				lbHint.Text = string.Format(ControlCommonCscont.myLanguageList[349].CurrentDisplay, ButtonDataGridViewTmp[ButtonDataGridViewTmp.clMode.Index, rowindex].Value.ToString(), btnTmp.GetMaxCount(GatewayStructTmp.DeviceType, 0).ToString());
			ShowSelectedButtonTarget(btnTmp, rowindex);
		}

		private void ShowSelectedButtonTarget(ButtonBasic temp, int rowindex)
		{
			// With no matching button, the target grid keeps showing the previous one.
			if (temp != null)
			{
				TargetDataGridViewTmp.ButtonBasicTmp = temp;
				TargetDataGridViewTmp.ShowTargets(GatewayStructTmp.DeviceType, 0);
			}
		}

		void TargetDataGridViewTmp_LocationChanged(object sender, EventArgs e)
		{
			SetTargetDataGridViewTmpWidth();
		}

		private void SetTargetDataGridViewTmpWidth()
		{
			if (TargetDataGridViewTmp != null)
			{
				// Same 12 px right and bottom margin as the button grid, measured inside
				// pnlTarget.
				TargetDataGridViewTmp.Width = this.pnlTarget.Width - TargetDataGridViewTmp.Left - 12;
				TargetDataGridViewTmp.Height = this.pnlTarget.Height - TargetDataGridViewTmp.Top - 12;
			}
		}

		private void SetP2Width()
		{
			this.P2.Width = this.Width - P2.Left - 12;
		}

		private void SetpnlTargetWidth()
		{
			// pnlTarget stretches to 12 px from the control's right and bottom edges; its
			// SizeChanged handler then repositions picDel and resizes the target grid.
			this.pnlTarget.Width = this.Width - pnlTarget.Left - 12;
			this.pnlTarget.Height = this.Height - pnlTarget.Top - 12;
		}
		#endregion


		/// <summary>
		/// Each panel's own SizeChanged handler then moves its inner buttons and resizes its grid.
		/// </summary>
		private void UserWirelessRemoteControl_SizeChanged(object sender, EventArgs e)
		{
			SetP1Size();
			SetP2Width();
			SetpnlTargetWidth();
		}

		private void pnlTarget_LocationChanged(object sender, EventArgs e)
		{
			SetpnlTargetWidth();
		}

		private void P2_LocationChanged(object sender, EventArgs e)
		{
			SetP2Width();
		}

		private void SetlbMoreLetf()
		{
			// Right-aligns lbMore, e.g. P1 width 333 and link width 129 give Left 192.
			lbMore.Left = this.P1.Width - lbMore.Width - 12;
		}

		public void ShowInfo()
		{
			// Suppresses the change handlers while the gateway's values are copied in.
			isLoad = true;
			// A stored type outside the combo's items is ignored, and the combo falls back to
			// index 0.
			if (GatewayStructTmp.RemoteControlWays < cbControlType.Items.Count)
				this.cbControlType.SelectedIndex = GatewayStructTmp.RemoteControlWays;
			if (this.cbControlType.SelectedIndex < 0)
				this.cbControlType.SelectedIndex = 0;

			//add列表
			for (int i = 0; i < GatewayStructTmp.myRemoteAddressList.Count; i++)
			{
				int Value = GatewayStructTmp.myRemoteAddressList[i];
				if (i == 0) this.txtAddress1.Text = Value.ToString();
				else if (i == 1) this.txtAddress2.Text = Value.ToString();
				else if (i == 2) this.txtAddress3.Text = Value.ToString();
				else if (i == 3) this.txtAddress4.Text = Value.ToString();

				if (this.cbAddress.SelectedIndex < 0)
					this.cbAddress.SelectedIndex = 0;

				if (this.cbPage.SelectedIndex < 0)
					this.cbPage.SelectedIndex = 0;
			}
			isLoad = false;

			// Called directly because the combo events were suppressed while isLoad was true.
			cbAddress_SelectedIndexChanged(cbPage, null);
		}



		/// <summary>
		/// UI视图
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void P1_SizeChanged(object sender, EventArgs e)
		{
			SetlbMoreLetf();
			SetButtonDataGridViewTmpWidth();
		}

		private void lbMore_SizeChanged(object sender, EventArgs e)
		{
			SetlbMoreLetf();
		}

		#region pnlTarget
		private void SetpicDelLocation()
		{
			// Right-aligns Delete. For example, pnlTarget width 784 and picDel width 74 give Left
			// 698; the LocationChanged chain then places Add at 698 - 72 - 16 = 610.
			picDel.Left = pnlTarget.Width - picDel.Width - 12;
		}

		private void pnlTarget_SizeChanged(object sender, EventArgs e)
		{
			SetpicDelLocation();
			SetTargetDataGridViewTmpWidth();
		}

		private void picDel_SizeChanged(object sender, EventArgs e)
		{
			SetpicDelLocation();
		}

		private void SetbtnAddLocation()
		{
			btnAdd.Left = picDel.Left - btnAdd.Width - 16;
		}

		private void picDel_LocationChanged(object sender, EventArgs e)
		{
			SetbtnAddLocation();
		}

		private void btnAdd_SizeChanged(object sender, EventArgs e)
		{
			SetbtnAddLocation();
		}
		#endregion

		/// <summary>
		/// Shared by the address and page combos. The page is passed 1-based (index + 1); the
		/// address is passed as the 0-based index.
		/// </summary>
		private void cbAddress_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (isLoad) return;
			if (cbAddress.SelectedIndex < 0) return;
			if (cbPage.SelectedIndex < 0) return;

			if (ButtonDataGridViewTmp != null && GatewayStructTmp != null)
			{
				ButtonDataGridViewTmp.ShowButtonInfo(ButtonDataGridViewTmpCurrentSelectIndex, cbPage.SelectedIndex + 1, cbAddress.SelectedIndex, false);
			}
		}

		private void lbMore_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			// Brought to front so that, once widened, P1 draws over the target panel.
			this.P1.BringToFront();
			// Widths of 368 or less count as collapsed, so the first click on the designer width
			// of 333 expands P1 to 508; the next click sets 368.
			if (this.P1.Width <= 368)
			{
				this.ButtonDataGridViewTmp.Columns[ButtonDataGridViewTmp.clDimming.Index].Visible = true;
				this.ButtonDataGridViewTmp.Columns[ButtonDataGridViewTmp.clMemory.Index].Visible = true;

				this.P1.Width = 508;
				P1.BorderVisiable = true;
				lbMore.Text = ControlCommonCscont.myLanguageList[1212].CurrentDisplay;
			}
			else
			{
				this.ButtonDataGridViewTmp.Columns[ButtonDataGridViewTmp.clDimming.Index].Visible = false;
				this.ButtonDataGridViewTmp.Columns[ButtonDataGridViewTmp.clMemory.Index].Visible = false;

				this.P1.Width = 368;
				P1.BorderVisiable = false;
				lbMore.Text = ControlCommonCscont.myLanguageList[1213].CurrentDisplay;
			}
		}

		private void btnAdd_Click(object sender, EventArgs e)
		{
			// Opens the main control's picker; the chosen rows come back through
			// UserFunctionControlTmp_AddTargets.
			ShowUserFunctionControl(CommonEnum.ChooseTargetDeviceOrChannel.双击);
		}

		private void picDel_Click(object sender, EventArgs e)
		{
			TargetDataGridViewTmp.RemoveSelectedRow();
		}

		#region 按键控制方式
		private void cbControlType_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (isLoad) return;
			// The combo index is stored as the byte control type; ShowInfo reads it back the same
			// way.
			GatewayStructTmp.RemoteControlWays = (byte)cbControlType.SelectedIndex;
		}

		private void txtAddress1_TextChanged(object sender, EventArgs e)
		{
			if (isLoad) return;
			// Written back only when the list already has this slot and the box is not empty. The
			// list is never extended, and the text passes IsNumStringMode with bounds 0 and 65535
			// before conversion.
			if (GatewayStructTmp.myRemoteAddressList.Count > 0 && txtAddress1.TextLength > 0)
			{
				GatewayStructTmp.myRemoteAddressList[0] = Convert.ToInt32(ControlCommonFunction.IsNumStringMode(txtAddress1.Text
					, 0, 65535));
			}
		}

		private void txtAddress2_TextChanged(object sender, EventArgs e)
		{
			if (isLoad) return;
			if (GatewayStructTmp.myRemoteAddressList.Count > 1 && txtAddress2.TextLength > 0)
			{
				GatewayStructTmp.myRemoteAddressList[1] = Convert.ToInt32(ControlCommonFunction.IsNumStringMode(txtAddress2.Text, 0, 65535));
			}
		}

		private void txtAddress3_TextChanged(object sender, EventArgs e)
		{
			if (isLoad) return;
			if (GatewayStructTmp.myRemoteAddressList.Count > 2 && txtAddress3.TextLength > 0)
			{
				GatewayStructTmp.myRemoteAddressList[2] = Convert.ToInt32(ControlCommonFunction.IsNumStringMode(txtAddress3.Text, 0, 65535));
			}
		}

		private void txtAddress4_TextChanged(object sender, EventArgs e)
		{
			if (isLoad) return;
			if (GatewayStructTmp.myRemoteAddressList.Count > 3 && txtAddress4.TextLength > 0)
			{
				GatewayStructTmp.myRemoteAddressList[3] = Convert.ToInt32(ControlCommonFunction.IsNumStringMode(txtAddress4.Text, 0, 65535));
			}
		}
		#endregion


		/// <summary>
		/// 显示添加目标控件
		/// </summary>
		public void ShowUserFunctionControl(CommonEnum.ChooseTargetDeviceOrChannel myEnum = CommonEnum.ChooseTargetDeviceOrChannel.双击)
		{
			UserMainControlTmp.ShowUserFunctionControl(CommonFunctionControl.AddTargetType.Button按键添加, null, null);
		}

		public void UserFunctionControlTmp_AddTargets(FunctionDataGridView sender, ControlTargets.TargetValueEnum TargetValueEnumTmp)
		{
			// Requires a current button row, because AddTargetToButton reads that row's object.
			if (ButtonDataGridViewTmp != null && ButtonDataGridViewTmp.CurrentRow != null)
			{
				AddTargetToButton(TargetValueEnumTmp, sender, ButtonDataGridViewTmp, TargetDataGridViewTmp, GatewayStructTmp, ProjectStructTmp);
			}
		}

		/// <summary>
		/// Adds one target for each picker row whose column 1 reads "true" (ignoring case), calling
		/// AddFunctionToKey with the row's device, function, add mode and loop. Adding stops at the
		/// first refusal. Exceptions go to debug output, and the target grid is redrawn at the end.
		/// </summary>
		private void AddTargetToButton(ControlTargets.TargetValueEnum TargetValueEnumTmp, FunctionDataGridView dgvTmp,
			ButtonDataGridView buttonview, TargetDataGridView targetview, PanelBasic panel, ProjectStruct project)
		{
			try
			{
				ButtonBasic btnTmp = buttonview[buttonview.clObject.Index, buttonview.CurrentRow.Index].Value as ButtonBasic;
				if (btnTmp != null)
				{
					string SimpleModeStrTips = string.Format(ControlCommonCscont.myLanguageList[349].CurrentDisplay, ButtonDataGridViewTmp[ButtonDataGridViewTmp.clMode.Index, buttonview.CurrentRow.Index].Value.ToString(), btnTmp.GetMaxCount(GatewayStructTmp.DeviceType, 0).ToString());
					int SimpleMode_CurrentAddTargetCount = 0;
					// For simple-mode buttons the checked rows are counted first, so the loop
					// below can stop after one add.
					if (PanelBasic.SimpleModeList.Contains(btnTmp.Mode))
					{
						for (int j = 0; j < dgvTmp.RowCount; j++)
						{
							if (dgvTmp.Rows[j].Cells[1].Value.ToString().ToLower() == "true") //只给selected等于true的增加target
							{
								SimpleMode_CurrentAddTargetCount++;
							}
						}
					}

					for (int i = 0; i < dgvTmp.RowCount; i++)
					{
						if (dgvTmp.Rows[i].Cells[1].Value.ToString().ToLower() == "true") //只给selected等于true的增加target
						{
							DeviceCommon.DeviceBasic DeviceBasicTmp = null;
							FunctionBasic FunctionBasicTmp = null;

							if (dgvTmp.Rows[i].Cells[dgvTmp.clFunctionObj.Index].Value != null && dgvTmp.Rows[i].Cells[dgvTmp.clFunctionObj.Index].Value is FunctionBasic)
							{
								FunctionBasicTmp = (FunctionBasic)dgvTmp.Rows[i].Cells[dgvTmp.clFunctionObj.Index].Value;
							}

							// The curtain-direction cell must hold a value castable to
							// InvalidFunctionAndTargetAddDefine; it becomes the add mode.
							CommonEnum.InvalidFunctionAndTargetAddDefine InvalidFunctionAndTargetAddDefineTmp = (CommonEnum.InvalidFunctionAndTargetAddDefine)dgvTmp.Rows[i].Cells[dgvTmp.clWallAppCurtainDirection.Index].Value;

							if (dgvTmp.Rows[i].Cells[dgvTmp.clFunctionDeviceObjec.Index].Value != null && dgvTmp.Rows[i].Cells[dgvTmp.clFunctionDeviceObjec.Index].Value is DeviceCommon.DeviceBasic)
							{
								DeviceBasicTmp = (DeviceCommon.DeviceBasic)dgvTmp.Rows[i].Cells[dgvTmp.clFunctionDeviceObjec.Index].Value;
							}

							int TargetLoop = 0;
							// A loop cell that is missing or not numeric leaves the loop at 0.
							if (dgvTmp.Rows[i].Cells[dgvTmp.clFunctionLoop.Index].Value != null &&
															 ControlCommonFunction.IsNumeric(dgvTmp.Rows[i].Cells[dgvTmp.clFunctionLoop.Index].Value.ToString()))
								TargetLoop = Convert.ToInt32(dgvTmp.Rows[i].Cells[dgvTmp.clFunctionLoop.Index].Value);

							if (!CommonFunction.AddFunctionToKey(ProjectStructTmp, GatewayStructTmp, TargetValueEnumTmp, btnTmp, DeviceBasicTmp, FunctionBasicTmp, InvalidFunctionAndTargetAddDefineTmp, 0, TargetLoop))
							{
								break;
							}

							if (PanelBasic.SimpleModeList.Contains(btnTmp.Mode))
							{
								// With several rows checked, e.g. three, the first row is added,
								// the hint is shown, and the other two are skipped.
								if (SimpleMode_CurrentAddTargetCount > 1)
								{
									FrmHint frm = new FrmHint(SimpleModeStrTips, DialogResult.OK);
									frm.ShowDialog(this.ParentForm);
									break;
								}
							}
						}
					}
				}

				targetview.ShowTargets(panel.DeviceType, 0);
			}
			catch (Exception ex)
			{
				Debug.WriteLine(ex.ToString());
			}
		}

		/// <summary>
		/// Shared Leave handler for all four address boxes. It writes the normalized text back,
		/// which fires that box's TextChanged handler and stores the value.
		/// </summary>
		private void txtAddress1_Leave(object sender, EventArgs e)
		{
			(sender as TextBox).Text = ControlCommonFunction.IsNumStringMode((sender as TextBox).Text, 0, 65535);
		}

		private void UserWirelessRemoteControl_VisibleChanged(object sender, EventArgs e)
		{
		
		}

		private void SetP1Size()
		{
			// P1 extends to 12 px above the control's bottom edge.
			this.P1.Height = this.Height - this.P1.Top - 12;
		}
	}
}
