using System;

namespace TTR_01
{
    /// <summary>
    /// Стандартизованные значения функционального кода запроса Modbus
    /// </summary>
    internal enum ModbusFunction
    {
        /// <summary>
        /// Чтение состояния дискретных выходов
        /// </summary>
        READ_DISCRETE_OUTPUTS = 1,
        /// <summary>
        /// Чтение состояния дискретных входов
        /// </summary>
        READ_DISCRETE_INPUTS = 0x02,
        /// <summary>
        /// Чтение содержимого группы регистров хранения
        /// </summary>
        READ_HOLDING_REGISTERS = 0x03,
        /// <summary>
        /// Чтение содержимого группы входных регистров
        /// </summary>
        READ_INPUT_REGISTERS = 0x04,
        /// <summary>
        /// Запись содержимого группы регистров хранения
        /// </summary>
        WRITE_MULTIPLE_REGISTERS = 0x10,
        /// <summary>
        /// Чтение записей из файла
        /// </summary>
        READ_FILE_RECORD = 0x14,
        /// <summary>
        /// Чтение/запись содержимого группы регистров хранения
        /// </summary>
        READ_WRITE_REGISTERS = 0x17
    }

    /// <summary>
    /// Типы запросов
    /// </summary>
    internal enum ModbusRequests
    {
        /// <summary>
        /// Запрос по умолчанию
        /// </summary>
        DEFAULT_REQUEST = 0,
        /// <summary>
        /// Получить состояние всех дискретных выходов устройства (состояние каждого дискретного выхода ModbusAsk.BytesToReturn бит)
        /// </summary>
        GET_DISCRETE_OUTPUTS,
        /// <summary>
        /// Получить состояние всех дискретных входов устройства (состояние каждого дискретного входа ModbusAsk.BytesToReturn бит)
        /// </summary>
        GET_DISCRETE_INPUTS,
        /// <summary>
        /// Получить состояние всех входных регистров устройства (состояние каждого входного регистра ModbusAsk.BytesToReturn байт, старшим байтом вперёд)
        /// </summary>
        GET_INPUT_REGISTERS,
        /// <summary>
        /// Получить состояние всех регистров хранения устройства (состояние каждого регистра хранения ModbusAsk.BytesToReturn байт, старшим байтом вперёд)
        /// </summary>
        GET_HOLDING_REGISTERS,
        /// <summary>
        /// Записать регистры хранения
        /// </summary>
        WRITE_MULTIPLY_REGISTERS,
        /// <summary>
        /// Прочитать запись из файла
        /// </summary>
        READ_FILE_RECORD,
        /// <summary>
        /// Записать регистры хранения, прочитать регистры
        /// </summary>
        READ_WRITE_REGISTERS
    }

    /// <summary>
    /// Holds one Modbus request frame and the sizes expected back. Both 256-byte buffers are
    /// reused, and each SetBuffer_* call rewrites the frame from index 0, so only the first
    /// BytesToSend bytes of Buff_Request belong to the current request. No checksum is added here,
    /// but every BytesToRead count includes two checksum bytes.
    /// </summary>
    class ModbusAsk
    {
        internal bool NotError { get; set; }
        /// <summary>
        /// Серийник устройства с которым общается протокол
        /// </summary>
        private int _SerialAddr;
        /// <summary>
        /// Modbus address of the device, the first byte of the frame
        /// </summary>
        internal int SerialAddr
        {
            get { return _SerialAddr; }
            set
            {
                // Values above 255 become 255 so the address fits the single address byte of the
                // frame.
                if (value > 255)
                    value = 255;
                _SerialAddr = value;
            }
        }

        /// <summary>
        /// Код функции Modbus
        /// </summary>
        private ModbusFunction _Function;
        /// <summary>
        /// Function code
        /// </summary>
        public ModbusFunction Function
        {
            get { return _Function; }
            set { _Function = value; }
        }

        /// <summary>
        /// Byte'ы данных для передачи
        /// </summary>
        private byte[] _buff_request = new byte[256];
        /// <summary>
        /// Byte'ы данных для передачи
        /// </summary>
        internal byte[] Buff_Request
        {
            get { return _buff_request; }
        }

        /// <summary>
        /// Byte's answer buffer
        /// </summary>
        private byte[] _buff_answer = new byte[256];
        /// <summary>
        /// Byte'ы выходных данных
        /// </summary>
        internal byte[] Buff_Answer
        {
            get { return _buff_answer; }
        }

        /// <summary>
        /// Количество байт для передачи
        /// </summary>
        internal int BytesToSend { get; set; }
        /// <summary>
        /// Количество байт для приёма
        /// </summary>
        internal int BytesToRead { get; set; }
        /// <summary>
        /// Количество байт данных в ответе
        /// </summary>
        internal uint BytesToReturn { get; set; }
        /// <summary>
        /// размеры для приёма массива в события Command_file_read_record
        /// </summary>
        internal int[] RecordsToReturn { get; set; }

        /// <summary>
        /// Тип запроса
        /// </summary>
        internal ModbusRequests Tag { get; set; }
        /// <summary>
        /// Номер запроса
        /// </summary>
        public UInt32 RequestTag { get; set; }

        /// <summary>
        /// Конструктор на вход: серийный номер устройства и происходящая
        /// функция Modbus
        /// </summary>
        internal ModbusAsk(int SN, ModbusFunction F, UInt32 requestTag)
        {
            SerialAddr = SN;
            Function = F;
            RequestTag = requestTag;
        }

        /// <summary>
        /// Задать буфер отправки - чтения n-дискретов с адреса addr
        /// </summary>
        internal void SetBuffer_GetDiscrete(UInt32 addr, UInt32 quant)
        {
            int j = 0;

            _buff_request[j++] = (byte)SerialAddr;
            _buff_request[j++] = (byte)this.Function;
            _buff_request[j++] = (byte)(addr >> 8);
            _buff_request[j++] = (byte)(addr);
            _buff_request[j++] = (byte)(quant >> 8);
            _buff_request[j++] = (byte)(quant);
            BytesToSend = j;
            // Counts are rounded up to whole bytes, one bit per discrete. For example, quant = 10
            // gives 1 + 1 = 2 data bytes.
            BytesToReturn = (uint)((UInt32)(quant / 8) + (quant % 8 == 0 ? 0 : 1));
            // The 5 is address, function, byte count and two checksum bytes. For example, 2 data
            // bytes give 7 bytes to read.
            BytesToRead = (int)(BytesToReturn + 5);
        }   /*SetBuffer_GetDiscrete*/

        /// <summary>
        /// Задать буфер отправки - чтения регистра читателя с адреса addr, nregs - количество регистров
        /// </summary>
        internal void SetBuffer_Read(UInt32 addr, UInt32 nregs)
        {
            int j = 0;

            _buff_request[j++] = (byte)SerialAddr; //Адрес устройства
            _buff_request[j++] = (byte)this.Function; //Код функции Modbus
            _buff_request[j++] = (byte)(addr >> 8); //Адрес регистра
            _buff_request[j++] = (byte)addr; //Адрес регистра
            _buff_request[j++] = (byte)(nregs >> 8); //Количество читаемых регистров
            _buff_request[j++] = (byte)nregs; //Количество читаемых регистров

            BytesToSend = j;
            // Each register is two bytes, so nregs = 3 gives 6 data bytes and 11 bytes to read.
            BytesToRead = (int)((nregs << 1) + 5);
            BytesToReturn = nregs << 1;
        }   /*SetBuffer_Read*/

        /// <summary>
        /// Задать буфер отправки - записи регистров
        /// </summary>
        internal void SetBuffer_WriteRegisters(UInt32 strt_addr, UInt32 n_regs, byte[] bytes)
        {
            int j = 0;

            _buff_request[j++] = (byte)SerialAddr;
            _buff_request[j++] = (byte)this.Function;
            _buff_request[j++] = (byte)(strt_addr >> 8);
            _buff_request[j++] = (byte)strt_addr;
            _buff_request[j++] = (byte)(n_regs >> 8);
            _buff_request[j++] = (byte)n_regs;
            // The byte count field is a single byte, so it equals the data length only while
            // n_regs is at most 127.
            _buff_request[j++] = (byte)(n_regs << 1);

            // Copies exactly n_regs * 2 bytes. A shorter bytes array throws
            // IndexOutOfRangeException.
            for (int i = 0; i < (n_regs << 1); i++)
            {
                _buff_request[j] = bytes[i];
                j++;
            }

            BytesToSend = j;
            // The reply echoes address, function, start address and quantity (6 bytes), plus two
            // checksum bytes.
            BytesToRead = 5 + 3;
        }

        /// <summary>
        /// Задать буфер отправки - записи и чтения регистров
        /// </summary>
        internal void SetBuffer_ReadWriteRegisters(int addr_r, int nreg_r, int addr_w, int nreg_w, byte[] bytes)
        {
            int j = 0;

            _buff_request[j++] = (byte)SerialAddr;  //адрес устр-ва
            _buff_request[j++] = (byte)this.Function; //функция для исполнения
            _buff_request[j++] = (byte)(addr_r >> 8);   //старший адрес чтения
            _buff_request[j++] = (byte)addr_r;  //младший адрес чтения
            _buff_request[j++] = (byte)(nreg_r >> 8);   //старшее количество регистров чтения
            _buff_request[j++] = (byte)nreg_r;  //младшее количество регистров чтения
            _buff_request[j++] = (byte)(addr_w >> 8);   //старший адрес записи
            _buff_request[j++] = (byte)addr_w;  //младший адрес записи
            _buff_request[j++] = (byte)(nreg_w >> 8);   //старшее количество регистров записи
            _buff_request[j++] = (byte)nreg_w;  //младшее количество регистров записи
            // Same one-byte limit as in SetBuffer_WriteRegisters: nreg_w above 127 no longer
            // matches the data length.
            _buff_request[j++] = (byte)(nreg_w << 1);   //количество байтов записи

            for (int i = 0; i < (nreg_w << 1); i++)
            {
                _buff_request[j] = bytes[i];
                j++;
            }

            BytesToSend = j;
            // The reply carries only the read registers. For example, nreg_r = 4 gives 8 data
            // bytes and 13 bytes to read.
            BytesToRead = (nreg_r << 1) + 5;
        }

        /// <summary>
        /// Задать буфер отправки - чтения содержимого файла
        /// </summary>
        internal void SetBuffer_ReadRecords(uint[] fns, uint[] rns, uint[] nregs)
        {
            int j = 0;

            _buff_request[j++] = (byte)SerialAddr; //Адрес устройства
            _buff_request[j++] = (byte)Function;
            int byteCount = 0; //переменная для подсчета общего количества байтов в запросе
            // Index 2 is the byte count, left empty here and filled after the loop once the number
            // of records is known.
            j++;
            RecordsToReturn = new int[rns.Length];    //allocate memory for the response array sizes


            // For example, one record of 4 registers expects 3 + 2 + 2 + 8 = 15 bytes.
            BytesToRead = 3 + rns.Length * 2 + 2; // 3 байта заголовка, по 2 байта на каждую запись и 2 байта контроля ошибок
            // The loop runs over rns, so fns and nregs must be at least as long. An empty rns
            // yields a 3-byte frame with a byte count of 0.
            for (int i = 0; i < rns.Length; i++)
            {
                // Each sub-request takes seven bytes: this leading 6, then file number, record
                // number and register count, two bytes each.
                _buff_request[j++] = 6;              //байты для рекорда
                _buff_request[j++] = (byte)(fns[i] >> 8); //старший номер файла
                _buff_request[j++] = (byte)fns[i]; //младший номер файла
                _buff_request[j++] = (byte)(rns[i] >> 8); //старший номер записи
                _buff_request[j++] = (byte)rns[i];   //младший номер записи
                _buff_request[j++] = (byte)(nregs[i] >> 8); //старший номер запрашиваемых регистров
                _buff_request[j++] = (byte)(nregs[i]); //младший номер запрашиваемых регистров
                byteCount += 7;                        //добавить 7 в счетчик байтов
                BytesToRead += (int)(nregs[i] << 1); // Добавить к BytesToRead общее число байт в регистрах
                // The per-record data length in bytes, kept so the reply can be split back into
                // records.
                RecordsToReturn[i] = (int)(nregs[i] << 1);
            }
            // byteCount is 7 per record, so 2 records give 14.
            _buff_request[2] = (byte)byteCount;
            BytesToSend = j;
        }   /*SetBuffer_ReadRecords*/
    }   /*ModbusAsk*/

    /// <summary>
    /// Класс-аргумент события вывода сообщений
    /// </summary>
    public class ModbusAskMessageEventArg : EventArgs
    {
        /// <summary>
        /// Сообщение об ошибке
        /// </summary>
        internal string Message { get; set; }

        /// <summary>
        /// Задание сообщения
        /// </summary>
        /// <param name="message">сообщение об ошибке</param>
        internal ModbusAskMessageEventArg(string message)
        {
            Message = message;
        }
    }   /*ModbusAskMessageEventArg*/

    /// <summary>
    /// Класс-аргумент события ответа
    /// </summary>
    public class ModbusControlEventsArg : EventArgs
    {
        /// <summary>
        /// Результат выполнения
        /// </summary>
        internal bool NotError;
        /// <summary>
        /// Тег заявки
        /// </summary>
        internal uint Tag;


        /// <summary>
        /// Объект-ответ
        /// </summary>
        internal object AnswerObject;
        /// <summary>
        /// Конструктор
        /// </summary>
        internal ModbusControlEventsArg(bool notError, uint tag, object answerObject)
        {
            NotError = notError;
            Tag = tag;
            AnswerObject = answerObject;
        }
    }   /* ModbusControlEventsArg */
}
