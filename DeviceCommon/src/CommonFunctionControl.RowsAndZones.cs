using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using static DeviceCommon.GateWayCommon;
using CommonUserControl;
using ProjectScene = DeviceCommon.GateWayCommon.sceneObj;

namespace DeviceCommon
{
    public partial class CommonFunctionControl : CustomUserControl
    {
        private static UniversalFunction AddSensorBasicSensorEnableUV(DeviceBasic SensorBasicTmp, string strName, int LoopID)
        {
            UniversalFunction sensorEnableUvObj = null;
            if (SensorBasicTmp.mySensorEnableUVList.Where(p => p.LoopID == LoopID).Count() <= 0)
            {
                sensorEnableUvObj = new UniversalFunction(SensorBasicTmp.DeviceGuid, SensorBasicTmp.ProjectGuid);
                sensorEnableUvObj.LoopID = LoopID;
                SensorBasicTmp.mySensorEnableUVList.Add(sensorEnableUvObj);
            }
            else
            {
                sensorEnableUvObj = SensorBasicTmp.mySensorEnableUVList.Where(p => p.LoopID == LoopID).FirstOrDefault();
            }
            if (strName != null && strName.Trim() != "") sensorEnableUvObj.Name = strName;
            return sensorEnableUvObj;
        }

        private void ShowNodeFunctionList(FunctionBasic tmp, DeviceBasic device,
            CommonEnum.InvalidFunctionAndTargetAddDefine PanelControEnumTmp, string Name = "", int iSensorType = 0, int DrycontactID = 1)
        {

            if (AddTargetTypeTmp == AddTargetType.LinkGateway)
            {
                if (tmp != null) if (tmp is LightSceneClass || tmp is sceneObj) return;
            }
            else if (AddTargetTypeTmp == AddTargetType.DLPMusicTarget)
            {
                if (tmp != null)
                {
                    if (!(tmp is LightBasic) && !(tmp is UniversalFunction) && !(tmp is LightSceneClass) && !(tmp is BusToRS232)) return;
                }
                else return;
            }
            else if (AddTargetTypeTmp == AddTargetType.WallAppFunction)
            {
                if (tmp != null)
                    if (tmp is LightSceneClass || tmp is LightSequenceClass || tmp is sceneObj || tmp is EnergyFunctionBasic) return;
            }

            if (!isProjectDevcieSelected)
            {
                if (tmp != null)
                {
                    if (CurrentSelectedZoneGuid == Guid.Empty)
                    {
                        if (ProjectStructTmp.myBuildingList.Where(p => p.BuildingGuid == tmp.RoomGuid).Count() <= 0)
                        {
                            AddObject(device, tmp, PanelControEnumTmp, NameTmp: Name, iSensorType: iSensorType, DrycontactID: DrycontactID);
                        }
                    }
                    else
                    {
                        if (ProjectStructTmp.myBuildingList.Where(p => p.BuildingGuid == CurrentSelectedZoneGuid).Count() > 0)
                        {
                            var building = ProjectStructTmp.myBuildingList.Where(p => p.BuildingGuid == CurrentSelectedZoneGuid).FirstOrDefault();
                            if (tmp != null)
                            {
                                var bl = BuildingStruct.CheckChildZoneContainFunctionGuid(building, tmp.RoomGuid, ProjectStructTmp);
                                if (bl)
                                {
                                    AddObject(device, tmp, PanelControEnumTmp, NameTmp: Name, iSensorType: iSensorType, DrycontactID: DrycontactID);
                                }
                            }
                        }
                    }
                }
            }
            else
            {
                AddObject(device, tmp, PanelControEnumTmp, NameTmp: Name, iSensorType: iSensorType, DrycontactID: DrycontactID);
            }
        }

        private void AddObject(DeviceBasic device, FunctionBasic tmp,
            CommonEnum.InvalidFunctionAndTargetAddDefine PanelControEnumTmp, string NameTmp = "", int iSensorType = 0, int DrycontactID = 1)
        {
            try
            {
                Image img = Properties.Resources.OFF;
                if (tmp != null)
                {
                    string strZone = tmp.strRegion;
                    if (device != null && device is LightDeviceBasic)
                    {
                        if (tmp is LightSceneClass)
                        {
                            if (((LightSceneClass)tmp).ZoneID > 0 && !(((device as LightDeviceBasic).myZoneRemark.Count < (tmp as LightSceneClass).ZoneID)))
                                strZone = (tmp as LightSceneClass).ZoneID + "-" + (device as LightDeviceBasic).myZoneRemark[(tmp as LightSceneClass).ZoneID - 1].Remark;

                        }
                        else if (tmp is LightSequenceClass)
                        {
                            if (!DimmerDeviceType.DALIDimmerDeviceTypeLists.Contains(device.DeviceType))
                            {
                                if (((LightSequenceClass)tmp).ZoneID > 0 && !(((device as LightDeviceBasic).myZoneRemark.Count < (tmp as LightSequenceClass).ZoneID)))
                                    strZone = (tmp as LightSequenceClass).ZoneID + "-" + (device as LightDeviceBasic).myZoneRemark[(tmp as LightSequenceClass).ZoneID - 1].Remark;
                            }
                        }
                    }

                    string strFun = tmp.strFunction;
                    if (PanelControEnumTmp != CommonEnum.InvalidFunctionAndTargetAddDefine.None)
                    {
                        if (PanelControEnumTmp == CommonEnum.InvalidFunctionAndTargetAddDefine.PanelAC)
                        {
                            strFun = ControlCommonCscont.myLanguageList[1876].CurrentDisplay;
                        }
                        else if (PanelControEnumTmp == CommonEnum.InvalidFunctionAndTargetAddDefine.PanelFH)
                        {
                            strFun = ControlCommonCscont.myLanguageList[1877].CurrentDisplay;
                        }
                        else
                        {
                            PanelControlType PanelControlTypeObj = CsConst.PanelControlTypeList.Where(p => p.ID == (int)PanelControEnumTmp).FirstOrDefault();
                            if (PanelControlTypeObj != null)
                            {
                                strFun = PanelControlTypeObj.strCurrent;
                            }
                        }
                    }

                    string strName = tmp.Name;
                    if (NameTmp != "") strName = NameTmp;

                    Guid guid = Guid.Empty;
                    string devGuid = guid.ToString();
                    string strDeviceName = "";
                    string strDeviceCatalog = "";
                    string strSubnet = "";
                    string strdevID = "";
                    string strChannel = CommonFunction.GetFunctionLoopID(tmp, device).ToString();

                    if (tmp is sceneObj)
                    {
                        strChannel = ((sceneObj)tmp).SceneNo.ToString();
                    }
                    else if (tmp is LightSceneClass || tmp is LightSequenceClass)
                    {
                        if (tmp is LightSceneClass)
                            strChannel = ((LightSceneClass)tmp).ZoneID + ControlCommonCscont.myLanguageList[2067].CurrentDisplay + "-" + ControlCommonCscont.myLanguageList[229].CurrentDisplay + ":" + ((LightSceneClass)tmp).LoopID;
                        else if (tmp is LightSequenceClass)
                            strChannel = ((LightSequenceClass)tmp).ZoneID + ControlCommonCscont.myLanguageList[2067].CurrentDisplay + "-" + ControlCommonCscont.myLanguageList[2118].CurrentDisplay + ":" + ((LightSequenceClass)tmp).LoopID;
                    }
                    if (device != null)
                    {
                        devGuid = device.DeviceGuid.ToString();
                        strDeviceName = device.Remark;
                        strDeviceCatalog = device.DeviceCategory;
                        strSubnet = device.SubnetID.ToString();
                        strdevID = device.DeviceID.ToString();
                    }
                    List<object> lstO = new List<object>()
                    {
                        devGuid,  // 0
                        false, //1
                        dgvFunction.RowCount + 1, //2
                        strName,  //3
                        strZone,  //4
                        strDeviceName,  //5
                        strDeviceCatalog,//6
                        false, //7
                        strFun, //8
                        strSubnet, //9
                        strdevID,//10
                        strChannel,//11
                        PanelControEnumTmp, //桥接的情况 12
                        "N/A", //13
                    };
                    if (!(device != null && device.DeviceAddType != CommonEnum.DeviceAddType.OffLineAdd) || (tmp != null && tmp is LogicLight && (tmp as LogicLight).LogicType != 1)) lstO.Add("N/A"); //14
                    else lstO.Add(img); //14
                    lstO.Add(tmp); //15
                    lstO.Add(device); //16
                    lstO.Add(ProjectStructTmp); //17
                    lstO.Add(PanelControEnumTmp); //18

                    if (!IsDisposed && !Disposing)
                    {
                        if (dgvFunction.InvokeRequired)
                        {
                            dgvFunction.Invoke(new dlgSetStatus(AddSearchProject), new object[] { lstO.ToArray() });
                        }
                        else
                        {
                            dgvFunction.Rows.Add(lstO.ToArray());
                        }
                    }
                }
                else
                {
                    string strFun = "N/A";
                    string t = "";
                    if (iSensorType == (int)SensorType.Temperature)// Temperature =2,
                    {
                        t = ControlCommonCscont.Sensor_Temperature;
                    }
                    else if (iSensorType == (int)SensorType.DoorWindow)// DoorWindow =17,
                    {
                        t = ControlCommonCscont.Sensor_DoorWindow;
                    }
                    else if (iSensorType == (int)SensorType.GAS)// GAS =14,
                    {
                        t = ControlCommonCscont.Sensor_Gas;
                    }
                    else if (iSensorType == (int)SensorType.Humidity)// Humidity =3,
                    {
                        t = ControlCommonCscont.Sensor_Humidity;
                    }
                    else if (iSensorType == (int)SensorType.Light)// Light = 4,
                    {
                        t = ControlCommonCscont.Sensor_Light;
                    }
                    else if (iSensorType == (int)SensorType.PIR)// PIR = 16,
                    {
                        t = ControlCommonCscont.Sensor_PIR;
                    }
                    else if (iSensorType == (int)SensorType.Human)// Human= 33,
                    {
                        t = ControlCommonCscont.Sensor_Human;
                    }
                    else if (iSensorType == (int)SensorType.PM25)// PM25=6,
                    {
                        t = ControlCommonCscont.strPM25Sensor;
                    }
                    else if (iSensorType == (int)SensorType.SmokeSensor)//SmokeSensor = 9,
                    {
                        t = ControlCommonCscont.Sensor_Smoke;
                    }
                    else if (iSensorType == (int)SensorType.TVOC)// TVOC = 5,
                    {
                        t = ControlCommonCscont.Sensor_TVOC;
                    }
                    else if (iSensorType == (int)SensorType.UltraSonic)// UltraSonic = 15,
                    {
                        t = ControlCommonCscont.Sensor_Ultrasonic;
                    }
                    else if (iSensorType == (int)SensorType.Water)// Water = 13,
                    {
                        t = ControlCommonCscont.Sensor_Water;
                    }
                    else if (iSensorType == (int)SensorType.DryContact)// DryContact =10,
                    {
                        t = ControlCommonCscont.Sensor_Drycontact;
                    }
                    else if (iSensorType == (int)SensorType.Movement)//  MovementSensors =1,
                    {
                        t = ControlCommonCscont.Sensor_Movement;
                    }
                    else if (iSensorType == (int)SensorType.CO2)// CO2 = 7,
                    {
                        t = ControlCommonCscont.strCO2Sensor;
                    }
                    else if (iSensorType == (int)SensorType.Shanlan)// Shanlan = 18,
                    {
                        t = ControlCommonCscont.Sensor_Shanlan;
                    }
                    else if (iSensorType == (int)SensorType.Duishe)// Duishe = 19,
                    {
                        t = ControlCommonCscont.Sensor_Duishe;
                    }
                    else if (iSensorType == (int)SensorType.Help)// Help = 12,
                    {
                        t = ControlCommonCscont.Sensor_Help;
                    }
                    else if (iSensorType == (int)SensorType.Millimeter)// Millimeter = 8,
                    {
                        t = ControlCommonCscont.Sensor_Millimeter;
                    }
                    else if (iSensorType == 112)
                    {
                        t = CsConst.TargetControlTypeList.Where(p => p.KeyFunType == 112).FirstOrDefault().strCurrent;
                    }
                    else if (iSensorType == 259)
                    {
                        t = CsConst.TargetControlTypeList.Where(p => p.KeyFunType == 101).FirstOrDefault().strCurrent;
                    }
                    else if (iSensorType == 274)
                    {
                        t = ControlCommonCscont.myLanguageList[334].CurrentDisplay;
                    }
                    else if (iSensorType == 268)
                    {
                        t = CsConst.TargetControlTypeList.Where(p => p.KeyFunType == 100).FirstOrDefault().strCurrent;
                    }
                    string strName = device.Remark;
                    if (NameTmp != "") strName = NameTmp;

                    List<object> lstO = new List<object>()
                    {
                        device.DeviceGuid.ToString(),//0
                        false,//1
                        dgvFunction.RowCount + 1,//2
                        strName,//3
                        strFun,//4
                        device.Remark,//5
                        device.DeviceCategory,//6
                        false,//7
                        t,//8
                        device.SubnetID.ToString(),//9
                        device.DeviceID.ToString(),//10
                        DrycontactID.ToString(),//11
                        PanelControEnumTmp,   
                        "N/A", //13
                    };
                    lstO.Add("N/A"); //14
                    lstO.Add(iSensorType);
                    lstO.Add(device);
                    lstO.Add(ProjectStructTmp);
                    lstO.Add(PanelControEnumTmp);

                    if (!IsDisposed && !Disposing)
                    {
                        if (dgvFunction.InvokeRequired)
                        {
                            dgvFunction.Invoke(new dlgSetStatus(AddSearchProject),
                                new object[] { lstO.ToArray() });
                        }
                        else
                        {
                            dgvFunction.Rows.Add(lstO.ToArray());
                        }
                    }
                }
            }
            catch (Exception e)
            {
                System.Diagnostics.Debug.WriteLine(e.ToString());
            }
        }

        private void AddSearchProject(object[] obj)
        {
            dgvFunction.Rows.Add(obj);
        }

        private void dgvFunction_MouseDown(object sender, MouseEventArgs e)
        {
        }

        private void dgvFunction_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            if (e.RowIndex % 2 != 0)
            {
                dgvFunction.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.FromArgb(245, 245, 245);
            }
        }
        private void lbZone_Click(object sender, EventArgs e)
        {
            cmsFloorAndRoom.Items.Clear();
            DeviceCommonCustomMenuStripMenuItem node = new DeviceCommonCustomMenuStripMenuItem(ControlCommonCscont.myLanguageList[1997].CurrentDisplay);
            node.AutoSize = true;
            node.isProjectNode = true;
            node.Click += FunctionBuilding_Click;

            node.Padding = new Padding(0, 6, 0, 7);
            node.Margin = new Padding(0, 0, 0, 0);
            node.TextAlign = ContentAlignment.MiddleLeft;
            node.Font = cmsFloorAndRoom.Font;
            node.ForeColor = lbFoorAndRoom.ForeColor;
            node.BackColor = Color.White;
            cmsFloorAndRoom.Items.Add(node);

            node = new DeviceCommonCustomMenuStripMenuItem(ControlCommonCscont.myLanguageList[155].CurrentDisplay);
            node.AutoSize = true;
            node.isUnAssignedNode = true;
            node.Click += FunctionBuilding_Click;
            node.Padding = new Padding(0, 6, 0, 7);
            node.Margin = new Padding(0, 0, 0, 0);
            node.TextAlign = ContentAlignment.MiddleLeft;
            node.Font = cmsFloorAndRoom.Font;
            node.ForeColor = lbFoorAndRoom.ForeColor;
            node.BackColor = Color.White;
            cmsFloorAndRoom.Items.Add(node);

            if (ProjectStructTmp != null)
            {
                var myBuildingList = ProjectStructTmp.myBuildingList.ToList();
                List<BuildingStruct> lstBuilding = myBuildingList.Where(p => p.ParentGuid == Guid.Empty || p.roomType == RoomType.FLOOR).ToList();
                foreach (var building in lstBuilding)
                {
                    node = new DeviceCommonCustomMenuStripMenuItem(building.Room);
                    node.AutoSize = true;
                    node.Padding = new Padding(0, 6, 0, 7);
                    node.Margin = new Padding(0, 0, 0, 0);
                    node.TextAlign = ContentAlignment.MiddleLeft;
                    node.Font = cmsFloorAndRoom.Font;
                    node.ForeColor = lbFoorAndRoom.ForeColor;
                    node.BuildingStructTmp = building;
                    node.Click += FunctionBuilding_Click;
                    node.BackColor = Color.White;
                    LoadBuildingList(node, myBuildingList, building);
                    cmsFloorAndRoom.Items.Add(node);
                }
            }
            cmsFloorAndRoom.Show(pnlFloorAndRoom, 0, pnlFloorAndRoom.Height);
        }

        private void LoadBuildingList(DeviceCommonCustomMenuStripMenuItem node, List<BuildingStruct> myBuildingList, BuildingStruct building)
        {
            List<BuildingStruct> lsbuilding = myBuildingList.Where(P => P.ParentGuid == building.BuildingGuid).ToList();
            foreach (var childbuilding in lsbuilding)
            {
                DeviceCommonCustomMenuStripMenuItem child = new DeviceCommonCustomMenuStripMenuItem(childbuilding.Room);
                child.AutoSize = true;
                child.Padding = new Padding(0, 6, 0, 7);
                child.Margin = new Padding(0, 0, 0, 0);
                child.TextAlign = ContentAlignment.MiddleLeft;
                child.BuildingStructTmp = childbuilding;
                child.Click += FunctionBuilding_Click;
                child.Font = cmsFloorAndRoom.Font;
                child.ForeColor = lbFoorAndRoom.ForeColor;
                child.BackColor = Color.White;
                node.DropDownItems.Add(child);
                node.IsShowItemHint = true;
                child.Width = node.DropDown.Width;
            }
        }

        private void FunctionBuilding_Click(object sender, EventArgs e)
        {
            if (sender is DeviceCommonCustomMenuStripMenuItem)
            {
                if (ProjectStructTmp != null)
                {
                    isProjectDevcieSelected = false;
                    DeviceCommonCustomMenuStripMenuItem roomItem = (DeviceCommonCustomMenuStripMenuItem)sender;
                    if (roomItem.isProjectNode)
                    {
                        isProjectDevcieSelected = true;
                        lbFoorAndRoom.Text = ControlCommonCscont.myLanguageList[1997].CurrentDisplay;
                    }
                    else if (roomItem.isUnAssignedNode)
                    {
                        CurrentSelectedZoneGuid = Guid.Empty;
                        lbFoorAndRoom.Text = ControlCommonCscont.myLanguageList[155].CurrentDisplay;
                    }
                    else if (roomItem.BuildingStructTmp != null)
                    {
                        CurrentSelectedZoneGuid = roomItem.BuildingStructTmp.BuildingGuid;
                        if (roomItem.BuildingStructTmp.roomType == RoomType.FLOOR)
                            lbFoorAndRoom.Text = roomItem.BuildingStructTmp.Room;
                        else
                            lbFoorAndRoom.Text = BuildingStruct.GetZoneAllName(roomItem.BuildingStructTmp, ProjectStructTmp);
                    }
                    StarThreadLoadList();
                }
            }
        }

        private void UserFunctionControl_Load(object sender, EventArgs e)
        {
            dgvFunction.clFunctionChannelRemark.ReadOnly = true;
            dgvFunction.clFunctionCheck.Visible = true;
            dgvFunction.clFunctionIndex.Visible = true;
            dgvFunction.clFunctionDeviceName.Visible = false;
            dgvFunction.clFunctionDeviceCatalog.Visible = false;
            dgvFunction.clFunctionType.Visible = true;

            dgvFunction.isUnMultiSys = true;
            dgvFunction.ContextMenuStrip = cmsDev;
            dgvFunction.isShowZoneChoose = false;
            dgvFunction.MultiSelect = false;
#if DEBUG
            dgvFunction.MultiSelect = true;
#endif
            dgvFunction.Location = new Point(8, 8);
            dgvFunction.Size = new Size(pnlFunction2.Width - dgvFunction.Left - 8, pnlFunction2.Height - dgvFunction.Top - 8);
            dgvFunction.clFunctionChannelRemark.HeaderText = "Function/Scene";
            dgvFunction.CellMouseDoubleClick += dgvFunction_CellMouseDoubleClick;
            dgvFunction.CellMouseClick += DgvFunction_CellMouseClick;
            dgvFunction.RowsAdded += dgvFunction_RowsAdded;
            dgvFunction.MouseDown += dgvFunction_MouseDown;
            dgvFunction.CellValueChanged += DgvFunction_CellValueChanged;
            pnlFunction2.Controls.Add(dgvFunction);

            //替换文本
            LoadControlsText.DisplayTextToFormWhenFirstShow(this);
            isLoad = true;
            cbFunction.Items.Clear();
            cbFunction.Items.Add(ControlCommonCscont.myLanguageList[343].CurrentDisplay);//controlMenu
            cbFunction.Items.Add(ControlCommonCscont.myLanguageList[133].CurrentDisplay);//IODim
            cbFunction.Items.Add(ControlCommonCscont.myLanguageList[134].CurrentDisplay);//IOSW
            cbFunction.Items.Add(ControlCommonCscont.myLanguageList[543].CurrentDisplay);//IODX
            cbFunction.Items.Add(ControlCommonCscont.myLanguageList[544].CurrentDisplay);//IORTD
            cbFunction.Items.Add("RGBWAF");
            cbFunction.Items.Add(ControlCommonCscont.myLanguageList[184].CurrentDisplay);//Scene
            cbFunction.Items.Add(ControlCommonCscont.myLanguageList[126].CurrentDisplay);//RLY
            cbFunction.Items.Add(ControlCommonCscont.myLanguageList[131].CurrentDisplay);//DIM
            cbFunction.Items.Add(ControlCommonCscont.myLanguageList[130].CurrentDisplay);//CT
            cbFunction.Items.Add(ControlCommonCscont.myLanguageList[127].CurrentDisplay);//RLYD
            cbFunction.Items.Add(ControlCommonCscont.myLanguageList[63].CurrentDisplay);//RGB
            cbFunction.Items.Add(ControlCommonCscont.myLanguageList[60].CurrentDisplay);//Curtain
            cbFunction.Items.Add(ControlCommonCscont.myLanguageList[1045].CurrentDisplay);//Garages
            cbFunction.Items.Add(ControlCommonCscont.myLanguageList[333].CurrentDisplay);//AirCon
            cbFunction.Items.Add(ControlCommonCscont.myLanguageList[334].CurrentDisplay);//FH
            cbFunction.Items.Add(ControlCommonCscont.myLanguageList[2042].CurrentDisplay);//Atlas
            cbFunction.Items.Add(ControlCommonCscont.myLanguageList[461].CurrentDisplay);//北欧风
            cbFunction.Items.Add(ControlCommonCscont.myLanguageList[1494].CurrentDisplay);//General Controller
            cbFunction.Items.Add(ControlCommonCscont.myLanguageList[1553].CurrentDisplay);//TV
            cbFunction.Items.Add(ControlCommonCscont.myLanguageList[1552].CurrentDisplay);//Media Player
            cbFunction.Items.Add(ControlCommonCscont.myLanguageList[2320].CurrentDisplay);//Air disc
            cbFunction.Items.Add(ControlCommonCscont.myLanguageList[1759].CurrentDisplay);//Forwarder

            txtSearch.ToolTipHint = ControlCommonCscont.myLanguageList[23].CurrentDisplay;
            isLoad = false;
        }


        private void DgvFunction_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (isLoad) return;
            if (e.RowIndex < 0 || e.ColumnIndex < 0) return;
            if (e.ColumnIndex == dgvFunction.clFunctionCheck.Index)
            {
                for (int i = 0; i < dgvFunction.SelectedRows.Count; i++)
                {
                    if (dgvFunction.SelectedRows[i].Index == e.RowIndex) continue;
                    dgvFunction.SelectedRows[i].Cells[e.ColumnIndex].Value = dgvFunction[e.ColumnIndex, e.RowIndex].Value;
                }
            }
        }

        private void DgvFunction_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex < 0) return;
            if (e.ColumnIndex == dgvFunction.clFunctionCheck.Index)
            {
                dgvFunction[dgvFunction.clFunctionCheck.Index, e.RowIndex].Value = !Convert.ToBoolean(dgvFunction[dgvFunction.clFunctionCheck.Index, e.RowIndex].Value);
            }
        }

        private void LoadFunctionItems()
        {
            if (cbFunction.Items.Count > 0 && cbFunction.SelectedIndex < 0)
                cbFunction.SelectedIndex = 0;
        }
    }
}
