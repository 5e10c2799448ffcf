/*
 * Shows and edits the channels of a DMX module: one row per dimmer in DMXTmp.myLightDimmerList,
 * optionally limited to one page of channel numbers, with the dimmer kept in the hidden clObject
 * cell. Edits in MainGrid_CellValueChanged go straight into the dimmer or the module's DMXPath and
 * ChangeAttridu lists, and DimmerTmp_PropertyChanged turns the module's change notifications into
 * isSave flags. Devices in DMXWith512DeviceType show limits as percents over stored 0-255 bytes
 * and use two-byte addresses up to 512; others keep 0-100 and one-byte addresses. Zone cells open
 * choice forms, and the test cell toggles a channel and queues it on the bus.
 */
using System;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using CommonUserControl;
using System.Drawing.Drawing2D;
using DeviceCommon;

namespace Buspro_Studio
{    
    [global::System.ComponentModel.ToolboxItemAttribute(false)]
    public partial class DMXDataGirdView : BaseDataGirdViewControl
    {               
        /// <summary>
        /// True while ShowChannelInfo rebuilds rows; it stops MainGrid_CellValueChanged from
        /// treating the filled cells as edits and makes a second ShowChannelInfo call return at
        /// once.
        /// </summary>
        private bool isLoad = false;
        private DMX DMXTmp = null;
        private ProjectStruct ProjectStructTmp = null;
        private UserMainControl UserMainControlTmp;
        /// <summary>
        /// The page last shown; the zone-form callbacks pass it back to ShowChannelInfo so that a
        /// refresh stays on the same page.
        /// </summary>
        UserDMXControl.DMXChannelDisplayType myDMXChannelDisplayType = UserDMXControl.DMXChannelDisplayType.All;
        public DMXDataGirdView(DMX temp, ProjectStruct project, UserMainControl userMain)
        {
            this.DMXTmp = temp;
            this.ProjectStructTmp = project;
            this.UserMainControlTmp = userMain;
            // Double buffering with all painting done in WM_PAINT reduces flicker from the custom
            // cell painting below.
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            this.Initialize();
            this.Tag = "0:0:12:38:12:26:26";
            // The position of each entry is the LoadType byte: SC is 0, CT 1, R 2, G 3, B 4, W 5,
            // Y 6, so choosing G stores LoadType 3 and a stored 3 shows G.
            this.clChannelRGBPropertie.Items.Clear();
            this.clChannelRGBPropertie.Items.Add("SC");
            this.clChannelRGBPropertie.Items.Add("CT");
            this.clChannelRGBPropertie.Items.Add("R");
            this.clChannelRGBPropertie.Items.Add("G");
            this.clChannelRGBPropertie.Items.Add("B");
            this.clChannelRGBPropertie.Items.Add("W");
            this.clChannelRGBPropertie.Items.Add("Y");
            this.clType.Items.Add(ControlCommonCscont.myLanguageList[134].CurrentDisplay);
            this.clCurve.Items.Clear();
            // The curve list index is the byte stored in ChangeAttridu: index 0 is language text
            // 540, and indices 1 to 4 are text 541 with -1 to -4 appended.
            this.clCurve.Items.Add(ControlCommonCscont.myLanguageList[540].CurrentDisplay);
            this.clCurve.Items.Add(ControlCommonCscont.myLanguageList[541].CurrentDisplay + "-1");
            this.clCurve.Items.Add(ControlCommonCscont.myLanguageList[541].CurrentDisplay + "-2");
            this.clCurve.Items.Add(ControlCommonCscont.myLanguageList[541].CurrentDisplay + "-3");
            this.clCurve.Items.Add(ControlCommonCscont.myLanguageList[541].CurrentDisplay + "-4");
            this.clChangeAttridu.Items.Clear();
            // A two-entry list whose index is also stored in ChangeAttridu.
            this.clChangeAttridu.Items.Add(ControlCommonCscont.myLanguageList[538].CurrentDisplay);
            this.clChangeAttridu.Items.Add(ControlCommonCscont.myLanguageList[539].CurrentDisplay);
            // Only devices listed in DMXWith512DeviceType show the change-attribute column, and
            // only those in DMXHasDimmingProfileDeviceTypeList show the curve column.
            this.clChangeAttridu.Visible = DMXDeviceTypeList.DMXWith512DeviceType.Contains(DMXTmp.DeviceType);
            this.clCurve.Visible = DMXDeviceTypeList.DMXHasDimmingProfileDeviceTypeList.Contains(DMXTmp.DeviceType);
            // Routes the module's change notifications to DimmerTmp_PropertyChanged, which sets
            // the matching isSave flags.
            DMXTmp.PropertyChanged += new DeviceBasic.PropertyChangeDelegate(DimmerTmp_PropertyChanged);
            LoadControlsText.DisplayTextToFormWhenFirstShow(this);
            this.clChn.HeaderText = ControlCommonCscont.myLanguageList[112].CurrentDisplay;
            // Devices in LEDDimmerSpecialDevice648 have the light zone column hidden.
            if (DMXDeviceTypeList.LEDDimmerSpecialDevice648.Contains(DMXTmp.DeviceType)) this.clLightZone.Visible = false;
        }      
        
        /// <summary>
        /// A name change flags only that dimmer; every other handled name sets a flag on DMXTmp,
        /// marking that setting for the whole module. Names not listed here do nothing.
        /// </summary>
        void DimmerTmp_PropertyChanged(object obj,object function, object property, string propertyname)
        {
            // 如果更改名称则需要标记此属性设置
            if (propertyname == "myLightDimmerList_Name" && function is LightDimmer)
            {
                (function as LightDimmer).isSaveName = true;
            }
            else if (propertyname == "myLightDimmerList_Minimum")
            {
                DMXTmp.isSaveMinimum = true;
            }
            else if (propertyname == "myLightDimmerList_MaxLimit")
            {
                DMXTmp.isSaveMaxLimit = true;
            }
            else if (propertyname == "myLightDimmerList_MaxLevel")
            {
                DMXTmp.isSaveMaxLevel = true;
            }
            else if (propertyname == "ChangeAttridu")
            {
                DMXTmp.isSaveChangeAttridu = true;
            }
            else if (propertyname == "DMXPath")
            {
                DMXTmp.isSaveDMXPath = true;
            }
            else if (propertyname == "myLightDimmerList_LoadType")
            {
                DMXTmp.isSaveLoadType = true;
            } 
        }

        private void MainGrid_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            try
            {                
                if (isLoad) return;
                if (e.ColumnIndex < 0 || e.RowIndex < 0) return;
                if (this[e.ColumnIndex, e.RowIndex].Value == null) return;
                // RowID is the channel number from clChn, not the row index, so on the Chn65To128
                // page the first row gives RowID 65 and list index 64; the code relies on channel
                // n sitting at index n-1 of myLightDimmerList.
                int RowID=Convert.ToInt32(this[clChn.Index, e.RowIndex].Value.ToString());
                string st= this[e.ColumnIndex, e.RowIndex].Value.ToString();
                if (e.ColumnIndex == clName.Index)
                {
                    DMXTmp.myLightDimmerList[RowID - 1].Name= st;
                }
                else if (e.ColumnIndex == clLow.Index)
                {
                    if (DMXDeviceTypeList.DMXWith512DeviceType.Contains(DMXTmp.DeviceType))
                    {
                        // On 512-channel devices the cell is rewritten as the checked integer and
                        // the percent is scaled to a byte: 50 gives 127.5, which Math.Round takes
                        // to 128, and 100 gives 255.
                        this[e.ColumnIndex, e.RowIndex].Value = int.Parse(ControlCommonFunction.IsNumStringMode(st, 0, 100, this[e.ColumnIndex, e.RowIndex], false));
                        st= this[e.ColumnIndex, e.RowIndex].Value.ToString();
                        int TrueValue = Convert.ToInt32(st);
                        double tmp = (Convert.ToDouble(TrueValue) * 2.55);
                        DMXTmp.myLightDimmerList[RowID - 1].Minimum = Convert.ToByte(Math.Round(tmp, 0));
                    }
                    else
                    {
                        // Other devices keep the checked 0-100 number itself in Minimum.
                        DMXTmp.myLightDimmerList[RowID - 1].Minimum = Convert.ToByte(ControlCommonFunction.IsNumStringMode(st, 0, 100, this[e.ColumnIndex, e.RowIndex], false));
                    }                    
                }
                else  if (e.ColumnIndex == clHigh.Index)
                {
                    if (DMXDeviceTypeList.DMXWith512DeviceType.Contains(DMXTmp.DeviceType))
                    {
                        this[e.ColumnIndex, e.RowIndex].Value = int.Parse(ControlCommonFunction.IsNumStringMode(st, 0, 100, this[e.ColumnIndex, e.RowIndex], false));
                        st= this[e.ColumnIndex, e.RowIndex].Value.ToString();
                        int TrueValue = Convert.ToInt32(st);
                        double tmp = (Convert.ToDouble(TrueValue) * 2.55);
                        DMXTmp.myLightDimmerList[RowID - 1].MaxLimit = Convert.ToByte(Math.Round(tmp, 0));
                    }
                    else
                    {
                        DMXTmp.myLightDimmerList[RowID - 1].MaxLimit = Convert.ToByte(ControlCommonFunction.IsNumStringMode(st, 0, 100, this[e.ColumnIndex, e.RowIndex], false));
                    }
                }
                else if (e.ColumnIndex == clMax.Index)
                {
                    if (DMXDeviceTypeList.DMXWith512DeviceType.Contains(DMXTmp.DeviceType))
                    {
                        this[e.ColumnIndex, e.RowIndex].Value = int.Parse(ControlCommonFunction.IsNumStringMode(st, 0, 100, this[e.ColumnIndex, e.RowIndex], false));
                        st= this[e.ColumnIndex, e.RowIndex].Value.ToString();
                        int TrueValue = Convert.ToInt32(st);
                        double tmp = (Convert.ToDouble(TrueValue) * 2.55);
                        DMXTmp.myLightDimmerList[RowID - 1].MaxLevel = Convert.ToByte(Math.Round(tmp, 0));
                    }
                    else
                    {
                        DMXTmp.myLightDimmerList[RowID - 1].MaxLevel = Convert.ToByte(ControlCommonFunction.IsNumStringMode(st, 0, 100, this[e.ColumnIndex, e.RowIndex], false));
                    }

                }
                else if (e.ColumnIndex == clPath.Index)
                {
                    // 512-channel devices keep each address as two bytes, high then low, at
                    // 2*(RowID-1); address 300 on channel 3 stores 1 and 44 in DMXPath[4] and
                    // DMXPath[5], and the cell shows 300, while 7 shows as 007.
                    if (DMXDeviceTypeList.DMXWith512DeviceType.Contains(DMXTmp.DeviceType))//DMX地址设置 512
                    {
                        int value = Convert.ToInt32(ControlCommonFunction.IsNumStringMode(st, 0, 512, this[e.ColumnIndex, e.RowIndex], false));
                        this[e.ColumnIndex, e.RowIndex].Value = value.ToString("D3");

                        DMXTmp.DMXPath[2 * (RowID-1)] = Convert.ToByte(value / 256);
                        DMXTmp.DMXPath[2 * (RowID-1) + 1] = Convert.ToByte(value % 256);
                    }
                    else//DMX地址设置  256
                    {
                        // Other devices keep one byte per channel at RowID-1, limited to 0-255.
                        byte value = Convert.ToByte(ControlCommonFunction.IsNumStringMode(st, 0, 255, this[e.ColumnIndex, e.RowIndex], false));
                        this[e.ColumnIndex, e.RowIndex].Value = value.ToString("D3");
                        DMXTmp.DMXPath[RowID - 1] = value;
                    }
                }
                else if (e.ColumnIndex == clCurve.Index)
                {
                    // The stored byte is the position of the chosen text in the column's item
                    // list, so text 541 with -2 stores 2.
                    DMXTmp.ChangeAttridu[RowID-1] = (byte)clCurve.Items.IndexOf(st);                    
                }
                else if (e.ColumnIndex == clChangeAttridu.Index)
                {
                    DMXTmp.ChangeAttridu[RowID - 1] = (byte)clChangeAttridu.Items.IndexOf(st);                    
                }
                else if (e.ColumnIndex == clChannelRGBPropertie.Index)
                {
                    // Choosing B stores LoadType 4, following the item order set in the
                    // constructor.
                    DMXTmp.myLightDimmerList[RowID - 1].LoadType = (byte)clChannelRGBPropertie.Items.IndexOf(st);  
                }
                else if (e.ColumnIndex == clSceneSceneBrightness.Index)//场景亮度手动改变
                {
                    // Scene brightness is not stored here; the edit is only passed on through
                    // SceneBrightnessChangeEvent with the same sender and arguments.
                    if(SceneBrightnessChangeEvent!=null)SceneBrightnessChangeEvent(sender, e);
                }            
            }
            catch (Exception err)
            {
                // Any exception, such as a RowID beyond the list, ends the handler with a debug
                // message only; whatever was already written stays.
                Debug.WriteLine(err.ToString());
            }
        }
        
        
        public event DataGridViewCellEventHandler SceneBrightnessChangeEvent;

        public void ShowChannelInfo(UserDMXControl.DMXChannelDisplayType DisplayType = UserDMXControl.DMXChannelDisplayType.All)
        {
            // Stored before the isLoad check, so even a call that returns early updates the
            // remembered page.
            myDMXChannelDisplayType = DisplayType;
            try
            {
                if (isLoad) return;
                isLoad = true;               
                this.Rows.Clear();
                foreach (var item in DMXTmp.myLightDimmerList)
                {
                    // Each page keeps one block of channel numbers: Chn129To192 keeps LoopID 129
                    // to 192, that is 1+64*2 to 64+64*2, and the last two pages keep 385 to 458
                    // and 459 to 512.
                    if (DisplayType != UserDMXControl.DMXChannelDisplayType.All)
                    {
                        if (DisplayType == UserDMXControl.DMXChannelDisplayType.Chn1To64 && (item.LoopID < 1 || item.LoopID > 64))
                        {
                            continue;
                        }
                        else if (DisplayType == UserDMXControl.DMXChannelDisplayType.Chn65To128 && (item.LoopID < 1 + (64 * 1) || item.LoopID > 64 + (64 * 1)))
                        {
                            continue;
                        }
                        else if (DisplayType == UserDMXControl.DMXChannelDisplayType.Chn129To192 && (item.LoopID < 1 + (64 * 2) || item.LoopID > 64 + (64 * 2)))
                        {
                            continue;
                        }
                        else if (DisplayType == UserDMXControl.DMXChannelDisplayType.Chn193To256 && (item.LoopID < 1 + (64 * 3) || item.LoopID > 64 + (64 * 3)))
                        {
                            continue;
                        }
                        else if (DisplayType == UserDMXControl.DMXChannelDisplayType.Chn257To320 && (item.LoopID < 1 + (64 * 4) || item.LoopID > 64 + (64 * 4)))
                        {
                            continue;
                        }
                        else if (DisplayType == UserDMXControl.DMXChannelDisplayType.Chn321To384 && (item.LoopID < 1 + (64 * 5) || item.LoopID > 64 + (64 * 5)))
                        {
                            continue;
                        }
                        else if (DisplayType == UserDMXControl.DMXChannelDisplayType.Chn385To458 && (item.LoopID < 1 + (64 * 6) || item.LoopID > 74 + (64 * 6)))
                        {
                            continue;
                        }
                        else if (DisplayType == UserDMXControl.DMXChannelDisplayType.Chn459To512 && (item.LoopID < 459 || item.LoopID > 64 + (64 * 7)))
                        {
                            continue;
                        }
                    }                    
                    // Removing before adding leaves one subscription per dimmer however often the
                    // grid is refreshed.
                    item.PropertyChanged -= new FunctionBasic.PropertyChangeDelegate(Function_PropertyChanged);
                    item.PropertyChanged += new FunctionBasic.PropertyChangeDelegate(Function_PropertyChanged);
                    // Starts as OFF, becomes ON for any brightness above 0, and online-added
                    // devices show LightTest regardless of brightness.
                    Image image = global::Buspro_Studio.Properties.Resources.OFF;                    
                    if (item.CurrentBrightness > 0) image = global::Buspro_Studio.Properties.Resources.ON;
                    if (DMXTmp.DeviceAddType == CommonEnum.DeviceAddType.OnlineAdd) image = global::Buspro_Studio.Properties.Resources.LightTest;
                    // Each text falls back to the first list item when the stored index is out of
                    // range.
                    string strChannelRGBPropertie = clChannelRGBPropertie.Items[0].ToString();
                    string strClCurve = clCurve.Items[0].ToString();
                    int ChannelIndex = item.LoopID - 1;
                    if (item.LoadType < clChannelRGBPropertie.Items.Count) strChannelRGBPropertie = clChannelRGBPropertie.Items[item.LoadType];
                    // Curve and change attribute both read the same ChangeAttridu byte; a byte of
                    // 3 shows text 541 with -3 as the curve but the first change-attribute entry,
                    // since that list has only two.
                    if (ChannelIndex >= 0 && DMXTmp.ChangeAttridu.Count > ChannelIndex && DMXTmp.ChangeAttridu[ChannelIndex] < clCurve.Items.Count) strClCurve = clCurve.Items[DMXTmp.ChangeAttridu[ChannelIndex]].ToString();
                    string strChangeAttridu = clChangeAttridu.Items[0].ToString(); ;
                    if (ChannelIndex >= 0 && DMXTmp.ChangeAttridu.Count > ChannelIndex && DMXTmp.ChangeAttridu[ChannelIndex] < clChangeAttridu.Items.Count) strChangeAttridu = clChangeAttridu.Items[DMXTmp.ChangeAttridu[ChannelIndex]].ToString();
                    string strPath = "0";
                    // Function_PropertyChanged also writes strRegion, into clZone, when a RoomGuid
                    // notification arrives.
                    string strName = item.strRegion;
                    string strZone = item.strZone(DMXTmp);
                    string strClPath = "";
                    // The two-byte address is only read when both bytes exist, otherwise the cell
                    // stays empty; bytes 1 and 44 for a channel show as 300.
                    if (DMXDeviceTypeList.DMXWith512DeviceType.Contains(DMXTmp.DeviceType))
                    {                      
                        //DMX路径设置
                        if(DMXTmp.DMXPath.Count>2*(item.LoopID-1)+1)strClPath = (DMXTmp.DMXPath[2*(item.LoopID-1)] * 256 + DMXTmp.DMXPath[2*(item.LoopID-1)+1]).ToString("D3");

                    }                    
                    else//DMX路径设置
                    {                       
                        // One byte per channel, shown with at least three digits.
                        if(DMXTmp.DMXPath.Count>item.LoopID-1)strClPath = DMXTmp.DMXPath[item.LoopID - 1].ToString("D3");
                    }
                    string strMinimum = item.strMinimum;
                    string strMaxLevel = item.strMaxLevel;
                    string strMaxLimit = item.strMaxLimit;                    
                    // 512-channel devices store the limits as 0-255 bytes and show them as
                    // percents through GetPercent512MDX; a stored 128 shows as 50, the same value
                    // that was typed to get it.
                    if (DMXDeviceTypeList.DMXWith512DeviceType.Contains(DMXTmp.DeviceType))
                    {
                        strMinimum = GetPercent512MDX(strMinimum);
                        strMaxLevel = GetPercent512MDX(strMaxLevel);
                        strMaxLimit = GetPercent512MDX(strMaxLimit);
                        strPath = GetPercent512MDX(strPath);
                    }
                    // The value order is the grid's column order; adding or moving a column means
                    // changing this array to match.
                    this.Rows.Add(new object[] {
                    item.DeviceGuid.ToString(),
                    strClPath,
                    item.LoopID.ToString(),
                    item.Name,
                    strName,
                    strZone,
                    item.strFunction,
                    strMinimum, 
                    strMaxLimit,
                    strMaxLevel,
                     strClCurve,
                    strChannelRGBPropertie,
                    strPath,
                    strChangeAttridu,
                    "",
                    "DMX",
                    image,
                    item});
                }
            }
            catch (Exception error)
            {
                Debug.WriteLine(error.ToString());
            }
            // Outside the try, so an exception during the fill does not leave the grid stuck
            // loading; the early return above skips this line, since isLoad is already true in
            // that case.
            isLoad = false;
        }

        /// <summary>
        /// Scales a 0-255 text to a rounded percent: 128 gives 12800 / 255 = 50.2, shown as 50, and
        /// 255 gives 100. The text must be an integer, or Convert throws into the catch of
        /// ShowChannelInfo.
        /// </summary>
        private string GetPercent512MDX(string strTmp)
        {
            int AA = Convert.ToInt32(strTmp) * 100;
            double B = Convert.ToDouble(AA) / 255;
            return Math.Round(B, 0).ToString();
        }


        /// <summary>
        /// On a RoomGuid notification from a function, finds the first row with the same LoopID and
        /// rewrites its clZone cell from strRegion; other notifications are ignored.
        /// </summary>
        void Function_PropertyChanged(object obj,object propervalue, string propertyname)
        {
            if (propertyname == "RoomGuid" && obj is FunctionBasic)
            {
                for (int i = 0; i < this.RowCount; i++)
                {
                    FunctionBasic item = (FunctionBasic)this.Rows[i].Cells[clObject.Index].Value;
                    if (item != null)
                    {
                        if (item.LoopID == (obj as FunctionBasic).LoopID)
                        {
                            this[clZone.Index, i].Value = (obj as FunctionBasic).strRegion;
                            break;
                        }
                    }
                }
            }
        }

        private void MainGrid_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
           
            // ShowChannelInfo adds one row per call, so e.RowIndex is that row, and odd rows 1, 3,
            // 5 get the light grey.
            if (e.RowIndex % 2 != 0)
            {
                this.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.FromArgb(241, 241, 241);    
            }
        }

        private void DimmerDataGridView_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {            
            if (e.RowIndex < 0) return;
            // Selects the clicked row first; FrmZone_SureEvent later applies the chosen room to
            // the clicked row and to every selected row.
            if (e.ColumnIndex == clZone.Index || e.ColumnIndex == clLightZone.Index)
            {
                if (!Rows[e.RowIndex].Selected)
                {
                    Rows[e.RowIndex].Selected = true;
                }
                if (e.ColumnIndex == clZone.Index) ShowZoneForm(e.ColumnIndex, e.RowIndex);
                else if (e.ColumnIndex == clLightZone.Index) ShowLightZoneForm(e.ColumnIndex , e.RowIndex);
            }            
            else if (e.ColumnIndex == clTest.Index && DMXTmp.DeviceAddType == CommonEnum.DeviceAddType.NewAdd)
            {
                // Only devices with DeviceAddType NewAdd reach here; any other add type, such as
                // the online-added ones shown with LightTest, does nothing on a test click.
                LightBasic lightTmp = (LightBasic)Rows[e.RowIndex].Cells[clObject.Index].Value;
                // The frame carries the channel in a single byte, and only channels below 255 are
                // toggled.
                if (lightTmp.LoopID < 255)
                {
                    // Only 0 and 100 toggle; a channel at 40 keeps 40, and that value is still
                    // sent.
                    if (lightTmp.CurrentBrightness == 0)
                    {
                        lightTmp.CurrentBrightness = 100;
                        this[e.ColumnIndex, e.RowIndex].Value = global::Buspro_Studio.Properties.Resources.ON;
                    }
                    else if (lightTmp.CurrentBrightness == 100)
                    {
                        lightTmp.CurrentBrightness = 0;
                        this[e.ColumnIndex, e.RowIndex].Value = global::Buspro_Studio.Properties.Resources.OFF;
                    }
                    // Four bytes: channel, brightness, then two zeros, queued through HDLUDP to
                    // the module's subnet, device ID and IP.
                    byte[] Data = { (byte)lightTmp.LoopID, (byte)lightTmp.CurrentBrightness, 0, 0 };
                    HDLUDP.AddBufToSndList(ref Data, 49, DMXTmp.SubnetID, DMXTmp.DeviceID, false, false, false, DMXTmp.DeviceIP, DMXTmp);
                }
            }            
        }

        /// <summary>
        /// Modal: its events refresh zone cells while it is open, and closing it reloads the grid
        /// on the remembered page.
        /// </summary>
        private void ShowLightZoneForm(int columnindex, int rowindex)
        {
            // 显示区域
            LightBasic lightTmp = (LightBasic)this[clObject.Index, rowindex].Value;
            FrmChooseLightZoneNew FrmZone = new FrmChooseLightZoneNew(ProjectStructTmp, DMXTmp, lightTmp);
            FrmZone.Owner = this.FindForm();           
            FrmZone.SureEvent += FrmChooseLightZone_SureEvent;
            FrmZone.DeleZoneEvent += FrmChooseLightZone_DeleZoneEvent;
            FrmZone.ZoneRemarkChanged += FrmZone_ZoneRemarkChanged;
            FrmZone.AutoSetZone += FrmZone_AutoSetZone;
            FrmZone.ShowDialog();            
            ShowChannelInfo(myDMXChannelDisplayType);
        }

        void FrmZone_AutoSetZone(object sender, EventArgs e)
        {
            ShowChannelInfo(myDMXChannelDisplayType);
        }

        /// <summary>
        /// Only rows whose ZoneID matches the renamed zone get their light zone text rewritten.
        /// </summary>
        void FrmZone_ZoneRemarkChanged(byte ZoneID)
        {
            isLoading = true;
            for (int i = 0; i < this.RowCount; i++)
            {
                LightBasic lightTmp = (LightBasic)this[clObject.Index, i].Value;
                if (lightTmp != null && lightTmp.ZoneID == ZoneID)
                {
                    Rows[i].Cells[clLightZone.Index].Value = lightTmp.strZone(DMXTmp);
                }
            }
            isLoading = false;
        }

        /// <summary>
        /// The event carries no zone number, so every light zone cell is rewritten.
        /// </summary>
        void FrmChooseLightZone_DeleZoneEvent(object sender, EventArgs e)
        {
            isLoading = true;
            for (int i = 0; i < this.RowCount; i++)
            {
                LightBasic lightTmp = (LightBasic)this[clObject.Index, i].Value;
                if (lightTmp != null)
                {
                    Rows[i].Cells[clLightZone.Index].Value = lightTmp.strZone(DMXTmp);
                }
            }
            isLoading = false;
        }

        /// <summary>
        /// Same full rewrite of the light zone cells after the choice is confirmed.
        /// </summary>
        void FrmChooseLightZone_SureEvent(object sender, EventArgs e)
        {
            isLoading = true;
            for (int i = 0; i < this.RowCount; i++)
            {
                LightBasic lightTmp = (LightBasic)this[clObject.Index, i].Value;
                if (lightTmp != null)
                {
                    Rows[i].Cells[clLightZone.Index].Value = lightTmp.strZone(DMXTmp);
                }
            }            
            isLoading = false;
        }

        /// <summary>
        /// A non-modal popup placed just below the cell, or above it when it would pass the bottom
        /// of the primary screen's working area: a cell at y 900 and 22 high with a 300-high form
        /// and a 1040 working area gives top 922, then 922 - 300 - 22 = 600.
        /// </summary>
        private void ShowZoneForm(int columnindex, int rowindex)
        {
            // Nothing opens without a project.
            if (ProjectStructTmp != null)
            {
                Guid FunctionRoomGuid = ((FunctionBasic)this[clObject.Index, rowindex].Value).RoomGuid;
                FrmNewChooseZone frmZone = new FrmNewChooseZone(ProjectStructTmp, FunctionRoomGuid, rowindex, 0);
                frmZone.Owner = this.FindForm();
                frmZone.Deactivate += new EventHandler(this.FrmZone_Deactivate);
                frmZone.SureEvent += new FrmNewChooseZone.SureDelegate(this.FrmZone_SureEvent);
                Point pt = this.PointToScreen(this.GetCellDisplayRectangle(columnindex, rowindex, false).Location);
                frmZone.Location = new Point(pt.X, pt.Y + this[columnindex, rowindex].Size.Height);                
                if (frmZone.Top + frmZone.Height > System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Height)
                {
                    frmZone.Top = frmZone.Top - frmZone.Height - this[columnindex, rowindex].Size.Height;
                }
                frmZone.Show();
            }
        }

        /// <summary>
        /// Closing on deactivate makes the popup go away when focus moves elsewhere; the owner is
        /// activated first so focus returns to the form holding the grid.
        /// </summary>
        private void FrmZone_Deactivate(object sender, EventArgs e)
        {
            if (sender is Form)
            {
                if ((sender as Form).Owner !=null)
                {
                    (sender as Form).Owner.Activate();
                }
                (sender as Form).Close();
            }
        }
        /// <summary>
        /// Sets the room on the clicked row and on every selected row holding a FunctionBasic;
        /// Function_PropertyChanged refreshes the zone cell on a RoomGuid notification.
        /// </summary>
        private void FrmZone_SureEvent(int RowIndex, Guid roomGuid)
        {
            for (int i = 0; i < this.RowCount; i++)
            {
                if (i == RowIndex || this.Rows[i].Selected)//如果是当前或者多选的项
                {
                    if (this.Rows[i].Cells[clObject.Index].Value != null && this.Rows[i].Cells[clObject.Index].Value is FunctionBasic)
                    {
                        FunctionBasic item = (FunctionBasic)(this.Rows[i].Cells[clObject.Index].Value);
                        item.RoomGuid = roomGuid;                        
                    }
                }
            }
        }

                /// <summary>
                /// Paints the background, then for zone cells a rounded box with a drop arrow, then
                /// the content, and sets Handled so the default painting is skipped.
                /// </summary>
                private void MainGrid_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            e.PaintBackground(e.CellBounds, true);
            if (e.RowIndex < 0)
            {
                this.Columns[e.ColumnIndex].HeaderCell.Style.Padding = new Padding(2, 0, 0, 0);                
                if (e.ColumnIndex == clLow.Index || e.ColumnIndex == clHigh.Index || e.ColumnIndex == clMax.Index)
                {
                    // The Contains check keeps the suffix from being appended again on each header
                    // repaint.
                    string strPercentage = "(0-100%)";
                    if (!this.Columns[e.ColumnIndex].HeaderCell.Value.ToString().Contains(strPercentage))
                        this.Columns[e.ColumnIndex].HeaderCell.Value = this.Columns[e.ColumnIndex].HeaderCell.Value.ToString() + strPercentage;
                }
            }
            else
            {
                if (e.ColumnIndex == clZone.Index || e.ColumnIndex == clLightZone.Index)
                {
                    e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
                    Rectangle rect = e.CellBounds;
                    // The box is inset 4 pixels from the left and 3 from the top and made 13
                    // narrower and 6 shorter than the cell, with 2 passed to GetRoundRectPath.
                    rect.Offset(4, 3);
                    rect.Width = rect.Width - 12 - 1;
                    rect.Height = rect.Height - 6;
                    GraphicsPath path = ControlCommonFunction.GetRoundRectPath(rect, 2);
                    using (Brush brush = new SolidBrush(Color.White))
                    {
                        e.Graphics.FillPath(brush, path);
                    }
                    using (Pen pen = new Pen(Color.FromArgb(187, 187, 187)))
                    {
                        e.Graphics.DrawPath(pen, path);
                    }
                    path.Dispose();
                    e.Graphics.SmoothingMode = SmoothingMode.None;
                    // A 20 by 20 area at the box's right edge, 4 pixels down, holds the drop arrow
                    // image.
                    RectangleF layoutRectangle = new RectangleF(rect.X + rect.Width - 20, rect.Y + 4, 20, 20);
                    using (Image dropImage = global::Buspro_Studio.Properties.Resources.Drop1)
                    {
                        e.Graphics.DrawImage(dropImage, layoutRectangle.X, layoutRectangle.Y);
                    }
                }
            }

            e.PaintContent(e.CellBounds);
            e.Handled = true;
        }
    }
}
