/*
 * Groups sensor device type numbers into static arrays, one per capability or special case, with
 * no methods or shared logic. A number may sit in several arrays, so one device type can carry
 * many capabilities. For example, 333 appears in the mini, microwave,
 * without-temperature-compensation, temperature and lux lists.
 */
namespace DeviceCommon
{
     public static class Sensor_MiniDeviceTypeList
    {
        //HDL传感器迷你版支持的设备
       public static readonly int[] RENVETOMiniSenserDeviceTypeList = new int[] {
           310,311,323,324,326,327,
            333,334,335,341,342,345,1502,338,
            10310,10311,10333,10341,10342,
            //公司迷你版传感器
            343,344,386,10343,10344,
        };
        

        /// <summary>
        /// Of these three types, only 345 is left out of the next list, so 333 and 10333 are the
        /// microwave types without temperature compensation.
        /// </summary>
        public static readonly int[] SensorsHasMicrowaveDeviceTypeList =new int[]
        { 333, 345,10333
        };
        public static readonly int[] SensorsWaveWithoutTempCompenDeviceTypeList = new int[]
        { 333, 10333
        };


        public static readonly int[]SensorsWithHumidityDeviceTypeList = new int[]
        {
            //IP设备类型
            310,10310,
        };
        //黑色迷你版 没有 估值 环境光设置
        //--都可以设置环境光了
        public static readonly int[] SensorsWithIRDeviceTypeList = new int[]
        { 323,327,334,338,341,343,
                //无线
            386,10341,10343,
        };

        public static int[] SensorsHasTemperatureDeviceTypeList = new int[]
        {310, 333, 341, 342, 345,
            //IP设备类型
            10310,10333,
        };

        /// <summary>
        /// 386 appears here but not in the temperature list above, so these two lists are not
        /// nested.
        /// </summary>
        public static int[] SensorsHasTemperatureCompensationDeviceTypeList = new int[]
        {
         386
        };


        public static int[] SensorsWithoutBroadcastDeviceTypeList = new int[]
        {
         343, 386
        };




        public static readonly int[] SensorsWithULDeviceTypeList = new int[]
        {
            324,
            326,335,342,
            //无线
            10342,
            344,10344,
        };

        //获取微光传感器设备列表
        public static readonly int[] SensorIXBENIADeviceTypeList = new int[] { };
        /// <summary>
        /// Both entries, 311 and 10311, also appear in the mini list and the lux list.
        /// </summary>
        public static readonly int[] SensorMASLADeviceTypeList = new int[]
      {
                    //日光
                    311,
                    //无线
                    10311
      };
        /// <summary>
        /// Every entry of the constant-lux list below also appears here, and every entry of the
        /// 12-logic list further down also appears in the constant-lux list.
        /// </summary>
        public static int[] SensorsHasLuxDeviceTypeList = new int[]
        { 310, 311, 326, 327,
            333, 334, 335, 338,
            341, 342, 345,1502,
            //IP设备类型
            10310, 10311,10333,
            //无线
            343,344,386,10341,10342,10343,10344,

        };


        //-----已经支持的常亮环境光底传感类型
        public static readonly int[] SensorsHasConstLuxDeviceTypeList = new int[]
        { 326, 327,
            334, 335, 338,
            341, 342,
            //无线
            343,344,386,10341,10342,10343,10344,

        };
        public static int[] SensorSetSensitivityAS10 = new int[]
        {
            //只能默认有初始灵敏度为8
            326,327,338,
        };

        //12路逻辑动作类型的传感器
        public static int[] SensorWith12LogicDeviceTypeList = new int[]

        {334, 335, 341, 342,
                //无线
            343,344,386,10341,10342,10343,10344,

        };
        //1502特殊支持,只能设置人体触发
        public static readonly int[] specialDeviceTypeLits1502= new int[]
         {1502,};

        /// <summary>
        /// Holds only 338, which also appears in the sensitivity, infrared, constant-lux, lux and
        /// mini lists.
        /// </summary>
        public static int[] specialDeviceTypeLits338 = new int[]
        {
         338
        };
       /// <summary>
       /// This array and the next are empty, so no device type is a member of either.
       /// </summary>
       public static readonly int[] SensorWithUnmannedSensitivity = { };
       public static readonly int[] SensorsWaveWithTempCompenDeviceTypeList = { };
    }
}
