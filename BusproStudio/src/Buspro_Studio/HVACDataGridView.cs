/*
 * A WinForms grid that shows and edits the HVAC (air-conditioning) channels of one device, one row
 * per HVACFunction. It has two display modes. ShowChannelInfo lists channels for normal editing.
 * ShowHotelhostSceneInfo lists them for a hotel-host scene, where the enable checkbox writes into
 * the scene's enable list instead of the function. Every row keeps its HVACFunction in the hidden
 * clObject column. MusicDataGridView_CellValueChanged reads that object back and writes each user
 * edit into it. Property-change handlers on the device and its functions set save flags and
 * refresh the name and zone cells. HotelHostTmp, the edit flags and the per-device-type branches
 * are shared by all of these paths.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using CommonUserControl;
using DeviceCommon;

namespace Buspro_Studio
{
    /// <summary>
    /// Hidden from the designer toolbox. Instances are built in code with the two-argument
    /// constructor, because that one supplies the device the grid works on.
    /// </summary>
    [ToolboxItem(false)]
    public class HVACDataGridView : BaseDataGirdViewControl
    {
        /// <summary>
        /// 设备添加时创建Guid值 旧方案存放路径
        /// </summary>
        private DataGridViewTextBoxColumn clGuid;

        /// <summary>
        /// 开关
        /// </summary>
        public CustomCheckBoxColumn clEnable;


        /// <summary>
        /// 通道
        /// </summary>
        public DataGridViewTextBoxColumn clChn;

        /// <summary>
        /// 名称
        /// </summary>
        public DataGridViewTextBoxColumn clName;

        /// <summary>
        /// 分区
        /// </summary>
        public DataGridViewTextBoxColumn clZone;

        /// <summary>
        /// 功能类型
        /// </summary>
        public CustomComboBoxDatagridvieColumn clType;

        /// <summary>
        /// 测试
        /// </summary>
        private DataGridViewImageColumn clTest;

        /// <summary>
        /// 还酒店绑定的灯通道
        /// </summary>
        public CustomComboBoxDatagridvieColumn clLow;

        /// <summary>
        /// 还酒店绑定的灯通道
        /// </summary>
        public CustomComboBoxDatagridvieColumn clMidium;

        /// <summary>
        /// 还酒店绑定的灯通道
        /// </summary>
        public CustomComboBoxDatagridvieColumn clHigh;

        /// <summary>
        /// 还酒店绑定的灯通道
        /// </summary>
        public CustomComboBoxDatagridvieColumn clHeat;

        /// <summary>
        /// 还酒店绑定的灯通道
        /// </summary>
        public CustomComboBoxDatagridvieColumn clCool;

        /// <summary>
        /// 空调编号
        /// </summary>
        public DataGridViewTextBoxColumn clAcNo;

        /// <summary>
        /// 有效id数
        /// </summary>
        public CustomComboBoxDatagridvieColumn clValidCount;

        /// <summary>
        /// id1
        /// </summary>
        public DataGridViewTextBoxColumn clId1;

        /// <summary>
        /// id2
        /// </summary>
        public DataGridViewTextBoxColumn clId2;

        /// <summary>
        /// id3
        /// </summary>
        public DataGridViewTextBoxColumn clId3;

        /// <summary>
        /// id4
        /// </summary>
        public DataGridViewTextBoxColumn clId4;

        /// <summary>
        /// 控制方式
        /// </summary>
        public CustomComboBoxDatagridvieColumn clCMDType;

        /// <summary>
        /// 列表绑定的对象
        /// </summary>
        public DataGridViewTextBoxColumn clObject;

        /// <summary>
        /// 空调设备
        /// </summary>
        private DeviceBasic HVACTmp;

        /// <summary>
        /// 项目对象
        /// </summary>
        private ProjectStruct ProjectStructTmp;

        /// <summary>
        /// 酒店场景信息
        /// </summary>
        private HotelHost.HotelSceneInfo HotelSceneInfoTmp;

        /// <summary>
        /// 酒店主机
        /// </summary>
        public HotelHost HotelHostTmp
        {
            // Non-null means hotel-host mode. In that mode names come from each function, and the
            // bound light channel columns get their drop-down items and default bindings from this
            // host's dimmer list.
            get;
            set;
        }
        /// <summary>
        /// 是否正在加载中
        /// </summary>
        public bool isLoad
        {
            // Re-entry guard. ShowChannelInfo returns at once while it is true. ShowChannelInfo,
            // ShowHotelhostSceneInfo, the editing-control handler and the Remark refresh set it to
            // true for the length of their work.
            get;
            set;
        }

        /// <summary>
        /// 禁用设置区域
        /// </summary>
        private bool isDisableSetZone
        {
            // This class only ever sets it to true, in ShowHotelhostSceneInfo. After that, clicks
            // on the zone column no longer open the zone picker.
            get;
            set;
        }

        /// <summary>
        /// 设置区域列表颜色
        /// </summary>
        public bool isSetRowBackColoor { get; set; }


        /// <summary>
        /// 酒店模式下空调区域经常地通道并且显示，开关状态变化时旧的绑定的通道要清空
        /// </summary>
        public bool isHotelHVACChannelDisplay { get; set; }

        /// <summary>
        /// 设备名称发生变化
        /// </summary>
        bool isDeviceNameChange = false;
        #region 构造函数
        /// <summary>
        /// Builds the columns only. HVACTmp stays null, so ShowChannelInfo does nothing on a grid
        /// made this way.
        /// </summary>
        public HVACDataGridView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 初始化界面
        /// </summary>
        /// <param name="temp"></param>
        /// <param name="project"></param>
        /// <param name="issetcolor"></param>
        public HVACDataGridView(DeviceBasic temp, ProjectStruct project, bool issetcolor = false)
        {
            // The device and project are stored before InitializeComponent, so they are already
            // set when the event handlers it wires can first run.
            HVACTmp = temp;
            ProjectStructTmp = project;
            isSetRowBackColoor = issetcolor;
            InitializeComponent();
            //显示内容
            Tag = "0:0:12:96:12:26:26";

            // IRACC device types get a different Tag string from every other device type.
            if (IRACCDeviceTypeList.HDLIRACCDeviceTypeLists.Contains(HVACTmp.DeviceType))
            {
                Tag = "0:0:12:38:12:26:26";
            }
            #region 载入数据
            LoadControlsText.DisplayTextToFormWhenFirstShow(this);
            // Device-level property changes are routed to RelayTmp_PropertyChanged, which mostly
            // raises save flags on the changed function or on the hotel host.
            HVACTmp.PropertyChanged += new DeviceBasic.PropertyChangeDelegate(RelayTmp_PropertyChanged);
            // clType gets a single language entry here. GetHotelBindChannelString indexes this
            // list by HotelHostACType - 1.
            clType.Items.Add(ControlCommonCscont.myLanguageList[126].CurrentDisplay);
            // Valid ID count choices are 0 through 4, which is five entries.
            for (int i = 0; i <= 4; i++)
            {
                clValidCount.Items.Add(i.ToString());
            }
            // Devices outside the HVAC module list get a different language entry as the name
            // column header.
            if (!HVACDeviceTypeList.HDLHVACModuleDeviceTypeLists.Contains(HVACTmp.DeviceType))
                clName.HeaderText = ControlCommonCscont.myLanguageList[774].CurrentDisplay;
            //加载控制方式
            for (int i = 2082; i <= 2084; i++)
                clCMDType.Items.Add(ControlCommonCscont.myLanguageList[i].CurrentDisplay);
            // By this point clCMDType already holds language entries 2082 to 2084.
            // ThirdPartConfig[3] stores a 1-based position in this list (1 selects the first
            // entry), and both ShowChannelInfo and CellValueChanged depend on that order. The
            // extra entry is added as a fourth choice only for the 1061 RS232 panel types.
            if (Rs232DeviceTypeList.RS232SpecialLFPanel1061.Contains(HVACTmp.DeviceType))
            {
                clCMDType.Items.Add(ControlCommonCscont.myLanguageList[131].CurrentDisplay);
                clAcNo.HeaderText = ControlCommonCscont.myLanguageList[2088].CurrentDisplay;
            }
            else if(RelayDeviceTypeList.RelayDeviceTypeSpecial3537.Contains(HVACTmp.DeviceType))
            {
                // On the 3537 relay types, the ID 1 and ID 2 columns are reused for the two fan
                // delays. The 0-127 s range in the header matches the 0 to 127 bounds used when
                // these cells are edited.
                clId1.HeaderText = ControlCommonCscont.myLanguageList[2677].CurrentDisplay+"(0-127s)";
                clId2.HeaderText = ControlCommonCscont.myLanguageList[2678].CurrentDisplay + "(0-127s)";
            }
            #endregion
        }
        #endregion
        #region 温控器功能改变
        /// <summary>
        /// 空调功能属性改变
        /// </summary>
        private void RelayTmp_PropertyChanged(object obj, object function, object propervalue, string propertyname)
        {
            // Dispatches on the property name. Name changes only mark the function so its name is
            // saved, and the Remark case also copies the new device remark into row 0.
            if (propertyname == "Remark")
            {
                if (function != null && function is DeviceCommon.FunctionBasic)
                    (function as DeviceCommon.FunctionBasic).isSaveName = true;
                #region 可以修改名字的空调控制模块
                if (HVACDeviceTypeList.HDLHVACModuleDeviceTypeLists.Contains(HVACTmp.DeviceType))
                {
                    // isDeviceNameChange is true while CellValueChanged is itself writing the
                    // remark from the name cell. Checking it keeps that edit from echoing back
                    // into the cell it came from. RowCount > 0 guards the Rows[0] access on an
                    // empty grid.
                    if (isDeviceNameChange == false && this.RowCount > 0)
                    {
                        // In hotel-host mode rows show function names, not the device remark, so
                        // row 0 is left unchanged there.
                        isLoad = true;
                        if (HotelHostTmp == null)//酒店主机重新上传设备的 里面设备名称不能修改
                            this.Rows[0].Cells[this.clName.Index].Value = HVACTmp.Remark;
                        isLoad = false;
                    }
                }
                #endregion
            }
            else if (propertyname == "myHVACFunction_Name")
            {
                if (function != null && function is DeviceCommon.FunctionBasic)
                    (function as DeviceCommon.FunctionBasic).isSaveName = true;
            }
            else if (propertyname == "myHVACFunction_HVACDelayConfig")
            {
                // For generation-two hotel host device types the delay is saved with the function.
                // Otherwise the hotel host, if one is set, is told to save its air-conditioner
                // delay list.
                if (HotelHostDeviceTypeList.RENVETOHotelHostGenerationTwoDeviceTypeList.Contains(HVACTmp.DeviceType) && function != null && function is DeviceCommon.FunctionBasic)
                {
                    (function as DeviceCommon.FunctionBasic).isSaveName = true;
                }
                else
                {
                    if (HotelHostTmp != null)
                        HotelHostTmp.isSaveAirConditionerDelay = true;
                }


            }
            else if (propertyname == "myHVACFunction_myHotelHostACPanelStatusSys_SensorInfo")//修改酒店空调对应的温控器
            {
                if (HotelHostTmp != null)
                    HotelHostTmp.isSaveACPanelSysList = true;
            }
            else if (propertyname == "myHVACFunction_FunctionEnable" || propertyname == "myHVACFunction_BindFunctionPropertie")
            {
                if (function != null && function is DeviceCommon.FunctionBasic)
                    (function as DeviceCommon.FunctionBasic).isSaveName = true;
            }
            else if (propertyname == "myCurtainChannel_HotelHostCurtainChannelConfig")//修改窗帘的开关状态
            {
                // HotelHostTmp is dereferenced here without a null check, so this branch expects
                // hotel-host mode. Generation-two hosts save the setting with the function, and
                // other hosts flag their combined AC, curtain and doorbell allocation.
                if (HotelHostDeviceTypeList.RENVETOHotelHostGenerationTwoDeviceTypeList.Contains(HotelHostTmp.DeviceType) && function != null && function is DeviceCommon.FunctionBasic)
                {
                    (function as DeviceCommon.FunctionBasic).isSaveName = true;
                }
                else
                {
                    HotelHostTmp.isSaveAcAndCurtainAndDoorbellAllocation = true;
                }
            }
            else if (propertyname == "myHVACFunction_ThirdPartConfig")
            {
                // Changes to the third-party byte list are saved through a flag of their own, not
                // through isSaveName.
                if (function != null && function is FunctionBasic)
                    (function as DeviceCommon.FunctionBasic).isSaveThirdPartConfig = true;
            }
        }
        /// <summary>
        /// 空调通道属性变化
        /// </summary>
        /// <param name="obj"></param>
        /// <param name="propervalue"></param>
        /// <param name="propertyname"></param>
        private void Function_PropertyChanged(object obj, object propervalue, string propertyname)
        {
            // Only the RoomGuid change is handled. The loop scans every row and refreshes the zone
            // text of any row whose stored function equals the sender, so no extra bookkeeping of
            // row indexes is needed.
            if (propertyname == "RoomGuid")//改变分区
            {
                if (obj is FunctionBasic)
                {
                    for (int i = 0; i < this.RowCount; i++)
                    {
                        if (this.Rows[i].Cells[this.clObject.Index].Value != null && this.Rows[i].Cells[this.clObject.Index].Value is FunctionBasic)
                        {
                            FunctionBasic data = (FunctionBasic)this.Rows[i].Cells[this.clObject.Index].Value;
                            if (data.Equals(obj))
                            {
                                this[clZone.Index, i].Value = data.strRegion;
                            }
                        }
                    }
                }
            }
        }
        #endregion


        #region 显示数据
        /// <summary>
        /// Rebuilds all rows from the given functions. Each row carries its display strings plus
        /// the HVACFunction itself in the last column. Rows are skipped only for the first IRACC
        /// subset when the loop number is above the device's ValidCount.
        /// </summary>
        public void ShowChannelInfo(List<HVACFunction> myHVACFunction)
        {
            // A call that arrives while another load or edit is running is dropped, not queued.
            if (isLoad) return;
            if (HVACTmp != null)
            {
                isLoad = true;
                this.Rows.Clear();
                // Every row shares one test image. Devices added in test mode show the test icon,
                // and all others show the off icon.
                Image imgLG = Properties.Resources.OFF;
                if (HVACTmp.DeviceAddType == CommonEnum.DeviceAddType.Test)
                {
                    imgLG = Properties.Resources.LightTest;
                }
                for (int i = 0; i < myHVACFunction.Count; i++)
                {
                    string strLow = "", strMidium = "", strHight = "", strHeat = "", strCool = "",
                       strAcNo = "", strValidCount = "", strId1 = "", strId2 = "", strId3 = "", strId4 = "";
                    HVACFunction tempfunc = myHVACFunction[i];
                    // Removing before adding keeps repeated calls from stacking duplicate
                    // handlers. Removing a delegate that was never added is a no-op in C#.
                    tempfunc.PropertyChanged -= new FunctionBasic.PropertyChangeDelegate(Function_PropertyChanged);
                    tempfunc.PropertyChanged += new FunctionBasic.PropertyChangeDelegate(Function_PropertyChanged);
                    string strFunAndBindChannel = tempfunc.strFunction;
                    // For hotel hosts this may replace the function text with a clType entry. It
                    // also fills the five bound light-channel strings, which stay empty when
                    // nothing matches.
                    GetHotelBindChannelString(tempfunc, ref strFunAndBindChannel, ref strLow, ref strMidium, ref strHight, ref strHeat, ref strCool);
                    // By default every row shows the device remark. Hotel-host mode, 3537 relays
                    // and the third-party branches below switch to the per-function name.
                    string strRemark = HVACTmp.Remark;
                    if (HotelHostTmp != null)
                        strRemark = tempfunc.Name;
                    if (RelayDeviceTypeList.RelayDeviceTypeSpecial3537.Contains(HVACTmp.DeviceType))//3537特殊设备对应的名字和通道数量跟前面不一样
                        strRemark = tempfunc.Name;
                    #region 第三方空调控制模块
                    string strCmdType = "";
                    if (IRACCDeviceTypeList.HDLIRACCDeviceTypeLists.Contains(HVACTmp.DeviceType))
                    {
                        strRemark = tempfunc.Name;

                        /*中宏设备*/
                        if (IRACCDeviceTypeList.HDLIRAccDeviceTypeZhongHong.Contains(HVACTmp.DeviceType))
                        {
                            // Channels beyond the configured count are not shown. For example,
                            // with ValidCount 4, only loops 1 to 4 produce rows.
                            if (tempfunc.LoopID > (HVACTmp as IRACC).ValidCount)
                                continue;
                            // Three-byte layout: [0] AC number, [1] ID 1, [2] ID 2. Each is shown
                            // as a plain byte value.
                            if (tempfunc.ThirdPartConfig.Count >= 3)
                            {
                                strAcNo = tempfunc.ThirdPartConfig[0].ToString();
                                strId1 = tempfunc.ThirdPartConfig[1].ToString();
                                strId2 = tempfunc.ThirdPartConfig[2].ToString();
                            }

                        }
                        else /*其他设备*/
                        {
                            // Ten-byte layout: [0] AC number, [1] valid count, then four 16-bit
                            // IDs stored low byte first. For example, bytes 52 and 18 give 52 +
                            // 18*256 = 4660.
                            if (tempfunc.ThirdPartConfig.Count >= 10)
                            {
                                strAcNo = tempfunc.ThirdPartConfig[0].ToString();
                                strValidCount = tempfunc.ThirdPartConfig[1].ToString();
                                strId1 = (tempfunc.ThirdPartConfig[2] + tempfunc.ThirdPartConfig[3] * 256).ToString();
                                strId2 = (tempfunc.ThirdPartConfig[4] + tempfunc.ThirdPartConfig[5] * 256).ToString();
                                strId3 = (tempfunc.ThirdPartConfig[6] + tempfunc.ThirdPartConfig[7] * 256).ToString();
                                strId4 = (tempfunc.ThirdPartConfig[8] + tempfunc.ThirdPartConfig[9] * 256).ToString();
                            }
                        }

                    }
                    else if (Rs232DeviceTypeList.RS232SpecialWithThirdPardAC.Contains(HVACTmp.DeviceType) || SH5106BGDeviceType.SH5106BGDeviceType4538.Contains(HVACTmp.DeviceType))/*任意路RS232灯光控制空调和新风*/
                    {
                        strRemark = tempfunc.Name;
                        // RS232 and 4538 types share the three-byte layout. The type checks below
                        // decide what, if anything, ID 3 and ID 4 show.
                        if (tempfunc.ThirdPartConfig.Count >= 3)
                        {
                            strAcNo = tempfunc.ThirdPartConfig[0].ToString();
                            strId1 = tempfunc.ThirdPartConfig[1].ToString();
                            strId2 = tempfunc.ThirdPartConfig[2].ToString();
                        }
                        if (Rs232DeviceTypeList.RS232SpecialDeviceTypeAs1151.Contains(HVACTmp.DeviceType) || Rs232DeviceTypeList.RS232SpecialDeviceTypeAs1149.Contains(HVACTmp.DeviceType))
                        {
                            if (tempfunc.ThirdPartConfig.Count >= 4)
                            {
                                // For the 1151 and 1149 types a fourth byte is shown as ID 3.
                                strId3 = tempfunc.ThirdPartConfig[3].ToString();
                            }
                        }
                        if (Rs232DeviceTypeList.RS232SpecialDeviceTypeAs1117.Contains(HVACTmp.DeviceType))
                        {
                            if (tempfunc.ThirdPartBindDevice.Count >= 1)
                            {
                                // For the 1117 types, ID 3 and ID 4 show the subnet and device ID
                                // of the first bound device, not config bytes.
                                strId3 = tempfunc.ThirdPartBindDevice[0].SubnetID.ToString();
                                strId4 = tempfunc.ThirdPartBindDevice[0].DeviceID.ToString();
                            }
                            if (tempfunc.ThirdPartConfig.Count >= 4)
                            {
                                //控制类型
                                if (tempfunc.ThirdPartConfig[3] >= 1 && tempfunc.ThirdPartConfig[3] <= clCMDType.Items.Count)
                                    strCmdType = clCMDType.Items[tempfunc.ThirdPartConfig[3] - 1];
                            }
                        }
                    }
                    /*3537特殊设备风机延时保护和风机延时关断*/
                    else if (RelayDeviceTypeList.RelayDeviceTypeSpecial3537.Contains(HVACTmp.DeviceType))
                    {
                        // 3537 relays show their two fan delays in the ID 1 and ID 2 cells.
                        strId1 = tempfunc.FanProtectDelay.ToString();
                        strId2 = tempfunc.FanOFFDelay.ToString();
                    }
                    #endregion
                    string strChannelNo = tempfunc.LoopID.ToString();
                    // RCU devices add a suffix to the channel number: language entry 307 with the
                    // range 1 - 6.
                    if (BusRCUDeviceTypeList.HDLRCUDeviceTypeLists.Contains(HVACTmp.DeviceType))
                    {
                        /*支持6个温湿度传感器*/
                        strChannelNo = tempfunc.LoopID.ToString() + "(" + ControlCommonCscont.myLanguageList[307].CurrentDisplay + " 1 - 6)";
                    }
                    // The value order must match the column order given to Columns.AddRange: 20
                    // values, with the HVACFunction last in clObject, where every handler reads it
                    // back.
                    this.Rows.Add(new object[] { 
                        HVACTmp.DeviceGuid.ToString(), 
                        tempfunc.FunctionEnable==1,
                        strChannelNo,//channel
                        strRemark, // deviceremark
                        tempfunc.strRegion,//area
                        strFunAndBindChannel,//function type RelayName
                        strLow,//low
                        strMidium,//medium
                        strHight,//hight
                        strHeat, // heat
                        strCool, //cool
                        strAcNo,//ac no
                        strValidCount,//valid id count
                        strId1,//id 1
                        strId2,//id 2
                        strId3,//id 3
                        strId4,//id 4
                        strCmdType,//control ways
                        imgLG, //test
                        tempfunc
                    });
                    // The bound light-channel cells of a disabled function cannot be edited.
                    // CellValueChanged reapplies the same rule when the checkbox changes.
                    this[this.clLow.Index, this.RowCount - 1].ReadOnly = tempfunc.FunctionEnable == 0;
                    this[this.clMidium.Index, this.RowCount - 1].ReadOnly = tempfunc.FunctionEnable == 0;
                    this[this.clHigh.Index, this.RowCount - 1].ReadOnly = tempfunc.FunctionEnable == 0;
                    this[this.clCool.Index, this.RowCount - 1].ReadOnly = tempfunc.FunctionEnable == 0;
                    this[this.clHeat.Index, this.RowCount - 1].ReadOnly = tempfunc.FunctionEnable == 0;
                }
                isLoad = false;
            }
        }
        /// <summary>
        /// 获取绑定的通道值
        /// </summary>
        /// <param name="temp"></param>
        private void GetHotelBindChannelString(HVACFunction temp, ref string strType, ref string strLow, ref string strMidium, ref string strHight, ref string strHeat, ref string strCool)
        {
            // For generation-two hosts, an AC type of 1 to 8 replaces the function text with
            // clType item type - 1. Any other value keeps strFunction.
            if (HotelHostTmp != null && HotelHostDeviceTypeList.RENVETOHotelHostGenerationTwoDeviceTypeList.Contains(HotelHostTmp.DeviceType))
            {
                if (temp.HotelHostACType >= 1 && temp.HotelHostACType <= 8)
                    strType = clType.Items[temp.HotelHostACType - 1];
            }
            // The index order of HotelHostACChannelConfig is [0] heat, [1] cool, [2] high, [3]
            // medium, [4] low. CellValueChanged writes back with the same indexes. Each length
            // check lets shorter lists fill only the slots they have.
            if (temp.HotelHostACChannelConfig.Count > 4)
            {
                // The loop id is matched against the host's dimmer list and shown as id-name. For
                // example, loop 5 gives "5-" followed by the light's name. A cleared slot of 0 or
                // an unknown id leaves the string empty.
                if (HotelHostTmp != null && HotelHostTmp.myLightDimmerList.Where(p => p.LoopID == temp.HotelHostACChannelConfig[4]).Count() > 0)
                {
                    LightBasic lightTmp = HotelHostTmp.myLightDimmerList.Where(p => p.LoopID == temp.HotelHostACChannelConfig[4]).FirstOrDefault();
                    strLow = lightTmp.LoopID.ToString() + "-" + lightTmp.Name;
                }
            }
            if (temp.HotelHostACChannelConfig.Count > 3)
            {
                if (HotelHostTmp != null && HotelHostTmp.myLightDimmerList.Where(p => p.LoopID == temp.HotelHostACChannelConfig[3]).Count() > 0)
                {
                    LightBasic lightTmp = HotelHostTmp.myLightDimmerList.Where(p => p.LoopID == temp.HotelHostACChannelConfig[3]).FirstOrDefault();
                    strMidium = lightTmp.LoopID.ToString() + "-" + lightTmp.Name;
                }
            }
            if (temp.HotelHostACChannelConfig.Count > 2)
            {
                if (HotelHostTmp != null && HotelHostTmp.myLightDimmerList.Where(p => p.LoopID == temp.HotelHostACChannelConfig[2]).Count() > 0)
                {
                    LightBasic lightTmp = HotelHostTmp.myLightDimmerList.Where(p => p.LoopID == temp.HotelHostACChannelConfig[2]).FirstOrDefault();
                    strHight = lightTmp.LoopID.ToString() + "-" + lightTmp.Name;
                }
            }
            if (temp.HotelHostACChannelConfig.Count > 1)
            {
                if (HotelHostTmp != null && HotelHostTmp.myLightDimmerList.Where(p => p.LoopID == temp.HotelHostACChannelConfig[1]).Count() > 0)
                {
                    LightBasic lightTmp = HotelHostTmp.myLightDimmerList.Where(p => p.LoopID == temp.HotelHostACChannelConfig[1]).FirstOrDefault();
                    strCool = lightTmp.LoopID.ToString() + "-" + lightTmp.Name;
                }
            }
            if (temp.HotelHostACChannelConfig.Count > 0)
            {
                if (HotelHostTmp != null && HotelHostTmp.myLightDimmerList.Where(p => p.LoopID == temp.HotelHostACChannelConfig[0]).Count() > 0)
                {
                    LightBasic lightTmp = HotelHostTmp.myLightDimmerList.Where(p => p.LoopID == temp.HotelHostACChannelConfig[0]).FirstOrDefault();
                    strHeat = lightTmp.LoopID.ToString() + "-" + lightTmp.Name;
                }
            }
        }
        /// <summary>
        /// 显示酒店主机场景设备功能
        /// </summary>
        /// <param name="myHVACFunction"></param>
        /// <param name="hotelScene"></param>
        public void ShowHotelhostSceneInfo(List<HVACFunction> myHVACFunction, HotelHost.HotelSceneInfo hotelScene)
        {
            // Scene mode. Storing the scene makes later checkbox edits go to its enable list, and
            // the flag below turns off zone editing for this grid.
            this.Rows.Clear();
            this.HotelSceneInfoTmp = hotelScene;
            this.isDisableSetZone = true;
            isLoad = true;
            Image imgLG = Properties.Resources.OFF;
            if (HVACTmp.DeviceAddType == CommonEnum.DeviceAddType.Test)
            {
                imgLG = Properties.Resources.LightTest;
            }
            foreach (var tempfunc in myHVACFunction)
            {
                bool tmpFunction = false;
                // Generation-two hosts keep enables as bits of the first byte: bit (LoopID - 1) %
                // 8. LoopID 3 tests bit 2, and LoopID 9 wraps to bit 0. Functions whose bit is not
                // 1 get no row. Those that pass are shown checked.
                if (HotelHostDeviceTypeList.RENVETOHotelHostGenerationTwoDeviceTypeList.Contains(HVACTmp.DeviceType))
                {
                    if (hotelScene.SceneFunctionEnableList.Count > 0 && CommonFunction.GetBit((int)hotelScene.SceneFunctionEnableList[0], (tempfunc.LoopID - 1) % 8) != 1)
                    {
                        continue;//在第一个字节显示
                    }
                    tmpFunction = true;
                }
                else
                {
                    // Other hosts keep one byte per loop at 47 + LoopID, where 0 means enabled.
                    // LoopID 2 reads index 49. If the list is too short, the row is shown
                    // unchecked.
                    if (hotelScene.SceneFunctionEnableList.Count > 47 + tempfunc.LoopID)
                        tmpFunction = hotelScene.SceneFunctionEnableList[47 + tempfunc.LoopID] == 0;
                }
                // Same 20-column order as ShowChannelInfo, with the binding and third-party cells
                // left empty. Items[0] relies on the constructor having filled clCMDType.
                this.Rows.Add(new object[] { 
                        HVACTmp.DeviceGuid.ToString(), 
                        tmpFunction,//Enable
                        tempfunc.LoopID.ToString(),//channel
                        tempfunc.Name, // deviceremark
                        tempfunc.strRegion,//area
                        tempfunc.strFunction,//function type Name
                        "",//low
                        "",//medium
                        "",//hight
                        "",//heat
                        "",
                        "",
                        "",
                        "",
                        "",
                        "",
                        "",
                        clCMDType.Items[0],
                        imgLG, //test
                        tempfunc
                    });
            }
            isLoad = false;
        }
        #endregion

        /// <summary> 
        /// 绘制单元格
        /// </summary>
        private void MainGrid_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            // Paints every cell itself. Background first, then the zone decoration, then content,
            // so text sits on top. e.Handled stops the default painting from drawing over it.
            e.Graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            e.PaintBackground(e.CellBounds, true);
            if (e.RowIndex < 0)//列头
            {
                // Header cells only get their left padding adjusted before the shared background
                // and content painting.
                this.Columns[e.ColumnIndex].HeaderCell.Style.Padding = new Padding(2, 0, 0, 0);
            }
            else
            {
                if (e.ColumnIndex == this.clZone.Index)
                {
                    #region 绘制区域
                    // The zone cell is drawn as a white rounded box with a grey border, inset by 4
                    // and 3 px. For a 120 px cell and a 26 px row this gives a 107 x 20 box. The
                    // drop arrow fills the right 20 px, and the zone column's 22 px right padding
                    // keeps text clear of it.
                    e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
                    Rectangle br = e.CellBounds;
                    br.Offset(4, 3);//左
                    br.Width = br.Width - 12 - 1;
                    br.Height = RowTemplate.Height - 6;
                    GraphicsPath gp_Background = ControlCommonFunction.GetRoundRectPath(br, 2);
                    using (Brush brush_Background = new SolidBrush(Color.White))
                    {
                        e.Graphics.FillPath(brush_Background, gp_Background);
                    }

                    using (Pen pen_BorderColor = new Pen(Color.FromArgb(187, 187, 187)))
                    {
                        e.Graphics.DrawPath(pen_BorderColor, gp_Background);
                    }
                    // The path is disposed by hand because it is created outside a using block.
                    gp_Background.Dispose();
                    e.Graphics.SmoothingMode = SmoothingMode.None;
                    RectangleF arrow_img = new RectangleF(br.X + br.Width - 20, br.Y + 4, 20, 20);
                    using (Image dropImage = Properties.Resources.Drop1)
                        e.Graphics.DrawImage(dropImage, arrow_img.X, arrow_img.Y);
                    #endregion
                }
            }
            e.PaintContent(e.CellBounds);
            e.Graphics.SmoothingMode = SmoothingMode.None;
            e.Handled = true;
        }
        /// <summary>
        /// 设备更变后修改行背景
        /// </summary>
        private void MainGrid_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            // Odd rows get a light grey stripe. With isSetRowBackColoor the selection colour
            // equals the stripe or white, so selected rows look unselected.
            if (e.RowIndex % 2 != 0)
            {
                this.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.FromArgb(0xf1, 0xf1, 0xf1);
                if (isSetRowBackColoor)
                {
                    this.Rows[e.RowIndex].DefaultCellStyle.SelectionBackColor = Color.FromArgb(0xf1, 0xf1, 0xf1);
                }
            }
            else
            {
                if (isSetRowBackColoor)
                {
                    this.Rows[e.RowIndex].DefaultCellStyle.SelectionBackColor = Color.White;
                }
            }
        }


        #region 改变区域
        /// <summary>
        /// 显示修改区域的界面
        /// </summary>
        private void ShowZoneForm(int columnindex, int rowindex)
        {
            // Nothing happens without a project. The picker opens just below the clicked cell with
            // the row's current RoomGuid, and it closes when it loses focus.
            if (ProjectStructTmp != null)
            {
                FunctionBasic fun = (FunctionBasic)this[this.clObject.Index, rowindex].Value;
                FrmNewChooseZone frmZone = new FrmNewChooseZone(ProjectStructTmp, fun.RoomGuid, rowindex, 1, false);
                frmZone.Owner = this.FindForm();
                frmZone.Deactivate += new EventHandler(FrmZone_Deactivate);//失去焦点
                frmZone.SureEvent += new FrmNewChooseZone.SureDelegate(FrmZone_SureEvent);
                Point tmp = this.PointToScreen(this.GetCellDisplayRectangle(columnindex, rowindex, false).Location);
                frmZone.Location = new System.Drawing.Point(tmp.X, tmp.Y + this[columnindex, rowindex].Size.Height);
                // If the form would pass the bottom of the primary screen's working area, it moves
                // above the cell. For example, a top of 926 with height 300 against 1040 becomes
                // 926 - 300 - 26 = 600.
                if (frmZone.Top + frmZone.Height > Screen.PrimaryScreen.WorkingArea.Height)
                {
                    frmZone.Top = frmZone.Top - frmZone.Height - this[columnindex, rowindex].Size.Height;
                }
                frmZone.Show();
            }
        }
        void FrmZone_Deactivate(object sender, EventArgs e)
        {
            // The owner is activated before the picker closes, so focus goes back to the main
            // window.
            if (sender is Form)
            {
                if ((sender as Form).Owner != null)
                {
                    (sender as Form).Owner.Activate();
                }
                (sender as Form).Close();
            }
        }
        void FrmZone_SureEvent(int RowIndex, Guid roomGuid)
        {
            // The choice applies to the clicked row and to every selected row. The zone text is
            // then refreshed by Function_PropertyChanged when a function reports its RoomGuid
            // change.
            for (int i = 0; i < this.RowCount; i++)
            {
                if ((i == RowIndex || this.Rows[i].Selected) && this[this.clObject.Index, i].Value != null && this[this.clObject.Index, i].Value is FunctionBasic)
                {
                    FunctionBasic temp = (FunctionBasic)this[this.clObject.Index, i].Value;
                    temp.RoomGuid = roomGuid;
                }
            }
        }
        #endregion

        #region 初始化列表
        /// <summary>
        /// 初始化设备列表
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HVACDataGridView));
            this.clGuid = new DataGridViewTextBoxColumn();
            this.clEnable = new CommonUserControl.CustomCheckBoxColumn();
            this.clChn = new DataGridViewTextBoxColumn();
            this.clName = new DataGridViewTextBoxColumn();
            this.clZone = new DataGridViewTextBoxColumn();
            this.clType = new CustomComboBoxDatagridvieColumn();
            this.clLow = new CustomComboBoxDatagridvieColumn();
            this.clMidium = new CustomComboBoxDatagridvieColumn();
            this.clHigh = new CustomComboBoxDatagridvieColumn();
            this.clHeat = new CustomComboBoxDatagridvieColumn();
            this.clCool = new CustomComboBoxDatagridvieColumn();
            this.clAcNo = new DataGridViewTextBoxColumn();
            this.clValidCount = new CustomComboBoxDatagridvieColumn();
            this.clId1 = new DataGridViewTextBoxColumn();
            this.clId2 = new DataGridViewTextBoxColumn();
            this.clId3 = new DataGridViewTextBoxColumn();
            this.clId4 = new DataGridViewTextBoxColumn();
            this.clCMDType = new CustomComboBoxDatagridvieColumn();
            this.clTest = new DataGridViewImageColumn();
            this.clObject = new DataGridViewTextBoxColumn();
            this.AllowUserToAddRows = false;
            this.AllowUserToDeleteRows = false;
            this.AllowUserToResizeRows = false;
            this.AllowUserToResizeColumns = false;
            this.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.BackgroundColor = Color.White;
            this.BorderStyle = BorderStyle.None;
            this.MultiSelect = true;
            this.CellBorderStyle = DataGridViewCellBorderStyle.None;
            this.ClipboardCopyMode = DataGridViewClipboardCopyMode.Disable;
            this.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            this.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.ColumnHeadersDefaultCellStyle.BackColor = Color.FromArgb(0xE8, 0xE8, 0xE8);
            this.ColumnHeadersDefaultCellStyle.SelectionBackColor = Color.FromArgb(0xE8, 0xE8, 0xE8);
            this.ColumnHeadersDefaultCellStyle.Font = new System.Drawing.Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(134)));
            this.ColumnHeadersDefaultCellStyle.ForeColor = Color.FromArgb(0x66, 0x66, 0x66);
            this.ColumnHeadersDefaultCellStyle.SelectionForeColor = Color.FromArgb(0x66, 0x66, 0x66);
            this.ColumnHeadersHeight = 26;
            this.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.Columns.AddRange(new DataGridViewColumn[] { this.clGuid, this.clEnable, this.clChn, this.clName, this.clZone, this.clType, this.clLow, this.clMidium, this.clHigh, this.clHeat, this.clCool, this.clAcNo, this.clValidCount, this.clId1, this.clId2, this.clId3, this.clId4, this.clCMDType, this.clTest, this.clObject });
            this.Cursor = Cursors.Default;
            this.EditMode = DataGridViewEditMode.EditOnEnter;
            this.EnableHeadersVisualStyles = false;
            this.GridColor = Color.White;
            this.Location = new Point(0, 0);
            this.RowHeadersVisible = false;
            this.RowHeadersWidth = 48;
            this.RowTemplate.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("微软雅黑", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.RowTemplate.DefaultCellStyle.BackColor = Color.White;
            this.RowTemplate.DefaultCellStyle.ForeColor = Color.FromArgb(34, 34, 34);
            this.RowTemplate.DefaultCellStyle.SelectionBackColor = Color.FromArgb(223, 235, 255);
            this.RowTemplate.DefaultCellStyle.SelectionForeColor = Color.FromArgb(34, 34, 34);
            this.RowTemplate.Height = 26;
            this.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.Size = new Size(766, 425);
            this.TabIndex = 51;
            this.CellMouseClick += new DataGridViewCellMouseEventHandler(MusicDataGridView_CellMouseClick);
            this.CellPainting += new DataGridViewCellPaintingEventHandler(MainGrid_CellPainting);
            this.CellValueChanged += new DataGridViewCellEventHandler(MusicDataGridView_CellValueChanged);
            this.RowsAdded += new DataGridViewRowsAddedEventHandler(MainGrid_RowsAdded);
            this.EditingControlShowing += new DataGridViewEditingControlShowingEventHandler(HVACDataGridView_EditingControlShowing);
            this.RowPostPaint += new DataGridViewRowPostPaintEventHandler(HVACDataGridViewTmp_RowPostPaint);
            // 
            // clGuid
            // 
            this.clGuid.FillWeight = 45.81104F;
            this.clGuid.HeaderText = "Enable";
            this.clGuid.Name = "clGuid";
            this.clGuid.Visible = false;
            this.clGuid.Resizable = DataGridViewTriState.True;
            // 
            // clEnable
            // 
            this.clEnable.FillWeight = 3.2F;
            this.clEnable.HeaderText = "Enable";
            this.clEnable.Name = "clEnable";
            this.clEnable.Visible = false;
            this.clEnable.MinimumWidth = 40;
            this.clEnable.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.clEnable.DefaultCellStyle.Padding = new Padding(8, 0, 0, 0);
            this.clEnable.Resizable = DataGridViewTriState.True;
            // 
            // clChn
            // 
            this.clChn.FillWeight = 9.61F;
            this.clChn.HeaderText = "CH No.";
            this.clChn.Name = "clChn";
            this.clChn.ReadOnly = true;
            this.clChn.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.clChn.DefaultCellStyle.Padding = new Padding(4, 0, 0, 0);
            // 
            // clName
            // 
            this.clName.FillWeight = 26.044F;
            this.clName.HeaderText = "Device remark";
            this.clName.MaxInputLength = 20;
            this.clName.ReadOnly = false;
            this.clName.Visible = true;
            this.clName.Name = "clName";
            this.clName.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.clName.DefaultCellStyle.Padding = new Padding(4, 0, 0, 0);
            // 
            // clZone
            // 
            this.clZone.FillWeight = 21.31F;
            this.clZone.HeaderText = "Building";
            this.clZone.Name = "clZone";
            this.clZone.ReadOnly = true;
            this.clZone.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.clZone.DefaultCellStyle.Padding = new Padding(4, 0, 22, 0);
            // 
            // clType
            // 
            this.clType.FillWeight = 12.31F;
            this.clType.HeaderText = "Function";
            this.clType.Name = "clType";
            this.clType.ReadOnly = false;
            this.clType.isDropDown = true;
            this.clType.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.clType.DefaultCellStyle.Padding = new Padding(4, 0, 0, 0);
            // 
            // clLow
            // 
            this.clLow.FillWeight = 11.31F;
            this.clLow.DefaultCellStyle.Padding = new Padding(4, 0, 0, 0);
            this.clLow.HeaderText = "Low";
            this.clLow.Name = "clLow";
            this.clLow.Visible = false;
            this.clLow.isDropDown = true;
            this.clLow.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // clMidium
            // 
            this.clMidium.FillWeight = 11.31F;
            this.clMidium.DefaultCellStyle.Padding = new Padding(4, 0, 0, 0);
            this.clMidium.HeaderText = "Medium";
            this.clMidium.Name = "clMidium";
            this.clMidium.Visible = false;
            this.clMidium.isDropDown = true;
            this.clMidium.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // clHigh
            // 
            this.clHigh.FillWeight = 11.31F;
            this.clHigh.DefaultCellStyle.Padding = new Padding(4, 0, 0, 0);
            this.clHigh.HeaderText = "High";
            this.clHigh.Name = "clHigh";
            this.clHigh.Visible = false;
            this.clHigh.isDropDown = true;
            this.clHigh.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // clHeat
            // 
            this.clHeat.FillWeight = 11.31F;
            this.clHeat.HeaderText = "Heating";
            this.clHeat.DefaultCellStyle.Padding = new Padding(4, 0, 0, 0);
            this.clHeat.Name = "clHeat";
            this.clHeat.Visible = false;
            this.clHeat.isDropDown = true;
            this.clHeat.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // clCool
            // 
            this.clCool.FillWeight = 11.31F;
            this.clCool.HeaderText = "Cooling";
            this.clCool.DefaultCellStyle.Padding = new Padding(4, 0, 0, 0);
            this.clCool.Name = "clCool";
            this.clCool.Visible = false;
            this.clCool.isDropDown = true;
            this.clCool.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // clAcNo
            // 
            this.clAcNo.FillWeight = 9.61F;
            this.clAcNo.HeaderText = "AC No.";
            this.clAcNo.Name = "clAcNo";
            this.clAcNo.Visible = false;
            this.clAcNo.DefaultCellStyle.Padding = new Padding(4, 0, 0, 0);
            this.clAcNo.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // clValidCount
            // 
            this.clValidCount.FillWeight = 21.31F;
            this.clValidCount.DefaultCellStyle.Padding = new Padding(4, 0, 0, 0);
            this.clValidCount.HeaderText = "Valid ID count";
            this.clValidCount.Name = "clValidCount";
            this.clValidCount.Visible = false;
            this.clValidCount.isDropDown = true;
            this.clValidCount.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // clId1
            // 
            this.clId1.FillWeight = 9.61F;
            this.clId1.HeaderText = "ID 1";
            this.clId1.Name = "clId1";
            this.clId1.Visible = false;
            this.clId1.DefaultCellStyle.Padding = new Padding(4, 0, 0, 0);
            this.clId1.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // clId2
            // 
            this.clId2.FillWeight = 9.61F;
            this.clId2.HeaderText = "ID 2";
            this.clId2.Name = "clId2";
            this.clId2.Visible = false;
            this.clId2.DefaultCellStyle.Padding = new Padding(4, 0, 0, 0);
            this.clId2.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // clId3
            // 
            this.clId3.FillWeight = 9.61F;
            this.clId3.HeaderText = "ID 3";
            this.clId3.Name = "clId3";
            this.clId3.Visible = false;
            this.clId3.DefaultCellStyle.Padding = new Padding(4, 0, 0, 0);
            this.clId3.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // clId4
            // 
            this.clId4.FillWeight = 9.61F;
            this.clId4.HeaderText = "ID 4";
            this.clId4.Name = "clId4";
            this.clId4.Visible = false;
            this.clId4.DefaultCellStyle.Padding = new Padding(4, 0, 0, 0);
            this.clId4.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // clCMDType
            // 
            this.clCMDType.FillWeight = 21.31F;
            this.clCMDType.HeaderText = "Control ways";
            this.clCMDType.Name = "clCMDType";
            this.clCMDType.Visible = false;
            this.clCMDType.isDropDown = true;
            this.clCMDType.DefaultCellStyle.Padding = new Padding(4, 0, 0, 0);
            this.clCMDType.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // clTest
            // 
            this.clTest.DefaultCellStyle = dataGridViewCellStyle3;
            this.clTest.FillWeight = 9.61F;
            this.clTest.HeaderText = "Test";
            this.clTest.Name = "clTest";
            this.clTest.ReadOnly = true;
            this.clTest.Visible = false;
            this.clTest.Resizable = DataGridViewTriState.True;
            this.clTest.DefaultCellStyle.Padding = new Padding(7, 0, 0, 0);
            // 
            // clObject
            // 
            this.clObject.HeaderText = "";
            this.clObject.Name = "clObject";
            this.clObject.ReadOnly = true;
            this.clObject.Visible = false;
            this.clObject.SortMode = DataGridViewColumnSortMode.NotSortable;
        }
        #endregion

        /// <summary>
        /// Runs when a cell starts editing. In hotel-host mode it rebuilds the drop-down items of
        /// the five bound-channel columns from the host's dimmer list, with the current value
        /// listed first.
        /// </summary>
        void HVACDataGridView_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            this.isLoad = true;
            if (HotelHostTmp != null)
            {
                // Low, medium and high may bind only lights that are not already combined as AC,
                // curtain, fan, doorbell or FH channels.
                if (this.CurrentCell.ColumnIndex == this.clLow.Index || this.CurrentCell.ColumnIndex == this.clMidium.Index || this.CurrentCell.ColumnIndex == this.clHigh.Index)
                {
                    //酒店主机控制空调
                    (this[this.CurrentCell.ColumnIndex, this.CurrentRow.Index] as CustomComboBoxDatagridvieCell).Items.Clear();
                    if (this[this.CurrentCell.ColumnIndex, this.CurrentRow.Index].Value != null && this[this.CurrentCell.ColumnIndex, this.CurrentRow.Index].Value.ToString() != "")
                        (this[this.CurrentCell.ColumnIndex, this.CurrentRow.Index] as CustomComboBoxDatagridvieCell).Items.Add(this[this.CurrentCell.ColumnIndex, this.CurrentRow.Index].Value.ToString());
                    for (int i = 0; i < HotelHostTmp.myLightDimmerList.Count; i++)
                    {
                        LightBasic tempLight = HotelHostTmp.myLightDimmerList[i];
                        if (tempLight.isCombineAsAC == false && tempLight.isCombineAsCurtain == false && tempLight.isFanChannel == false && tempLight.isDoorbellChannel == false && tempLight.isCombineAsFH == false)
                        {
                            (this[this.CurrentCell.ColumnIndex, this.CurrentRow.Index] as CustomComboBoxDatagridvieCell).Items.Add(tempLight.LoopID + "-" + tempLight.Name);
                        }
                    }
                }
                else if (this.CurrentCell.ColumnIndex == this.clCool.Index || this.CurrentCell.ColumnIndex == this.clHeat.Index)
                {
                    //酒店主机控制空调
                    (this[this.CurrentCell.ColumnIndex, this.CurrentRow.Index] as CustomComboBoxDatagridvieCell).Items.Clear();
                    if (this[this.CurrentCell.ColumnIndex, this.CurrentRow.Index].Value != null && this[this.CurrentCell.ColumnIndex, this.CurrentRow.Index].Value.ToString() != "")
                        (this[this.CurrentCell.ColumnIndex, this.CurrentRow.Index] as CustomComboBoxDatagridvieCell).Items.Add(this[this.CurrentCell.ColumnIndex, this.CurrentRow.Index].Value.ToString());
                    for (int i = 0; i < HotelHostTmp.myLightDimmerList.Count; i++)
                    {
                        LightBasic tempLight = HotelHostTmp.myLightDimmerList[i];
                        // Heat and cool also accept a light combined as AC, but only when it is
                        // the channel bound to the opposite slot and not to this one. This lets
                        // heat and cool share one output.
                        if (tempLight.isCombineAsCurtain == false
                            && tempLight.isFanChannel == false && tempLight.isDoorbellChannel == false && tempLight.isCombineAsFH == false)
                        {
                            // The row's HVACFunction supplies the current heat ([0]) and cool
                            // ([1]) bindings for the check below.
                            HVACFunction hvacFun = (HVACFunction)this[this.clObject.Index, this.CurrentRow.Index].Value;
                            if (tempLight.isCombineAsAC)
                            {
                                //空调模式的通道可以绑定
                                if (this.CurrentCell.ColumnIndex == this.clHeat.Index && hvacFun.HotelHostACChannelConfig.Count > 1 && hvacFun.HotelHostACChannelConfig[1] == tempLight.LoopID && tempLight.LoopID != hvacFun.HotelHostACChannelConfig[0])
                                {

                                }
                                else if (this.CurrentCell.ColumnIndex == this.clCool.Index && hvacFun.HotelHostACChannelConfig.Count > 1 && hvacFun.HotelHostACChannelConfig[0] == tempLight.LoopID && tempLight.LoopID != hvacFun.HotelHostACChannelConfig[1])
                                {

                                }
                                else
                                    continue;
                            }
                            (this[this.CurrentCell.ColumnIndex, this.CurrentRow.Index] as CustomComboBoxDatagridvieCell).Items.Add(tempLight.LoopID + "-" + tempLight.Name);
                        }
                    }
                }
            }
            // isLoad is cleared again on every path, whether or not the grid is in hotel-host
            // mode.
            isLoad = false;
        }

        /// <summary>
        /// 清除绑定的通道
        /// </summary>
        public void ClearBindedChannel(HVACFunction temp)
        {
            // Zeros every slot, then lets the hotel host recompute which lights count as combined.
            // Both callers check HotelHostTmp first.
            for (int i = 0; i < temp.HotelHostACChannelConfig.Count; i++)
            {
                temp.HotelHostACChannelConfig[i] = 0;
            }
            HotelHostTmp.CheckLightChannelCombinationInfo();
        }

        /// <summary>
        /// 设置空调绑定酒店主机灯光通道对应的通道
        /// </summary>
        public static void SetHotelHostACChannelConfig(HVACFunction temp, HotelHost HotelHostTmp, int Index, byte LoopID)
        {
            // Static helper. An index beyond the list length is ignored, so nothing is written and
            // nothing is recomputed.
            if (temp.HotelHostACChannelConfig.Count > Index)
            {
                temp.HotelHostACChannelConfig[Index] = LoopID;
                HotelHostTmp.CheckLightChannelCombinationInfo();
            }
        }

        /// <summary>
        /// 编辑数据时编辑对应的数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MusicDataGridView_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Header and row-header events are ignored. Null values are skipped, so a cell cleared
            // to null leaves the model untouched.
            if (e.RowIndex < 0 || e.ColumnIndex < 0) return;
            if (this[e.ColumnIndex, e.RowIndex].Value == null) return;
            // Every row must hold an HVACFunction in clObject. The cast throws for any other
            // object.
            HVACFunction temp = (HVACFunction)this[this.clObject.Index, e.RowIndex].Value;
            string tmp = this[e.ColumnIndex, e.RowIndex].Value.ToString();
            if (e.ColumnIndex == this.clName.Index)//修改控制模块设备名称
            {
                // Set while the name is written, so the Remark change this raises does not rewrite
                // row 0.
                isDeviceNameChange = true;
                // Only HVAC modules that are not IRACC types rename the device itself. The
                // function name is updated in every case.
                if (HVACDeviceTypeList.HDLHVACModuleDeviceTypeLists.Contains(HVACTmp.DeviceType) && !IRACCDeviceTypeList.HDLIRACCDeviceTypeLists.Contains(HVACTmp.DeviceType))
                {
                    HVACTmp.Remark = tmp;
                    HVACTmp.isSaveRemark = true;
                }
                temp.Name = tmp;
                isDeviceNameChange = false;
            }
            else if (e.ColumnIndex == this.clEnable.Index)//block
            {
                // Scene mode writes only the per-loop byte at 47 + LoopID: 0 enabled, 1 disabled.
                // The function's own FunctionEnable is left as it is.
                if (HotelSceneInfoTmp != null)
                {
                    if (HotelSceneInfoTmp.SceneFunctionEnableList.Count > 47 + temp.LoopID)//调节 
                    {
                        if (tmp.ToLower() == "true")/*启用功能*/
                            HotelSceneInfoTmp.SceneFunctionEnableList[47 + temp.LoopID] = 0;
                        else/*关闭功能*/
                            HotelSceneInfoTmp.SceneFunctionEnableList[47 + temp.LoopID] = 1;
                    }
                }
                else
                {
                    // The checkbox value arrives as a boolean whose text is "True" or "False", so
                    // it is compared in lower case.
                    if (tmp.ToLower() == "true")/*启用功能*/
                    {
                        temp.FunctionEnable = 1;
                        if (HotelHostTmp != null)
                        {
                            // When channels are shown, the old bindings are cleared before new
                            // defaults are picked, so stale lights are released.
                            if (isHotelHVACChannelDisplay)
                                ClearBindedChannel(temp);

                            if (HotelHostDeviceTypeList.RENVETOHotelHostGenerationTwoDeviceTypeList.Contains(HotelHostTmp.DeviceType))
                            {
                                // An AC type outside 1 to 8 is reset to 1 before the host's type
                                // and channel configuration is synced.
                                if (temp.HotelHostACType > 8 || temp.HotelHostACType < 1)
                                    temp.HotelHostACType = 1;//开关状态设置为空调类型
                                temp.SysHotelHostTypeAndChannelConfig(HotelHostTmp.DeviceType);
                            }
                            // Picks default lights. For hosts that are not generation two, the
                            // cells are then refreshed. Each assignment raises this handler again,
                            // and it writes the same loop id back through
                            // SetHotelHostACChannelConfig.
                            BindedDefaulChannel(temp);
                            if (!HotelHostDeviceTypeList.RENVETOHotelHostGenerationTwoDeviceTypeList.Contains(HotelHostTmp.DeviceType))/*第二代酒店主机控制模式单独设置*/
                            {
                                string strLow = "", strMidium = "", strHight = "", strHeat = "", strCool = "";
                                string strFunAndBindChannel = temp.strFunction; //功能类型
                                GetHotelBindChannelString(temp, ref strFunAndBindChannel, ref strLow, ref strMidium, ref strHight, ref strHeat, ref strCool);
                                this[this.clLow.Index, e.RowIndex].Value = strLow;//低档
                                this[this.clMidium.Index, e.RowIndex].Value = strMidium;//中档
                                this[this.clHigh.Index, e.RowIndex].Value = strHight;//高档
                                this[this.clCool.Index, e.RowIndex].Value = strCool;//制冷
                                this[this.clHeat.Index, e.RowIndex].Value = strHeat;//制热
                            }
                        }
                    }
                    else
                    {
                        temp.FunctionEnable = 0;
                        if (HotelHostTmp != null)
                        {
                            if (isHotelHVACChannelDisplay)
                                ClearBindedChannel(temp);

                            if (!HotelHostDeviceTypeList.RENVETOHotelHostGenerationTwoDeviceTypeList.Contains(HotelHostTmp.DeviceType))/*第二代酒店主机控制模式单独设置*/
                            {
                                // Empty strings contain no "-", so the re-entered handler leaves
                                // the already cleared config unchanged.
                                this[this.clLow.Index, e.RowIndex].Value = "";
                                this[this.clMidium.Index, e.RowIndex].Value = "";
                                this[this.clHigh.Index, e.RowIndex].Value = "";
                                this[this.clCool.Index, e.RowIndex].Value = "";
                                this[this.clHeat.Index, e.RowIndex].Value = "";
                            }
                        }
                    }
                    // Same read-only rule as ShowChannelInfo, applied after the new enable state
                    // is known.
                    this[this.clLow.Index, e.RowIndex].ReadOnly = temp.FunctionEnable == 0;
                    this[this.clMidium.Index, e.RowIndex].ReadOnly = temp.FunctionEnable == 0;
                    this[this.clHigh.Index, e.RowIndex].ReadOnly = temp.FunctionEnable == 0;
                    this[this.clCool.Index, e.RowIndex].ReadOnly = temp.FunctionEnable == 0;
                    this[this.clHeat.Index, e.RowIndex].ReadOnly = temp.FunctionEnable == 0;
                }
            }
            else if (e.ColumnIndex == this.clLow.Index)//block
            {
                // Items have the form id-name. "12-" plus a name parses to 12, which is stored at
                // index 4 (low). Medium, high, cool and heat use indexes 3, 2, 1 and 0.
                if (tmp.Contains("-"))
                {
                    byte tempLoopId = Convert.ToByte(tmp.Split('-')[0]);
                    SetHotelHostACChannelConfig(temp, HotelHostTmp, 4, tempLoopId);
                }
            }
            else if (e.ColumnIndex == this.clMidium.Index)
            {
                if (tmp.Contains("-"))
                {
                    byte tempLoopId = Convert.ToByte(tmp.Split('-')[0]);
                    SetHotelHostACChannelConfig(temp, HotelHostTmp, 3, tempLoopId);
                }
            }
            else if (e.ColumnIndex == this.clHigh.Index)
            {
                if (tmp.Contains("-"))
                {
                    byte tempLoopId = Convert.ToByte(tmp.Split('-')[0]);
                    SetHotelHostACChannelConfig(temp, HotelHostTmp, 2, tempLoopId);
                }
            }
            else if (e.ColumnIndex == this.clCool.Index)
            {
                if (tmp.Contains("-"))
                {
                    byte tempLoopId = Convert.ToByte(tmp.Split('-')[0]);
                    SetHotelHostACChannelConfig(temp, HotelHostTmp, 1, tempLoopId);
                }
            }
            else if (e.ColumnIndex == this.clHeat.Index)
            {
                if (tmp.Contains("-"))
                {
                    byte tempLoopId = Convert.ToByte(tmp.Split('-')[0]);
                    SetHotelHostACChannelConfig(temp, HotelHostTmp, 0, tempLoopId);
                }
            }
            else if (e.ColumnIndex == this.clAcNo.Index || e.ColumnIndex == this.clValidCount.Index || e.ColumnIndex == this.clId1.Index || e.ColumnIndex == this.clId2.Index ||
                e.ColumnIndex == this.clId3.Index || e.ColumnIndex == this.clId4.Index)/*第三方空调或新风控制*/
            {
                // Edits are written back with the same byte layouts ShowChannelInfo reads. Each
                // value goes through ControlCommonFunction.IsNumStringMode with the bounds given
                // and is then converted.
                if (IRACCDeviceTypeList.HDLIRACCDeviceTypeLists.Contains(HVACTmp.DeviceType))
                {
                    if (IRACCDeviceTypeList.HDLIRAccDeviceTypeZhongHong.Contains(HVACTmp.DeviceType))
                    {
                        if (temp.ThirdPartConfig.Count >= 3)
                        {
                            if (e.ColumnIndex == this.clAcNo.Index)
                            {
                                temp.ThirdPartConfig[0] = Convert.ToByte(ControlCommonFunction.IsNumStringMode(tmp,
                                    0, 255, this[e.ColumnIndex, e.RowIndex], false, false));
                            }
                            else if (e.ColumnIndex == this.clId1.Index)
                            {
                                temp.ThirdPartConfig[1] = Convert.ToByte(ControlCommonFunction.IsNumStringMode(tmp,
                                                       0, 255, this[e.ColumnIndex, e.RowIndex], false, false));
                            }
                            else if (e.ColumnIndex == this.clId2.Index)
                            {
                                temp.ThirdPartConfig[2] = Convert.ToByte(ControlCommonFunction.IsNumStringMode(tmp,
                                                   0, 255, this[e.ColumnIndex, e.RowIndex], false, false));
                            }
                        }
                    }
                    else
                    {
                        if (temp.ThirdPartConfig.Count >= 10)
                        {
                            // In the ten-byte layout, AC number and valid count are bytes (0 to
                            // 255) and each ID is 16-bit (0 to 65535).
                            int IntDate = 0;
                            if (e.ColumnIndex == this.clAcNo.Index || e.ColumnIndex == this.clValidCount.Index)
                            {
                                IntDate = Convert.ToByte(ControlCommonFunction.IsNumStringMode(tmp,
                                            0, 255, this[e.ColumnIndex, e.RowIndex], false, false));
                            }
                            else
                            {
                                IntDate = Convert.ToInt32(ControlCommonFunction.IsNumStringMode(tmp,
                                         0, 65535, this[e.ColumnIndex, e.RowIndex], false, false));
                            }
                            if (e.ColumnIndex == this.clAcNo.Index)
                            {
                                temp.ThirdPartConfig[0] = (byte)IntDate;
                            }
                            else if (e.ColumnIndex == this.clValidCount.Index)
                            {
                                temp.ThirdPartConfig[1] = (byte)IntDate;
                            }
                            else if (e.ColumnIndex == this.clId1.Index)
                            {
                                // Split low byte first. For example, 4660 gives [2] = 4660 % 256 =
                                // 52 and [3] = 4660 / 256 = 18, which ShowChannelInfo reads back
                                // as 52 + 18*256.
                                temp.ThirdPartConfig[2] = (byte)(IntDate % 256);
                                temp.ThirdPartConfig[3] = (byte)(IntDate / 256);
                            }
                            else if (e.ColumnIndex == this.clId2.Index)
                            {
                                temp.ThirdPartConfig[4] = (byte)(IntDate % 256);
                                temp.ThirdPartConfig[5] = (byte)(IntDate / 256);
                            }
                            else if (e.ColumnIndex == this.clId3.Index)
                            {
                                temp.ThirdPartConfig[6] = (byte)(IntDate % 256);
                                temp.ThirdPartConfig[7] = (byte)(IntDate / 256);
                            }
                            else if (e.ColumnIndex == this.clId4.Index)
                            {
                                temp.ThirdPartConfig[8] = (byte)(IntDate % 256);
                                temp.ThirdPartConfig[9] = (byte)(IntDate / 256);
                            }
                        }
                    }
                }
                else if (Rs232DeviceTypeList.RS232SpecialWithThirdPardAC.Contains(HVACTmp.DeviceType) || SH5106BGDeviceType.SH5106BGDeviceType4538.Contains(HVACTmp.DeviceType))
                {
                    if (temp.ThirdPartConfig.Count >= 3)
                    {
                        if (e.ColumnIndex == this.clAcNo.Index)
                        {
                            temp.ThirdPartConfig[0] = Convert.ToByte(ControlCommonFunction.IsNumStringMode(tmp,
                                0, 255, this[e.ColumnIndex, e.RowIndex], false, false));
                        }
                        else if (e.ColumnIndex == this.clId1.Index)
                        {
                            temp.ThirdPartConfig[1] = Convert.ToByte(ControlCommonFunction.IsNumStringMode(tmp,
                                                   0, 255, this[e.ColumnIndex, e.RowIndex], false, false));
                        }
                        else if (e.ColumnIndex == this.clId2.Index)
                        {
                            temp.ThirdPartConfig[2] = Convert.ToByte(ControlCommonFunction.IsNumStringMode(tmp,
                                               0, 255, this[e.ColumnIndex, e.RowIndex], false, false));
                        }
                        else if (e.ColumnIndex == this.clId3.Index)
                        {
                            //段码1
                            if (Rs232DeviceTypeList.RS232SpecialDeviceTypeAs1117.Contains(HVACTmp.DeviceType))
                            {
                                // For the 1117 types, ID 3 sets the bound device's subnet by hand.
                                // The guid link is cleared first, and the function is flagged for
                                // a third-party save.
                                if (temp.ThirdPartBindDevice.Count > 0)
                                {
                                    temp.ThirdPartBindDevice[0].DeviceGuid = Guid.Empty;
                                    byte subnetID = Convert.ToByte(ControlCommonFunction.IsNumStringMode(tmp, 0, 255, this[e.ColumnIndex, e.RowIndex], false, false));
                                    temp.ThirdPartBindDevice[0].SetSubnetIDManual(subnetID);
                                    temp.isSaveThirdPartConfig = true;
                                }
                            }
                            else if (Rs232DeviceTypeList.RS232SpecialDeviceTypeAs1151.Contains(HVACTmp.DeviceType))
                            {
                                // For the 1151 and 1149 types, ID 3 is the fourth config byte. For
                                // the 1117 types that byte is the control type instead.
                                if (temp.ThirdPartConfig.Count >= 4)
                                {
                                    temp.ThirdPartConfig[3] = Convert.ToByte(ControlCommonFunction.IsNumStringMode(tmp,
                                                     0, 255, this[e.ColumnIndex, e.RowIndex], false, false));
                                }
                            }
                            else if (Rs232DeviceTypeList.RS232SpecialDeviceTypeAs1149.Contains(HVACTmp.DeviceType))
                            {
                                if (temp.ThirdPartConfig.Count >= 4)
                                {
                                    temp.ThirdPartConfig[3] = Convert.ToByte(ControlCommonFunction.IsNumStringMode(tmp,
                                                     0, 255, this[e.ColumnIndex, e.RowIndex], false, false));
                                }
                            }
                        }
                        else if (e.ColumnIndex == this.clId4.Index)
                        {
                            //段码2
                            if (Rs232DeviceTypeList.RS232SpecialDeviceTypeAs1117.Contains(HVACTmp.DeviceType))
                            {
                                if (temp.ThirdPartBindDevice.Count > 0)
                                {
                                    temp.ThirdPartBindDevice[0].DeviceGuid = Guid.Empty;
                                    byte deviceID = Convert.ToByte(ControlCommonFunction.IsNumStringMode(tmp, 0, 255, this[e.ColumnIndex, e.RowIndex], false, false));
                                    temp.ThirdPartBindDevice[0].SetDeviceIDManual(deviceID);
                                    temp.isSaveThirdPartConfig = true;
                                }
                            }
                        }
                    }
                }
                else if (RelayDeviceTypeList.RelayDeviceTypeSpecial3537.Contains(HVACTmp.DeviceType))
                {
                    // 3537 relay fan delays are bounded 0 to 127, matching the seconds range in
                    // their headers.
                    if (e.ColumnIndex == this.clId1.Index)
                    {
                        temp.FanProtectDelay = Convert.ToByte(ControlCommonFunction.IsNumStringMode(tmp,
                                0, 127, this[e.ColumnIndex, e.RowIndex], false, false));
                    }
                    else if (e.ColumnIndex == this.clId2.Index)
                    {
                        temp.FanOFFDelay= Convert.ToByte(ControlCommonFunction.IsNumStringMode(tmp,
                                 0, 127, this[e.ColumnIndex, e.RowIndex], false, false));
                    }
                }
            }
            else if (e.ColumnIndex == this.clCMDType.Index)///*第三方空调和新风控制方式*/
            {
                if (temp.ThirdPartConfig.Count >= 4)
                {
                    // Stores the 1-based item position, so the first item gives 1. Text not in the
                    // list gives IndexOf -1, which stores 0 and displays blank.
                    temp.ThirdPartConfig[3] = Convert.ToByte(clCMDType.Items.IndexOf(tmp) + 1);
                }
            }
        }
        /// <summary>
        /// 默认绑定控制通道
        /// </summary>
        /// <param name="temp"></param>
        public void BindedDefaulChannel(HVACFunction temp)
        {
            // Candidates are enabled lights with load type 1 or 2 that are not already combined
            // for any other use. HotelHostTmp must be set, which the only caller checks.
            List<LightBasic> tempLight = HotelHostTmp.myLightDimmerList.Where(p => p.FunctionEnable == 1
            && p.isCombineAsAC == false && p.isCombineAsCurtain == false &&
                p.isCombineAsFH == false && p.isFanChannel == false && p.isDoorbellChannel == false && (p.LoadType == 1 || p.LoadType == 2)).ToList();
            if (tempLight.Count > 0)
            {
                byte tmpIndex = 0;
                // Slots are filled from the last index backwards with candidates in list order.
                // With five slots and lights 3, 4 and 7: [4] low = 3, [3] medium = 4, [2] high =
                // 7, and heat and cool keep their values.
                for (int i = temp.HotelHostACChannelConfig.Count - 1; i >= 0; i--)
                {
                    if (tempLight.Count > tmpIndex)
                    {
                        temp.HotelHostACChannelConfig[i] = (byte)tempLight[tmpIndex].LoopID;
                        tmpIndex++;
                    }
                    else
                        break;
                }
                // The recompute runs only when at least one candidate existed. With none, the
                // config and combination state are left as they were.
                HotelHostTmp.CheckLightChannelCombinationInfo();
            }
        }
        #region 鼠标点击
        private void MusicDataGridView_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Header clicks are ignored. Only the zone column reacts, and scene mode turns it off.
            if (e.RowIndex < 0) return;
            if (e.ColumnIndex == this.clZone.Index)
            {
                if (isDisableSetZone)
                    return;
                ShowZoneForm(e.ColumnIndex, e.RowIndex);
            }
        }
        #endregion
        #region 绘制行边距

        /// <summary>
        /// 设备增加后绘画行间距
        /// </summary>
        private void HVACDataGridViewTmp_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            // Fills the divider strip under each row with white, starting one row template height
            // below the row top. The strip is one pixel taller and wider than the divider, so grid
            // lines do not show.
            if (this.Rows[e.RowIndex].DividerHeight != 0)
            {
                int tempheight = this.Rows[e.RowIndex].DividerHeight + 1;
                RectangleF bottomarea = new RectangleF(e.RowBounds.X - 1, e.RowBounds.Y + this.RowTemplate.Height, e.RowBounds.Width + 1, tempheight);
                using (Brush backbrush = new SolidBrush(Color.White))
                {
                    e.Graphics.FillRectangle(backbrush, bottomarea);
                }
            }
        }
        #endregion
    }
}
