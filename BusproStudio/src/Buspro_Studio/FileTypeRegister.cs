/*
 * The file association in the registry's HKEY_CLASSES_ROOT: the extension's key names the file
 * type "<EXTENSION>_FileType", whose key holds the description, the icon and the command
 * "<program> %1" that opens the file. PublicFunction.SaveReg writes the same command when the
 * type is already registered.
 */
using Microsoft.Win32;

namespace Buspro_Studio
{
    /// <summary>
    /// 注册文件类型
    /// </summary>
    public class FileTypeRegister
    {
        /// <summary>
        /// 文件类型是否已注册
        /// </summary>
        public static bool FileTypeRegistered(string extendName)
        {
            using (RegistryKey key = Registry.ClassesRoot.OpenSubKey(extendName))
            {
                return key != null;
            }
        }

        /// <summary>
        /// 注册文件类型
        /// </summary>
        public static void RegisterFileType(FileTypeRegInfo regInfo)
        {
            string strFileType = regInfo.ExtendName.Substring(1).ToUpper() + "_FileType";

            using (RegistryKey key = Registry.ClassesRoot.CreateSubKey(regInfo.ExtendName))
            {
                key.SetValue("", strFileType);
            }
            using (RegistryKey key = Registry.ClassesRoot.CreateSubKey(strFileType))
            {
                key.SetValue("", regInfo.Description ?? "");
                using (RegistryKey icon = key.CreateSubKey("DefaultIcon"))
                {
                    icon.SetValue("", regInfo.IconPath + ",0");
                }
                using (RegistryKey shell = key.CreateSubKey("Shell"))
                using (RegistryKey open = shell.CreateSubKey("Open"))
                using (RegistryKey command = open.CreateSubKey("Command"))
                {
                    command.SetValue("", regInfo.ExePath + " %1");
                }
            }
        }
    }
}
