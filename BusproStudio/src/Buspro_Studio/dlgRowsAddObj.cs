namespace Buspro_Studio
{
    /// <summary>
    /// 在界面线程中向表格添加一行
    /// </summary>
    public delegate void dlgRowsAddObj(object[] obj);
}
