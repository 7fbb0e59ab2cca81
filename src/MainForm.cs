/*
 * Runs the main window of a Modbus client for one device. Button and checkbox handlers start
 * requests through the modbusCtrl wrappers, and each request carries a numeric tag. The EndOf*
 * event handlers switch on that tag and hand the reply to a child control or to a step method
 * here. Multi-step jobs (reading all settings, reading the hourly archive, loading firmware) move
 * forward one reply at a time: each reply handler issues the next request, and the job's progress
 * lives in fields of the form. OnResult and timerResult briefly color the button of the finished
 * job and later reset it.
 */
namespace TTR_01
{
    using System;
    using System.Data;
    using System.Drawing;
    using System.IO;
    using System.IO.Ports;
    using System.Text;
    using System.Threading;
    using System.Windows.Forms;
    using System.Xml;


    public partial class MainForm : Form
    {
        /// <summary>
        /// Mirrors tbLog.Visible and is flipped only by the Ctrl+Alt+L handler; while false, Log
        /// writes nothing.
        /// </summary>
        private   bool tbLogVisible = false;

        /// <summary>
        /// Countdown slots in seconds, indexed by result tag. Slots 1 to 9 map to buttons in
        /// ResultSetColor, and slot 15 holds the status label text; timerResult_Tick counts them
        /// down and resets each one that reaches zero.
        /// </summary>
        private int[] ResultTimer = new int[16];

        /// <summary>
        /// True while the chained settings read started by btGetParams is running; any failed step
        /// or the final step clears it, which ends the chain.
        /// </summary>
        private   bool IsLoadingAllParams = false;
        /// <summary>
        /// Last travel value entered in the drive dialog; it is loaded from and saved to the user
        /// settings so the dialog reopens with it.
        /// </summary>
        private int UpDownValue;

        /// <summary>
        /// Next archive record number to request, walking backwards through a ring of records
        /// numbered 0 to 895.
        /// </summary>
        private int HrecCurr = 0;
        /// <summary>
        /// Record number at which the archive read stops: the one after the newest, which is the
        /// last slot left once the ring has been walked backwards.
        /// </summary>
        private int HrecStop = 0;
        /// <summary>
        /// Records per archive request: 1 or 7, chosen in OnGet_Hhdr.
        /// </summary>
        private int HrecNrec = 0;

        /// <summary>
        /// Firmware image read by LoadFileArray; its length is a nonzero multiple of 1024, and
        /// get_buff and the verify loop depend on that.
        /// </summary>
        private byte[] FileArray = null;
        /// <summary>
        /// Byte offset of the current 1024-byte page within FileArray during loading and
        /// verification.
        /// </summary>
        private int AddrPage = 0;
        /// <summary>
        /// Byte offset of the current 128-byte chunk within the page; it steps 0, 128, ... 896 and
        /// is then reset.
        /// </summary>
        private int AddrBuff = 0;

        /// <summary>
        /// Only builds the designer controls; settings and child-control data are applied later in
        /// MainForm_Load.
        /// </summary>
        public MainForm()
        {
            InitializeComponent();
        }
        //-----------------------------------------------------------------------


        private void MainForm_Load(object sender, EventArgs e)
        {
            // Reload discards any unsaved in-memory changes, so the values below come from the
            // stored user settings.
            Properties.Settings.Default.Reload();

            // Serial port, speed, address and reply wait are copied into modbusCtrl before any
            // request can be sent.
            modbusCtrl.ComPortName  = Properties.Settings.Default.ComPortName;
            modbusCtrl.UartSpeed    = Properties.Settings.Default.UartSpeed;
            modbusCtrl.ModbusAddr   = Properties.Settings.Default.ModbusAddr;
            modbusCtrl.WaitPeriod   = Properties.Settings.Default.WaitPeriod;
            UpDownValue             = Properties.Settings.Default.UpDownValue;

            modemCtrl.PhoneNumber     = Properties.Settings.Default.PhoneNumber;
            
            // A maximized window ignores the saved bounds; otherwise the saved bounds are used
            // only when they pass the check below.
            if (Properties.Settings.Default.MainMaximized)
            {
                this.WindowState = FormWindowState.Maximized;
            }
            else
            {
                int left    = Properties.Settings.Default.MainLeft;
                int top     = Properties.Settings.Default.MainTop;
                int width   = Properties.Settings.Default.MainWidth;
                int height  = Properties.Settings.Default.MainHeight;

                // A negative position or a zero size (for example before the first save) keeps the
                // designer's centered start position.
                if ( (left >= 0) && (top >= 0) && (width > 0) && (height > 0) )
                {
                    // StartPosition must be Manual, or the form would still be centered and
                    // Location ignored.
                    StartPosition   = FormStartPosition.Manual;
                    Location        = new Point(left, top);
                    Size            = new Size(width, height);
                }
            }

            // These five controls receive the form so they can call back into it, for example
            // through On_Param or the register wrappers.
            currCtrl .Init_Data(this);
            devcCtrl .Init_Data(this);
            contCtrl .Init_Data(this);
            pumpCtrl .Init_Data(this);
            weekCtrl .Init_Data(this);

            chartCurrCtrl.Init_Data();
            hrecCtrl.Init_Data();


            // EnableButtons also sets this, unchecks chbGetCurr and hides the progress bar,
            // leaving a ready idle state.
            ButtonsEnabled = true;

            EnableButtons();

            // The product version of the running assembly is appended to the designer's title.
            this.Text += " верс. " + Application.ProductVersion;
        }
        //-----------------------------------------------------------------------


        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {

            // Mirrors MainForm_Load so the next start reopens with the same port, address, wait,
            // drive value, phone number and window state.
            Properties.Settings.Default.UartSpeed       = modbusCtrl.UartSpeed;
            Properties.Settings.Default.ModbusAddr      = modbusCtrl.ModbusAddr;
            Properties.Settings.Default.ComPortName     = modbusCtrl.ComPortName;
            Properties.Settings.Default.WaitPeriod      = modbusCtrl.WaitPeriod;
            Properties.Settings.Default.UpDownValue     = UpDownValue;

            Properties.Settings.Default.PhoneNumber     = modemCtrl.PhoneNumber;

            // When the window is maximized, the saved location and size are the maximized ones,
            // but MainForm_Load skips them because of this flag.
            Properties.Settings.Default.MainMaximized   = (this.WindowState == FormWindowState.Maximized);
            Properties.Settings.Default.MainLeft        = this.Location.X;
            Properties.Settings.Default.MainTop         = this.Location.Y;
            Properties.Settings.Default.MainWidth       = this.Size.Width;
            Properties.Settings.Default.MainHeight      = this.Size.Height;

            // Persists all the settings above in one write; nothing is saved if the process ends
            // without closing the form.
            Properties.Settings.Default.Save();
        }
        //-----------------------------------------------------------------------


        private void tbLog_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            // Wired to both tbLog and tbAbout, so the hidden log can be toggled from the about
            // page, where tbAbout has focus.
            if (e.KeyCode == Keys.L && e.Modifiers == (Keys.Control | Keys.Alt))
            {
                tbLogVisible = !tbLogVisible;

                tbLog.Visible = tbLogVisible;
                // The log is docked Fill over tbAbout, so showing it covers the about text.
                tbLog.Invalidate();
            }
        }
        //-----------------------------------------------------------------------


        private void Log(string msg)
        {
            // Messages sent while the log is hidden are dropped, not buffered.
            if (tbLogVisible)
            {
                // A null message writes only a line break, which gives a blank separator line.
                if (msg == null)
                {
                    tbLog.AppendText("\r\n");
                    return;
                }
                // Each line is prefixed with local time down to milliseconds, for example
                // 14:05:30.123 | text.
                DateTime now = DateTime.Now;
                tbLog.AppendText(now.ToString("HH:mm:ss.fff"));

                tbLog.AppendText(" | " + msg + "\r\n");
            }
        }
        //-----------------------------------------------------------------------


        private void ResultSetColor(int tag, Color color)
        {
            // Maps a result tag to its button and paints it. Tags 0 and 10 to 15 match no case and
            // change nothing; timerResult_Tick calls this for every expired slot, so the unmapped
            // tags are harmless.
            switch (tag)
            {
                case 1:
                    btGetCurr.BackColor = color;
                    break;

                case 2:
                    btGetParams.BackColor = color;
                    break;

                case 3:
                    btSetClock.BackColor = color;
                    break;

                case 4:
                    btStartLoader.BackColor = color;
                    break;

                case 5:
                    chbGetArchH.BackColor = color;
                    break;

                // фиксация таймера кнопки UpDown
                case 6:
                    btUpDown.BackColor = color;
                    break;

                 case 7:
                    btExcel.BackColor = color;
                    break;

                    // фиксация таймера кнопки XML
                case 8:
                    btSaveXml.BackColor = color;
                    break;

                case 9:
                    btLoadXml.BackColor = color;
                    break;

                default:
                    break;
            }
        }
        //-----------------------------------------------------------------------


        private void OnResult(bool NotError, int tag)
        {
            int sec = 5;

            // Indicators are held at least 5 s, or one second longer than the reply wait when that
            // wait is over 5 s. A WaitPeriod of 10 s gives 11 s.
            if (modbusCtrl.WaitPeriod > 5)
                sec = modbusCtrl.WaitPeriod + 1;

            // A new result for the same tag restarts its countdown rather than adding to it.
            ResultTimer[tag] = sec;

            // Green for success and tomato red for failure; timerResult_Tick later restores the
            // grey that matches the controls' background.
            ResultSetColor(tag, NotError ? Color.LightGreen : Color.Tomato);

            // Starting an already running timer keeps it running, so several overlapping results
            // share one timer.
            timerResult.Start();
        }
        //-----------------------------------------------------------------------


        internal void SetMessage(string message)
        {
            // Every status message is also logged, and slot 15 is armed so the label returns to
            // the idle text after the hold time.
            Log(message);
            lbMessage.Text = message;
            OnResult(true, 15);
        }
        //-----------------------------------------------------------------------


        private void timerResult_Tick(object sender, EventArgs e)
        {
            // Restores the same grey (224,224,224) that the designer gives the child panels.
            Color color = Color.FromArgb(0xe0, 0xe0, 0xe0);
            // Stays true only if no slot was above zero at the start of this tick; only then does
            // the timer stop.
            bool stop = true;

            for (int tag = 0; tag < 16; tag++)
            {
                // A slot that counts down from 1 to 0 on this tick still keeps the timer alive, so
                // its reset happens on the next tick; a hold of 5 therefore clears on the sixth
                // tick.
                if (ResultTimer[tag] > 0)
                {
                    ResultTimer[tag]--;
                    stop = false;
                    continue;
                }

                // Slot 15 is the status label, not a button, so it is reset by text rather than
                // color.
                if (tag == 15)
                    lbMessage.Text = "Готов";
                else
                    ResultSetColor(tag, color);
            }

            // Every expired slot is reset again on each tick until all are zero, which is why the
            // loop needs no per-slot done flag.
            if (stop)
            {
                Log("\r\n");
                timerResult.Stop();
                // A forced collection and a wait for finalizers run once, when all indicators have
                // gone idle.
                GC.Collect();
                GC.WaitForPendingFinalizers();
            }
        }
        //-----------------------------------------------------------------------


        public bool ButtonsEnabled { get; set; }


        /// <summary>
        /// Locks the action buttons while a multi-step job runs. Callers that still need one
        /// control, such as Hrec_Request, re-enable it afterwards.
        /// </summary>
        private void DisableButtons()
        {
            bool enab = false;

            ButtonsEnabled = enab;

            btGetCurr.Enabled = enab;
            btGetParams.Enabled = enab;
            btSetClock.Enabled = enab;
            btStartLoader.Enabled = enab;
            btUpDown.Enabled = enab;
            btExcel.Enabled = enab;
            btSaveXml.Enabled = enab;
            btLoadXml.Enabled = enab;
            btPrintArchH.Enabled = enab;

            // Unchecking fires chbGetCurr_CheckedChanged, which disables timerCurr, so polling of
            // current values stops.
            chbGetCurr.Checked = false;
            chbGetCurr.Enabled = enab;
        }
        //-----------------------------------------------------------------------


        private void EnableButtons()
        {
            // Counterpart of DisableButtons, called when a job ends or fails; the checkbox toggles
            // chbGetArchH and chbChartArchH are not touched by either method.
            bool enab = true;

            ButtonsEnabled = enab;

            btGetCurr.Enabled = enab;
            btGetParams.Enabled = enab;
            btSetClock.Enabled = enab;
            btStartLoader.Enabled = enab;
            btUpDown.Enabled = enab;
            btExcel.Enabled = enab;
            btSaveXml.Enabled = enab;
            btLoadXml.Enabled = enab;
            btPrintArchH.Enabled = enab;

            // Any running current-value poll is also stopped here, so finishing another job ends
            // polling.
            chbGetCurr.Checked = false;
            chbGetCurr.Enabled = enab;

            // Hides the firmware progress bar that StartDownload shows.
            progressBar.Visible = false;
        }
        //-----------------------------------------------------------------------




        #region MODBUS
        //-----------------------------------------------------------------------


        private void modbusCtrl_LogMessage(object sender, ModbusAskMessageEventArg e)
        {
            // Passes modbusCtrl's own traffic messages to the log, which keeps them only while it
            // is visible.
            Log(e.Message);
        }
        //-----------------------------------------------------------------------


        #region GetDiscreteInputs
        public void GetDiscreteInputs(uint tag, ushort addr, uint quant)
        {
            // When the request cannot be started, a failed completion with the same tag is sent
            // straight to the handler, so callers see one error path whether the failure happens
            // now or on reply.
            if (!modbusCtrl.Request_GetDiscreteInputs(tag, addr, quant))
            {
                this.modbusCtrl_EndOfGetDiscreteInputs(this, new ModbusControlEventsArg(false, tag, null));
            }
        }
        //-----------------------------------------------------------------------


        private void modbusCtrl_EndOfGetDiscreteInputs(object sender, ModbusControlEventsArg e)
        {
            // Only tag 20000 is handled; other tags are ignored. The reply object is cast to a
            // byte array.
            switch (e.Tag)
            {
                case 20000:
                    currCtrl.OnGet_Discrete(e.NotError, (byte[])e.AnswerObject);
                    break;

                default:
                    break;
            }
        }
        //-----------------------------------------------------------------------
        #endregion


        #region GetHoldingRegisters

        internal void GetHoldingRegisters(uint tag, ushort addr, uint nregs)
        {
            // The count is doubled before it is passed on, so callers give register counts; 4
            // registers become 8.
            if (!modbusCtrl.Request_GetHoldingRegisters(tag, addr, nregs * 2))
            {
                // Same synchronous failure path as GetDiscreteInputs, keyed by the caller's tag.
                this.modbusCtrl_EndOfGetHoldingRegisters(this, new ModbusControlEventsArg(false, tag, null));
            }
        }
        //-----------------------------------------------------------------------


        private void modbusCtrl_EndOfGetHoldingRegisters(object sender, ModbusControlEventsArg e)
        {
            // Dispatches holding-register replies by the request tag. Tags with no case are
            // dropped silently, so a new read needs both a tag and a case here.
            switch (e.Tag)
            {
                case 40000:
                    devcCtrl.OnGet_Vers(e.NotError, (byte[])e.AnswerObject);
                    break;

                case 40300:
                    devcCtrl.OnGet_Idnt(e.NotError, (byte[])e.AnswerObject);
                    break;

                case 40600:
                    devcCtrl.OnGet_Comm(e.NotError, (byte[])e.AnswerObject);
                    break;

                case 41100:
                    contCtrl.OnGet_Cont(e.NotError, (byte[])e.AnswerObject);
                    break;

                case 41300:
                    pumpCtrl.OnGet_Pump(e.NotError, (byte[])e.AnswerObject);
                    break;

                case 41600:
                    weekCtrl.OnGet_Week(e.NotError, (byte[])e.AnswerObject);
                    break;

                case 42100:
                    OnGet_Hhdr(e.NotError, (byte[])e.AnswerObject);
                    break;

                case 43100:
                    currCtrl.OnGet_Curr(e.NotError, (byte[])e.AnswerObject);
                    break;

                // The three firmware-loader read tags all go through OnDownload, which tells them
                // apart again by tag.
                case 80000:
                case 80002:
                case 80006:
                    OnDownload((int)e.Tag, e.NotError, (byte[])e.AnswerObject);
                    break;

                default:
                    break;
            }
        }
        //-----------------------------------------------------------------------
        #endregion GetHoldingRegisters


        #region WriteMultiplyRegisters
        //-----------------------------------------------------------------------
        
        public void WriteHoldingRegister(int tag, int addr, int reg)
        {
            // One register, sent high byte first; only the low 16 bits of reg are kept, so 0x1234
            // becomes 0x12, 0x34.
            byte[] regv = new byte[2];
            regv[0] = (byte)(reg >> 8);
            regv[1] = (byte)(reg);

            // The tag and address are cast to uint; the failure path reports to the write handler
            // with the same tag.
            if (!modbusCtrl.Request_WriteMultiplyRegisters((uint)tag, (uint)addr, regv))
            {
                this.modbusCtrl_EndOfWriteMultiplyRegisters(this, new ModbusControlEventsArg(false, (uint)tag, null));
            }
        }
        //-----------------------------------------------------------------------
        
        public void WriteHoldingRegisters(uint tag, ushort addr, ushort[] regs)
        {
            // Each ushort becomes two bytes, high byte first, so three registers give six bytes;
            // an empty array gives an empty payload.
            byte[] regv = new byte[regs.Length * 2];

            for (int i = 0; i < regs.Length; i++)
            {
                regv[2 * i] = (byte)(regs[i] >> 8);
                regv[2 * i + 1] = (byte)(regs[i]);
            }

            // When the request cannot be started, the failure is reported synchronously through
            // the completion handler, as in the read wrappers.
            if (!modbusCtrl.Request_WriteMultiplyRegisters(tag, addr, regv))
            {
                this.modbusCtrl_EndOfWriteMultiplyRegisters(this, new ModbusControlEventsArg(false, tag, null));
            }
        }
        //-----------------------------------------------------------------------
        
        private void modbusCtrl_EndOfWriteMultiplyRegisters(object sender, ModbusControlEventsArg e)
        {
            // Routes write acknowledgements by tag; writes carry no data back, so only the success
            // flag is passed on.
            switch (e.Tag)
            {
                case 40305:
                    devcCtrl.OnSet_User(e.NotError);
                    break;

                case 40601:
                    devcCtrl.OnSet_Comm(e.NotError);
                    break;

                case 41100:
                    contCtrl.OnSet_Cont(e.NotError);
                    break;

                case 41301:
                    pumpCtrl.OnSet_Pump(e.NotError);
                    break;

                case 41601:
                    weekCtrl.OnSet_Week(e.NotError);
                    break;

                case 43101:
                    OnSet_Clock(e.NotError);
                    break;

                case 43109:
                    OnUpDown(e.NotError);
                    break;

                // Firmware-loader write steps; OnDownload receives null data for them.
                case 80001:
                case 80003:
                case 80004:
                case 80005:
                case 80007:
                    OnDownload((int)e.Tag, e.NotError, null);
                    break;

                default:
                    break;
            }
        }
        //-----------------------------------------------------------------------
        #endregion

        #region GetFileRecords

        public void GetFileRecords(uint tag, uint[] nFileNum, uint[] nRecNum, uint[] nRecLen)
        {
            // The three arrays are passed on as they are, one entry per requested record;
            // Hrec_Request builds them with equal lengths.
            if (!modbusCtrl.Request_ReadFileRecords(tag, nFileNum, nRecNum, nRecLen))
            {
                this.modbusCtrl_EndOfReadFileRecords(this, new ModbusControlEventsArg(false, tag, null));
            }
        }
        //-----------------------------------------------------------------------
        
        private void modbusCtrl_EndOfReadFileRecords(object sender, ModbusControlEventsArg e)
        {
            // Only tag 60001 (archive records) is handled, and its reply is cast to one byte array
            // per record.
            switch (e.Tag)
            {
                case 60001:
                    OnGet_Hrec(e.NotError, (byte[][])e.AnswerObject);
                    break;

                default:
                    break;
            }
        }
        #endregion GetFileRecords
        //-----------------------------------------------------------------------


        public string GetPortName()
        {
            // Exposes the configured port name read from modbusCtrl.
            return modbusCtrl.ComPortName;
        }
        //-----------------------------------------------------------------------


        public void SetBaudRateAndWait(int baudRate, int waitPeriod)
        {
            // Changes speed and reply wait on modbusCtrl directly; the wait also lengthens the
            // indicator hold in OnResult.
            modbusCtrl.UartSpeed = baudRate;
            modbusCtrl.WaitPeriod = waitPeriod;
        }
        //-----------------------------------------------------------------------
        #endregion MODBUS

        #region Get_Curr
        //-----------------------------------------------------------------------

        internal void On_Curr(uint tag, bool NotError, int[] temprs)
        {
            // Result callback for the current-values pair. A successful discrete read (20000)
            // triggers the register read, so one click gives discrete inputs first and then
            // current values.
            switch (tag)
            {
                case 20000:
                    if (!NotError)
                        SetMessage("Ошибка при получении дискретных значений");
                    if (NotError)
                        Get_Curr();
                    break;

                // Only a successful register read adds a point to the live temperature chart.
                case 43100:
                    if (!NotError)
                        SetMessage("Ошибка при получении текущих значений");
                    if (NotError)
                        chartCurrCtrl.AddSample(temprs);
                    break;

                default:
                    break;
            }

            // Both steps color the read-current button, so a failed second step turns it red after
            // the green of the first.
            OnResult(NotError, 1);
        }
        //-----------------------------------------------------------------------

        private void Get_Curr()
        {
            // currCtrl issues the actual register request; its result arrives back through
            // On_Curr.
            SetMessage("Получение текущих значений");
            currCtrl.Get_Curr();
        }
        //-----------------------------------------------------------------------

        private void Get_Discrete()
        {
            SetMessage("Получение дискретных значений");
            currCtrl.Get_Discrete();
        }
        //-----------------------------------------------------------------------

        private void btGetCurr_Click(object sender, EventArgs e)
        {
            // A manual read starts with the discrete inputs; On_Curr chains the register read
            // after it.
            Get_Discrete();
        }
        //-----------------------------------------------------------------------

        private void chbGetCurr_CheckedChanged(object sender, EventArgs e)
        {
            // Starting a poll clears the chart, so it shows only samples from this run.
            if (chbGetCurr.Checked)
            {
                chartCurrCtrl.Clear();
            }

            // The 2000 ms timer repeats Get_Discrete; each tick starts a new read pair without
            // waiting for the previous pair to finish.
            timerCurr.Enabled = chbGetCurr.Checked;

            if (timerCurr.Enabled)
                Get_Discrete();
        }
        //-----------------------------------------------------------------------

        private void timerCurr_Tick(object sender, EventArgs e)
        {
            // One discrete-then-current read pair per tick while polling is on.
            Get_Discrete();
        }
        //-----------------------------------------------------------------------

        private void chbChartCurr_CheckedChanged(object sender, EventArgs e)
        {
            // The table and the chart share the same area, so sending one to the back shows the
            // other.
            if (chbChartCurr.Checked)
            {
                currCtrl.SendToBack();
            }
            else
            {
                chartCurrCtrl.SendToBack();
            }
        }
        //-----------------------------------------------------------------------

        #endregion Get_Curr


        #region Get_Param
        //-----------------------------------------------------------------------

        private void btGetParams_Click(object sender, EventArgs e)
        {
            // Setting the flag before calling On_Param with tag 0 starts the chain; the same call
            // with the flag false does nothing.
            IsLoadingAllParams = true;
            On_Param(0, true);
        }
        //-----------------------------------------------------------------------

        internal void On_Param(int tag, bool NotError)
        {
            // Any failure clears the flag, so the case below stops there and buttons are
            // re-enabled at the end.
            if (!NotError)
            {
                IsLoadingAllParams = false;
            }

            // Each successful read case starts the next read while the flag is set, in this order:
            // version, identification, communication, contour, pumps, week. Write tags (40305,
            // 40601, 41101, 41301, 41601) only report errors.
            switch (tag)
            {
                // Buttons stay disabled for the whole chain and come back only when the flag
                // clears.
                case 0:
                    if (!IsLoadingAllParams)
                        break;
                    DisableButtons();
                    SetMessage("Получение версии ПО");
                    devcCtrl.Get_Vers();
                    break;

                // The chain advances only when On_Param is called with the tag of the finished
                // step and success.
                case 40000:
                    if (!NotError)
                    {
                        SetMessage("Ошибка при получении версии ПО");
                    }
                    else
                    {
                        if (IsLoadingAllParams)
                        {
                            SetMessage("Получение данных идентификации");
                            devcCtrl.Get_Idnt();
                        }
                    }
                    break;

                case 40300:
                    if (!NotError)
                    {
                        SetMessage("Ошибка при получении данных идентификации");
                    }
                    else
                    {
                        if (IsLoadingAllParams)
                        {
                            SetMessage("Получение параметров связи");
                            devcCtrl.Get_Comm();
                        }
                    }
                    break;

                // Write results come through here too but never start a chain step.
                case 40305:
                    if (!NotError)
                        SetMessage("Ошибка при установке текста идентификации");
                    break;

                case 40600:
                    if (!NotError)
                    {
                        SetMessage("Ошибка при получении параметров связи");
                    }
                    else
                    {
                        if (IsLoadingAllParams)
                        {
                            SetMessage("Получение настроек контура");
                            contCtrl.Get_Cont();
                        }
                    }
                    break;

                case 40601:
                    if (!NotError)
                        SetMessage("Ошибка при установке параметра связи");
                    break;

                // The two identical checks keep the message and the pump request separate; both
                // run only while the chain is active.
                case 41100:
                    if (!NotError)
                    {
                        SetMessage("Ошибка при получении настроек контура");
                    }
                    else
                    {
                        // Далее идут настройки управления насосами

                        if (IsLoadingAllParams)
                        {
                            SetMessage("Получение параметров управления насосами");
                        }

                        if (IsLoadingAllParams)
                        {
                            pumpCtrl.Get_Pump();
                        }
                    }
                    break;

                case 41101:
                    if (!NotError)
                        SetMessage("Ошибка при установке настройки контура");
                    break;

                case 41300:

                    if (!NotError)
                    {
                        SetMessage("Ошибка при получении параметров управления насосами");
                    }
                    else
                    {
                        // Если все настройки получены и получение всех настроек не отменилось

                        if (IsLoadingAllParams)
                        {
                            SetMessage("Получение значений недельной программы");
                        }

                        if (IsLoadingAllParams)
                        {
                            weekCtrl.Get_Week();
                        }
                    }
                    break;


                case 41301:
                    if (!NotError)
                        SetMessage("Ошибка при установке параметра управления насосами");
                    break;

                // The week program is the last step: success or failure, the chain ends here.
                case 41600:
                    if (!NotError)
                        SetMessage("Ошибка при получении значений недельной программы");
                    else
                        SetMessage("Получены настройки модуля");

                    // Clearing the flag lets the check below re-enable the buttons.
                    IsLoadingAllParams = false;
                    break;

                case 41601:
                    if (!NotError)
                        SetMessage("Ошибка при установке значения недельной программы");
                    break;

                default:
                    break;
            }

            // Reached after every case, so single writes and failed steps also restore the
            // buttons, which also stops any current-value poll.
            if (!IsLoadingAllParams)
                EnableButtons();

            // All settings results share slot 2, the read-settings button.
            OnResult(NotError, 2);
        }
        //-----------------------------------------------------------------------
        #endregion Get_Param

        #region OnUpDown
        //-----------------------------------------------------------------------

        private void btUpDown_Click(object sender, EventArgs e)
        {
            // The dialog opens with the last used value, so a repeat command needs only
            // confirmation.
            DriveClapan dc = new DriveClapan(UpDownValue);

            // Only OK stores the value and sends the command; a cancel leaves UpDownValue
            // unchanged.
            if (DialogResult.OK == dc.ShowDialog())
            {
                UpDownValue = dc.Value;
                SetMessage("Команда движения привода");
                WriteHoldingRegister(43109, 3108, UpDownValue);
            }
            // The dialog is disposed on both paths.
            dc.Dispose();
        }
        //-----------------------------------------------------------------------
        
        private void OnUpDown(bool NotError)
        {
            // Write acknowledgement for tag 43109; slot 6 colors the drive button.
            if (!NotError)
                SetMessage("Ошибка при выполнении команды движения привода");

            OnResult(NotError, 6);
        }
        //-----------------------------------------------------------------------
        #endregion OnUpDown
        #region Clock
        //-----------------------------------------------------------------------

        private void SetClock()
        {
            // Four registers: weekday, then three registers that each pack two byte-sized fields.
            ushort[] regWr = new ushort[4];

            DateTime now = DateTime.Now;

            // .NET numbers Sunday 0, while this mapping sends Monday as 1 through Sunday as 7.
            switch (now.DayOfWeek)
            {
                case DayOfWeek.Monday:
                    regWr[0] = 1;
                    break;

                case DayOfWeek.Tuesday:
                    regWr[0] = 2;
                    break;

                case DayOfWeek.Wednesday:
                    regWr[0] = 3;
                    break;

                case DayOfWeek.Thursday:
                    regWr[0] = 4;
                    break;

                case DayOfWeek.Friday:
                    regWr[0] = 5;
                    break;

                case DayOfWeek.Saturday:
                    regWr[0] = 6;
                    break;

                case DayOfWeek.Sunday:
                    regWr[0] = 7;
                    break;
            }

            // Low byte is the minute and high byte the second; at minute 5 and second 30 the
            // register is 5 | 30 << 8 = 7685 (0x1E05).
            regWr[1] = (ushort)(now.Minute | (now.Second << 8));
            regWr[2] = (ushort)(now.Day | (now.Hour << 8));
            // The year is sent as an offset from 2000 in the low byte, so only years 2000 to 2255
            // fit in it.
            regWr[3] = (ushort)((now.Year - 2000) | (now.Month << 8));

            // The acknowledgement arrives with tag 43101 and goes to OnSet_Clock.
            WriteHoldingRegisters(43101, 3100, regWr);
        }
        //-----------------------------------------------------------------------

        private void OnSet_Clock(bool NotError)
        {
            // Only colors the clock button; no message is shown for this write.
            OnResult(NotError, 3);
        }
        //-----------------------------------------------------------------------

        private void btSetClock_Click(object sender, EventArgs e)
        {
            SetClock();
        }
        #endregion Clock
        #region SaveXml
        //-----------------------------------------------------------------------

        private void btSaveXml_Click(object sender, EventArgs e)
        {
            // The dialog suggests a default name built from the device number, and the write below
            // overwrites that file.
            SaveFileDialog saveFile = new SaveFileDialog();

            saveFile.Filter         = "xml файлы (*.xml)|*.xml|все файлы (*.*)|*.*";
            saveFile.DefaultExt     = ".xml";
            saveFile.FileName       = "TTR-01_" + devcCtrl.Get_Number();

            if (saveFile.ShowDialog() == DialogResult.OK)
            {
                // LoadXml accepts only files with this DataSet name, so the two must stay in step.
                DataSet ds = new DataSet("TTR-01A-01USER");

                ds.Tables.Add(devcCtrl.Get_DataTable());
                ds.Tables.Add(contCtrl.Get_DataTable());
                ds.Tables.Add(pumpCtrl.Get_DataTable());
                ds.Tables.Add(weekCtrl.Get_DataTable());
                ds.Tables.Add(currCtrl.Get_DataTable());
                ds.Tables.Add(hrecCtrl.Get_DataTable());
                ds.Tables.Add(chartCurrCtrl.Get_DataTable());

                // WriteSchema stores the table layouts so ReadXml with ReadSchema can rebuild the
                // same tables.
                ds.WriteXml(saveFile.FileName, XmlWriteMode.WriteSchema);

                SetMessage("Записано в " + saveFile.FileName);

                OnResult(true, 8);
            }
        }
        //-----------------------------------------------------------------------
        #endregion SaveXml

        #region LoadXml
        //-----------------------------------------------------------------------


        private void btLoadXml_Click(object sender, EventArgs e)
        {
            // Opens a file written by btSaveXml and pushes each table back into its control.
            OpenFileDialog openFile = new OpenFileDialog();

            openFile.Filter = "xml файлы (*.xml)|*.xml|все файлы (*.*)|*.*";
            openFile.DefaultExt = ".xml";

            if (DialogResult.OK == openFile.ShowDialog())
            {
                DataSet ds = new DataSet();

                // With DTDs prohibited and no resolver, a DTD raises XmlException and no external
                // resources are fetched.
                XmlReaderSettings settings = new XmlReaderSettings();
                settings.DtdProcessing = DtdProcessing.Prohibit;
                settings.XmlResolver = null;

                try
                {
                    using (XmlReader reader = XmlReader.Create(openFile.FileName, settings))
                    {
                        ds.ReadXml(reader, XmlReadMode.ReadSchema);
                    }
                }
                catch (XmlException)
                {
                    // Not well-formed XML, or a DTD: refused as below, before any control is changed.
                    SetMessage("Неверный файл " + openFile.FileName);
                    OnResult(false, 9);

                    return;
                }

                // A well-formed XML file with a different DataSet name is refused before any
                // control changes.
                if (ds.DataSetName != "TTR-01A-01USER")
                {
                    SetMessage("Неверный файл " + openFile.FileName);
                    OnResult(false, 9);

                    return;
                }

                // Tables are looked up by name, so the names the controls give their tables on
                // save must match these; a missing name yields null.
                devcCtrl.From_DataTable(ds.Tables["Devc"]);
                contCtrl.From_DataTable(ds.Tables["Cont"]);
                pumpCtrl.From_DataTable(ds.Tables["Pump"]);
                weekCtrl.From_DataTable(ds.Tables["Week"]);
                currCtrl.From_DataTable(ds.Tables["Curr"]);
                hrecCtrl.From_DataTable(ds.Tables["Hrec"]);
                chartCurrCtrl.From_DataTable(ds.Tables["ChartC"]);

                SetMessage("Прочитано из " + openFile.FileName);
                OnResult(true, 9);
            }
        }
        //-----------------------------------------------------------------------
        #endregion LoadXml

        #region GetArchH
        //-----------------------------------------------------------------------


        private void chbGetArchH_CheckedChanged(object sender, EventArgs e)
        {
            // The read starts only from the idle state. Unchecking, or checking while another job
            // has the buttons locked, starts nothing.
            if (chbGetArchH.Checked && ButtonsEnabled)
            {
                SetMessage("Получение номера последней записи");
                // Turning the chart off restores the table view, so the chart is rebuilt from the
                // new data later.
                chbChartArchH.Checked = false;

                // Reads 4 registers of the archive header; the reply goes to OnGet_Hhdr under tag
                // 42100.
                GetHoldingRegisters(42100, 2100, 4);
            }
        }
        //-----------------------------------------------------------------------

        private void OnGet_Hhdr(bool NotError, byte[] answer)
        {
            // The header counts as valid only when the 32-bit value at byte 4 is zero; anything
            // else is treated like a failed read.
            if ((NotError) && (Utils.be2u32(answer, 4) == 0))
            {
                hrecCtrl.Clear();

                // The 16-bit value at byte 2 is the newest record number, and reading walks
                // backwards from it.
                HrecCurr = Utils.be2u16(answer, 2);
                // Stops one past the newest, so the whole ring is read; newest 10 gives stop 11,
                // and newest 895 gives stop 0.
                HrecStop = (HrecCurr + 1) % 896;

                // One record per request in the state checked by IsModemStateBin, and seven
                // otherwise.
                HrecNrec = (modemCtrl.IsModemStateBin()) ? 1: 7;

                Hrec_Request();
            }
            else 
            {
                NotError = false;
                SetMessage("Ошибка номера последней записи");
                chbGetArchH.Checked = false;
            }
            OnResult(NotError, 5);
        }
        //-----------------------------------------------------------------------

        private void Hrec_Request()
        {
            // Unchecking the box between replies stops the chain here, after the current batch.
            if (chbGetArchH.Checked)
            {
                DisableButtons();
                // The archive checkbox stays usable while all else is locked, so the user can stop
                // the read.
                chbGetArchH.Enabled = true;

                SetMessage("Чтение архивных записей");

                // Three parallel arrays, one entry per record: file 1, 16 units long, record
                // number descending.
                uint[] nFileNum = new uint[HrecNrec];
                uint[] nRecNum  = new uint[HrecNrec];
                uint[] nRecLen  = new uint[HrecNrec];

                // With HrecCurr 3 and 7 records, the numbers are 3, 2, 1, 0, 895, 894, 893, and
                // HrecCurr ends at 892 for the next batch.
                for (int i = 0; i < HrecNrec; i++)
                {
                    nFileNum[i] = 1;
                    nRecLen[i]  = 16;
                    nRecNum[i]  = (uint)HrecCurr;
                    // Going below zero wraps to 895, the top of the ring.
                    if (--HrecCurr < 0)
                        HrecCurr = 895;
                }

                // The reply comes back under tag 60001 to OnGet_Hrec.
                GetFileRecords(60001, nFileNum, nRecNum, nRecLen);
            }
        }
        //-----------------------------------------------------------------------

        private void OnGet_Hrec(bool NotError, byte[][] records)
        {
             // A failed batch ends the read; the records added so far stay in hrecCtrl.
             if (NotError)
             {
                 // Starts from the checkbox state, so a user stop also ends the chain after this
                 // batch.
                 bool cont = chbGetArchH.Checked;

                 for (int i = 0; i < HrecNrec; i++)
                 {
                      // Recovers each record's number from the already advanced HrecCurr: with
                      // HrecCurr 892 and 7 records, i = 0 gives 899 % 896 = 3 and i = 6 gives 893.
                      int addr = (HrecCurr + HrecNrec - i) % 896;

                      hrecCtrl.AddRecord(addr, records[i]);

                      // Reaching the stop record ends the whole read, and any later records in
                      // this batch are not added.
                      if (addr == HrecStop)
                      {
                          cont = false;
                          break;
                      }
                 }

                 // More to read: the next batch is requested right away, chaining until stop or
                 // cancel.
                 if (cont)
                 {
                     Hrec_Request();
                 }
                 else
                 {
                     SetMessage("Чтение часового архива окончено");
                     EnableButtons();
                 }
             }
             else
             {
                 // Unchecking the box also makes the next check start a fresh read from the
                 // header.
                 SetMessage("Ошибка чтения архивных записей");
                 EnableButtons();
                 chbGetArchH.Checked = false;
             }

             OnResult(NotError, 5);
        }
        //-----------------------------------------------------------------------
        #endregion GetArchH

        #region START_OF_LOADER
        //-----------------------------------------------------------------------
        private void btStartLoader_Click(object sender, EventArgs e)
        {
            // Picks a firmware file. Only a readable file of the right length starts the sequence,
            // beginning with a version read under tag 80000.
            string lf = null;

            OpenFileDialog loadFileDialog = new OpenFileDialog();

            loadFileDialog.DefaultExt   = "bin";
            loadFileDialog.Filter       = "Бинарные файлы|*.bin|Все файлы|*.*";

            // A cancelled dialog gives null and nothing happens.
            lf = DialogResult.OK == loadFileDialog.ShowDialog(this) ? loadFileDialog.FileName : null;

            if (lf != null)
            {
                if (LoadFileArray(lf))
                {
                    // Reads 16 registers at address 0; OnDownload_VERSN1 checks whether the device
                    // already answers as the loader.
                    GetHoldingRegisters(80000, 0, 16);
                }
            }
        }
        //-----------------------------------------------------------------------

        private bool LoadFileArray(string sFileName)
        {
            // Returns true only when the whole file was read and passed the length check; failures
            // show the exception text in a message box.
            bool MakeAnswer = false;

            if (sFileName != null)
            {
                FileStream loadFileStream = null;

                try
                {
                    loadFileStream = File.OpenRead(sFileName);

                    // The whole file goes into memory in one buffer sized from the stream length.
                    FileArray = new byte[loadFileStream.Length];

                    loadFileStream.Read(FileArray, 0, (int)loadFileStream.Length);

                    // The image goes out in whole 1024-byte pages (see get_buff).
                    if (FileArray.Length == 0 || FileArray.Length % 1024 != 0)
                        throw new InvalidDataException("Длина файла ПО должна быть кратна 1024 байтам и больше нуля");

                    MakeAnswer = true;
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                    MakeAnswer = false;
                }
                finally
                {
                    if (loadFileStream != null)
                    {
                        // Runs on success and on failure, so the file is closed either way.
                        loadFileStream.Close();
                    }
                }
            }
            else
            {
                // A null name clears any previous image.
                FileArray = null;
                MakeAnswer = false;
            }

            return MakeAnswer;
        }
        //-----------------------------------------------------------------------


        private void OnDownload(int tag, bool NotError, byte[] answer)
        {
            // Routes each loader step by tag. Every step's handler sends the next request, so the
            // sequence is driven by the device's replies.
            if (NotError)
            {
                switch (tag)
                {
                    case 80000:
                        OnDownload_VERSN1(answer);
                        break;

                    case 80001:
                        OnDownload_STARTL();
                        break;

                    case 80002:
                        OnDownload_VERSN2(answer);
                        break;

                    case 80003:
                        OnDownload_WRBUFF();
                        break;

                    case 80004:
                        OnDownload_WRPAGE();
                        break;

                    case 80005:
                        OnDownload_RDPAGE();
                        break;

                    case 80006:
                        OnDownload_RDBUFF(answer);
                        break;

                    case 80007:
                        OnDownload_RUNAPP();
                        break;

                    default:
                        break;
                }
            }

            // Any failed transfer aborts the sequence: the message is shown, slot 4 turns red and
            // buttons come back.
            if (!NotError)
            {
                SetMessage("Ошибка при загрузке ПО");
                OnResult(NotError, 4);
                EnableButtons();
            }
        }
        //-----------------------------------------------------------------------

        private bool IsLoaderVersion(byte[] answer)
        {
            // The first 32 bytes of the reply are decoded with code page 1251 and compared to two
            // fixed identification strings; a match with either means the loader is answering.
            Encoding e1251      = Encoding.GetEncoding(1251);
            string loader_read  = e1251.GetString(answer, 0, 32);

            string loader_verA  = "TTR-01A (00)    01.00 2015-12-17";
            string loader_verD  = "TTR-01D (00)    01.04 2015-03-27";

            // string.Compare over each reference length is a case-sensitive prefix comparison, so
            // extra text after it does not matter.
            return (string.Compare(loader_read, 0, loader_verA, 0, loader_verA.Length) == 0) ||
                   (string.Compare(loader_read, 0, loader_verD, 0, loader_verD.Length) == 0);
        }
        //-----------------------------------------------------------------------

        private void OnDownload_VERSN1(byte[] answer)
        {
            // If the loader already answers, the mode switch and the wait are skipped.
            if (IsLoaderVersion(answer))
            {
                StartDownload();
                return;
            }

            // These two register values at address 0 switch the device into loader mode; the same
            // pair is written at the end of the sequence under tag 80007.
            ushort[] regWr = new ushort[2];
            regWr[0] = 0x800;
            regWr[1] = 0x2000;

            SetMessage("Включение режима загрузки");
            WriteHoldingRegisters(80001, 0, regWr);
        }
        //-----------------------------------------------------------------------

        private void OnDownload_STARTL()
        {
            // Blocks the UI thread for 1.5 s before the second version read, giving the device
            // time to switch modes.
            Thread.Sleep(1500);
            GetHoldingRegisters(80002, 0, 16);
        }
        //-----------------------------------------------------------------------

        private void OnDownload_VERSN2(byte[] answer)
        {
            // Second and last check; a device that still does not answer as the loader ends the
            // sequence here.
            if (IsLoaderVersion(answer))
            {
                StartDownload();
                return;
            }

            // Only a message and a red indicator are shown on this path.
            SetMessage("Ошибка при загрузке ПО");
            OnResult(false, 4);
        }
        //-----------------------------------------------------------------------

        private void StartDownload()
        {
            // Locks the other buttons and sets up the progress bar in bytes, from 0 to the file
            // length.
            DisableButtons();
            progressBar.Minimum = 0;
            progressBar.Maximum = FileArray.Length;
            progressBar.Value   = 0;
            progressBar.Visible = true;

            // Both offsets start at the beginning of the image before the first chunk is sent.
            AddrBuff = AddrPage = 0;

            SetMessage("Загрузка ПО");

            // Chunks go to register 0x1000 plus half the chunk's byte offset, because each
            // register holds two bytes; offset 256 gives 0x1080.
            WriteHoldingRegisters(80003, (ushort)(0x1000 + (AddrBuff >> 1)), get_buff());
        }
        //-----------------------------------------------------------------------

        private ushort[] get_buff()
        {
            // Builds one 128-byte chunk as 64 big-endian registers starting at AddrPage +
            // AddrBuff.
            ushort[] ret = new ushort[64];
 
            for (int i = 0; i < 64; i++)
            {
                // Two bytes per register, the first one high; bytes 0x12, 0x34 give 0x1234. The
                // 1024-multiple length keeps every chunk inside the array.
                ret[i] = (ushort)(  (FileArray[AddrPage + AddrBuff + 2 * i] << 8)
                                  | (FileArray[AddrPage + AddrBuff + 2 * i + 1]));
            }

            return ret;
        }
        //-----------------------------------------------------------------------

        

        private void OnDownload_WRBUFF()
        {
            SetMessage("Загрузка ПО");
            // Progress shows the bytes sent before this chunk's offset advances.
            progressBar.Value = (AddrPage + AddrBuff);

            // Eight chunks of 128 bytes fill one 1024-byte page.
            AddrBuff += 128;

            // While the page is not full, the next chunk is sent to the next buffer address.
            if (AddrBuff < 1024)
            {
                WriteHoldingRegisters(80003, (ushort)(0x1000 + (AddrBuff >> 1)), get_buff());
                return;
            }

            // A full buffer is committed by writing the page's byte offset to register 0x2001; the
            // cast keeps only its low 16 bits.
            ushort[] regaddr = new ushort[1];
            regaddr[0] = (ushort)(AddrPage);

            // The acknowledgement under tag 80004 goes to OnDownload_WRPAGE.
            WriteHoldingRegisters(80004, 0x2001, regaddr);
        }
        //-----------------------------------------------------------------------

        private void OnDownload_WRPAGE()
        {
            SetMessage("Загрузка ПО");
            progressBar.Value = (AddrPage + AddrBuff);

            // Moves to the next page and restarts its chunk offset at zero.
            AddrPage    += 1024;
            AddrBuff    = 0;

            // A 2048-byte file gives two pages of eight chunk writes each, followed by one page
            // write each.
            if (AddrPage < FileArray.Length)
            {
                WriteHoldingRegisters(80003, (ushort)(0x1000 + (AddrBuff >> 1)), get_buff());
                return;
            }

            // All pages are written, so verification starts again from page 0.
            AddrPage    = 0;
            AddrBuff    = 0;

            ushort[] regaddr = new ushort[1];
            regaddr[0] = (ushort)(AddrPage);

            // Writing the page offset to register 0x2002 asks for that page, and the
            // acknowledgement under tag 80005 leads to OnDownload_RDPAGE.
            WriteHoldingRegisters(80005, 0x2002, regaddr);
        }
        //-----------------------------------------------------------------------

        private void OnDownload_RDPAGE()
        {
            SetMessage("Проверка ПО");
            progressBar.Value = (AddrPage + AddrBuff);

            // Each requested page is checked from its first chunk.
            AddrBuff    = 0;

            // Reads 64 registers (128 bytes) from the buffer start; the reply goes to
            // OnDownload_RDBUFF.
            GetHoldingRegisters(80006, 0x1000, 64);
        }
        //-----------------------------------------------------------------------

        private void OnDownload_RDBUFF(byte[] answer)
        {
            // Compares one returned chunk with the same bytes of the image; every byte is checked
            // before the result is used.
            bool ident = true;

            // answer must hold 128 bytes. One differing byte stops the sequence: nothing more is sent
            // and the buttons come back.
            for (int i = 0; i < 128; i++)
            {
                if (FileArray[AddrPage + AddrBuff + i] != answer[i])
                {
                    ident = false;
                }
            }

            SetMessage("Проверка ПО");
            progressBar.Value = (AddrPage + AddrBuff);

            if (ident)
            {
                // After a match, the next chunk of the same page is read.
                AddrBuff += 128;

                if (AddrBuff < 1024)
                {
                    GetHoldingRegisters(80006, (ushort)(0x1000 + (AddrBuff >> 1)), 64);
                }
                else
                {
                    // After eight matching chunks, the next page is requested.
                    AddrPage += 1024;
                    AddrBuff = 0;

                    // Page requests continue until the offset passes the file length; then the
                    // device is told to run the new firmware.
                    if (AddrPage < FileArray.Length)
                    {
                        ushort[] regaddr = new ushort[1];
                        regaddr[0] = (ushort)(AddrPage);

                        WriteHoldingRegisters(80005, 0x2002, regaddr);
                    }
                    else
                    {
                        SetMessage("Запуск приложения");

                        // The same register pair as in OnDownload_VERSN1, now sent under tag
                        // 80007, which leads to OnDownload_RUNAPP.
                        ushort[] regWr = new ushort[2];
                        regWr[0] = 0x800;
                        regWr[1] = 0x2000;

                        WriteHoldingRegisters(80007, 0, regWr);
                    }
                }

            }

            // Every compared chunk colors the loader button, green for a match and red for a
            // mismatch.
            OnResult(ident, 4);

            // On a mismatch, no next request is sent, so the sequence ends here.
            if (!ident)
            {
                EnableButtons();
            }
        }
        //-----------------------------------------------------------------------


        private void OnDownload_RUNAPP()
        {
            // At this point the offsets equal the file length, so the bar shows full.
            progressBar.Value = (AddrPage + AddrBuff);

            // Blocks the UI thread for 4.2 s before the clock write, giving the device time to
            // start the new firmware.
            Thread.Sleep(4200);

            SetMessage("Загрузка ПО окончена");
            EnableButtons();

            // Setting the clock is the last step; its result colors the clock button through
            // OnSet_Clock.
            SetClock();
        }
        //-----------------------------------------------------------------------
        #endregion START_OF_LOADER

        #region Chart_Hrec
        //-----------------------------------------------------------------------
        
        private void chbChartArchH_CheckedChanged(object sender, EventArgs e)
        {
            // Builds the chart from the current archive table each time it is shown, so it
            // reflects the latest read.
            if (chbChartArchH.Checked)
            {
                chartHrecCtrl.CreateChartData(hrecCtrl.Get_DataTable());
                chartHrecCtrl.BringToFront();
                hrecCtrl.Visible = false;
            }
            else
            {
                // Unchecking drops the chart data and shows the table again.
                chartHrecCtrl.ClearData();
                chartHrecCtrl.SendToBack();
                hrecCtrl.Visible = true;
            }
        }
        //-----------------------------------------------------------------------
        
        private void btPrintArchH_Click(object sender, EventArgs e)
        {
            // Copies the first five chart series flags, so the printout matches the series chosen
            // in chartHrecCtrl.
            bool[] charts = new bool[5];

            for (int i = 0; i < 5; i++)
                charts[i] = chartHrecCtrl.checkBoxes[i];

            // Printing runs only when hrecCtrl reports archive data; otherwise the click does
            // nothing and shows no message.
            if (hrecCtrl.IsHrec())
            {
                printHrecCtrl.Print( chbChartArchH.Checked, 
                                     hrecCtrl.Get_DataTable(), 
                                     devcCtrl.Get_DeviceName(),
                                     hrecCtrl.ContType(),
                                     devcCtrl.Get_Number(),
                                     charts);
            }
        }
        //-----------------------------------------------------------------------
        
        private void btExcel_Click(object sender, EventArgs e)
        {
            // The export runs before the message is set; the result colors slot 7, the Excel
            // button.
            bool ok = hrecCtrl.ToExcelTemplate(devcCtrl.Get_Number());
            SetMessage("Сохранение архива в файле Excel");
            OnResult(ok, 7);
        }
        //-----------------------------------------------------------------------
        #endregion
    }
}
