/*
 * Converts between text, raw bytes, images and Base64 strings through static methods. The text
 * methods default to UTF-8. Most methods catch errors, write them to the debug output and return a
 * fallback: the input itself, an empty string or null.
 */
using System;
using System.Text;
using System.Drawing;
using System.IO;

namespace Buspro_Studio
{
    public class Base64Helper
    {
        // base64加密
        public static string Base64Encode(string source)
        {
            // Delegates with UTF-8, so "é" becomes its two bytes C3 A9 and encodes as "w6k=".
            return Base64Encode(Encoding.UTF8, source);
        }
        // base64加密
        public static string Base64Encode(Encoding encodeType, string source)
        {
            string encode = string.Empty;
            byte[] bytes = encodeType.GetBytes(source);
            try
            {
                encode = Convert.ToBase64String(bytes);
            }
            catch (Exception e)
            {
                System.Diagnostics.Debug.WriteLine(e.ToString());
                // On failure the original text comes back unencoded, and callers cannot tell it
                // from a real result.
                encode = source;
            }

            return encode;
        }



        // base64解密
        public static string Base64Decode(String result)
        {
            return Base64Decode(Encoding.UTF8,result);
        }
        // base64解密
        public static string Base64Decode(Encoding encodeType, String result)
        {
            string decode = string.Empty;
            try
            {
                byte[] bytes = Convert.FromBase64String(result);
                decode = encodeType.GetString(bytes);
            }
            catch (Exception e)
            {
                System.Diagnostics.Debug.WriteLine(e.ToString());
                // Invalid Base64 such as "abc", whose length is not a multiple of four, makes
                // FromBase64String throw, so "abc" is returned unchanged.
                decode = result;
            }
            return decode;
        }

        // base64解密
        public static Byte[] Base64DecodeBuffer(String result)
        {
            string decode = string.Empty;
            // Decoding runs before the try, so malformed input throws to the caller instead of
            // being logged.
            byte[] bytes = Convert.FromBase64String(result);
            try
            {
            }
            catch (Exception e)
            {
                System.Diagnostics.Debug.WriteLine(e.ToString());
            }
            return bytes;
        }


        public static string ImgToBase64String(Image img)
        {
            try
            {
                MemoryStream memoryStream = new MemoryStream();
                // Always re-encodes as PNG whatever the source format; Save leaves the stream
                // positioned at its end.
                img.Save(memoryStream, System.Drawing.Imaging.ImageFormat.Png);
                Byte[] bytes = new Byte[memoryStream.Length];
                // Rewinds so Read copies the whole PNG from its first byte.
                memoryStream.Seek(0, SeekOrigin.Begin);
                memoryStream.Read(bytes, 0, bytes.Length);
                memoryStream.Close();
                return Convert.ToBase64String(bytes);
            }
            catch (Exception e)
            {
                System.Diagnostics.Debug.WriteLine(e.ToString());
                return "";
            }
        }


        public static Image Base64StringToImage(string strbase64)
        {
            try
            {
                Byte[] bytes = Convert.FromBase64String(strbase64);
                // The stream stays open because an image loaded with Image.FromStream needs its
                // stream for the image's lifetime.
                MemoryStream memoryStream = new MemoryStream(bytes);
                return Image.FromStream(memoryStream);

            }
            catch (Exception e)
            {
                System.Diagnostics.Debug.WriteLine(e.ToString());
                // Null means the text was not valid Base64 or the bytes were not a readable image.
                return null;
            }
        }


    }
}
