/*
 * Converts a picture that the user assigned to a panel slot into the device's byte format, and
 * records it on the matching IconInfo of PanelBasicTmp. The slot is keyed by start address, page
 * and icon type. An existing entry is reused, otherwise a new one is appended to myIconInfo before
 * any conversion runs. Enviro panels pick an encoder by icon type and device-type list, and also
 * keep the raw image bytes in arayImageSource, which cbChoosePage_SelectedIndexChanged turns back
 * into the grid preview. Other panels pick an encoder by device-type list alone.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Drawing.Imaging;
using DeviceCommon;
using System.Collections.ObjectModel;
using NeoTabControlLibrary;
using System.IO;


namespace Buspro_Studio
{
    public partial class FrmEditPanlePicture : myCustonForm.CustomForm
    {
        /// <summary>
        /// Does nothing unless both PanelBasicTmp and ProjectStructTmp are set. The img argument is
        /// cast to Bitmap by every encoder, so it must be a Bitmap instance.
        /// </summary>
        private void SaveColorDLPIcons(long StartAddress, byte PageID, Image img, byte IconType, bool isTVPage = false,bool isColor=false,string strPath="")
        {
            if (PanelBasicTmp != null && ProjectStructTmp != null)
            {
                // Builds a per-project folder, then a per-device folder inside it, under the
                // application's startup path; each level is created only when missing.
                if (!Directory.Exists(Application.StartupPath + "\\DLPImagePath\\" + ProjectStructTmp.ProjectGuid.ToString()))
                {
                    Directory.CreateDirectory(Application.StartupPath + "\\DLPImagePath\\" + ProjectStructTmp.ProjectGuid.ToString());
                }
                if (!Directory.Exists(Application.StartupPath + "\\DLPImagePath\\" + ProjectStructTmp.ProjectGuid.ToString() + "\\" + PanelBasicTmp.DeviceGuid.ToString()))
                {
                    Directory.CreateDirectory(Application.StartupPath + "\\DLPImagePath\\" + ProjectStructTmp.ProjectGuid.ToString() + "\\" + PanelBasicTmp.DeviceGuid.ToString());
                }
                IconInfo SaveImageToIconInfo = new IconInfo();
                SaveImageToIconInfo.LoopID = StartAddress;
                SaveImageToIconInfo.PageID = PageID;
                SaveImageToIconInfo.IconType = IconType;
                // The key is the triple LoopID, PageID and IconType; if several entries share it,
                // the first one found is updated.
                if (PanelBasicTmp.myIconInfo.Where(p => p.LoopID == StartAddress && p.PageID == PageID && p.IconType == IconType).Count() > 0)
                {
                    SaveImageToIconInfo = PanelBasicTmp.myIconInfo.Where(p => p.LoopID == StartAddress && p.PageID == PageID && p.IconType == IconType).FirstOrDefault();
                }
                else
                {
                    // The new entry joins the list before the encoder is chosen, so it stays there
                    // even when no encoder matches and data remains null.
                    PanelBasicTmp.myIconInfo.Add(SaveImageToIconInfo);
                }

                byte[] data = null;
                // For Enviro panels, icon type 0 is a background, 1 a button icon and 2 another
                // colour icon; any other type leaves data null.
                if (PanelBasicTmp is EnviroPanel)
                {
                    if (IconType == 0)
                    { data = PublicFunction.BackgroundColorfulImageToByte((Bitmap)img, img.Height, img.Width); }
                    else if (IconType == 1)
                    {
                        // Within the new-mode list, two sub-lists use the 16-bit-style encoders,
                        // and the remaining devices use the L4 encoder unless isColor asks for the
                        // background encoding.
                        if (EnviroPanelDeviceTypeList.EnviroNewPanelWithNewModeDeviceTypeList.Contains(PanelBasicTmp.DeviceType))
                        {
                            if (EnviroPanelDeviceTypeList.EnviroPanelHKTestVersion.Contains(PanelBasicTmp.DeviceType) || EnviroPanelDeviceTypeList.EnviroNewPanelHKNewVersionDeviceTypeList191.Contains(PanelBasicTmp.DeviceType))
                            {
                                if (isTVPage)
                                {
                                    data = PublicFunction.ColorfulImageToByte((Bitmap)img, true, false);
                                }
                                else
                                {
                                    data = PublicFunction.BackgroundColorfulImageToByte((Bitmap)img, img.Height, img.Width);
                                }
                            }
                            else
                            {
                                if (isTVPage)
                                {
                                    data = PublicFunction.ColorfulImageToByteL4((Bitmap)img);
                                }
                                else
                                {
                                    if (isColor)
                                    {
                                        data = PublicFunction.BackgroundColorfulImageToByte((Bitmap)img, img.Height, img.Width);
                                    }
                                    else 
                                    {
                                        data = PublicFunction.ColorfulImageToByteL4((Bitmap)img);
                                    }
                                }
                            }
                        }
                        else
                        {
                            // The default button encoding; devices in the BJYH list then replace
                            // it with a second encoding made from a fresh copy of the image.
                            data = PublicFunction.ColorfulImageToByte((Bitmap)img, true, false);
                            if (EnviroPanelDeviceTypeList.EnviroNewPanleBJYHVersionDeviceTypeList.Contains(PanelBasicTmp.DeviceType))
                            {
                                // The copy is disposed once the conversion returns, and the
                                // caller's img stays untouched.
                                using (Bitmap bm = new Bitmap(img))
                                data = PublicFunction.ColorfulImageToByte(bm, false, true);
                            }
                        }
                    }
                    else if (IconType == 2)
                    {
                        data = PublicFunction.ColorfulImageToByte((Bitmap)img, true, false);
                        if (EnviroPanelDeviceTypeList.EnviroNewPanleBJYHVersionDeviceTypeList.Contains(PanelBasicTmp.DeviceType))
                        {
                            using (Bitmap bm = new Bitmap(img))
                            data = PublicFunction.ColorfulImageToByte(bm, false, true);
                        }
                    }

                    // The raw image bytes feed the preview list, not the device; they are stored
                    // only for a non-zero start address, so address 0 gets a converted payload but
                    // no preview.
                    byte[] filerName = PublicFunction.ImageToBytes(img);
                    if (filerName != null)
                    {
                        if (StartAddress != 0)
                        {
                            if (SaveImageToIconInfo.arayImageSource == null)
                                SaveImageToIconInfo.arayImageSource = new ObservableCollection<byte>();
                            // The old bytes are cleared first, so a smaller image leaves no tail
                            // from the previous one.
                            SaveImageToIconInfo.arayImageSource.Clear();
                            for (int i = 0; i < filerName.Length; i++)
                            {
                                SaveImageToIconInfo.arayImageSource.Add(filerName[i]);
                            }
                        }

                    }

                }
                else
                {
                    // The general HDL list is used only after excluding the four lists that have
                    // their own branches below; without those exclusions, those devices would get
                    // mode 1 instead of their own encoding.
                    if (DLPPanelDeviceTypeList.HDLDLPPanelDeviceTypeList.Contains(PanelBasicTmp.DeviceType) && (!DLPPanelDeviceTypeList.RENVETO3PLCDDLP.Contains(PanelBasicTmp.DeviceType)) && (!DLPPanelDeviceTypeList.minDLPWithNewWindDeviceType.Contains(PanelBasicTmp.DeviceType)) && (!DLPPanelDeviceTypeList.KulgerDLPDeviceType.Contains(PanelBasicTmp.DeviceType)) && (!DLPPanelDeviceTypeList.minFZDLPDeviceType.Contains(PanelBasicTmp.DeviceType)))
                        data = DeviceCommon.CommonFunction.ImageToByte((Bitmap)img, 1);
                    else if (DLPPanelDeviceTypeList.RENVETO3PLCDDLP.Contains(PanelBasicTmp.DeviceType))
                        data = DeviceCommon.CommonFunction.ImageToByte((Bitmap)img, 0);
                    else if (DLPPanelDeviceTypeList.KulgerDLPDeviceType.Contains(PanelBasicTmp.DeviceType))
                        data = DeviceCommon.CommonFunction.ImageToByte((Bitmap)img, 5);//科格LCD的底图图标 16位彩色
                    else if (DLPPanelDeviceTypeList.minFZDLPDeviceType.Contains(PanelBasicTmp.DeviceType))//芳泽10LCD的突图标
                    {
                        // On these panels a background (type 0) gets the compressed background
                        // encoding, and every other icon type gets the plain colour encoding.
                        if (IconType == 0)
                        {  data = PublicFunction.BackgroundColorfulImageToByte((Bitmap)img, img.Height, img.Width); } //背景图片使用的是图片压枞
                        else
                        { data = PublicFunction.ColorfulImageToByte((Bitmap)img, false, false); } //25/49按键的假图标转换
                    }
                    else if (DLPPanelDeviceTypeList.minDLPWithNewWindDeviceType.Contains(PanelBasicTmp.DeviceType))
                        data = DeviceCommon.CommonFunction.ImageToByte((Bitmap)img, 5);
                    else if (NormalPanelDeviceTypeList.minWirelessOLEDDeviceType.Contains(PanelBasicTmp.DeviceType) || NormalPanelDeviceTypeList.WirelessSimpleFloorHeatingDeviceTypeList.Contains(PanelBasicTmp.DeviceType))
                        data = DeviceCommon.CommonFunction.ImageToByte((Bitmap)img, 3);
                    else if (MatalMultiFunctionDeviceTypeList.intDraleLorDeviceType.Contains(PanelBasicTmp.DeviceType))
                        data = DeviceCommon.CommonFunction.FangZePanelConvertoByte((Bitmap)img);
                }

                // The stored payload is replaced and flagged for saving only when some encoder
                // produced bytes; for an unlisted device type the entry keeps its previous
                // ImageData and flag.
                if (data != null)
                {
                    SaveImageToIconInfo.ImageData.Clear();
                    foreach (byte b in data)
                        SaveImageToIconInfo.ImageData.Add(b);
                    SaveImageToIconInfo.isSaveIcon = true;
                }
            }
        }

    }
}
