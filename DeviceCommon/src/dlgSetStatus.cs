namespace DeviceCommon
{
    /// <summary>
    /// 在控件线程上向表格加入一行
    /// </summary>
    public delegate void dlgSetStatus(object[] obj);
}
