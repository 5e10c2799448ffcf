/*
 * Works out where things are drawn in the main control: the row of function tabs in the title
 * strip pnlConfig1, the building and room rows in pnlFloor, and the size of the panels hosted in
 * pnlConfig3. CheckPnlConfigFunctionSize turns AdditionOrder, the isShow flags and
 * ConfigAndFunctionIndex into a CurrentRectangle for each entry, and sets ConfigTitleSizeExtend
 * when the tabs do not fit the strip. GetZoneFunctionSize and GetBuildingZoneHeight stack building
 * rows and their child rows from top to bottom. Size and visibility events on lbFloor1, pnlFloor
 * and pnlConfig3 rerun these calculations, and Control_SizeChanged stretches a fixed set of hosted
 * panel types to the panel.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Security.Policy;
using System.Windows.Forms;
using SplashForm;
using DeviceCommon;
using CommonUserControl;
using System.Diagnostics;

namespace Buspro_Studio
{   

    public partial class UserMainControl : CustomUserControl
    {
        //计算配置功能区域长度
        private void CheckPnlConfigFunctionSize()
        {
            // g and f are declared outside the try block so that the finally block can dispose
            // whichever of them was created.
            Graphics g = null;
            Font f = null;
            try
            {
                g = pnlConfig1.CreateGraphics();
                // The online/offline hint is measured in a 12-pixel font of the strip's font
                // family. Its width is reserved on the right, both in the running total and in the
                // overflow limit below.
                string tmpString = OnlineOfflineCountHint();
                f = new Font(pnlConfig1.Font.FontFamily, 12f, GraphicsUnit.Pixel);
                int tmpStringLength = (int)ControlCommonFunction.MeasureString(tmpString, f).Width;
                int xxxx = 0; //文字总长度
                // Tabs start 32 pixels to the right of lbFloor2's right edge. This start point
                // depends on lbFloor1_SizeChanged having placed lbFloor2 first.
                int IniFloadt = lbFloor2.Left + lbFloor2.Width + 32; //从楼层右侧开始
                // tmpEndPointX is the right edge the whole row would need. It starts at the tab
                // origin plus the hint width, LineWidth, 12 and 40, and each visible entry's width
                // and gap are added in the loop.
                int tmpEndPointX = IniFloadt + tmpStringLength + LineWidth + 12 + 40;//加图标的长度
                // number counts the tabs actually placed, and xxxx sums their widths. Together
                // they give each new tab's X.
                int number = 0; //计算数量
                #region 按AdditionOrder顺序计算
                // Tabs are laid out in AdditionOrder order. Each entry is matched against its
                // function kind and that kind's isShow flag.
                for (int i = 0; i < AdditionOrder.Count; i++)
                {
                    // Every rectangle is reset to zero first. An entry that matches no branch, or
                    // sits before the scroll index, is therefore not drawn and cannot be hit.
                    AdditionOrder[i].CurrentRectangle = new Rectangle(0, 0, 0, 0);
                    //库
                    if (AdditionOrder[i].ConfigAndFunctionTmp == BusproConfigAndFunction.ConfigAndFunction.Library && isShowLibrary)
                    {
                        // Each branch measures its label in the strip's own font. A kind whose
                        // isShow flag is off does not match its own branch and falls through the
                        // chain, down to the device branch at the end.
                        int tmpStringLength1 = (int)ControlCommonFunction.MeasureString(strLibrary, pnlConfig1.Font).Width;
                        //在X轴上没有超出范围
                        if (i >= ConfigAndFunctionIndex)//显示和没有去显示跳过
                        {
                            // X is the origin plus one ConfigFunctionDistance per tab already
                            // placed plus their widths. With an origin of 200, a distance of 20
                            // and label widths of 60 and 80, the tabs sit at X 200 and 280. If
                            // ConfigAndFunctionIndex is 1, the second tab moves to 200.
                            AdditionOrder[i].CurrentRectangle = new Rectangle(IniFloadt + number * ConfigFunctionDistance + xxxx, OtherFunctionRect.Y, tmpStringLength1, OtherFunctionRect.Height);
                            number = number + 1; //显示的数量+1
                            xxxx = xxxx + tmpStringLength1; //X轴上已经使用的宽度
                        }
                        // Every visible entry adds to the needed width, including those scrolled
                        // off. The overflow test therefore reflects the whole row, not only what
                        // is drawn.
                        tmpEndPointX = tmpEndPointX + tmpStringLength1; //最大的宽度
                        // The gap is skipped only when i is the last index of AdditionOrder,
                        // whether or not that last entry is visible itself.
                        if (!(i == AdditionOrder.Count - 1))
                        {//最后一位+间隔
                            tmpEndPointX = tmpEndPointX + ConfigFunctionDistance;
                        }
                    }
                    //项目信息
                    else if (AdditionOrder[i].ConfigAndFunctionTmp == BusproConfigAndFunction.ConfigAndFunction.ProjectInfo && isShowProjectInfo)
                    {
                        // Project info follows the same pattern, measuring strProjectInfo and
                        // gated by isShowProjectInfo.
                        int tmpStringLength2 = (int)ControlCommonFunction.MeasureString(strProjectInfo, pnlConfig1.Font).Width; 
                        //在X轴上没有超出范围
                        if (i >= ConfigAndFunctionIndex)//显示和没有去显示跳过
                        {
                            AdditionOrder[i].CurrentRectangle = new Rectangle(IniFloadt + number * ConfigFunctionDistance + xxxx, OtherFunctionRect.Y, tmpStringLength2, OtherFunctionRect.Height);
                            number = number + 1; //显示的数量+1
                            xxxx = xxxx + tmpStringLength2; //X轴上已经使用的宽度
                        }
                        tmpEndPointX = tmpEndPointX + tmpStringLength2; //最大的宽度
                        if (!(i == AdditionOrder.Count - 1))
                        {//最后一位+间隔
                            tmpEndPointX = tmpEndPointX + ConfigFunctionDistance;
                        }
                    }
                    //固件升级
                    else if (AdditionOrder[i].ConfigAndFunctionTmp == BusproConfigAndFunction.ConfigAndFunction.FirmwareUpgrade && isShowFirmwareUpgrade)
                    {
                        // Firmware upgrade uses strUpgrade and isShowFirmwareUpgrade.
                        int tmpStringLength3 = (int)ControlCommonFunction.MeasureString(strUpgrade, pnlConfig1.Font).Width;
                        //在X轴上没有超出范围
                        if (i >= ConfigAndFunctionIndex)//显示和没有去显示跳过
                        {
                            AdditionOrder[i].CurrentRectangle = new Rectangle(IniFloadt + number * ConfigFunctionDistance + xxxx, OtherFunctionRect.Y, tmpStringLength3, OtherFunctionRect.Height);
                            number = number + 1; //显示的数量+1
                            xxxx = xxxx + tmpStringLength3; //X轴上已经使用的宽度
                        }
                        tmpEndPointX = tmpEndPointX + tmpStringLength3; //最大的宽度
                        if (!(i == AdditionOrder.Count - 1))
                        {//最后一位+间隔
                            tmpEndPointX = tmpEndPointX + ConfigFunctionDistance;
                        }
                    }
                    //主机升级
                    else if (AdditionOrder[i].ConfigAndFunctionTmp == BusproConfigAndFunction.ConfigAndFunction.HostUpgrade && isShowHotelHostUpgrade)
                    {
                        // Host upgrade is gated by isShowHotelHostUpgrade. The local named
                        // tmpStringLength3 here is separate from the one in the firmware branch.
                        int tmpStringLength3 = (int)ControlCommonFunction.MeasureString(strHostUpgrade, pnlConfig1.Font).Width;
                        //在X轴上没有超出范围
                        if (i >= ConfigAndFunctionIndex)//显示和没有去显示跳过
                        {
                            AdditionOrder[i].CurrentRectangle = new Rectangle(IniFloadt + number * ConfigFunctionDistance + xxxx, OtherFunctionRect.Y, tmpStringLength3, OtherFunctionRect.Height);
                            number = number + 1; //显示的数量+1
                            xxxx = xxxx + tmpStringLength3; //X轴上已经使用的宽度
                        }
                        tmpEndPointX = tmpEndPointX + tmpStringLength3; //最大的宽度
                        if (!(i == AdditionOrder.Count - 1))
                        {//最后一位+间隔
                            tmpEndPointX = tmpEndPointX + ConfigFunctionDistance;
                        }
                    }
                    //负载测试
                    else if (AdditionOrder[i].ConfigAndFunctionTmp == BusproConfigAndFunction.ConfigAndFunction.LoadTest && isShowLoadTest)
                    {
                        // Load test uses strLoadTest and isShowLoadTest.
                        int tmpStringLength4 = (int)ControlCommonFunction.MeasureString(strLoadTest, pnlConfig1.Font).Width;
                        //在X轴上没有超出范围
                        if (i >= ConfigAndFunctionIndex)//显示和没有去显示跳过
                        {
                            AdditionOrder[i].CurrentRectangle = new Rectangle(IniFloadt + number * ConfigFunctionDistance + xxxx, OtherFunctionRect.Y, tmpStringLength4, OtherFunctionRect.Height);
                            number = number + 1; //显示的数量+1
                            xxxx = xxxx + tmpStringLength4; //X轴上已经使用的宽度
                        }
                        tmpEndPointX = tmpEndPointX + tmpStringLength4; //最大的宽度
                        if (!(i == AdditionOrder.Count - 1))
                        {//最后一位+间隔
                            tmpEndPointX = tmpEndPointX + ConfigFunctionDistance;
                        }
                    }
                    //初始化
                    else if (AdditionOrder[i].ConfigAndFunctionTmp == BusproConfigAndFunction.ConfigAndFunction.Initialize && isShowInitialize)
                    {
                        // Initialize uses strInitialize and isShowInitialize.
                        int tmpStringLength5 = (int)ControlCommonFunction.MeasureString(strInitialize, pnlConfig1.Font).Width;
                        //在X轴上没有超出范围
                        if (i >= ConfigAndFunctionIndex)//显示和没有去显示跳过
                        {
                            AdditionOrder[i].CurrentRectangle = new Rectangle(IniFloadt + number * ConfigFunctionDistance + xxxx, OtherFunctionRect.Y, tmpStringLength5, OtherFunctionRect.Height);
                            number = number + 1; //显示的数量+1
                            xxxx = xxxx + tmpStringLength5; //X轴上已经使用的宽度
                        }
                        tmpEndPointX = tmpEndPointX + tmpStringLength5; //最大的宽度
                        if (!(i == AdditionOrder.Count - 1))
                        {//最后一位+间隔
                            tmpEndPointX = tmpEndPointX + ConfigFunctionDistance;
                        }
                    }
                    //MESH IP
                    else if (AdditionOrder[i].ConfigAndFunctionTmp == BusproConfigAndFunction.ConfigAndFunction.MESHIP && isShowMeshIP)
                    {
                        // This branch matches the MESHIP kind, gated by isShowMeshIP, and measures
                        // strMeshIP.
                        int tmpStringLength6 = (int)ControlCommonFunction.MeasureString(strMeshIP, pnlConfig1.Font).Width;
                        //在X轴上没有超出范围
                        if (i >= ConfigAndFunctionIndex)//显示和没有去显示跳过
                        {
                            AdditionOrder[i].CurrentRectangle = new Rectangle(IniFloadt + number * ConfigFunctionDistance + xxxx, OtherFunctionRect.Y, tmpStringLength6, OtherFunctionRect.Height);
                            number = number + 1; //显示的数量+1
                            xxxx = xxxx + tmpStringLength6; //X轴上已经使用的宽度
                        }
                        tmpEndPointX = tmpEndPointX + tmpStringLength6; //最大的宽度
                        if (!(i == AdditionOrder.Count - 1))
                        {//最后一位+间隔
                            tmpEndPointX = tmpEndPointX + ConfigFunctionDistance;
                        }
                    }
                    //上传数据
                    else if (AdditionOrder[i].ConfigAndFunctionTmp == BusproConfigAndFunction.ConfigAndFunction.UploadData && isShowUploadData)
                    {
                        // Upload data uses strUploadData and isShowUploadData.
                        int tmpStringLength7 = (int)ControlCommonFunction.MeasureString(strUploadData, pnlConfig1.Font).Width;
                        //在X轴上没有超出范围
                        if (i >= ConfigAndFunctionIndex)//显示和没有去显示跳过
                        {
                            AdditionOrder[i].CurrentRectangle = new Rectangle(IniFloadt + number * ConfigFunctionDistance + xxxx, OtherFunctionRect.Y, tmpStringLength7, OtherFunctionRect.Height);
                            number = number + 1; //显示的数量+1
                            xxxx = xxxx + tmpStringLength7; //X轴上已经使用的宽度
                        }
                        tmpEndPointX = tmpEndPointX + tmpStringLength7; //最大的宽度
                        if (!(i == AdditionOrder.Count - 1))
                        {//最后一位+间隔
                            tmpEndPointX = tmpEndPointX + ConfigFunctionDistance;
                        }
                    }
                    //还原主机
                    else if (AdditionOrder[i].ConfigAndFunctionTmp == BusproConfigAndFunction.ConfigAndFunction.HostRestore && isHotelRestore)
                    {
                        // Host restore is gated by isHotelRestore and measures
                        // strHotelHostRestore.
                        int tmpStringLength7 = (int)ControlCommonFunction.MeasureString(strHotelHostRestore, pnlConfig1.Font).Width;
                        //在X轴上没有超出范围
                        if (i >= ConfigAndFunctionIndex)//显示和没有去显示跳过
                        {
                            AdditionOrder[i].CurrentRectangle = new Rectangle(IniFloadt + number * ConfigFunctionDistance + xxxx, OtherFunctionRect.Y, tmpStringLength7, OtherFunctionRect.Height);
                            number = number + 1; //显示的数量+1
                            xxxx = xxxx + tmpStringLength7; //X轴上已经使用的宽度
                        }
                        tmpEndPointX = tmpEndPointX + tmpStringLength7; //最大的宽度
                        if (!(i == AdditionOrder.Count - 1))
                        {//最后一位+间隔
                            tmpEndPointX = tmpEndPointX + ConfigFunctionDistance;
                        }
                    }
                    //还原设备
                    else if (AdditionOrder[i].ConfigAndFunctionTmp == BusproConfigAndFunction.ConfigAndFunction.RestoreDevice && isRestoreDeviceTmp)
                    {
                        // Restore device is gated by isRestoreDeviceTmp and measures
                        // strRestoreDevice.
                        int tmpStringLength7 = (int)ControlCommonFunction.MeasureString(strRestoreDevice, pnlConfig1.Font).Width;
                        //在X轴上没有超出范围
                        if (i >= ConfigAndFunctionIndex)//显示和没有去显示跳过
                        {
                            AdditionOrder[i].CurrentRectangle = new Rectangle(IniFloadt + number * ConfigFunctionDistance + xxxx, OtherFunctionRect.Y, tmpStringLength7, OtherFunctionRect.Height);
                            number = number + 1; //显示的数量+1
                            xxxx = xxxx + tmpStringLength7; //X轴上已经使用的宽度
                        }
                        tmpEndPointX = tmpEndPointX + tmpStringLength7; //最大的宽度
                        if (!(i == AdditionOrder.Count - 1))
                        {//最后一位+间隔
                            tmpEndPointX = tmpEndPointX + ConfigFunctionDistance;
                        }
                    }
                    //读取设备配置
                    else if (AdditionOrder[i].ConfigAndFunctionTmp == BusproConfigAndFunction.ConfigAndFunction.ReadDeviceConfig && isShowReadDeviceConfig)
                    {
                        // Read device config uses strReadDeviceConfig and isShowReadDeviceConfig.
                        int tmpStringLength7 = (int)ControlCommonFunction.MeasureString(strReadDeviceConfig, pnlConfig1.Font).Width;                    
                        //在X轴上没有超出范围
                        if (i >= ConfigAndFunctionIndex)//显示和没有去显示跳过
                        {
                            AdditionOrder[i].CurrentRectangle = new Rectangle(IniFloadt + number * ConfigFunctionDistance + xxxx, OtherFunctionRect.Y, tmpStringLength7, OtherFunctionRect.Height);
                            number = number + 1; //显示的数量+1
                            xxxx = xxxx + tmpStringLength7; //X轴上已经使用的宽度
                        }
                        tmpEndPointX = tmpEndPointX + tmpStringLength7; //最大的宽度
                        if (!(i == AdditionOrder.Count - 1))
                        {//最后一位+间隔
                            tmpEndPointX = tmpEndPointX + ConfigFunctionDistance;
                        }
                    }
                    //红外学习器
                    else if (AdditionOrder[i].ConfigAndFunctionTmp == BusproConfigAndFunction.ConfigAndFunction.IRLearner && isShowIRLearner)
                    {
                        // The IR learner tab appears only while isShowIRLearner is set.
                        // ShowIRLearner sets that flag and its close handler clears it.
                        int tmpStringLength8 = (int)ControlCommonFunction.MeasureString(strIRLearner, pnlConfig1.Font).Width;
                        //在X轴上没有超出范围
                        if (i >= ConfigAndFunctionIndex)//显示和没有去显示跳过
                        {
                            AdditionOrder[i].CurrentRectangle = new Rectangle(IniFloadt + number * ConfigFunctionDistance + xxxx, OtherFunctionRect.Y, tmpStringLength8, OtherFunctionRect.Height);
                            number = number + 1; //显示的数量+1
                            xxxx = xxxx + tmpStringLength8; //X轴上已经使用的宽度
                        }
                        tmpEndPointX = tmpEndPointX + tmpStringLength8; //最大的宽度
                        if (!(i == AdditionOrder.Count - 1))
                        {//最后一位+间隔
                            tmpEndPointX = tmpEndPointX + ConfigFunctionDistance;
                        }
                    }
                    //搜寻设备
                    else if (AdditionOrder[i].ConfigAndFunctionTmp == BusproConfigAndFunction.ConfigAndFunction.SearchDevice && isShowSearchDevice)
                    {
                        // Search device uses strSearchDevice and isShowSearchDevice.
                        int tmpStringLength9 = (int)ControlCommonFunction.MeasureString(strSearchDevice, pnlConfig1.Font).Width;
                        //在X轴上没有超出范围
                        if (i >= ConfigAndFunctionIndex)//显示和没有去显示跳过
                        {
                            AdditionOrder[i].CurrentRectangle = new Rectangle(IniFloadt + number * ConfigFunctionDistance + xxxx, OtherFunctionRect.Y, tmpStringLength9, OtherFunctionRect.Height);
                            number = number + 1; //显示的数量+1
                            xxxx = xxxx + tmpStringLength9; //X轴上已经使用的宽度
                        }
                        tmpEndPointX = tmpEndPointX + tmpStringLength9; //最大的宽度
                        if (!(i == AdditionOrder.Count - 1))
                        {//最后一位+间隔
                            tmpEndPointX = tmpEndPointX + ConfigFunctionDistance;
                        }
                    }
                    //搜寻Mac地址
                    else if (AdditionOrder[i].ConfigAndFunctionTmp == BusproConfigAndFunction.ConfigAndFunction.SearchMac && isShowSearchMac)
                    {
                        // Search MAC uses strSearchMac and isShowSearchMac.
                        int tmpStringLength9 = (int)ControlCommonFunction.MeasureString(strSearchMac, pnlConfig1.Font).Width;
                        //在X轴上没有超出范围
                        if (i >= ConfigAndFunctionIndex)//显示和没有去显示跳过
                        {
                            AdditionOrder[i].CurrentRectangle = new Rectangle(IniFloadt + number * ConfigFunctionDistance + xxxx, OtherFunctionRect.Y, tmpStringLength9, OtherFunctionRect.Height);
                            number = number + 1; //显示的数量+1
                            xxxx = xxxx + tmpStringLength9; //X轴上已经使用的宽度
                        }
                        tmpEndPointX = tmpEndPointX + tmpStringLength9; //最大的宽度
                        if (!(i == AdditionOrder.Count - 1))
                        {//最后一位+间隔
                            tmpEndPointX = tmpEndPointX + ConfigFunctionDistance;
                        }
                    }  
                    //搜寻网络设备
                    else if (AdditionOrder[i].ConfigAndFunctionTmp == BusproConfigAndFunction.ConfigAndFunction.SearchNetworkDevice && isShowSearchNetworkDevice)
                    {
                        // Search network device uses strSearchNetworkDevice and
                        // isShowSearchNetworkDevice.
                        int tmpStringLength9 = (int)ControlCommonFunction.MeasureString(strSearchNetworkDevice, pnlConfig1.Font).Width;
                        //在X轴上没有超出范围
                        if (i >= ConfigAndFunctionIndex)//显示和没有去显示跳过
                        {
                            AdditionOrder[i].CurrentRectangle = new Rectangle(IniFloadt + number * ConfigFunctionDistance + xxxx, OtherFunctionRect.Y, tmpStringLength9, OtherFunctionRect.Height);
                            number = number + 1; //显示的数量+1
                            xxxx = xxxx + tmpStringLength9; //X轴上已经使用的宽度
                        }
                        tmpEndPointX = tmpEndPointX + tmpStringLength9; //最大的宽度
                        if (!(i == AdditionOrder.Count - 1))
                        {//最后一位+间隔
                            tmpEndPointX = tmpEndPointX + ConfigFunctionDistance;
                        }
                    }
                    //Mac地址管理
                    else if (AdditionOrder[i].ConfigAndFunctionTmp == BusproConfigAndFunction.ConfigAndFunction.MacManage && isShowMacManageTmp)
                    {
                        // MAC management is gated by isShowMacManageTmp and measures strMacManage.
                        int tmpStringLength9 = (int)ControlCommonFunction.MeasureString(strMacManage, pnlConfig1.Font).Width;

                        //在X轴上没有超出范围
                        if (i >= ConfigAndFunctionIndex)//显示和没有去显示跳过
                        {
                            AdditionOrder[i].CurrentRectangle = new Rectangle(IniFloadt + number * ConfigFunctionDistance + xxxx, OtherFunctionRect.Y, tmpStringLength9, OtherFunctionRect.Height);
                            number = number + 1; //显示的数量+1
                            xxxx = xxxx + tmpStringLength9; //X轴上已经使用的宽度
                        }
                        tmpEndPointX = tmpEndPointX + tmpStringLength9; //最大的宽度
                        if (!(i == AdditionOrder.Count - 1))
                        {//最后一位+间隔
                            tmpEndPointX = tmpEndPointX + ConfigFunctionDistance;
                        }
                    }
                    //场景目标设置工具
                    else if (AdditionOrder[i].ConfigAndFunctionTmp == BusproConfigAndFunction.ConfigAndFunction.TargetEditTool && isShowTargetEditTool)
                    {
                        // The target edit tool uses strTargetEditTool and isShowTargetEditTool.
                        int tmpStringLength9 = (int)ControlCommonFunction.MeasureString(strTargetEditTool, pnlConfig1.Font).Width;

                        //在X轴上没有超出范围
                        if (i >= ConfigAndFunctionIndex)//显示和没有去显示跳过
                        {
                            AdditionOrder[i].CurrentRectangle = new Rectangle(IniFloadt + number * ConfigFunctionDistance + xxxx, OtherFunctionRect.Y, tmpStringLength9, OtherFunctionRect.Height);
                            number = number + 1; //显示的数量+1
                            xxxx = xxxx + tmpStringLength9; //X轴上已经使用的宽度
                        }
                        tmpEndPointX = tmpEndPointX + tmpStringLength9; //最大的宽度
                        if (!(i == AdditionOrder.Count - 1))
                        {//最后一位+间隔
                            tmpEndPointX = tmpEndPointX + ConfigFunctionDistance;
                        }
                    }
                    //键盘升级工具
                    else if (AdditionOrder[i].ConfigAndFunctionTmp == BusproConfigAndFunction.ConfigAndFunction.HKUpgradeTool && isShowHKUpgradeTool)
                    {
                        // The HK upgrade tool uses strHKUpgradeTool and isShowHKUpgradeTool.
                        int tmpStringLength9 = (int)ControlCommonFunction.MeasureString(strHKUpgradeTool, pnlConfig1.Font).Width;

                        //在X轴上没有超出范围
                        if (i >= ConfigAndFunctionIndex)//显示和没有去显示跳过
                        {
                            AdditionOrder[i].CurrentRectangle = new Rectangle(IniFloadt + number * ConfigFunctionDistance + xxxx, OtherFunctionRect.Y, tmpStringLength9, OtherFunctionRect.Height);
                            number = number + 1; //显示的数量+1
                            xxxx = xxxx + tmpStringLength9; //X轴上已经使用的宽度
                        }
                        tmpEndPointX = tmpEndPointX + tmpStringLength9; //最大的宽度
                        if (!(i == AdditionOrder.Count - 1))
                        {//最后一位+间隔
                            tmpEndPointX = tmpEndPointX + ConfigFunctionDistance;
                        }
                    }
                    //原始数据上传工具
                    else if (AdditionOrder[i].ConfigAndFunctionTmp == BusproConfigAndFunction.ConfigAndFunction.RawUploadTool && isShowRawUploadTool)
                    {
                        // The raw upload tool uses strRawUploadTool and isShowRawUploadTool.
                        int tmpStringLength9 = (int)ControlCommonFunction.MeasureString(strRawUploadTool, pnlConfig1.Font).Width;
                        //在X轴上没有超出范围
                        if (i >= ConfigAndFunctionIndex)//显示和没有去显示跳过
                        {
                            AdditionOrder[i].CurrentRectangle = new Rectangle(IniFloadt + number * ConfigFunctionDistance + xxxx, OtherFunctionRect.Y, tmpStringLength9, OtherFunctionRect.Height);
                            number = number + 1; //显示的数量+1
                            xxxx = xxxx + tmpStringLength9; //X轴上已经使用的宽度
                        }
                        tmpEndPointX = tmpEndPointX + tmpStringLength9; //最大的宽度
                        if (!(i == AdditionOrder.Count - 1))
                        {//最后一位+间隔
                            tmpEndPointX = tmpEndPointX + ConfigFunctionDistance;
                        }
                    }
                    //组网
                    else if (AdditionOrder[i].ConfigAndFunctionTmp == BusproConfigAndFunction.ConfigAndFunction.FloorAndRoom && isShowFloorAndRoom)
                    {
                        // Floor and room uses strFloorAndRoom and isShowFloorAndRoom.
                        int tmpStringLength9 = (int)ControlCommonFunction.MeasureString(strFloorAndRoom, pnlConfig1.Font).Width;
                        //在X轴上没有超出范围
                        if (i >= ConfigAndFunctionIndex)//显示和没有去显示跳过
                        {
                            AdditionOrder[i].CurrentRectangle = new Rectangle(IniFloadt + number * ConfigFunctionDistance + xxxx, OtherFunctionRect.Y, tmpStringLength9, OtherFunctionRect.Height);
                            number = number + 1; //显示的数量+1
                            xxxx = xxxx + tmpStringLength9; //X轴上已经使用的宽度
                        }
                        tmpEndPointX = tmpEndPointX + tmpStringLength9; //最大的宽度
                        if (!(i == AdditionOrder.Count - 1))
                        {//最后一位+间隔
                            tmpEndPointX = tmpEndPointX + ConfigFunctionDistance;
                        }
                    }
                    //酒店智能音箱
                    else if (AdditionOrder[i].ConfigAndFunctionTmp == BusproConfigAndFunction.ConfigAndFunction.HotelSmartSpeaker && isShowHotelSmartSpeaker)
                    {
                        // The hotel smart speaker is gated by isShowHotelSmartSpeaker and measures
                        // strHotelSpeaker.
                        int tmpStringLength9 = (int)ControlCommonFunction.MeasureString(strHotelSpeaker, pnlConfig1.Font).Width;
                        //在X轴上没有超出范围
                        if (i >= ConfigAndFunctionIndex)//显示和没有去显示跳过
                        {
                            AdditionOrder[i].CurrentRectangle = new Rectangle(IniFloadt + number * ConfigFunctionDistance + xxxx, OtherFunctionRect.Y, tmpStringLength9, OtherFunctionRect.Height);
                            number = number + 1; //显示的数量+1
                            xxxx = xxxx + tmpStringLength9; //X轴上已经使用的宽度
                        }
                        tmpEndPointX = tmpEndPointX + tmpStringLength9; //最大的宽度
                        if (!(i == AdditionOrder.Count - 1))
                        {//最后一位+间隔
                            tmpEndPointX = tmpEndPointX + ConfigFunctionDistance;
                        }
                    }
                    //帮助视频
                    else if (AdditionOrder[i].ConfigAndFunctionTmp == BusproConfigAndFunction.ConfigAndFunction.HelperVideo && isShowHelperVideoTmp)
                    {
                        // The helper video tab is gated by isShowHelperVideoTmp and measures
                        // strHelperVideo.
                        int tmpStringLength9 = (int)ControlCommonFunction.MeasureString(strHelperVideo, pnlConfig1.Font).Width;
                        //在X轴上没有超出范围
                        if (i >= ConfigAndFunctionIndex)//显示和没有去显示跳过
                        {
                            AdditionOrder[i].CurrentRectangle = new Rectangle(IniFloadt + number * ConfigFunctionDistance + xxxx, OtherFunctionRect.Y, tmpStringLength9, OtherFunctionRect.Height);
                            number = number + 1; //显示的数量+1
                            xxxx = xxxx + tmpStringLength9; //X轴上已经使用的宽度
                        }
                        tmpEndPointX = tmpEndPointX + tmpStringLength9; //最大的宽度
                        if (!(i == AdditionOrder.Count - 1))
                        {//最后一位+间隔
                            tmpEndPointX = tmpEndPointX + ConfigFunctionDistance;
                        }
                    }

                    //Modbus参考模板
                    else if (AdditionOrder[i].ConfigAndFunctionTmp == BusproConfigAndFunction.ConfigAndFunction.ModbusCommonDriverTemplate && isShowModbusCommonDriverTemplate)
                    {
                        // The Modbus driver template uses strModbusCommonDriverTemplate and
                        // isShowModbusCommonDriverTemplate.
                        int tmpStringLength9 = (int)ControlCommonFunction.MeasureString(strModbusCommonDriverTemplate, pnlConfig1.Font).Width;
                        //在X轴上没有超出范围
                        if (i >= ConfigAndFunctionIndex)//显示和没有去显示跳过
                        {
                            AdditionOrder[i].CurrentRectangle = new Rectangle(IniFloadt + number * ConfigFunctionDistance + xxxx, OtherFunctionRect.Y, tmpStringLength9, OtherFunctionRect.Height);
                            number = number + 1; //显示的数量+1
                            xxxx = xxxx + tmpStringLength9; //X轴上已经使用的宽度
                        }
                        tmpEndPointX = tmpEndPointX + tmpStringLength9; //最大的宽度
                        if (!(i == AdditionOrder.Count - 1))
                        {//最后一位+间隔
                            tmpEndPointX = tmpEndPointX + ConfigFunctionDistance;
                        }
                    }

                    //情景模式
                    else if (AdditionOrder[i].ConfigAndFunctionTmp == BusproConfigAndFunction.ConfigAndFunction.ScenarioMode && isShowScenarioMode)
                    {
                        // The scenario mode tab follows isShowScenarioMode, which ShowScenarioMode
                        // and its close handler set and clear. The label is strScenariMode.
                        int tmpStringLength9 = (int)ControlCommonFunction.MeasureString(strScenariMode, pnlConfig1.Font).Width;
                        //在X轴上没有超出范围
                        if (i >= ConfigAndFunctionIndex)//显示和没有去显示跳过
                        {
                            AdditionOrder[i].CurrentRectangle = new Rectangle(IniFloadt + number * ConfigFunctionDistance + xxxx, OtherFunctionRect.Y, tmpStringLength9, OtherFunctionRect.Height);
                            number = number + 1; //显示的数量+1
                            xxxx = xxxx + tmpStringLength9; //X轴上已经使用的宽度
                        }
                        tmpEndPointX = tmpEndPointX + tmpStringLength9; //最大的宽度
                        if (!(i == AdditionOrder.Count - 1))
                        {//最后一位+间隔
                            tmpEndPointX = tmpEndPointX + ConfigFunctionDistance;
                        }
                    }
                    //场景
                    else if (AdditionOrder[i].ConfigAndFunctionTmp == BusproConfigAndFunction.ConfigAndFunction.Scene && isShowScene)
                    {
                        // This branch matches the Scene kind, gated by isShowScene, and measures
                        // strScene.
                        int tmpStringLength9 = (int)ControlCommonFunction.MeasureString(strScene, pnlConfig1.Font).Width;
                        //在X轴上没有超出范围
                        if (i >= ConfigAndFunctionIndex)//显示和没有去显示跳过
                        {
                            AdditionOrder[i].CurrentRectangle = new Rectangle(IniFloadt + number * ConfigFunctionDistance + xxxx, OtherFunctionRect.Y, tmpStringLength9, OtherFunctionRect.Height);
                            number = number + 1; //显示的数量+1
                            xxxx = xxxx + tmpStringLength9; //X轴上已经使用的宽度
                        }
                        tmpEndPointX = tmpEndPointX + tmpStringLength9; //最大的宽度
                        if (!(i == AdditionOrder.Count - 1))
                        {//最后一位+间隔
                            tmpEndPointX = tmpEndPointX + ConfigFunctionDistance;
                        }
                    }
                    //组
                    else if (AdditionOrder[i].ConfigAndFunctionTmp == BusproConfigAndFunction.ConfigAndFunction.GroupControl && isShowGroupControl)
                    {
                        // The group control tab follows isShowGroupControl, which ShowGroupControl
                        // and its close handler set and clear.
                        int tmpStringLength9 = (int)ControlCommonFunction.MeasureString(strGroupControl, pnlConfig1.Font).Width;
                        //在X轴上没有超出范围
                        if (i >= ConfigAndFunctionIndex)//显示和没有去显示跳过
                        {
                            AdditionOrder[i].CurrentRectangle = new Rectangle(IniFloadt + number * ConfigFunctionDistance + xxxx, OtherFunctionRect.Y, tmpStringLength9, OtherFunctionRect.Height);
                            number = number + 1; //显示的数量+1
                            xxxx = xxxx + tmpStringLength9; //X轴上已经使用的宽度
                        }
                        tmpEndPointX = tmpEndPointX + tmpStringLength9; //最大的宽度
                        if (!(i == AdditionOrder.Count - 1))
                        {//最后一位+间隔
                            tmpEndPointX = tmpEndPointX + ConfigFunctionDistance;
                        }
                    }

                    //逻辑
                    else if (AdditionOrder[i].ConfigAndFunctionTmp == BusproConfigAndFunction.ConfigAndFunction.AutoLogic && isShowAutoLogic)
                    {
                        // This branch matches the AutoLogic kind and is gated by isShowAutoLogic,
                        // the flag ShowLogicControl raises. The label is strAuto.
                        int tmpStringLength10 = (int)ControlCommonFunction.MeasureString(strAuto, pnlConfig1.Font).Width;
                        //在X轴上没有超出范围
                        if (i >= ConfigAndFunctionIndex)//显示和没有去显示跳过
                        {
                            AdditionOrder[i].CurrentRectangle = new Rectangle(IniFloadt + number * ConfigFunctionDistance + xxxx, OtherFunctionRect.Y, tmpStringLength10, OtherFunctionRect.Height);
                            number = number + 1; //显示的数量+1
                            xxxx = xxxx + tmpStringLength10; //X轴上已经使用的宽度
                        }
                        tmpEndPointX = tmpEndPointX + tmpStringLength10; //最大的宽度
                        if (!(i == AdditionOrder.Count - 1))
                        {//最后一位+间隔
                            tmpEndPointX = tmpEndPointX + ConfigFunctionDistance;
                        }
                    }
                    //安防
                    else if (AdditionOrder[i].ConfigAndFunctionTmp == BusproConfigAndFunction.ConfigAndFunction.Security && isShowSecurity)
                    {
                        // The security tab follows isShowSecurity and measures strSecurity.
                        int tmpStringLength11 = (int)ControlCommonFunction.MeasureString(strSecurity, pnlConfig1.Font).Width;
                        //在X轴上没有超出范围
                        if (i >= ConfigAndFunctionIndex)//显示和没有去显示跳过
                        {
                            AdditionOrder[i].CurrentRectangle = new Rectangle(IniFloadt + number * ConfigFunctionDistance + xxxx, OtherFunctionRect.Y, tmpStringLength11, OtherFunctionRect.Height);
                            number = number + 1; //显示的数量+1
                            xxxx = xxxx + tmpStringLength11; //X轴上已经使用的宽度
                        }
                        tmpEndPointX = tmpEndPointX + tmpStringLength11; //最大的宽度
                        if (!(i == AdditionOrder.Count - 1))
                        {//最后一位+间隔
                            tmpEndPointX = tmpEndPointX + ConfigFunctionDistance;
                        }
                    }
                    //配置设备
                    else if (AdditionOrder[i].DeviceBasicTmp != null)
                    {
                        // Entries that matched no named kind above, or whose kind's flag is off,
                        // are laid out here when they carry a DeviceBasicTmp. Their tab width
                        // comes from the device's DeviceHint text.
                        int configDeviceLength = (int)ControlCommonFunction.MeasureString(AdditionOrder[i].DeviceBasicTmp.DeviceHint, pnlConfig1.Font).Width;
                        //在X轴上没有超出范围
                        if (i >= ConfigAndFunctionIndex)//显示和没有去显示跳过
                        {
                            AdditionOrder[i].CurrentRectangle = new Rectangle(IniFloadt + number * ConfigFunctionDistance + xxxx, OtherFunctionRect.Y, configDeviceLength, OtherFunctionRect.Height);
                            number = number + 1; //显示的数量+1
                            xxxx = xxxx + configDeviceLength; //X轴上已经使用的宽度
                        }
                        tmpEndPointX = tmpEndPointX + configDeviceLength; //最大的宽度
                        if (!(i == AdditionOrder.Count - 1))
                        {//最后一位+间隔
                            tmpEndPointX = tmpEndPointX + ConfigFunctionDistance;
                        }
                    }
                }
                #endregion
                //如果图标超出屏幕了
                if (tmpEndPointX > pnlConfig1.Width)
                {
                    // When the row needs more than the strip's width, each placed tab is tested
                    // against a right limit. That limit is the strip width minus the hint width,
                    // 12 pixels and two LineWidths.
                    for (int i = 0; i < AdditionOrder.Count; i++)
                    {
                        // For example, with a strip 800 wide, a hint 100 wide and a LineWidth of
                        // 10, the limit is 668. A tab at X 600 that is 50 wide gives 674, so it is
                        // hidden, while a tab at X 500 that is 60 wide gives 584 and stays.
                        if (AdditionOrder[i].CurrentRectangle.X + AdditionOrder[i].CurrentRectangle.Width + 24 >
                            pnlConfig1.Width - tmpStringLength - 12 - 2 * LineWidth)
                        {
                            // A tab past the limit is hidden by giving it a zero rectangle, the
                            // same state as a tab scrolled off to the left.
                            AdditionOrder[i].CurrentRectangle = new Rectangle(0, 0, 0, 0);
                        }
                        else
                        {
                            // Tabs that fit are shifted 20 pixels right, which leaves room at the
                            // left of the row while the strip is in its extended state.
                            AdditionOrder[i].CurrentRectangle = new Rectangle(
                                AdditionOrder[i].CurrentRectangle.X + 20,
                                AdditionOrder[i].CurrentRectangle.Y,
                                AdditionOrder[i].CurrentRectangle.Width,
                                AdditionOrder[i].CurrentRectangle.Height);
                        }
                    }
                    // ConfigTitleSizeExtend records whether overflow handling was applied. It is
                    // set to false again whenever the full row fits.
                    ConfigTitleSizeExtend = true;
                }
                else
                    ConfigTitleSizeExtend = false;
            }
            catch (Exception ex) //防止窗口太小了抛出异常,所以要暂时屏蔽异常
            {
                // Layout errors are only written to debug output. Any rectangles set before the
                // error are kept as they are.
                Debug.WriteLine(ex.ToString());
            }
            finally
            {
                // The font and graphics objects are disposed on every path, including after an
                // exception.
                if (f != null) f.Dispose();
                if (g != null) g.Dispose();
            }
            // The strip is repainted after the finally block, so it redraws even when the layout
            // failed part way.
            pnlConfig1.Invalidate();
        }
        private void lbFloor1_SizeChanged(object sender, EventArgs e)
        {
            // This keeps lbFloor2 32 pixels to the right of lbFloor1. CheckPnlConfigFunctionSize
            // starts the tabs from lbFloor2's right edge.
            lbFloor2.Left = lbFloor1.Left + lbFloor1.Width + 32;
        }
        private void pnlFloor_SizeChanged(object sender, EventArgs e)
        {
            // The floor panel's rectangles are rebuilt for whichever view is active: the
            // device-box catalogue or the zone tree.
            if (SelectedType == PublicEnum.DeviceBoxAndZone.DeviceBox)
                GetFunctionDeviceCatalogSize();
            else
                GetZoneFunctionSize();
            // SetpnlFloorWidth runs after the rectangles are rebuilt, in either view.
            SetpnlFloorWidth();
        }
        //计算区域功能的大小
        private void GetZoneFunctionSize()
        {
            // The unallocated-zone row is pinned at Y 48. Like the building rows, it spans the
            // panel from iniStringLeft to one pixel short of the right edge.
            ZoneUnallocateRect = new Rectangle(iniStringLeft, 48, pnlFloor.Width - iniStringLeft - 1, iniStringDistance);
            // IniFloadt is the running Y of the next row. It starts at iniStringTop and grows by
            // each building's total height.
            int IniFloadt = iniStringTop;
            if (CurrentSelectedProject != null)
            {
                // All building rectangles are cleared first. Anything not placed below, such as
                // the children of collapsed rows, keeps this zero rectangle and is neither drawn
                // nor hit.
                CurrentSelectedProject.myBuildingList.ToList().ForEach(t => t.CurrentRectangle = new Rectangle(0, 0, 0, 0));
                // Top-level rows are the entries with an empty ParentGuid plus every entry of
                // RoomType.Building, kept in list order.
                List<BuildingStruct> lis = CurrentSelectedProject.myBuildingList.Where(p => p.ParentGuid == Guid.Empty || p.roomType == RoomType.Building).ToList();
                foreach (var temp in lis)
                {
                    // Each top-level row gets its rectangle at the current Y before its children
                    // are placed beneath it.
                    temp.CurrentRectangle = new Rectangle(iniStringLeft, IniFloadt, pnlFloor.Width - iniStringLeft - 1, iniStringDistance);
                    // The returned height covers the row itself and any expanded children. The
                    // next building is therefore placed below all of them.
                    IniFloadt += GetBuildingZoneHeight(IniFloadt, temp);
                }
            }
            // CheckHeight runs after every row is placed, and then pnlFloor is repainted.
            CheckHeight();
            pnlFloor.Invalidate();
        }
        //获得区域的高度
        private int GetBuildingZoneHeight(int IniFloadt, BuildingStruct temp)
        {
            // tmpInt counts the child rows placed. Rows are a fixed 30 pixels apart, and child
            // rows are indented to X 68.
            int tmpInt = 0;
            int txtInterval = 30;
            int iniToolInterval = 68;
            // Only an expanded building places its direct children. Collapsed ones return 30, the
            // height of their own row.
            if (temp.isExtended)
            {
                if (CurrentSelectedProject != null)
                {
                    // Only direct children are placed, that is, entries whose ParentGuid equals
                    // this building's BuildingGuid, in list order.
                    List<BuildingStruct> lis = CurrentSelectedProject.myBuildingList.Where(p => p.ParentGuid == temp.BuildingGuid).ToList();
                    foreach (var temp1 in lis)
                    {
                        tmpInt++;
                        // Each child is linked back to the current project when it is laid out.
                        temp1.ProjectStructTmp = CurrentSelectedProject;
                        // The k-th child sits k times 30 below its parent. For a parent at Y 100
                        // with two children, they sit at 130 and 160.
                        temp1.CurrentRectangle = new Rectangle(iniToolInterval, IniFloadt + txtInterval * tmpInt, pnlFloor.Width - iniToolInterval - 1, iniStringDistance);
                    }
                }
            }
            // The return value is 30 per row including the parent. In the example above it is 90,
            // so the next building starts at Y 190.
            return txtInterval * (tmpInt + 1);
        }

        //计算设置的大小
        private void pnlConfig3_ControlAdded(object sender, ControlEventArgs e)
        {
            // Every control added to pnlConfig3 is tracked for visibility changes. The handler is
            // attached on each add, not once per control.
            e.Control.VisibleChanged += pnlConfig3Control_VisibleChanged;
            // Only when the parent form is a CustomForm is the new control passed to its
            // SetControls.
            if (ParentForm is myCustonForm.CustomForm)
            {
                (ParentForm as myCustonForm.CustomForm).SetControls(e.Control);
            }
            // The new control is sized at once with null event arguments; Control_SizeChanged
            // reads only the sender.
            Control_SizeChanged(e.Control, null);
            // The function control's AutoCheckAddTargetTypeTmp runs after each add, when that
            // control exists.
            if (UserFunctionControlTmp != null) UserFunctionControlTmp.AutoCheckAddTargetTypeTmp();
        }

        private void pnlConfig3Control_VisibleChanged(object sender, EventArgs e)
        {
            if (UserFunctionControlTmp != null) UserFunctionControlTmp.AutoCheckAddTargetTypeTmp();
            // A control that is shown or hidden triggers a full resize pass over pnlConfig3's
            // visible children.
            pnlConfig3_SizeChanged(pnlConfig3, e);
        }

        private void pnlConfig3_SizeChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < pnlConfig3.Controls.Count; i++)
            {
                // Hidden children are skipped, so they keep their old size until they are shown
                // again.
                if (pnlConfig3.Controls[i].Visible)//显示的设置功能
                {
                    Control_SizeChanged(pnlConfig3.Controls[i], e);
                }
            }
        }
        private void Control_SizeChanged(object sender, EventArgs e)
        {
            // Only these five control types are resized here. Fill-docked panels such as the scene
            // or logic panels are left to their docking.
            if ((sender is FrmPreferences ||
                  sender is FrmIRTest ||
                  sender is ReadDeviceConfig ||
                  sender is MacManage)
                || sender is UserConfigControl
                )
            {
                if (sender is UserConfigControl)
                {
                    // A UserConfigControl is grown to pnlConfig3's full height but never shrunk,
                    // so one that is taller than the panel keeps its height.
                    if (pnlConfig3.Height > (sender as Control).Height)
                    {
                        (sender as Control).Height = pnlConfig3.Height;
                    }
                }
                else
                {
                    // The other types grow to 20 pixels short of the panel's height. With a panel
                    // 600 high, a control 500 high becomes 580, while one 590 high is left as it
                    // is.
                    if (pnlConfig3.Height > (sender as Control).Height + 20)
                    {
                        (sender as Control).Height = pnlConfig3.Height - 20;
                    }
                }

                // Width is set only for controls with no docking. The IR learner, docked to the
                // top, gets its height adjusted here but not its width.
                if ((sender as Control).Dock == DockStyle.None) //不改变长和高
                {
                    // When the panel is wider than CsConst.MainConfigWidth, the control takes the
                    // panel's width. Otherwise it stays at MainConfigWidth and the panel scrolls
                    // sideways.
                    if (pnlConfig3.Width > CsConst.MainConfigWidth)
                    {
                        // AutoScroll is turned off while the width is set and back on afterwards,
                        // so the scroll range is worked out again from the new size.
                        pnlConfig3.AutoScroll = false;
                        // A control taller than the panel is made 22 pixels narrower than the
                        // panel. This happens when the panel has to scroll vertically.
                        if ((sender as Control).Height > pnlConfig3.Height)
                            (sender as Control).Width = pnlConfig3.Width - 22;
                        else
                            (sender as Control).Width = pnlConfig3.Width;
                        pnlConfig3.AutoScroll = true;
                    }
                    else
                    {
                        // With a narrow panel the control keeps the fixed MainConfigWidth, so
                        // whatever does not fit is reached by scrolling.
                        pnlConfig3.AutoScroll = false;
                        (sender as Control).Width = CsConst.MainConfigWidth;
                        pnlConfig3.AutoScroll = true;
                    }
                }
            }
        }
    }

}
