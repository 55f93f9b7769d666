/*
 * Builds ESC/POS printer command strings. Each control character is held as a one-character
 * string. Commands are made by concatenating those strings with a command letter and a parameter
 * character produced by DecimalToCharString. Font size, line feed and a byte-width trim are
 * helpers. The remaining static fields are ready-made commands for init, bold, underline, reverse,
 * alignment and cut.
 */
using System;
using System.Text;

namespace TelsaVan.ShopUserPc.Printer
{
    //프린터 기본 컨트롤 정의.
    public class PrinterDefine
    {
        /// <summary>
        /// Each control code is a one-character string so it can be joined with "+" into multi-byte
        /// commands.
        /// </summary>
        public static string NUL = Convert.ToString('\x00');
        public static string SOH = Convert.ToString('\x01');
        public static string STX = Convert.ToString('\x02');
        public static string ETX = Convert.ToString('\x03');
        public static string EOT = Convert.ToString('\x04');
        public static string ENQ = Convert.ToString('\x05');
        public static string ACK = Convert.ToString('\x06');
        public static string BEL = Convert.ToString('\x07');
        public static string BS = Convert.ToString('\x08');
        public static string TAB = Convert.ToString('\x09');
        public static string VT = Convert.ToString('\x0B');
        public static string FF = Convert.ToString('\x0C');
        public static string CR = Convert.ToString('\x0D');
        public static string SO = Convert.ToString('\x0E');
        public static string SI = Convert.ToString('\x0F');
        public static string DLE = Convert.ToString('\x10');
        public static string DC1 = Convert.ToString('\x11');
        public static string DC2 = Convert.ToString('\x12');
        public static string DC3 = Convert.ToString('\x13');
        public static string DC4 = Convert.ToString('\x14');
        public static string NAK = Convert.ToString('\x15');
        public static string SYN = Convert.ToString('\x16');
        public static string ETB = Convert.ToString('\x17');
        public static string CAN = Convert.ToString('\x18');
        public static string EM = Convert.ToString('\x19');
        public static string SUB = Convert.ToString('\x1A');
        public static string ESC = Convert.ToString('\x1B');
        public static string FS = Convert.ToString('\x1C');
        public static string GS = Convert.ToString('\x1D');
        public static string RS = Convert.ToString('\x1E');
        public static string US = Convert.ToString('\x1F');
        public static string Space = Convert.ToString(' ');

        /// <summary>
        /// ESC 'd' n prints the buffer and feeds n lines. For example, LineFeed(3) gives ESC, 'd',
        /// '\x03'.
        /// </summary>
        public static string LineFeed(int val)
        {
            return PrinterDefine.ESC + "d" + PrinterDefine.DecimalToCharString(val);
        }

        /// <summary>
        /// Casting a decimal outside the char range (below 0 or above 65535) throws. The catch then
        /// returns "", so the command is emitted without its parameter byte.
        /// </summary>
        public static string DecimalToCharString(decimal val)
        {
            string retVal = "";
            try
            {
                retVal = Convert.ToString((char)val);
            }
            catch
            {
            }
            return retVal;
        }

        /// <summary>
        /// GS '!' n puts the width factor minus one in the upper nibble and the height factor minus
        /// one in the lower nibble. For example, width 2 and height 3 give 0x10 + 2 = 0x12. Any
        /// width or height outside 1 to 8 falls back to 0, normal size, for that dimension only.
        /// </summary>
        public String ConvertFontSize(int width, int height)
        {
            int arg1;
            if (width == 1)
            {
                arg1 = 0;
            }
            else if (width == 2)
            {
                arg1 = 0x10;
            }
            else if (width == 3)
            {
                arg1 = 0x20;
            }
            else if (width == 4)
            {
                arg1 = 0x30;
            }
            else if (width == 5)
            {
                arg1 = 0x40;
            }
            else if (width == 6)
            {
                arg1 = 0x50;
            }
            else if (width == 7)
            {
                arg1 = 0x60;
            }
            else if (width == 8)
            {
                arg1 = 0x70;
            }
            else
            {
                arg1 = 0;
            }

            int arg2;
            if (height == 1)
            {
                arg2 = 0;
            }
            else if (height == 2)
            {
                arg2 = 1;
            }
            else if (height == 3)
            {
                arg2 = 2;
            }
            else if (height == 4)
            {
                arg2 = 3;
            }
            else if (height == 5)
            {
                arg2 = 4;
            }
            else if (height == 6)
            {
                arg2 = 5;
            }
            else if (height == 7)
            {
                arg2 = 6;
            }
            else if (height == 8)
            {
                arg2 = 7;
            }
            else
            {
                arg2 = 0;
            }

            return PrinterDefine.GS + "!" + PrinterDefine.DecimalToCharString(arg1 + arg2);
        }

        /// <summary>
        /// ConvertFontSize2 and ConvertFontSize3 ignore width and height and always send ESC '!'
        /// with 0 and 1 respectively.
        /// </summary>
        public String ConvertFontSize2(int width, int height)
        {
            return   ESC + "!" + DecimalToCharString(0);
        }
        public String ConvertFontSize3(int width, int height)
        {
            return ESC + "!" + DecimalToCharString(1);
        }

        //입력된 문자열을 byte 길이 만큼만 리턴함
        public string TrimStringWithLengthOfByte(string sVal, int iByteLength)
        {
            // sVal must not be null. An empty string returns "".
            string sTmp = "";
            string retVal = "";
            int totBytesCount = 0;

            for (int i = 0; i < sVal.Length; i++)
            {
                string letter = sVal.Substring(i, 1);
                sTmp += letter;

                //byte count
                Int16 byteCount = (Int16)Math.Min(Encoding.UTF8.GetByteCount(letter), 2);
                // ASCII letters count as one byte, and anything taking two or more UTF-8 bytes,
                // such as Hangul, counts as two. So "가나a" with a limit of 4 counts 2, 4, then 5,
                // and returns "가나".
                totBytesCount += byteCount;
                if (totBytesCount > iByteLength)
                {
                    // The letter that pushed the count past the limit is removed, so a two-byte
                    // letter is never split in half.
                    retVal = sTmp.Substring(0, sTmp.Length - 1); ;
                    break;
                }
                else
                {
                    retVal = sTmp;
                }
            }
            return retVal;
        }

        /// <summary>
        /// Static field initializers run in declaration order, so these commands depend on ESC and
        /// GS being declared above them.
        /// </summary>
        public static String InitializePrinter = ESC + "@";
        public static String NewLine = Convert.ToString('\n');
        public static String FontA = ESC + "M" + DecimalToCharString(1);
        public static String FontB = ESC + "M" + DecimalToCharString(0);
        public static String CPI0 = ESC + " Á" + DecimalToCharString(0);
        public static String CPI1 = ESC + " Á" + DecimalToCharString(1);
        public static String CPI2 = ESC + " Á" + DecimalToCharString(2);
        public static String BoldOn = ESC + "E" + DecimalToCharString(1);
        public static String BoldOff = ESC + "E" + DecimalToCharString(0);
        public static String UnderlineOn = ESC + "-" + DecimalToCharString(1);
        public static String UnderlineOff = ESC + "-" + DecimalToCharString(0);
        /// <summary>
        /// GS 'B' toggles white-on-black printing with parameter 1 and 0.
        /// </summary>
        public static String ReverseOn = GS + "B" + DecimalToCharString(1);
        public static String ReverseOff = GS + "B" + DecimalToCharString(0);
        public static String AlignLeft = ESC + "a" + DecimalToCharString(0);
        public static String AlignCenter = ESC + "a" + DecimalToCharString(1);
        public static String AlignRight = ESC + "a" + DecimalToCharString(2);
        /// <summary>
        /// GS 'V' with parameter 1 is the paper cut command.
        /// </summary>
        public static String Cut = GS + "V" + DecimalToCharString(1);
    }

}
