/*
 * Handles a click on a page menu item of the panel editor by recording the chosen page on this
 * form and on the panel object, then showing the controls for that page. Which controls appear
 * depends on the page and on which device-type lists contain the panel's DeviceType (DLP, Enviro,
 * metal multi-function, XTKnob, XSD). Most sub-page editors are created on the first visit, added
 * to tabButton and kept in a field, so later visits reuse the same instance and only call its
 * ShowInfo. Pages that hold device data first trigger a read, either through
 * ReadConfigWhenClickPage or, for the button and logic pages, through UserConfigControlTmp when
 * that page has not been read yet. Any exception is written to debug output, and the panel's
 * isSettingDeviceInfoAndNoChangeStatus flag is cleared after the handler in every case.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;
using CommonUserControl;
using DeviceCommon;
using LinkGateWay;

namespace Buspro_Studio
{
	public partial class UserPanelControl : CustomUserControl
	{
		private void PageItem_Click(object sender, EventArgs e)
		{
			// Any exception from the page switch, including from the casts of PanelBasicTmp to a
			// device class, is written to debug output and swallowed, so the click never
			// propagates an error to the UI.
			try
			{
				// The max-length hint is hidden first and turned back on below only for the metal
				// pages that use it, so it never stays visible after switching to another page.
				lbHintRemarkMaxLen.Visible = false;
				// A click from any other sender type changes only this hint and the status flag at
				// the end.
				if (sender is CustomLabelToolStripMenuItem)
				{
					CustomLabelToolStripMenuItem customLabelToolStripMenuItem = (CustomLabelToolStripMenuItem)sender;
					SetAllPageControlVisible();
					// The enum value is stored as a byte; in the default unchecked conversion only
					// the low 8 bits survive, so 201 stays 201 while a value such as 300 would
					// become 44.
					CurrentSelectedPage = (byte)(int)customLabelToolStripMenuItem.PanelPageDefine;
					// True for a metal multi-function panel when the page is one of seven: the
					// negated chain of != tests means the page equals PageKeyFunction,
					// PageSceneOrOverview, PageElectricalCurtainSwitch, PageACSwitchInfo2,
					// PageFHSwitchInfo2 or PageMusicInfo2, and PageFreshAirSwitch2 is added by the
					// last test.
					if (MatalMultiFunctionDeviceTypeList.AllMatalMultiFunctionDeviceTypeList.Contains(PanelBasicTmp.DeviceType) && (!(customLabelToolStripMenuItem.PanelPageDefine != ControlCommonCscont.PanelPageDefine.PageKeyFunction && customLabelToolStripMenuItem.PanelPageDefine != ControlCommonCscont.PanelPageDefine.PageSceneOrOverview && customLabelToolStripMenuItem.PanelPageDefine != ControlCommonCscont.PanelPageDefine.PageElectricalCurtainSwitch && customLabelToolStripMenuItem.PanelPageDefine != ControlCommonCscont.PanelPageDefine.PageACSwitchInfo2 && customLabelToolStripMenuItem.PanelPageDefine != ControlCommonCscont.PanelPageDefine.PageFHSwitchInfo2 && customLabelToolStripMenuItem.PanelPageDefine != ControlCommonCscont.PanelPageDefine.PageMusicInfo2) || customLabelToolStripMenuItem.PanelPageDefine == ControlCommonCscont.PanelPageDefine.PageFreshAirSwitch2))
					{
						lbHintRemarkMaxLen.Visible = true;
					}
					SetUserFunctionControlAddTargetTypeTmp();
					if (MatalMultiFunctionDeviceTypeList.MatalMutiFunctionXSDDeviceTypeList.Contains(PanelBasicTmp.DeviceType))
					{
						// XSD metal panels get their height reset to NormalHeigt on every click
						// and raised to 2000 only for the second floor-heating page, so leaving
						// that page shrinks the form again.
						base.Height = NormalHeigt;
						if (customLabelToolStripMenuItem.PanelPageDefine == ControlCommonCscont.PanelPageDefine.PageFHSwitchInfo2)
						{
							base.Height = 2000;
						}
					}
					// Stores the page on the panel object as well, so the form field and the
					// device model hold the same selected page.
					PanelBasicTmp.CurrentSeletedPageIndex = CurrentSelectedPage;
					// The switch uses the int value of the enum so that the raw values 201 and 202
					// further down can be matched next to the named pages.
					switch ((int)customLabelToolStripMenuItem.PanelPageDefine)
					{
						case (int)ControlCommonCscont.PanelPageDefine.PageCustomPanelOverView:
							{
								// DLP panels show their page overview through pnlOverview2 and a
								// UserPanelPageControl, whose ItemCheckEvent feeds the same
								// PageEnableList_CollectionChanged handler that the metal overview
								// uses.
								if (DLPPanelDeviceTypeList.HDLDLPPanelDeviceTypeList.Contains(PanelBasicTmp.DeviceType))
								{
									pnlOverview2.Visible = true;
									if (UserPanelPageControlTmp == null)
									{
										UserPanelPageControlTmp = new UserPanelPageControl(PanelBasicTmp);
										UserPanelPageControlTmp.LocationChanged += UserPanelPageControlTmp_LocationChanged;
										tabButton.Controls.Add(UserPanelPageControlTmp);
										UserPanelPageControlTmp.ItemCheckEvent += PageEnableList_CollectionChanged;
									}
									else
									{
										// On later visits the existing control is only refreshed,
										// so its event handlers stay attached exactly once.
										UserPanelPageControlTmp.ShowInfo();
									}
									UserPanelPageControlTmp.Visible = true;
								}
								else if (EnviroPanelDeviceTypeList.EnviroNewPanelDeviceTypeList.Contains(PanelBasicTmp.DeviceType))
								{
									// Enviro new panels use an EnviroOverview, which reports
									// page-count changes through PageCountChange; it is created
									// once and refreshed afterwards.
									if (EnviroOverviewTmp == null)
									{
										EnviroOverviewTmp = new EnviroOverview((EnviroPanel)PanelBasicTmp);
										EnviroOverviewTmp.PageCountChange += EnviroOverviewTmp_PageCountChange;
										tabButton.Controls.Add(EnviroOverviewTmp);
									}
									else
									{
										EnviroOverviewTmp.ShowInfo();
									}
									EnviroOverviewTmp.Visible = true;
								}
								else if (MatalMultiFunctionDeviceTypeList.AllMatalMultiFunctionDeviceTypeList.Contains(PanelBasicTmp.DeviceType))
								{
									pnlTarget.Visible = false;
									pnlButton.Visible = false;
									pnlButton1.Visible = true;
									// The general MetalPanelOverview is used only for metal panels
									// outside all six listed sub-lists, XTKnob wall-mounted panels
									// get the icon-setting variant, and the other five sub-lists
									// get no overview control here, only the panel visibility
									// changes above.
									if (!MatalMultiFunctionDeviceTypeList.MatalMultiFunctionDeviceSatinTemperaturePanle.Contains(PanelBasicTmp.DeviceType) && !MatalMultiFunctionDeviceTypeList.MatalMultiFunctionDeviceMPL40E_TILE_Panle.Contains(PanelBasicTmp.DeviceType) && !MatalMultiFunctionDeviceTypeList.MatalMultiFunctionDeviceFangZhi.Contains(PanelBasicTmp.DeviceType) && !MatalMultiFunctionDeviceTypeList.intDraleLorMusicDeviceType.Contains(PanelBasicTmp.DeviceType) && !MatalMultiFunctionDeviceTypeList.intDraleLorDimmerDeviceType.Contains(PanelBasicTmp.DeviceType) && !MatalMultiFunctionDeviceTypeList.XTKnobControlWallMountedDeviceTypeList.Contains(PanelBasicTmp.DeviceType))
									{
										pnlPanelView.Visible = false;
										if (MetalPanelOverviewTmp == null)
										{
											MetalPanelOverviewTmp = new MetalPanelOverview((MatalMultiFunction)PanelBasicTmp);
											MetalPanelOverviewTmp.ItemCheckEvent += PageEnableList_CollectionChanged;
											// Placed inside pnlButton1, with its top at pnlPage's
											// height so it starts below the page bar.
											MetalPanelOverviewTmp.Top = pnlPage.Height;
											MetalPanelOverviewTmp.Left = 0;
											pnlButton1.Controls.Add(MetalPanelOverviewTmp);
										}
										else
										{
											MetalPanelOverviewTmp.ShowInfo();
										}
										MetalPanelOverviewTmp.Visible = true;
									}
									else if (MatalMultiFunctionDeviceTypeList.XTKnobControlWallMountedDeviceTypeList.Contains(PanelBasicTmp.DeviceType))
									{
										pnlPanelView.Visible = false;
										if (MetalPanelOverviewWithIconSettingTmp == null)
										{
											MetalPanelOverviewWithIconSettingTmp = new MetalPanelOverviewWithIconSetting((MatalMultiFunction)PanelBasicTmp);
											MetalPanelOverviewWithIconSettingTmp.Top = pnlPage.Height;
											MetalPanelOverviewWithIconSettingTmp.Left = 0;
											pnlButton1.Controls.Add(MetalPanelOverviewWithIconSettingTmp);
										}
										else
										{
											MetalPanelOverviewWithIconSettingTmp.ShowInfo();
										}
										MetalPanelOverviewWithIconSettingTmp.Visible = true;
									}
								}
								else
								{
									// 没有页面总览的面板（普通面板、插卡取电等）：总览即其按键与目标
									goto case (int)ControlCommonCscont.PanelPageDefine.PageOverview;
								}
								break;
							}

						case (int)ControlCommonCscont.PanelPageDefine.PageScenePanelSceneCenter:
						case (int)ControlCommonCscont.PanelPageDefine.PageJoystickLogicPage:
						case (int)ControlCommonCscont.PanelPageDefine.PageClimateLogicPage:
						case (int)ControlCommonCscont.PanelPageDefine.PagePanelLogic2Page:
						case (int)ControlCommonCscont.PanelPageDefine.PageData:
						case (int)ControlCommonCscont.PanelPageDefine.PageDoor:
						case (int)ControlCommonCscont.PanelPageDefine.PageChannel:
						case (int)ControlCommonCscont.PanelPageDefine.PageDimmer:
						case (int)ControlCommonCscont.PanelPageDefine.PageCurtain:
						case (int)ControlCommonCscont.PanelPageDefine.PageLogicPage:
							{
								// For Enviro new panels lbCombinationWays is hidden on every page
								// of this group and shown only on the scene-center page, either
								// when the type is in EnviroPanelWithButtonCombination and
								// HKVersionPanelStyle equals 110, or when it is in
								// EnviroPanelWithButtonCombinationEnable and
								// ButtonCombinationEnable is set.
								if (EnviroPanelDeviceTypeList.EnviroNewPanelDeviceTypeList.Contains(PanelBasicTmp.DeviceType) && (PanelBasicTmp as EnviroPanel)!=null)
								{
									lbCombinationWays.Visible = false;
									if (customLabelToolStripMenuItem.PanelPageDefine == ControlCommonCscont.PanelPageDefine.PageScenePanelSceneCenter)
									{
										if (EnviroPanelDeviceTypeList.EnviroPanelWithButtonCombination.Contains(PanelBasicTmp.DeviceType))
										{
											if ((PanelBasicTmp as EnviroPanel).HKVersionPanelStyle == 110)
											{
												lbCombinationWays.Visible = true;
											}
										}
										if (EnviroPanelDeviceTypeList.EnviroPanelWithButtonCombinationEnable.Contains(PanelBasicTmp.DeviceType))
										{
											if ((PanelBasicTmp as EnviroPanel).ButtonCombinationEnable)
											{
												lbCombinationWays.Visible = true;
											}
										}
									}
								}
								pnlButton1.Visible = true;
								// Each visit to these pages starts the button grid at its first
								// row.
								ButtonDataGridViewTmpCurrentSelectIndex = 0;
								int pageIndex = (int)GetDownloadOrUploadPageIndex();
								// A read is started only for a real device that is not already
								// downloading and whose ReadedPages lacks this page's index; added
								// devices and already-read pages show the stored data without a
								// new read.
								if (PanelBasicTmp.DeviceAddType == CommonEnum.DeviceAddType.RealDevice && !PanelBasicTmp.Downloading && !PanelBasicTmp.ReadedPages.Contains(pageIndex))
								{
									UserConfigControlTmp.ReadDeviceConfig(null, UserConfigControl.DownLoadOrUploadEnum.ConfigRead);
								}
								// Refreshes the grid for row 0 of the current page, only when the
								// grid exists and is visible.
								if (ButtonDataGridViewTmp != null && ButtonDataGridViewTmp.Visible) ButtonDataGridViewTmp.ShowButtonInfo(ButtonDataGridViewTmpCurrentSelectIndex, CurrentSelectedPage,0,false);
								break;
							}
						case (int)ControlCommonCscont.PanelPageDefine.PageACSwitchInfo:
							{
								ReadConfigWhenClickPage();
								// Created on the first visit only; its top is set to pnlPage's
								// height so it sits below the page bar, and SetChildIndex with 0
								// moves it to the front of tabButton's z-order. The cases below
								// repeat this pattern.
								if (userDLPACControlTmp == null)
								{
									userDLPACControlTmp = new userDLPACControl(PanelBasicTmp, ProjectStructTmp, this);
									userDLPACControlTmp.Top = pnlPage.Height;
									tabButton.Controls.Add(userDLPACControlTmp);
									tabButton.Controls.SetChildIndex(userDLPACControlTmp, 0);
								}
								userDLPACControlTmp.Visible = true;
								// The refresh goes through this form's ShowACInfo rather than a
								// ShowInfo call on the sub-control.
								ShowACInfo();
								break;
							}
						case (int)ControlCommonCscont.PanelPageDefine.PageFHSwitchInfo:
							{
								ReadConfigWhenClickPage();
								if (userDLPFHControlTmp == null)
								{
									userDLPFHControlTmp = new userDLPFHControl(PanelBasicTmp, ProjectStructTmp, this);
									userDLPFHControlTmp.Top = pnlPage.Height;
									tabButton.Controls.Add(userDLPFHControlTmp);
									tabButton.Controls.SetChildIndex(userDLPFHControlTmp, 0);
								}
								userDLPFHControlTmp.Visible = true;
								ShowFHInfo();
								break;
							}
						case (int)ControlCommonCscont.PanelPageDefine.PageMusicInfo:
							{
								ReadConfigWhenClickPage();
								if (UserDLPMusicControlTmp == null)
								{
									UserDLPMusicControlTmp = new UserDLPMusicControl(ProjectStructTmp, PanelBasicTmp, this);
									UserDLPMusicControlTmp.Top = pnlPage.Height;
									tabButton.Controls.Add(UserDLPMusicControlTmp);
									tabButton.Controls.SetChildIndex(UserDLPMusicControlTmp, 0);
								}
								UserDLPMusicControlTmp.Visible = true;
								ShowMusicInfo();
								break;
							}
						case (int)ControlCommonCscont.PanelPageDefine.PageFreshAirSwitch:
							{
								ReadConfigWhenClickPage();
								if (UserDLPFreshAirControlTmp == null)
								{
									UserDLPFreshAirControlTmp = new UserDLPFreshAirControl(PanelBasicTmp, this, ProjectStructTmp);
									UserDLPFreshAirControlTmp.Top = pnlPage.Height;
									tabButton.Controls.Add(UserDLPFreshAirControlTmp);
									tabButton.Controls.SetChildIndex(UserDLPFreshAirControlTmp, 0);
								}
								UserDLPFreshAirControlTmp.Visible = true;
								ShowFreshAirInfo();
								break;
							}
						case (int)ControlCommonCscont.PanelPageDefine.PageKeyFunction:
							{
								ReadConfigWhenClickPage();
								if (UserMetalSceneControlTmp == null)
								{
									UserMetalSceneControlTmp = new UserMetalSceneControl((MatalMultiFunction)PanelBasicTmp, ProjectStructTmp, this);
									// Auto_Click is attached only when UserMetalSceneControlTmp is
									// created; because PageSceneOrOverview and
									// PageElectricalCurtainSwitch build the same field for XTKnob
									// panels, whichever of these pages is visited first creates it
									// and the handler is attached once.
									UserMetalSceneControlTmp.Auto_Click += UserMetalSceneControlTmp_Auto_Click;
									UserMetalSceneControlTmp.Top = pnlPage.Height;
									tabButton.Controls.Add(UserMetalSceneControlTmp);
									tabButton.Controls.SetChildIndex(UserMetalSceneControlTmp, 0);
								}
								UserMetalSceneControlTmp.Visible = true;
								UserMetalSceneControlTmp.ShowInfo();
								break;
							}
						case (int)ControlCommonCscont.PanelPageDefine.PageOverview:
							{
								// Also reached by goto case from the overview branch for panels
								// that have no page overview of their own.
								ReadConfigWhenClickPage();
								pnlButton1.Visible = true;
								pnlButton.Visible = true;
								pnlTarget.Visible = true;
								ButtonDataGridViewTmp.Visible = true;
								if (ButtonDataGridViewTmp != null)
								{
									ButtonDataGridViewTmp.ShowButtonInfo(ButtonDataGridViewTmpCurrentSelectIndex, CurrentSelectedPage,0,false);
									// Calling the SelectionChanged handler directly, with null
									// event args, refreshes the area tied to the current row as if
									// the user had selected it; this is skipped when the grid has
									// no rows or no current row.
									if (ButtonDataGridViewTmp.RowCount > 0 && ButtonDataGridViewTmp.CurrentRow != null) ButtonDataGridViewTmp_SelectionChanged(ButtonDataGridViewTmp, null);
								}
								break;
							}
						case (int)ControlCommonCscont.PanelPageDefine.PageSceneOrOverview:
							{
								ReadConfigWhenClickPage();
								// XTKnob wall-mounted panels show the shared scene control on this
								// page; all other metal panels get the light control.
								if (MatalMultiFunctionDeviceTypeList.XTKnobControlWallMountedDeviceTypeList.Contains(PanelBasicTmp.DeviceType))
								{
									if (UserMetalSceneControlTmp == null)
									{
										UserMetalSceneControlTmp = new UserMetalSceneControl((MatalMultiFunction)PanelBasicTmp, ProjectStructTmp, this);
										UserMetalSceneControlTmp.Auto_Click += UserMetalSceneControlTmp_Auto_Click;
										UserMetalSceneControlTmp.Top = pnlPage.Height;
										tabButton.Controls.Add(UserMetalSceneControlTmp);
										tabButton.Controls.SetChildIndex(UserMetalSceneControlTmp, 0);
									}
									UserMetalSceneControlTmp.Visible = true;
									UserMetalSceneControlTmp.ShowInfo();
								}
								else
								{
									if (UserMetalLightControlTmp == null)
									{
										UserMetalLightControlTmp = new UserMetalLightControl((MatalMultiFunction)PanelBasicTmp, ProjectStructTmp, this);
										UserMetalLightControlTmp.Top = pnlPage.Height;
										tabButton.Controls.Add(UserMetalLightControlTmp);
										tabButton.Controls.SetChildIndex(UserMetalLightControlTmp, 0);
									}
									UserMetalLightControlTmp.Visible = true;
									UserMetalLightControlTmp.ShowInfo();
								}
								break;
							}
						case (int)ControlCommonCscont.PanelPageDefine.PageOtherPage:
							{
								ReadConfigWhenClickPage();
								if (UserMetalOtherPageControlTmp == null)
								{
									UserMetalOtherPageControlTmp = new UserMetalOtherPageControl((MatalMultiFunction)PanelBasicTmp, ProjectStructTmp, this);
									UserMetalOtherPageControlTmp.Top = pnlPage.Height;
									tabButton.Controls.Add(UserMetalOtherPageControlTmp);
									tabButton.Controls.SetChildIndex(UserMetalOtherPageControlTmp, 0);
								}
								UserMetalOtherPageControlTmp.Visible = true;
								UserMetalOtherPageControlTmp.ShowInfo();
								break;
							}
						case (int)ControlCommonCscont.PanelPageDefine.PageElectricalCurtainSwitch:
							{
								ReadConfigWhenClickPage();
								// As on the scene page, XTKnob panels reuse the shared scene
								// control, and the curtain control is built only for other metal
								// panels.
								if (MatalMultiFunctionDeviceTypeList.XTKnobControlWallMountedDeviceTypeList.Contains(PanelBasicTmp.DeviceType))
								{
									if (UserMetalSceneControlTmp == null)
									{
										UserMetalSceneControlTmp = new UserMetalSceneControl((MatalMultiFunction)PanelBasicTmp, ProjectStructTmp, this);
										UserMetalSceneControlTmp.Auto_Click += UserMetalSceneControlTmp_Auto_Click;
										UserMetalSceneControlTmp.Top = pnlPage.Height;
										tabButton.Controls.Add(UserMetalSceneControlTmp);
										tabButton.Controls.SetChildIndex(UserMetalSceneControlTmp, 0);
									}
									UserMetalSceneControlTmp.Visible = true;
									UserMetalSceneControlTmp.ShowInfo();
								}
								else
								{
									if (UserMetalCurtainControlTmp == null)
									{
										UserMetalCurtainControlTmp = new UserMetalCurtainControl((MatalMultiFunction)PanelBasicTmp, ProjectStructTmp, this);
										UserMetalCurtainControlTmp.Top = pnlPage.Height;
										tabButton.Controls.Add(UserMetalCurtainControlTmp);
										tabButton.Controls.SetChildIndex(UserMetalCurtainControlTmp, 0);
									}
									UserMetalCurtainControlTmp.Visible = true;
									UserMetalCurtainControlTmp.ShowInfo();
								}
								break;
							}
						case (int)ControlCommonCscont.PanelPageDefine.PageACSwitchInfo2:
							{
								ReadConfigWhenClickPage();
								if (MetalPanelACControlTmp == null)
								{
									MetalPanelACControlTmp = new MetalPanelACControl((MatalMultiFunction)PanelBasicTmp, ProjectStructTmp, this);
									MetalPanelACControlTmp.Top = pnlPage.Height;
									tabButton.Controls.Add(MetalPanelACControlTmp);
									tabButton.Controls.SetChildIndex(MetalPanelACControlTmp, 0);
								}
								MetalPanelACControlTmp.Visible = true;
								MetalPanelACControlTmp.ShowInfo();
								break;
							}
						case (int)ControlCommonCscont.PanelPageDefine.PageFHSwitchInfo2:
							{
								ReadConfigWhenClickPage();
								if (MetalPanelFHControlTmp == null)
								{
									MetalPanelFHControlTmp = new MetalPanelFHControl((MatalMultiFunction)PanelBasicTmp, ProjectStructTmp, this);
									MetalPanelFHControlTmp.Top = pnlPage.Height;
									// For XSD panels the floor-heating control is made 2000 high
									// at creation, matching the 2000 height this form takes on
									// this page, and gets that Tag string.
									if (MatalMultiFunctionDeviceTypeList.MatalMutiFunctionXSDDeviceTypeList.Contains(PanelBasicTmp.DeviceType))
									{
										MetalPanelFHControlTmp.Height = 2000;
										MetalPanelFHControlTmp.Tag = "0:2000:0:0:0";
									}
									tabButton.Controls.Add(MetalPanelFHControlTmp);
									tabButton.Controls.SetChildIndex(MetalPanelFHControlTmp, 0);
								}
								MetalPanelFHControlTmp.Visible = true;
								MetalPanelFHControlTmp.ShowInfo();
								break;
							}
						case (int)ControlCommonCscont.PanelPageDefine.PageFreshAirSwitch2:
							{
								ReadConfigWhenClickPage();
								if (MetalPanelFreshAirControlTmp == null)
								{
									MetalPanelFreshAirControlTmp = new MetalPanelFreshAirControl((MatalMultiFunction)PanelBasicTmp, ProjectStructTmp, this);
									MetalPanelFreshAirControlTmp.Top = pnlPage.Height;
									tabButton.Controls.Add(MetalPanelFreshAirControlTmp);
									tabButton.Controls.SetChildIndex(MetalPanelFreshAirControlTmp, 0);
								}
								MetalPanelFreshAirControlTmp.Visible = true;
								MetalPanelFreshAirControlTmp.ShowInfo();
								break;
							}
						case (int)ControlCommonCscont.PanelPageDefine.PageMusicInfo2:
							{
								ReadConfigWhenClickPage();
								if (MetalPanelMusicControlTmp == null)
								{
									MetalPanelMusicControlTmp = new MetalPanelMusicControl(ProjectStructTmp, (MatalMultiFunction)PanelBasicTmp, this);
									MetalPanelMusicControlTmp.Top = pnlPage.Height;
									tabButton.Controls.Add(MetalPanelMusicControlTmp);
									tabButton.Controls.SetChildIndex(MetalPanelMusicControlTmp, 0);
								}
								MetalPanelMusicControlTmp.Visible = true;
								MetalPanelMusicControlTmp.ShowInfo();
								break;
							}
						case 201:
							{
								// The raw page value 201 shows the Buspro function list of the
								// speech control panel's gateway; the scene view of case 202 is
								// hidden first, as both live in tabButton.
								ReadConfigWhenClickPage();
								pnlTarget.Visible = false;
								pnlButton.Visible = false;
								pnlPanelView.Visible = false;
								if (UserSceneControlTmp != null) UserSceneControlTmp.Visible = false;
								if (UserGateWayBusProFunctionControlTmp == null)
								{
									UserGateWayBusProFunctionControlTmp = new UserGateWayBusProFunctionControl(CompanyProjectTmp, (PanelBasicTmp as SpeechControlPanel).myGateway, UserMainControlTmp, ProjectStructTmp);
									UserGateWayBusProFunctionControlTmp.SetGatewayPropertyChanged();
									UserGateWayBusProFunctionControlTmp.btnSys.Visible = true;
									UserGateWayBusProFunctionControlTmp.Tag = "0:0:0:0:0";
									UserGateWayBusProFunctionControlTmp.RowChangedEvent += UserGateWayBusProFunctionControlTmp_RowChangedEvent;
									UserGateWayBusProFunctionControlTmp.SendToBack();
									tabButton.Controls.Add(UserGateWayBusProFunctionControlTmp);
								}
								UserGateWayBusProFunctionControlTmp.Visible = true;
								// OrderBy builds a new list sorted by spk ascending, so the view
								// lists entries in that order while the gateway's own SidLists
								// keeps its order.
								List<GateWayCommon.sidObject> sidList = (PanelBasicTmp as SpeechControlPanel).myGateway.SidLists.objects.OrderBy((GateWayCommon.sidObject p) => p.spk).ToList();
								UserGateWayBusProFunctionControlTmp.ShowInfo(sidList);
								break;
							}
						case 202:
							{
								// The raw page value 202 shows the gateway's scene list, hiding
								// the function view of case 201.
								ReadConfigWhenClickPage();
								pnlTarget.Visible = false;
								pnlButton.Visible = false;
								pnlPanelView.Visible = false;
								if (UserGateWayBusProFunctionControlTmp != null) UserGateWayBusProFunctionControlTmp.Visible = false;
								if (UserSceneControlTmp == null)
								{
									UserSceneControlTmp = new UserSceneControl(CompanyProjectTmp, (PanelBasicTmp as SpeechControlPanel).myGateway, ProjectStructTmp, false);
									UserSceneControlTmp.AddNormalEvent += UserSceneControlTmp_AddNormalEvent;
									UserSceneControlTmp.AddOffEvent += UserSceneControlTmp_AddOffEvent;
									UserSceneControlTmp.AddOnEvent += UserSceneControlTmp_AddOnEvent;
									UserSceneControlTmp.AddControlEvent += UserSceneControlTmp_AddControlEvent;
									UserSceneControlTmp.AddSceneBusproFunctionEvent += UserSceneControlTmp_AddSceneBusproFunctionEvent;
									UserSceneControlTmp.btnSys.Visible = true;
									// The read-current-scene and allow-delete menu items, and both
									// separators, are hidden in this embedded scene view.
									UserSceneControlTmp.tsmReadCurrentScene.Visible = false;
									UserSceneControlTmp.tsmAllowDelete.Visible = false;
									UserSceneControlTmp.Separa1.Visible = false;
									UserSceneControlTmp.Separa2.Visible = false;
									UserSceneControlTmp.Top = pnlPage.Height;
									UserSceneControlTmp.Tag = "0:0:0:66:0";
									UserSceneControlTmp.SetClclOnprpCheckVisiBle();
									UserSceneControlTmp.RowChangedEvent += UserSceneControlTmp_RowChangedEvent;
									tabButton.Controls.Add(UserSceneControlTmp);
								}
								UserSceneControlTmp.Visible = true;
								// Scenes are copied into a new list sorted by SceneNo ascending,
								// leaving the gateway's SceneLists untouched; ShowInfo gets null
								// as its second argument.
								List<GateWayCommon.sceneObj> sceneList = (PanelBasicTmp as SpeechControlPanel).myGateway.SceneLists.objects.OrderBy((GateWayCommon.sceneObj p) => p.SceneNo).ToList();
								UserSceneControlTmp.ShowInfo(sceneList, null);
								break;
							}
					}
				}
			}
			catch (Exception ex)
			{
				Debug.WriteLine(ex.ToString());
			}

			// Cleared after every click, whether the page switch finished, threw, or the sender
			// was not a page menu item.
			PanelBasicTmp.isSettingDeviceInfoAndNoChangeStatus = false;
		}
	}
}
