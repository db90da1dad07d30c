/*
 * Static helpers convert between packed BCD bytes and integers, and between byte arrays and hex
 * text, where each byte is written as two uppercase hex digits followed by a space.
 */
using System;
using System.Text;
namespace LCT.Common
{
    /// <summary>
    /// 公共方法
    /// </summary>
    public static class CommonUtils
    {
        /// <summary>
        /// BCD码转换为int数据
        /// </summary>
        /// <param name="data">BCD码</param>
        /// <returns>int数据</returns>
        public static int BCD2INT(byte data)
        {
            // The high nibble is the tens digit and the low nibble the units: 0x42 gives 42.
            // Nibbles above 9 are not checked, so 0x1A gives 20.
            return ((data >> 4) & 0x0f) * 10 + (data & 0x0f);
        }

        /// <summary>
        /// 将小于100的数转换为BCD码,大于100就不管了
        /// </summary>
        /// <param name="data">数</param>
        /// <returns>BCD码</returns>
        public static byte INT2BCD(int data)
        {
            // Tens go to the high nibble: 42 gives 0x42. At 100 or more the tens overflow the
            // nibble, e.g. 123 gives (12 << 4) + 3 = 195, which is 0xC3.
            return (byte)((data / 10 << 4) + (data % 10));
        }

        /// <summary>
        /// 16进制字符串转换成数组
        /// </summary>
        /// <param name="s">16进制字符串,中间可以有空格</param>
        /// <returns></returns>
        public static byte[] HexStringToByteArray(string s)
        {
            // Only spaces are removed, so what remains must be an even number of hex digits;
            // Convert.ToByte throws FormatException on other characters. Example: "AB 0c" gives
            // {0xAB, 0x0C}.
            s = s.Replace(" ", "");
            byte[] buffer = new byte[s.Length / 2];
            for (int i = 0; i < s.Length; i += 2)
            {
                buffer[i / 2] = Convert.ToByte(s.Substring(i, 2), 16);
            }
            return buffer;
        }
        public static string ByteArrayToHexString(byte[] data)
        {
            StringBuilder sb = new StringBuilder(data.Length * 3);
            foreach (byte b in data)
            {
                // Every byte adds a trailing space, so {0x0a, 0xFF} gives "0A FF " with the last
                // space kept.
                sb.Append(Convert.ToString(b, 16).PadLeft(2, '0').PadRight(3, ' '));
            }
            return sb.ToString().ToUpper();
        }

        public static string ByteArrayToHexString(byte[] data, int count)
        {
            StringBuilder sb = new StringBuilder(count * 3);
            for (int i = 0; i < count; i++)
            {
                // count must not exceed data.Length.
                byte b = data[i];
                sb.Append(Convert.ToString(b, 16).PadLeft(2, '0').PadRight(3, ' '));
            }
            return sb.ToString().ToUpper();
        }

        public static string ByteArrayToHexString(byte[] data, int index, int count)
        {
            StringBuilder sb = new StringBuilder(count * 3);
            // The loop runs over count bytes starting at index.
            for (int i = index; i < index + count; i++)
            {
                byte b = data[i];
                sb.Append(Convert.ToString(b, 16).PadLeft(2, '0').PadRight(3, ' '));
            }
            return sb.ToString().ToUpper();
        }
    }

}
