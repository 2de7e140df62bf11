/*
 * Lists the serial port choices shown to the user and maps each parity, stop-bit and data-bit text
 * to the number that HpSerialPort.Open expects.
 */
using System.Collections.Generic;

namespace BelriBex.tool
{
    public static class Constant
    {
        /// <summary>
        /// Open casts these values to System.IO.Ports.Parity, where 0, 1 and 2 are None, Odd and
        /// Even.
        /// </summary>
        public static Dictionary<string, int> UartParityDic = new Dictionary<string, int>()
        {
             {"NONE",0},
            { "ODD",1},
            {  "EVEN",2}
        };
        /// <summary>
        /// Open casts these values to StopBits, where 1 is One and 2 is Two.
        /// </summary>
        public static Dictionary<string, int> UartStopDic = new Dictionary<string, int>()
        {
            {"1",1},
             {  "2",2}
        };

        public static Dictionary<string, int> DataBitDic = new Dictionary<string, int>()
        {
             {"7",7},
            { "8",8}
        };

        /// <summary>
        /// Baud rates are kept as text, and the caller must convert them to int.
        /// </summary>
        public static List<string> BaudRateItems = new List<string>() { "1200", "1800", "2400", "3600", "4800", "7200", "9600", "14400", "19200", "38400", "57600", "115200", "230400", "460800" };

        public static List<string> ParityItems = new List<string>() { "NONE", "ODD", "EVEN" };
        public static List<string> DataBitItems = new List<string>() { "7", "8" };
        public static List<string> StopBitItems = new List<string>() { "1", "2" };
        public static List<string> FlowItems = new List<string>() { "NONE", "RS485" };

    }
}
