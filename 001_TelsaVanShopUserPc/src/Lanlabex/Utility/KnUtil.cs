/*
 * Static helpers grouped by region: little-endian reading and writing of byte buffers, Korean
 * phone, money and ID number formatting, lenient parsing that returns 0, "" or DateTime.MinValue
 * instead of throwing, integer yyyymmdd date conversion, DataRow accessors that tolerate missing
 * columns, and WinForms helpers for list boxes, dialog placement, monitors and delayed UI calls.
 * Overloads taking int[] offset use the single element as a cursor shared with the caller,
 * advanced past each value read or written, so consecutive calls walk through one buffer.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using DevExpress.XtraPrinting;
using System.Drawing.Printing;
using Newtonsoft.Json.Linq;
using System.Drawing;
using System.Security.Principal;
using Newtonsoft.Json;
using System.Net.NetworkInformation;
using System.Management;
using UsbLibrary;
using System.Device.Location;
using DevExpress.XtraEditors;

namespace Lanlabex.Utility
{
    internal static class KnUtil
    {
        //note: string buffer는 native code에서만 사용하자!!

        #region ## formatting ## 
        // buffer at native api
        public static int GetStringBufferLength(char[] buffer)
        {
            // Treats the buffer as a NUL-terminated string: {'a','b','\0','x'} gives 2, and a
            // buffer without '\0' gives its full length.
            int length = Array.IndexOf(buffer, '\0');
            if (length != -1)
                return length;
            return buffer.Length;
        }

        public static void InsertListBoxAtLast(ListBox listBox, int maxShowCount, string msg)
        {
            if (null == listBox)
                return;

            // Trimming starts only when the box already holds more than maxShowCount entries, and
            // it removes from index 0, the oldest end for this append-at-bottom list.
            if (maxShowCount < listBox.Items.Count)
            {
                for (int i = 0; i < listBox.Items.Count - maxShowCount; i++)
                    listBox.Items.RemoveAt(0);
            }
            listBox.Items.Add(msg);
        }

        public static void InsertListBoxAtFirst(ListBox listBox, int maxShowCount, string msg)
        {
            if (null == listBox)
                return;

            // The mirror case of InsertListBoxAtLast: new text goes on top, so trimming removes
            // from the bottom, where the oldest entries sit.
            if (maxShowCount < listBox.Items.Count)
            {
                for (int i = 0; i < listBox.Items.Count - maxShowCount; i++)
                    listBox.Items.RemoveAt(listBox.Items.Count -1);
            }
            listBox.Items.Insert(0, msg);
        }

        public static double DoubleFromByte(byte[] buffer, int offset)
        {
            double value =
                (buffer[offset++] & 0xff) |
                ((buffer[offset++] & 0xff) << 8) |
                ((buffer[offset++] & 0xff) << 16) |
                ((buffer[offset++] & 0xff) << 24) |
                ((buffer[offset++] & 0xff)) |
                ((buffer[offset++] & 0xff) << 8) |
                ((buffer[offset++] & 0xff) << 16) |
                ((buffer[offset++] & 0xff) << 24);

            return value;
        }

        /// <summary>
        /// Consumes 8 bytes from the shared cursor, so offset[0] ends 8 further on.
        /// </summary>
        public static double DoubleFromByte(byte[] buffer, int[] offset)
        {
            double value =
                (buffer[offset[0]++] & 0xff) |
                ((buffer[offset[0]++] & 0xff) << 8) |
                ((buffer[offset[0]++] & 0xff) << 16) |
                ((buffer[offset[0]++] & 0xff) << 24) |
                ((buffer[offset[0]++] & 0xff)) |
                ((buffer[offset[0]++] & 0xff) << 8) |
                ((buffer[offset[0]++] & 0xff) << 16) |
                ((buffer[offset[0]++] & 0xff) << 24);

            return value;
        }

        /// <summary>
        /// Little-endian 32-bit read: {0x01,0x02,0x00,0x00} gives 0x0201 = 513, and
        /// {0xFF,0xFF,0xFF,0xFF} gives -1 because the top byte fills the sign bit.
        /// </summary>
        public static int IntFromByte(byte[] buffer, int offset)
        {
            int value =
                (buffer[offset++] & 0xff) |
                ((buffer[offset++] << 8) & 0xff00) |
                ((buffer[offset++] << 16) & 0xff0000) |
                (int)((buffer[offset++] << 24) & 0xff000000);

            return value;
        }

        /// <summary>
        /// Same little-endian read, with the cursor offset[0] advanced by 4 for the next field.
        /// </summary>
        public static int IntFromByte(byte[] buffer, int[] offset)
        {
            int value =
                (buffer[offset[0]++] & 0xff) |
                ((buffer[offset[0]++] << 8) & 0xff00) |
                ((buffer[offset[0]++] << 16) & 0xff0000) |
                (int)((buffer[offset[0]++] << 24) & 0xff000000);

            return value;
        }

        /// <summary>
        /// Little-endian 16-bit read; the cast to short makes {0xFF,0xFF} come out as -1 rather
        /// than 65535.
        /// </summary>
        public static short ShortFromByte(byte[] buffer, int offset)
        {
            short value =
                (short)((buffer[offset++] & 0xff) |
                ((buffer[offset++] & 0xff) << 8));
            return value;
        }

        public static short ShortFromByte(byte[] buffer, int[] offset)
        {
            short value =
                (short)((buffer[offset[0]++] & 0xff) |
                ((buffer[offset[0]++] & 0xff) << 8));
            return value;
        }

        /// <summary>
        /// Decodes the bytes as UTF-8 text; any exception, such as a null buffer, is swallowed and
        /// "" is returned.
        /// </summary>
        public static string ByteFromString(byte[] buffer)
        {
            string str = "";
            try
            {
                str = Encoding.UTF8.GetString(buffer);
            }
            catch (Exception ex)
            {
            }
            return str;
        }

        public static string ByteFromString(byte[] buffer, int offset, int length)
        {
            string str = "";
            try
            {
                str = Encoding.UTF8.GetString(buffer, offset, length);
            }
            catch (Exception ex)
            {
            }
            return str;
        }

        /// <summary>
        /// refOffset[0] moves to offset + length even when decoding fails, so a caller reading
        /// fixed-width fields stays in step with the buffer.
        /// </summary>
        public static string ByteFromString(byte[] buffer, int offset, int length, int[] refOffset)
        {
            string str = "";
            try
            {
                str = Encoding.UTF8.GetString(buffer, offset, length);
            }
            catch (Exception ex)
            {
            }
            refOffset[0] = offset + length;
            return str;
        }

        /// <summary>
        /// Fills an 8-byte slot by writing the int's four little-endian bytes twice, matching the 8
        /// bytes DoubleFromByte reads; offset[0] advances by 8.
        /// </summary>
        public static void SetByteWithDouble(byte[] buffer, int[] offset, int value)
        {
            buffer[offset[0]++] = (byte)((value) & 0xff);
            buffer[offset[0]++] = (byte)((value >> 8) & 0xff);
            buffer[offset[0]++] = (byte)((value >> 16) & 0xff);
            buffer[offset[0]++] = (byte)((value >> 24) & 0xff);

            buffer[offset[0]++] = (byte)((value) & 0xff);
            buffer[offset[0]++] = (byte)((value >> 8) & 0xff);
            buffer[offset[0]++] = (byte)((value >> 16) & 0xff);
            buffer[offset[0]++] = (byte)((value >> 24) & 0xff);
        }

        /// <summary>
        /// Inverse of IntFromByte: 513 is written as 01 02 00 00 and -1 as FF FF FF FF, with
        /// offset[0] advanced by 4.
        /// </summary>
        public static void SetByteWithInt(byte[] buffer, int[] offset, int value)
        {
            buffer[offset[0]++] = (byte)((value) & 0xff);
            buffer[offset[0]++] = (byte)((value & 0xff00) >> 8);
            buffer[offset[0]++] = (byte)((value & 0xff0000) >> 16);
            buffer[offset[0]++] = (byte)((value & 0xff000000) >> 24);
        }

        /// <summary>
        /// Writes low byte then high byte; the short is widened to int before masking, so -1
        /// becomes FF FF.
        /// </summary>
        public static void SetByteWithShort(byte[] buffer, int[] offset, short value)
        {
            buffer[offset[0]++] = (byte)((value) & 0xff);
            buffer[offset[0]++] = (byte)((value & 0xff00) >> 8);
        }
        #endregion


        #region ## POS format ##

        /// <summary>
        /// Picks hyphen positions from the digit count: 8 digits "15881234" gives "1588-1234", 9
        /// digits "021234567" gives "02-123-4567", and 12 digits split 4-4-4. Null gives "", and
        /// any other length is returned unchanged.
        /// </summary>
        public static string FormatTelNumber(string telNum)
        {
            if (null == telNum)
                return "";
            int len = telNum.Length;

            if (len == 8)
            {
                string title = telNum.Substring(0, 4);
                string tail = telNum.Substring(4, 4);
                return string.Format("{0}-{1}", title, tail);
            }
            else if (len == 9)
            {
                string title = telNum.Substring(0, 2);
                string middle = telNum.Substring(2, 3);
                string tail = telNum.Substring(5, 4);
                return string.Format("{0}-{1}-{2}", title, middle, tail);
            }
            else if (len == 10)
            {
                // A 10-digit number beginning "02" splits 2-4-4 ("0212345678" gives
                // "02-1234-5678"); other prefixes split 3-3-4 ("0311234567" gives "031-123-4567").
                if (telNum.Substring(0, 2) == "02")
                {
                    string title = telNum.Substring(0, 2);
                    string middle = telNum.Substring(2, 4);
                    string tail = telNum.Substring(6, 4);
                    return string.Format("{0}-{1}-{2}", title, middle, tail);
                }
                else
                {
                    string title = telNum.Substring(0, 3);
                    string middle = telNum.Substring(3, 3);
                    string tail = telNum.Substring(6, 4);
                    return string.Format("{0}-{1}-{2}", title, middle, tail);
                }
            }
            else if (len == 11)
            {
                // An 11-digit number beginning "050" splits 4-3-4 ("05012345678" gives
                // "0501-234-5678"); others split 3-4-4 ("01012345678" gives "010-1234-5678").
                bool isSpanMode = telNum.Substring(0, 3).Equals("050");
                string title =  isSpanMode? telNum.Substring(0, 4) : telNum.Substring(0, 3);
                string middle = isSpanMode? telNum.Substring(4, 3) : telNum.Substring(3, 4);
                string tail =   isSpanMode? telNum.Substring(7, 4) : telNum.Substring(7, 4);
                return string.Format("{0}-{1}-{2}", title, middle, tail);
            }
            else if (len == 12)
            {
                string title = telNum.Substring(0, 4);
                string middle = telNum.Substring(4, 4);
                string tail = telNum.Substring(8, 4);
                return string.Format("{0}-{1}-{2}", title, middle, tail);
            }
            return telNum;
        }

        public static string FormatMoney(int money)
        {
            // n0 adds the current culture's group separator and drops decimals, e.g. 1234567 gives
            // "1,234,567" under a Korean or English culture.
            return string.Format("{0:n0}", money);
        }

        public static string FormatMoney(long money)
        {
            return string.Format("{0:n0}", money);
        }

        public static string FormatSocialNo(string num)
        {
            // Only a 13-character value is split 6-7, e.g. "1234561234567" gives "123456-1234567";
            // any other length is returned as given.
            if (13 != num.Length)
                return num;

            return num.Substring(0, 6) + "-" + num.Substring(6, 7);
        }
        #endregion

        //값의 타입을 그대로 변화, 타입을 자유롭게!
        #region ## value parse ##

        public static int FormatInt32(string value)
        {
            // Only the text before the first inner space is parsed, so "12 kg" gives 12; null,
            // empty or unparsable input gives 0.
            if (null == value || "" == value)
                return 0;

            value = value.Trim();
            int index = value.IndexOf(" ");
            if (0 < index)
                value = value.Substring(0, index);

            return ParseInt32(value);
        }

        public static Int64 FormatInt64(string value)
        {
            if (null == value || "" == value)
                return 0;

            value = value.Trim();
            int index = value.IndexOf(" ");
            if (0 < index)
                value = value.Substring(0, index);

            return ParseInt64(value);
        }

        public static int FormatInt32FromMoneyFormat(this string value)
        {
            if (null == value || "" == value)
                return 0;

            value = value.Trim();
            int index = value.IndexOf(" ");
            if (0 < index)
                value = value.Substring(0, index);
            // Thousands separators are removed before parsing, so "1,234,567 won" gives 1234567.
            value = value.Replace(",", "");

            return ParseInt32(value);
        }

        public static string FormaHideTelNo(object num)
        {
            if (null == num)
                return "";
            return FormaHideTelNo(num.ToString());
        }

        public static string FormaHideTelNo(string num)
        {
            if (null == num)
                return "";
            // Values shorter than 5 characters are returned unmasked; longer ones keep only the
            // last four characters behind a fixed mask, so "01012345678" gives "***-****-5678"
            // whatever the original grouping.
            if (5 > num.Length)
                return num;

            return "***-****-" + num.Substring(num.Length - 4, 4);
        }

        public static string FormatDateTimeYMD(DateTime datetime, bool withHms = true)
        {
            //2018-11-03 09:35:49
            string value = datetime.ToString("yyyy-MM-dd");
            // The time part is a fixed " 00:00:00", not the time held in datetime: 2018-11-03
            // 09:35 gives "2018-11-03 00:00:00".
            if (withHms)
                value += " 00:00:00";
            return value;
        }

        public static Int64 ParseInt64(string value)
        {
            if (null == value || "" == value)
                return 0;

            // Parse failures of every kind, including overflow such as "99999999999", give 0, so
            // callers cannot tell a bad value from a real zero.
            try
            {
                return Int64.Parse(value);
            }
            catch { }
            return 0;
        }

        public static int ParseInt32(this string value)
        {
            if (null == value || "" == value)
                return 0;

            // int.Parse follows the current culture and accepts surrounding whitespace and a
            // leading sign, but not group separators; use FormatInt32FromMoneyFormat for "1,234".
            try
            {
                return int.Parse(value);
            }
            catch { }
            return 0;
        }

        public static float Parsefloat(string value)
        {
            if (null == value || "" == value)
                return 0;

            try
            {
                // float.Parse uses the current culture, so the decimal separator it expects
                // depends on the machine settings.
                return float.Parse(value);
            }
            catch { }
            return 0;
        }

        public static double ParseDouble(string value)
        {
            if (null == value || "" == value)
                return 0;

            try
            {
                return double.Parse(value);
            }
            catch { }
            return 0;
        }

        public static string ParseNormalString(this string value)
        {
            if (null == value || "" == value)
                return "";

            try
            {
                // Removes hyphens and outer whitespace, so " 010-1234-5678 " gives "01012345678".
                return value.Replace("-", "").Trim();
            }
            catch { }
            return value;
        }

        public static DateTime ParseDateTime(string value)
        {
            if (null == value || "" == value)
            {
                return DateTime.MinValue;
            }
            // DateTime.MinValue marks both empty and unparsable input, the same sentinel
            // GetIntDateYMD maps to 0.
            try
            {
                return DateTime.Parse(value);
            }
            catch { }
            return DateTime.MinValue;
        }
        
        public static byte[] ParseSqlBinary(this object value)
        {
            // Null and DBNull both give null; any other value is cast directly, so a non-byte[]
            // column throws InvalidCastException.
            if (null == value || DBNull.Value == value)
                return null;

            return (byte[])value;
        }
        #endregion

        //특정 유형간 변환
        #region ## type convert ##
        public static DateTime GetDateTimeFromYMD(int ymd)
        {
            // ymd is yyyymmdd: 20181103 gives year 20181103/10000 = 2018, month (1103)/100 = 11
            // and day 3. An impossible date makes the constructor throw and MinValue is returned.
            if (0 == ymd)
                return DateTime.MinValue;

            try
            {
                return new DateTime(ymd / 10000, (ymd % 10000) / 100, (ymd % 100));
            }
            catch (Exception ex)
            {
                return DateTime.MinValue;
            }
        }

        public static DateTime GetDateTimeFromYMDHM(int ymd, int hm)
        {
            if (0 == ymd)
                return DateTime.MinValue;

            try
            {
                // hm is hhmm: 935 gives 9:35 with seconds 0.
                return new DateTime(ymd / 10000, (ymd % 10000) / 100, (ymd % 100), hm / 100, hm % 100, 0);
            }
            catch (Exception ex)
            {
                return DateTime.MinValue;
            }
        }

        public static DateTime GetDateTimeFromYMDHMS(int ymd, int hms)
        {
            if (0 == ymd)
                return DateTime.MinValue;

            try
            {
                // hms is hhmmss: 93549 gives 09:35:49; values such as 256000 fail validation and
                // give MinValue.
                return new DateTime(ymd / 10000, (ymd % 10000) / 100, (ymd % 100), hms / 10000, (hms % 10000) / 100, hms % 100);
            }
            catch (Exception ex)
            {
                return DateTime.MinValue;
            }
        }

        public static int GetIntDateYMD(DateTime datetime)
        {
            // The reverse of GetDateTimeFromYMD, with MinValue mapped to 0 so the two round-trip
            // the "no date" case.
            if (DateTime.MinValue == datetime)
                return 0;

            return datetime.Year * 10000 + datetime.Month * 100 + datetime.Day;
        }
        #endregion


        //식별 함수
        #region ## string check ##
        public static bool IsEmptyString(string stringVal)
        {
            if (null == stringVal)
                return true;

            // Whitespace-only strings count as empty, as does null.
            if (0 == stringVal.Trim().Length)
                return true;

            return false;
        }

        public static bool IsDigit(string stringVal)
        {
            if (null == stringVal)
                return false;
            
            // Requires at least one character matched by \d, which in .NET also includes non-ASCII
            // decimal digits.
            return System.Text.RegularExpressions.Regex.IsMatch(stringVal, "^\\d+$");
        }

        public static bool IsInt(string stringVal)
        {
            if (null == stringVal)
                return false;

            // Accepts an optional sign followed by any number of digits, so "" and a lone "+" also
            // match.
            return System.Text.RegularExpressions.Regex.IsMatch(stringVal, "^[+-]?\\d*$");
        }

        public static bool IsDouble(string stringVal)
        {
            if (null == stringVal)
                return false;

            // The digit runs on both sides of the point may be empty, so "1.", ".5" and "" all
            // match.
            return System.Text.RegularExpressions.Regex.IsMatch(stringVal, "^[+-]?\\d*(\\.?\\d*)$");
        }

        public static string RemoveSpecialCharacter(string stringVal)
        {
            if (null == stringVal || 0 == stringVal.Length)
                return "";

            // Keeps only ASCII letters, digits and precomposed Hangul syllables from 가 to 힣;
            // spaces and punctuation go, so "A-1 가!" gives "A1가".
            return System.Text.RegularExpressions.Regex.Replace(
                stringVal, "[^a-zA-Z0-9가-힣]", "", 
                System.Text.RegularExpressions.RegexOptions.Singleline);
        }

        public static string RemoveEmogiCharacter(string stringVal)
        {
            //이모지를 포함하는 문자열 (깨짐) – 한글 깨짐, ?표시되는 문제
            if (null == stringVal || 0 == stringVal.Length)
                return "";

            // \p{Cs} matches surrogate code units, so characters outside the Basic Multilingual
            // Plane, which include most emoji, are removed as whole surrogate pairs.
            return System.Text.RegularExpressions.Regex.Replace(stringVal, @"\p{Cs}", "");
        }
        #endregion

        //db table process
        #region ## data table ##
        public static void InsureTableColumn(ref System.Data.DataTable table, string columnName, System.Type type)
        {
            // Adds the column only when missing, so calling it repeatedly for the same name is
            // harmless.
            if(false == table.Columns.Contains(columnName))
            {
                table.Columns.Add(columnName, type);
            }
        }

        public static string GetDataRowString(this System.Data.DataRow dr, string columnName)
        {
            // A DataRow stores database nulls as DBNull, whose ToString is "", so a null cell and
            // a missing column both give "".
            if (dr.Table.Columns.Contains(columnName) && null != dr[columnName])
                return dr[columnName].ToString();
            return "";
        }

        public static Int64 GetDataRowInt64(this System.Data.DataRow dr, string columnName)
        {
            if (null != dr && dr.Table.Columns.Contains(columnName))
            {
                Int64 value = 0;
                // TryParse sets value to 0 when the text does not parse, so DBNull, empty or
                // non-numeric cells all give 0.
                if (null != dr[columnName])
                    Int64.TryParse(dr[columnName].ToString(), out value);
                return value;
            }
            return 0;
        }

        public static int GetDataRowInt32(this System.Data.DataRow dr, string columnName)
        {
            if (null != dr && dr.Table.Columns.Contains(columnName))
            {
                int value = 0;
                if (null != dr[columnName])
                    int.TryParse(dr[columnName].ToString(), out value);
                return value;
            }
            return 0;
        }

        public static double GetDataRowDouble(this System.Data.DataRow dr, string columnName)
        {
            if (null != dr && dr.Table.Columns.Contains(columnName))
            {
                double value = 0;
                if (null != dr[columnName])
                    double.TryParse(dr[columnName].ToString(), out value);
                return value;
            }
            return 0;
        }

        public static DateTime GetDataRowDateTime(this System.Data.DataRow dr, string columnName)
        {
            if (null != dr && dr.Table.Columns.Contains(columnName))
            {
                DateTime value = DateTime.MinValue;
                // A failed TryParse sets value to default(DateTime), which equals
                // DateTime.MinValue, the same result as a missing column.
                if (null != dr[columnName])
                    DateTime.TryParse(dr[columnName].ToString(), out value);
                return value;
            }
            return DateTime.MinValue;
        }

        public static bool SetDataRowData(this System.Data.DataRow dr, string columnName, object data)
        {
            // Writes only to an existing column and returns false otherwise, instead of throwing
            // on an unknown name.
            if (dr.Table.Columns.Contains(columnName))
            {
                dr[columnName] = data;
                return true;
            }
            return false;
        }
        #endregion

        #region ## numeric ##
        public static string GetDigitString(string stringVal)
        {
            if (null == stringVal)
                return "";

            // \D removes every non-digit, so "010-1234-5678" gives "01012345678".
            string result = System.Text.RegularExpressions.Regex.Replace(stringVal, @"\D", "");
            return result;
        }

        public static string getJsonString(JObject _obj, string _key)
        {
            // A missing key gives ""; a present token is returned through ToString, so string
            // values come back as raw text and nested objects as JSON text.
            if (_obj[_key] != null)
            {
                return _obj[_key].ToString();
            }
            return "";
        }
        #endregion

        public static void delayExecFuntion(Control _owner, Delegate _action, int _delay_ms)
        {
            // The wait runs on a thread-pool task, so the calling UI thread is not blocked during
            // the delay.
            System.Threading.Tasks.Task.Factory.StartNew(() => {

                // 쓰레드 Delay //
                if (0 < _delay_ms)
                {
                    System.Threading.Thread.Sleep(_delay_ms);
                }

                // Invoke marshals _action to _owner's UI thread with no arguments and blocks the
                // worker until it finishes, so _action must take no parameters and _owner's handle
                // must still exist.
                _owner.Invoke(_action);

            });
        }

        #region ## form location ##
        public static void SetDlgLocationMousePosition(Point location, Form form)
        {
            form.StartPosition = FormStartPosition.Manual;
            // Location is applied only while the form is visible; before Show, only StartPosition
            // changes.
            if (null != form && form.Visible)
            {
                form.Location = location;
            }
        }

        public static void SetDlgLocationParentCenter(Form parnet, Form form)
        {
            if (null == form)
                return;

            if (null != parnet && parnet.Visible)
            {
                form.StartPosition = FormStartPosition.Manual;
                Point center = parnet.Location;
                if (null != parnet.Parent)
                {
                    center = parnet.PointToScreen(parnet.Location);
                    center.X += (parnet.Width - form.Width) / 2;
                    center.Y += (parnet.Height - form.Height) / 2;
                }
                else
                {
                    // For a top-level parent, the dialog is offset by half the difference in
                    // client sizes: a parent at (100,100) with 800x600 and a 400x300 dialog gives
                    // (300,250).
                    center = parnet.DesktopLocation;
                    center.X = center.X + (parnet.DisplayRectangle.Width - form.DisplayRectangle.Width) / 2;
                    center.Y = center.Y + (parnet.DisplayRectangle.Height - form.DisplayRectangle.Height) / 2;
                }
                form.Location = center;
            }
            else
            {
                // With no visible parent, the form is centered on the primary monitor's working
                // area: 1920x1040 and a 400x300 form give (760,370).
                form.StartPosition = FormStartPosition.Manual;
                Screen[] screens = Screen.AllScreens;
                Size screen = form.Size;

                foreach (Screen screenInfo in screens)
                {
                    if (screenInfo.Primary)
                    {
                        Point center = new Point((screenInfo.WorkingArea.Width - form.Width) / 2, (screenInfo.WorkingArea.Height - form.Height) / 2);
                        form.Location = center;
                        break;
                    }
                }
            }
        }
        #endregion

        #region ## binary buffer ##
        public static byte[] HexStringToByteArray(string hex)
        {
            try
            {
                // Each pair of hex characters becomes one byte, so "0A1F" gives {0x0A,0x1F}. An
                // odd length, a non-hex character or null throws inside the try, and null is
                // returned.
                int NumberChars = hex.Length;
                byte[] bytes = new byte[NumberChars / 2];
                for (int i = 0; i < NumberChars; i += 2)
                    bytes[i / 2] = Convert.ToByte(hex.Substring(i, 2), 16);
                return bytes;
            }
            catch (Exception ex)
            { 
            }

            return null;
        }
        #endregion

        #region ## GPS position ##
        /// <summary>
        /// Returns the distance in meters between 2 spatial coordinates.
        /// </summary>
        /// <param name="sLatitude">Starting latitude</param>
        /// <param name="sLongitude">Starting longitude</param>
        /// <param name="eLatitude">Ending latitude</param>
        /// <param name="eLongitude">Ending longitude</param>
        /// <returns></returns>
        public static double GetDistanceBetweenPoints(double sLatitude, double sLongitude, double eLatitude, double eLongitude)
        {
            // GeoCoordinate throws ArgumentOutOfRangeException for latitudes outside -90 to 90 or
            // longitudes outside -180 to 180, and the exception is not caught here.
            var sCoord = new GeoCoordinate(sLatitude, sLongitude);
            var eCoord = new GeoCoordinate(eLatitude, eLongitude);

            return sCoord.GetDistanceTo(eCoord);    //meter 단위로 값을 반환
        }
        #endregion

        #region ## error / exception ##
        public static string GetErrorMessageString(string tag, string errorMessage)
        {
            // A null message is replaced with a placeholder, so the result always reads "tag:
            // message", e.g. "Load: timeout".
            if (null == errorMessage)
                errorMessage = "error message null";
            return string.Format("{0}: {1}", tag, errorMessage);
        }
        #endregion

        public static Screen GetCurrentFormMonitor(Point location)
        {
            Screen[] allMonitors = Screen.AllScreens;
            // With a single monitor, the primary screen is returned without checking the point;
            // with several, the first whose working area contains it wins, and a point on none,
            // such as over the taskbar, falls back to the primary.
            if (1 < allMonitors.Length)
            {
                for (int i = 0; i < allMonitors.Length; i++)
                {
                    if (allMonitors[i].WorkingArea.Contains(location))
                    {
                        return allMonitors[i];
                    }
                }
            }

            return Screen.PrimaryScreen;
        }

        public static int GetCurrentFormMonitorIndex(Point location)
        {
            Screen[] allMonitors = Screen.AllScreens;
            // Same search as GetCurrentFormMonitor, returning the position in Screen.AllScreens
            // and 0 when only one monitor exists or none contains the point.
            if (1 < allMonitors.Length)
            {
                for (int i = 0; i < allMonitors.Length; i++)
                {
                    if (allMonitors[i].WorkingArea.Contains(location))
                    {
                        return i;
                    }
                }
            }
            return 0;
        }

        public static bool IsAdministrator()
        {
            // The check uses the current process token, so under UAC a non-elevated process run by
            // an administrator account returns false.
            WindowsIdentity identity = WindowsIdentity.GetCurrent();
            if (null == identity)
                return false;
            WindowsPrincipal principal = new WindowsPrincipal(identity);
            return principal.IsInRole(WindowsBuiltInRole.Administrator);
        }

        public static string ConvertSnakeToPascal(string input)
        {
            var sb = new StringBuilder();
            // Starting with the flag set makes the first character uppercase; after that, each
            // underscore is dropped and the character after it is uppercased while all others are
            // lowercased, so "USER_NAME_id" gives "UserNameId".
            bool endsWithUnderscore = true;
            foreach (var s in input.ToArray().Select(i => i.ToString()))
            {
                if (endsWithUnderscore)
                {
                    sb.Append(s.ToUpper());
                    endsWithUnderscore = false;
                    continue;
                }
                else if (s.Equals("_"))
                {
                    endsWithUnderscore = true;
                    continue;
                }

                sb.Append(s.ToLower());
            }
            return sb.ToString();
        }
    }
}
