/*
 * Shows the channels of one lighting device as rows in a scene-editing grid. Each row's LightBasic
 * and LightSceneClass objects sit in hidden columns, and the grid keeps those objects in step with
 * the user's edits. ShowChannelInfo appends one row per channel and decides which cells show
 * values or "N/A". MainGrid_CellValueChanged, the cell click handler, SetColor and
 * FrmRGBWAFTmp_SelectedEven read the objects back by row index, write brightness,
 * colour-temperature and colour bytes into the scene, and then call the UserDimmerControl output
 * methods. The isLoad flag is shared by all of these: it is set while code fills rows or cells, so
 * that CellValueChanged ignores writes that did not come from the user.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using System.Diagnostics;


using DeviceCommon;
using CommonUserControl;
using System.Drawing.Drawing2D;
using System.ComponentModel;
namespace Buspro_Studio
{
    /// <summary>
    /// Hidden from the designer toolbox. The grid builds its own columns in Initialize and is
    /// filled one row at a time through ShowChannelInfo.
    /// </summary>
    [ToolboxItem(false)]
    public class GloadbleSceneLightDataGirdView : CommonUserControl.BaseDataGirdViewControl
    {

        /// <summary>
        /// Picker for plain three-component colours. The click handler uses it when the colour cell
        /// has none of the multi-value draw flags set.
        /// </summary>
        private ColorDialog colorDialog1;
        /// <summary>
        /// Hidden column that holds the device GUID string, which is the first entry of each row
        /// added by ShowChannelInfo.
        /// </summary>
        private DataGridViewTextBoxColumn clGuid;
        /// <summary>
        /// Channel number column, showing the light's LoopID as text.
        /// </summary>
        public DataGridViewTextBoxColumn clChn;
        /// <summary>
        /// Channel name column. Edits here are copied to LightBasic.Name in CellValueChanged.
        /// </summary>
        private DataGridViewTextBoxColumn clName;
        private DataGridViewTextBoxColumn clZone;
        /// <summary>
        /// Function column. It is shown only for device types in
        /// DALIControlSceneCountNewAddWayDeviceTypeList. For channels of type 4 or 5 it becomes a
        /// dropdown whose items EditingControlShowing rebuilds each time.
        /// </summary>
        private CustomComboBoxDatagridvieColumn clType;
        /// <summary>
        /// Lamp-type column. ShowChannelInfo uses light.LoadType as an index into the seven items
        /// the constructor adds.
        /// </summary>
        private CustomComboBoxDatagridvieColumn clChannelRGBPropertie;
        /// <summary>
        /// Scene brightness column. Relay rows use it as a two-item dropdown, and other rows take
        /// typed numbers.
        /// </summary>
        public CustomComboBoxDatagridvieColumn clSceneSceneBrightness;
        /// <summary>
        /// Colour-temperature column. A cell holding "N/A" is made read-only in MainGrid_RowsAdded.
        /// </summary>
        public DataGridViewTextBoxColumn clColorTemperature;
        /// <summary>
        /// Colour column. It holds comma-separated byte values, and the cell's draw flags decide
        /// which colour dialog a click opens.
        /// </summary>
        public CustomComboBoxDatagridvieColumn clChannelRGBValue;
        /// <summary>
        /// Hidden column that holds the row's LightBasic object itself, not text. Every handler
        /// casts it back to look up LoopID and channel type.
        /// </summary>
        public DataGridViewTextBoxColumn FunctionObject;
        /// <summary>
        /// Hidden column that holds the row's LightSceneClass object. This is where edited
        /// brightness, colour temperature and colour bytes are written.
        /// </summary>
        private DataGridViewTextBoxColumn SceneFunctionBasic;
        /// <summary>
        /// Test column holding an ON/OFF image. Clicking it toggles the channel and queues a
        /// command to the device.
        /// </summary>
        private DataGridViewImageColumn clTest;
        /// <summary>
        /// Device whose channels are listed. Only the device constructor sets it, and most handlers
        /// read its DeviceType, DeviceAddType or address, so the grid needs that constructor before
        /// rows are added.
        /// </summary>
        LightDeviceBasic LightDeviceBasicTmp;
        /// <summary>
        /// Guard flag. While it is true, MainGrid_CellValueChanged returns at once, so value writes
        /// made by code do not reach the scene objects or the device.
        /// </summary>
        public bool isLoad { get; set; }//是否正在加载灯光信息
        /// <summary>
        /// Column positions that match the order of the AddRange call in Initialize: clGuid 0,
        /// clChn 1, clName 2, clZone 3, clType 4, clChannelRGBPropertie 5, brightness 6, colour
        /// temperature 7.
        /// </summary>
        public readonly int LoopIndex = 1, NameIndex = 2, ZoneIdex = 3, RGBPropertieIndex = 5, SceneBrightness = 6, ColorTemperatureIndex = 7;
        /// <summary>
        /// Builds the columns and grid styling only. It adds no list items and leaves
        /// LightDeviceBasicTmp null.
        /// </summary>
        public GloadbleSceneLightDataGirdView()
        {
            Initialize();
        }
        /// <summary>
        /// Main constructor. It stores the device, builds the grid and fills the fixed dropdown
        /// lists, so rows can be added with ShowChannelInfo afterwards.
        /// </summary>
        public GloadbleSceneLightDataGirdView(LightDeviceBasic device)
        {
            // Must be set before Initialize and the header checks below, because the device type
            // decides the header texts.
            LightDeviceBasicTmp = device;


            // Double buffering plus painting only in WM_PAINT reduce flicker from the custom cell
            // painting in MainGrid_CellPainting.
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            // Creates the column objects. The Items and HeaderText calls below would hit null
            // columns if this ran later.
            Initialize();

            //DataGridViewTitle
            Tag = "0:0:12:38:12:26:26"; //前四个控制headtext，后范围值，分别是左上右下  如左10 上40 右10 下30
            //初始化RGB状态

            clChannelRGBPropertie.Items.Clear();
            // The order of these items matters, because ShowChannelInfo indexes them by
            // light.LoadType. LoadType 0 shows "SC" and 2 shows "R", and any LoadType of 7 or more
            // falls back to item 0.
            clChannelRGBPropertie.Items.Add("SC");
            clChannelRGBPropertie.Items.Add("CT");
            clChannelRGBPropertie.Items.Add("R");
            clChannelRGBPropertie.Items.Add("G");
            clChannelRGBPropertie.Items.Add("B");
            clChannelRGBPropertie.Items.Add("W");
            clChannelRGBPropertie.Items.Add("Y");

            //场景值修改
            // 不是0-100的差异选择列表
            clSceneSceneBrightness.Items.Add(ControlCommonCscont.myLanguageList[115].CurrentDisplay);
            // After this the brightness list holds exactly two entries, language item 115 at index
            // 0 and item 114 at index 1. CellValueChanged stores the selected index times 100, so
            // they save 0 and 100.
            clSceneSceneBrightness.Items.Add(ControlCommonCscont.myLanguageList[114].CurrentDisplay);


            // For device types in DALINew2DimmerDeviceTypeLists, the brightness and
            // colour-temperature headers are replaced with language entries 558 and 2941.
            if (DimmerDeviceType.DALINew2DimmerDeviceTypeLists.Contains(LightDeviceBasicTmp.DeviceType))
            {
                clSceneSceneBrightness.HeaderText = ControlCommonCscont.myLanguageList[558].CurrentDisplay;
                clColorTemperature.HeaderText = ControlCommonCscont.myLanguageList[2941].CurrentDisplay;
            }
            LoadControlsText.DisplayTextToFormWhenFirstShow(this);
        }
        /// <summary>
        /// Writes a colour chosen in a dialog into one row. The array length picks the layout: 2
        /// bytes fill two slots, 3 give R,G,B, 4 add W, 5 add C and W, and 6 add W, A and F. The
        /// bytes go into the scene's ColorRGBListObj whose chnid equals the row's LoopID, and they
        /// are also mirrored into the cell text and the cell's component properties. For example,
        /// {10,20,30,40} becomes "10,20,30,40" with W = 40.
        /// </summary>
        public void SetColor(int iRowIndex, byte[] bytColor)
        {
            try
            {
                // Reads the scene object from the hidden column of the target row, not the current
                // row.
                LightSceneClass SceneObj = (LightSceneClass)this[SceneFunctionBasic.Index, iRowIndex].Value;
                // Marks the scene for colour-temperature saving before any checks, so the flag is
                // set even when the branches below write nothing.
                SceneObj.isSaveSceneColorTemperature = true;
                // Runs only while the grid has a current row. The row written is still iRowIndex.
                if (this != null && this.Rows != null && this.CurrentRow != null)
                {
                    //获得控制的灯光通道
                    LightBasic temp = (LightBasic)this[FunctionObject.Index, iRowIndex].Value;
                    // An array shorter than two bytes writes nothing here, but the output call
                    // below still runs.
                    if (bytColor.Length >= 2)
                    {
                        // "N/A" marks a channel type with no colour value. Those cells keep their
                        // text, and their scene bytes are not touched.
                        if (this[clChannelRGBValue.Index, iRowIndex].Value.ToString() != "N/A")
                        {
                            // With three or more bytes, the text first gets the R,G,B triple. The
                            // 4-, 5- and 6-byte branches below then overwrite it with the full
                            // list.
                            if (bytColor.Length > 2)
                                this[clChannelRGBValue.Index, iRowIndex].Value = bytColor[0] + "," + bytColor[1] + "," + bytColor[2];
                            if (SceneObj != null)
                            {
                                // The scene entry is matched by channel id. If there is no match,
                                // only the cell text set above changes.
                                LightSceneClass.ColorRGBListObj obj = SceneObj.SceneColorRGBList.ToList().Find(P => temp.LoopID == P.chnid);
                                if (obj != null)
                                {
                                    if (bytColor.Length >= 3)
                                    {
                                        obj.colorRGBList[0] = bytColor[0];
                                        obj.colorRGBList[1] = bytColor[1];
                                        obj.colorRGBList[2] = bytColor[2];

                                        (this[clChannelRGBValue.Index, iRowIndex] as CustomComboBoxDatagridvieCell).R = bytColor[0];
                                        (this[clChannelRGBValue.Index, iRowIndex] as CustomComboBoxDatagridvieCell).G = bytColor[1];
                                        (this[clChannelRGBValue.Index, iRowIndex] as CustomComboBoxDatagridvieCell).B = bytColor[2];


                                        // Four bytes: the fourth is the white component, stored in
                                        // slot 3 and shown in the cell's W property.
                                        if (bytColor.Length == 4)
                                        {
                                            obj.colorRGBList[3] = bytColor[3];
                                            this[clChannelRGBValue.Index, iRowIndex].Value = bytColor[0] + "," + bytColor[1] + "," + bytColor[2] + "," + bytColor[3];
                                            (this[clChannelRGBValue.Index, iRowIndex] as CustomComboBoxDatagridvieCell).W = bytColor[3];
                                        }
                                        // Five bytes: the fourth goes to C and the fifth to W.
                                        // This is the same order ShowChannelInfo uses when it
                                        // reads a five-part string.
                                        if (bytColor.Length == 5)
                                        {
                                            obj.colorRGBList[3] = bytColor[3];
                                            obj.colorRGBList[4] = bytColor[4];
                                            this[clChannelRGBValue.Index, iRowIndex].Value = bytColor[0] + "," + bytColor[1] + "," + bytColor[2] + "," + bytColor[3] + "," + bytColor[4];
                                            (this[clChannelRGBValue.Index, iRowIndex] as CustomComboBoxDatagridvieCell).C = bytColor[3];
                                            (this[clChannelRGBValue.Index, iRowIndex] as CustomComboBoxDatagridvieCell).W = bytColor[4];
                                        }
                                        // Six bytes: slots 3, 4 and 5 become W, A and F, the order
                                        // ShowChannelInfo reads for a six-part string.
                                        if (bytColor.Length == 6)
                                        {
                                            obj.colorRGBList[3] = bytColor[3];
                                            obj.colorRGBList[4] = bytColor[4];
                                            obj.colorRGBList[5] = bytColor[5];
                                            this[clChannelRGBValue.Index, iRowIndex].Value = bytColor[0] + "," + bytColor[1] + "," + bytColor[2] + "," + bytColor[3] + "," + bytColor[4] + "," + bytColor[5];
                                            (this[clChannelRGBValue.Index, iRowIndex] as CustomComboBoxDatagridvieCell).W = bytColor[3];
                                            (this[clChannelRGBValue.Index, iRowIndex] as CustomComboBoxDatagridvieCell).A = bytColor[4];
                                            (this[clChannelRGBValue.Index, iRowIndex] as CustomComboBoxDatagridvieCell).F = bytColor[5];
                                        }
                                    }
                                    else if (bytColor.Length == 2)
                                    {
                                        //色温CT值
                                        obj.colorRGBList[0] = bytColor[0];
                                        // Only slots 0 and 1 and the R and G properties change,
                                        // and the cell text becomes a two-part string such as
                                        // "12,34".
                                        obj.colorRGBList[1] = bytColor[1];

                                        (this[clChannelRGBValue.Index, iRowIndex] as CustomComboBoxDatagridvieCell).R = bytColor[0];
                                        (this[clChannelRGBValue.Index, iRowIndex] as CustomComboBoxDatagridvieCell).G = bytColor[1];
                                        this[clChannelRGBValue.Index, iRowIndex].Value = bytColor[0] + "," + bytColor[1];

                                    }
                                }
                            }
                        }
                    }
                    // Sends the scene for this channel through UserDimmerControl once the colour
                    // has been written.
                    UserDimmerControl.OutputDALICCT(LightDeviceBasicTmp, SceneObj, temp, false);
                }
            }
            catch (Exception ex)
            {
                // Any exception stops the method and is only written to debug output. Writes made
                // before the failure stay in place.
                Debug.WriteLine(ex.ToString());
            }

        }



        /// <summary>
        /// Handles user edits and dispatches on the edited column. Name edits go to the light;
        /// brightness and colour-temperature edits go to the scene and trigger output; colour edits
        /// only set the save flag; and function changes switch a channel between colour-temperature
        /// and colour mode.
        /// </summary>
        private void MainGrid_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {

            try
            {
                // Code-driven writes from ShowChannelInfo, EditingControlShowing and this
                // handler's own function branch set isLoad, so they stop here.
                if (isLoad)
                    return;
                // Header cells have negative indexes and carry no row objects.
                if (e.ColumnIndex < 0 || e.RowIndex < 0)
                    return;

                // Cleared cells are ignored, so the stored values stay as they were.
                if (this[e.ColumnIndex, e.RowIndex].Value == null)
                    return;

                // Both objects come from the hidden columns of the edited row. The branches below
                // assume they are the types added by ShowChannelInfo.
                LightBasic temp = (LightBasic)this[FunctionObject.Index, e.RowIndex].Value;
                LightSceneClass SceneObj = (LightSceneClass)this[SceneFunctionBasic.Index, e.RowIndex].Value;


                string strCmdPars = this[e.ColumnIndex, e.RowIndex].Value.ToString();
                if (e.ColumnIndex == clName.Index)
                {
                    temp.Name = strCmdPars;
                }
                else if (e.ColumnIndex == clSceneSceneBrightness.Index)
                {
                    if (SceneObj != null)
                    {
                        // Relay rows use the dropdown. The selected text's position times 100 is
                        // stored: the first item saves 0 and the second saves 100. A text not in
                        // the list gives -100, which Convert.ToByte rejects, and the catch below
                        // ends the handler.
                        if ((this[e.ColumnIndex, e.RowIndex] as CustomComboBoxDatagridvieCell).isDropDown)
                        {
                            // LoopID is 1-based, so channel 1 writes slot 0 of
                            // SceneBrightnessList.
                            SceneObj.SceneBrightnessList[temp.LoopID - 1] = Convert.ToByte(clSceneSceneBrightness.Items.IndexOf(strCmdPars) * 100);

                        }
                        else
                        {
                            // DMX device types accept 0 to 255, and all other types take 0 to 100.
                            // The cell is passed along with the range to the number check.
                            if (DMXDeviceTypeList.DMXWith512DeviceType.Contains(LightDeviceBasicTmp.DeviceType) || DMXDeviceTypeList.DMXDeviceTypeWith255InputList.Contains(LightDeviceBasicTmp.DeviceType))
                            {
                                SceneObj.SceneBrightnessList[temp.LoopID - 1] = Convert.ToByte(ControlCommonFunction.IsNumStringMode(strCmdPars, 0, 255, this[e.ColumnIndex, e.RowIndex]));
                            }
                            else
                            {
                                SceneObj.SceneBrightnessList[temp.LoopID - 1] = Convert.ToByte(ControlCommonFunction.IsNumStringMode(strCmdPars, 0, 100, this[e.ColumnIndex, e.RowIndex]));
                            }

                        }
                    }

                    // DALI new2 types are sent with their colour data through OutputDALICCT. Other
                    // types send only the brightness list through SceneBrightOnput.
                    if (DimmerDeviceType.DALINew2DimmerDeviceTypeLists.Contains(LightDeviceBasicTmp.DeviceType))
                    {
                        UserDimmerControl.OutputDALICCT(LightDeviceBasicTmp, SceneObj, temp, false);
                    }
                    else
                    {
                        UserDimmerControl.SceneBrightOnput(LightDeviceBasicTmp, SceneObj, false);
                    }
                }

                else if (e.ColumnIndex == clColorTemperature.Index)
                {
                    // DALI new2 types keep the colour temperature as two bytes in the channel's
                    // colour entry, high part first. For example, 6500 gives 6500 / 256 = 25 and
                    // 6500 % 256 = 100. ShowChannelInfo and the function branch rebuild it as 25 *
                    // 256 + 100.
                    if (DimmerDeviceType.DALINew2DimmerDeviceTypeLists.Contains(LightDeviceBasicTmp.DeviceType))
                    {
                        LightSceneClass.ColorRGBListObj obj = SceneObj.SceneColorRGBList.Where<LightSceneClass.ColorRGBListObj>(p => p.chnid == temp.LoopID).FirstOrDefault<LightSceneClass.ColorRGBListObj>();
                        if (obj != null)
                        {
                            //0.数据
                            obj.colorRGBList[0] = Convert.ToInt32(ControlCommonFunction.IsNumStringMode(strCmdPars, 0, 20000, this[e.ColumnIndex, e.RowIndex])) / 256;
                            obj.colorRGBList[1] = Convert.ToInt32(ControlCommonFunction.IsNumStringMode(strCmdPars, 0, 20000, this[e.ColumnIndex, e.RowIndex])) % 256;

                            SceneObj.isSaveSceneColorTemperature = true;
                        }
                    }
                    else
                    {
                        // Other types keep one integer per channel in SceneColorTemperatureList.
                        // The list is created on first use with 64 entries of 2000, so indexes 0
                        // to 63 exist for channels 1 to 64.
                        if (SceneObj.SceneColorTemperatureList.Count == 0)
                        {
                            for (int i = 0; i < 64; i++)
                            {
                                SceneObj.SceneColorTemperatureList.Add(2000);
                            }
                        }
                        SceneObj.SceneColorTemperatureList[temp.LoopID - 1] = Convert.ToInt32(ControlCommonFunction.IsNumStringMode(strCmdPars, 0, 20000, this[e.ColumnIndex, e.RowIndex]));
                    }
                    // The colour-temperature output runs for both storage forms after the value
                    // has been stored.
                    UserDimmerControl.OutputDALICCT(LightDeviceBasicTmp, SceneObj, temp, false);
                }

                else if (e.ColumnIndex == clChannelRGBValue.Index)
                {
                    // Colour text is not parsed here. The bytes arrive through SetColor, and this
                    // edit only marks the scene for saving.
                    SceneObj.isSaveSceneColorTemperature = true;
                }
                else if (e.ColumnIndex == clType.Index)//选择前后edit对话框数值不变的问题
                {
                    // Function changes apply only to device types in
                    // DALIControlSceneCountNewAddWayDeviceTypeList. For other types the edit is
                    // ignored.
                    if (DimmerDeviceType.DALIControlSceneCountNewAddWayDeviceTypeList.Contains(LightDeviceBasicTmp.DeviceType))
                    {
                        // Channels other than types 4 and 5 cannot change function. The cell is
                        // put back to strFunction with isLoad set, so this write does not run the
                        // handler again.
                        if (temp.CurrentChannelType != 4 && temp.CurrentChannelType != 5)
                        {
                            isLoad = true;
                            this[clType.Index, e.RowIndex].Value = temp.strFunction;
                            isLoad = false;
                        }
                        else
                        {
                            // isLoad stays set while the colour-temperature and colour cells are
                            // rewritten, so those writes return early in this handler.
                            isLoad = true;
                            string strColorTemp = "N/A";
                            string strColorRGB = "N/A";
                            // Choosing language item 543 puts the channel in colour-temperature
                            // mode: bytType becomes 2, the temperature cell becomes editable with
                            // the stored value, and the colour cell shows "N/A".
                            if (strCmdPars == ControlCommonCscont.myLanguageList[543].CurrentDisplay)
                            {
                                LightSceneClass.ColorRGBListObj obj = SceneObj.SceneColorRGBList.ToList().Find(P => temp.LoopID == P.chnid);
                                if (obj != null)
                                {
                                    if ((temp as LightDimmer).CurrentChannelType == 4 || (temp as LightDimmer).CurrentChannelType == 5)
                                    {
                                        obj.bytType = 2;
                                        if (SceneObj.SceneColorRGBList.Count > 0)
                                        {
                                            // Rebuilds the temperature from the two stored bytes.
                                            // For example, slots 25 and 100 give "6500".
                                            strColorTemp = (obj.colorRGBList[0] * 256 + obj.colorRGBList[1]).ToString();
                                            this[clColorTemperature.Index, e.RowIndex].ReadOnly = false;
                                        }
                                        else
                                        {
                                            strColorTemp = "0";
                                        }
                                        this[clColorTemperature.Index, e.RowIndex].Value = strColorTemp;
                                        this[clChannelRGBValue.Index, e.RowIndex].Value = strColorRGB;
                                    }
                                }
                            }
                            else
                            {
                                // Any other choice puts the channel back in colour mode: bytType
                                // takes the channel type, the colour text is rebuilt from the
                                // stored bytes, and the temperature cell becomes read-only with
                                // "N/A".
                                LightSceneClass.ColorRGBListObj obj = SceneObj.SceneColorRGBList.ToList().Find(P => temp.LoopID == P.chnid);
                                if (obj != null)
                                {
                                    if ((temp as LightDimmer).CurrentChannelType == 4 || (temp as LightDimmer).CurrentChannelType == 5)
                                    {
                                        obj.bytType = (temp as LightDimmer).CurrentChannelType;
                                        if (SceneObj.SceneColorRGBList.Count > 0)
                                        {
                                            // Starts from the first three stored bytes. Type 4
                                            // then appends one more value and type 5 appends two,
                                            // which matches the 4- and 5-part layouts SetColor
                                            // writes.
                                            strColorRGB = obj.colorRGBList[0].ToString() + "," + obj.colorRGBList[1].ToString() + "," + obj.colorRGBList[2].ToString();//RGB
                                            if (temp.CurrentChannelType == 6)
                                            {
                                                strColorRGB = strColorRGB + "," + obj.colorRGBList[3].ToString() + "," + obj.colorRGBList[4].ToString() + "," + obj.colorRGBList[5].ToString();//WAF
                                            }
                                            else if (temp.CurrentChannelType == 4)
                                            {
                                                strColorRGB = strColorRGB + "," + obj.colorRGBList[3].ToString();//RGBW
                                            }
                                            else if (temp.CurrentChannelType == 5)
                                            {
                                                strColorRGB = strColorRGB + "," + obj.colorRGBList[3].ToString() + "," + obj.colorRGBList[4].ToString();//RGBCW
                                            }
                                        }
                                        else
                                        {
                                            strColorRGB = "255,255,255";
                                            if (temp.CurrentChannelType == 6)
                                            {
                                                strColorRGB = strColorRGB + ",255,255,255";
                                            }
                                            else if (temp.CurrentChannelType == 4)
                                            {
                                                strColorRGB = strColorRGB + ",255";
                                            }
                                            else if (temp.CurrentChannelType == 5)
                                            {
                                                strColorRGB = strColorRGB + ",255,255";
                                            }
                                        }
                                        // The temperature cell is locked while the channel is in
                                        // colour mode, and it is unlocked again only by choosing
                                        // item 543.
                                        this[clColorTemperature.Index, e.RowIndex].ReadOnly = true;
                                        this[clColorTemperature.Index, e.RowIndex].Value = strColorTemp;
                                        this[clChannelRGBValue.Index, e.RowIndex].Value = strColorRGB;
                                    }
                                }
                            }

                            // The scene is marked for saving whichever mode was chosen, and the
                            // guard is released before the colour cell's properties are set below.
                            SceneObj.isSaveSceneColorTemperature = true;
                            isLoad = false;
                            // Only a comma-separated value enables the click dialog. "N/A" turns
                            // it off, so clicks on that cell do nothing.
                            if (strColorRGB != "N/A" && strColorRGB.Contains(","))
                            {
                                (this[clChannelRGBValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).isRGBInput = true;
                                (this[clChannelRGBValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).isDrawRGBValue = true;

                                // The number of parts picks the draw flag that the click handler
                                // maps to a dialog type. For example, "1,2" sets the XY flag,
                                // "1,2,3,4" the RGBW flag, five parts the RGBCW flag, and six
                                // parts the RGBWAF flag.
                                if (strColorRGB.Split(',').Length == 2)
                                {
                                    (this[clChannelRGBValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).R = Convert.ToByte(strColorRGB.Split(',')[0]);
                                    (this[clChannelRGBValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).G = Convert.ToByte(strColorRGB.Split(',')[1]);
                                    (this[clChannelRGBValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).isDrawXYValue = true;
                                }
                                if (strColorRGB.Split(',').Length >= 3)
                                {
                                    (this[clChannelRGBValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).R = Convert.ToByte(strColorRGB.Split(',')[0]);
                                    (this[clChannelRGBValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).G = Convert.ToByte(strColorRGB.Split(',')[1]);
                                    (this[clChannelRGBValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).B = Convert.ToByte(strColorRGB.Split(',')[2]);
                                }
                                if (strColorRGB.Split(',').Length == 4)
                                {
                                    (this[clChannelRGBValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).W = Convert.ToByte(strColorRGB.Split(',')[3]);
                                    (this[clChannelRGBValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).isDrawRGBWValue = true;
                                }
                                if (strColorRGB.Split(',').Length == 5)
                                {
                                    (this[clChannelRGBValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).C = Convert.ToByte(strColorRGB.Split(',')[3]);
                                    (this[clChannelRGBValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).W = Convert.ToByte(strColorRGB.Split(',')[4]);
                                    (this[clChannelRGBValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).isDrawRGBCWValue = true;
                                }
                                if (strColorRGB.Split(',').Length == 6)
                                {
                                    (this[clChannelRGBValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).W = Convert.ToByte(strColorRGB.Split(',')[3]);
                                    (this[clChannelRGBValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).A = Convert.ToByte(strColorRGB.Split(',')[4]);
                                    (this[clChannelRGBValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).F = Convert.ToByte(strColorRGB.Split(',')[5]);
                                    (this[clChannelRGBValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).isDrawRGBWAFValue = true;
                                }
                            }
                            else
                            {
                                (this[clChannelRGBValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).isRGBInput = false;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Exceptions end the handler and are only logged to debug output. Writes made
                // before the failure stay in place.
                Debug.WriteLine(ex.ToString());
            }
        }

        /// <summary>
        /// Appends one row for a channel. Before adding it, the method may replace the caller's
        /// colour-temperature and colour text with "N/A" or with values stored in the scene,
        /// depending on device and channel type. After adding it, the method sets the colour cell's
        /// draw flags from the number of comma-separated parts.
        /// </summary>
        public void ShowChannelInfo(LightBasic light, LightSceneClass scene, string strscene, string strColorTemp, string strColorRGB)
        {
            //色温可调的都鞥增加列
            clColorTemperature.Visible = DimmerDeviceType.DALIDimmerDeviceTypeWithColorTemperature.Contains(LightDeviceBasicTmp.DeviceType);
            // Column visibility is recomputed from the device type on every call, even when the
            // guard below returns without adding a row.
            clChannelRGBValue.Visible = DimmerDeviceType.DALINew2DimmerDeviceTypeLists.Contains(LightDeviceBasicTmp.DeviceType);
            clType.Visible = DimmerDeviceType.DALIControlSceneCountNewAddWayDeviceTypeList.Contains(LightDeviceBasicTmp.DeviceType);
            // A call made while another load is running adds nothing. The flag is set for the rest
            // of the method so the cell writes below do not run CellValueChanged.
            if (isLoad)
                return;
            isLoad = true;
            //图标
            Image img = Properties.Resources.OFF;
            // Lights with brightness above 0 show ON. Button-added devices always show the
            // LightTest image instead.
            if (light.CurrentBrightness > 0)
                img = Properties.Resources.ON;
            if (LightDeviceBasicTmp.DeviceAddType == CommonEnum.DeviceAddType.button)
                img = Properties.Resources.LightTest;
            // Item 0 is the fallback for a LoadType beyond the seven lamp-type items.
            string strRgb = clChannelRGBPropertie.Items[0].ToString();
            if (light.LoadType < clChannelRGBPropertie.Items.Count)
                strRgb = clChannelRGBPropertie.Items[light.LoadType].ToString();

            // For DALI new2 types, only channel type 2 keeps a colour temperature, and only types
            // 3 to 7 keep a colour value.
            if (DimmerDeviceType.DALINew2DimmerDeviceTypeLists.Contains(LightDeviceBasicTmp.DeviceType))
            {
                if ((light as LightDimmer).CurrentChannelType != 2)
                {
                    strColorTemp = "N/A";
                }
                if ((light as LightDimmer).CurrentChannelType != 3 && (light as LightDimmer).CurrentChannelType != 4 &&
                    (light as LightDimmer).CurrentChannelType != 5 && (light as LightDimmer).CurrentChannelType != 6 && (light as LightDimmer).CurrentChannelType != 7)
                {
                    strColorRGB = "N/A";
                }
            }

            string strType = light.strFunction;
            // A type 4 or 5 channel whose stored bytType is 2 is shown in colour-temperature mode:
            // its function shows item 543 and its temperature is rebuilt from the two stored
            // bytes.
            if (DimmerDeviceType.DALIControlSceneCountNewAddWayDeviceTypeList.Contains(LightDeviceBasicTmp.DeviceType))
            {
                LightSceneClass.ColorRGBListObj obj = scene.SceneColorRGBList.ToList().Find(P => light.LoopID == P.chnid);
                if (obj != null)
                {
                    if ((light as LightDimmer).CurrentChannelType == 4 || (light as LightDimmer).CurrentChannelType == 5)
                    {
                        if (obj.bytType == 2)
                        {
                            // RGBW/RGBCW时候对色温的设置
                            strType = ControlCommonCscont.myLanguageList[543].CurrentDisplay;
                            strColorRGB = "N/A";
                            strColorTemp = (obj.colorRGBList[0] * 256 + obj.colorRGBList[1]).ToString();
                        }
                    }
                }
            }
            // The twelve entries must follow the column order in Initialize. The hidden
            // FunctionObject and SceneFunctionBasic columns receive the objects themselves.
            object[] values = { LightDeviceBasicTmp.DeviceGuid.ToString(), light.LoopID.ToString(), light.Name, light.strRegion, strType,
             strRgb,strscene,strColorTemp,strColorRGB,light,scene,img };
            // Adding the row raises RowsAdded, which locks the colour cell and sets isRGBInput to
            // true. The lines below reset the flags and then decide them again from strColorRGB.
            this.Rows.Add(values);

            // 增加下拉列表相关设置
            if (light is LightRelay)
            {
                (this[clSceneSceneBrightness.Index, this.RowCount - 1] as CustomComboBoxDatagridvieCell).isDropDown = true;
            }
            (this[clChannelRGBValue.Index, this.RowCount - 1] as CustomComboBoxDatagridvieCell).isDrawRGBWAFValue = false;
            (this[clChannelRGBValue.Index, this.RowCount - 1] as CustomComboBoxDatagridvieCell).isDrawRGBValue = false;
            (this[clChannelRGBValue.Index, this.RowCount - 1] as CustomComboBoxDatagridvieCell).isRGBInput = false;

            // The function dropdown and the colour draw flags are set only for DALI new2 types.
            // For other types the colour cell keeps the state RowsAdded gave it.
            if (DimmerDeviceType.DALINew2DimmerDeviceTypeLists.Contains(LightDeviceBasicTmp.DeviceType))
            {
                // Only type 4 and 5 channels get an editable function dropdown. All others get a
                // read-only plain cell.
                if (DimmerDeviceType.DALIControlSceneCountNewAddWayDeviceTypeList.Contains(LightDeviceBasicTmp.DeviceType))
                {
                    if ((light as LightDimmer).CurrentChannelType != 4 && (light as LightDimmer).CurrentChannelType != 5)
                    {
                        (this[clType.Index, this.RowCount - 1] as CustomComboBoxDatagridvieCell).isDropDown = false;
                        (this[clType.Index, this.RowCount - 1] as CustomComboBoxDatagridvieCell).ReadOnly = true;
                    }
                    else
                    {
                        (this[clType.Index, this.RowCount - 1] as CustomComboBoxDatagridvieCell).isDropDown = true;
                        (this[clType.Index, this.RowCount - 1] as CustomComboBoxDatagridvieCell).ReadOnly = false;
                    }
                }

                // A comma-separated colour enables click input, and the number of parts then
                // chooses the draw flag and component properties.
                if (strColorRGB != "N/A" && strColorRGB.Contains(","))
                {
                    (this[clChannelRGBValue.Index, this.RowCount - 1] as CustomComboBoxDatagridvieCell).isRGBInput = true;
                    (this[clChannelRGBValue.Index, this.RowCount - 1] as CustomComboBoxDatagridvieCell).isDrawRGBValue = true;

                    // Two parts fill R and G and set the XY flag, so a click opens FrmRGBWAF with
                    // type 3.
                    if (strColorRGB.Split(',').Length == 2)
                    {
                        (this[clChannelRGBValue.Index, this.RowCount - 1] as CustomComboBoxDatagridvieCell).R = Convert.ToByte(strColorRGB.Split(',')[0]);
                        (this[clChannelRGBValue.Index, this.RowCount - 1] as CustomComboBoxDatagridvieCell).G = Convert.ToByte(strColorRGB.Split(',')[1]);
                        (this[clChannelRGBValue.Index, this.RowCount - 1] as CustomComboBoxDatagridvieCell).isDrawXYValue = true;
                    }
                    // Three parts set only R, G and B and no multi-value flag, so a click opens
                    // colorDialog1 instead of FrmRGBWAF.
                    if (strColorRGB.Split(',').Length == 3)
                    {
                        (this[clChannelRGBValue.Index, this.RowCount - 1] as CustomComboBoxDatagridvieCell).R = Convert.ToByte(strColorRGB.Split(',')[0]);
                        (this[clChannelRGBValue.Index, this.RowCount - 1] as CustomComboBoxDatagridvieCell).G = Convert.ToByte(strColorRGB.Split(',')[1]);
                        (this[clChannelRGBValue.Index, this.RowCount - 1] as CustomComboBoxDatagridvieCell).B = Convert.ToByte(strColorRGB.Split(',')[2]);
                    }
                    // Four parts add W and set the RGBW flag, which opens FrmRGBWAF with type 1.
                    if (strColorRGB.Split(',').Length == 4)
                    {
                        (this[clChannelRGBValue.Index, this.RowCount - 1] as CustomComboBoxDatagridvieCell).R = Convert.ToByte(strColorRGB.Split(',')[0]);
                        (this[clChannelRGBValue.Index, this.RowCount - 1] as CustomComboBoxDatagridvieCell).G = Convert.ToByte(strColorRGB.Split(',')[1]);
                        (this[clChannelRGBValue.Index, this.RowCount - 1] as CustomComboBoxDatagridvieCell).B = Convert.ToByte(strColorRGB.Split(',')[2]);
                        (this[clChannelRGBValue.Index, this.RowCount - 1] as CustomComboBoxDatagridvieCell).W = Convert.ToByte(strColorRGB.Split(',')[3]);
                        (this[clChannelRGBValue.Index, this.RowCount - 1] as CustomComboBoxDatagridvieCell).isDrawRGBWValue = true;
                    }
                    // Five parts add C and W in that order and set the RGBCW flag, which opens
                    // FrmRGBWAF with type 2.
                    if (strColorRGB.Split(',').Length == 5)
                    {
                        (this[clChannelRGBValue.Index, this.RowCount - 1] as CustomComboBoxDatagridvieCell).R = Convert.ToByte(strColorRGB.Split(',')[0]);
                        (this[clChannelRGBValue.Index, this.RowCount - 1] as CustomComboBoxDatagridvieCell).G = Convert.ToByte(strColorRGB.Split(',')[1]);
                        (this[clChannelRGBValue.Index, this.RowCount - 1] as CustomComboBoxDatagridvieCell).B = Convert.ToByte(strColorRGB.Split(',')[2]);
                        (this[clChannelRGBValue.Index, this.RowCount - 1] as CustomComboBoxDatagridvieCell).C = Convert.ToByte(strColorRGB.Split(',')[3]);
                        (this[clChannelRGBValue.Index, this.RowCount - 1] as CustomComboBoxDatagridvieCell).W = Convert.ToByte(strColorRGB.Split(',')[4]);
                        (this[clChannelRGBValue.Index, this.RowCount - 1] as CustomComboBoxDatagridvieCell).isDrawRGBCWValue = true;
                    }
                    // Six parts add W, A and F and set the RGBWAF flag, which opens FrmRGBWAF with
                    // type 0.
                    if (strColorRGB.Split(',').Length == 6)
                    {
                        (this[clChannelRGBValue.Index, this.RowCount - 1] as CustomComboBoxDatagridvieCell).R = Convert.ToByte(strColorRGB.Split(',')[0]);
                        (this[clChannelRGBValue.Index, this.RowCount - 1] as CustomComboBoxDatagridvieCell).G = Convert.ToByte(strColorRGB.Split(',')[1]);
                        (this[clChannelRGBValue.Index, this.RowCount - 1] as CustomComboBoxDatagridvieCell).B = Convert.ToByte(strColorRGB.Split(',')[2]);
                        (this[clChannelRGBValue.Index, this.RowCount - 1] as CustomComboBoxDatagridvieCell).W = Convert.ToByte(strColorRGB.Split(',')[3]);
                        (this[clChannelRGBValue.Index, this.RowCount - 1] as CustomComboBoxDatagridvieCell).A = Convert.ToByte(strColorRGB.Split(',')[4]);
                        (this[clChannelRGBValue.Index, this.RowCount - 1] as CustomComboBoxDatagridvieCell).F = Convert.ToByte(strColorRGB.Split(',')[5]);
                        (this[clChannelRGBValue.Index, this.RowCount - 1] as CustomComboBoxDatagridvieCell).isDrawRGBWAFValue = true;
                    }
                }
                else
                {
                    (this[clChannelRGBValue.Index, this.RowCount - 1] as CustomComboBoxDatagridvieCell).isRGBInput = false;
                }
            }
            // Releases the guard so that later user edits of this row reach CellValueChanged.
            isLoad = false;
        }

        /// <summary>
        /// Runs for each row added. It shades odd rows, so rows 1, 3 and 5 are grey. It also locks
        /// the temperature cell when it shows "N/A" and locks the colour cell so its value changes
        /// only through the dialogs.
        /// </summary>
        private void MainGrid_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            // The test covers only e.RowIndex, the first new row. Rows here are added one at a
            // time by ShowChannelInfo.
            if (e.RowIndex % 2 != 0)
            {
                this.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.FromArgb(241, 241, 241);
            }

            // 设置BVL灯管显示 色温的数值不为N/A的时候 时候色温显示区可输入
            if (this[clColorTemperature.Index, e.RowIndex].Value.ToString() == "N/A")
            {
                // The temperature cell must already hold a value, which ShowChannelInfo always
                // supplies, or ToString on it would fail.
                this[clColorTemperature.Index, e.RowIndex].ReadOnly = true;
            }
            // RGB灯类型默认为只读不可选择
            this[clChannelRGBValue.Index, e.RowIndex].ReadOnly = true;
            // RGB值鼠标点击时候出现对话框进行设置
            (this[clChannelRGBValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).isRGBInput = true;

        }

        /// <summary>
        /// Handles two kinds of click. A click on the Test column toggles a channel on the device.
        /// A click on the colour column opens FrmRGBWAF or the plain colour dialog.
        /// </summary>
        private void DimmerDataGridView_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {

            if (e.RowIndex < 0)
                return;

            // 开关状态拿到实体 测试情况下
            if (e.ColumnIndex == clTest.Index)
            {
                // Test toggling applies only to devices added as single. Button-added devices show
                // the LightTest image, and clicks on it do nothing here.
                if (LightDeviceBasicTmp.DeviceAddType == CommonEnum.DeviceAddType.single)
                {
                    LightBasic temp = this[FunctionObject.Index, e.RowIndex].Value as LightBasic;
                    // Rows without a light object, or with LoopID 255 or more, are skipped. The
                    // same check appears before both colour dialogs.
                    if (temp != null && temp.LoopID < 255)
                    {
                        // Brightness toggles between 0 and 100. Any other value is sent again
                        // unchanged and the image is left as it is.
                        if (temp.CurrentBrightness == 0)
                        {
                            temp.CurrentBrightness = 100;
                            this[e.ColumnIndex, e.RowIndex].Value = Properties.Resources.ON;
                        }
                        else if (temp.CurrentBrightness == 100)
                        {
                            temp.CurrentBrightness = 0;
                            this[e.ColumnIndex, e.RowIndex].Value = Properties.Resources.OFF;
                        }
                        // The four-byte payload holds the channel, the new brightness and two zero
                        // bytes. It is queued with the device's subnet, device id and IP.
                        byte[] bytData = { (byte)temp.LoopID, (byte)temp.CurrentBrightness, 0, 0 };
                        HDLUDP.AddBufToSndList(ref bytData, 0x0031, LightDeviceBasicTmp.SubnetID,
                        LightDeviceBasicTmp.DeviceID, false, false, false, LightDeviceBasicTmp.DeviceIP, LightDeviceBasicTmp);
                    }
                }
            }
            // RGBW选择
            if (e.ColumnIndex == clChannelRGBValue.Index && (this[clChannelRGBValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).isRGBInput)
            {
                #region  都打开一个对话框
                // Cells with any multi-value flag open FrmRGBWAF. Plain RGB cells fall through to
                // colorDialog1.
                if (((this[clChannelRGBValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).isDrawRGBWAFValue ||
                    (this[clChannelRGBValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).isDrawRGBCWValue ||
                    (this[clChannelRGBValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).isDrawRGBWValue) ||
                    (this[clChannelRGBValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).isDrawXYValue)//显示RGBW面板
                {
                    // Dialog type mapping: RGBW gives 1, RGBCW gives 2, XY gives 3, and RGBWAF
                    // keeps 0.
                    byte bytType = 0;
                    if ((this[clChannelRGBValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).isDrawRGBWValue)
                    {
                        bytType = 1;
                    }
                    else if ((this[clChannelRGBValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).isDrawRGBCWValue)
                    {
                        bytType = 2;
                    }
                    else if ((this[clChannelRGBValue.Index, e.RowIndex] as CustomComboBoxDatagridvieCell).isDrawXYValue)
                    {
                        bytType = 3;
                    }
                    LightBasic temp = this[FunctionObject.Index, e.RowIndex].Value as LightBasic;
                    if (temp != null && temp.LoopID < 255)
                    {
                        // Only a comma-separated current value opens the dialog. That text and the
                        // row index are passed in so the callback can find the row again.
                        string strColorRGB = this[clChannelRGBValue.Index, e.RowIndex].Value.ToString();
                        if (strColorRGB.Contains(","))
                        {
                            // The dialog reports its result through SelectedEven, which
                            // FrmRGBWAFTmp_SelectedEven parses. The grid's grandparent must be a
                            // UserLightSceneControl to supply the owner form.
                            using (FrmRGBWAF frm = new FrmRGBWAF(strColorRGB, e.RowIndex, bytType))
                            {
                                frm.SelectedEven += new System.EventHandler(FrmRGBWAFTmp_SelectedEven);
                                frm.ShowDialog((this.Parent.Parent as UserLightSceneControl).ParentForm);
                            }
                        }
                    }

                }
                else
                {
                    LightBasic temp = this[FunctionObject.Index, e.RowIndex].Value as LightBasic;
                    if (temp != null && temp.LoopID < 255)
                    {
                        // Cancelling the dialog leaves the row unchanged.
                        if (colorDialog1.ShowDialog() == DialogResult.OK)
                        {
                            byte[] bytTmpRgb = new byte[3];
                            bytTmpRgb[0] = colorDialog1.Color.R;
                            bytTmpRgb[1] = colorDialog1.Color.G;
                            bytTmpRgb[2] = colorDialog1.Color.B;
                            // Each component is capped at 254, so pure white 255,255,255 is stored
                            // and sent as 254,254,254.
                            if (bytTmpRgb[0] == 255) bytTmpRgb[0] = 254;
                            if (bytTmpRgb[1] == 255) bytTmpRgb[1] = 254;
                            if (bytTmpRgb[2] == 255) bytTmpRgb[2] = 254;

                            // The colour goes to the clicked row first. When more than one row is
                            // selected, every selected row gets the same bytes.
                            SetColor(e.RowIndex, bytTmpRgb);
                            if (this.SelectedRows != null && this.SelectedRows.Count > 1)
                            {
                                for (int i = 0; i < this.SelectedRows.Count; i++)
                                {
                                    int _RowCount = this.SelectedRows[i].Index;
                                    SetColor(_RowCount, bytTmpRgb);
                                }
                            }
                        }
                    }
                }
                #endregion

            }
        }
        /// <summary>
        /// Receives the FrmRGBWAF result as the sender string, with the row index first and then
        /// the byte values. For example, "3,10,20,30,40" writes {10,20,30,40} to row 3 and then to
        /// the other selected rows.
        /// </summary>
        private void FrmRGBWAFTmp_SelectedEven(object sender, EventArgs e)
        {
            if (sender is string)
            {
                string strColorBack = sender.ToString();
                string[] data = strColorBack.Split(',');
                // The array is one shorter than the split parts, because part 0 is the row index.
                byte[] bytTmpRgb = new byte[data.Length - 1];
                int iRowIndex = Convert.ToInt16(data[0]);
                // Part i goes to slot i - 1, so the byte order is the order the dialog wrote.
                for (byte i = 1; i <= bytTmpRgb.Length; i++)
                {
                    bytTmpRgb[i - 1] = Convert.ToByte(data[i]);
                }
                SetColor(iRowIndex, bytTmpRgb);
                if (this.SelectedRows != null && this.SelectedRows.Count > 1)
                {
                    for (int i = 0; i < this.SelectedRows.Count; i++)
                    {
                        int _RowCount = this.SelectedRows[i].Index;
                        SetColor(_RowCount, bytTmpRgb);
                    }
                }
            }
        }

        /// <summary>
        /// Creates the twelve columns, styles the grid, wires the event handlers and sets each
        /// column's properties. The order in AddRange fixes every column index used by LoopIndex
        /// and the others and by the values array in ShowChannelInfo.
        /// </summary>
        private void Initialize()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GloadbleSceneLightDataGirdView));
            this.clGuid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clChn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clZone = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clType = new CommonUserControl.CustomComboBoxDatagridvieColumn();
            this.clChannelRGBPropertie = new CommonUserControl.CustomComboBoxDatagridvieColumn();
            this.clSceneSceneBrightness = new CommonUserControl.CustomComboBoxDatagridvieColumn();
            this.clColorTemperature = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clChannelRGBValue = new CommonUserControl.CustomComboBoxDatagridvieColumn();
            this.FunctionObject = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SceneFunctionBasic = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clTest = new System.Windows.Forms.DataGridViewImageColumn();

            //
            // MainGrid
            //
            this.AllowUserToAddRows = false;
            this.AllowUserToDeleteRows = false;
            this.AllowUserToResizeRows = false;
            this.AllowUserToResizeColumns = false;
            // With Fill sizing, the visible columns share the width in proportion to their
            // FillWeight.
            this.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.BackgroundColor = System.Drawing.Color.White;
            this.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.ColumnHeadersDefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.ColumnHeadersDefaultCellStyle.BackColor = System.Drawing.Color.FromArgb(232, 232, 232);
            this.ColumnHeadersDefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(232, 232, 232);
            this.ColumnHeadersDefaultCellStyle.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.ColumnHeadersDefaultCellStyle.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.ColumnHeadersDefaultCellStyle.SelectionForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.ColumnHeadersHeight = 26;
            this.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.ColumnHeadersDefaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clGuid,
            this.clChn,
            this.clName,
            this.clZone,
            this.clType,
            this.clChannelRGBPropertie,
            this.clSceneSceneBrightness,
            this.clColorTemperature,
            this.clChannelRGBValue,
            this.FunctionObject,
            this.SceneFunctionBasic,
            this.clTest});

            this.Cursor = System.Windows.Forms.Cursors.Default;
            // EditOnEnter starts editing as soon as a cell is entered, so EditingControlShowing
            // runs on selection and can rebuild the function list first.
            this.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.EnableHeadersVisualStyles = false;
            this.GridColor = System.Drawing.Color.White;
            this.Location = new System.Drawing.Point(0, 0);
            this.RowHeadersVisible = false;
            this.RowHeadersWidth = 48;
            this.RowTemplate.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.RowTemplate.DefaultCellStyle.BackColor = Color.White;
            this.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.FromArgb(34, 34, 34);
            this.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(223, 235, 255);
            this.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.FromArgb(34, 34, 34);
            this.RowTemplate.Height = 26;
            this.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.Size = new System.Drawing.Size(766, 420);
            this.TabIndex = 51;
            // The CellPainting handler marks every cell as handled, so all cell drawing goes
            // through MainGrid_CellPainting.
            this.CellPainting += new DataGridViewCellPaintingEventHandler(MainGrid_CellPainting);
            this.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.MainGrid_CellValueChanged);
            this.RowsAdded += new DataGridViewRowsAddedEventHandler(MainGrid_RowsAdded);
            this.EditingControlShowing += new DataGridViewEditingControlShowingEventHandler(GloadbleSceneLightDataGirdView_EditingControlShowing);
            this.CellMouseClick += new DataGridViewCellMouseEventHandler(DimmerDataGridView_CellMouseClick);
            //
            // Column1  Guid
            //
            clGuid.HeaderText = "";
            // Hidden and read-only, the GUID column only carries data.
            clGuid.Name = "clGuid";
            clGuid.Visible = false;
            clGuid.ReadOnly = true;
            clGuid.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column1  LoopID
            //
            clChn.FillWeight = 3.9f;
            clChn.HeaderText = "CH No.";
            clChn.Name = "clChn";
            clChn.ReadOnly = true;
            clChn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            clChn.DefaultCellStyle.Padding = new Padding(4, 0, 0, 0);
            //
            // Column2   名称
            //
            clName.FillWeight = 10.6f;
            clName.HeaderText = "CH name";
            // The name column allows at most 20 characters while editing.
            clName.MaxInputLength = 20;
            clName.Name = "clName";
            clName.ReadOnly = true;
            clName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            clName.DefaultCellStyle.Padding = new Padding(4, 0, 0, 0);
            //
            // Column3   区域
            //
            clZone.FillWeight = 10.6f;
            clZone.HeaderText = "Building";
            clZone.Name = "clZone";
            clZone.ReadOnly = true;
            clZone.Visible = false;
            clZone.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            clZone.DefaultCellStyle.Padding = new Padding(4, 0, 22, 0);
            // 
            // Column4  类型
            //
            this.clType.FillWeight = 10.6f;
            this.clType.HeaderText = "Function";
            this.clType.Name = "clType";
            this.clType.ReadOnly = false;
            this.clType.Visible = false;
            this.clType.SortMode = DataGridViewColumnSortMode.NotSortable;
            // The column-level dropdown flag is a default. ShowChannelInfo overrides it per cell
            // depending on channel type.
            this.clType.isDropDown = true;

            this.clType.DefaultCellStyle.Padding = new Padding(4, 0, 0, 0);

            //
            // Column5  负载属性
            //
            this.clChannelRGBPropertie.FillWeight = 10.6f;
            this.clChannelRGBPropertie.HeaderText = "Lamp type";
            this.clChannelRGBPropertie.Name = "clChannelRGBPropertie";
            this.clChannelRGBPropertie.isDropDown = false;
            this.clChannelRGBPropertie.Visible = false;
            this.clChannelRGBPropertie.ReadOnly = false;
            this.clChannelRGBPropertie.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clChannelRGBPropertie.DefaultCellStyle.Padding = new Padding(4, 0, 0, 0);
            //
            // Column6   节点亮度
            //
            this.clSceneSceneBrightness.FillWeight = 10.6f;
            this.clSceneSceneBrightness.HeaderText = "Brightness";
            this.clSceneSceneBrightness.Name = "clSceneSceneBrightness";
            this.clSceneSceneBrightness.ReadOnly = false;
            this.clSceneSceneBrightness.Visible = true;
            // Brightness cells are plain text by default. ShowChannelInfo turns on the dropdown
            // only for LightRelay rows.
            this.clSceneSceneBrightness.isDropDown = false;
            this.clSceneSceneBrightness.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clSceneSceneBrightness.DefaultCellStyle.Padding = new Padding(4, 0, 0, 0);
            //
            // Column7   色温值
            //
            this.clColorTemperature.FillWeight = 10.6F;
            this.clColorTemperature.HeaderText = "Color temp.";
            // Five characters are enough for values up to 20000, the upper bound CellValueChanged
            // uses for colour temperature.
            this.clColorTemperature.MaxInputLength = 5;
            this.clColorTemperature.Name = "clColorTemperature";
            this.clColorTemperature.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clColorTemperature.Visible = false;
            this.clColorTemperature.DefaultCellStyle.Padding = new Padding(4, 0, 0, 0);
            //
            // Column8   RGB值
            //
            this.clChannelRGBValue.FillWeight = 10.6f;
            this.clChannelRGBValue.HeaderText = "Color";
            this.clChannelRGBValue.Name = "clChannelRGBValue";
            this.clChannelRGBValue.ReadOnly = false;
            this.clChannelRGBValue.Visible = false;
            // Colour cells never open a dropdown. Clicks open a dialog instead, chosen from the
            // draw flags.
            this.clChannelRGBValue.isDropDown = false;
            this.clChannelRGBValue.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clChannelRGBValue.DefaultCellStyle.Padding = new Padding(4, 0, 0, 0);
            //
            // Column9   FunctionObject
            //
            this.FunctionObject.FillWeight = 10.6F;
            this.FunctionObject.HeaderText = "";
            this.FunctionObject.Name = "FunctionObject";
            // Object columns stay hidden and read-only because they hold LightBasic and
            // LightSceneClass references rather than display text.
            this.FunctionObject.ReadOnly = true;
            this.FunctionObject.Visible = false;
            this.FunctionObject.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            //
            // Column10  SceneFunctionBasic
            //
            this.SceneFunctionBasic.FillWeight = 10.6f;
            this.SceneFunctionBasic.HeaderText = "";
            this.SceneFunctionBasic.Name = "SceneFunctionBasic";
            this.SceneFunctionBasic.ReadOnly = true;
            this.SceneFunctionBasic.Visible = false;
            this.SceneFunctionBasic.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            //
            // Column12   开关
            //
            this.clTest.ImageLayout = DataGridViewImageCellLayout.Normal;
            this.clTest.FillWeight = 5.7f;
            this.clTest.HeaderText = "Test";
            this.clTest.Name = "clTest";
            this.clTest.ReadOnly = true;
            // The Test column starts hidden. Clicks on it are still handled, but only for
            // single-added devices.
            this.clTest.Visible = false;
            this.clTest.Resizable = DataGridViewTriState.True;
            this.clTest.DefaultCellStyle.Padding = new Padding(7, 0, 0, 0);

            //
            // colorDialog1
            //
            this.colorDialog1 = new System.Windows.Forms.ColorDialog();
        }

        /// <summary>
        /// //场景值修改
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void GloadbleSceneLightDataGirdView_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // 场景调光值设置的时候数值我这里做限制
            if (this.CurrentCell != null)
            {
                //场景值修改
                // EditingControlShowing 触发之后对输入框进行限制
                if (this.CurrentCell.ColumnIndex == clSceneSceneBrightness.Index)
                {
                    // While a brightness cell is being edited, its text box takes at most three
                    // characters, enough for 100 or 255.
                    if (e.Control is TextBox)
                    {
                        (e.Control as TextBox).MaxLength = 3;
                    }
                }
            }
            // The guard covers the rebuild of the function dropdown below, so any value change
            // raised while items change returns early in CellValueChanged.
            isLoad = true;

            //判断cell是不是ltype的那个类型，把SABCD添加上去
            if (CurrentCell.ColumnIndex == clType.Index)
            {
                //FunctionObject.Index 得到通道的对象信息
                if (this[FunctionObject.Index, CurrentRow.Index].Value != null)
                {
                    //得到通道的对象信息
                    object obj = this[FunctionObject.Index, CurrentRow.Index].Value;
                    //如果通道是RGBW或者RGBCW类型
                    if ((obj as LightDimmer).CurrentChannelType == 4 || (obj as LightDimmer).CurrentChannelType == 5)
                    {
                        // 把下拉列表数组清空
                        (this[CurrentCell.ColumnIndex, CurrentRow.Index] as CustomComboBoxDatagridvieCell).Items.Clear();
                        // 判断下拉列表数组中是否含有SC 如果没有则加上
                        if (!(this[CurrentCell.ColumnIndex, CurrentRow.Index] as CustomComboBoxDatagridvieCell).Items.Contains(ControlCommonCscont.myLanguageList[543].CurrentDisplay))
                        {
                            (this[CurrentCell.ColumnIndex, CurrentRow.Index] as CustomComboBoxDatagridvieCell).Items.Add(ControlCommonCscont.myLanguageList[543].CurrentDisplay);
                        }
                        // 判断下拉列表数组中是否含有当前格子选中的类型CT或者RGB 如果没有则加上
                        if (!(this[CurrentCell.ColumnIndex, CurrentRow.Index] as CustomComboBoxDatagridvieCell).Items.Contains(this[CurrentCell.ColumnIndex, CurrentRow.Index].Value.ToString()))
                        {
                            (this[CurrentCell.ColumnIndex, CurrentRow.Index] as CustomComboBoxDatagridvieCell).Items.Add(this[CurrentCell.ColumnIndex, CurrentRow.Index].Value.ToString());
                        }
                        // 根据通道类型往下拉列表中添加RGBW或者RGBCW选项
                        if ((obj as LightDimmer).CurrentChannelType == 4)
                            if (!(this[CurrentCell.ColumnIndex, CurrentRow.Index] as CustomComboBoxDatagridvieCell).Items.Contains("RGBW"))
                            {
                                (this[CurrentCell.ColumnIndex, CurrentRow.Index] as CustomComboBoxDatagridvieCell).Items.Add("RGBW");
                            }
                        // Type 4 adds "RGBW" and type 5 adds "RGBCW". The list then holds language
                        // item 543, the cell's current text and the matching colour option,
                        // without duplicates.
                        if ((obj as LightDimmer).CurrentChannelType == 5)
                            if (!(this[CurrentCell.ColumnIndex, CurrentRow.Index] as CustomComboBoxDatagridvieCell).Items.Contains("RGBCW"))
                            {
                                (this[CurrentCell.ColumnIndex, CurrentRow.Index] as CustomComboBoxDatagridvieCell).Items.Add("RGBCW");
                            }


                    }
                }
            }
            // Releases the guard after the rebuild so the user's selection is processed by
            // CellValueChanged.
            isLoad = false;
        }

        /// <summary>
        /// Draws every cell itself. It paints the background, sets a small left padding on headers,
        /// draws a rounded box with a drop image in zone cells, then paints the content and marks
        /// the cell handled so the default drawing is skipped.
        /// </summary>
        private void MainGrid_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {

            // ClearType text rendering is set on each paint call before any text is drawn.
            e.Graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            if (e.ColumnIndex >= 0)
            {
                // The background is painted first, so the rounded box and content below draw over
                // it.
                e.PaintBackground(e.CellBounds, true);
                if (e.RowIndex < 0)
                {
                    //列头内容左对齐
                    this.Columns[e.ColumnIndex].HeaderCell.Style.Padding = new System.Windows.Forms.Padding(2, 0, 0, 0);
                }
                else
                {
                    // 加入cell_value_combobox的灰色下拉部分示意图
                    if (e.ColumnIndex == clZone.Index)
                    {
                        e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
                        Rectangle rect = e.CellBounds;
                        // The box is inset from the cell. For example, a 100 × 26 cell gives a box
                        // 4 pixels right, 3 down, 87 wide (100 - 12 - 1) and 20 high (26 - 6).
                        rect.Offset(4, 3);
                        rect.Width = rect.Width - 12 - 1;
                        rect.Height = rect.Height - 6;
                        // The rounded path is filled white and outlined in grey, then disposed
                        // once both are drawn.
                        GraphicsPath path = ControlCommonFunction.GetRoundRectPath(rect, 2f);
                        using (Brush cellbackBrush = new System.Drawing.SolidBrush(Color.White))
                        {
                            e.Graphics.FillPath(cellbackBrush, path);
                        }
                        using (Pen cellborderPen = new Pen(Color.FromArgb(187, 187, 187)))
                        {
                            e.Graphics.DrawPath(cellborderPen, path);
                        }
                        path.Dispose();
                        // Anti-aliasing is turned off again so later cells are drawn with the
                        // default smoothing.
                        e.Graphics.SmoothingMode = SmoothingMode.None;

                        // The drop image sits in the box's rightmost 20 pixels, 4 pixels below its
                        // top.
                        RectangleF rectf = new RectangleF(rect.X + rect.Width - 20, rect.Y + 4, 20, 20);
                        using (Image dropImage = Properties.Resources.Drop1)
                        {
                            e.Graphics.DrawImage(dropImage, rectf.X, rectf.Y);
                        }
                    }
                }
                // Content is drawn last so the text appears above the box. Setting Handled stops
                // the grid from painting the cell again.
                e.PaintContent(e.CellBounds);
                e.Handled = true;
            }
        }
    }
}
