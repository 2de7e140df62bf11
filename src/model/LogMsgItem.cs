using System;

namespace BelriBex.model
{
    /// <summary>
    /// One entry of the log: its text, its kind, the command it shows (sent or received) and the
    /// time it was made.
    /// </summary>
    public class LogMsgItem
    {
        public string LogStr;
        public MsgType type;
        public CmdItem cmd;
        public string TimeStr;

        public LogMsgItem(string logStr, MsgType type)
        {
            LogStr = logStr;
            this.type = type;
            TimeStr = DateTime.Now.ToString("HH:mm:ss.fff");
        }
    }
}
