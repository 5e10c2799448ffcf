using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Text.RegularExpressions;
using System.Diagnostics;

namespace CommonUserControl
{
    /// <summary>
    /// Usercontrol and windows form common operation
    /// </summary>
    public static class ControlCommonFunction
    {
        /// <summary>
        /// Declaration some parameter
        /// </summary>
        public static int WM_SYSCOMMAND = 0x0112;
        public const int SC_MOVE = 0xF010;
        public const int HTCAPTION = 0x0002;

        /// <summary>
        /// Mouse pointer release capture
        /// </summary>
        [DllImport("user32.dll")]
        public static extern bool ReleaseCapture();

        /// <summary>
        /// Send message
        /// </summary>
        [DllImport("user32.dll")]
        public static extern bool SendMessage(IntPtr hwnd, int wMsg, int wParam, int lParam);

        /// <summary>
        /// Determines whether the current character is numeric
        /// </summary>
        /// <param name="value">character</param>
        /// <returns>Numeric
        /// False:Non-numeric</returns>
        public static bool IsNumeric(string value)
        {
            try
            {
                if (value == null || value.Trim() == "")
                    return false;

                //判断是否为负数
                if (value.StartsWith("-"))
                {
                    string strValue = value.Substring(1, value.Length - 1);
                    return Regex.IsMatch(strValue, @"^[0-9]+$");
                }
                else
                    return Regex.IsMatch(value, @"^[0-9]*$");
            }
            catch (Exception ex)
            {
                Debug.WriteLine(ex.ToString());
                return false;
            }
        }

        /// <summary>
        /// Determines whether the input string is a hexadecimal number
        /// </summary>
        /// <param name="value">character</param>
        /// <returns>Numeric
        /// False:Non-Numeric</returns>
        public static bool IsHexString(string value)
        {
            try
            {
                if (value == null || value.Trim() == "")
                    return false;

                return Regex.IsMatch(value, @"^[0-9A-Fa-f]+$");
            }
            catch(Exception ex)
            {
                Debug.WriteLine(ex.ToString());
                return false;
            }
        }

        /// <summary>
        /// Key press event:Cannot enter Chinese
        /// </summary>
        /// <param name="sender">user control</param>
        /// <param name="e">e</param>
        public static void txt_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (Char.IsDigit(e.KeyChar) || e.KeyChar == 8)
                e.Handled = false;
            else
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Get StringFormat
        /// </summary>
        /// <param name="TextAlign">Alignment</param>
        /// <param name="sf">StringFormat</param>
        public static void GetStringFormat(ContentAlignment TextAlign, ref StringFormat sf)
        {
            sf.FormatFlags = StringFormatFlags.NoWrap;

            if (TextAlign == ContentAlignment.MiddleLeft || TextAlign == ContentAlignment.TopLeft || TextAlign == ContentAlignment.BottomLeft)
            {
                sf.Alignment = StringAlignment.Near;
                if (TextAlign == ContentAlignment.MiddleLeft)
                    sf.LineAlignment = StringAlignment.Center;
                else if (TextAlign == ContentAlignment.TopLeft)
                    sf.LineAlignment = StringAlignment.Near;
                else if (TextAlign == ContentAlignment.BottomLeft)
                    sf.LineAlignment = StringAlignment.Far;
            }
            else if (TextAlign == ContentAlignment.MiddleCenter || TextAlign == ContentAlignment.TopCenter || TextAlign == ContentAlignment.BottomCenter)
            {
                sf.Alignment = StringAlignment.Center;
                if (TextAlign == ContentAlignment.MiddleCenter)
                    sf.LineAlignment = StringAlignment.Center;
                else if (TextAlign == ContentAlignment.TopCenter)
                    sf.LineAlignment = StringAlignment.Near;
                else if (TextAlign == ContentAlignment.BottomCenter)
                    sf.LineAlignment = StringAlignment.Far;
            }
            else
            {
                sf.Alignment = StringAlignment.Far;
                if (TextAlign == ContentAlignment.MiddleRight)
                    sf.LineAlignment = StringAlignment.Center;
                else if (TextAlign == ContentAlignment.TopRight)
                    sf.LineAlignment = StringAlignment.Near;
                else if (TextAlign == ContentAlignment.BottomRight)
                    sf.LineAlignment = StringAlignment.Far;
            }
        }

        /// <summary>
        /// Move form
        /// </summary>
        /// <param name="form1">form name</param>
        public static void MoveForm(Form form1)
        {
            try
            {
                ReleaseCapture();
                SendMessage(form1.Handle, WM_SYSCOMMAND, 61458, 0);
            }
            catch(Exception ex)
            {
                Debug.WriteLine(ex.ToString());

            }   
        }

        /// <summary>
        /// Set StringFormat base TextAlign
        /// </summary>
        /// <param name="TextAlign">Alignment</param>
        /// <param name="sf">StringFormat</param>
        public static void GetStringFormat(DataGridViewContentAlignment TextAlign, ref StringFormat sf)
        {
            sf.FormatFlags = StringFormatFlags.NoWrap;

            if (TextAlign == DataGridViewContentAlignment.MiddleLeft || TextAlign == DataGridViewContentAlignment.TopLeft || TextAlign == DataGridViewContentAlignment.BottomLeft)
            {
                sf.Alignment = StringAlignment.Near;
                if (TextAlign == DataGridViewContentAlignment.MiddleLeft)
                    sf.LineAlignment = StringAlignment.Center;
                else if (TextAlign == DataGridViewContentAlignment.TopLeft)
                    sf.LineAlignment = StringAlignment.Near;
                else if (TextAlign == DataGridViewContentAlignment.BottomLeft)
                    sf.LineAlignment = StringAlignment.Far;
            }
            else if (TextAlign == DataGridViewContentAlignment.MiddleCenter || TextAlign == DataGridViewContentAlignment.TopCenter || TextAlign == DataGridViewContentAlignment.BottomCenter)
            {
                sf.Alignment = StringAlignment.Center;
                if (TextAlign == DataGridViewContentAlignment.MiddleCenter)
                    sf.LineAlignment = StringAlignment.Center;
                else if (TextAlign == DataGridViewContentAlignment.TopCenter)
                    sf.LineAlignment = StringAlignment.Near;
                else if (TextAlign == DataGridViewContentAlignment.BottomCenter)
                    sf.LineAlignment = StringAlignment.Far;
            }
            else
            {
                sf.Alignment = StringAlignment.Far;
                if (TextAlign == DataGridViewContentAlignment.MiddleRight)
                    sf.LineAlignment = StringAlignment.Center;
                else if (TextAlign == DataGridViewContentAlignment.TopRight)
                    sf.LineAlignment = StringAlignment.Near;
                else if (TextAlign == DataGridViewContentAlignment.BottomRight)
                    sf.LineAlignment = StringAlignment.Far;
            }
        }

        /// <summary>
        /// Get round angle
        /// </summary>
        /// <param name="rect">RectangleF</param>
        /// <param name="radius">Radius of rounded corner</param>
        /// <returns>Round Angle</returns>
        public static GraphicsPath GetRoundRectPath(RectangleF rect, float radius)
        {
            return GetRoundRectPath(rect.X, rect.Y, rect.Width, rect.Height, radius);
        }

        /// <summary>
        /// Get round angle
        /// </summary>
        /// <param name="X"></param>
        /// <param name="Y"></param>
        /// <param name="width"></param>
        /// <param name="height"></param>
        /// <param name="radius">Radius of rounded corner</param>
        /// <returns>Round Angle</returns>
        public static GraphicsPath GetRoundRectPath(float X, float Y, float width, float height, float radius)
        {
            GraphicsPath path = new GraphicsPath();
            path.StartFigure();
            path.AddArc(X, Y, radius * 2, radius * 2, 180, 90);
            path.AddArc(X + width - radius * 2, Y, radius * 2, radius * 2, 270, 90);
            path.AddArc(X + width - radius * 2, Y + height - radius * 2, radius * 2, radius * 2, 0, 90);
            path.AddArc(X, Y + height - radius * 2, radius * 2, radius * 2, 90, 90);
            path.CloseFigure();
            return path;
        }

        /// <summary>
        /// Determine whether there is a value for the number within a certain range
        /// </summary>
        /// <param name="strTmp">input strings</param>
        /// <param name="intStart">literal minimum</param>
        /// <param name="intEnd">maximum literal</param>
        /// <param name="cell">if input DataGridViewCell,Replace Input string.If it is not set to empty</param>
        /// <param name="isHex">Is hex</param>
        /// <param name="reserve">passed as false by every caller; it changes nothing</param>
        /// <returns>If the Numbers Range in,Return to the number in the string.
        /// If the numbers are between these values, the smallest number is returned</returns>
        public static string IsNumStringMode(this string strTmp, long intStart, long intEnd, DataGridViewCell cell = null, bool isHex = false, bool reserve = false)
        {
            if (strTmp == null || strTmp == "")//This is an empty string, it returns the smallest literal
            {
                return intStart.ToString();
            }
            else if (strTmp.Trim() == "-")//This is the '-' sign, it returns the smallest literal
            {
                if (cell != null)
                {
                    cell.Value = intStart.ToString();
                }
                return intStart.ToString();
            }

            string strReturn = strTmp.ToString();
            if (!IsNumeric(strTmp))//Non-numeric strings, return the minimum value
            {
                strTmp = intStart.ToString();
                if (cell != null)
                {
                    cell.Value = strTmp;
                    cell.DataGridView.RefreshEdit();
                }
                return strTmp;
            }
            else//is number    
            {
                long lngValue;
                if (!long.TryParse(strTmp, out lngValue))
                    lngValue = strTmp.TrimStart().StartsWith("-") ? long.MinValue : long.MaxValue;
                if (lngValue < intStart)
                {
                    strReturn = intStart.ToString();
                    if (cell != null)
                    {
                        cell.Value = strReturn;
                        cell.DataGridView.RefreshEdit();
                    }
                }
                else if (lngValue > intEnd)
                {
                    strReturn = intEnd.ToString();
                    if (cell != null)
                    {
                        if (isHex)
                        {
                            cell.Value = intEnd.ToString("X2");
                        }
                        else
                        {
                            cell.Value = strReturn;
                        }

                        cell.DataGridView.RefreshEdit();
                    }
                }
                else
                    strReturn = strTmp.ToString();
            }
            return strReturn;
        }

        /// <summary>
        /// Compare DataTime
        /// </summary>
        /// <param name="dt1">DataTime1</param>
        /// <param name="dt2">DataTime2</param>
        /// <returns>Difference(unit:ms)</returns>
        public static int Compare(DateTime dt1, DateTime dt2)
        {
            TimeSpan ts1 = new TimeSpan(dt1.Ticks);
            TimeSpan ts2 = new TimeSpan(dt2.Ticks);
            TimeSpan ts3 = ts1.Subtract(ts2);
            return (int)ts3.TotalMilliseconds;
        }

        /// <summary>
        /// Size of a text drawn in a font (measured without a control)
        /// </summary>
        public static SizeF MeasureString(string text, Font font)
        {
            using (Bitmap bmp = new Bitmap(1, 1))
            using (Graphics g = Graphics.FromImage(bmp))
            {
                return g.MeasureString(text, font);
            }
        }
    }
}
