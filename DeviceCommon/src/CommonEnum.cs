/*
 * Defines the numeric codes shared across the program as enums, most nested in CommonEnum.
 * DeviceConfigLargeAndSmallType pairs a LargeType with one small-type enum and one property-ID
 * enum per device kind, so a small-type or property number only has meaning next to its large
 * type. The other enums cover sensor, relay, function, add-mode, target-picker and target-control
 * codes. Members with an explicit number fix their value, and each unnumbered member is one more
 * than the member before it, so declaration order matters. Many enums also give several names to
 * one value.
 */
namespace DeviceCommon
{
    public partial class CommonEnum
    {
        
        /// <summary>
        /// Holds only enums; which SmallType enum and which property enum apply is chosen by the
        /// LargeType value.
        /// </summary>
        public class DeviceConfigLargeAndSmallType
        {
            /// <summary>
            /// The values are not contiguous: 3, 6, 10 to 16 and 18 have no name, so casting one of
            /// them gives an unnamed value for which Enum.IsDefined returns false.
            /// </summary>
            public enum LargeType
            {
                basicInfo = 0,
                light = 1,
                curtain = 2,
                button = 4,
                sensor = 5,
                ac = 7,
                fh = 8,
                music = 9,
                scene = 17,
                freshair = 19,
                thethirdpart = 20//三方协议类型(RS485、RS232)
            }

            /// <summary>
            /// Each small-type enum numbers its own kinds, so one number means different things
            /// under different large types: 1 is ButtonSmallType.button, LightSmallType.relay,
            /// MusicSmallType.ThirdPart and CurtainSmallType.rollerShutterMotor.
            /// </summary>
            public enum ButtonSmallType
            {
                button = 1,
            }

            public enum MusicSmallType
            {
                musicmodule = 0,
                ThirdPart = 1,//三方协议类型音源器           
                musicPanle = 2,
            }
            public enum FHSmallType
            {
                FH = 0,
                FHPanle = 2,

            }
            public enum ACSmallType
            {
                HVAC = 0,
                AcPanel = 3,
                CapillaryAirCondition = 5, //毛细管空调面板
            }

            /// <summary>
            /// Values 5, 6 and 11 have no name here.
            /// </summary>
            public enum LightSmallType
            {
                dimmer = 0, //普通调光
                relay = 1,
                cct = 2,
                rgb = 3,
                rgbw = 4,
                dali = 7,
                custom = 8, //自定义设备驱动(DALI、0-10V调光)
                mixdimmer = 9,
                mixrelay = 10,
                button = 12,
            }
            public enum BasicInfoSmallType
            {
                basicInfo = 0,
            }

            public enum TheThirdPartSmallType
            {
                RS232 = 0,
                RS485 = 1,

            }

            public enum CurtainSmallType
            {
                rollerShutterMotor = 1,
                curtainModule = 2,
                button = 3,
            }
            public enum FreshAirSmallType
            {
                freshairsys = 0,
            }

            public enum SceneSmallType
            {
                basic = 0,
            }

            /// <summary>
            /// The values 1 to 7 are the same as AdvanceGatewaySensorEnum Sensor_Movement to
            /// Sensor_CO2. They also match the low byte of the FunctionList sensor entries, e.g.
            /// CO2Sensor 1287 = 0x0507.
            /// </summary>
            public enum SensorSmallType
            {
                motion = 1, //人体感应器
                temperature = 2, //温度感应器
                humidity = 3, //湿度感应器
                Illumination = 4, //照度感应器
                voc = 5, //VOC感应器
                pm25 = 6, //pm2.5感应器
                co2 = 7, //CO2感应器

            }

            //********属性参数区分****************
            public enum LightPropetie//属性分类ID
            {
                /// <summary>
                /// Every property enum starts with remark = 0, but the other IDs are numbered per
                /// enum. A number therefore has to be read with the enum of its device kind.
                /// </summary>
                remark = 0, //名称

                LoadMinLimit = 1,//负载最低限制
                LoadMaxLimit = 2,//负载最大限制
                LoadMaxLevel = 3,//负载低电平调光
                Curve = 4,//调光曲线
                SwitchDelay = 5,//开关延时
                ProtectDelay = 6,//保护延时
                Power = 7, //功率
                Button = 8, //按键
                Temperature = 9,//色温->RGB

                IconType = 10, //图标种类
                Image = 11, //图标列表              
            }

            /// <summary>
            /// No member has the value 6, so TargetValid is 7 and IconType follows at 8.
            /// </summary>
            public enum ButtonPropertie//属性分类ID
            {
                remark = 0, //名称
                mode = 1, //类型
                dimmingenable = 2, //调光开关
                savedimming = 3, //保存调光
                statuslight = 4, //状态灯开关 长期键灯
                statuslightcolor = 5, //状态灯颜色 长期键灯
                TargetValid = 7, //启用禁用
                IconType = 8, //图标种类
                image = 9,  //图标类型
                XiangTianRemoteControlPanelSetting = 10,//遥控面板设置
                XiangTianRemoteControlPanelAddressSetting = 11,//遥控面板地址设置
                OtherRemark=12,//其他备注
            }

            public enum MusicPropertie
            {
                remark = 0, //名称
                SourceEnable = 1,
                SourceChoose = 2,
                Porpertie = 3,
                PlayerStatus = 4,
                PlayerMode = 5,
                image = 6
            }

            /// <summary>
            /// Runs from 0 to 17 with no gaps.
            /// </summary>
            public enum FHPropertie//属性分类ID
            {
                remark = 0, //名称
                mode = 1, //类型
                TemperatureType = 2, //个体温度类型是体感还是地板
                TemperatureRange = 3,//温度量程是摄氏度还是华氏度
                TemperatureSource = 4, //温度内置还是外置
                TemperatureCompensate = 5,//温度补偿
                FHControlType = 6, //地暖控制类型
                FHCycle = 7, //地暖周期
                pmw = 8, //PWM控制模式
                speed = 9, //开关机速度
                Propertie = 10,//属性设置
                fhmode = 11, //模式
                timmer = 12,//定时
                relaychannel = 13,//继电器通道
                EnviroTemperature = 14,
                ModeTempreture = 15, //被控面板时模式设置
                UVEnable = 16,//消毒
                image=17
            }

            /// <summary>
            /// No member has the value 12, so Thermostat is 13 and image is 14.
            /// </summary>
            public enum ACPropertie//属性分类ID
            {
                remark = 0, //名称
                mode = 1, //类型
                TemperatureType = 2, //个体温度类型是体感还是地板
                TemperatureRange = 3,//温度量程是摄氏度还是华氏度
                TemperatureSource = 4, //温度内置还是外置
                TemperatureCompensate = 5,//温度补偿
                Fan = 6, //风速模式
                SwingFan = 7,//摇摆式风速模式
                OperationType = 8,
                SaveEnergy = 9, //节能
                Propertie = 10,//状态属性 ：一些有关空调外部控制端的设置
                EnviroTemperature = 11,
                Thermostat = 13,
                image=14
            }

            /// <summary>
            /// Names shared with ACPropertie carry other numbers here: Fan is 2 here but 6 there,
            /// and TemperatureType is 3 here but 2 there.
            /// </summary>
            public enum FreshAirPropertie//属性分类ID
            {
                remark = 0, //名称 
                mode = 1, //类型
                Fan = 2, //风速模式             
                TemperatureType = 3, //是体感还是地板
                TemperatureRange = 4,//温度量程是摄氏度还是华氏度                                                                     
                TemperatureCompensate = 5,//温度补偿

                TemperatureSource = 6, //温度内置还是外置
                Propertie = 7,//状态属性 ：一些有关空调外部控制端的设置
                display = 8,//控制面板数值显示

                EnvironmentalParametersSource = 9,  //新风系统环境参数来源                                                                     
                TimedQueryStatus = 10,//定时查询传感器状态(0: 禁用 1: 启用)

                UVEnable=11
            }


            public enum CurtainPropertie//属性分类ID
            {
                remark = 0, //名称
                runtime = 1,//总运行时间
                Motordirection = 2, //电机方向

                JobTime = 3, //工作时间(20S)

                Button = 4, //按键属性
                IconType = 5,//图类型
            }

            public enum SensorPropertie
            {
                remark = 0, //名称     
                enable = 1,             
                sensitivity = 2,              
            }
            /// <summary>
            /// Begins at 5 rather than 0 and has no remark member. The values 8 and 10 to 13 have
            /// no name.
            /// </summary>
            public enum BasicInfoProertie//属性分类ID
            {
                Backlight =5,//背光亮灭
                TemperatureType = 6, //摄氏度还是华氏度
                TemperatureBroadcast = 7, //温度广播                              
                ShowTimeAndDateDisplayMode = 9, //显示时间和日期显示模式
                ShortCut = 14, //快捷按键(温控器、488广播面板)                                                          
                LinkPage = 15,//背景灯(488广播面板、新版时钟面板、新风系统)                          
                StandbyTime = 16, //待机时间(温控器、488广播面板、新版时钟面板、新风系统)                              
                SceenTime=17,//屏保时间(新版时钟面板、新风系统)                                   
                UIStyle=18,//界面风格(新版时钟面板、新风系统)                                              
                Language=19,//语言(广播主机面板、新版时钟面板、新风系统、自定义设备驱动(DALI、0-10V调光))                                      
                PageEnable=20,//启用的页面(488广播面板、新版时钟面板、新风系统)                               
                Enviroment=21,//环境参数(温控器、488广播面板、新风系统、音乐模块)                              
                DateAndTime=22,//系统时间/日期(温控器、488广播面板、新版时钟面板、新风系统、音乐模块、系统模块)                             
                CurrentVoltage=23,//当前电压(面板类、音源器类、系统模块、自定义设备驱动(DALI、0-10V调光))                             
                SleepEnable=24,//休眠使能(新版时钟面板、新风系统)      
                HumidityCompensation=25,//湿度补偿(温控器、488广播面板、新风系统)                                                                                               
                EnviromentTargetDevice=26,
                PasswordConfiguration=27,//密码设置(新版时钟面板、新风系统、广播主机面板、新一代系列面板v70)
                TemperatureHighPrecision=28,//温度高精度(温控器、488广播面板、新风系统)
                SleepBrightness=29,//休眠亮度(新版时钟面板)
                ReadVersion=30,//版本信息(新版时钟面板、新风系统)
                BackLightRgb=31,//背景灯效果亮度(新风系统)
                WhiteBalanceRgb=32,//白平衡系数(新风系统)
                TemperatureAccuracy=33,//温度精确(新风系统)
                SystemPasswordConfiguration=34,//系统开机密码设置(新风系统)
                VcomValueConfiguration=35,//VCOM值设置(新风系统)
                WakeUpControl =36,//背光唤醒控制结构体
                DecorativeLight=37,//装饰灯效果模式
                KeyIndicatorLight =38,//按键指示灯结构体
                PanelLock = 39,//面板锁定
                FuncSelectedHighLight = 40,//功能选中时高亮
                ScreenPollingTime = 41,//UI循环定时
                MoodLightStatus = 42,//情景灯状态
                MoodLightStepTable=43,//情景灯步骤表
            }
        }
        /// <summary>
        /// Fail takes 1 implicitly, the next value after Success = 0.
        /// </summary>
        public enum UpgradStatus
        {
            Success = 0,
            Fail,
        }

        /// <summary>
        /// None = 0xFFFF (65535) lies outside the sensor range 0x0001 to 0x0021 and is the same
        /// number as FunctionList.UnKown.
        /// </summary>
        public enum AdvanceGatewaySensorEnum
        {
            //传感器ID号表X2
            None = 0xFFFF,
            Sensor_Movement = 0x0001,
            Sensor_Temperature = 0x0002,
            Sensor_Humidity = 0x0003,
            Sensor_Light = 0x0004,
            Sensor_TVOC = 0x0005,
            Sensor_PM25 = 0x0006,
            Sensor_CO2 = 0x0007,
            Sensor_Millimeter = 0x0008,
            Sensor_Smoke = 0x0009,
            Sensor_Drycontact = 0x000A,  //窗帘板特有，无线干接点
            Sensor_Megascopic_Millimeter_Wave = 0x000B,
            Sensor_Help = 0x000C,
            Sensor_Water = 0x000D,
            Sensor_Gas = 0x000E,
            /// <summary>
            /// Written in decimal, 15 is 0x000F, so it continues the hex run between Sensor_Gas
            /// 0x000E and Sensor_PIR 0x0010.
            /// </summary>
            Sensor_Ultrasonic = 15,
            Sensor_PIR = 0x0010,
            Sensor_DoorWindow = 0x0011,
            Sensor_Shanlan = 0x0012, //山蓝
            Sensor_Duishe = 0x0013,  //对射
            /// <summary>
            /// Numbering jumps from 0x0013 to 0x0020, leaving 0x0014 to 0x001F unnamed.
            /// </summary>
            Sensor_PM10 = 0x0020,
            Sensor_Human = 0x0021,
        }

        /// <summary>
        /// 继电器回路的用途（LightBasic.bytChannelType）：1 插座、2 常规开关、3 热水器、4 电动窗户
        /// </summary>
        public enum relayType
        {
            /// <summary>
            /// Normal = 0 sits below the purposes 1 to 4 in the summary, and StairLamp 5 and
            /// Acstarts 6 extend past them.
            /// </summary>
            Normal = 0,
            Socket = 1,
            Switch = 2,
            WaterHeater = 3,
            ControlWindow = 4,
            StairLamp = 5,
            Acstarts = 6,
        }

        /// <summary>
        /// 网关传感器编号（GateWayCommon.GetSensorBigTypeAndSmallType），从1起；干接点为10
        /// </summary>
        public enum enumDryContactType
        {
            /// <summary>
            /// Only MSC is numbered; each later member counts up by one, giving DryContact = 10 and
            /// VirtualDiyNormal = 22. Inserting or reordering a member shifts every value after it.
            /// </summary>
            MSC = 1,
            DTH,
            HSC,
            Lux,
            TVOC,
            PM25,
            CO2,
            CH2O,
            Smoker,
            DryContact,
            ModbusAirInfo,
            EmergencyHelp,
            Water,
            Gas,
            MSONOFFLED,
            DimOn,
            InfraredSenddonebut,
            DoorWind,
            Duishe3P,
            Shanlan3P,
            RZCModuleRelay,
            VirtualDiyNormal,
        }

        /// <summary>
        /// Values form blocks of 256, and for many entries the value equals large type × 256 +
        /// small type from the enums above. For example, LightRGB 259 = 1×256 + 3 (light, rgb) and
        /// CO2Sensor 1287 = 5×256 + 7 (sensor, co2); FoolHeatPanel 2049, with low byte 1, does not
        /// follow it.
        /// </summary>
        public enum FunctionList
        {
            /// <summary>
            /// UnKown 65535 and Other 65534 are the two highest 16-bit values, above every block.
            /// </summary>
            UnKown = 65535,
            Other = 65534,
            LightDimming = 256,//普通调光
            LightSwitch = 257,
            LightCCT = 258,
            LightRGB = 259,
            LightRGBW = 260,
            LightRGBWY = 261,
            LightRGBWAF = 262,
            LightDALI = 263,
            Logic = 264,//逻辑灯
            LogicC_D = 265,//逻辑灯
            LogicRGB = 266,//逻辑灯
            LogicCCT = 267,//逻辑灯
            LightCurrentDetaction = 268,
            DT6 = 269,//逻辑灯
            DT8 = 270,//逻辑灯

            /// <summary>
            /// The curtain block is declared out of numeric order (518, 517, 516, ...). Every
            /// member has an explicit number, so the order changes no value.
            /// </summary>
            ShangriLaCurtain = 518,
            DreamCurtain = 517,//(迪儿曼窗帘)
            MetalPanelRelayCurtain = 516,//金属面板窗帘移动模块()
            CurtainShutters = 515,//窗帘牌()
            CurtainModule = 514,//窗帘模块()
            CurtainTrietex = 512,//无极调速()
            CurtainRoller = 513,//行程开关()
            HotelHostCurtain = 519,//酒店主机回路组成的窗帘
            HotelHostCurtainAndAC = 520,//酒店主机回路组成的窗帘兼空调
            // 窗帘页面比较的两种窗帘通道（号码不在首个提交中，取窗帘段的下两个空号）
            CurtainAngle = 521,//按角度步进，电机回报角度
            CurtainByOperationTimeNoPosition = 522,//按运行时间，无位置

            DryContact = 1024,//dry干触点
            Button = 1025,
            AlteVoScreenKey = 1026,//新风面板
            // 干接点页面为干接点选的类型（号码不在首个提交中，取干接点段的下一批空号）
            NoSemantics = 1027,//无语义
            DryContactTemperatureBroadcast = 1028,
            DryContactCareBell = 1029,
            AssignBrightnessWithDelay = 1030,
            ModeControl = 1031,
            DryContactDND = 1032,
            DryContactMURT = 1033,
            DryContactCleanRoom = 1034,
            DryContactSecurity = 1035,
            DryContactPower = 1036,
            DryContactSleeping = 1037,
            DryContactOnlyScene = 1038,

            /// <summary>
            /// HumanMovtionSensor 1796 = 0x0704, declared further down, also falls in this 0x07xx
            /// block rather than the 0x05xx sensor block.
            /// </summary>
            HVAC = 1792,//空调，效果器
            CoolMaster = 1793,
            IRAC = 1794,//红外空调
            ACPanel = 1795,//空调面板
            HotelHostAC = 1797,//酒店主机回路组成的空调

            FoolHeat = 2048,//地暖，电采暖
            FoolHeatPanel = 2049,//地暖
            ChildFloorHeating = 2050,//酒店主机回路组成的地暖

            MusicModel = 2304,       //音乐播放，音源
            ThirdPartMusic = 2305,   //三方音源
            MusicPanel = 2306,       //音乐播放器，面板
            CustomMusic = 2307,      //音源控制模块
            HomePlayMusic = 2308,   //俱乐部背景音乐系统
            SpeakMusic = 2309,      //音乐系统
            HopeMusic = 2310,   //红杉背景音乐

            SecurityModule = 2560,   //安防模块
            SecurityPanel = 2561,  //安防面板

            EnergyMeter = 3328,

            FanControl = 4096,       //风机控制

            FreshAir = 4864,//新风系统
            AlteVoFreshAir = 4865,//新风面板

            /// <summary>
            /// 3588 = 0x0E04 and 3590 = 0x0E06.
            /// </summary>
            ZigbeeDoorLock = 3588,   //智能门锁南向
            YaleZigbeeDoorLock = 3590,//Yale 智能门锁南向


            /// <summary>
            /// IRKey 768 = 0x0300, and UV 25600 = 0x6400 lies far above the other blocks.
            /// </summary>
            IRKey = 768,//东欧公鸡模块
            UV = 25600,//紫外线

            DeviceScene = 4352, //背景音乐系统场景

            Bathroom = 5120,//卫生间控制器


            /// <summary>
            /// Within the 0x0500 sensor block the low bytes run from 0x00 to 0x0B, then from 0x19
            /// (1305) to 0x20 (1312).
            /// </summary>
            DryContactSensor = 1280,
            MovtionSensor = 1281,
            TemperatureSensor = 1282,
            HumiditySensor = 1283,
            LuxSensor = 1284,
            TVOCSensor = 1285,
            PM25Sensor = 1286,
            CO2Sensor = 1287,
            OilGasSensor = 1288,
            CoalGasSensor = 1289,
            GasSensor = 1290,
            SmokerSensor = 1291,

            WaterSensor = 1305,
            DoorWindSensor = 1306,
            EmergencyHelpSensor = 1307,
            BinaryPIRSensor = 1308,
            ThreeProofsSensor = 1309,
            ShanlanSensor = 1310,
            DuisheSensor = 1311,
            PM10Sensor = 1312,

            HumanMovtionSensor = 1796,

            //灯光页面所用的名称
            Switch_Light = LightSwitch,
            /// <summary>
            /// These names only alias values declared above, so they add no new numbers. Because
            /// LightCCT, Dimmer_Light_With_ColorTemperature, SeriesCompControlDimmer and Fun_CCT
            /// all equal 258, converting 258 back to a name may return any of them. A switch
            /// statement also cannot list two of them as separate cases.
            /// </summary>
            Dimmer_Light = LightDimming,
            Dimmer_Light_With_ColorTemperature = LightCCT,
            SeriesCompControlDimmer = LightCCT,//串联补偿调光，与色温调光同样显示
            Fun_Switch = LightSwitch,
            Fun_Dimming = LightDimming,
            Fun_RGB = LightRGB,
            Fun_CCT = LightCCT,
            FunctionColorRGBCWW5Channel = LightRGBWY,//RGB + 冷白 + 暖白 五通道
            //旧版工程转换（OldDataConvert）所用的名称；无对应的类型取各段的下一批空号
            LightDimmer = LightDimming,
            LightCoolor = LightRGB,//彩色灯
            /// <summary>
            /// Each added value takes the next number after its block's highest existing one:
            /// LightStair 271 after DT8 270, CurtainSingleRelay 523 after 522, and Music10 2311
            /// after HopeMusic 2310.
            /// </summary>
            LightStair = 271,//楼梯灯
            CurtainSingleRelay = 523,
            CurtainRelay = 524,
            CurtainRGW = 525,
            CurtainDimming = 526,
            Curtain232 = 527,
            Music10 = 2311,
            Music61 = 2312,
            Music62 = 2313,
            Music64 = 2314,
        }

        /// <summary>
        /// Values come from a mix of explicit numbers, arithmetic on earlier members and implicit
        /// counting.
        /// </summary>
        public enum DeviceAddType
        {
            OnlineSearch = 1,
            OffLineAdd = 2,
            VirtualAdd = 3,
            // 其余添加方式（各页面用到的名称）
            ADDMANUALLY, Add_NotSingleChannel = ADDMANUALLY + 2, Auto = ADDMANUALLY + 4, //ADDMANUALLY + 1、+ 3 空着（原为 Add、Already），其后的编号不变
            /// <summary>
            /// Counting resumes after Auto = 8, giving ByBatchOperation 9 and Configuration 10,
            /// then DevicePresentButton 11, DoDrag 12, GateWay 13 and Import 14.
            /// </summary>
            ByBatchOperation, Configuration,
            DevicePresentButton, DoDrag, GateWay, Import,
            /// <summary>
            /// Manual = 14 + 2 = 16 and MouseClick = 17.
            /// </summary>
            Manual = Import + 2, MouseClick, //Import + 1 空着（原为 LinkAdd），其后的编号不变
            Static, UserDefined,
            /// <summary>
            /// Static is 18, UserDefined 19, Vitual 20 and Delete 21. The later names then give
            /// 输入添加 = 22, 搜索自动离线搜索 = 23 and 添加设备设备通道 = 23 + 2 = 25, so adding an unnumbered member
            /// before Delete would shift all three.
            /// </summary>
            Vitual, Delete,
            //与 OnlineSearch 同义：在总线上搜到的实际设备（搜索、在线替换、搜索加入、升级页、面板图片编辑器与设备右键菜单各用一个名称）
            CreateNewDevice = OnlineSearch, IP = OnlineSearch, Online = OnlineSearch, SearchAdd = OnlineSearch, Search = OnlineSearch, Connected = OnlineSearch, Device = OnlineSearch,
            //与 OnlineSearch 同义：各页面只对总线上的设备做的事（页面首次显示时读设备、测试格发到总线并显示测试图标、把删除或设置立即写入设备、读设备上的备注）各用一个名称
            RealDevice = OnlineSearch, UsingDevice = OnlineSearch, MANUAL = OnlineSearch, ReadAdd = OnlineSearch,
            /// <summary>
            /// Every name in these alias lines equals OnlineSearch, which is 1. A comparison with
            /// any one of them also matches all the others and the real OnlineSearch.
            /// </summary>
            Physical = OnlineSearch, Simulation = OnlineSearch, Real = OnlineSearch, add = OnlineSearch, InputMethod = OnlineSearch,
            single = OnlineSearch, button = OnlineSearch, Discovery = OnlineSearch, Projection = OnlineSearch, NewAdd = OnlineSearch, OnlineAdd = OnlineSearch,
            SingleAddress = OnlineSearch, DualAddress = OnlineSearch, Test = OnlineSearch, OneKeyAddDevice = OnlineSearch, DB = OnlineSearch,
            ADVANCED = OnlineSearch, BASIC = OnlineSearch, Manually = OnlineSearch, Dev_Physical = OnlineSearch, ReadFromNet = OnlineSearch,
            HAP = OnlineSearch, Buspro = OnlineSearch, RS232 = OnlineSearch, AutoAdd = OnlineSearch, ReadByExcel = OnlineSearch,
            //与 OnlineSearch 同义：设备列表右键菜单只对总线上的设备做的事（定位设备、读底座版本、搜索酒店主机下的设备；菜单打开时与点击时各用一个名称）
            LinkAdd = OnlineSearch, 添加设备 = OnlineSearch,
            //与 OnlineSearch 同义：全局情景编辑读写的目标设备（运行场景、读亮度与保存用一个名称，选键时读场景用另一个）与上传云端工程时的网关，都是总线上的设备
            Add = OnlineSearch, Already = OnlineSearch,
            /// <summary>
            /// HAP is itself OnlineSearch, so 刷新 is also 1.
            /// </summary>
            刷新 = HAP, //与 HAP 同义（窗帘页面两半分别用两个名称）
            // 工程与设备列表用到的名称（无编号，取本枚举接下来的空号）
            输入添加 = Delete + 1, 搜索自动离线搜索, 添加设备设备通道 = 搜索自动离线搜索 + 2,
        }

        /// <summary>
        /// 功能开关
        /// </summary>
        public enum FunctionTest
        {
            OFF = 0,
            ON = 1
        }

        /// <summary>
        /// Members count up from Mesh = 0 to SpecialFirmware = 16, so a new unnumbered member after
        /// it would get 17. Overview 254 and None 255 are fixed at the top of the one-byte range.
        /// </summary>
        public enum OFFlineDeviceClassify
        {
            Mesh = 0,
            Dimmer,
            Relay,
            Curtain,
            Panle,
            Music,
            Sensor,
            DryContact,
            IR,
            HVAC,
            FH,
            SystemDevice,
            DoorBell,
            CardReader,
            HotelHost,
            FreshAir,
            SpecialFirmware,

            Overview = 254,
            None = 255
        }

        /// <summary>
        /// Implicitly 0, 1 and 2.
        /// </summary>
        public enum SysSidFunctionEnum
        {
            HouseAreaDragOver,
            UnallocatedNodeDragOver,
            myBuildingList
        }

        /// <summary>
        /// All values are implicit from 0, e.g. SecurityAdvance 11, GVP 19, All 20 and ScenarioMode
        /// 25. Inserting a member moves every value after it.
        /// </summary>
        public enum ChooseTargetDeviceOrChannel
        {
            ButtonTarget = 0,
            MusicDevice, //可选择音源通道
            MusicTarget, //可选择channel
            FHMoudleTarget1,
            FHMoudleTarget2,
            ACDevice,
            FHDevice,
            SecurityBasicAlarm,
            SecurityArmingAndDisArming,
            SecurityVacation,
            SecurityBypass,
            SecurityAdvance,

            DrycontactLedStatusAdditionalTargts,//金墨按键关联干触点指示灯

            TargetTemplateFunction, //目标模板
            WallAppFunction,//Wallapp

            MetalLight, //单铝面板灯
            MetalCurtain, //单铝面板
            LinkFunction, //联动功能
            MetaFreshAir, //侧挂可编程100

            GVP, //GVP广告机target01,target02

            All,
            双击, //遥控器双击目标
            BusFunction,
            ChannelTarget1,
            RelayTarget1,
            ScenarioMode,
        }

        public enum InvalidFunctionAndTargetAddDefine
        {
            Invalid = 0,
            /// <summary>
            /// None is an alias of Invalid, so both are 0.
            /// </summary>
            None = Invalid, //不桥接
            IR_function = 1,
            Lock_key_of_panel = 2,
            AC_power = 3, //开关
            Cooling_temp = 4, // + 
            FAN_speed = 5, //风速
            AC_mode = 6, //模式
            AC_heating_temp = 7,//制热
            AC_auto_temp = 8, //自动 :制冷 还是制热
            AC_rise_temp = 9,
            AC_decrese_temp = 10,
            LCD_backlight_status = 11,

            Lock_AC = 12,//锁定空调
            Backlight = 13, //背光
            Status_lights = 14, // 状态灯
            Shield_button = 15, //屏蔽按键
            Shield_page = 16,  //屏蔽页面
            Control_button_status = 17, //控制按键状态
            Control_button = 18, //控制按键
            AC_dry_temp = 19, //除湿温度
            FH_power = 20, //地暖电源
            FH_mode = 21, //模式
            FH_rise_temp = 22,
            FH_decrese_temp = 23,
            Lock_setup_page = 24,
            FH_normal_temp = 25,
            FH_day_temp = 26,
            FH_night_temp = 27,
            FH_away_temp = 28,
            Choose_page = 29,
            IR_trigger_key_targets = 30,

            //报警与能耗（面板控制类型表中的字节值）
            Alarm = 31,
            PM25Alarm = 32,
            PM10Alarm = 33,
            PowerConsumption = 34,
            //按键、逻辑与回路类的功能（面板控制类型表中的字节值）
            Button = 35,
            NumberIC = 36,
            Sensor = 37,
            LogicGroup = 38,
            LogicAndOr = 39,
            Relay = 40,
            Dimmer = 41,
            DryContactOutKey = 42,
            DryContactExpand = 43,
            InvalidButtonInAND = 44,
            InvalidButtonInOR = 45,
            NewInvalidSensorInLogic = 46,
            ZoneLoop = 47,
            Scenario = 48,
            LogicUVOpenClose = 49,
            AreaControlComm = 50,
            //音乐控制（面板控制类型表中的字节值）
            PowerOn = 51,
            PowerOff = 52,
            Mute = 53,
            UnMute = 54,
            ADJVolume = 55,
            AudioMode = 56,
            ChannelADD = 57,
            ChannelReduce = 58,
            EQ1 = 59,
            EQ2 = 60,
            EQMode = 61,
            Loudness = 62,
            MoviePlayModeChange = 63,
            MusicPlayModeChange = 64,
            NetSwith = 65,
            PlayNumber = 66,
            X1 = 67,
            X2 = 68,

            //添加目标与功能时的方式
            No = 100,
            /// <summary>
            /// The values 100 to 109 form a separate run above the control codes that end at 68.
            /// </summary>
            NoInvalid = 101,
            Normal = 102,
            NormalAdd = 103,
            NOrmalFunction = 104,
            Null = 105,
            E_Default = 106,
            GeneralTarget = 107,
            INativeFunctionAddToCTWithKey = 108,
            DisableReplaceTargetSame = 109,

            /// <summary>
            /// 112 is also the number of TargetControlType.LCD_LEDSleep.
            /// </summary>
            LCD_LEDSleep = 112,

            /// <summary>
            /// These values are above the one-byte range used by the codes up to 112. After
            /// BroadcastChannel 259 the unnumbered members count up to LightSequence 269, which
            /// meets the explicit Shield_button_AllKey 270.
            /// </summary>
            PanelAC = 257,
            PanelFH = 258,
            BroadcastChannel = 259,
            MusicSource,
            PlayMode,
            PlayListOrChannel,
            PlayControl,
            VolumeControl,
            SpecifySong,
            SourcePlay,
            BroadcastPlay,
            BroadcastScene,
            LightSequence,

            Shield_button_AllKey = 270,
            Control_button_status_AllKey  = 271,
            Control_button_AllKey  = 272,
            Altevo_Scene_Panel = 273,

            SensorBasic_UV = 274, //240基本传感器的UV功能
            /// <summary>
            /// RGB follows SensorBasic_UV 274, so it is 275; the three names after it are 276, 277
            /// and 278.
            /// </summary>
            RGB,
            // 主界面添加功能时用到的名称（无编号，取本枚举接下来的空号）
            SensorOutputControl, UVControl, SceneControl,
        }

        /// <summary>
        /// The numbers are mostly hex in the 0x55 to 0x76 range. Lighting, Curtain, LongPress and
        /// UseFunctionMode are aliases and add no new values.
        /// </summary>
        public enum TargetControlType
        {
            Invalid = 0,
            UseFunctionMode = Invalid,//按功能自身的控制方式（粘贴目标时与 Invalid 一样不用）
            Scene = 0x55,//85
            Sequence = 0x56,//86（V1.9.9暂时不用，不加入列表）
            TimerSwitch = 0x57,//87
            /// <summary>
            /// 0x58 = 88.
            /// </summary>
            UniversalSwitch = 0x58,
            SingleChannelControl = 0x59,//调光模式 89
            Lighting = SingleChannelControl,//只有灯（单路调节）
            /// <summary>
            /// 0x5A and 0x5B have no name.
            /// </summary>
            CurtainSwitch = 0x5C,//窗帘模式  92
            Curtain = CurtainSwitch,
            /// <summary>
            /// 0x5E = 94.
            /// </summary>
            GPRSControl = 0x5E,
            PanelControl = 0x5F, //95

            /// <summary>
            /// 0x64 = 100. SecurityModule, MusicControl and UniversalControl below are 102, 103 and
            /// 104.
            /// </summary>
            BroadcastScene = 0x64,

            BroadcastChannel = 0x65,//101

            SecurityModule = 0x66,

            MusicControl = 0x67,
            UniversalControl = 0x68,

            LinkPage = 0x69,//(105)
            DALIAreaDimmer = 0x6A,//(106)

            RGBAjust = 0x6B,//(107)

            InfraredControl = 0x6C,//(108)

            LogicLightControl = 0x6D,//(109)
            LogicScene = 0x6E, //110
            /// <summary>
            /// 111 = 0x6F continues the hex run after LogicScene 0x6E.
            /// </summary>
            Valid_InValid = 111,
            LCD_LEDSleep = 112,

            /// <summary>
            /// 96 = 0x60 is declared out of order and fills the space between PanelControl 0x5F and
            /// BroadcastScene 0x64.
            /// </summary>
            PressKeyContinuously = 96,
            LongPress = PressKeyContinuously,//长按（门锁报警目标）
            /// <summary>
            /// 113 has no name, so GroupControl starts at 114.
            /// </summary>
            GroupControl = 114, //分组控制
            RGBControl = 115,
            FreshAirControl = 116,//新风控制
            AlteVoScenePanel = 117,
            GateWay = 118,//not numbered in the code that names it: the next free number
        }


    }
}
