/*
 * What PublicFunction.SaveReg registers for a file type: its extension, description, icon and
 * the program that opens it.
 */
namespace Buspro_Studio
{
    /// <summary>
    /// 文件类型注册信息
    /// </summary>
    public class FileTypeRegInfo
    {
        /// <summary>
        /// 扩展名，例如 .studioproj
        /// </summary>
        public string ExtendName { get; set; }

        /// <summary>
        /// 说明
        /// </summary>
        public string Description { get; set; }

        /// <summary>
        /// 图标文件
        /// </summary>
        public string IconPath { get; set; }

        /// <summary>
        /// 打开文件的程序
        /// </summary>
        public string ExePath { get; set; }

        public FileTypeRegInfo(string extendName)
        {
            ExtendName = extendName;
        }
    }
}
