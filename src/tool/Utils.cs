using System;
using System.Linq;
using System.Text;
using System.Threading;

namespace BelriBex.tool
{
    /// <summary>
    /// Conversions between text, bytes and hex text, and a plain delay.
    /// </summary>
    public static class Utils
    {
        public static void Delay(int ms)
        {
            Thread.Sleep(ms);
        }

        /// <summary>
        /// Text to the bytes sent on the port, in the system's code page.
        /// </summary>
        public static byte[] GetBytesByStr(string str)
        {
            return Encoding.Default.GetBytes(str);
        }

        /// <summary>
        /// "41 42" (or "4142") to 0x41 0x42; a lone last digit is a byte of its own.
        /// </summary>
        public static byte[] ConvertHexToBytes(string hex)
        {
            string digits = new string(hex.Where(c => !char.IsWhiteSpace(c)).ToArray());
            byte[] bytes = new byte[(digits.Length + 1) / 2];
            for (int i = 0; i < bytes.Length; i++)
            {
                bytes[i] = Convert.ToByte(digits.Substring(i * 2, Math.Min(2, digits.Length - i * 2)), 16);
            }
            return bytes;
        }

        /// <summary>
        /// Bytes to upper-case hex text with the separator between bytes.
        /// </summary>
        public static string ConvertBytesToHex(byte[] bytes, string separator)
        {
            return string.Join(separator, bytes.Select(b => b.ToString("X2")));
        }

        /// <summary>
        /// "AB" with " " gives "41 42".
        /// </summary>
        public static string ConvertStringToHex(string str, string separator)
        {
            return ConvertBytesToHex(GetBytesByStr(str), separator);
        }

        /// <summary>
        /// "41 42" with " " gives "AB".
        /// </summary>
        public static string ConvertHexToString(string hex, string separator)
        {
            return Encoding.Default.GetString(ConvertHexToBytes(hex.Replace(separator, "")));
        }
    }
}
