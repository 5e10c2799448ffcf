namespace Buspro_Studio
{
    /// <summary>
    /// 空调控制项的取值：风速与模式（与目标表格中的写法相同：风速 自动0 高1 中2 低3，模式 制冷0 制热1 送风2 自动3 除湿4）
    /// </summary>
    public static class ACControlType
    {
        public enum ACFanSpeed
        {
            Auto = 0,
            High = 1,
            Medium = 2,
            Low = 3,
        }

        public enum ACMode
        {
            Cool = 0,
            Heat = 1,
            Fan = 2,
            Auto = 3,
            Dry = 4,
        }
    }
}
