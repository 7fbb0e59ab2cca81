using System;
using System.Windows.Forms;
using System.Drawing;
using System.IO.Ports;
using System.Text;

namespace TTR_01
{
    public partial class ModemForm : Form
    {
        // делегаты
        private delegate void AddText( string str );

        private AddText dlgtAddText = null;
        private delegate void StartTimerDelegate( int interval );

        public ModemForm()
        {
            InitializeComponent();
        }

        public ModemForm( string portName, string numSIM, ModemState state )
        {
            InitializeComponent();

            // параметры порта
            serialPort.PortName = portName;
            // WriteLine ends every command with CR, the AT command terminator.
            serialPort.NewLine = "\r";

            // делегат терминала
            dlgtAddText = new AddText( Log );

            tbNumSIM.Text = numSIM;
            MState = state;
        }

        // загрузка формы
        private void ModemForm_Load( object sender, EventArgs e )
        {
            // открываем COM порт
            try
            {
                serialPort.Open();

                // A state other than OFF passed to the constructor is kept, so the E0V1 setup runs
                // only when starting from OFF or INT.
                if ( MState == ModemState.OFF )
                {
                    MState = ModemState.INT;
                }

                StartTimerCSQ( 100 );

                // Mono never raises DataReceived, so there timerRx hands waiting bytes to it.
                timerRx.Enabled = ( Type.GetType( "Mono.Runtime" ) != null );
            }
            catch
            {
                // On open failure timerCSQ is never started, so no command is sent and the
                // indicator stays Tomato.
                btCall.Enabled = false;

                btPut.Enabled = false;

                tbCommand.Enabled = false;

                csqCtrl.BackColor = Color.Tomato;

                MState = ModemState.OFF;
            }
        }

        // закрыть форму
        private void ModemForm_FormClosing( object sender, FormClosingEventArgs e )
        {
            timerCSQ.Stop();
            timerRx.Stop();

            if ( serialPort.IsOpen ) serialPort.Close();
        }

        internal ModemState GetMState()
        {
            return MState;
        }

        internal int GetCSQValue()
        {
            return csqCtrl.CSQValue;
        }

        internal string GetNumSIM()
        {
            return tbNumSIM.Text;
        }


        // добавить строку в лог
        private void Log( string str )
        {
            DateTime tm = DateTime.Now;

            // "mm:ss.f" stamps minutes, seconds and tenths, e.g. "05:07.3 "; hours are left out.
            tbTerminal.AppendText( tm.ToString( "mm:ss.f " ) + str + "\r\n" );
        }

        // коды сигналов
        enum ModemSignal
        {
            /// <summary>
            /// Values are stored as bytes in column 15 of the reply table, so each must fit in a
            /// byte, and 0 is reserved for "no match". C1–C5 are requests from the UI and the CSQ
            /// timer, TIMR is the reply timeout, E1–E8 are modem replies; btPut also raises TERM.
            /// </summary>
            NONO = '\x00', // none
            TIMR = '\x01', // timer exp
            CCSQ = '\xC1', // command check signal quality
            CATC = '\xC2', // command AT+<command>
            CATD = '\xC3', // command ATD
            CATH = '\xC4', // command ATH
            CUSD = '\xC5', // command AT+CUSD
            OKOK = '\xE1', // modem ответил OK
            RING = '\xE2', // modem ответил RING
            TERM = '\xE3', // modem ответил NO CARRIER
            ERRR = '\xE4', // modem ответил ERROR
            CONN = '\xE5', // modem ответил CONNECT
            RCSQ = '\xE6', // modem ответил "+CSQ: NN,NN" или ERROR
            STRT = '\xE7', // modem ответил "^SYSSTART"
            USSD = '\xE8', // modem ответил "+CUSD:"
        };

        // вывод AT комманды
        private void AT_Command( string strCmd )
        {
            if ( serialPort.IsOpen )
            {
                serialPort.WriteLine( "AT" + strCmd );

                this.Invoke( dlgtAddText, new object[] { ">> AT" + strCmd } );
            }
        }

        #region // таблица ответов модема

        /// <summary>
        /// Each row is one modem reply. Columns 0–13 hold the expected text, column 14 how many
        /// leading bytes to compare, and column 15 the signal returned. Bytes past the compare
        /// length, including the '?' padding, are never read. Matching tests a prefix from the
        /// start of the line, so "CONNECT 9600" also matches row 07.
        /// </summary>
        readonly byte[,] ModemAtAnswer = {
/*00*/	{ (byte)'O', (byte)'K', 0x0D, 0x0A, (byte)'?', (byte)'?', (byte)'?',(byte)'?', (byte)'?', (byte)'?', (byte)'?', (byte)'?', (byte)'?', (byte)'?', 2, (byte)ModemSignal.OKOK },
/*01*/	{ (byte)'R', (byte)'I', (byte)'N', (byte)'G', (byte)'?', (byte)'?', (byte)'?', (byte)'?', (byte)'?', (byte)'?', (byte)'?', (byte)'?', (byte)'?', (byte)'?', 4, (byte)ModemSignal.RING },
/*02*/	{ (byte)'N', (byte)'O', (byte)' ',(byte)'C', (byte)'A',(byte)'R', (byte)'R', (byte)'I', (byte)'E',(byte)'R', 0x0D, 0x0A, (byte)'?', (byte)'?', 10, (byte)ModemSignal.TERM },
/*03*/	{ (byte)'N', (byte)'O', (byte)' ',(byte)'D', (byte)'I',(byte)'A', (byte)'L', (byte)'T', (byte)'O',(byte)'N', (byte)'E', 0x0D,0x0A, (byte)'?', 11, (byte)ModemSignal.TERM },
/*04*/	{ (byte)'B', (byte)'U', (byte)'S', (byte)'Y', 0x0D, 0x0A,(byte)'?', (byte)'?', (byte)'?', (byte)'?', (byte)'?', (byte)'?', (byte)'?', (byte)'?', 4, (byte)ModemSignal.TERM },
/*05*/	{ (byte)'N', (byte)'O', (byte)' ', (byte)'A',(byte)'N', (byte)'S', (byte)'W', (byte)'E', (byte)'R', 0x0D,0x0A, (byte)'?', (byte)'?', (byte)'?', 9, (byte)ModemSignal.TERM },
/*06*/	{ (byte)'E', (byte)'R', (byte)'R', (byte)'O',(byte)'R', 0x0D,0x0A, (byte)'?', (byte)'?', (byte)'?', (byte)'?', (byte)'?', (byte)'?', (byte)'?', 5, (byte)ModemSignal.ERRR },
/*07*/	{ (byte)'C', (byte)'O',(byte)'N', (byte)'N', (byte)'E', (byte)'C', (byte)'T', 0x0D, 0x0A, (byte)'?',(byte)'?', (byte)'?', (byte)'?', (byte)'?', 7, (byte)ModemSignal.CONN },
/*08*/	{ (byte)'+', (byte)'C', (byte)'S', (byte)'Q', (byte)':', (byte)' ',(byte)'1', (byte)'0', (byte)',',(byte)'9', (byte)'9', (byte)'?', (byte)'?', (byte)'?', 5, (byte)ModemSignal.RCSQ },
/*09*/	{ (byte)'^', (byte)'S', (byte)'Y', (byte)'S',(byte)'S', (byte)'T', (byte)'A', (byte)'R', (byte)'T', 0x0D, 0x0A, (byte)'?', (byte)'?', (byte)'?', 11, (byte)ModemSignal.STRT },
/*0A*/	{ (byte)'+', (byte)'C', (byte)'U', (byte)'S',(byte)'D', (byte)':', (byte)'?', (byte)'?', (byte)'?', (byte)'?', (byte)'?', (byte)'?', (byte)'?', (byte)'?', 6, (byte)ModemSignal.USSD },
	};

        /// <summary>
        /// Holds one received line without CR/LF, starting at index 0, and the parsers read fixed
        /// offsets from that start. Its 4096 bytes let the 0x0FFF index mask wrap exactly at the
        /// end.
        /// </summary>
        private byte[] ModemRxBuf = new byte[1024 * 4];
        private int ModemRxIndx = 0;

        #endregion

        #region // modem parser & state machine

        public enum ModemState
        {
            OFF = 0,
            IDL = 1,
            ATC = 2,
            ATD = 3,
            BIN = 4,
            PPP = 5,
            ATH = 6,
            INT = 255
        }

        private ModemState MState;



        /// <summary>
        /// SerialPort raises this on a worker thread. It hands itself to the UI thread without
        /// waiting, so the buffer, the state machine, the controls and the timers are used only
        /// there, and closing the port never waits for a handler blocked on the UI thread.
        /// </summary>
        private void serialPort_DataReceived( object sender, SerialDataReceivedEventArgs e )
        {
            if ( this.InvokeRequired )
            {
                BeginInvoke( new SerialDataReceivedEventHandler( serialPort_DataReceived ), new object[] { sender, e } );
                return;
            }

            // читаем все что есть
            // A call posted before the window closed finds the port closed and reads nothing.
            while ( serialPort.IsOpen && serialPort.BytesToRead != 0 )
            {
                // читаем символ
                byte chr = (byte)serialPort.ReadByte();

                // CR and LF are never stored, so a bare CR LF leaves the index at 0 and is skipped
                // below.
                switch ( chr )
                {
                    case 10: // LF
                        break;
                    case 13: // CR
                        break;
                    default:
                        ModemRxBuf[ModemRxIndx] = chr; // в буфер
                        // After 4096 bytes without an LF the index wraps to 0 and the line is
                        // overwritten from its start.
                        ModemRxIndx = ( ModemRxIndx + 1 ) & 0x0FFF; // кольцо
                        break;
                }

                // все готово - разобрались
                if ( ( ModemRxIndx > 0 ) && ( chr == 0x0A ) )
                {
                    StringBuilder sb = new StringBuilder();

                    for ( int i = 0; i < ModemRxIndx; i++ )
                    {
                        sb.Append( Convert.ToChar( ModemRxBuf[i] ) );
                    }

                    this.Invoke( dlgtAddText, new object[] { "<< " + sb } );

                    // распознаем
                    int i_signal = modem_parser_answer();

                    if ( i_signal != 0 )
                    {
                        On_State( (ModemSignal)i_signal );
                    }

                    ModemRxIndx = 0; // на начало буфера
                }
            }
        }

        // распознавание - отбиваем сигнал основного цикла
        private int modem_parser_answer()
        {
            bool ok = false;

            int i = 0;
            int j;

            // 11 is the number of table rows. Rows are tried in order and the first match wins.
            for ( i = 0; i < 11; i++ )
            {
                int i_len = ModemAtAnswer[i, 14];

                for ( j = 0; j < i_len; j++ )
                {
                    ok = ( ModemRxBuf[j] == ModemAtAnswer[i, j] );
                    if ( !ok ) break;
                }

                if ( ok ) break; // нашли таблицу
            }

            if ( !ok ) return 0;
            // Column 15 is the signal byte, and 0 (NONO) means no row matched.
            return ModemAtAnswer[i, 15];
        }

        // проверить и установить значение Signal Quality
        private void set_csq_value()
        {
            // Reads the first value of "+CSQ: NN,NN" at offsets 6 and 7. "+CSQ: 17,99" gives 17,
            // "+CSQ: 9,99" stops at the comma and gives 9, and no digit at offset 6 gives 0.
            int csq = 0;

            // вывод значения качества
            for ( int j = 6; j < 8; j++ )
            {
                int digit = ModemRxBuf[j];

                if ( ( digit < 0x30 ) || ( digit > 0x39 ) ) break;

                csq = csq * 10 + ( digit & 0x0F );
            }

            csqCtrl.CSQValue = csq;
        }

        // преобразовать ASII в HEX
        private int a2i( int a )
        {
            // Converts one hex digit to its value. Anything from '@' up is taken as an uppercase
            // letter: 'A' gives 10, 'F' gives 15, and '7' gives 7.
            if ( (char)a >= '@' )
            {
                a = 10 + ( a - 'A' );
            }
            else
            {
                a -= '0';
            }

            return a;
        }

        // распарсивание входных данных USSD - true если получен конец
        private bool parse_ussd()
        {
            // Offset 7 is the first character after "+CUSD: ", the status digit. '4' skips
            // decoding, and the return is true only for '1'.
            bool stx = false;

            int byt_index = 0;
            int byt_data = 0;

            StringBuilder ussdText = new StringBuilder();

            if ( (char)ModemRxBuf[7] != '4' )
            {
                // Text between the first pair of quotes is read as groups of 4 hex digits, each a
                // 16-bit character code, high nibble first: "0041" gives 0x0041, 'A'.
                for ( int i = 8; i < 4096; i++ )
                {
                    byte chr = ModemRxBuf[i];

                    // данные пакета
                    if ( stx )
                    {
                        // The closing quote also passes through here before the quote check breaks
                        // the loop, so the partial group it starts is dropped, not appended.
                        byt_data |= a2i( chr ) << ( byt_index * 4 );
                        byt_index--;

                        // собран байт
                        if ( byt_index < 0 )
                        {
                            // CR and LF inside the text become spaces, so the decoded reply logs
                            // as one line.
                            if ( byt_data == 0x0D || byt_data == 0x0A ) byt_data = ' ';
                            ussdText.Append( Convert.ToChar( byt_data ) );

                            byt_index = 3;
                            byt_data = 0;
                        }
                    }

                    // кавычка
                    if ( (char)chr == '"' )
                    {
                        // конец пакета
                        if ( stx )
                        {
                            stx = false;
                            break;
                        }

                        // начало пакета
                        stx = true;
                        byt_index = 3;
                        byt_data = 0;
                    }
                }

                this.Invoke( dlgtAddText, new object[] { ussdText.ToString() } );
            }

            return ( (char)ModemRxBuf[7] == '1' );
        }

        // запуск таймера основного цикла
        private void StartTimerT( int interval )
        {
            // On_State runs only on the UI thread, where InvokeRequired is false.
            if ( this.InvokeRequired )
            {
                Invoke( new StartTimerDelegate( StartTimerT ), new object[] { interval } );
                return;
            }

            // Stopped first, as Start leaves a running timer on its old count and its stale tick
            // would end the new command.
            timerT.Stop();
            timerT.Interval = interval;
            timerT.Start();
        }

        // запуск таймера CSQ
        private void StartTimerCSQ( int interval )
        {
            if ( this.InvokeRequired )
            {
                Invoke( new StartTimerDelegate( StartTimerCSQ ), new object[] { interval } );
                return;
            }

            timerCSQ.Interval = interval;
            timerCSQ.Start();
        }

        // основной цикл машины состояний CSD
        private void On_State( ModemSignal signal )
        {
            // Works on a local copy. MState is written once at the end, after the indicator colour
            // is chosen from the new state. A signal a state does not handle leaves it unchanged,
            // and no case handles OFF, so nothing here leaves it.
            ModemState state = MState;

            // ситуация: (!) CONNECT=19200, S15=34944
            //           - +++ не опознаётся никогда
            //           - есть признак TERM,TIMER (из ATD)
            //           > через 4 секунды есть TIMER
            //           > на ATH есть OK
            //           = плавно свалились в общий поток до опроса AT+CSQ и т.д.

            switch ( state )
            {
                // установить изначальные значения после запуска программы
                case ModemState.INT:
                    if ( signal == ModemSignal.CCSQ )
                    {
                        // E0 turns echo off so the command line is not read back as a reply, and
                        // V1 gives text results such as "OK" that the reply table matches.
                        AT_Command( "E0V1" ); // настроить ATx

                        // Печатать: V1 - полной строкой, E0 - без эхо

                        state = ModemState.ATC;

                        StartTimerT( 1000 );
                    }
                    break;

                // основной поток - запрашиваем команду на исполнение COMMAND TRMN
                case ModemState.IDL:

                    // конец тестового режима или команды для disconnect
                    if ( signal == ModemSignal.CATC )
                    {
                        if ( tbCommand != null )
                          if (tbCommand.Text != null)
                            if ( tbCommand.Text.Length > 0 )
                            {
                                string test = tbCommand.Text.ToUpper().Trim();

                                // AT_Command adds "AT" itself, so a typed prefix is removed:
                                // "at+cgmi" becomes "+CGMI". The whole line is uppercased,
                                // including any quoted argument.
                                if ( ( test.Length >= 2 ) && ( test[0] == 'A' ) && ( test[1] == 'T' ) ) test = test.Substring( 2 );

                                AT_Command( test ); // AT<string>

                                state = ModemState.ATC;

                                StartTimerT( 2000 );
                            }
                    }
                    else
                        // опрос качества сигнала AT+CSQ
                        if ( signal == ModemSignal.CCSQ )
                        {
                            AT_Command( "+CSQ" );

                            state = ModemState.ATC;

                            // The next poll comes in 60 s. After any other command ATC sets 500
                            // ms, so the quality refreshes soon.
                            StartTimerCSQ( 60000 );
                            StartTimerT( 2000 );
                        }
                        else
                            // команда установки соединения ATD
                            if ( signal == ModemSignal.CATD )
                            {
                                StringBuilder dialNumber = new StringBuilder();

                                for ( int i = 0; i < tbNumSIM.Text.Length; i++ )
                                {
                                    char chr = tbNumSIM.Text[i];

                                    // Only dial characters are kept: "+1 (23) 4-5" dials "+12345".
                                    // An empty result still sends a bare "ATD".
                                    if ( char.IsDigit( chr ) || chr == '+' || chr == '#' || chr == '*' ) dialNumber.Append( chr );
                                }

                                AT_Command( "D" + dialNumber.ToString() );

                                state = ModemState.ATD;

                                StartTimerT( 60000 );
                            }
                            else
                                // команда AT+CUSD - тестовый режим для остатка на счету
                                if ( signal == ModemSignal.CUSD )
                                {
                                    AT_Command( "+CUSD=1,\"*100#\"" );

                                    state = ModemState.ATC;

                                    StartTimerT( 60000 );
                                }
                                else
                                    // пришел ответ запроса - если конец пакета ESC
                                    if ( ( signal == ModemSignal.USSD ) && ( parse_ussd() ) )
                                    {
                                        // This is handled in IDL because the OK to AT+CUSD returns
                                        // the machine to IDL before the "+CUSD:" line arrives. The
                                        // ESC byte goes out raw, without "AT" or CR, and only when
                                        // the status digit is '1'.
                                        byte[] buffer = new byte[] { 0x1B }; serialPort.Write( buffer, 0, 1 );
                                    }
                    break;

                // основной цикл - результат исполнения команды от modem COMMAND
                case ModemState.ATC:
                    if ( signal == ModemSignal.TIMR )
                    {
                        state = ModemState.OFF;
                    }
                    else
                        if ( signal == ModemSignal.RCSQ )
                        {
                            set_csq_value();

                            state = ModemState.IDL;
                        }
                        else
                        {
                            // обычная команда
                            StartTimerCSQ( 500 );

                            // Any reply other than "+CSQ:", including RING or ERROR, ends the
                            // command and returns to IDL.
                            state = ModemState.IDL;
                        }
                    break;

                // написали команду ATD - ждем результат
                case ModemState.ATD:
                    switch ( signal )
                    {
                        // A timeout, a failed-call reply or ERROR all lead to hang-up, with a 2 s
                        // wait for its result.
                        case ModemSignal.TIMR:
                        case ModemSignal.TERM:
                        case ModemSignal.ERRR:
                            AT_Command( "H" );
                            StartTimerT( 2000 );
                            state = ModemState.ATH;
                            break;
                        case ModemSignal.CONN:
                            // Both timers stop so no AT command or CSQ poll is written into the
                            // data connection.
                            timerT.Stop();
                            timerCSQ.Stop();
                            state = ModemState.BIN;
                            break;
                    }
                    break;

                // установлен CSD-режим, может передаваться PPP - ждем TERM
                case ModemState.BIN:
                    switch ( signal )
                    {
                        case ModemSignal.TERM:
                        case ModemSignal.ERRR:
                            if ( serialPort.IsOpen )
                            {
                                // Sent with Write, not WriteLine, so no CR follows the escape
                                // sequence.
                                serialPort.Write( "+++" );

                                this.Invoke( dlgtAddText, new object[] { ">> +++" } );
                            }

                            // If the modem never answers +++, the timer still moves PPP on to
                            // hang-up after 4 s.
                            StartTimerT( 4000 );
                            state = ModemState.PPP;

                            break;
                    }
                    break;

                // для перехода в CSD-командный режим нужна пауза 1"
                // но есть ситуация (!) CONNECT=19200
                // +++ не опознаётся никогда
                // есть признак TERM,TIMER (из ATD).
                case ModemState.PPP:
                    if ( ( signal == ModemSignal.TIMR ) || ( signal == ModemSignal.OKOK ) )
                    {
                        AT_Command( "H" );

                        StartTimerT( 2000 );
                        state = ModemState.ATH;
                    }
                    break;

                // т.к. +++ не приходит, проталкиваем опрос CSQ
                case ModemState.ATH:
                    // Either the OK to ATH or its 2 s timeout returns to IDL, with a CSQ poll 0.5
                    // s later.
                    if ( ( signal == ModemSignal.TIMR ) || ( signal == ModemSignal.OKOK ) )
                    {
                        StartTimerCSQ( 500 );

                        state = ModemState.IDL;
                    }

                    break;
            }

            // перекрашиваем форму
            switch ( state )
            {
                case ModemState.OFF:
                    csqCtrl.BackColor = Color.Tomato;
                    break;

                case ModemState.BIN:
                    csqCtrl.BackColor = Color.LightGreen;
                    break;

                default:
                    // This is the same grey as the form background.
                    csqCtrl.BackColor = Color.FromArgb(224, 224, 224);
                    break;
            }

            MState = state;
        }

        #endregion

        #region // обработчики таймеров

        // по таймеру CSQ
        private void timerCSQ_Tick( object sender, EventArgs e )
        {
            On_State( ModemSignal.CCSQ );
        }

        // по таймеру основного цикла
        private void timerT_Tick( object sender, EventArgs e )
        {
            // Stopped first so timerT acts as a one-shot: each StartTimerT call yields at most one
            // TIMR.
            timerT.Stop();

            On_State( ModemSignal.TIMR );
        }

        // приём для Mono
        private void timerRx_Tick( object sender, EventArgs e )
        {
            if ( serialPort.IsOpen && serialPort.BytesToRead != 0 ) serialPort_DataReceived( serialPort, null );
        }

        // enter на терминале
        private void tbCommand_KeyDown( object sender, KeyEventArgs e )
        {
            // Enter is acted on only in IDL, so typed text is ignored while a command is pending.
            if ( ( e.KeyCode == Keys.Return ) && ( MState == ModemState.IDL ) )
            {
                On_State( ModemSignal.CATC );
            }
        }

        // кнопка соединения
        private void btCall_Click( object sender, EventArgs e )
        {
            if ( MState == ModemState.IDL ) On_State( ModemSignal.CATD );
        }

        // кнопка обрыва
        private void btPut_Click( object sender, EventArgs e )
        {
            // Sent in any state. ATD hangs up, BIN sends +++, and ATC treats it as the end of the
            // pending command; the other states ignore it.
            On_State( ModemSignal.TERM );
        }

        #endregion

    }
}
