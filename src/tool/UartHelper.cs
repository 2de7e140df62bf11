using BelriBex.model;
using System;
using System.Collections.Generic;
using System.Text;
using System.Text.RegularExpressions;

namespace BelriBex.tool
{
    /// <summary>
    /// Opens and closes the port, sends the queued commands one at a time, waits for each reply,
    /// prints both to the log and hands every "+KEY:value" reply line to the panels.
    /// </summary>
    public class UartHelper
    {
        /// <summary>
        /// A reply that has not ended by its own mark ends after this long without a new byte.
        /// </summary>
        private const int QuietGap = 1000;

        /// <summary>
        /// Mono never raises SerialPort.DataReceived, so there the loop runs the port's own receive
        /// handler itself.
        /// </summary>
        private static readonly bool onMono = Type.GetType("Mono.Runtime") != null;

        /// <summary>
        /// How a reply ends: OK, ERR:-n, the "a" that answers "+++", or the "+ok" that answers "a".
        /// </summary>
        private static readonly Regex replyEnd = new Regex(@"OK\r\n$|ERR:-\d+\r\n$|^a$|\+ok");
        private static readonly Regex infoLine = new Regex(@"^\+(\w+):([^\r\n]*)", RegexOptions.Multiline);

        public HpSerialPort hpSerialPort = new HpSerialPort();
        private readonly MainForm mainForm;
        private readonly Queue<CmdItem> cmdList = new Queue<CmdItem>();
        /// <summary>
        /// Counts the openings, so that the loop of an earlier opening stops.
        /// </summary>
        private volatile int session;

        public UartHelper(MainForm mainForm)
        {
            this.mainForm = mainForm;
        }

        public void ClearCmdList()
        {
            lock (cmdList)
            {
                cmdList.Clear();
            }
        }

        /// <summary>
        /// Queues the commands behind those waiting; nothing is queued while the port is closed.
        /// </summary>
        public void AddCmdList(List<CmdItem> cmds)
        {
            if (!hpSerialPort.IsOpen)
            {
                return;
            }
            lock (cmdList)
            {
                cmds.ForEach(cmdList.Enqueue);
            }
        }

        /// <summary>
        /// Opens the port with MainForm's settings and starts the loop; showLog prints the outcome.
        /// </summary>
        public void OpenSerialPort(bool showLog)
        {
            string error = hpSerialPort.Open(mainForm.PortName, mainForm.BaudRate, mainForm.ParityBit, mainForm.DataBit, mainForm.StopBit);
            if (error == null)
            {
                ClearCmdList();
                int id = ++session;
                new HpThread(() => Run(id)).Start();
            }
            if (showLog)
            {
                mainForm.PrintLog(new LogMsgItem(error ?? HpMessage.MSG_OPEN_UART + " " + mainForm.PortName, error == null ? MsgType.Success : MsgType.Warn));
            }
            mainForm.SetUartState(hpSerialPort.IsOpen);
        }

        public void CloseSerialPort(bool showLog)
        {
            session++;
            hpSerialPort.Close();
            ClearCmdList();
            if (showLog)
            {
                mainForm.PrintLog(new LogMsgItem(HpMessage.MSG_CLOSE_UART + " " + mainForm.PortName, MsgType.Success));
            }
            mainForm.SetUartState(false);
        }

        private void Run(int id)
        {
            while (id == session && hpSerialPort.IsOpen)
            {
                try
                {
                    CmdItem cmd = null;
                    lock (cmdList)
                    {
                        if (cmdList.Count > 0)
                        {
                            cmd = cmdList.Dequeue();
                        }
                    }
                    // Bytes that came while nothing was sent are printed on their own.
                    byte[] unasked = TakeReceived();
                    if (unasked.Length > 0)
                    {
                        PrintReply(ReadReply(id, unasked));
                    }
                    if (cmd != null)
                    {
                        mainForm.PrintLog(new LogMsgItem(cmd.GetCmdStr(), MsgType.TMsg) { cmd = cmd });
                        hpSerialPort.Write(cmd.GetCmdBytes());
                        PrintReply(ReadReply(id, new byte[0]));
                    }
                    else
                    {
                        Utils.Delay(10);
                    }
                }
                catch (Exception e)
                {
                    Console.WriteLine(e.ToString());
                }
            }
        }

        /// <summary>
        /// Takes what the port has received so far, under the lock on RecBuff, as its caller must.
        /// </summary>
        private byte[] TakeReceived()
        {
            if (onMono)
            {
                hpSerialPort.hpPort_DataReceived(hpSerialPort.hpPort, null);
            }
            lock (hpSerialPort.RecBuff)
            {
                int count = hpSerialPort.RecBuff.Count;
                byte[] bytes = hpSerialPort.RecBuff.GetRange(0, count).ToArray();
                hpSerialPort.RecBuff.RemoveRange(0, count);
                return bytes;
            }
        }

        /// <summary>
        /// Reads on from what has come until the reply's end mark or a quiet gap.
        /// </summary>
        private byte[] ReadReply(int id, byte[] start)
        {
            List<byte> reply = new List<byte>(start);
            int last = Environment.TickCount;
            while (id == session && hpSerialPort.IsOpen && !replyEnd.IsMatch(Encoding.Default.GetString(reply.ToArray())))
            {
                byte[] bytes = TakeReceived();
                if (bytes.Length > 0)
                {
                    reply.AddRange(bytes);
                    last = Environment.TickCount;
                }
                else if (Environment.TickCount - last >= QuietGap)
                {
                    break;
                }
                else
                {
                    Utils.Delay(10);
                }
            }
            return reply.ToArray();
        }

        private void PrintReply(byte[] reply)
        {
            if (reply.Length == 0)
            {
                return;
            }
            string text = Encoding.Default.GetString(reply);
            mainForm.PrintLog(new LogMsgItem(text, MsgType.Rmsg) { cmd = new CmdItem(reply) });
            foreach (Match match in infoLine.Matches(text))
            {
                mainForm.ParseDeviceInfo(match.Groups[1].Value, match.Groups[2].Value);
            }
        }
    }
}
