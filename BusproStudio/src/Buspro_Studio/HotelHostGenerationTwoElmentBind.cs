/*
 * Shows the light and dimmer channels of a hotel host as an editable grid, with one row per
 * LightBasic in the host's myLightDimmerList; each row's object sits in the hidden clObject
 * column. ShowChannelInfo builds the rows, and MainGrid_CellValueChanged writes each edit back to
 * that object. For enable or type edits it also calls SetRowEnableOrDisable to recompute the row's
 * dependent cells. The shared isLoad flag is raised while the code writes cells itself, so those
 * writes are not handled as user edits. LoadType values 1 to 4 map to the four clType entries:
 * types 1 and 3 bind to a channel of the same host, and types 2 and 4 to an external subnet,
 * device and channel.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using CommonUserControl;
using DeviceCommon;

namespace Buspro_Studio
{
	[ToolboxItem(false)]
	internal class HotelHostGenerationTwoElmentBind : BaseDataGirdViewControl
	{
		/// <summary>
		/// Host whose channel list supplies the rows. Only the two-argument constructor sets it, so
		/// only a grid built that way can be filled by ShowChannelInfo.
		/// </summary>
		private DeviceCommon.HotelHost IOUTmp;

		private DataGridViewTextBoxColumn clGuid;

		private CustomCheckBoxColumn clEnable;

		private DataGridViewTextBoxColumn clChn;

		private DataGridViewTextBoxColumn clName;

		private CustomComboBoxDatagridvieColumn clType;

		private CustomComboBoxDatagridvieColumn clBindChannel;

		public DataGridViewTextBoxColumn clSubentID;

		public DataGridViewTextBoxColumn clDeviceID;

		public DataGridViewTextBoxColumn clChannel;

		private DataGridViewImageColumn clTest;

		/// <summary>
		/// Hidden column holding each row's LightBasic. Every handler casts this cell back to reach
		/// the object behind the row.
		/// </summary>
		private DataGridViewTextBoxColumn clObject;

		private IContainer components;

		private DeviceCommon.ProjectStruct ProjectStructTmp;

		private bool isDisableSetZone
		{
			get;
			set;
		}

		/// <summary>
		/// Raised while the grid's own code writes cell values or combo items.
		/// MainGrid_CellValueChanged returns at once while it is true.
		/// </summary>
		private bool isLoad = false;

		public HotelHostGenerationTwoElmentBind()
		{
			Initialize();
		}

		/// <summary>
		/// Initialize runs before the header text and type items are set, because it creates the
		/// columns those lines touch. The four language entries added to clType sit at indexes 0 to
		/// 3, which is LoadType minus one throughout the file.
		/// </summary>
		public HotelHostGenerationTwoElmentBind(DeviceCommon.HotelHost temp, DeviceCommon.ProjectStruct project)
		{
			IOUTmp = temp;
			ProjectStructTmp = project;
			SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
			Initialize();
			Tag = "0:621:12:20:12:26:26";
			IOUTmp.PropertyChanged += IOUChannelTmp_PropertyChanged;
			LoadControlsText.DisplayTextToFormWhenFirstShow(this);
			clChn.HeaderText = ControlCommonCscont.myLanguageList[112].CurrentDisplay;
			for (int i = 1661; i <= 1664; i++) clType.Items.Add(ControlCommonCscont.myLanguageList[i].CurrentDisplay);
		}

		private void IOUChannelTmp_PropertyChanged(object obj, object function, object property, string propertyname)
		{
		}

		private void MainGrid_CellValueChanged(object sender, DataGridViewCellEventArgs e)
		{
			try
			{
				// Skips changes made by ShowChannelInfo, SetRowEnableOrDisable or the
				// editing-control setup, so only user edits reach the object.
				if (isLoad) return;
				if (e.ColumnIndex < 0 || e.RowIndex < 0) return;
				if (this[e.ColumnIndex, e.RowIndex].Value == null) return;
				string val = this[e.ColumnIndex, e.RowIndex].Value.ToString();
				// The edited row's object comes from the hidden column, not from the edited cell.
				LightBasic ioutmp = (LightBasic)this[clObject.Index, e.RowIndex].Value;
				if (e.ColumnIndex == clEnable.Index)
				{
					// The checkbox value is compared as text, so "True" in any case gives 1 and
					// anything else gives 0. Re-enabling also resets the type from the channel
					// number, because isSetLoadType is true.
					if (val.ToLower() == "true") ioutmp.FunctionEnable = 1; else ioutmp.FunctionEnable = 0;
					SetRowEnableOrDisable(e.RowIndex, true, true);
				}
				else if (e.ColumnIndex == clType.Index)
				{
					if (clType.Items.Contains(val))
					{
						// The picked entry's position plus one becomes LoadType, e.g. the third
						// entry gives 3. Passing false keeps that choice and only recomputes the
						// binding cells.
						ioutmp.LoadType = Convert.ToByte(clType.Items.IndexOf(val) + 1);
						SetRowEnableOrDisable(e.RowIndex, true, false);
					}
				}
				else if (e.ColumnIndex == clBindChannel.Index)
				{
					// Bind entries look like "5-Name(type)". Splitting on the first '-' gives "5",
					// which becomes channel 5. Values without a dash, such as "N/A", leave the
					// binding unchanged.
					if (val.Contains("-")) ioutmp.BindFunctionChannelID = Convert.ToByte(val.Split("-"[0])[0]);
				}
				else if (e.ColumnIndex == clSubentID.Index)
				{
					// The bounds 0 and 255 passed to IsNumStringMode match the byte range that
					// Convert.ToByte accepts afterwards.
					ioutmp.SetBindFunctionSubnetID(Convert.ToByte(ControlCommonFunction.IsNumStringMode(val, 0, 255, this[e.ColumnIndex, e.RowIndex], false, false)));
				}
				else if (e.ColumnIndex == clDeviceID.Index)
				{
					ioutmp.SetBindFunctionDeviceID(Convert.ToByte(ControlCommonFunction.IsNumStringMode(val, 0, 255, this[e.ColumnIndex, e.RowIndex], false, false)));
				}
				else if (e.ColumnIndex == clChannel.Index)
				{
					ioutmp.BindFunctionChannelID = Convert.ToByte(ControlCommonFunction.IsNumStringMode(val, 0, 255, this[e.ColumnIndex, e.RowIndex], false, false));
				}
				else if (e.ColumnIndex == clName.Index)
				{
					ioutmp.Name = val;
				}
			}
			catch (Exception ex)
			{
				// Any exception, such as a failed conversion, is only written to debug output. The
				// object keeps its earlier value for that field.
				Debug.WriteLine(ex.ToString());
			}
		}

		public void ShowChannelInfo()
		{
			// Raised for the whole rebuild, so adding rows and filling cells is not taken as
			// editing.
			isLoad = true;
			Rows.Clear();
			foreach (LightBasic temp in IOUTmp.myLightDimmerList)
			{
				string type = "N/A";
				string bindchn = "N/A";
				string subnetid = "N/A";
				string deviceid = "N/A";
				string bindid = "N/A";
				// Shows ON when brightness is above zero and OFF otherwise. A simulated device
				// always shows the LightTest image.
				Image img = Properties.Resources.OFF;
				if (temp.CurrentBrightness > 0) img = Properties.Resources.ON;
				if (IOUTmp.DeviceAddType == CommonEnum.DeviceAddType.Simulation)
				{
					img = Properties.Resources.LightTest;
				}
				// A disabled channel keeps "N/A" in the type and all binding cells.
				if (temp.FunctionEnable == 1)
				{
					if (1 <= temp.LoadType && temp.LoadType <= 4)
						type = clType.Items[temp.LoadType - 1].ToString();
					if (temp.LoadType == 1 || temp.LoadType == 3)
					{
						bindchn = temp.BindFunctionChannelID.ToString();
						// The channel upper bound is 48, or 13 for device types in
						// RENVETOHotelHostMiniRCUDeviceTypeList. A bound channel outside 1..max is
						// shown as its bare number without a name suffix.
						int max = 48;
						if (System.Linq.Enumerable.Contains(HotelHostDeviceTypeList.RENVETOHotelHostMiniRCUDeviceTypeList, IOUTmp.DeviceType))
						{
							max = 13;
						}
						if (1 <= temp.BindFunctionChannelID && temp.BindFunctionChannelID <= max)
						{
							// Looks up the bound channel by LoopID and appends its name and type.
							// For example, channel 5 named Hall with LoadType 1 shows as "5-Hall("
							// plus the first type entry plus ")".
							var lighttmp = IOUTmp.myLightDimmerList.Where(p => p.LoopID == temp.BindFunctionChannelID).FirstOrDefault();
							if (lighttmp != null)
							{
								bindchn += "-" + lighttmp.Name;
								if (1 <= lighttmp.LoadType && lighttmp.LoadType <= 4)
									bindchn += "(" + clType.Items[lighttmp.LoadType - 1].ToString() + ")";
							}
						}
					}
					else if (temp.LoadType == 2 || temp.LoadType == 4)
					{
						subnetid = temp.BindFunctionSubnetID.ToString();
						deviceid = temp.BindFunctionDeviceID.ToString();
						bindid = temp.BindFunctionChannelID.ToString();
					}
				}
				// Values must follow the column order fixed in Initialize: guid, enable, channel,
				// name, type, bind channel, subnet, device, external channel, test image, object.
				object[] num = { temp.FunctionGuid, temp.FunctionEnable == 1, temp.LoopID.ToString(), temp.Name, type, bindchn, subnetid, deviceid, bindid, img, temp };
				Rows.Add(num);
				// Passing false for isSetValue keeps the text just added and only sets the
				// drop-down and read-only state.
				SetRowEnableOrDisable(RowCount - 1, false, true);
			}
			isLoad = false;
		}
		/// <summary>
		/// Brings a row's editable state in line with its object. isSetValue rewrites the type and
		/// binding cells from the object. isSetLoadType first resets LoadType to a default based on
		/// the channel number.
		/// </summary>
		private void SetRowEnableOrDisable(int RowIndex, bool isSetValue = true, bool isSetLoadType = true)
		{
			isLoad = true;
			LightBasic light = (LightBasic)this[clObject.Index, RowIndex].Value;
			if (light.FunctionEnable == 1)
			{
				(this[clType.Index, RowIndex] as CustomComboBoxDatagridvieCell).isDropDown = true;
				if (isSetValue)
				{
					string type = "N/A";
					string bindchn = "N/A";
					string subnetid = "N/A";
					string deviceid = "N/A";
					string bindid = "N/A";
					if (isSetLoadType)
					{
						if (System.Linq.Enumerable.Contains(HotelHostDeviceTypeList.RENVETOHotelHostMiniRCUDeviceTypeList, IOUTmp.DeviceType))
						{
							// For RENVETOHotelHostMiniRCUDeviceTypeList types, channels 11 and 12
							// default to type 3 and all others to 1. For other hosts, channels 21
							// to 23 default to 3.
							if (light.LoopID <= 12 && light.LoopID >= 11) light.LoadType = 3;
							else light.LoadType = 1;
						}
						else
						{
							if (light.LoopID <= 23 && light.LoopID >= 21) light.LoadType = 3;
							else light.LoadType = 1;
						}
					}
					else
					{
						// When the chosen type is kept, an out-of-range value is clamped to 1, so
						// the clType lookup below stays within indexes 0 to 3.
						if (light.LoadType < 1 || light.LoadType > 4) light.LoadType = 1;
					}
					type = clType.Items[light.LoadType - 1].ToString();
					if (light.LoadType == 1 || light.LoadType == 3)
					{
						// Collects the channels already used as bind targets by other enabled rows
						// of type 1 or 3, ignoring 0. The row binds to its own LoopID when that is
						// free, otherwise to the lowest free number from 1 to 48. For example,
						// LoopID 4 with targets {1, 4} taken gives 2. If all 48 are taken, the
						// previous binding stays.
						List<int> arr = IOUTmp.myLightDimmerList.Where(p => !ReferenceEquals(p, light) && (p.LoadType == 1 || p.LoadType == 3) && p.FunctionEnable == 1 && p.BindFunctionChannelID != 0).Select(p => p.BindFunctionChannelID).ToList();
						if (!arr.Contains(light.LoopID))
							light.BindFunctionChannelID = light.LoopID;
						else
						{
							for (int i = 1; i <= 48; i++)
							{
								if (!arr.Contains(i))
								{
									light.BindFunctionChannelID = i;
									break;
								}
							}
						}
						bindchn = light.BindFunctionChannelID.ToString();
						int max = 48;
						// Here the bound used for the name suffix is 48 for every device type.
						if (1 <= light.BindFunctionChannelID && light.BindFunctionChannelID <= max)
						{
							var lighttmp = IOUTmp.myLightDimmerList.Where(p => p.LoopID == light.BindFunctionChannelID).FirstOrDefault();
							if (lighttmp != null)
							{
								bindchn += "-" + lighttmp.Name;
								if (1 <= lighttmp.LoadType && lighttmp.LoadType <= 4)
									bindchn += "(" + clType.Items[lighttmp.LoadType - 1].ToString() + ")";
							}
						}
					}
					else if (light.LoadType == 2 || light.LoadType == 4)
					{
						subnetid = light.BindFunctionSubnetID.ToString();
						deviceid = light.BindFunctionDeviceID.ToString();
						bindid = light.BindFunctionChannelID.ToString();
					}
					// These writes raise CellValueChanged, which returns early because isLoad is
					// true.
					this[clType.Index, RowIndex].Value = type;
					// The base-class isUnMultiSys flag is raised only around writing the
					// bind-channel cell.
					isUnMultiSys = true;
					this[clBindChannel.Index, RowIndex].Value = bindchn;
					isUnMultiSys = false;
					this[clSubentID.Index, RowIndex].Value = subnetid;
					this[clDeviceID.Index, RowIndex].Value = deviceid;
					this[clChannel.Index, RowIndex].Value = bindid;
				}
			}
			else
			{
				(this[clType.Index, RowIndex] as CustomComboBoxDatagridvieCell).isDropDown = false;
				if (isSetValue)
				{
					this[clType.Index, RowIndex].Value = "N/A";
					this[clBindChannel.Index, RowIndex].Value = "N/A";
					this[clSubentID.Index, RowIndex].Value = "N/A";
					this[clDeviceID.Index, RowIndex].Value = "N/A";
					this[clChannel.Index, RowIndex].Value = "N/A";
				}
			}
			// The bind-channel drop-down opens only for enabled rows of type 1 or 3, whatever
			// isSetValue was.
			if (light.FunctionEnable == 1 && (light.LoadType == 1 || light.LoadType == 3))
				(this[clBindChannel.Index, RowIndex] as CustomComboBoxDatagridvieCell).isDropDown = true;
			else
				(this[clBindChannel.Index, RowIndex] as CustomComboBoxDatagridvieCell).isDropDown = false;


			// Any cell showing "N/A" becomes read-only. This relies on each of these cells holding
			// non-null text, which both callers' paths supply.
			this[clType.Index, RowIndex].ReadOnly = this[clType.Index, RowIndex].Value.ToString() == "N/A";
			this[clBindChannel.Index, RowIndex].ReadOnly = this[clBindChannel.Index, RowIndex].Value.ToString() == "N/A";
			this[clSubentID.Index, RowIndex].ReadOnly = this[clSubentID.Index, RowIndex].Value.ToString() == "N/A";
			this[clDeviceID.Index, RowIndex].ReadOnly = this[clDeviceID.Index, RowIndex].Value.ToString() == "N/A";
			this[clChannel.Index, RowIndex].ReadOnly = this[clChannel.Index, RowIndex].Value.ToString() == "N/A";
			isLoad = false;
		}
		private void MainGrid_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
		{
			// Gives odd-indexed rows a light grey background for striping. Rows are added one at a
			// time, so e.RowIndex is the only new row.
			if (e.RowIndex % 2 != 0)
			{
				Rows[e.RowIndex].DefaultCellStyle.BackColor =
					System.Drawing.Color.FromArgb(241, 241, 241);
			}
		}

		private void IOUDataGridView_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
		{
			if (e.RowIndex < 0) return;
			if (e.RowIndex >= 0)
			{
				// Clicking the test cell sends a channel test only for physical devices. For
				// simulated ones the click does nothing.
				if (e.ColumnIndex == clTest.Index)
				{
					if (IOUTmp.DeviceAddType == CommonEnum.DeviceAddType.Physical)
					{
						if (this[clObject.Index, e.RowIndex].Value is LightBasic)
						{
							LightBasic tmp = (LightBasic)this[clObject.Index, e.RowIndex].Value;
							tmp.TestChannel(IOUTmp, this[clTest.Index, e.RowIndex], false);
						}
					}
				}
			}
		}

		/// <summary>
		/// Creates every column and wires every event handler, so the column fields are null until
		/// this runs.
		/// </summary>
		private void Initialize()
		{
			this.components = new System.ComponentModel.Container();
			this.clGuid = new DataGridViewTextBoxColumn();
			this.clEnable = new CommonUserControl.CustomCheckBoxColumn();
			this.clChn = new DataGridViewTextBoxColumn();
			this.clName = new DataGridViewTextBoxColumn();
			this.clType = new CustomComboBoxDatagridvieColumn();
			this.clBindChannel = new CustomComboBoxDatagridvieColumn();
			this.clSubentID = new DataGridViewTextBoxColumn();
			this.clDeviceID = new DataGridViewTextBoxColumn();
			this.clChannel = new DataGridViewTextBoxColumn();
			this.clTest = new DataGridViewImageColumn();
			this.clObject = new DataGridViewTextBoxColumn();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();

			this.SuspendLayout();

			this.clGuid.HeaderText = "";
			this.clGuid.Name = "clGuid";
			this.clGuid.ReadOnly = true;
			this.clGuid.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.clGuid.Visible = false;

			this.clEnable.FillWeight = 3.5F;
			this.clEnable.HeaderText = "Enable";
			this.clEnable.Name = "clEnable";
			this.clEnable.MinimumWidth = 40;
			this.clEnable.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
			this.clEnable.DefaultCellStyle.Padding = new Padding(8, 0, 0, 0);

			this.clChn.FillWeight = 3.9F;
			this.clChn.HeaderText = "CH No.";
			this.clChn.Name = "clChn";
			this.clChn.ReadOnly = true;
			this.clChn.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
			this.clChn.MinimumWidth = 49;
			this.clChn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.clChn.DefaultCellStyle.Padding = new Padding(4, 0, 0, 0);


			this.clName.FillWeight = 10.6F;
			this.clName.HeaderText = "CH name";
			this.clName.MaxInputLength = 20;
			this.clName.Name = "clName";
			this.clName.SortMode = DataGridViewColumnSortMode.NotSortable;
			this.clName.DefaultCellStyle.Padding = new Padding(4, 0, 0, 0);

			this.clType.FillWeight = 10.6F;
			this.clType.HeaderText = "Type";
			this.clType.isDropDown = true;
			this.clType.Name = "clType";
			this.clType.SortMode = DataGridViewColumnSortMode.NotSortable;
			this.clType.DefaultCellStyle.Padding = new Padding(4, 0, 0, 0);

			this.clBindChannel.FillWeight = 10.6F;
			this.clBindChannel.HeaderText = "Binded CH";
			this.clBindChannel.Name = "clBindChannel";
			this.clBindChannel.isDropDown = true;
			this.clBindChannel.SortMode = DataGridViewColumnSortMode.NotSortable;
			this.clBindChannel.DefaultCellStyle.Padding = new Padding(4, 0, 0, 0);

			this.clSubentID.FillWeight = 10.6F;
			this.clSubentID.HeaderText = "External subnet ID";
			this.clSubentID.Name = "clSubentID";
			this.clSubentID.SortMode = DataGridViewColumnSortMode.NotSortable;
			this.clSubentID.DefaultCellStyle.Padding = new Padding(4, 0, 0, 0);

			this.clDeviceID.FillWeight = 10.6F;
			this.clDeviceID.HeaderText = "External device ID";
			this.clDeviceID.Name = "clDeviceID";
			this.clDeviceID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.clDeviceID.DefaultCellStyle.Padding = new Padding(4, 0, 0, 0);

			this.clChannel.FillWeight = 10.6F;
			this.clChannel.HeaderText = "External CH No.";
			this.clChannel.MaxInputLength = 3;
			// The column name differs from its field, so a lookup by "clCombination" reaches
			// clChannel.
			this.clChannel.Name = "clCombination";
			this.clChannel.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.clChannel.DefaultCellStyle.Padding = new Padding(4, 0, 0, 0);

			this.clTest.FillWeight = 5.7F;
			this.clTest.HeaderText = "Test";
			this.clTest.Name = "clTest";
			this.clTest.ReadOnly = true;
			this.clTest.DefaultCellStyle.Padding = new Padding(7, 0, 0, 0);


			this.clObject.FillWeight = 12.2F;
			this.clObject.HeaderText = "";
			this.clObject.MaxInputLength = 2;
			this.clObject.Name = "clObject";
			this.clObject.Visible = false;
			this.clObject.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;


			this.AllowUserToAddRows = false;
			this.AllowUserToDeleteRows = false;
			this.AllowUserToResizeColumns = false;
			this.AllowUserToResizeRows = false;
			this.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
			this.BackgroundColor = System.Drawing.Color.White;
			this.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
			this.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
			this.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
			this.ColumnHeadersDefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			this.ColumnHeadersDefaultCellStyle.BackColor = System.Drawing.Color.FromArgb(232, 232, 232);
			this.ColumnHeadersDefaultCellStyle.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
			this.ColumnHeadersDefaultCellStyle.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
			this.ColumnHeadersDefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(232, 232, 232);
			this.ColumnHeadersDefaultCellStyle.SelectionForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
			this.ColumnHeadersDefaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.ColumnHeadersHeight = 26;
			this.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			// This order fixes the column indexes that ShowChannelInfo's row array depends on.
			this.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
clGuid,
this.clEnable,
this.clChn,
this.clName,
this.clType,
this.clBindChannel,
this.clSubentID,
this.clDeviceID,
this.clChannel,
this.clTest,
this.clObject});
			this.Cursor = System.Windows.Forms.Cursors.Default;
			// Editing starts as soon as a cell gets focus, which raises EditingControlShowing and
			// fills the bind-channel list right away.
			this.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
			this.EnableHeadersVisualStyles = false;
			this.GridColor = System.Drawing.Color.White;
			this.RowHeadersVisible = false;
			this.RowHeadersWidth = 48;
			this.RowTemplate.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			this.RowTemplate.DefaultCellStyle.BackColor = System.Drawing.Color.White;
			this.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.FromArgb(34, 34, 34);
			this.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(223, 235, 255);
			this.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.FromArgb(34, 34, 34);
			this.RowTemplate.Height = 26;
			this.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.Size = new System.Drawing.Size(766, 420);
			this.TabIndex = 51;
			// Each handler is attached after all columns exist, so their Index lookups are valid
			// when events fire.
			this.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.HotelHostElmentDataGirdView_EditingControlShowing);
			this.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.MainGrid_CellPainting);
			this.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.MainGrid_CellValueChanged);
			this.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.MainGrid_RowsAdded);
			this.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.IOUDataGridView_CellMouseClick);
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();
			this.ResumeLayout(false);
		}

		/// <summary>
		/// Rebuilds the bind-channel choices whenever that cell's editor opens. Items change during
		/// setup, so isLoad is raised meanwhile.
		/// </summary>
		private void HotelHostElmentDataGirdView_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
		{
			isLoad = true;
			//绑定的通道
			if (CurrentCell.ColumnIndex == clBindChannel.Index)
			{
				((this[CurrentCell.ColumnIndex, CurrentRow.Index] as CustomComboBoxDatagridvieCell)).Items.Clear();
				// Keeps the current binding as a choice. It is itself in the taken list when this
				// row is enabled with type 1 or 3, so the loop below would skip it.
				if (this[CurrentCell.ColumnIndex, CurrentRow.Index].Value.ToString().Contains("-")) 
					((this[CurrentCell.ColumnIndex, CurrentRow.Index] as CustomComboBoxDatagridvieCell)).Items.Add(this[CurrentCell.ColumnIndex, CurrentRow.Index].Value.ToString());
				// Unlike in SetRowEnableOrDisable, this row's own binding is counted as taken.
				// Every channel whose LoopID is not a bind target is then offered as
				// "LoopID-Name(type)".
				List<int> arr = IOUTmp.myLightDimmerList.Where(p => (p.LoadType == 1 || p.LoadType == 3) && p.FunctionEnable == 1 && p.BindFunctionChannelID != 0).Select(p => p.BindFunctionChannelID).ToList();
				for (int i = 0; i < IOUTmp.myLightDimmerList.Count; i++)
				{
					LightBasic lgt = IOUTmp.myLightDimmerList[i];
					if (!arr.Contains(lgt.LoopID))
					{
						string temp = lgt.LoopID + "-" + lgt.Name;
						if (1 <= lgt.LoadType && lgt.LoadType <= 4)
							temp += "(" + clType.Items[lgt.LoadType - 1].ToString() + ")";
						((this[CurrentCell.ColumnIndex, CurrentRow.Index] as CustomComboBoxDatagridvieCell)).Items.Add(temp);
					}
				}
			}
			isLoad = false;
		}
		private void MainGrid_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
		{
			e.PaintBackground(e.CellBounds, true);//由于表头有前景色绘制，所以单元格的背景也需要自己重新绘制
			// Header cells get a fixed left padding of 2 each time they are painted, before the
			// content is drawn.
			if (e.RowIndex < 0)
			{
				Columns[e.ColumnIndex].HeaderCell.Style.Padding = new Padding(2, 0, 0, 0);
			}
			e.PaintContent(e.CellBounds);
			e.Handled = true;//处理这个事件
		}
	}
}
