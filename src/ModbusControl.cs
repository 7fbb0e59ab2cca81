using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Threading;
using System.Windows.Forms;

namespace TTR_01
{
    /// <summary>
    /// Связь с прибором по Modbus RTU: порт, скорость, адрес и очередь запросов. Requests run one
    /// at a time on a worker thread; the port is open only while there is work, so the modem window
    /// can open it when the program is idle. Results and log lines are raised on the UI thread.
    /// </summary>
    public partial class ModbusControl : UserControl
    {
        public event EventHandler<ModbusControlEventsArg> EndOfGetDiscreteInputs;
        public event EventHandler<ModbusControlEventsArg> EndOfGetHoldingRegisters;
        public event EventHandler<ModbusControlEventsArg> EndOfWriteMultiplyRegisters;
        public event EventHandler<ModbusControlEventsArg> EndOfReadFileRecords;
        public event EventHandler<ModbusAskMessageEventArg> LogMessage;

        /// <summary>
        /// Очередь запросов; also the lock for the port state and Busy
        /// </summary>
        private readonly Queue<ModbusAsk> Asks = new Queue<ModbusAsk>();
        /// <summary>
        /// The worker thread is running
        /// </summary>
        private bool Busy;

        public ModbusControl()
        {
            InitializeComponent();
            cbPort.Items.AddRange(SerialPort.GetPortNames());
        }
        //-----------------------------------------------------------------------

        public string ComPortName
        {
            get { return cbPort.Text; }
            set { cbPort.Text = value; }
        }

        public int UartSpeed
        {
            get { return Convert.ToInt32(cbSpeed.SelectedItem); }
            set { cbSpeed.SelectedItem = value.ToString(); }
        }

        public int ModbusAddr
        {
            get { return (int)nudAddr.Value; }
            set { nudAddr.Value = value; }
        }

        /// <summary>
        /// Ожидание ответа, сек
        /// </summary>
        public int WaitPeriod { get; set; }

        /// <summary>
        /// Выводить обмен в LogMessage
        /// </summary>
        public bool Loging { get; set; }
        //-----------------------------------------------------------------------


        internal bool Request_GetDiscreteInputs(uint tag, ushort addr, uint quant)
        {
            ModbusAsk ask = new ModbusAsk(ModbusAddr, ModbusFunction.READ_DISCRETE_INPUTS, tag);
            ask.SetBuffer_GetDiscrete(addr, quant);
            return Enqueue(ask);
        }

        /// <summary>
        /// nbytes is the number of data bytes expected, two per register
        /// </summary>
        internal bool Request_GetHoldingRegisters(uint tag, ushort addr, uint nbytes)
        {
            ModbusAsk ask = new ModbusAsk(ModbusAddr, ModbusFunction.READ_HOLDING_REGISTERS, tag);
            ask.SetBuffer_Read(addr, nbytes / 2);
            return Enqueue(ask);
        }

        internal bool Request_WriteMultiplyRegisters(uint tag, uint addr, byte[] bytes)
        {
            ModbusAsk ask = new ModbusAsk(ModbusAddr, ModbusFunction.WRITE_MULTIPLE_REGISTERS, tag);
            ask.SetBuffer_WriteRegisters(addr, (uint)bytes.Length / 2, bytes);
            return Enqueue(ask);
        }

        internal bool Request_ReadFileRecords(uint tag, uint[] fileNums, uint[] recNums, uint[] recLens)
        {
            ModbusAsk ask = new ModbusAsk(ModbusAddr, ModbusFunction.READ_FILE_RECORD, tag);
            ask.SetBuffer_ReadRecords(fileNums, recNums, recLens);
            return Enqueue(ask);
        }
        //-----------------------------------------------------------------------


        /// <summary>
        /// Opens the port if needed, queues the request and starts the worker. False if the port
        /// cannot be opened.
        /// </summary>
        private bool Enqueue(ModbusAsk ask)
        {
            lock (Asks)
            {
                if (!serialPort.IsOpen)
                {
                    try
                    {
                        serialPort.PortName = ComPortName;
                        serialPort.BaudRate = UartSpeed;
                        serialPort.Open();
                    }
                    catch (Exception ex)
                    {
                        Log(ComPortName + ": " + ex.Message);
                        return false;
                    }
                }
                Asks.Enqueue(ask);
                if (!Busy)
                {
                    Busy = true;
                    new Thread(Work) { IsBackground = true }.Start();
                }
            }
            return true;
        }
        //-----------------------------------------------------------------------


        private void Work()
        {
            while (true)
            {
                ModbusAsk ask;
                lock (Asks)
                {
                    if (Asks.Count == 0)
                    {
                        Busy = false;
                        return;
                    }
                    ask = Asks.Dequeue();
                }

                object answer = null;
                bool notError = Exchange(ask);
                EventHandler<ModbusControlEventsArg> handler;
                switch (ask.Function)
                {
                    case ModbusFunction.READ_DISCRETE_INPUTS:
                        handler = EndOfGetDiscreteInputs;
                        if (notError) answer = Data(ask.Buff_Answer, 3, (int)ask.BytesToReturn);
                        break;

                    case ModbusFunction.READ_HOLDING_REGISTERS:
                        handler = EndOfGetHoldingRegisters;
                        if (notError) answer = Data(ask.Buff_Answer, 3, (int)ask.BytesToReturn);
                        break;

                    case ModbusFunction.WRITE_MULTIPLE_REGISTERS:
                        handler = EndOfWriteMultiplyRegisters;
                        break;

                    default:
                        handler = EndOfReadFileRecords;
                        if (notError)
                        {
                            // Each sub-response: length byte, reference type byte, then the data.
                            byte[][] recs = new byte[ask.RecordsToReturn.Length][];
                            int pos = 3;
                            for (int i = 0; i < recs.Length; i++)
                            {
                                recs[i] = Data(ask.Buff_Answer, pos + 2, ask.RecordsToReturn[i]);
                                pos += 2 + recs[i].Length;
                            }
                            answer = recs;
                        }
                        break;
                }

                ModbusControlEventsArg ea = new ModbusControlEventsArg(notError, ask.RequestTag, answer);
                // The port is closed after the handler, so a request it queues keeps the port open.
                Post(delegate
                {
                    if (handler != null)
                        handler(this, ea);
                    lock (Asks)
                    {
                        if (!Busy)
                            serialPort.Close();
                    }
                });
            }
        }
        //-----------------------------------------------------------------------


        /// <summary>
        /// Sends the request with its CRC and reads the reply into Buff_Answer. True for a whole
        /// reply from the right address and function with a good CRC.
        /// </summary>
        private bool Exchange(ModbusAsk ask)
        {
            byte[] req = ask.Buff_Request;
            byte[] ans = ask.Buff_Answer;
            byte fail = (byte)((byte)ask.Function | 0x80);
            int n = ask.BytesToSend;
            int got = 0;

            ushort crc = Crc(req, n);
            req[n++] = (byte)crc;
            req[n++] = (byte)(crc >> 8);
            Log("TX: " + Hex(req, n));

            try
            {
                serialPort.DiscardInBuffer();
                serialPort.Write(req, 0, n);
                DateTime end = DateTime.Now.AddSeconds(WaitPeriod);
                // An exception reply is 5 bytes: address, function | 0x80, code and CRC.
                while (got < ask.BytesToRead && !(got >= 5 && ans[1] == fail))
                {
                    serialPort.ReadTimeout = Math.Max(1, (int)(end - DateTime.Now).TotalMilliseconds);
                    got += serialPort.Read(ans, got, ask.BytesToRead - got);
                }
            }
            catch (Exception)
            {
                // A timeout ends the reply with what has come so far.
            }

            if (got == 0)
            {
                Log("Нет ответа");
                return false;
            }
            Log("RX: " + Hex(ans, got));
            if (Crc(ans, got) != 0)
            {
                Log("Ошибка CRC");
                return false;
            }
            if (got == 5 && ans[1] == fail)
            {
                Log("Ошибка " + ans[2].ToString("X2"));
                return false;
            }
            if (got != ask.BytesToRead || ans[0] != (byte)ask.SerialAddr || ans[1] != (byte)ask.Function)
            {
                Log("Неверный ответ");
                return false;
            }
            return true;
        }
        //-----------------------------------------------------------------------


        /// <summary>
        /// CRC-16/MODBUS; over a frame with its own CRC it gives 0
        /// </summary>
        private static ushort Crc(byte[] buf, int len)
        {
            ushort crc = 0xFFFF;
            for (int i = 0; i < len; i++)
            {
                crc ^= buf[i];
                for (int b = 0; b < 8; b++)
                    crc = (ushort)((crc & 1) != 0 ? (crc >> 1) ^ 0xA001 : crc >> 1);
            }
            return crc;
        }

        private static byte[] Data(byte[] buf, int offset, int len)
        {
            byte[] data = new byte[len];
            Array.Copy(buf, offset, data, 0, len);
            return data;
        }

        private static string Hex(byte[] buf, int len)
        {
            return BitConverter.ToString(buf, 0, len).Replace('-', ' ');
        }

        private void Log(string message)
        {
            if (Loging && LogMessage != null)
                Post(delegate { LogMessage(this, new ModbusAskMessageEventArg(message)); });
        }

        /// <summary>
        /// Runs on the UI thread; dropped once the window is closed
        /// </summary>
        private void Post(MethodInvoker method)
        {
            try
            {
                BeginInvoke(method);
            }
            catch (InvalidOperationException)
            {
            }
        }
    }
}
