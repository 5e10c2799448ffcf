/*
 * Converts panel data to and from what the configuration pages show. It builds a readable hint
 * from a template control's four parameter bytes and opens a file picker. It converts between
 * monochrome panel bitmaps and packed byte arrays in several pixel orders, and adds a function as
 * a target of a panel key or dry-contact input. In the byte formats, eight pixels share one byte
 * and the first pixel goes to bit 0. AddFunctionToKey either keeps a single target on a
 * simple-mode key or passes each bind result to SetKeyTargetIDAndParam.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.Data.OleDb;
using System.Data;
using System.Windows.Forms;

namespace DeviceCommon
{
    public partial class CommonFunction
    {
        #region 模板-回路
        /// <summary>
        /// Param1 picks the control type. Later parameters add comma-separated parts, each taken
        /// from a fixed index of myLanguageList. For example, Param1 20, Param2 1 and Param3 3 give
        /// the type name, entry 114, then entry 960 followed by "-3".
        /// </summary>
        public static string GetFurtherPanelControlHintFromParames(byte Param1, byte Param2, byte Param3, byte Param4)
        {
            string res = "";
            // If no PanelControlType has this ID, the name falls back to the first
            // TargetControlTypeList entry whose KeyFunType is Function_Type.区域控制.
            PanelControlType itemT = CsConst.PanelControlTypeList.Where(p => p.ID == Param1).FirstOrDefault();
            if (itemT != null)
                res = itemT.strCurrent;
            else
                res = CsConst.TargetControlTypeList.Where(p => p.KeyFunType == (int)Function_Type.区域控制).FirstOrDefault().strCurrent;
            // For these six types, Param2 equal to 1 adds entry 114, and any other value adds
            // entry 115. Only type 20 also reads Param3.
            if (Param1 == 1 || Param1 == 11 || Param1 == 2 || Param1 == 24 || Param1 == 3 || Param1 == 20)
            {
                if (Param2 == 1)
                    res += "," + CommonUserControl.ControlCommonCscont.myLanguageList[114].CurrentDisplay;
                else
                    res += "," + CommonUserControl.ControlCommonCscont.myLanguageList[115].CurrentDisplay;
                if (20 == Param1)
                {
                    // Param3 from 1 to 8 is shown as entry 960 with the number. 0xff shows entry
                    // 1231, and every other value, including 0, shows entry 235.
                    if (Param3 >= 1 && Param3 <= 8)
                        res += "," + CommonUserControl.ControlCommonCscont.myLanguageList[960].CurrentDisplay + "-" + Param3.ToString();
                    else if (Param3 == 0xff)
                        res += "," + CommonUserControl.ControlCommonCscont.myLanguageList[1231].CurrentDisplay;
                    else
                        res += "," + CommonUserControl.ControlCommonCscont.myLanguageList[235].CurrentDisplay;
                }
            }
            else if (Param1 == 12)
            {
                // Param2 equal to 1 adds entry 1496, and any other value adds entry 1497.
                if (Param2 == 1)
                    res += "," + CommonUserControl.ControlCommonCscont.myLanguageList[1496].CurrentDisplay;
                else
                    res += "," + CommonUserControl.ControlCommonCscont.myLanguageList[1497].CurrentDisplay;
            }
            else if (Param1 == 13 || Param1 == 14)
            {
                res += "," + Param2.ToString();
            }
            else if (Param1 == 16 || Param1 == 15 || Param1 == 17 || Param1 == 18)
            {
                if (Param1 == 16)
                {
                    if (Param2 == 0xff)
                        res += "," + CommonUserControl.ControlCommonCscont.myLanguageList[1235].CurrentDisplay;
                    else
                    {
                        res += "," + CommonUserControl.ControlCommonCscont.myLanguageList[309].CurrentDisplay + "-" + Param2.ToString();
                    }
                }
                else if (Param1 == 15 || Param1 == 18)
                {
                    // For types 15 and 18, 255 shows entry 1236, and any other value shows entry
                    // 219 with the number.
                    if (Param2 == 255)
                        res += "," + CommonUserControl.ControlCommonCscont.myLanguageList[1236].CurrentDisplay;
                    else
                    {
                        res += "," + CommonUserControl.ControlCommonCscont.myLanguageList[219].CurrentDisplay + "-" + Param2.ToString();
                    }
                }
                else if (Param1 == 17)
                {
                    // For type 17, 255 shows entry 1236 and 0 to 60 show entry 219 with the
                    // number. Values from 61 to 254 show entry 235.
                    if (Param2 == 255)
                        res += "," + CommonUserControl.ControlCommonCscont.myLanguageList[1236].CurrentDisplay;
                    else if (Param2 <= 60)
                    {
                        res += "," + CommonUserControl.ControlCommonCscont.myLanguageList[219].CurrentDisplay + "-" + Param2.ToString();
                    }
                    else
                    {
                        res += "," + CommonUserControl.ControlCommonCscont.myLanguageList[235].CurrentDisplay;
                    }
                }
                // Param3 equal to 1 adds entry 581, and any other value adds entry 582.
                if (Param3 == 1)
                    res += "," + CommonUserControl.ControlCommonCscont.myLanguageList[581].CurrentDisplay;
                else
                    res += "," + CommonUserControl.ControlCommonCscont.myLanguageList[582].CurrentDisplay;
            }
            else if (Param1 == 6)
            {
                // Param2 from 0 to 4 selects one of the consecutive entries 269 to 273; for
                // example, 2 selects entry 271. Larger values show entry 235.
                if (Param2 <= 4)
                {
                    res += "," + CommonUserControl.ControlCommonCscont.myLanguageList[269 + Param2].CurrentDisplay;
                }
                else
                {
                    res += "," + CommonUserControl.ControlCommonCscont.myLanguageList[235].CurrentDisplay;
                }
            }
            else if (Param1 == 5)
            {
                // Param2 from 0 to 3 selects entries 265 to 268, and larger values show entry 235.
                if (Param2 <= 3)
                {
                    res += "," + CommonUserControl.ControlCommonCscont.myLanguageList[265 + Param2].CurrentDisplay;
                }
                else
                {
                    res += "," + CommonUserControl.ControlCommonCscont.myLanguageList[235].CurrentDisplay;
                }
            }
            else if (Param1 == 10 || Param1 == 9)
            {
                res += "," + Param2.ToString();
            }
            else if (Param1 == 22 || Param1 == 23)
            {
                // Param2 is shown as a raw number. Param3 then follows the same 255, 1..8 and
                // otherwise rule as type 20.
                res += "," + Param2.ToString();
                if (Param3 == 255)
                    res += "," + CommonUserControl.ControlCommonCscont.myLanguageList[1231].CurrentDisplay;
                else if (Param3 >= 1 && Param3 <= 8)
                    res += "," + CommonUserControl.ControlCommonCscont.myLanguageList[960].CurrentDisplay + "-" + Param3.ToString();
                else
                    res += "," + CommonUserControl.ControlCommonCscont.myLanguageList[235].CurrentDisplay;
            }
            else if (Param1 == 4 || Param1 == 8 || Param1 == 19 || Param1 == 7)
            {
                res += "," + Param2.ToString();
            }
            else if (Param1 == 21)
            {
                // Param2 from 0 to 4 selects entries 284 to 288 and 5 selects entry 498. Anything
                // above 5 shows entry 235.
                if (Param2 < 5)
                    res += "," + CommonUserControl.ControlCommonCscont.myLanguageList[284 + Param2].CurrentDisplay;
                else if (Param2 == 5)
                    res += "," + CommonUserControl.ControlCommonCscont.myLanguageList[498].CurrentDisplay;
                else
                    res += "," + CommonUserControl.ControlCommonCscont.myLanguageList[235].CurrentDisplay;
                if (Param3 == 0xff)
                    res += "," + CommonUserControl.ControlCommonCscont.myLanguageList[1231].CurrentDisplay;
                else if (Param3 >= 1 && Param3 <= 8)
                    res += "," + CommonUserControl.ControlCommonCscont.myLanguageList[960].CurrentDisplay + "-" + Param3.ToString();
                else
                    res += "," + CommonUserControl.ControlCommonCscont.myLanguageList[235].CurrentDisplay;
            }
            else if (Param1 == 25 || Param1 == 26 || Param1 == 27 || Param1 == 28)
            {
                res += "," + Param2.ToString();
                if (Param3 == 255)
                    res += "," + CommonUserControl.ControlCommonCscont.myLanguageList[1231].CurrentDisplay;
                else if (Param3 >= 1 && Param3 <= 8)
                    res += "," + CommonUserControl.ControlCommonCscont.myLanguageList[960].CurrentDisplay + "-" + Param3.ToString();
                else
                    res += "," + CommonUserControl.ControlCommonCscont.myLanguageList[235].CurrentDisplay;
            }
            else if (Param1 == 29)
            {
                res += "," + CommonUserControl.ControlCommonCscont.myLanguageList[309].CurrentDisplay + "-" + Param2.ToString();
            }
            else if (Param1 == 30)
            {
                // Only 1 to 32 are shown with entry 219 and the number. Both 0 and values above 32
                // show entry 235.
                if (Param2 >= 1 && Param2 <= 32)
                    res += "," + CommonUserControl.ControlCommonCscont.myLanguageList[219].CurrentDisplay + "-" + Param2.ToString();
                else
                    res += "," + CommonUserControl.ControlCommonCscont.myLanguageList[235].CurrentDisplay;
            }
            // Param1 values 1 to 30 each have a branch. For 0 or anything above 30, the result is
            // the type name alone.
            return res;
        }
        #endregion

        #region 功能-文件操作
        //打开本地文件
        public static string OpenFileDialog(string strFilter, string strCaption)
        {
            OpenFileDialog strDialog = new OpenFileDialog();
            strDialog.Filter = strFilter;
            // FilterIndex is 1-based, so the first filter in strFilter is preselected.
            strDialog.FilterIndex = 1;
            // RestoreDirectory puts the process's current directory back after the dialog closes.
            strDialog.RestoreDirectory = true;
            strDialog.Title = strCaption;

            string strFileName = null;

            // A cancelled dialog leaves strFileName null, so callers get null.
            if (strDialog.ShowDialog() == DialogResult.OK)
            {
                strFileName = strDialog.FileName.ToString();
            }
            return strFileName;
        }
        #endregion

        #region 面板--图片操作
        public static byte[] DraleLorPanelConvertoByte(Bitmap myBitmap)
        {
            try
            {
                if (myBitmap == null)
                    return null;
                Bitmap BitMap;
                // Pixels are read from a new Bitmap built from a clone, not from the caller's
                // bitmap.
                using (Image imgClone = (Image)myBitmap.Clone())
                    BitMap = new Bitmap(imgClone);
                int Width = BitMap.Width;
                int Height = BitMap.Height;
                // The output has one byte for each eight pixels. For example, 128×64 gives 1024
                // bytes.
                int count = Width * Height / 8;
                int i = 0;
                //存储转化后数据
                byte[] bt = new byte[count];
                // Rows are split into pages of eight. Byte j*Width+k holds column k of page j, and
                // bit l is row j*8+l.
                for (int j = 0; j < Height / 8; j++)
                {
                    for (int k = 0; k < Width; k++)
                    {
                        int Tm = 0;
                        for (int l = 0; l < 8; l++)
                        {
                            Color a = BitMap.GetPixel(k, j * 8 + l);
                            // Only pure black (0,0,0) sets a bit. Any other colour, including
                            // near-black, leaves it clear.
                            if (a.R == 0 && a.G == 0 && a.B == 0)
                            {
                                Tm += (1 << l);
                            }
                        }
                        bt[i] = (byte)Tm;
                        i = i + 1;
                    }
                }
                BitMap.Dispose();
                return bt;
            }
            catch
            {
                return null;
            }
        }
        public static Image DraleLorPanelByteToImage(byte[] bytImage, int width, int height, Image tmpImage)
        {
            // Empty or null data returns the caller's tmpImage unchanged, so that image acts as
            // the fallback.
            if (bytImage == null || bytImage.Length == 0)
                return tmpImage;
            Bitmap img = new Bitmap(width, height, System.Drawing.Imaging.PixelFormat.Format32bppPArgb);
            // This is the inverse of DraleLorPanelConvertoByte: a set bit i of byte j*width+k
            // becomes a black pixel at (k, j*8+i), and a clear bit becomes white. bytImage must
            // hold at least (height/8)*width bytes.
            for (int j = 0; j < height / 8; j++)
            {
                for (int k = 0; k < width; k++)
                {
                    byte ss = bytImage[j * width + k];
                    for (int i = 0; i < 8; i++)
                    {
                        if ((ss & (1 << i)) == (1 << i)) { img.SetPixel(k, (j * 8) + i, Color.Black); }
                        else { img.SetPixel(k, (j * 8) + i, Color.White); }
                    }
                }
            }
            return img;
        }
        public static byte[] ImageToByte(Bitmap pic, byte bytType)
        {
            if (pic == null)
                return null;
            byte[] tmp_bytes = new byte[(pic.Width * pic.Height)];
            if (bytType == 0)//图标
            {
                for (int j = 0; j < pic.Height; j++)
                {
                    for (int k = 0; k < pic.Width; k++)
                    {
                        byte val = 0;
                        Color color1 = pic.GetPixel(k, j);
                        // For icons, grey pixels with a level up to 220 count as 1. Otherwise, red
                        // above 120 or pure red 0 with green above 125 gives 0, and anything else
                        // gives 1. For example, (200,200,200) gives 1, white gives 0, (0,200,0)
                        // gives 0 and (100,50,50) gives 1.
                        if (color1.R == color1.G && color1.G == color1.B && color1.R <= 220)
                        {
                            val = 1;
                        }
                        else
                        {
                            if (pic.GetPixel(k, j).R > 120 || (pic.GetPixel(k, j).R == 0 && pic.GetPixel(k, j).G > 125))
                            {
                                val = 0;
                            }
                            else
                            {
                                val = 1;
                            }
                        }
                        tmp_bytes[j * pic.Width + k] = val;
                    }
                }
            }
            else if (bytType == 1 || bytType == 2)//开关按键
            {
                int index = 0;
                int blnVert = 0xFF;
                // Pixel (3,3) is sampled as the background, so the image must be at least 4×4. A
                // weighted brightness of 230 or more marks a light background. For example,
                // (240,240,240) weighs about 241 and gives 0xFF.
                Color c = pic.GetPixel(3, 3);
                if ((c.R * 0.2125 + c.G * 0.7194 + c.B * 0.0721) >= 230)
                {
                    blnVert = 0xFF;
                }
                else
                {
                    blnVert = 0;
                }
                for (int j = 0; j < pic.Height; j++)
                {
                    // For switch keys, the left half of every row is stored first and the right
                    // half second. With width 48, columns 0 to 23 of all rows come before columns
                    // 24 to 47.
                    for (int k = 0; k < pic.Width / 2; k++)
                    {
                        Color c1 = pic.GetPixel(k, j);
                        tmp_bytes[index] = GetIconBinaryFromPixel(c1, blnVert);
                        index++;
                    }
                }
                for (int j = 0; j < pic.Height; j++)
                {
                    for (int k = pic.Width / 2; k < pic.Width; k++)
                    {
                        Color c1 = pic.GetPixel(k, j);
                        tmp_bytes[index] = GetIconBinaryFromPixel(c1, blnVert);
                        index++;
                    }
                }
            }
            else if (bytType == 3)//普通按键
            {
                int index = 0;
                int blnVert = 0xFF;
                Color c = pic.GetPixel(3, 3);
                if ((c.R * 0.2125 + c.G * 0.7194 + c.B * 0.0721) >= 230)
                {
                    blnVert = 0xFF;
                }
                else
                {
                    blnVert = 0;
                }
                // For normal keys, eight vertical pixels of one column are consecutive. After
                // packing, each byte is eight rows of one column, with the top row in bit 0.
                for (int j = 0; j < pic.Height / 8; j++)
                {
                    for (int k = 0; k < pic.Width; k++)
                    {
                        for(int i=0;i<8;i++)
                        {
                            Color c1 = pic.GetPixel(k, i + j * 8);
                            tmp_bytes[index] = GetIconBinaryFromPixel(c1, blnVert);
                            index++;
                        }
                    }
                }
            }
            else if (bytType == 4)//空调温显
            {
                int index = 0;
                int blnVert = 0xFF;
                Color c = pic.GetPixel(3, 3);
                if ((c.R * 0.2125 + c.G * 0.7194 + c.B * 0.0721) >= 230)
                {
                    blnVert = 0xFF;
                }
                else
                {
                    blnVert = 0;
                }
                // For the AC temperature image, the order is column-major: every row of column 0
                // comes first, then column 1, and so on.
                for (int j = 0; j < pic.Width; j++)
                {
                    for (int k = 0; k < pic.Height; k++)
                    {
                        Color c1 = pic.GetPixel(j, k);
                        tmp_bytes[index] = GetIconBinaryFromPixel(c1, blnVert);
                        index++;
                    }
                }
            }
            else if (bytType == 5)//功能模块
            {
                // The module layout matches the normal-key page order. The index is computed
                // directly, there is no background check, and any pixel whose red is not 255
                // counts as 1.
                for (int j = 0; j < pic.Height / 8; j++)
                {
                    for (int k = 0; k < pic.Width; k++)
                    {
                        for (int l = 0; l < 8; l++)
                        {
                            byte val = 0;
                            if (pic.GetPixel(k, j * 8 + l).R != 0xFF)
                            {
                                val = 1;
                            }
                            else
                            {
                                val = 0;
                            }
                            tmp_bytes[j * pic.Width * 8 + k * 8 + l] = val;
                        }
                    }
                }
            }
            // Every eight values form one byte, with the first value in bit 0. For example, values
            // 1,0,1,0,0,0,0,0 give 5. If bytType matches no branch, all values stay 0, so every
            // byte is 0.
            byte[] Bytes = new byte[tmp_bytes.Length / 8];
            for (int i = 0; i < Bytes.Length; i++)
            {
                int tmp_byte = tmp_bytes[i * 8] + (tmp_bytes[i * 8 + 1] << 1) + (tmp_bytes[i * 8 + 2] << 2)
                     + (tmp_bytes[i * 8 + 3] << 3) + (tmp_bytes[i * 8 + 4] << 4) + (tmp_bytes[i * 8 + 5] << 5)
                     + (tmp_bytes[i * 8 + 6] << 6) + (tmp_bytes[i * 8 + 7] << 7);
                Bytes[i] = (byte)tmp_byte;
            }
            return Bytes;
        }
        /// <summary>
        /// Only the red channel decides the bit, and the threshold depends on the background.
        /// </summary>
        private static byte GetIconBinaryFromPixel(Color c, int blnVert)
        {
            int val = -1;
            if (blnVert == 0)
            {
                // On a dark background, red below 36 counts as 1.
                if (c.R >= 36)
                    val = 0;
                else
                    val = 1;
            }
            else if (blnVert == 255)
            {
                // On a light background, red below 219 (255 − 36) counts as 1. Lighter pixels
                // count as 0.
                if (c.R < (blnVert - 36))
                    val = 1;
                else
                    val = 0;
            }
            return (byte)val;
        }

        public static Bitmap ByteToImage(byte[] bytImage, int width, int height, int intDeviceType)
        {
            if (bytImage == null)
            {
                return null;
            }
            var img = new Bitmap(width, height, System.Drawing.Imaging.PixelFormat.Format32bppPArgb);
            // These device types store two blocks. Each block is row-major with width/16 bytes per
            // row, and bit i of byte k goes to x = k*8+i. The first block fills the left half, and
            // the second repeats the rows 40 pixels to the right. With width 80, each row has 5
            // bytes covering x 0..39, then x 40..79.
            if (DLPPanelDeviceTypeList.ColorfulDLPDeviceType.Contains(intDeviceType) || DLPPanelDeviceTypeList.min8ButtonDLPDeviceType.Contains(intDeviceType) || DLPPanelDeviceTypeList.RENVETO3PLCDDLP.Contains(intDeviceType))
            {
                int bytImageIndex = 0;
                for (int j = 0; j < height; j++)
                {
                    for (int k = 0; k < width / 16; k++)
                    {
                        // Reading stops when the array runs out, so short data leaves the
                        // remaining pixels unset and does not throw.
                        if (bytImageIndex < bytImage.Length)
                        {
                            byte ss = bytImage[bytImageIndex];
                            for (int i = 0; i < 8; i++)
                            {
                                if (GetBit(ss, i) == 1)
                                {
                                    img.SetPixel(k * 8 + i, j, Color.Black);
                                }
                                else
                                {
                                    img.SetPixel(k * 8 + i, j, Color.White);
                                }
                            }
                            bytImageIndex++;
                        }
                    }
                }
                for (int j = 0; j < height; j++)
                {
                    for (int k = 0; k < width / 16; k++)
                    {
                        if (bytImageIndex < bytImage.Length)
                        {
                            byte ss = bytImage[bytImageIndex];
                            for (int i = 0; i < 8; i++)
                            {
                                if (GetBit(ss, i) == 1)
                                {
                                    img.SetPixel((k * 8 + i) + 40, j, Color.Black);
                                }
                                else
                                {
                                    img.SetPixel((k * 8 + i) + 40, j, Color.White);
                                }
                            }
                            bytImageIndex++;
                        }
                    }
                }
            }
            else if (DLPPanelDeviceTypeList.minDLPWithNewWindDeviceType.Contains(intDeviceType))
            {
                // These device types use the same page layout as DraleLorPanelByteToImage, with a
                // length check added. Device types in none of the lists get a blank bitmap of the
                // requested size.
                int bytImageIndex = 0;
                for (int j = 0; j < height / 8; j++)
                {
                    for (int k = 0; k < width; k++)
                    {
                        if (bytImage.Length > bytImageIndex)
                        {
                            byte ss = bytImage[bytImageIndex];
                            for (int i = 0; i < 8; i++)
                            {
                                if ((ss & (1 << i)) == (1 << i)) { img.SetPixel(k, (j * 8) + i, Color.Black); }
                                else { img.SetPixel(k, (j * 8) + i, Color.White); }
                            }
                            bytImageIndex++;
                        }
                    }
                }
            }
            return img;
        }
        #endregion
        #region 面板--目标地址操作       
        /// <summary>
        /// 添加设备功能
        /// 先寻找是否有这个目标，如果有，就向这个目标追加设备
        /// 如果没有，就新建一个，添加进去
        /// </summary>
        public static bool AddFunctionToKey(ProjectStruct ProjectStructTmp, DeviceBasic PanelBasicTmp, ControlTargets.TargetValueEnum TargetValueEnumTmp, ButtonBasic temp, DeviceBasic DeviceTmp, FunctionBasic FunctionTmp, CommonEnum.InvalidFunctionAndTargetAddDefine PanelControEnumTmp, int TargetModeType, int Param1, bool isPasteTarget = false, ControlTargets PasteTmp = null, bool isSpecialChange = false)
        {
            // Both target IDs are read with the caller's TargetModeType, before the next line may
            // force that mode to 0 for E000-command device types.
            byte TargetID = temp.GetTargetIDRange1(PanelBasicTmp.DeviceType, TargetModeType);
            byte TargetID2 = temp.GetTargetIDRange2(PanelBasicTmp.DeviceType, TargetModeType);
            if (IOUDeviceTypeList.IOUDeviceTypeUseE000CMD.Contains(PanelBasicTmp.DeviceType) || DryContactDeviceType.MS04DryContactWithE000PublicCMD.Contains(PanelBasicTmp.DeviceType))
                TargetModeType = 0;
            // The simple path covers a DryContact in its simple mode, or a PanelBasic in its
            // simple mode or in Panel_Type.门磁按键 with mode 0. The metal multi-function and
            // remote-control exclusions apply only to the PanelBasic case. A simple key keeps one
            // target, which is reused or created.
            if ((PanelBasicTmp is DryContact && DryContact.SimpleModeList.Contains(temp.Mode)) || (PanelBasicTmp is PanelBasic && (PanelBasic.SimpleModeList.Contains(temp.Mode) || (temp.Mode == (int)Panel_Type.门磁按键 && TargetModeType == 0))
                && !MatalMultiFunctionDeviceTypeList.AllMatalMultiFunctionDeviceTypeList.Contains(PanelBasicTmp.DeviceType) && !RemoteControlPanelDeviceTypeList.RENVETORemoteControlPanelDeviceTypeList.Contains(PanelBasicTmp.DeviceType)))
            {
                bool blnNew = true;
                ControlTargets itemByte = null;
                if (temp.KeyTargets.Count > 0)
                {
                    if (PanelBasicTmp is PanelBasic)
                    {
                        // An existing target is searched for by the rule of its device kind. A
                        // PanelBasic reuses target ID 1. E000 dry contacts match TargetID. MS04 IO
                        // modules match TargetID and a FunctionID equal to the mode, and other dry
                        // contacts match TargetID with FunctionID 1.
                        if (temp.KeyTargets.Where(p => p.ID == 0x01).Count() > 0)
                        {
                            blnNew = false;
                            itemByte = temp.KeyTargets.Where(p => p.ID == 0x01).FirstOrDefault();//从设备干接点的目标ID默认为1
                        }
                    }
                    else if (PanelBasicTmp is DryContact)
                    {
                        if (IOUDeviceTypeList.IOUDeviceTypeUseE000CMD.Contains(PanelBasicTmp.DeviceType) || DryContactDeviceType.MS04DryContactWithE000PublicCMD.Contains(PanelBasicTmp.DeviceType))
                        {
                            for (int i = 0; i < temp.KeyTargets.Count; i++)
                            {
                                if (temp.KeyTargets[i].ID == TargetID)
                                {
                                    blnNew = false;
                                    itemByte = temp.KeyTargets[i];//从设备干接点的目标ID默认为1
                                    break;
                                }
                            }
                        }
                        else if (DryContactDeviceType.MS04IOModuleDeviceTypeList.Contains(PanelBasicTmp.DeviceType))
                        {
                            for (int i = 0; i < temp.KeyTargets.Count; i++)
                            {
                                if (temp.KeyTargets[i].ID == TargetID && temp.KeyTargets[i].FunctionID == TargetModeType)
                                {
                                    blnNew = false;
                                    itemByte = temp.KeyTargets[i];//从设备干接点的目标ID默认为1
                                    break;
                                }
                            }
                        }
                        else
                        {
                            for (int i = 0; i < temp.KeyTargets.Count; i++)
                            {
                                if (temp.KeyTargets[i].ID == TargetID && temp.KeyTargets[i].FunctionID == 1)
                                {
                                    blnNew = false;
                                    itemByte = temp.KeyTargets[i];//从设备干接点的目标ID默认为1
                                    break;
                                }
                            }
                        }
                    }
                }
                // When pasting, PasteTmp itself becomes the target if none exists. Otherwise it is
                // passed with the existing target to SetPasteTargetToDevice.
                if (isPasteTarget)
                {
                    if (itemByte == null)
                        itemByte = PasteTmp;
                    else
                    {
                        ControlTargets.SetPasteTargetToDevice(itemByte, PasteTmp);
                    }
                }
                else
                {
                    // A new target records the panel's project and the function's Guid, which is
                    // Guid.Empty when there is no function.
                    if (itemByte == null)
                        itemByte = new ControlTargets(PanelBasicTmp.ProjectGuid, FunctionTmp == null ? Guid.Empty : FunctionTmp.FunctionGuid);
                    //设备目标的参数
                    List<TargetBindInfo> res = GetTargetBindInfo(ProjectStructTmp, DeviceTmp, FunctionTmp, TargetValueEnumTmp, Param1, PanelControEnumTmp, true);
                    // Only the first bind result is used. With no results, the target keeps its
                    // current settings, and a new one is still added below.
                    if (res.Count > 0)
                        itemByte.SetTargetInfo(res[0].DeviceBasicTmp, PanelBasicTmp, res[0].FunctionBasicTmp, res[0].PanelControEnumTmp, TargetValueEnumTmp, res[0].isSetParam, res[0].bytParam, res[0].bytParam2, res[0].TargetControlTypeTmp, isSpecialChange);
                }
                // Only new targets get an ID and are added to the list. A reused target is already
                // in KeyTargets and was changed in place.
                if (blnNew == true)
                {
                    if (PanelBasicTmp is PanelBasic)
                    {
                        itemByte.ID = 0x01;//从设备干接点的目标ID默认为1
                    }
                    else if (PanelBasicTmp is DryContact)
                    {
                        itemByte.ID = TargetID;//从设备干接点的目标ID默认为1
                        itemByte.FunctionID = 1;
                        // An MS04 IO module starts at FunctionID 0. Scene or On targets use 0 when
                        // the mode is 1 and 1 for any other mode.
                        if (DryContactDeviceType.MS04IOModuleDeviceTypeList.Contains(PanelBasicTmp.DeviceType))
                        {
                            itemByte.FunctionID = 0;
                            if (itemByte.Type == (int)ControlTargets.TargetValueEnum.Target_Scene || itemByte.Type == (int)ControlTargets.TargetValueEnum.Target_On)
                            {
                                if (TargetModeType == 1)
                                {
                                    itemByte.FunctionID = 0;
                                }
                                else
                                {
                                    itemByte.FunctionID = 1;
                                }
                            }
                        }
                        if (BusRCUDeviceTypeList.HDLRCUDeviceTypeLists.Contains(PanelBasicTmp.DeviceType) || (IOUDeviceTypeList.RENVETOIouDeviceType.Contains(PanelBasicTmp.DeviceType) && !IOUDeviceTypeList.IOUDeviceTypeUseE000CMD.Contains(PanelBasicTmp.DeviceType))
                            || HotelHostDeviceTypeList.RENVETOHotelHostModuleDeviceTypeLists.Contains(PanelBasicTmp.DeviceType) || DryContactDeviceType.MS04NormalDeviceTypeList.Contains(PanelBasicTmp.DeviceType))
                        {
                            // isNeedChangeType is set only for these device families, and only on
                            // targets created here.
                            itemByte.isNeedChangeType = true;
                        }
                    }
                    temp.KeyTargets.Add(itemByte);
                }
                // The simple path always returns false. The other path returns true after its
                // loop, or the result of SetKeyTargetIDAndParam when pasting.
                return false;
            }
            else
            {
                if (isPasteTarget)
                {
                    return SetKeyTargetIDAndParam(PanelBasicTmp, TargetValueEnumTmp, temp, TargetID, TargetID2, null, null, PanelControEnumTmp, false, 0, 0, TargetModeType, CommonEnum.TargetControlType.Invalid, PasteTmp, isPasteTarget);
                }
                else
                {
                    //设备目标的参数
                    List<TargetBindInfo> res = GetTargetBindInfo(ProjectStructTmp, DeviceTmp, FunctionTmp, TargetValueEnumTmp, Param1, PanelControEnumTmp, false);
                    // Each bind result is written through SetKeyTargetIDAndParam. The loop stops
                    // at the first false, but the method still returns true.
                    foreach (TargetBindInfo tbi in res)
                        if (SetKeyTargetIDAndParam(PanelBasicTmp, TargetValueEnumTmp, temp, TargetID, TargetID2, tbi.DeviceBasicTmp, tbi.FunctionBasicTmp, tbi.PanelControEnumTmp, tbi.isSetParam, tbi.bytParam, tbi.bytParam2, TargetModeType, tbi.TargetControlTypeTmp, null, false) == false)
                        {
                            break;
                        }
                    return true;
                }
            }
        }
        #endregion
    }
}
