using BelriBex.tool;

namespace BelriBex.model
{
    /// <summary>
    /// One command for the module: text (STR) or raw bytes (BYTES), tagged with where it comes
    /// from.
    /// </summary>
    public class CmdItem
    {
        public CmdSource cmdSource;
        public CmdType cmdType;
        private readonly string cmdStr;
        private readonly byte[] cmdBytes;

        public CmdItem(string cmd)
        {
            cmdType = CmdType.STR;
            cmdStr = cmd;
        }

        public CmdItem(byte[] cmd)
        {
            cmdType = CmdType.BYTES;
            cmdBytes = cmd;
        }

        /// <summary>
        /// The text of a STR item; a BYTES item gives its bytes as hex text, e.g. "41 54".
        /// </summary>
        public string GetCmdStr()
        {
            return cmdType == CmdType.BYTES ? Utils.ConvertBytesToHex(cmdBytes, " ") : cmdStr;
        }

        /// <summary>
        /// The bytes that go out on the port.
        /// </summary>
        public byte[] GetCmdBytes()
        {
            return cmdType == CmdType.BYTES ? cmdBytes : Utils.GetBytesByStr(cmdStr);
        }
    }
}
