using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Linq;
using System.Threading.Tasks;

namespace BelriBex.tool
{
    /// <summary>
    /// Wraps SerialPort. Incoming bytes are added to RecBuff, which the caller reads and clears.
    /// </summary>
    public class HpSerialPort
    {
        public SerialPort hpPort = new SerialPort();
        /// <summary>
        /// Filled from the port's event thread and read by the caller, each under a lock on it.
        /// Open clears it.
        /// </summary>
        public List<byte> RecBuff = new List<byte>();
        /// <summary>
        /// Declared, but the receive handler shown here never raises it.
        /// </summary>
        public event Action<List<byte>> DataReceived;

        public event SerialErrorReceivedEventHandler ErrorReceived;

        public HpSerialPort()
        {
            BindEvents();
        }

        /// <summary>
        /// 绑定串口事件
        /// </summary>
        void BindEvents()
        {
            // Bound once in the constructor. The same SerialPort object is reused across Open and
            // Close, so the handlers stay attached.
            this.hpPort.DataReceived += hpPort_DataReceived;
            this.hpPort.ErrorReceived += hpPort_ErrorReceived;
            
        }

        /// <summary>
        /// 处理接收到数据的事件，存入接收缓存
        /// </summary>
        /// <param name="sender">消息发送者</param>
        /// <param name="e">发送的event参数</param>
        internal void hpPort_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            if (IsOpen)
            {
                // Loops until the port is empty, because more bytes can arrive while one chunk is
                // being read.
                while (IsOpen && this.hpPort.BytesToRead > 0)//while循环
                {
                    // Sized to what is available now. Read may return fewer bytes, and only those
                    // are added.
                    byte[] tempBuff = new byte[this.hpPort.BytesToRead];
                    //读取数据添加到tempBuff数组
                    int count = this.hpPort.Read(tempBuff, 0, tempBuff.Length);

                    try
                    {
                        // List<T> is not thread-safe, so it is changed under the lock the caller
                        // takes too. Any exception from adding to it is swallowed.
                        lock (RecBuff)
                        {
                            RecBuff.AddRange(tempBuff.Take(count));
                        }
                    }
                    catch (Exception)
                    {

                    }
                }

            }
            else
            {
                Console.WriteLine("请打开某个串口", "Error");
            }

        }

        void hpPort_ErrorReceived(object sender, SerialErrorReceivedEventArgs e)
        {
            if (ErrorReceived != null)
            {
                ErrorReceived(sender, e);
            }
        }

        /// <summary>
        /// Returns null on success, or a message to show the user on failure. If the port was
        /// already open, it is closed and reopened with the new settings.
        /// </summary>
        public string Open(string PortName, int BaudRate, int ParityBit, int DataBit, int StopBit)
        {
            try
            {
                if (this.IsOpen)
                {
                    this.hpPort.Close();
                }

                this.hpPort.PortName = PortName;
                this.hpPort.BaudRate = BaudRate;
                // ParityBit and StopBit are the integer values from Constant.UartParityDic and
                // UartStopDic.
                this.hpPort.Parity = (Parity)ParityBit;
                this.hpPort.DataBits = DataBit;
                this.hpPort.StopBits = (StopBits)StopBit;


                // Read and write buffers of 1 MiB, which is 1048576 bytes.
                this.hpPort.ReadBufferSize = 1048576;
                this.hpPort.WriteBufferSize = 1048576;
                this.hpPort.ReadTimeout = 500;
                this.hpPort.WriteTimeout = 500;
                this.hpPort.Open();
                // Stale bytes in the driver buffers or in RecBuff are dropped, so the first data
                // read belongs to this session.
                this.hpPort.DiscardInBuffer();
                this.hpPort.DiscardOutBuffer();
                lock (RecBuff)
                {
                    RecBuff.Clear();
                }
                return null;
            }
            catch (Exception e)
            {
                // The error is matched on text from a Chinese system message, so on a system in
                // another language it falls through and returns e.Message.
                if (e.Message.Contains("访问被拒绝"))
                {
                    return HpMessage.MSG_UART_USED;
                }
                else if (e.Message.Contains("不存在"))
                {
                    // After a failed Open the port is normally closed, so this check picks between
                    // the two messages.
                    if (this.IsOpen == true)
                    {
                        return HpMessage.MSG_UART_CLOSE_UNCONNECTED;
                    }
                    else
                    {
                        return HpMessage.MSG_UART_OPEN_UNCONNECTED;
                    }


                }
                return e.Message;
            }


        }


        public void Close()
        {
            if (this.IsOpen)
            {
                this.hpPort.Close();

            }
        }
        public bool IsOpen
        {
            get
            {
                return this.hpPort.IsOpen;
            }

        }


        /// <summary>
        /// If the port is closed, this overload opens it with the current settings, and any
        /// exception reaches the caller. The string overload instead returns silently.
        /// </summary>
        public void Write(byte[] buffer)
        {
            if (!this.IsOpen)
            {
                this.hpPort.Open();
            }
            this.hpPort.Write(buffer, 0, buffer.Length);
        }

        public void Write(string msg)
        {
        
            try
            {
                if (!(this.hpPort.IsOpen))
                { return; }

                // How the string becomes bytes depends on Utils.GetBytesByStr.
                byte[] sendBytes = Utils.GetBytesByStr(msg);
                this.hpPort.Write(sendBytes, 0, sendBytes.Length);
            }
            catch (Exception e)
            {
                // The failure reaches the caller, as in the byte[] overload.
                Console.WriteLine(e.ToString());
                throw;
            }

        }

        /// <summary>
        /// Sends the bytes in 50-byte chunks, 30 ms apart, on a worker task, and waits for it. It
        /// returns the total length once all is sent, or 0 when the port is closed or a write fails.
        /// </summary>
        public int WriteForSize(string msg)
        {
            try
            {
                if (!(this.hpPort.IsOpen))
                { return 0; }

                byte[] sendBytes = Utils.GetBytesByStr(msg);
                int maxPackageSize = 50;//将大数据流拆分成小包发送的包大小
                Task.Run(() =>
                {
                    // Example for 120 bytes: chunks of 50, 50 and 20 at offsets 0, 50 and 100.
                    // Total time is about 90 ms plus the write time.
                    int remainingLength = sendBytes.Length;
                    int offset = 0;
                    while (offset < sendBytes.Length)
                    {
                        int packageSize = remainingLength < maxPackageSize ? remainingLength : maxPackageSize; 
                        this.hpPort.Write(sendBytes.Skip(offset).Take(packageSize).ToArray(), 0, packageSize);
                        remainingLength -= packageSize;
                        Utils.Delay(30);
                        offset += maxPackageSize;
                    }
                }).Wait();
                               
                return sendBytes.Length;
            }
            catch (Exception e)
            {
                Console.WriteLine(e.ToString());
                return 0;
            }
        }

        /// <summary>
        /// Same as the string overload, but with 100-byte chunks. A null array throws in the task
        /// and returns 0.
        /// </summary>
        public int WriteForSize(byte[] data)
        {

            try
            {
                if (!(this.hpPort.IsOpen))
                { return 0; }
            
                int maxPackageSize = 100;//将大数据流拆分成小包发送的包大小
                Task.Run(() =>
                {
                    int remainingLength = data.Length;
                    int offset = 0;
                    while (offset < data.Length)
                    {
                        int packageSize = remainingLength < maxPackageSize ? remainingLength : maxPackageSize ;
                        this.hpPort.Write(data.Skip(offset).Take(packageSize).ToArray(), 0, packageSize);
                        remainingLength -= packageSize;
                        Utils.Delay(30);
                        offset += maxPackageSize;
                    }
                }).Wait();
                return data.Length;
            }
            catch (Exception e)
            {
                Console.WriteLine(e.ToString());
                return 0;
            }
        }
    }
}
