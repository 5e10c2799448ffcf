/*
 * Paints a preview of the current panel device (PanelBasicTmp) onto whichever of three preview
 * panels raised Paint. It draws a white rounded background, then a title and hint line, then a
 * device picture picked through chains of device-type list lookups, and finally numbered key
 * overlays on top of that picture. The overlays read the Button tab's grid, ButtonDataGridViewTmp,
 * so the key matching the grid's current row is filled with the selection colour and labelled in
 * white. Positions come from shared fields such as PanelViewRect, Panel48ViewRect, the DLP and
 * Enviro rectangles and offsets, and the sf string format, which must hold usable values whenever
 * a repaint occurs. Pens and brushes are built on each call and disposed at the end of the
 * handler.
 */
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
		/// <summary>
		/// Shared Paint handler. Everything it draws is recomputed on every call from
		/// PanelBasicTmp, the selected tab and the grid's current row. Code that changes any of
		/// those must invalidate the panel for the preview to update, because WinForms calls Paint
		/// only for invalidated areas.
		/// </summary>
		private void pnlPanelView_Paint(object sender, PaintEventArgs e)
		{
			// Drawing continues in only three cases: pnlPanelView1 while tabBasic is selected, or
			// pnlPanelView or pnlOverview2 while tabButton is selected and that panel is visible.
			// Every other sender and tab pairing returns before any pen or brush is created, so
			// nothing needs disposing on that path. The Visible test applies only to the two
			// Button-tab panels.
			if ((tabConfig.SelectedTab != tabBasic || !sender.Equals(pnlPanelView1)) && ((tabConfig.SelectedTab != tabButton || !sender.Equals(pnlPanelView)
				|| !pnlPanelView.Visible) && (tabConfig.SelectedTab != tabButton || !sender.Equals(pnlOverview2)
				|| !pnlOverview2.Visible)))
			{
				return;
			}
			// Anti-aliasing and bicubic interpolation smooth the rounded paths and the scaled
			// device pictures. Only SmoothingMode is set back at the end; the text and
			// interpolation settings stay as set here.
			e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
			e.Graphics.TextRenderingHint = TextRenderingHint.ClearTypeGridFit;
			e.Graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;
			// These GDI+ objects are disposed explicitly in the block at the end of the handler
			// rather than through using blocks. Any early return added after this point has to
			// dispose them as well.
			System.Drawing.Pen keyBorderPen = new System.Drawing.Pen(System.Drawing.Color.FromArgb(51, 51, 51));
			System.Drawing.Pen blackPen = new System.Drawing.Pen(System.Drawing.Color.Black);
			System.Drawing.Pen grayPen = new System.Drawing.Pen(System.Drawing.Color.FromArgb(112, 112, 112));
			System.Drawing.Pen whitePen = new System.Drawing.Pen(System.Drawing.Color.White);
			System.Drawing.Brush redBrush = new System.Drawing.SolidBrush(System.Drawing.Color.FromArgb(255, 107, 107));
			System.Drawing.Brush whiteBrush = new System.Drawing.SolidBrush(System.Drawing.Color.White);
			// textBrush takes pnlPanelView's ForeColor whichever panel is being painted, so all
			// three previews share one text colour. selectedBrush paints the highlighted key in
			// the shared selection blue.
			System.Drawing.Brush textBrush = new System.Drawing.SolidBrush(pnlPanelView.ForeColor);
			System.Drawing.Brush titleBrush = new System.Drawing.SolidBrush(System.Drawing.Color.FromArgb(51, 51, 51));
			System.Drawing.Brush grayBrush = new System.Drawing.SolidBrush(System.Drawing.Color.FromArgb(153, 153, 153));
			System.Drawing.Brush selectedBrush = new System.Drawing.SolidBrush(ControlCommonCscont.SelectedColorBlue);
			// The size comes from pnlPanelView1 regardless of sender. The rounded outline
			// therefore fits pnlPanelView and pnlOverview2 only when their size matches
			// pnlPanelView1.
			System.Drawing.Rectangle rectangle = new System.Drawing.Rectangle(0, 0, pnlPanelView1.Width, pnlPanelView1.Height);
			GraphicsPath backgroundPath = new GraphicsPath();
			// Four quarter arcs of diameter CornerRadius*2 run clockwise from the top-left corner,
			// GraphicsPath joins them with straight edges, and CloseFigure adds the left edge. The
			// -1 keeps the right and bottom arcs inside the last pixel column and row. For
			// example, with CornerRadius 8 and a width of 400, the top-right arc's box starts at x
			// = 400 - 16 - 1 = 383.
			backgroundPath.AddArc(0, 0, CornerRadius * 2, CornerRadius * 2, 180f, 90f);
			backgroundPath.AddArc(rectangle.Width - CornerRadius * 2 - 1, 0, CornerRadius * 2, CornerRadius * 2, 270f, 90f);
			backgroundPath.AddArc(rectangle.Width - CornerRadius * 2 - 1, rectangle.Height - CornerRadius * 2 - 1, CornerRadius * 2, CornerRadius * 2, 0f, 90f);
			backgroundPath.AddArc(0, rectangle.Height - CornerRadius * 2 - 1, CornerRadius * 2, CornerRadius * 2, 90f, 90f);
			backgroundPath.CloseFigure();
			e.Graphics.FillPath(whiteBrush, backgroundPath);
			// On tabBasic the title is drawn for every device type. On tabButton it is drawn only
			// for the families tested here: normal, doorbell, card reader, new Enviro, DLP and
			// metal multi-function lists.
			if (tabConfig.SelectedTab == tabBasic || DeviceCommon.NormalPanelDeviceTypeList.RENVETONormalPanelDeviceTypeList.Contains(PanelBasicTmp.DeviceType) || DeviceCommon.DoorbellDeviceTypeList.minDoorBellDeviceType.Contains(PanelBasicTmp.DeviceType) || DeviceCommon.HotelCardReaderDeviceTypeList.RENVETOCardReaderDeviceType.Contains(PanelBasicTmp.DeviceType) || DeviceCommon.EnviroPanelDeviceTypeList.EnviroNewPanelDeviceTypeList.Contains(PanelBasicTmp.DeviceType) || DeviceCommon.DLPPanelDeviceTypeList.HDLDLPPanelDeviceTypeList.Contains(PanelBasicTmp.DeviceType) || DeviceCommon.MatalMultiFunctionDeviceTypeList.AllMatalMultiFunctionDeviceTypeList.Contains(PanelBasicTmp.DeviceType))
			{
				// The title joins this control's own strDescription with the device's
				// strDescription, separated by a colon.
				string title = strDescription + ": " + PanelBasicTmp.strDescription;
				// 12 is the left margin the title is drawn at. The text is shortened only when
				// margin plus text width would exceed the painted panel's width. It is measured in
				// pnlPanelView1.Font, the same font it is drawn in.
				if (e.Graphics.MeasureString(title, pnlPanelView1.Font).Width + 12f > (float)(sender as Control).Width)
				{
					string shortTitle = "";
					// The width check runs before each character is appended, so the chosen text
					// is the first prefix whose ellipsis form reaches the limit. That text can be
					// up to one character wider than the limit. If no prefix ever reaches the
					// limit, the loop ends without changing title.
					for (int i = 0; i < title.Length; i++)
					{
						if (e.Graphics.MeasureString(shortTitle + "...", pnlPanelView1.Font).Width + 12f >= (float)(sender as Control).Width)
						{
							title = shortTitle + "...";
							break;
						}
						shortTitle += title[i];
					}
				}
				e.Graphics.DrawString(title, pnlPanelView1.Font, titleBrush, 12f, 12f);
				// The second line is language entry 774 followed by the device hint, drawn in
				// lbFontTmp's font at the ModelTop row.
				e.Graphics.DrawString(ControlCommonCscont.myLanguageList[774].CurrentDisplay + ": " + PanelBasicTmp.DeviceHint, lbFontTmp.Font, textBrush, 12f, ModelTop);
			}
			// When isHKVersion is set, everything below is skipped. The preview then holds only
			// the background, plus the title lines where they apply.
			if (!ControlCommonCscont.isHKVersion)
			{
				// rect starts as PanelViewRect. Several normal-panel branches switch it to
				// Panel48ViewRect, and the key overlays drawn later are positioned relative to
				// whichever rect is left here.
				System.Drawing.Rectangle rect = PanelViewRect;
				// This is a standalone if, not part of the else-if chain that starts with the
				// normal-panel test. A type found both in this group and in a later family would
				// therefore get both drawings. Speech control panels also enter here and, unless a
				// sub-list below matches them, reach the default picture at the end of the chain.
				if (DeviceCommon.MatalMultiFunctionDeviceTypeList.AllMatalMultiFunctionDeviceTypeList.Contains(PanelBasicTmp.DeviceType) || DeviceCommon.SpeechControlPanelDeviceTypeList.HDLSpeechControlPanelDeviceTypeList.Contains(PanelBasicTmp.DeviceType))
				{
					// image starts as the group's default picture and is overwritten by the
					// sub-series branches. Only the final else branch draws it unchanged.
					System.Drawing.Image image = picMetalMulti_Image;
					if (DeviceCommon.MatalMultiFunctionDeviceTypeList.MatalMutiFunctionChameleonSeriesDeviceTypeList.Contains(PanelBasicTmp.DeviceType))
					{
						image = picChameleonSeriesEnviro_Image;
						// Most series pictures are scaled into a 280 by 280 box at (30, 70).
						// Branches that pass only a position draw the picture at its own pixel
						// size.
						e.Graphics.DrawImage(image, 30, 70, 280, 280);
					}
					else if (DeviceCommon.MatalMultiFunctionDeviceTypeList.MatalMutiFunctionBingChuanFlagShipDeviceTypeList.Contains(PanelBasicTmp.DeviceType))
					{
						// Glacier flagship pictures use a 300 by 200 box instead of the square
						// one, both here and in the normal-panel chain.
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
						// picFT06_Image is used unless the type is in the 8-button or 6-button
						// sub-list. The null check lets a missing picture skip drawing, because
						// DrawImage throws on a null image.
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
						// This branch catches speech control panels and any metal multi-function
						// types matched by none of the sub-lists above. Types in
						// intDraleLorDeviceType get no picture at all. The rest get the default
						// picture at (0, 36), at its own size.
						e.Graphics.DrawImage(image, 0, 36);
					}
				}
				// Start of an else-if chain over device families, in which only the first matching
				// family draws. Within the normal-panel family a picture is picked first, then key
				// overlays are drawn relative to rect.
				if (DeviceCommon.NormalPanelDeviceTypeList.RENVETONormalPanelDeviceTypeList.Contains(PanelBasicTmp.DeviceType))
				{
					// Only the 4-button and 8-button decorative-light sub-lists have pictures;
					// other members of this list get none. All members of the list are also
					// excluded from the key overlays below.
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
						// The listed device-type codes are tested before MaxKey, so those types
						// get their own picture whatever their key count. For the remaining types,
						// MaxKey values 9, 5, 4, 3 and 2 each choose a picture, and any other
						// MaxKey draws nothing.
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
						// Switching rect here moves the key overlay too. The metal 4-button
						// overlay coordinates below are offsets from Panel48ViewRect.
						rect = Panel48ViewRect;
						if (picY1_Image != null)
						{
							e.Graphics.DrawImage(picY1_Image, rect);
						}
					}
					else if (DeviceCommon.NormalPanelDeviceTypeList.mintMetal6ButtonTouchPanelDeviceType.Contains(PanelBasicTmp.DeviceType))
					{
						// The 6-button metal picture keeps PanelViewRect, and its hand-placed
						// overlay offsets below are relative to that rect.
						if (picY2_Image != null)
						{
							e.Graphics.DrawImage(picY2_Image, rect);
						}
					}
					else if (DeviceCommon.NormalPanelDeviceTypeList.FangYueOneButtonGroupPanelDeviceType.Contains(PanelBasicTmp.DeviceType) || DeviceCommon.NormalPanelDeviceTypeList.FangYueWithoutGroup2ButtonPanelDeviceType.Contains(PanelBasicTmp.DeviceType))
					{
						// Every FangYue variant uses Panel48ViewRect, which matches the fixed key
						// offsets in the FangYue overlay further down.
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
						// Types in FangYue2Button4ControlDeviceType reach this four-button branch
						// but show the two-button picture, picFy2_Image.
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
						// Model-suffix rule: names ending in ".48" or ".48-A", or ending in ".18"
						// without "-46-" inside, use the 48 rect. A model ending in ".18" that
						// contains "-46-" falls through to the next tests and keeps PanelViewRect.
						// Within this rule, FZ touch types get picFZ1_Image and all others get
						// pic48_Image.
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
						// FZ touch types whose model fails the suffix rule keep PanelViewRect and
						// get picFZ2_Image.
						if (picFZ2_Image != null)
						{
							e.Graphics.DrawImage(picFZ2_Image, rect);
						}
					}
					else if (picNormal_Image != null)
					{
						// This is the last resort for normal panels. If picNormal_Image is null no
						// picture is drawn, but the key overlays below are still drawn.
						e.Graphics.DrawImage(picNormal_Image, rect);
					}
					// The touch-key overlay runs only for touch or round-button panels that are
					// outside the FangZhi, FZV11, decorative-light, Chameleon and Satin lists. The
					// else-if further down takes all remaining panels outside the first four of
					// those lists. As a result, Satin panels and non-touch panels get the
					// rocker-row overlay, while the four excluded series get no overlay.
					if (!DeviceCommon.NormalPanelDeviceTypeList.NormalButtonPanelFangZhiSeries.Contains(PanelBasicTmp.DeviceType) && !DeviceCommon.MatalMultiFunctionDeviceTypeList.MatalMutiFunctionFZV11DeviceTypeList.Contains(PanelBasicTmp.DeviceType) && !DeviceCommon.NormalPanelDeviceTypeList.mintPanelWithDecorativeLightDeviceTypeList.Contains(PanelBasicTmp.DeviceType) && !DeviceCommon.NormalPanelDeviceTypeList.mintPanelChameleonSeriesDeviceTypeList.Contains(PanelBasicTmp.DeviceType) && (PanelBasicTmp.isTouchPanel || PanelBasicTmp.RoundButtonPanel) && !DeviceCommon.NormalPanelDeviceTypeList.NormalButtonPanelSatinSeries.Contains(PanelBasicTmp.DeviceType))
					{
						// FangYue panels place keys at fixed pixel offsets from rect, which the
						// picture step set to Panel48ViewRect, rather than at computed gaps.
						if (DeviceCommon.NormalPanelDeviceTypeList.FangYuePanelDeviceType.Contains(PanelBasicTmp.DeviceType))
						{
							if (DeviceCommon.NormalPanelDeviceTypeList.FangYueOneButtonGroupPanelDeviceType.Contains(PanelBasicTmp.DeviceType) || DeviceCommon.NormalPanelDeviceTypeList.FangYueWithoutGroup2ButtonPanelDeviceType.Contains(PanelBasicTmp.DeviceType))
							{
								// Each key box is 25 by 25 pixels. There is one centred box at
								// offset 99, or, when the button is split, an upper box at Y
								// offset 41 and a lower box at Y offset 159.
								System.Drawing.Rectangle singleKeyRect = new System.Drawing.Rectangle(rect.X + 99, rect.Y + 99, 25, 25);
								System.Drawing.Rectangle upperKeyRect = new System.Drawing.Rectangle(rect.X + 99, rect.Y + 41, 25, 25);
								System.Drawing.Rectangle lowerKeyRect = new System.Drawing.Rectangle(rect.X + 99, rect.Y + 159, 25, 25);
								// A value of 1 in ButtonCombination[0] splits the single button
								// into halves labelled 1-1 and 1-2; an empty list gives the
								// unsplit "1". Selection here compares the grid row index, so row
								// 0 highlights the upper half and row 1 the lower half.
								if (PanelBasicTmp.ButtonCombination.Count > 0 && PanelBasicTmp.ButtonCombination[0] == 1)
								{
									if (tabConfig.SelectedTab == tabButton && ButtonDataGridViewTmp.CurrentRow != null && ButtonDataGridViewTmp.CurrentRow.Index == 0)
									{
										using (GraphicsPath path = ControlCommonFunction.GetRoundRectPath(upperKeyRect, 4f))
										{
											e.Graphics.FillPath(selectedBrush, path);
										}
									}
									e.Graphics.DrawString("1-1", lbFontTmp2.Font, (tabConfig.SelectedTab == tabButton && ButtonDataGridViewTmp.CurrentRow != null && ButtonDataGridViewTmp.CurrentRow.Index == 0) ? whiteBrush : textBrush, upperKeyRect, sf);
									if (tabConfig.SelectedTab == tabButton && ButtonDataGridViewTmp.CurrentRow != null && ButtonDataGridViewTmp.CurrentRow.Index == 1)
									{
										using (GraphicsPath path = ControlCommonFunction.GetRoundRectPath(lowerKeyRect, 4f))
										{
											e.Graphics.FillPath(selectedBrush, path);
										}
									}
									e.Graphics.DrawString("1-2", lbFontTmp2.Font, (tabConfig.SelectedTab == tabButton && ButtonDataGridViewTmp.CurrentRow != null && ButtonDataGridViewTmp.CurrentRow.Index == 1) ? whiteBrush : textBrush, lowerKeyRect, sf);
								}
								else
								{
									if (tabConfig.SelectedTab == tabButton && ButtonDataGridViewTmp.CurrentRow != null && ButtonDataGridViewTmp.CurrentRow.Index == 0)
									{
										using (GraphicsPath path = ControlCommonFunction.GetRoundRectPath(singleKeyRect, 4f))
										{
											e.Graphics.FillPath(selectedBrush, path);
										}
									}
									e.Graphics.DrawString("1", lbFontTmp2.Font, (tabConfig.SelectedTab == tabButton && ButtonDataGridViewTmp.CurrentRow != null && ButtonDataGridViewTmp.CurrentRow.Index == 0) ? whiteBrush : textBrush, singleKeyRect, sf);
								}
							}
							else if (DeviceCommon.NormalPanelDeviceTypeList.FangYueTwoButtonPanelDeviceType.Contains(PanelBasicTmp.DeviceType) || DeviceCommon.NormalPanelDeviceTypeList.FangYueWithoutGroup4ButtonPanelDeviceType.Contains(PanelBasicTmp.DeviceType))
							{
								// Two buttons sit side by side. For j = 2 the unsplit box sits at
								// rect.X + 51 + 88 = rect.X + 139, and the split boxes at rect.X +
								// 45 + 73 = rect.X + 118. Y offsets are 99 for unsplit keys, and
								// 38 and 149 for the split halves.
								for (int j = 1; j <= 2; j++)
								{
									System.Drawing.Rectangle keyRect = new System.Drawing.Rectangle(rect.X + 51 + (j - 1) * 88, rect.Y + 99, 25, 25);
									System.Drawing.Rectangle upperKeyRect = new System.Drawing.Rectangle(rect.X + 45 + (j - 1) * 73, rect.Y + 38, 25, 25);
									System.Drawing.Rectangle lowerKeyRect = new System.Drawing.Rectangle(rect.X + 45 + (j - 1) * 73, rect.Y + 149, 25, 25);
									// Splitting needs both membership in
									// minWithButtonGroupPanelDeviceType and a 1 at index j-1. A
									// list shorter than j leaves that button unsplit. After both
									// halves are drawn, continue skips the unsplit drawing for the
									// same button.
									if (DeviceCommon.NormalPanelDeviceTypeList.minWithButtonGroupPanelDeviceType.Contains(PanelBasicTmp.DeviceType) && PanelBasicTmp.ButtonCombination.Count > j - 1 && PanelBasicTmp.ButtonCombination[j - 1] == 1)
									{
										// Unlike the one-button case, selection compares the text
										// in the grid's clButton column rather than the row index.
										// The upper half is highlighted when that text ends with
										// "j-1", the lower half when it ends with "j-2".
										if (tabConfig.SelectedTab == tabButton && ButtonDataGridViewTmp.CurrentRow != null && ButtonDataGridViewTmp.CurrentRow.Cells[ButtonDataGridViewTmp.clButton.Index].Value.ToString().EndsWith(j + "-1"))
										{
											using (GraphicsPath path = ControlCommonFunction.GetRoundRectPath(upperKeyRect, 4f))
											{
												e.Graphics.FillPath(selectedBrush, path);
											}
										}
										e.Graphics.DrawString(j + "-1", lbFontTmp2.Font, (tabConfig.SelectedTab == tabButton && ButtonDataGridViewTmp.CurrentRow != null && ButtonDataGridViewTmp.CurrentRow.Cells[ButtonDataGridViewTmp.clButton.Index].Value.ToString().EndsWith(j + "-1")) ? whiteBrush : textBrush, upperKeyRect, sf);
										if (tabConfig.SelectedTab == tabButton && ButtonDataGridViewTmp.CurrentRow != null && ButtonDataGridViewTmp.CurrentRow.Cells[ButtonDataGridViewTmp.clButton.Index].Value.ToString().EndsWith(j + "-2"))
										{
											using (GraphicsPath path = ControlCommonFunction.GetRoundRectPath(lowerKeyRect, 4f))
											{
												e.Graphics.FillPath(selectedBrush, path);
											}
										}
										e.Graphics.DrawString(j + "-2", lbFontTmp2.Font, (tabConfig.SelectedTab == tabButton && ButtonDataGridViewTmp.CurrentRow != null && ButtonDataGridViewTmp.CurrentRow.Cells[ButtonDataGridViewTmp.clButton.Index].Value.ToString().EndsWith(j + "-2")) ? whiteBrush : textBrush, lowerKeyRect, sf);
										continue;
									}
									// An unsplit button matches only grid text that has no dash
									// and ends with the button number. A row labelled "2-1"
									// therefore never highlights unsplit button 2.
									if (tabConfig.SelectedTab == tabButton && ButtonDataGridViewTmp.CurrentRow != null && !ButtonDataGridViewTmp.CurrentRow.Cells[ButtonDataGridViewTmp.clButton.Index].Value.ToString().Contains("-") && ButtonDataGridViewTmp.CurrentRow.Cells[ButtonDataGridViewTmp.clButton.Index].Value.ToString().EndsWith(j.ToString()))
									{
										using (GraphicsPath path = ControlCommonFunction.GetRoundRectPath(keyRect, 4f))
										{
											e.Graphics.FillPath(selectedBrush, path);
										}
									}
									e.Graphics.DrawString(j.ToString(), lbFontTmp2.Font, (tabConfig.SelectedTab == tabButton && ButtonDataGridViewTmp.CurrentRow != null && !ButtonDataGridViewTmp.CurrentRow.Cells[ButtonDataGridViewTmp.clButton.Index].Value.ToString().Contains("-") && ButtonDataGridViewTmp.CurrentRow.Cells[ButtonDataGridViewTmp.clButton.Index].Value.ToString().EndsWith(j.ToString())) ? whiteBrush : textBrush, keyRect, sf);
								}
							}
							else if (DeviceCommon.NormalPanelDeviceTypeList.FangYueFourButtonPanelDeviceType.Contains(PanelBasicTmp.DeviceType) || DeviceCommon.NormalPanelDeviceTypeList.FangYueWithoutGroup8ButtonPanelDeviceType.Contains(PanelBasicTmp.DeviceType))
							{
								// The boxes form a 2 by 2 grid: even k goes to the right column
								// (+102), and k of 3 or 4 goes to the lower row. For k = 3 the
								// unsplit box lands at (rect.X + 51, rect.Y + 142), and the split
								// boxes at Y offsets 120 and 175.
								for (int k = 1; k <= 4; k++)
								{
									System.Drawing.Rectangle keyRect = new System.Drawing.Rectangle(rect.X + 51 + ((k % 2 == 0) ? 1 : 0) * 102, rect.Y + 56 + ((k <= 2) ? 0 : 1) * 86, 25, 25);
									System.Drawing.Rectangle upperKeyRect = new System.Drawing.Rectangle(rect.X + 45 + ((k % 2 == 0) ? 1 : 0) * 102, rect.Y + 24 + ((k <= 2) ? 0 : 1) * 96, 25, 25);
									System.Drawing.Rectangle lowerKeyRect = new System.Drawing.Rectangle(rect.X + 45 + ((k % 2 == 0) ? 1 : 0) * 102, rect.Y + 79 + ((k <= 2) ? 0 : 1) * 96, 25, 25);
									if (DeviceCommon.NormalPanelDeviceTypeList.minWithButtonGroupPanelDeviceType.Contains(PanelBasicTmp.DeviceType) && PanelBasicTmp.ButtonCombination.Count > k - 1 && PanelBasicTmp.ButtonCombination[k - 1] == 1)
									{
										// In the lower row the two halves trade places, so "k-1"
										// is drawn in the lower box and "k-2" in the upper one.
										// For k = 3 this puts "3-1" at Y offset 175 and "3-2" at
										// 120.
										if (k >= 3)
										{
											int y = upperKeyRect.Y;
											upperKeyRect.Y = lowerKeyRect.Y;
											lowerKeyRect.Y = y;
										}
										if (tabConfig.SelectedTab == tabButton && ButtonDataGridViewTmp.CurrentRow != null && ButtonDataGridViewTmp.CurrentRow.Cells[ButtonDataGridViewTmp.clButton.Index].Value.ToString().EndsWith(k + "-1"))
										{
											using (GraphicsPath path = ControlCommonFunction.GetRoundRectPath(upperKeyRect, 4f))
											{
												e.Graphics.FillPath(selectedBrush, path);
											}
										}
										e.Graphics.DrawString(k + "-1", lbFontTmp2.Font, (tabConfig.SelectedTab == tabButton && ButtonDataGridViewTmp.CurrentRow != null && ButtonDataGridViewTmp.CurrentRow.Cells[ButtonDataGridViewTmp.clButton.Index].Value.ToString().EndsWith(k + "-1")) ? whiteBrush : textBrush, upperKeyRect, sf);
										if (tabConfig.SelectedTab == tabButton && ButtonDataGridViewTmp.CurrentRow != null && ButtonDataGridViewTmp.CurrentRow.Cells[ButtonDataGridViewTmp.clButton.Index].Value.ToString().EndsWith(k + "-2"))
										{
											using (GraphicsPath path = ControlCommonFunction.GetRoundRectPath(lowerKeyRect, 4f))
											{
												e.Graphics.FillPath(selectedBrush, path);
											}
										}
										e.Graphics.DrawString(k + "-2", lbFontTmp2.Font, (tabConfig.SelectedTab == tabButton && ButtonDataGridViewTmp.CurrentRow != null && ButtonDataGridViewTmp.CurrentRow.Cells[ButtonDataGridViewTmp.clButton.Index].Value.ToString().EndsWith(k + "-2")) ? whiteBrush : textBrush, lowerKeyRect, sf);
										continue;
									}
									if (tabConfig.SelectedTab == tabButton && ButtonDataGridViewTmp.CurrentRow != null && !ButtonDataGridViewTmp.CurrentRow.Cells[ButtonDataGridViewTmp.clButton.Index].Value.ToString().Contains("-") && ButtonDataGridViewTmp.CurrentRow.Cells[ButtonDataGridViewTmp.clButton.Index].Value.ToString().EndsWith(k.ToString()))
									{
										using (GraphicsPath path = ControlCommonFunction.GetRoundRectPath(keyRect, 4f))
										{
											e.Graphics.FillPath(selectedBrush, path);
										}
									}
									e.Graphics.DrawString(k.ToString(), lbFontTmp2.Font, (tabConfig.SelectedTab == tabButton && ButtonDataGridViewTmp.CurrentRow != null && !ButtonDataGridViewTmp.CurrentRow.Cells[ButtonDataGridViewTmp.clButton.Index].Value.ToString().Contains("-") && ButtonDataGridViewTmp.CurrentRow.Cells[ButtonDataGridViewTmp.clButton.Index].Value.ToString().EndsWith(k.ToString())) ? whiteBrush : textBrush, keyRect, sf);
								}
							}
						}
						else
						{
							// Non-FangYue touch panels get 25-pixel boxes laid out from
							// intMaxValue and spaced evenly within rect. The metal 4-button and
							// 6-button series are the exception and use hand-placed offsets.
							int keyWidth = 25;
							int keyHeight = 25;
							// Only intMaxValue 1, 2, 3, 4 and 6 have layouts; any other value
							// draws no keys. Grid rows map to keys in drawing order, so key n is
							// highlighted when the current row index is n-1.
							switch (PanelBasicTmp.intMaxValue)
							{
							case 2:
							{
								// Two keys are stacked in the centre column, with three equal gaps
								// above, between and below them. For a rect 200 pixels high, gap =
								// (200 - 50) / 3 = 50, so the tops are at 50 and 125, leaving 50
								// below.
								int keyGap = (rect.Height - PanelBasicTmp.intMaxValue * keyHeight) / 3;
								int keyTop = keyGap;
								for (int m = 0; m < PanelBasicTmp.intMaxValue; m++)
								{
									System.Drawing.Rectangle keyRect = new System.Drawing.Rectangle(rect.X + (rect.Width - keyWidth) / 2, rect.Y + keyTop, keyWidth, keyHeight);
									using (GraphicsPath path = ControlCommonFunction.GetRoundRectPath(keyRect, 7f))
									{
										// Each key path is stroked first and then filled, so the
										// fill paints over the inner half of the outline.
										// GetRoundRectPath is called twice because each using
										// block disposes its own path.
										e.Graphics.DrawPath(keyBorderPen, path);
									}
									using (GraphicsPath path = ControlCommonFunction.GetRoundRectPath(keyRect, 7f))
									{
										e.Graphics.FillPath((tabConfig.SelectedTab == tabButton && ButtonDataGridViewTmp.CurrentRow != null && ButtonDataGridViewTmp.CurrentRow.Index == m) ? selectedBrush : whiteBrush, path);
									}
									e.Graphics.DrawString((m + 1).ToString(), lbFontTmp2.Font, (tabConfig.SelectedTab == tabButton && ButtonDataGridViewTmp.CurrentRow != null && ButtonDataGridViewTmp.CurrentRow.Index == m) ? whiteBrush : textBrush, keyRect, sf);
									keyTop += keyHeight + keyGap;
								}
								break;
							}
							case 3:
							{
								// Three keys: one centred key on top and two in a second row. The
								// vertical gap is therefore sized for two rows of keys, not three.
								int keyGap = (rect.Height - 2 * keyHeight) / 3;
								int keyTop = keyGap;
								System.Drawing.Rectangle firstKeyRect = new System.Drawing.Rectangle(rect.X + (rect.Width - keyWidth) / 2, rect.Y + keyTop, keyWidth, keyHeight);
								using (GraphicsPath path = ControlCommonFunction.GetRoundRectPath(firstKeyRect, 7f))
								{
									e.Graphics.DrawPath(keyBorderPen, path);
								}
								using (GraphicsPath path = ControlCommonFunction.GetRoundRectPath(firstKeyRect, 7f))
								{
									e.Graphics.FillPath((tabConfig.SelectedTab == tabButton && ButtonDataGridViewTmp.CurrentRow != null && ButtonDataGridViewTmp.CurrentRow.Index == 0) ? selectedBrush : whiteBrush, path);
								}
								e.Graphics.DrawString("1", lbFontTmp2.Font, (tabConfig.SelectedTab == tabButton && ButtonDataGridViewTmp.CurrentRow != null && ButtonDataGridViewTmp.CurrentRow.Index == 0) ? whiteBrush : textBrush, firstKeyRect, sf);
								keyTop = keyTop + keyHeight + keyGap;
								// keyGap is reused as the horizontal spacing for the bottom pair.
								// For a rect 220 wide, (220 - 50) / 3 = 56, which gives lefts of
								// 56 and 137.
								keyGap = (rect.Width - 2 * keyWidth) / 3;
								int keyLeft = keyGap;
								for (int n = 2; n <= 3; n++)
								{
									System.Drawing.Rectangle keyRect = new System.Drawing.Rectangle(rect.X + keyLeft, rect.Y + keyTop, keyWidth, keyHeight);
									using (GraphicsPath path = ControlCommonFunction.GetRoundRectPath(keyRect, 7f))
									{
										e.Graphics.DrawPath(keyBorderPen, path);
									}
									using (GraphicsPath path = ControlCommonFunction.GetRoundRectPath(keyRect, 7f))
									{
										e.Graphics.FillPath((tabConfig.SelectedTab == tabButton && ButtonDataGridViewTmp.CurrentRow != null && ButtonDataGridViewTmp.CurrentRow.Index == n - 1) ? selectedBrush : whiteBrush, path);
									}
									e.Graphics.DrawString(n.ToString(), lbFontTmp2.Font, (tabConfig.SelectedTab == tabButton && ButtonDataGridViewTmp.CurrentRow != null && ButtonDataGridViewTmp.CurrentRow.Index == n - 1) ? whiteBrush : textBrush, keyRect, sf);
									keyLeft = keyLeft + keyWidth + keyGap;
								}
								break;
							}
							case 4:
							case 6:
								// intMaxValue 4 and 6 share this case. The metal 4-button and
								// 6-button series are checked by type first and use hand-placed
								// boxes; only other types use the computed grid.
								if (DeviceCommon.NormalPanelDeviceTypeList.mintMetal4ButtonTouchPanelDeviceType.Contains(PanelBasicTmp.DeviceType))
								{
									System.Drawing.Rectangle key1Rect = new System.Drawing.Rectangle(rect.X + 21, rect.Y + 26, 25, 25);
									System.Drawing.Rectangle key2Rect = new System.Drawing.Rectangle(rect.X + 171, rect.Y + 26, 25, 25);
									System.Drawing.Rectangle key3Rect = new System.Drawing.Rectangle(rect.X + 21, rect.Y + 174, 25, 25);
									System.Drawing.Rectangle key4Rect = new System.Drawing.Rectangle(rect.X + 171, rect.Y + 174, 25, 25);
									if (tabConfig.SelectedTab == tabButton && ButtonDataGridViewTmp.CurrentRow != null && ButtonDataGridViewTmp.CurrentRow.Index == 0)
									{
										using (GraphicsPath path = ControlCommonFunction.GetRoundRectPath(key1Rect, 4f))
										{
											e.Graphics.FillPath(selectedBrush, path);
										}
									}
									e.Graphics.DrawString("1", lbFontTmp2.Font, (tabConfig.SelectedTab == tabButton && ButtonDataGridViewTmp.CurrentRow != null && ButtonDataGridViewTmp.CurrentRow.Index == 0) ? whiteBrush : textBrush, key1Rect, sf);
									if (tabConfig.SelectedTab == tabButton && ButtonDataGridViewTmp.CurrentRow != null && ButtonDataGridViewTmp.CurrentRow.Index == 1)
									{
										using (GraphicsPath path = ControlCommonFunction.GetRoundRectPath(key2Rect, 4f))
										{
											e.Graphics.FillPath(selectedBrush, path);
										}
									}
									e.Graphics.DrawString("2", lbFontTmp2.Font, (tabConfig.SelectedTab == tabButton && ButtonDataGridViewTmp.CurrentRow != null && ButtonDataGridViewTmp.CurrentRow.Index == 1) ? whiteBrush : textBrush, key2Rect, sf);
									if (tabConfig.SelectedTab == tabButton && ButtonDataGridViewTmp.CurrentRow != null && ButtonDataGridViewTmp.CurrentRow.Index == 2)
									{
										using (GraphicsPath path = ControlCommonFunction.GetRoundRectPath(key3Rect, 4f))
										{
											e.Graphics.FillPath(selectedBrush, path);
										}
									}
									e.Graphics.DrawString("3", lbFontTmp2.Font, (tabConfig.SelectedTab == tabButton && ButtonDataGridViewTmp.CurrentRow != null && ButtonDataGridViewTmp.CurrentRow.Index == 2) ? whiteBrush : textBrush, key3Rect, sf);
									if (tabConfig.SelectedTab == tabButton && ButtonDataGridViewTmp.CurrentRow != null && ButtonDataGridViewTmp.CurrentRow.Index == 3)
									{
										using (GraphicsPath path = ControlCommonFunction.GetRoundRectPath(key4Rect, 4f))
										{
											e.Graphics.FillPath(selectedBrush, path);
										}
									}
									e.Graphics.DrawString("4", lbFontTmp2.Font, (tabConfig.SelectedTab == tabButton && ButtonDataGridViewTmp.CurrentRow != null && ButtonDataGridViewTmp.CurrentRow.Index == 3) ? whiteBrush : textBrush, key4Rect, sf);
									// The letters A and B are drawn in white at fixed offsets.
									// They are never highlighted and are not tied to grid rows.
									e.Graphics.DrawString("A", lbFontTmp2.Font, whiteBrush, new System.Drawing.PointF(rect.X + 30, rect.Y + 103));
									e.Graphics.DrawString("B", lbFontTmp2.Font, whiteBrush, new System.Drawing.PointF(rect.X + 180, rect.Y + 103));
								}
								else if (DeviceCommon.NormalPanelDeviceTypeList.mintMetal6ButtonTouchPanelDeviceType.Contains(PanelBasicTmp.DeviceType))
								{
									// Six boxes sit in two columns (X offsets 12 and 151) and
									// three rows (Y offsets 7, 100 and 198), numbered left to
									// right and top to bottom. The letters A to D are placed
									// between the rows.
									System.Drawing.Rectangle key1Rect = new System.Drawing.Rectangle(rect.X + 12, rect.Y + 7, 25, 25);
									System.Drawing.Rectangle key2Rect = new System.Drawing.Rectangle(rect.X + 151, rect.Y + 7, 25, 25);
									System.Drawing.Rectangle key3Rect = new System.Drawing.Rectangle(rect.X + 12, rect.Y + 100, 25, 25);
									System.Drawing.Rectangle key4Rect = new System.Drawing.Rectangle(rect.X + 151, rect.Y + 100, 25, 25);
									System.Drawing.Rectangle key5Rect = new System.Drawing.Rectangle(rect.X + 12, rect.Y + 198, 25, 25);
									System.Drawing.Rectangle key6Rect = new System.Drawing.Rectangle(rect.X + 151, rect.Y + 198, 25, 25);
									if (tabConfig.SelectedTab == tabButton && ButtonDataGridViewTmp.CurrentRow != null && ButtonDataGridViewTmp.CurrentRow.Index == 0)
									{
										using (GraphicsPath path = ControlCommonFunction.GetRoundRectPath(key1Rect, 4f))
										{
											e.Graphics.FillPath(selectedBrush, path);
										}
									}
									e.Graphics.DrawString("1", lbFontTmp2.Font, (tabConfig.SelectedTab == tabButton && ButtonDataGridViewTmp.CurrentRow != null && ButtonDataGridViewTmp.CurrentRow.Index == 0) ? whiteBrush : textBrush, key1Rect, sf);
									if (tabConfig.SelectedTab == tabButton && ButtonDataGridViewTmp.CurrentRow != null && ButtonDataGridViewTmp.CurrentRow.Index == 1)
									{
										using (GraphicsPath path = ControlCommonFunction.GetRoundRectPath(key2Rect, 4f))
										{
											e.Graphics.FillPath(selectedBrush, path);
										}
									}
									e.Graphics.DrawString("2", lbFontTmp2.Font, (tabConfig.SelectedTab == tabButton && ButtonDataGridViewTmp.CurrentRow != null && ButtonDataGridViewTmp.CurrentRow.Index == 1) ? whiteBrush : textBrush, key2Rect, sf);
									if (tabConfig.SelectedTab == tabButton && ButtonDataGridViewTmp.CurrentRow != null && ButtonDataGridViewTmp.CurrentRow.Index == 2)
									{
										using (GraphicsPath path = ControlCommonFunction.GetRoundRectPath(key3Rect, 4f))
										{
											e.Graphics.FillPath(selectedBrush, path);
										}
									}
									e.Graphics.DrawString("3", lbFontTmp2.Font, (tabConfig.SelectedTab == tabButton && ButtonDataGridViewTmp.CurrentRow != null && ButtonDataGridViewTmp.CurrentRow.Index == 2) ? whiteBrush : textBrush, key3Rect, sf);
									if (tabConfig.SelectedTab == tabButton && ButtonDataGridViewTmp.CurrentRow != null && ButtonDataGridViewTmp.CurrentRow.Index == 3)
									{
										using (GraphicsPath path = ControlCommonFunction.GetRoundRectPath(key4Rect, 4f))
										{
											e.Graphics.FillPath(selectedBrush, path);
										}
									}
									e.Graphics.DrawString("4", lbFontTmp2.Font, (tabConfig.SelectedTab == tabButton && ButtonDataGridViewTmp.CurrentRow != null && ButtonDataGridViewTmp.CurrentRow.Index == 3) ? whiteBrush : textBrush, key4Rect, sf);
									if (tabConfig.SelectedTab == tabButton && ButtonDataGridViewTmp.CurrentRow != null && ButtonDataGridViewTmp.CurrentRow.Index == 4)
									{
										using (GraphicsPath path = ControlCommonFunction.GetRoundRectPath(key5Rect, 4f))
										{
											e.Graphics.FillPath(selectedBrush, path);
										}
									}
									e.Graphics.DrawString("5", lbFontTmp2.Font, (tabConfig.SelectedTab == tabButton && ButtonDataGridViewTmp.CurrentRow != null && ButtonDataGridViewTmp.CurrentRow.Index == 4) ? whiteBrush : textBrush, key5Rect, sf);
									if (tabConfig.SelectedTab == tabButton && ButtonDataGridViewTmp.CurrentRow != null && ButtonDataGridViewTmp.CurrentRow.Index == 5)
									{
										using (GraphicsPath path = ControlCommonFunction.GetRoundRectPath(key6Rect, 4f))
										{
											e.Graphics.FillPath(selectedBrush, path);
										}
									}
									e.Graphics.DrawString("6", lbFontTmp2.Font, (tabConfig.SelectedTab == tabButton && ButtonDataGridViewTmp.CurrentRow != null && ButtonDataGridViewTmp.CurrentRow.Index == 5) ? whiteBrush : textBrush, key6Rect, sf);
									e.Graphics.DrawString("A", lbFontTmp2.Font, whiteBrush, new System.Drawing.PointF(rect.X + 21, rect.Y + 70));
									e.Graphics.DrawString("B", lbFontTmp2.Font, whiteBrush, new System.Drawing.PointF(rect.X + 160, rect.Y + 70));
									e.Graphics.DrawString("C", lbFontTmp2.Font, whiteBrush, new System.Drawing.PointF(rect.X + 21, rect.Y + 163));
									e.Graphics.DrawString("D", lbFontTmp2.Font, whiteBrush, new System.Drawing.PointF(rect.X + 160, rect.Y + 163));
								}
								else
								{
									// The grid has intMaxValue / 2 rows and two columns with equal
									// gaps. For intMaxValue 6 in a 200 by 200 rect, rowGap = (200
									// - 75) / 4 = 31 and columnGap = (200 - 50) / 3 = 50. That
									// gives tops of 31, 87 and 143 and lefts of 50 and 125.
									int rowGap = (rect.Height - PanelBasicTmp.intMaxValue / 2 * keyHeight) / (PanelBasicTmp.intMaxValue / 2 + 1);
									int columnGap = (rect.Width - 2 * keyWidth) / 3;
									int keyTop = rowGap;
									int keyLeft = columnGap;
									for (int row = 0; row < PanelBasicTmp.intMaxValue / 2; row++)
									{
										keyLeft = columnGap;
										for (int column = 0; column < 2; column++)
										{
											System.Drawing.Rectangle keyRect = new System.Drawing.Rectangle(rect.X + keyLeft, rect.Y + keyTop, keyWidth, keyHeight);
											using (GraphicsPath path = ControlCommonFunction.GetRoundRectPath(keyRect, 7f))
											{
												e.Graphics.DrawPath(keyBorderPen, path);
											}
											using (GraphicsPath path = ControlCommonFunction.GetRoundRectPath(keyRect, 7f))
											{
												// Key numbers run across each row first: row 1,
												// column 0 is index 2 and carries the label "3".
												e.Graphics.FillPath((tabConfig.SelectedTab == tabButton && ButtonDataGridViewTmp.CurrentRow != null && ButtonDataGridViewTmp.CurrentRow.Index == row * 2 + column) ? selectedBrush : whiteBrush, path);
											}
											e.Graphics.DrawString((row * 2 + column + 1).ToString(), lbFontTmp2.Font, (tabConfig.SelectedTab == tabButton && ButtonDataGridViewTmp.CurrentRow != null && ButtonDataGridViewTmp.CurrentRow.Index == row * 2 + column) ? whiteBrush : textBrush, keyRect, sf);
											keyLeft = keyLeft + keyWidth + columnGap;
										}
										keyTop = keyTop + keyHeight + rowGap;
									}
								}
								break;
							case 1:
							{
								// A single key is centred both ways. For a rect 200 pixels high
								// its top is (200 - 25) / 2 = 87.
								int keyGap = (rect.Height - keyHeight) / 2;
								int keyTop = keyGap;
								System.Drawing.Rectangle keyRect = new System.Drawing.Rectangle(rect.X + (rect.Width - keyWidth) / 2, rect.Y + keyTop, keyWidth, keyHeight);
								using (GraphicsPath path = ControlCommonFunction.GetRoundRectPath(keyRect, 7f))
								{
									e.Graphics.DrawPath(keyBorderPen, path);
								}
								using (GraphicsPath path = ControlCommonFunction.GetRoundRectPath(keyRect, 7f))
								{
									e.Graphics.FillPath((tabConfig.SelectedTab == tabButton && ButtonDataGridViewTmp.CurrentRow != null && ButtonDataGridViewTmp.CurrentRow.Index == 0) ? selectedBrush : whiteBrush, path);
								}
								e.Graphics.DrawString("1", lbFontTmp2.Font, (tabConfig.SelectedTab == tabButton && ButtonDataGridViewTmp.CurrentRow != null && ButtonDataGridViewTmp.CurrentRow.Index == 0) ? whiteBrush : textBrush, keyRect, sf);
								break;
							}
							}
						}
					}
					else if (!DeviceCommon.NormalPanelDeviceTypeList.NormalButtonPanelFangZhiSeries.Contains(PanelBasicTmp.DeviceType) && !DeviceCommon.MatalMultiFunctionDeviceTypeList.MatalMutiFunctionFZV11DeviceTypeList.Contains(PanelBasicTmp.DeviceType) && !DeviceCommon.NormalPanelDeviceTypeList.mintPanelWithDecorativeLightDeviceTypeList.Contains(PanelBasicTmp.DeviceType) && !DeviceCommon.NormalPanelDeviceTypeList.mintPanelChameleonSeriesDeviceTypeList.Contains(PanelBasicTmp.DeviceType))
					{
						// Rocker-row overlay: intMaxValue / 2 full-width rows, 23 pixels high with
						// 2-pixel spacing, each split into a left and a right key. rowTop centres
						// the block using (intMaxValue - 1) * 2 for the spacing. With intMaxValue
						// 4 and a rect height of 200, rowTop = (200 - 46 - 6) / 2 = 74, so the
						// rows start at 74 and 99.
						int rowTop = (rect.Height - PanelBasicTmp.intMaxValue / 2 * 23 - (PanelBasicTmp.intMaxValue - 1) * 2) / 2;
						for (int row = 1; row <= PanelBasicTmp.intMaxValue / 2; row++)
						{
							// Each row is inset 20 pixels on both sides of rect. Its outline is
							// stroked first and then filled white.
							System.Drawing.Rectangle rowRect = new System.Drawing.Rectangle(rect.X + 20, rect.Y + rowTop, rect.Width - 40, 23);
							using (GraphicsPath path = ControlCommonFunction.GetRoundRectPath(rowRect, 2f))
							{
								e.Graphics.DrawPath(keyBorderPen, path);
							}
							using (GraphicsPath path = ControlCommonFunction.GetRoundRectPath(rowRect, 2f))
							{
								e.Graphics.FillPath(whiteBrush, path);
							}
							string leftText = (row * 2 - 1).ToString();
							string rightText = (row * 2).ToString();
							bool hasRightKey = true;
							int size = 2;
							bool rightSelected = false;
							bool leftSelected = false;
							// Selection here does not use the row index. It reads the
							// FunctionBasic stored in the grid's clObject column and compares its
							// LoopID to this row's key numbers. A current row without a
							// FunctionBasic leaves both halves unselected.
							if (tabConfig.SelectedTab == tabButton && ButtonDataGridViewTmp.CurrentRow != null && ButtonDataGridViewTmp[ButtonDataGridViewTmp.clObject.Index, ButtonDataGridViewTmp.CurrentRow.Index].Value != null && ButtonDataGridViewTmp[ButtonDataGridViewTmp.clObject.Index, ButtonDataGridViewTmp.CurrentRow.Index].Value is FunctionBasic)
							{
								FunctionBasic functionBasic = (FunctionBasic)ButtonDataGridViewTmp[ButtonDataGridViewTmp.clObject.Index, ButtonDataGridViewTmp.CurrentRow.Index].Value;
								if (DeviceCommon.NormalPanelDeviceTypeList.NormalButtonPanelSatinSeries.Contains(PanelBasicTmp.DeviceType))
								{
									// Satin numbering counts all left keys first and the right
									// keys after them. With intMaxValue 8, row 2's left key has
									// LoopID 2 and its right key LoopID 6. Other panels number
									// across each row, so row 2 holds LoopIDs 3 and 4.
									rightSelected = (functionBasic.LoopID == row + PanelBasicTmp.intMaxValue / 2);
									leftSelected = (functionBasic.LoopID == row);
								}
								else
								{
									rightSelected = (functionBasic.LoopID == row * 2);
									leftSelected = (functionBasic.LoopID == row * 2 - 1);
								}
							}
							System.Drawing.Rectangle leftRect = new System.Drawing.Rectangle(rowRect.X, rowRect.Y, rowRect.Width / 2, rowRect.Height);
							System.Drawing.Rectangle rightRect = new System.Drawing.Rectangle(rowRect.X + rowRect.Width / 2, rowRect.Y, rowRect.Width / 2, rowRect.Height);
							if (DeviceCommon.NormalPanelDeviceTypeList.NormalButtonPanelSatinSeries.Contains(PanelBasicTmp.DeviceType))
							{
								// For Satin panels, a ButtonCombination entry other than 1 merges
								// the row into one full-width key labelled with the row number. A
								// value of 1, or a list too short to have this entry, shows the
								// split labels "row-1" and "row-2". Other panels keep the plain
								// numbers 2r-1 and 2r.
								if (PanelBasicTmp.ButtonCombination.Count > row - 1 && PanelBasicTmp.ButtonCombination[row - 1] != 1)
								{
									leftText = row.ToString();
									size = 4;
									leftRect = new System.Drawing.Rectangle(rowRect.X, rowRect.Y, rowRect.Width, rowRect.Height);
									hasRightKey = false;
								}
								else
								{
									leftText = row + "-1";
									rightText = row + "-2";
								}
							}
							if (leftSelected)
							{
								// The outer left corners of the highlight use 4-pixel arcs. The
								// right corners use size, which is 2 where the two halves meet so
								// they join almost square, and 4 for a merged full-width key so
								// all four corners match. The path is disposed by hand afterwards.
								GraphicsPath leftPath = new GraphicsPath();
								leftPath.StartFigure();
								leftPath.AddArc(leftRect.X, leftRect.Y, 4, 4, 180f, 90f);
								leftPath.AddArc(leftRect.X + leftRect.Width - size, leftRect.Y, size, size, 270f, 90f);
								leftPath.AddArc(leftRect.X + leftRect.Width - size, leftRect.Y + leftRect.Height - size, size, size, 0f, 90f);
								leftPath.AddArc(leftRect.X, leftRect.Y + leftRect.Height - 4, 4, 4, 90f, 90f);
								leftPath.CloseFigure();
								e.Graphics.FillPath(selectedBrush, leftPath);
								leftPath.Dispose();
							}
							e.Graphics.DrawString(leftText, lbFontTmp2.Font, leftSelected ? whiteBrush : textBrush, leftRect, sf);
							if (hasRightKey)
							{
								if (rightSelected)
								{
									// This mirrors the left highlight: 2-pixel arcs on the inner
									// left side and 4-pixel arcs on the outer right corners.
									GraphicsPath rightPath = new GraphicsPath();
									rightPath.StartFigure();
									rightPath.AddArc(rightRect.X, rightRect.Y, 2, 2, 180f, 90f);
									rightPath.AddArc(rightRect.X + rightRect.Width - 4, rightRect.Y, 4, 4, 270f, 90f);
									rightPath.AddArc(rightRect.X + rightRect.Width - 4, rightRect.Y + rightRect.Height - 4, 4, 4, 0f, 90f);
									rightPath.AddArc(rightRect.X, rightRect.Y + rightRect.Height - 2, 2, 2, 90f, 90f);
									rightPath.CloseFigure();
									e.Graphics.FillPath(selectedBrush, rightPath);
									rightPath.Dispose();
								}
								e.Graphics.DrawString(rightText, lbFontTmp2.Font, rightSelected ? whiteBrush : textBrush, rightRect, sf);
							}
							rowTop = rowTop + 23 + 2;
						}
					}
				}
				else if (DeviceCommon.DLPPanelDeviceTypeList.HDLDLPPanelDeviceTypeList.Contains(PanelBasicTmp.DeviceType))
				{
					// DLP panels draw a picture first, then labels and key numbers at the DLP
					// position fields. Colourful DLP types split into FZ, with six round buttons
					// and three shortcut labels, and touch DLP, with eight keys.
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
							// The shortcut labels are language entry 310 with "1" to "3" appended,
							// placed at the FZShortCut points. The six FZButton rectangles get
							// gray circles with centred numbers and no selection highlight.
							e.Graphics.DrawString(ControlCommonCscont.myLanguageList[310].CurrentDisplay + "1", lbFontTmp2.Font, textBrush, FZShortCut1.X, FZShortCut1.Y);
							e.Graphics.DrawString(ControlCommonCscont.myLanguageList[310].CurrentDisplay + "2", lbFontTmp2.Font, textBrush, FZShortCut2.X, FZShortCut2.Y);
							e.Graphics.DrawString(ControlCommonCscont.myLanguageList[310].CurrentDisplay + "3", lbFontTmp2.Font, textBrush, FZShortCut3.X, FZShortCut3.Y);
							e.Graphics.DrawEllipse(grayPen, FZButton1);
							e.Graphics.DrawString("1", lbFontTmp2.Font, textBrush, FZButton1, sf);
							e.Graphics.DrawEllipse(grayPen, FZButton2);
							e.Graphics.DrawString("2", lbFontTmp2.Font, textBrush, FZButton2, sf);
							e.Graphics.DrawEllipse(grayPen, FZButton3);
							e.Graphics.DrawString("3", lbFontTmp2.Font, textBrush, FZButton3, sf);
							e.Graphics.DrawEllipse(grayPen, FZButton4);
							e.Graphics.DrawString("4", lbFontTmp2.Font, textBrush, FZButton4, sf);
							e.Graphics.DrawEllipse(grayPen, FZButton5);
							e.Graphics.DrawString("5", lbFontTmp2.Font, textBrush, FZButton5, sf);
							e.Graphics.DrawEllipse(grayPen, FZButton6);
							e.Graphics.DrawString("6", lbFontTmp2.Font, textBrush, FZButton6, sf);
						}
						else
						{
							// Eight keys sit in two columns: even key indexes on the left, odd
							// ones on the right offset by TouchDLPF5, with a new row every
							// TouchDLPF6 pixels. Each key also gets a white letter A to H on the
							// TouchDLPRect2 grid.
							for (int key = 0; key < 8; key++)
							{
								string keyLetter = "A";
								switch (key)
								{
								case 1:
									keyLetter = "B";
									break;
								case 2:
									keyLetter = "C";
									break;
								case 3:
									keyLetter = "D";
									break;
								case 4:
									keyLetter = "E";
									break;
								case 5:
									keyLetter = "F";
									break;
								case 6:
									keyLetter = "G";
									break;
								case 7:
									keyLetter = "H";
									break;
								}
								// For key index 5, 5 % 2 = 1 picks the right column and 5 / 2 = 2
								// gives the third row. The box is therefore at TouchDLPRect3.X +
								// TouchDLPF5 and TouchDLPRect3.Y + 2 * TouchDLPF6, labelled "6"
								// with the letter "F".
								System.Drawing.Rectangle keyRect = new System.Drawing.Rectangle(TouchDLPRect3.X + ((key % 2 == 0) ? 0 : TouchDLPF5), TouchDLPRect3.Y + key / 2 * TouchDLPF6, TouchDLPRect3.Width, TouchDLPRect3.Height);
								using (GraphicsPath path = ControlCommonFunction.GetRoundRectPath(keyRect, keyRect.Height / 4))
								{
									e.Graphics.DrawPath(grayPen, path);
								}
								e.Graphics.DrawString((key + 1).ToString(), lbFontTmp2.Font, textBrush, keyRect, sf);
								e.Graphics.DrawString(keyLetter, lbFontTmp2.Font, whiteBrush, TouchDLPRect2.X + ((key % 2 == 0) ? 0 : TouchDLPF2), TouchDLPRect2.Y + key / 2 * TouchDLPF4);
							}
							// Four labels run along one line: language entry 448 with 1 to 4
							// appended, spaced TouchDLPF7 apart starting from TouchDLPRect4.
							for (int labelIndex = 0; labelIndex < 4; labelIndex++)
							{
								e.Graphics.DrawString(ControlCommonCscont.myLanguageList[448].CurrentDisplay + (labelIndex + 1), lbFontTmp.Font, textBrush, TouchDLPRect4.X + labelIndex * TouchDLPF7, TouchDLPRect4.Y);
							}
						}
					}
					else if (DeviceCommon.DLPPanelDeviceTypeList.minDLPWithNewWindDeviceType.Contains(PanelBasicTmp.DeviceType) || DeviceCommon.DLPPanelDeviceTypeList.minTileOlePanelDeviceType.Contains(PanelBasicTmp.DeviceType))
					{
						// OLED-style DLP types draw their picture at DLPRect2 and four language
						// labels (entries 450 to 453) in a 2 by 2 layout. The columns are FYDLPF1
						// and FYDLPF2, and the rows FYDLPF3 and FYDLPF4.
						if (picFYOLED_Image != null)
						{
							e.Graphics.DrawImage(picFYOLED_Image, DLPRect2);
						}
						e.Graphics.DrawString(ControlCommonCscont.myLanguageList[450].CurrentDisplay, lbFontTmp2.Font, textBrush, FYDLPF1, FYDLPF3);
						e.Graphics.DrawString(ControlCommonCscont.myLanguageList[451].CurrentDisplay, lbFontTmp2.Font, textBrush, FYDLPF2, FYDLPF3);
						e.Graphics.DrawString(ControlCommonCscont.myLanguageList[452].CurrentDisplay, lbFontTmp2.Font, textBrush, FYDLPF1, FYDLPF4);
						e.Graphics.DrawString(ControlCommonCscont.myLanguageList[453].CurrentDisplay, lbFontTmp2.Font, textBrush, FYDLPF2, FYDLPF4);
					}
					else
					{
						// The model checks run in this order, so a model containing ".46" takes
						// this branch even if it also contains ".48". Models matching neither test
						// draw nothing for the DLP.
						if (PanelBasicTmp.strModel.Contains(".46") || PanelBasicTmp.strModel.EndsWith(".16"))
						{
							if (picNormalDLP46_Image != null)
							{
								e.Graphics.DrawImage(picNormalDLP46_Image, DLPRect1);
							}
							for (int key = 0; key < 8; key++)
							{
								string keyLetter = "A";
								switch (key)
								{
								case 1:
									keyLetter = "B";
									break;
								case 2:
									keyLetter = "C";
									break;
								case 3:
									keyLetter = "D";
									break;
								case 4:
									keyLetter = "E";
									break;
								case 5:
									keyLetter = "F";
									break;
								case 6:
									keyLetter = "G";
									break;
								case 7:
									keyLetter = "H";
									break;
								}
								// This uses the same two-column, four-row layout as the touch DLP.
								// Letters go at NormalDLPRect1 with NormalDLPF1 and NormalDLPF3
								// steps, and white numbers at NormalDLPRect2 with NormalDLPF2 and
								// NormalDLPF4 steps.
								e.Graphics.DrawString(keyLetter, lbFontTmp2.Font, textBrush, NormalDLPRect1.X + ((key % 2 == 0) ? 0 : NormalDLPF1), NormalDLPRect1.Y + key / 2 * NormalDLPF3);
								e.Graphics.DrawString((key + 1).ToString(), lbFontTmp2.Font, whiteBrush, NormalDLPRect2.X + ((key % 2 == 0) ? 0 : NormalDLPF2), NormalDLPRect2.Y + key / 2 * NormalDLPF4);
							}
						}
						else if (PanelBasicTmp.strModel.Contains(".48") || PanelBasicTmp.strModel.EndsWith(".18"))
						{
							if (picNormalDLP48_Image != null)
							{
								e.Graphics.DrawImage(picNormalDLP48_Image, DLPRect2);
							}
							for (int key = 0; key < 8; key++)
							{
								string keyLetter = "A";
								switch (key)
								{
								case 1:
									keyLetter = "B";
									break;
								case 2:
									keyLetter = "C";
									break;
								case 3:
									keyLetter = "D";
									break;
								case 4:
									keyLetter = "E";
									break;
								case 5:
									keyLetter = "F";
									break;
								case 6:
									keyLetter = "G";
									break;
								case 7:
									keyLetter = "H";
									break;
								}
								// The ".48" layout keeps NormalDLPRect1.X and NormalDLPF1 for the
								// letter columns. Everything else uses fixed pixels: letter rows
								// at 141 plus 26 per row, number columns at 220 or 252, number
								// rows at 137 plus 28 per row. Key index 3 puts "D" at Y 167 and
								// "4" at (252, 165).
								e.Graphics.DrawString(keyLetter, lbFontTmp2.Font, textBrush, NormalDLPRect1.X + ((key % 2 == 0) ? 0 : NormalDLPF1), 141 + key / 2 * 26);
								e.Graphics.DrawString((key + 1).ToString(), lbFontTmp2.Font, whiteBrush, 220 + ((key % 2 == 0) ? 0 : 32), 137 + key / 2 * 28);
							}
						}
					}
				}
				else if (DeviceCommon.EnviroPanelDeviceTypeList.EnviroNewPanelDeviceTypeList.Contains(PanelBasicTmp.DeviceType))
				{
					// Types in EnviroNewPanelHKNewVersionDeviceTypeListSupport7First show one
					// fixed picture. Other new-mode types load a page picture from disk on every
					// paint. Types outside the new-mode list get a fixed picture with a 3 by 4 key
					// grid.
					if (DeviceCommon.EnviroPanelDeviceTypeList.EnviroNewPanelWithNewModeDeviceTypeList.Contains(PanelBasicTmp.DeviceType))
					{
						if (DeviceCommon.EnviroPanelDeviceTypeList.EnviroNewPanelHKNewVersionDeviceTypeListSupport7First.Contains(PanelBasicTmp.DeviceType))
						{
							// The picture is drawn at a quarter of its pixel size at X = rect.X, Y
							// = 75; a 1200 by 2000 picture would occupy 300 by 500.
							System.Drawing.RectangleF imageRect = new System.Drawing.RectangleF(rect.X, 75f, (float)picMPL43C_46_Image.Width / 4f, (float)picMPL43C_46_Image.Height / 4f);
							e.Graphics.DrawImage(picMPL43C_46_Image, imageRect);
						}
						else
						{
							System.Drawing.Image pageImage = null;
							// The path is built from the panel's HKVersionPanelStyle and page 1,
							// so style 210 loads "EnviroPanel\210-1.png". The as cast requires
							// PanelBasicTmp to be a DeviceCommon.EnviroPanel for these types.
							pageImage = DeviceCommon.CommonFunction.GetImageFromFileStream("EnviroPanel\\" + (PanelBasicTmp as DeviceCommon.EnviroPanel).HKVersionPanelStyle + "-1.png");
							// For styles 210 and 211, when the grid's current row holds an
							// ACCommon object, the page-1 picture is swapped for "210-2.png" under
							// both styles. The previous image is disposed before each replacement
							// so no loaded bitmap is left undisposed.
							if ((PanelBasicTmp as DeviceCommon.EnviroPanel).HKVersionPanelStyle == 210 || (PanelBasicTmp as DeviceCommon.EnviroPanel).HKVersionPanelStyle == 211)
							{
								if (tabConfig.SelectedTab == tabButton && ButtonDataGridViewTmp.CurrentRow != null && ButtonDataGridViewTmp[ButtonDataGridViewTmp.clObject.Index, ButtonDataGridViewTmp.CurrentRow.Index].Value != null && ButtonDataGridViewTmp[ButtonDataGridViewTmp.clObject.Index, ButtonDataGridViewTmp.CurrentRow.Index].Value is DeviceCommon.ACCommon)
								{
									if (pageImage != null) pageImage.Dispose();
									pageImage = DeviceCommon.CommonFunction.GetImageFromFileStream("EnviroPanel\\210-2.png");
								}
							}
							// On the Button tab, a CurrentSelectedPage of 2 or more overrides both
							// earlier choices; with style 211 and page 3 the file is "211-3.png".
							// Page values below 2 keep the page-1 or AC picture.
							if (tabConfig.SelectedTab == tabButton && CurrentSelectedPage >= 2)
							{
								if (pageImage != null) pageImage.Dispose();
								pageImage = DeviceCommon.CommonFunction.GetImageFromFileStream("EnviroPanel\\" + (PanelBasicTmp as DeviceCommon.EnviroPanel).HKVersionPanelStyle.ToString() + "-" + CurrentSelectedPage + ".png");
							}
							if (pageImage != null)
							{
								// Loaded pictures are drawn at 1/1.6 scale, so a 480 by 800
								// picture becomes 300 by 500. A picture exactly 480 pixels wide is
								// moved to X = 12 instead of rect.X.
								System.Drawing.RectangleF imageRect = new System.Drawing.RectangleF(rect.X, 75f, pageImage.Width / 1.6f, pageImage.Height / 1.6f);
								if (pageImage.Width == 480)
								{
									imageRect.X = 12f;
								}
								e.Graphics.DrawImage(pageImage, imageRect);
								// The loaded image belongs to this call and is disposed right
								// after drawing. When loading yields null, nothing is drawn.
								pageImage.Dispose();
							}
						}
					}
					else
					{
						if (picEnviro_Image != null)
						{
							e.Graphics.DrawImage(picEnviro_Image, rect);
						}
						// Twelve keys form 3 columns by 4 rows. Key 5 is in column (5-1) % 3 = 1
						// and row (5-1) / 3 = 1, so it sits one button width plus EnviroDistance1
						// to the right of EnviroPanelButtonRect and one button height plus
						// EnviroDistance2 below it. Outlines and numbers are white, the corner
						// radius is a fifth of the button width, and there is no selection
						// highlight.
						for (int key = 1; key <= 12; key++)
						{
							System.Drawing.Rectangle keyRect = new System.Drawing.Rectangle(EnviroPanelButtonRect.X + (EnviroDistance1 + EnviroPanelButtonRect.Width) * ((key - 1) % 3), EnviroPanelButtonRect.Y + (EnviroDistance2 + EnviroPanelButtonRect.Height) * ((key - 1) / 3), EnviroPanelButtonRect.Width, EnviroPanelButtonRect.Height);
							using (GraphicsPath path = ControlCommonFunction.GetRoundRectPath(keyRect, EnviroPanelButtonRect.Width / 5))
							{
								e.Graphics.DrawPath(whitePen, path);
							}
							e.Graphics.DrawString(key.ToString(), lbFontTmp2.Font, whiteBrush, keyRect, sf);
						}
					}
				}
				else if (DeviceCommon.HotelACPanelDeviceTypeList.mintHotelACDeviceType.Contains(PanelBasicTmp.DeviceType))
				{
					// Hotel AC panels use Panel48ViewRect, with three fixed gray text labels
					// placed at offsets from its top-left corner.
					rect = Panel48ViewRect;
					if (picColorACPanel_Image != null)
					{
						e.Graphics.DrawImage(picColorACPanel_Image, rect);
					}
					e.Graphics.DrawString("ON/OFF", lbFontTmp2.Font, grayBrush, new System.Drawing.PointF(rect.X + 151, rect.Y + 45));
					e.Graphics.DrawString("MODE", lbFontTmp2.Font, grayBrush, new System.Drawing.PointF(rect.X + 156, rect.Y + 83));
					e.Graphics.DrawString("SPEED", lbFontTmp2.Font, grayBrush, new System.Drawing.PointF(rect.X + 156, rect.Y + 121));
				}
				else if (DeviceCommon.DoorbellDeviceTypeList.minDoorBellDeviceType.Contains(PanelBasicTmp.DeviceType))
				{
					// All doorbell drawing depends on picMPTB01RF_Image being non-null, even when
					// a model-specific picture is chosen. Models containing "MHB.1010" or
					// "MHBRF.1010" get their pictures at their own size, and FangYue21 doorbells
					// use the 280 by 280 box.
					if (picMPTB01RF_Image != null)
					{
						System.Drawing.Image doorbellImage = picMPTB01RF_Image;
						if (PanelBasicTmp.strModel.Contains("MHB.1010"))
						{
							doorbellImage = picMHB_1010_Image;
							e.Graphics.DrawImage(doorbellImage, 30, 70);
						}
						else if (PanelBasicTmp.strModel.Contains("MHBRF.1010"))
						{
							doorbellImage = picMHBRF_1010_Image;
							e.Graphics.DrawImage(doorbellImage, 30, 70);
						}
						else if (DeviceCommon.DoorbellDeviceTypeList.minDoorBellFangyue21DeviceTypeList.Contains(PanelBasicTmp.DeviceType))
						{
							doorbellImage = picMPDT1B_Image;
							e.Graphics.DrawImage(doorbellImage, 30, 70, 280, 280);
						}
						else
						{
							// The default doorbell picture is drawn at its own size starting at X
							// = -20, so its leftmost 20 pixels fall outside the panel and are
							// clipped.
							e.Graphics.DrawImage(doorbellImage, -20, 60);
						}
					}
				}
				else if (DeviceCommon.HotelCardReaderDeviceTypeList.RENVETOCardReaderDeviceType.Contains(PanelBasicTmp.DeviceType) && picMHIC_Image != null)
				{
					// The card-reader branch runs only when picMHIC_Image is non-null, even for
					// MPTC03 models that draw other pictures. The model text "MPTC03.48" is tested
					// before "MPTC03.46"; both draw at (30, 70), while the default picture draws
					// at (30, 60).
					System.Drawing.Image cardReaderImage = picMHIC_Image;
					if (PanelBasicTmp.strModel.Contains("MPTC03.48"))
					{
						cardReaderImage = picMPTC03_48_Image;
						e.Graphics.DrawImage(cardReaderImage, 30, 70);
					}
					else if (PanelBasicTmp.strModel.Contains("MPTC03.46"))
					{
						cardReaderImage = picMPTC03_46_Image;
						e.Graphics.DrawImage(cardReaderImage, 30, 70);
					}
					else
					{
						e.Graphics.DrawImage(cardReaderImage, 30, 60);
					}
				}
			}
			// Releases every pen, brush and the background path created at the top, then restores
			// SmoothingMode to None after all drawing is done.
			keyBorderPen.Dispose();
			blackPen.Dispose();
			grayPen.Dispose();
			whitePen.Dispose();
			redBrush.Dispose();
			whiteBrush.Dispose();
			textBrush.Dispose();
			titleBrush.Dispose();
			grayBrush.Dispose();
			selectedBrush.Dispose();
			backgroundPath.Dispose();
			e.Graphics.SmoothingMode = SmoothingMode.None;
		}
	}
}
