using CommonUserControl;
using DeviceCommon;
using LinkGateWay;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.ComponentModel;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using System.Drawing.Text;
using System.Drawing.Imaging;
using System.Management;
using Microsoft.Win32;

namespace Buspro_Studio
{
    public partial class UserPanelControl : CustomUserControl
    {
		private void pnlPanelView_Paint(object sender, PaintEventArgs e)
		{
			if ((tabConfig.SelectedTab != tabBasic || !sender.Equals(pnlPanelView1)) && ((tabConfig.SelectedTab != tabButton || !sender.Equals(pnlPanelView)
				|| !pnlPanelView.Visible) && (tabConfig.SelectedTab != tabButton || !sender.Equals(pnlOverview2)
				|| !pnlOverview2.Visible)))
			{
				return;
			}
			e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
			e.Graphics.TextRenderingHint = TextRenderingHint.ClearTypeGridFit;
			e.Graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;
			System.Drawing.Pen pen = new System.Drawing.Pen(System.Drawing.Color.FromArgb(51, 51, 51));
			System.Drawing.Pen pen2 = new System.Drawing.Pen(System.Drawing.Color.Black);
			System.Drawing.Pen pen3 = new System.Drawing.Pen(System.Drawing.Color.FromArgb(112, 112, 112));
			System.Drawing.Pen pen4 = new System.Drawing.Pen(System.Drawing.Color.White);
			System.Drawing.Brush brush = new System.Drawing.SolidBrush(System.Drawing.Color.FromArgb(255, 107, 107));
			System.Drawing.Brush brush2 = new System.Drawing.SolidBrush(System.Drawing.Color.White);
			System.Drawing.Brush brush3 = new System.Drawing.SolidBrush(pnlPanelView.ForeColor);
			System.Drawing.Brush brush4 = new System.Drawing.SolidBrush(System.Drawing.Color.FromArgb(51, 51, 51));
			System.Drawing.Brush brush5 = new System.Drawing.SolidBrush(System.Drawing.Color.FromArgb(153, 153, 153));
			System.Drawing.Brush brush6 = new System.Drawing.SolidBrush(ControlCommonCscont.SelectedColorBlue);
			System.Drawing.Rectangle rectangle = new System.Drawing.Rectangle(0, 0, pnlPanelView1.Width, pnlPanelView1.Height);
			GraphicsPath graphicsPath = new GraphicsPath();
			graphicsPath.AddArc(0, 0, CornerRadius * 2, CornerRadius * 2, 180f, 90f);
			graphicsPath.AddArc(rectangle.Width - CornerRadius * 2 - 1, 0, CornerRadius * 2, CornerRadius * 2, 270f, 90f);
			graphicsPath.AddArc(rectangle.Width - CornerRadius * 2 - 1, rectangle.Height - CornerRadius * 2 - 1, CornerRadius * 2, CornerRadius * 2, 0f, 90f);
			graphicsPath.AddArc(0, rectangle.Height - CornerRadius * 2 - 1, CornerRadius * 2, CornerRadius * 2, 90f, 90f);
			graphicsPath.CloseFigure();
			e.Graphics.FillPath(brush2, graphicsPath);
			if (tabConfig.SelectedTab == tabBasic || DeviceCommon.NormalPanelDeviceTypeList.RENVETONormalPanelDeviceTypeList.Contains(PanelBasicTmp.DeviceType) || DeviceCommon.DoorbellDeviceTypeList.minDoorBellDeviceType.Contains(PanelBasicTmp.DeviceType) || DeviceCommon.HotelCardReaderDeviceTypeList.RENVETOCardReaderDeviceType.Contains(PanelBasicTmp.DeviceType) || DeviceCommon.EnviroPanelDeviceTypeList.EnviroNewPanelDeviceTypeList.Contains(PanelBasicTmp.DeviceType) || DeviceCommon.DLPPanelDeviceTypeList.HDLDLPPanelDeviceTypeList.Contains(PanelBasicTmp.DeviceType) || DeviceCommon.MatalMultiFunctionDeviceTypeList.AllMatalMultiFunctionDeviceTypeList.Contains(PanelBasicTmp.DeviceType))
			{
				string text = strDescription + ": " + PanelBasicTmp.strDescription;
				if (e.Graphics.MeasureString(text, pnlPanelView1.Font).Width + 12f > (float)(sender as Control).Width)
				{
					string text2 = "";
					for (int i = 0; i < text.Length; i++)
					{
						if (e.Graphics.MeasureString(text2 + "...", pnlPanelView1.Font).Width + 12f >= (float)(sender as Control).Width)
						{
							text = text2 + "...";
							break;
						}
						text2 += text[i];
					}
				}
				e.Graphics.DrawString(text, pnlPanelView1.Font, brush4, 12f, 12f);
				e.Graphics.DrawString(ControlCommonCscont.myLanguageList[774].CurrentDisplay + ": " + PanelBasicTmp.DeviceHint, lbFontTmp.Font, brush3, 12f, ModelTop);
			}
			if (!ControlCommonCscont.isHKVersion)
			{
				System.Drawing.Rectangle rect = PanelViewRect;
				if (DeviceCommon.MatalMultiFunctionDeviceTypeList.AllMatalMultiFunctionDeviceTypeList.Contains(PanelBasicTmp.DeviceType) || DeviceCommon.SpeechControlPanelDeviceTypeList.HDLSpeechControlPanelDeviceTypeList.Contains(PanelBasicTmp.DeviceType))
				{
					System.Drawing.Image image = picMetalMulti_Image;
					if (DeviceCommon.MatalMultiFunctionDeviceTypeList.MatalMutiFunctionChameleonSeriesDeviceTypeList.Contains(PanelBasicTmp.DeviceType))
					{
						image = picChameleonSeriesEnviro_Image;
						e.Graphics.DrawImage(image, 30, 70, 280, 280);
					}
					else if (DeviceCommon.MatalMultiFunctionDeviceTypeList.MatalMutiFunctionBingChuanFlagShipDeviceTypeList.Contains(PanelBasicTmp.DeviceType))
					{
						e.Graphics.DrawImage(picGlacierFlagshipPanel_Image, 30, 70, 300, 200);
					}
					else if (DeviceCommon.MatalMultiFunctionDeviceTypeList.MatalMutiFunctionBingChuanDeviceTypeList.Contains(PanelBasicTmp.DeviceType))
					{
						image = picBingChuanEnviro_Image;
						e.Graphics.DrawImage(image, 30, 70, 280, 280);
					}
					else if (DeviceCommon.MatalMultiFunctionDeviceTypeList.MatalMutiFunctionFZV11DeviceTypeList.Contains(PanelBasicTmp.DeviceType))
					{
						if (DeviceCommon.MatalMultiFunctionDeviceTypeList.MatalMutiFunctionFZV11DeviceTypeList.Contains(PanelBasicTmp.DeviceType))
						{
							image = picFT06V11_Image;
						}
						e.Graphics.DrawImage(image, 30, 70, 280, 280);
					}
					else if (DeviceCommon.MatalMultiFunctionDeviceTypeList.MatalMultiFunctionDeviceMPL40E_TILE_Panle.Contains(PanelBasicTmp.DeviceType))
					{
						image = picFYEnviroment_Image;
						e.Graphics.DrawImage(image, 30, 70);
					}
					else if (DeviceCommon.MatalMultiFunctionDeviceTypeList.MatalMultiFunctionDeviceFangZhi.Contains(PanelBasicTmp.DeviceType))
					{
						image = picFT06_Image;
						if (DeviceCommon.MatalMultiFunctionDeviceTypeList.MatalMultiFunctionDeviceFangZhiWith8Button.Contains(PanelBasicTmp.DeviceType))
						{
							image = picFZ08WK_Image;
						}
						else if (DeviceCommon.MatalMultiFunctionDeviceTypeList.MatalMultiFunctionDeviceFangZhiWith6utton.Contains(PanelBasicTmp.DeviceType))
						{
							image = picFT06WK_Image;
						}
						if (image != null)
						{
							e.Graphics.DrawImage(image, 30, 70);
						}
					}
					else if (DeviceCommon.MatalMultiFunctionDeviceTypeList.MatalMutiFunctionDevcieTypeListFY21.Contains(PanelBasicTmp.DeviceType))
					{
						image = picFYEnviroment_Image;
						e.Graphics.DrawImage(image, 30, 70, 280, 280);
					}
					else if (DeviceCommon.MatalMultiFunctionDeviceTypeList.MatalMutiFunctionYanDeviceTypeList.Contains(PanelBasicTmp.DeviceType))
					{
						image = picYanEnviroPanel_Image;
						e.Graphics.DrawImage(image, 30, 70, 280, 280);
					}
					else if (DeviceCommon.MatalMultiFunctionDeviceTypeList.MatalMutiFunctionXSDDeviceTypeList.Contains(PanelBasicTmp.DeviceType))
					{
						image = picXSDEnviroPanel_Image;
						e.Graphics.DrawImage(image, 30, 70, 280, 280);
					}
					else if (DeviceCommon.MatalMultiFunctionDeviceTypeList.XTKnobControlWallMountedDeviceTypeList.Contains(PanelBasicTmp.DeviceType))
					{
						image = picXTKnobControlWallMounted_Image;
						e.Graphics.DrawImage(image, 30, 70, 280, 280);
					}
					else if (!DeviceCommon.MatalMultiFunctionDeviceTypeList.intDraleLorDeviceType.Contains(PanelBasicTmp.DeviceType))
					{
						e.Graphics.DrawImage(image, 0, 36);
					}
				}
				if (DeviceCommon.NormalPanelDeviceTypeList.RENVETONormalPanelDeviceTypeList.Contains(PanelBasicTmp.DeviceType))
				{
					if (DeviceCommon.NormalPanelDeviceTypeList.mintPanelWithDecorativeLightDeviceTypeList.Contains(PanelBasicTmp.DeviceType))
					{
						if (DeviceCommon.NormalPanelDeviceTypeList.mintPanelWithDecorativeLight4ButtonDeviceTypeList.Contains(PanelBasicTmp.DeviceType))
						{
							e.Graphics.DrawImage(picFZ04V11_Image, 30, 70, 280, 280);
						}
						else if (DeviceCommon.NormalPanelDeviceTypeList.mintPanelWithDecorativeLight8ButtonDeviceTypeList.Contains(PanelBasicTmp.DeviceType))
						{
							e.Graphics.DrawImage(picFZ08V11_Image, 30, 70, 280, 280);
						}
					}
					else if (DeviceCommon.NormalPanelDeviceTypeList.PanelFangYue21VersionDeviceTypeList.Contains(PanelBasicTmp.DeviceType))
					{
						if (PanelBasicTmp.DeviceType == 2371)
						{
							e.Graphics.DrawImage(picXSD2B_Image, 30, 70, 280, 280);
						}
						else if (PanelBasicTmp.DeviceType == 2372)
						{
							e.Graphics.DrawImage(picXSD4B_Image, 30, 70, 280, 280);
						}
						else if (PanelBasicTmp.DeviceType == 2373)
						{
							e.Graphics.DrawImage(picXSD6B_Image, 30, 70, 280, 280);
						}
						else if (PanelBasicTmp.DeviceType == 2374)
						{
							e.Graphics.DrawImage(picFAN8B_Image, 30, 70, 300, 170);
						}
						else if (PanelBasicTmp.DeviceType == 2375)
						{
							e.Graphics.DrawImage(picYANV1B_Image, 30, 70, 280, 280);
						}
						else if (PanelBasicTmp.DeviceType == 2376)
						{
							e.Graphics.DrawImage(picYANV2B_Image, 30, 70, 280, 280);
						}
						else if (PanelBasicTmp.DeviceType == 2377)
						{
							e.Graphics.DrawImage(picYANV4B_Image, 30, 70, 280, 280);
						}
						else if (PanelBasicTmp.DeviceType == 2378)
						{
							e.Graphics.DrawImage(picYANV6B_Image, 30, 70, 280, 280);
						}
						else if (PanelBasicTmp.MaxKey == 9)
						{
							e.Graphics.DrawImage(picFY21V8B_Image, 30, 70, 280, 280);
						}
						else if (PanelBasicTmp.MaxKey == 5)
						{
							e.Graphics.DrawImage(picFY21V4B_Image, 30, 70, 280, 280);
						}
						else if (PanelBasicTmp.MaxKey == 4)
						{
							e.Graphics.DrawImage(picFY21V3B_Image, 30, 70, 280, 280);
						}
						else if (PanelBasicTmp.MaxKey == 3)
						{
							e.Graphics.DrawImage(picFY21V2B_Image, 30, 70, 280, 280);
						}
						else if (PanelBasicTmp.MaxKey == 2)
						{
							e.Graphics.DrawImage(picFY21V1B_Image, 30, 70, 280, 280);
						}
					}
					else if (DeviceCommon.NormalPanelDeviceTypeList.mintPanelBingChuanSeriesDeviceTypeList.Contains(PanelBasicTmp.DeviceType))
					{
						e.Graphics.DrawImage(picBingChuanSeries_Image, 30, 70, 280, 280);
					}
					else if (DeviceCommon.NormalPanelDeviceTypeList.mintPanelGlacierFlagshipPanelDeviceTypeList.Contains(PanelBasicTmp.DeviceType))
					{
						e.Graphics.DrawImage(picGlacierFlagshipPanel_Image, 30, 70, 300, 200);
					}
					else if (DeviceCommon.NormalPanelDeviceTypeList.mintPanelChameleonSeriesDeviceTypeList.Contains(PanelBasicTmp.DeviceType))
					{
						e.Graphics.DrawImage(picChameleonSeries_Image, 30, 70, 280, 280);
					}
					else if (DeviceCommon.NormalPanelDeviceTypeList.mintMetal4ButtonTouchPanelDeviceType.Contains(PanelBasicTmp.DeviceType))
					{
						rect = Panel48ViewRect;
						if (picY1_Image != null)
						{
							e.Graphics.DrawImage(picY1_Image, rect);
						}
					}
					else if (DeviceCommon.NormalPanelDeviceTypeList.mintMetal6ButtonTouchPanelDeviceType.Contains(PanelBasicTmp.DeviceType))
					{
						if (picY2_Image != null)
						{
							e.Graphics.DrawImage(picY2_Image, rect);
						}
					}
					else if (DeviceCommon.NormalPanelDeviceTypeList.FangYueOneButtonGroupPanelDeviceType.Contains(PanelBasicTmp.DeviceType) || DeviceCommon.NormalPanelDeviceTypeList.FangYueWithoutGroup2ButtonPanelDeviceType.Contains(PanelBasicTmp.DeviceType))
					{
						rect = Panel48ViewRect;
						if (PicFy1_Image != null)
						{
							e.Graphics.DrawImage(PicFy1_Image, rect);
						}
					}
					else if (DeviceCommon.NormalPanelDeviceTypeList.FangYueTwoButtonPanelDeviceType.Contains(PanelBasicTmp.DeviceType) || DeviceCommon.NormalPanelDeviceTypeList.FangYueWithoutGroup4ButtonPanelDeviceType.Contains(PanelBasicTmp.DeviceType))
					{
						rect = Panel48ViewRect;
						if (picFy2_Image != null)
						{
							e.Graphics.DrawImage(picFy2_Image, rect);
						}
					}
					else if (DeviceCommon.NormalPanelDeviceTypeList.FangYueFourButtonPanelDeviceType.Contains(PanelBasicTmp.DeviceType) || DeviceCommon.NormalPanelDeviceTypeList.FangYueWithoutGroup8ButtonPanelDeviceType.Contains(PanelBasicTmp.DeviceType))
					{
						rect = Panel48ViewRect;
						if (DeviceCommon.NormalPanelDeviceTypeList.FangYue2Button4ControlDeviceType.Contains(PanelBasicTmp.DeviceType))
						{
							if (picFy2_Image != null)
							{
								e.Graphics.DrawImage(picFy2_Image, rect);
							}
						}
						else if (picFy4_Image != null)
						{
							e.Graphics.DrawImage(picFy4_Image, rect);
						}
					}
					else if (DeviceCommon.NormalPanelDeviceTypeList.NormalButtonPanelFangZhiSeries.Contains(PanelBasicTmp.DeviceType))
					{
						rect = Panel48ViewRect;
						if (DeviceCommon.NormalPanelDeviceTypeList.NormalButtonPanelFangZhiSeries4Button.Contains(PanelBasicTmp.DeviceType))
						{
							if (picFZ04_Image != null)
							{
								e.Graphics.DrawImage(picFZ04_Image, rect);
							}
						}
						else if (DeviceCommon.NormalPanelDeviceTypeList.NormalButtonPanelFangZhiSeries6Button.Contains(PanelBasicTmp.DeviceType))
						{
							if (picFZ06_Image != null)
							{
								e.Graphics.DrawImage(picFZ06_Image, rect);
							}
						}
						else if (DeviceCommon.NormalPanelDeviceTypeList.NormalButtonPanelFangZhiSeries8Button.Contains(PanelBasicTmp.DeviceType) && picFZ08_Image != null)
						{
							e.Graphics.DrawImage(picFZ08_Image, rect);
						}
					}
					else if (PanelBasicTmp.strModel.EndsWith(".48") || PanelBasicTmp.strModel.EndsWith(".48-A") || (PanelBasicTmp.strModel.EndsWith(".18") && !PanelBasicTmp.strModel.Contains("-46-")))
					{
						rect = Panel48ViewRect;
						if (DeviceCommon.NormalPanelDeviceTypeList.mintFZButtonTouchPanelDeviceType.Contains(PanelBasicTmp.DeviceType))
						{
							if (picFZ1_Image != null)
							{
								e.Graphics.DrawImage(picFZ1_Image, rect);
							}
						}
						else if (pic48_Image != null)
						{
							e.Graphics.DrawImage(pic48_Image, rect);
						}
					}
					else if (DeviceCommon.NormalPanelDeviceTypeList.mintFZButtonTouchPanelDeviceType.Contains(PanelBasicTmp.DeviceType))
					{
						if (picFZ2_Image != null)
						{
							e.Graphics.DrawImage(picFZ2_Image, rect);
						}
					}
					else if (picNormal_Image != null)
					{
						e.Graphics.DrawImage(picNormal_Image, rect);
					}
					if (!DeviceCommon.NormalPanelDeviceTypeList.NormalButtonPanelFangZhiSeries.Contains(PanelBasicTmp.DeviceType) && !DeviceCommon.MatalMultiFunctionDeviceTypeList.MatalMutiFunctionFZV11DeviceTypeList.Contains(PanelBasicTmp.DeviceType) && !DeviceCommon.NormalPanelDeviceTypeList.mintPanelWithDecorativeLightDeviceTypeList.Contains(PanelBasicTmp.DeviceType) && !DeviceCommon.NormalPanelDeviceTypeList.mintPanelChameleonSeriesDeviceTypeList.Contains(PanelBasicTmp.DeviceType) && (PanelBasicTmp.isTouchPanel || PanelBasicTmp.RoundButtonPanel) && !DeviceCommon.NormalPanelDeviceTypeList.NormalButtonPanelSatinSeries.Contains(PanelBasicTmp.DeviceType))
					{
						if (DeviceCommon.NormalPanelDeviceTypeList.FangYuePanelDeviceType.Contains(PanelBasicTmp.DeviceType))
						{
							if (DeviceCommon.NormalPanelDeviceTypeList.FangYueOneButtonGroupPanelDeviceType.Contains(PanelBasicTmp.DeviceType) || DeviceCommon.NormalPanelDeviceTypeList.FangYueWithoutGroup2ButtonPanelDeviceType.Contains(PanelBasicTmp.DeviceType))
							{
								System.Drawing.Rectangle layoutRectangle = new System.Drawing.Rectangle(rect.X + 99, rect.Y + 99, 25, 25);
								System.Drawing.Rectangle layoutRectangle2 = new System.Drawing.Rectangle(rect.X + 99, rect.Y + 41, 25, 25);
								System.Drawing.Rectangle layoutRectangle3 = new System.Drawing.Rectangle(rect.X + 99, rect.Y + 159, 25, 25);
								if (PanelBasicTmp.ButtonCombination.Count > 0 && PanelBasicTmp.ButtonCombination[0] == 1)
								{
									if (tabConfig.SelectedTab == tabButton && ButtonDataGridViewTmp.CurrentRow != null && ButtonDataGridViewTmp.CurrentRow.Index == 0)
									{
										using (GraphicsPath path = ControlCommonFunction.GetRoundRectPath(layoutRectangle2, 4f))
										{
											e.Graphics.FillPath(brush6, path);
										}
									}
									e.Graphics.DrawString("1-1", lbFontTmp2.Font, (tabConfig.SelectedTab == tabButton && ButtonDataGridViewTmp.CurrentRow != null && ButtonDataGridViewTmp.CurrentRow.Index == 0) ? brush2 : brush3, layoutRectangle2, sf);
									if (tabConfig.SelectedTab == tabButton && ButtonDataGridViewTmp.CurrentRow != null && ButtonDataGridViewTmp.CurrentRow.Index == 1)
									{
										using (GraphicsPath path2 = ControlCommonFunction.GetRoundRectPath(layoutRectangle3, 4f))
										{
											e.Graphics.FillPath(brush6, path2);
										}
									}
									e.Graphics.DrawString("1-2", lbFontTmp2.Font, (tabConfig.SelectedTab == tabButton && ButtonDataGridViewTmp.CurrentRow != null && ButtonDataGridViewTmp.CurrentRow.Index == 1) ? brush2 : brush3, layoutRectangle3, sf);
								}
								else
								{
									if (tabConfig.SelectedTab == tabButton && ButtonDataGridViewTmp.CurrentRow != null && ButtonDataGridViewTmp.CurrentRow.Index == 0)
									{
										using (GraphicsPath path3 = ControlCommonFunction.GetRoundRectPath(layoutRectangle, 4f))
										{
											e.Graphics.FillPath(brush6, path3);
										}
									}
									e.Graphics.DrawString("1", lbFontTmp2.Font, (tabConfig.SelectedTab == tabButton && ButtonDataGridViewTmp.CurrentRow != null && ButtonDataGridViewTmp.CurrentRow.Index == 0) ? brush2 : brush3, layoutRectangle, sf);
								}
							}
							else if (DeviceCommon.NormalPanelDeviceTypeList.FangYueTwoButtonPanelDeviceType.Contains(PanelBasicTmp.DeviceType) || DeviceCommon.NormalPanelDeviceTypeList.FangYueWithoutGroup4ButtonPanelDeviceType.Contains(PanelBasicTmp.DeviceType))
							{
								for (int j = 1; j <= 2; j++)
								{
									System.Drawing.Rectangle layoutRectangle4 = new System.Drawing.Rectangle(rect.X + 51 + (j - 1) * 88, rect.Y + 99, 25, 25);
									System.Drawing.Rectangle layoutRectangle5 = new System.Drawing.Rectangle(rect.X + 45 + (j - 1) * 73, rect.Y + 38, 25, 25);
									System.Drawing.Rectangle layoutRectangle6 = new System.Drawing.Rectangle(rect.X + 45 + (j - 1) * 73, rect.Y + 149, 25, 25);
									if (DeviceCommon.NormalPanelDeviceTypeList.minWithButtonGroupPanelDeviceType.Contains(PanelBasicTmp.DeviceType) && PanelBasicTmp.ButtonCombination.Count > j - 1 && PanelBasicTmp.ButtonCombination[j - 1] == 1)
									{
										if (tabConfig.SelectedTab == tabButton && ButtonDataGridViewTmp.CurrentRow != null && ButtonDataGridViewTmp.CurrentRow.Cells[ButtonDataGridViewTmp.clButton.Index].Value.ToString().EndsWith(j + "-1"))
										{
											using (GraphicsPath path4 = ControlCommonFunction.GetRoundRectPath(layoutRectangle5, 4f))
											{
												e.Graphics.FillPath(brush6, path4);
											}
										}
										e.Graphics.DrawString(j + "-1", lbFontTmp2.Font, (tabConfig.SelectedTab == tabButton && ButtonDataGridViewTmp.CurrentRow != null && ButtonDataGridViewTmp.CurrentRow.Cells[ButtonDataGridViewTmp.clButton.Index].Value.ToString().EndsWith(j + "-1")) ? brush2 : brush3, layoutRectangle5, sf);
										if (tabConfig.SelectedTab == tabButton && ButtonDataGridViewTmp.CurrentRow != null && ButtonDataGridViewTmp.CurrentRow.Cells[ButtonDataGridViewTmp.clButton.Index].Value.ToString().EndsWith(j + "-2"))
										{
											using (GraphicsPath path5 = ControlCommonFunction.GetRoundRectPath(layoutRectangle6, 4f))
											{
												e.Graphics.FillPath(brush6, path5);
											}
										}
										e.Graphics.DrawString(j + "-2", lbFontTmp2.Font, (tabConfig.SelectedTab == tabButton && ButtonDataGridViewTmp.CurrentRow != null && ButtonDataGridViewTmp.CurrentRow.Cells[ButtonDataGridViewTmp.clButton.Index].Value.ToString().EndsWith(j + "-2")) ? brush2 : brush3, layoutRectangle6, sf);
										continue;
									}
									if (tabConfig.SelectedTab == tabButton && ButtonDataGridViewTmp.CurrentRow != null && !ButtonDataGridViewTmp.CurrentRow.Cells[ButtonDataGridViewTmp.clButton.Index].Value.ToString().Contains("-") && ButtonDataGridViewTmp.CurrentRow.Cells[ButtonDataGridViewTmp.clButton.Index].Value.ToString().EndsWith(j.ToString()))
									{
										using (GraphicsPath path6 = ControlCommonFunction.GetRoundRectPath(layoutRectangle4, 4f))
										{
											e.Graphics.FillPath(brush6, path6);
										}
									}
									e.Graphics.DrawString(j.ToString(), lbFontTmp2.Font, (tabConfig.SelectedTab == tabButton && ButtonDataGridViewTmp.CurrentRow != null && !ButtonDataGridViewTmp.CurrentRow.Cells[ButtonDataGridViewTmp.clButton.Index].Value.ToString().Contains("-") && ButtonDataGridViewTmp.CurrentRow.Cells[ButtonDataGridViewTmp.clButton.Index].Value.ToString().EndsWith(j.ToString())) ? brush2 : brush3, layoutRectangle4, sf);
								}
							}
							else if (DeviceCommon.NormalPanelDeviceTypeList.FangYueFourButtonPanelDeviceType.Contains(PanelBasicTmp.DeviceType) || DeviceCommon.NormalPanelDeviceTypeList.FangYueWithoutGroup8ButtonPanelDeviceType.Contains(PanelBasicTmp.DeviceType))
							{
								for (int k = 1; k <= 4; k++)
								{
									System.Drawing.Rectangle layoutRectangle7 = new System.Drawing.Rectangle(rect.X + 51 + ((k % 2 == 0) ? 1 : 0) * 102, rect.Y + 56 + ((k <= 2) ? 0 : 1) * 86, 25, 25);
									System.Drawing.Rectangle layoutRectangle8 = new System.Drawing.Rectangle(rect.X + 45 + ((k % 2 == 0) ? 1 : 0) * 102, rect.Y + 24 + ((k <= 2) ? 0 : 1) * 96, 25, 25);
									System.Drawing.Rectangle layoutRectangle9 = new System.Drawing.Rectangle(rect.X + 45 + ((k % 2 == 0) ? 1 : 0) * 102, rect.Y + 79 + ((k <= 2) ? 0 : 1) * 96, 25, 25);
									if (DeviceCommon.NormalPanelDeviceTypeList.minWithButtonGroupPanelDeviceType.Contains(PanelBasicTmp.DeviceType) && PanelBasicTmp.ButtonCombination.Count > k - 1 && PanelBasicTmp.ButtonCombination[k - 1] == 1)
									{
										if (k >= 3)
										{
											int y = layoutRectangle8.Y;
											layoutRectangle8.Y = layoutRectangle9.Y;
											layoutRectangle9.Y = y;
										}
										if (tabConfig.SelectedTab == tabButton && ButtonDataGridViewTmp.CurrentRow != null && ButtonDataGridViewTmp.CurrentRow.Cells[ButtonDataGridViewTmp.clButton.Index].Value.ToString().EndsWith(k + "-1"))
										{
											using (GraphicsPath path7 = ControlCommonFunction.GetRoundRectPath(layoutRectangle8, 4f))
											{
												e.Graphics.FillPath(brush6, path7);
											}
										}
										e.Graphics.DrawString(k + "-1", lbFontTmp2.Font, (tabConfig.SelectedTab == tabButton && ButtonDataGridViewTmp.CurrentRow != null && ButtonDataGridViewTmp.CurrentRow.Cells[ButtonDataGridViewTmp.clButton.Index].Value.ToString().EndsWith(k + "-1")) ? brush2 : brush3, layoutRectangle8, sf);
										if (tabConfig.SelectedTab == tabButton && ButtonDataGridViewTmp.CurrentRow != null && ButtonDataGridViewTmp.CurrentRow.Cells[ButtonDataGridViewTmp.clButton.Index].Value.ToString().EndsWith(k + "-2"))
										{
											using (GraphicsPath path8 = ControlCommonFunction.GetRoundRectPath(layoutRectangle9, 4f))
											{
												e.Graphics.FillPath(brush6, path8);
											}
										}
										e.Graphics.DrawString(k + "-2", lbFontTmp2.Font, (tabConfig.SelectedTab == tabButton && ButtonDataGridViewTmp.CurrentRow != null && ButtonDataGridViewTmp.CurrentRow.Cells[ButtonDataGridViewTmp.clButton.Index].Value.ToString().EndsWith(k + "-2")) ? brush2 : brush3, layoutRectangle9, sf);
										continue;
									}
									if (tabConfig.SelectedTab == tabButton && ButtonDataGridViewTmp.CurrentRow != null && !ButtonDataGridViewTmp.CurrentRow.Cells[ButtonDataGridViewTmp.clButton.Index].Value.ToString().Contains("-") && ButtonDataGridViewTmp.CurrentRow.Cells[ButtonDataGridViewTmp.clButton.Index].Value.ToString().EndsWith(k.ToString()))
									{
										using (GraphicsPath path9 = ControlCommonFunction.GetRoundRectPath(layoutRectangle7, 4f))
										{
											e.Graphics.FillPath(brush6, path9);
										}
									}
									e.Graphics.DrawString(k.ToString(), lbFontTmp2.Font, (tabConfig.SelectedTab == tabButton && ButtonDataGridViewTmp.CurrentRow != null && !ButtonDataGridViewTmp.CurrentRow.Cells[ButtonDataGridViewTmp.clButton.Index].Value.ToString().Contains("-") && ButtonDataGridViewTmp.CurrentRow.Cells[ButtonDataGridViewTmp.clButton.Index].Value.ToString().EndsWith(k.ToString())) ? brush2 : brush3, layoutRectangle7, sf);
								}
							}
						}
						else
						{
							int num = 25;
							int num2 = 25;
							switch (PanelBasicTmp.intMaxValue)
							{
							case 2:
							{
								int num7 = (rect.Height - PanelBasicTmp.intMaxValue * num2) / 3;
								int num8 = num7;
								for (int m = 0; m < PanelBasicTmp.intMaxValue; m++)
								{
									System.Drawing.Rectangle layoutRectangle12 = new System.Drawing.Rectangle(rect.X + (rect.Width - num) / 2, rect.Y + num8, num, num2);
									using (GraphicsPath path12 = ControlCommonFunction.GetRoundRectPath(layoutRectangle12, 7f))
									{
										e.Graphics.DrawPath(pen, path12);
									}
									using (GraphicsPath path13 = ControlCommonFunction.GetRoundRectPath(layoutRectangle12, 7f))
									{
										e.Graphics.FillPath((tabConfig.SelectedTab == tabButton && ButtonDataGridViewTmp.CurrentRow != null && ButtonDataGridViewTmp.CurrentRow.Index == m) ? brush6 : brush2, path13);
									}
									e.Graphics.DrawString((m + 1).ToString(), lbFontTmp2.Font, (tabConfig.SelectedTab == tabButton && ButtonDataGridViewTmp.CurrentRow != null && ButtonDataGridViewTmp.CurrentRow.Index == m) ? brush2 : brush3, layoutRectangle12, sf);
									num8 += num2 + num7;
								}
								break;
							}
							case 3:
							{
								int num7 = (rect.Height - 2 * num2) / 3;
								int num8 = num7;
								System.Drawing.Rectangle layoutRectangle13 = new System.Drawing.Rectangle(rect.X + (rect.Width - num) / 2, rect.Y + num8, num, num2);
								using (GraphicsPath path14 = ControlCommonFunction.GetRoundRectPath(layoutRectangle13, 7f))
								{
									e.Graphics.DrawPath(pen, path14);
								}
								using (GraphicsPath path15 = ControlCommonFunction.GetRoundRectPath(layoutRectangle13, 7f))
								{
									e.Graphics.FillPath((tabConfig.SelectedTab == tabButton && ButtonDataGridViewTmp.CurrentRow != null && ButtonDataGridViewTmp.CurrentRow.Index == 0) ? brush6 : brush2, path15);
								}
								e.Graphics.DrawString("1", lbFontTmp2.Font, (tabConfig.SelectedTab == tabButton && ButtonDataGridViewTmp.CurrentRow != null && ButtonDataGridViewTmp.CurrentRow.Index == 0) ? brush2 : brush3, layoutRectangle13, sf);
								num8 = num8 + num2 + num7;
								num7 = (rect.Width - 2 * num) / 3;
								int num11 = num7;
								for (int n = 2; n <= 3; n++)
								{
									System.Drawing.Rectangle layoutRectangle18 = new System.Drawing.Rectangle(rect.X + num11, rect.Y + num8, num, num2);
									using (GraphicsPath path33 = ControlCommonFunction.GetRoundRectPath(layoutRectangle18, 7f))
									{
										e.Graphics.DrawPath(pen, path33);
									}
									using (GraphicsPath path34 = ControlCommonFunction.GetRoundRectPath(layoutRectangle18, 7f))
									{
										e.Graphics.FillPath((tabConfig.SelectedTab == tabButton && ButtonDataGridViewTmp.CurrentRow != null && ButtonDataGridViewTmp.CurrentRow.Index == n - 1) ? brush6 : brush2, path34);
									}
									e.Graphics.DrawString(n.ToString(), lbFontTmp2.Font, (tabConfig.SelectedTab == tabButton && ButtonDataGridViewTmp.CurrentRow != null && ButtonDataGridViewTmp.CurrentRow.Index == n - 1) ? brush2 : brush3, layoutRectangle18, sf);
									num11 = num11 + num + num7;
								}
								break;
							}
							case 4:
							case 6:
								if (DeviceCommon.NormalPanelDeviceTypeList.mintMetal4ButtonTouchPanelDeviceType.Contains(PanelBasicTmp.DeviceType))
								{
									System.Drawing.Rectangle layoutRectangle3 = new System.Drawing.Rectangle(rect.X + 21, rect.Y + 26, 25, 25);
									System.Drawing.Rectangle layoutRectangle4 = new System.Drawing.Rectangle(rect.X + 171, rect.Y + 26, 25, 25);
									System.Drawing.Rectangle layoutRectangle5 = new System.Drawing.Rectangle(rect.X + 21, rect.Y + 174, 25, 25);
									System.Drawing.Rectangle layoutRectangle6 = new System.Drawing.Rectangle(rect.X + 171, rect.Y + 174, 25, 25);
									if (tabConfig.SelectedTab == tabButton && ButtonDataGridViewTmp.CurrentRow != null && ButtonDataGridViewTmp.CurrentRow.Index == 0)
									{
										using (GraphicsPath path16 = ControlCommonFunction.GetRoundRectPath(layoutRectangle3, 4f))
										{
											e.Graphics.FillPath(brush6, path16);
										}
									}
									e.Graphics.DrawString("1", lbFontTmp2.Font, (tabConfig.SelectedTab == tabButton && ButtonDataGridViewTmp.CurrentRow != null && ButtonDataGridViewTmp.CurrentRow.Index == 0) ? brush2 : brush3, layoutRectangle3, sf);
									if (tabConfig.SelectedTab == tabButton && ButtonDataGridViewTmp.CurrentRow != null && ButtonDataGridViewTmp.CurrentRow.Index == 1)
									{
										using (GraphicsPath path17 = ControlCommonFunction.GetRoundRectPath(layoutRectangle4, 4f))
										{
											e.Graphics.FillPath(brush6, path17);
										}
									}
									e.Graphics.DrawString("2", lbFontTmp2.Font, (tabConfig.SelectedTab == tabButton && ButtonDataGridViewTmp.CurrentRow != null && ButtonDataGridViewTmp.CurrentRow.Index == 1) ? brush2 : brush3, layoutRectangle4, sf);
									if (tabConfig.SelectedTab == tabButton && ButtonDataGridViewTmp.CurrentRow != null && ButtonDataGridViewTmp.CurrentRow.Index == 2)
									{
										using (GraphicsPath path18 = ControlCommonFunction.GetRoundRectPath(layoutRectangle5, 4f))
										{
											e.Graphics.FillPath(brush6, path18);
										}
									}
									e.Graphics.DrawString("3", lbFontTmp2.Font, (tabConfig.SelectedTab == tabButton && ButtonDataGridViewTmp.CurrentRow != null && ButtonDataGridViewTmp.CurrentRow.Index == 2) ? brush2 : brush3, layoutRectangle5, sf);
									if (tabConfig.SelectedTab == tabButton && ButtonDataGridViewTmp.CurrentRow != null && ButtonDataGridViewTmp.CurrentRow.Index == 3)
									{
										using (GraphicsPath path19 = ControlCommonFunction.GetRoundRectPath(layoutRectangle6, 4f))
										{
											e.Graphics.FillPath(brush6, path19);
										}
									}
									e.Graphics.DrawString("4", lbFontTmp2.Font, (tabConfig.SelectedTab == tabButton && ButtonDataGridViewTmp.CurrentRow != null && ButtonDataGridViewTmp.CurrentRow.Index == 3) ? brush2 : brush3, layoutRectangle6, sf);
									e.Graphics.DrawString("A", lbFontTmp2.Font, brush2, new System.Drawing.PointF(rect.X + 30, rect.Y + 103));
									e.Graphics.DrawString("B", lbFontTmp2.Font, brush2, new System.Drawing.PointF(rect.X + 180, rect.Y + 103));
								}
								else if (DeviceCommon.NormalPanelDeviceTypeList.mintMetal6ButtonTouchPanelDeviceType.Contains(PanelBasicTmp.DeviceType))
								{
									System.Drawing.Rectangle layoutRectangle7 = new System.Drawing.Rectangle(rect.X + 12, rect.Y + 7, 25, 25);
									System.Drawing.Rectangle layoutRectangle8 = new System.Drawing.Rectangle(rect.X + 151, rect.Y + 7, 25, 25);
									System.Drawing.Rectangle layoutRectangle9 = new System.Drawing.Rectangle(rect.X + 12, rect.Y + 100, 25, 25);
									System.Drawing.Rectangle layoutRectangle10 = new System.Drawing.Rectangle(rect.X + 151, rect.Y + 100, 25, 25);
									System.Drawing.Rectangle layoutRectangle11 = new System.Drawing.Rectangle(rect.X + 12, rect.Y + 198, 25, 25);
									System.Drawing.Rectangle layoutRectangle12 = new System.Drawing.Rectangle(rect.X + 151, rect.Y + 198, 25, 25);
									if (tabConfig.SelectedTab == tabButton && ButtonDataGridViewTmp.CurrentRow != null && ButtonDataGridViewTmp.CurrentRow.Index == 0)
									{
										using (GraphicsPath path20 = ControlCommonFunction.GetRoundRectPath(layoutRectangle7, 4f))
										{
											e.Graphics.FillPath(brush6, path20);
										}
									}
									e.Graphics.DrawString("1", lbFontTmp2.Font, (tabConfig.SelectedTab == tabButton && ButtonDataGridViewTmp.CurrentRow != null && ButtonDataGridViewTmp.CurrentRow.Index == 0) ? brush2 : brush3, layoutRectangle7, sf);
									if (tabConfig.SelectedTab == tabButton && ButtonDataGridViewTmp.CurrentRow != null && ButtonDataGridViewTmp.CurrentRow.Index == 1)
									{
										using (GraphicsPath path21 = ControlCommonFunction.GetRoundRectPath(layoutRectangle8, 4f))
										{
											e.Graphics.FillPath(brush6, path21);
										}
									}
									e.Graphics.DrawString("2", lbFontTmp2.Font, (tabConfig.SelectedTab == tabButton && ButtonDataGridViewTmp.CurrentRow != null && ButtonDataGridViewTmp.CurrentRow.Index == 1) ? brush2 : brush3, layoutRectangle8, sf);
									if (tabConfig.SelectedTab == tabButton && ButtonDataGridViewTmp.CurrentRow != null && ButtonDataGridViewTmp.CurrentRow.Index == 2)
									{
										using (GraphicsPath path22 = ControlCommonFunction.GetRoundRectPath(layoutRectangle9, 4f))
										{
											e.Graphics.FillPath(brush6, path22);
										}
									}
									e.Graphics.DrawString("3", lbFontTmp2.Font, (tabConfig.SelectedTab == tabButton && ButtonDataGridViewTmp.CurrentRow != null && ButtonDataGridViewTmp.CurrentRow.Index == 2) ? brush2 : brush3, layoutRectangle9, sf);
									if (tabConfig.SelectedTab == tabButton && ButtonDataGridViewTmp.CurrentRow != null && ButtonDataGridViewTmp.CurrentRow.Index == 3)
									{
										using (GraphicsPath path23 = ControlCommonFunction.GetRoundRectPath(layoutRectangle10, 4f))
										{
											e.Graphics.FillPath(brush6, path23);
										}
									}
									e.Graphics.DrawString("4", lbFontTmp2.Font, (tabConfig.SelectedTab == tabButton && ButtonDataGridViewTmp.CurrentRow != null && ButtonDataGridViewTmp.CurrentRow.Index == 3) ? brush2 : brush3, layoutRectangle10, sf);
									if (tabConfig.SelectedTab == tabButton && ButtonDataGridViewTmp.CurrentRow != null && ButtonDataGridViewTmp.CurrentRow.Index == 4)
									{
										using (GraphicsPath path24 = ControlCommonFunction.GetRoundRectPath(layoutRectangle11, 4f))
										{
											e.Graphics.FillPath(brush6, path24);
										}
									}
									e.Graphics.DrawString("5", lbFontTmp2.Font, (tabConfig.SelectedTab == tabButton && ButtonDataGridViewTmp.CurrentRow != null && ButtonDataGridViewTmp.CurrentRow.Index == 4) ? brush2 : brush3, layoutRectangle11, sf);
									if (tabConfig.SelectedTab == tabButton && ButtonDataGridViewTmp.CurrentRow != null && ButtonDataGridViewTmp.CurrentRow.Index == 5)
									{
										using (GraphicsPath path25 = ControlCommonFunction.GetRoundRectPath(layoutRectangle12, 4f))
										{
											e.Graphics.FillPath(brush6, path25);
										}
									}
									e.Graphics.DrawString("6", lbFontTmp2.Font, (tabConfig.SelectedTab == tabButton && ButtonDataGridViewTmp.CurrentRow != null && ButtonDataGridViewTmp.CurrentRow.Index == 5) ? brush2 : brush3, layoutRectangle12, sf);
									e.Graphics.DrawString("A", lbFontTmp2.Font, brush2, new System.Drawing.PointF(rect.X + 21, rect.Y + 70));
									e.Graphics.DrawString("B", lbFontTmp2.Font, brush2, new System.Drawing.PointF(rect.X + 160, rect.Y + 70));
									e.Graphics.DrawString("C", lbFontTmp2.Font, brush2, new System.Drawing.PointF(rect.X + 21, rect.Y + 163));
									e.Graphics.DrawString("D", lbFontTmp2.Font, brush2, new System.Drawing.PointF(rect.X + 160, rect.Y + 163));
								}
								else
								{
									int num3 = (rect.Height - PanelBasicTmp.intMaxValue / 2 * num2) / (PanelBasicTmp.intMaxValue / 2 + 1);
									int num4 = (rect.Width - 2 * num) / 3;
									int num5 = num3;
									int num6 = num4;
									for (int l = 0; l < PanelBasicTmp.intMaxValue / 2; l++)
									{
										num6 = num4;
										for (int num12 = 0; num12 < 2; num12++)
										{
											System.Drawing.Rectangle layoutRectangle10 = new System.Drawing.Rectangle(rect.X + num6, rect.Y + num5, num, num2);
											using (GraphicsPath path10 = ControlCommonFunction.GetRoundRectPath(layoutRectangle10, 7f))
											{
												e.Graphics.DrawPath(pen, path10);
											}
											using (GraphicsPath path11 = ControlCommonFunction.GetRoundRectPath(layoutRectangle10, 7f))
											{
												e.Graphics.FillPath((tabConfig.SelectedTab == tabButton && ButtonDataGridViewTmp.CurrentRow != null && ButtonDataGridViewTmp.CurrentRow.Index == l * 2 + num12) ? brush6 : brush2, path11);
											}
											e.Graphics.DrawString((l * 2 + num12 + 1).ToString(), lbFontTmp2.Font, (tabConfig.SelectedTab == tabButton && ButtonDataGridViewTmp.CurrentRow != null && ButtonDataGridViewTmp.CurrentRow.Index == l * 2 + num12) ? brush2 : brush3, layoutRectangle10, sf);
											num6 = num6 + num + num4;
										}
										num5 = num5 + num2 + num3;
									}
								}
								break;
							case 1:
							{
								int num9 = (rect.Height - num2) / 2;
								int num10 = num9;
								System.Drawing.Rectangle layoutRectangle = new System.Drawing.Rectangle(rect.X + (rect.Width - num) / 2, rect.Y + num10, num, num2);
								using (GraphicsPath path = ControlCommonFunction.GetRoundRectPath(layoutRectangle, 7f))
								{
									e.Graphics.DrawPath(pen, path);
								}
								using (GraphicsPath path2 = ControlCommonFunction.GetRoundRectPath(layoutRectangle, 7f))
								{
									e.Graphics.FillPath((tabConfig.SelectedTab == tabButton && ButtonDataGridViewTmp.CurrentRow != null && ButtonDataGridViewTmp.CurrentRow.Index == 0) ? brush6 : brush2, path2);
								}
								e.Graphics.DrawString("1", lbFontTmp2.Font, (tabConfig.SelectedTab == tabButton && ButtonDataGridViewTmp.CurrentRow != null && ButtonDataGridViewTmp.CurrentRow.Index == 0) ? brush2 : brush3, layoutRectangle, sf);
								break;
							}
							}
						}
					}
					else if (!DeviceCommon.NormalPanelDeviceTypeList.NormalButtonPanelFangZhiSeries.Contains(PanelBasicTmp.DeviceType) && !DeviceCommon.MatalMultiFunctionDeviceTypeList.MatalMutiFunctionFZV11DeviceTypeList.Contains(PanelBasicTmp.DeviceType) && !DeviceCommon.NormalPanelDeviceTypeList.mintPanelWithDecorativeLightDeviceTypeList.Contains(PanelBasicTmp.DeviceType) && !DeviceCommon.NormalPanelDeviceTypeList.mintPanelChameleonSeriesDeviceTypeList.Contains(PanelBasicTmp.DeviceType))
					{
						int num13 = (rect.Height - PanelBasicTmp.intMaxValue / 2 * 23 - (PanelBasicTmp.intMaxValue - 1) * 2) / 2;
						for (int num14 = 1; num14 <= PanelBasicTmp.intMaxValue / 2; num14++)
						{
							System.Drawing.Rectangle layoutRectangle14 = new System.Drawing.Rectangle(rect.X + 20, rect.Y + num13, rect.Width - 40, 23);
							using (GraphicsPath path26 = ControlCommonFunction.GetRoundRectPath(layoutRectangle14, 2f))
							{
								e.Graphics.DrawPath(pen, path26);
							}
							using (GraphicsPath path27 = ControlCommonFunction.GetRoundRectPath(layoutRectangle14, 2f))
							{
								e.Graphics.FillPath(brush2, path27);
							}
							string s = (num14 * 2 - 1).ToString();
							string s2 = (num14 * 2).ToString();
							bool flag = true;
							int size = 2;
							bool flag2 = false;
							bool flag3 = false;
							if (tabConfig.SelectedTab == tabButton && ButtonDataGridViewTmp.CurrentRow != null && ButtonDataGridViewTmp[ButtonDataGridViewTmp.clObject.Index, ButtonDataGridViewTmp.CurrentRow.Index].Value != null && ButtonDataGridViewTmp[ButtonDataGridViewTmp.clObject.Index, ButtonDataGridViewTmp.CurrentRow.Index].Value is FunctionBasic)
							{
								FunctionBasic functionBasic = (FunctionBasic)ButtonDataGridViewTmp[ButtonDataGridViewTmp.clObject.Index, ButtonDataGridViewTmp.CurrentRow.Index].Value;
								if (DeviceCommon.NormalPanelDeviceTypeList.NormalButtonPanelSatinSeries.Contains(PanelBasicTmp.DeviceType))
								{
									flag2 = (functionBasic.LoopID == num14 + PanelBasicTmp.intMaxValue / 2);
									flag3 = (functionBasic.LoopID == num14);
								}
								else
								{
									flag2 = (functionBasic.LoopID == num14 * 2);
									flag3 = (functionBasic.LoopID == num14 * 2 - 1);
								}
							}
							System.Drawing.Rectangle r = new System.Drawing.Rectangle(layoutRectangle14.X, layoutRectangle14.Y, layoutRectangle14.Width / 2, layoutRectangle14.Height);
							System.Drawing.Rectangle r2 = new System.Drawing.Rectangle(layoutRectangle14.X + layoutRectangle14.Width / 2, layoutRectangle14.Y, layoutRectangle14.Width / 2, layoutRectangle14.Height);
							if (DeviceCommon.NormalPanelDeviceTypeList.NormalButtonPanelSatinSeries.Contains(PanelBasicTmp.DeviceType))
							{
								if (PanelBasicTmp.ButtonCombination.Count > num14 - 1 && PanelBasicTmp.ButtonCombination[num14 - 1] != 1)
								{
									s = num14.ToString();
									size = 4;
									r = new System.Drawing.Rectangle(layoutRectangle14.X, layoutRectangle14.Y, layoutRectangle14.Width, layoutRectangle14.Height);
									flag = false;
								}
								else
								{
									s = num14 + "-1";
									s2 = num14 + "-2";
								}
							}
							if (flag3)
							{
								GraphicsPath graphicsPath5 = new GraphicsPath();
								graphicsPath5.StartFigure();
								graphicsPath5.AddArc(r.X, r.Y, 4, 4, 180f, 90f);
								graphicsPath5.AddArc(r.X + r.Width - size, r.Y, size, size, 270f, 90f);
								graphicsPath5.AddArc(r.X + r.Width - size, r.Y + r.Height - size, size, size, 0f, 90f);
								graphicsPath5.AddArc(r.X, r.Y + r.Height - 4, 4, 4, 90f, 90f);
								graphicsPath5.CloseFigure();
								e.Graphics.FillPath(brush6, graphicsPath5);
								graphicsPath5.Dispose();
							}
							e.Graphics.DrawString(s, lbFontTmp2.Font, flag3 ? brush2 : brush3, r, sf);
							if (flag)
							{
								if (flag2)
								{
									GraphicsPath graphicsPath6 = new GraphicsPath();
									graphicsPath6.StartFigure();
									graphicsPath6.AddArc(r2.X, r2.Y, 2, 2, 180f, 90f);
									graphicsPath6.AddArc(r2.X + r2.Width - 4, r2.Y, 4, 4, 270f, 90f);
									graphicsPath6.AddArc(r2.X + r2.Width - 4, r2.Y + r2.Height - 4, 4, 4, 0f, 90f);
									graphicsPath6.AddArc(r2.X, r2.Y + r2.Height - 2, 2, 2, 90f, 90f);
									graphicsPath6.CloseFigure();
									e.Graphics.FillPath(brush6, graphicsPath6);
									graphicsPath6.Dispose();
								}
								e.Graphics.DrawString(s2, lbFontTmp2.Font, flag2 ? brush2 : brush3, r2, sf);
							}
							num13 = num13 + 23 + 2;
						}
					}
				}
				else if (DeviceCommon.DLPPanelDeviceTypeList.HDLDLPPanelDeviceTypeList.Contains(PanelBasicTmp.DeviceType))
				{
					if (DeviceCommon.DLPPanelDeviceTypeList.ColorfulDLPDeviceType.Contains(PanelBasicTmp.DeviceType))
					{
						if (DeviceCommon.DLPPanelDeviceTypeList.minFZDLPDeviceType.Contains(PanelBasicTmp.DeviceType))
						{
							if (picFZ_Image != null)
							{
								e.Graphics.DrawImage(picFZ_Image, DLPRect1);
							}
						}
						else if (picTouchDLP_Image != null)
						{
							e.Graphics.DrawImage(picTouchDLP_Image, DLPRect1);
						}
						if (DeviceCommon.DLPPanelDeviceTypeList.minFZDLPDeviceType.Contains(PanelBasicTmp.DeviceType))
						{
							e.Graphics.DrawString(ControlCommonCscont.myLanguageList[310].CurrentDisplay + "1", lbFontTmp2.Font, brush3, FZShortCut1.X, FZShortCut1.Y);
							e.Graphics.DrawString(ControlCommonCscont.myLanguageList[310].CurrentDisplay + "2", lbFontTmp2.Font, brush3, FZShortCut2.X, FZShortCut2.Y);
							e.Graphics.DrawString(ControlCommonCscont.myLanguageList[310].CurrentDisplay + "3", lbFontTmp2.Font, brush3, FZShortCut3.X, FZShortCut3.Y);
							e.Graphics.DrawEllipse(pen3, FZButton1);
							e.Graphics.DrawString("1", lbFontTmp2.Font, brush3, FZButton1, sf);
							e.Graphics.DrawEllipse(pen3, FZButton2);
							e.Graphics.DrawString("2", lbFontTmp2.Font, brush3, FZButton2, sf);
							e.Graphics.DrawEllipse(pen3, FZButton3);
							e.Graphics.DrawString("3", lbFontTmp2.Font, brush3, FZButton3, sf);
							e.Graphics.DrawEllipse(pen3, FZButton4);
							e.Graphics.DrawString("4", lbFontTmp2.Font, brush3, FZButton4, sf);
							e.Graphics.DrawEllipse(pen3, FZButton5);
							e.Graphics.DrawString("5", lbFontTmp2.Font, brush3, FZButton5, sf);
							e.Graphics.DrawEllipse(pen3, FZButton6);
							e.Graphics.DrawString("6", lbFontTmp2.Font, brush3, FZButton6, sf);
						}
						else
						{
							for (int num15 = 0; num15 < 8; num15++)
							{
								string s3 = "A";
								switch (num15)
								{
								case 1:
									s3 = "B";
									break;
								case 2:
									s3 = "C";
									break;
								case 3:
									s3 = "D";
									break;
								case 4:
									s3 = "E";
									break;
								case 5:
									s3 = "F";
									break;
								case 6:
									s3 = "G";
									break;
								case 7:
									s3 = "H";
									break;
								}
								System.Drawing.Rectangle layoutRectangle15 = new System.Drawing.Rectangle(TouchDLPRect3.X + ((num15 % 2 == 0) ? 0 : TouchDLPF5), TouchDLPRect3.Y + num15 / 2 * TouchDLPF6, TouchDLPRect3.Width, TouchDLPRect3.Height);
								using (GraphicsPath path28 = ControlCommonFunction.GetRoundRectPath(layoutRectangle15, layoutRectangle15.Height / 4))
								{
									e.Graphics.DrawPath(pen3, path28);
								}
								e.Graphics.DrawString((num15 + 1).ToString(), lbFontTmp2.Font, brush3, layoutRectangle15, sf);
								e.Graphics.DrawString(s3, lbFontTmp2.Font, brush2, TouchDLPRect2.X + ((num15 % 2 == 0) ? 0 : TouchDLPF2), TouchDLPRect2.Y + num15 / 2 * TouchDLPF4);
							}
							for (int num16 = 0; num16 < 4; num16++)
							{
								e.Graphics.DrawString(ControlCommonCscont.myLanguageList[448].CurrentDisplay + (num16 + 1), lbFontTmp.Font, brush3, TouchDLPRect4.X + num16 * TouchDLPF7, TouchDLPRect4.Y);
							}
						}
					}
					else if (DeviceCommon.DLPPanelDeviceTypeList.minDLPWithNewWindDeviceType.Contains(PanelBasicTmp.DeviceType) || DeviceCommon.DLPPanelDeviceTypeList.minTileOlePanelDeviceType.Contains(PanelBasicTmp.DeviceType))
					{
						if (picFYOLED_Image != null)
						{
							e.Graphics.DrawImage(picFYOLED_Image, DLPRect2);
						}
						e.Graphics.DrawString(ControlCommonCscont.myLanguageList[450].CurrentDisplay, lbFontTmp2.Font, brush3, FYDLPF1, FYDLPF3);
						e.Graphics.DrawString(ControlCommonCscont.myLanguageList[451].CurrentDisplay, lbFontTmp2.Font, brush3, FYDLPF2, FYDLPF3);
						e.Graphics.DrawString(ControlCommonCscont.myLanguageList[452].CurrentDisplay, lbFontTmp2.Font, brush3, FYDLPF1, FYDLPF4);
						e.Graphics.DrawString(ControlCommonCscont.myLanguageList[453].CurrentDisplay, lbFontTmp2.Font, brush3, FYDLPF2, FYDLPF4);
					}
					else
					{
						if (PanelBasicTmp.strModel.Contains(".46") || PanelBasicTmp.strModel.EndsWith(".16"))
						{
							if (picNormalDLP46_Image != null)
							{
								e.Graphics.DrawImage(picNormalDLP46_Image, DLPRect1);
							}
							for (int num17 = 0; num17 < 8; num17++)
							{
								string s4 = "A";
								switch (num17)
								{
								case 1:
									s4 = "B";
									break;
								case 2:
									s4 = "C";
									break;
								case 3:
									s4 = "D";
									break;
								case 4:
									s4 = "E";
									break;
								case 5:
									s4 = "F";
									break;
								case 6:
									s4 = "G";
									break;
								case 7:
									s4 = "H";
									break;
								}
								e.Graphics.DrawString(s4, lbFontTmp2.Font, brush3, NormalDLPRect1.X + ((num17 % 2 == 0) ? 0 : NormalDLPF1), NormalDLPRect1.Y + num17 / 2 * NormalDLPF3);
								e.Graphics.DrawString((num17 + 1).ToString(), lbFontTmp2.Font, brush2, NormalDLPRect2.X + ((num17 % 2 == 0) ? 0 : NormalDLPF2), NormalDLPRect2.Y + num17 / 2 * NormalDLPF4);
							}
						}
						else if (PanelBasicTmp.strModel.Contains(".48") || PanelBasicTmp.strModel.EndsWith(".18"))
						{
							if (picNormalDLP48_Image != null)
							{
								e.Graphics.DrawImage(picNormalDLP48_Image, DLPRect2);
							}
							for (int num18 = 0; num18 < 8; num18++)
							{
								string s5 = "A";
								switch (num18)
								{
								case 1:
									s5 = "B";
									break;
								case 2:
									s5 = "C";
									break;
								case 3:
									s5 = "D";
									break;
								case 4:
									s5 = "E";
									break;
								case 5:
									s5 = "F";
									break;
								case 6:
									s5 = "G";
									break;
								case 7:
									s5 = "H";
									break;
								}
								e.Graphics.DrawString(s5, lbFontTmp2.Font, brush3, NormalDLPRect1.X + ((num18 % 2 == 0) ? 0 : NormalDLPF1), 141 + num18 / 2 * 26);
								e.Graphics.DrawString((num18 + 1).ToString(), lbFontTmp2.Font, brush2, 220 + ((num18 % 2 == 0) ? 0 : 32), 137 + num18 / 2 * 28);
							}
						}
					}
				}
				else if (DeviceCommon.EnviroPanelDeviceTypeList.EnviroNewPanelDeviceTypeList.Contains(PanelBasicTmp.DeviceType))
				{
					if (DeviceCommon.EnviroPanelDeviceTypeList.EnviroNewPanelWithNewModeDeviceTypeList.Contains(PanelBasicTmp.DeviceType))
					{
						if (DeviceCommon.EnviroPanelDeviceTypeList.EnviroNewPanelHKNewVersionDeviceTypeListSupport7First.Contains(PanelBasicTmp.DeviceType))
						{
							System.Drawing.RectangleF layoutRectangle16 = new System.Drawing.RectangleF(rect.X, 75f, (float)picMPL43C_46_Image.Width / 4f, (float)picMPL43C_46_Image.Height / 4f);
							e.Graphics.DrawImage(picMPL43C_46_Image, layoutRectangle16);
						}
						else
						{
							System.Drawing.Image image2 = null;
							image2 = DeviceCommon.CommonFunction.GetImageFromFileStream("EnviroPanel\\" + (PanelBasicTmp as DeviceCommon.EnviroPanel).HKVersionPanelStyle + "-1.png");
							if ((PanelBasicTmp as DeviceCommon.EnviroPanel).HKVersionPanelStyle == 210 || (PanelBasicTmp as DeviceCommon.EnviroPanel).HKVersionPanelStyle == 211)
							{
								if (tabConfig.SelectedTab == tabButton && ButtonDataGridViewTmp.CurrentRow != null && ButtonDataGridViewTmp[ButtonDataGridViewTmp.clObject.Index, ButtonDataGridViewTmp.CurrentRow.Index].Value != null && ButtonDataGridViewTmp[ButtonDataGridViewTmp.clObject.Index, ButtonDataGridViewTmp.CurrentRow.Index].Value is DeviceCommon.ACCommon)
								{
									if (image2 != null) image2.Dispose();
									image2 = DeviceCommon.CommonFunction.GetImageFromFileStream("EnviroPanel\\210-2.png");
								}
							}
							if (tabConfig.SelectedTab == tabButton && CurrentSelectedPage >= 2)
							{
								if (image2 != null) image2.Dispose();
								image2 = DeviceCommon.CommonFunction.GetImageFromFileStream("EnviroPanel\\" + (PanelBasicTmp as DeviceCommon.EnviroPanel).HKVersionPanelStyle.ToString() + "-" + CurrentSelectedPage + ".png");
							}
							if (image2 != null)
							{
								System.Drawing.RectangleF layoutRectangle17 = new System.Drawing.RectangleF(rect.X, 75f, image2.Width / 1.6f, image2.Height / 1.6f);
								if (image2.Width == 480)
								{
									layoutRectangle17.X = 12f;
								}
								e.Graphics.DrawImage(image2, layoutRectangle17);
								image2.Dispose();
							}
						}
					}
					else
					{
						if (picEnviro_Image != null)
						{
							e.Graphics.DrawImage(picEnviro_Image, rect);
						}
						for (int num19 = 1; num19 <= 12; num19++)
						{
							System.Drawing.Rectangle layoutRectangle13 = new System.Drawing.Rectangle(EnviroPanelButtonRect.X + (EnviroDistance1 + EnviroPanelButtonRect.Width) * ((num19 - 1) % 3), EnviroPanelButtonRect.Y + (EnviroDistance2 + EnviroPanelButtonRect.Height) * ((num19 - 1) / 3), EnviroPanelButtonRect.Width, EnviroPanelButtonRect.Height);
							using (GraphicsPath path32 = ControlCommonFunction.GetRoundRectPath(layoutRectangle13, EnviroPanelButtonRect.Width / 5))
							{
								e.Graphics.DrawPath(pen4, path32);
							}
							e.Graphics.DrawString(num19.ToString(), lbFontTmp2.Font, brush2, layoutRectangle13, sf);
						}
					}
				}
				else if (DeviceCommon.HotelACPanelDeviceTypeList.mintHotelACDeviceType.Contains(PanelBasicTmp.DeviceType))
				{
					rect = Panel48ViewRect;
					if (picColorACPanel_Image != null)
					{
						e.Graphics.DrawImage(picColorACPanel_Image, rect);
					}
					e.Graphics.DrawString("ON/OFF", lbFontTmp2.Font, brush5, new System.Drawing.PointF(rect.X + 151, rect.Y + 45));
					e.Graphics.DrawString("MODE", lbFontTmp2.Font, brush5, new System.Drawing.PointF(rect.X + 156, rect.Y + 83));
					e.Graphics.DrawString("SPEED", lbFontTmp2.Font, brush5, new System.Drawing.PointF(rect.X + 156, rect.Y + 121));
				}
				else if (DeviceCommon.DoorbellDeviceTypeList.minDoorBellDeviceType.Contains(PanelBasicTmp.DeviceType))
				{
					if (picMPTB01RF_Image != null)
					{
						System.Drawing.Image image3 = picMPTB01RF_Image;
						if (PanelBasicTmp.strModel.Contains("MHB.1010"))
						{
							image3 = picMHB_1010_Image;
							e.Graphics.DrawImage(image3, 30, 70);
						}
						else if (PanelBasicTmp.strModel.Contains("MHBRF.1010"))
						{
							image3 = picMHBRF_1010_Image;
							e.Graphics.DrawImage(image3, 30, 70);
						}
						else if (DeviceCommon.DoorbellDeviceTypeList.minDoorBellFangyue21DeviceTypeList.Contains(PanelBasicTmp.DeviceType))
						{
							image3 = picMPDT1B_Image;
							e.Graphics.DrawImage(image3, 30, 70, 280, 280);
						}
						else
						{
							e.Graphics.DrawImage(image3, -20, 60);
						}
					}
				}
				else if (DeviceCommon.HotelCardReaderDeviceTypeList.RENVETOCardReaderDeviceType.Contains(PanelBasicTmp.DeviceType) && picMHIC_Image != null)
				{
					System.Drawing.Image image5 = picMHIC_Image;
					if (PanelBasicTmp.strModel.Contains("MPTC03.48"))
					{
						image5 = picMPTC03_48_Image;
						e.Graphics.DrawImage(image5, 30, 70);
					}
					else if (PanelBasicTmp.strModel.Contains("MPTC03.46"))
					{
						image5 = picMPTC03_46_Image;
						e.Graphics.DrawImage(image5, 30, 70);
					}
					else
					{
						e.Graphics.DrawImage(image5, 30, 60);
					}
				}
			}
			pen.Dispose();
			pen2.Dispose();
			pen3.Dispose();
			pen4.Dispose();
			brush.Dispose();
			brush2.Dispose();
			brush3.Dispose();
			brush4.Dispose();
			brush5.Dispose();
			brush6.Dispose();
			graphicsPath.Dispose();
			e.Graphics.SmoothingMode = SmoothingMode.None;
		}
	}
}
