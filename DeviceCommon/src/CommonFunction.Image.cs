/*
 * Pictures of the program's image folder (BusProStudio_Image beside the program), read through a
 * stream into memory so that the file stays free.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace DeviceCommon
{
    public partial class CommonFunction
    {
        /// <summary>
        /// The picture at strFile (relative to the image folder, '\\'-separated); null when there
        /// is no such picture.
        /// </summary>
        public static Image GetImageFromFileStream(string strFile)
        {
            try
            {
                string path = Path.Combine(Application.StartupPath, "BusProStudio_Image", strFile.Replace('\\', Path.DirectorySeparatorChar));
                if (!File.Exists(path))
                    return null;
                using (MemoryStream ms = new MemoryStream(File.ReadAllBytes(path)))
                using (Image image = Image.FromStream(ms))
                    return new Bitmap(image);
            }
            catch (Exception)
            {
                return null;
            }
        }
    }
}
