/*
 * The encryption of the program's own files (project files, User\Account.List, driver templates):
 * the UTF-8 text is DES encrypted (CBC, PKCS7 padding) with the program's key and written as the
 * raw bytes. Decrypt takes the file's bytes and the same bytes read as text; a file that is not
 * encrypted with this key gives back that text unchanged, so plain files still open.
 */
using System;
using System.Diagnostics;
using System.Security.Cryptography;
using System.Text;

namespace DeviceCommon
{
    /// <summary>
    /// 文件加密解密
    /// </summary>
    public static class DesEncrypt
    {
        private static readonly byte[] DesKey = { 0x42, 0x75, 0x73, 0x70, 0x72, 0x6F, 0x53, 0x74 };
        private static readonly byte[] DesIV = { 0x50, 0x72, 0x6F, 0x6A, 0x46, 0x69, 0x6C, 0x65 };

        /// <summary>
        /// 加密文本，返回写入文件的字节
        /// </summary>
        public static byte[] Encrypt(string strText)
        {
            byte[] bytes = Encoding.UTF8.GetBytes(strText ?? string.Empty);
            using (DESCryptoServiceProvider des = new DESCryptoServiceProvider())
            using (ICryptoTransform transform = des.CreateEncryptor(DesKey, DesIV))
            {
                return transform.TransformFinalBlock(bytes, 0, bytes.Length);
            }
        }

        /// <summary>
        /// 解密文件字节；不是加密文件时返回原来的文本
        /// </summary>
        public static string Decrypt(byte[] data, string strText)
        {
            if (data == null || data.Length == 0 || data.Length % 8 != 0) return strText;
            try
            {
                using (DESCryptoServiceProvider des = new DESCryptoServiceProvider())
                using (ICryptoTransform transform = des.CreateDecryptor(DesKey, DesIV))
                {
                    byte[] bytes = transform.TransformFinalBlock(data, 0, data.Length);
                    return new UTF8Encoding(false, true).GetString(bytes);
                }
            }
            catch (Exception ex)
            {
                Debug.WriteLine(ex.Message);
                return strText;
            }
        }
    }
}
