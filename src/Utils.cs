/*
 * Converts raw device data into display text and back. It reads big- and little-endian integers
 * out of byte buffers and packs calendar times into one Int32 stamp with the year offset from 2000
 * in bits 25 and up, the month in 21–24, the day in 16–20, the hour in 11–15 and the minute in
 * 5–10. The low bits hold half-seconds in one stamp form and the weekday in the archive form. Most
 * other helpers map numeric codes, bit masks or tenths and hundredths to short labels; unknown
 * codes usually give "???".
 */
using System;
using System.Text;

namespace TTR_01
{
    class Utils
    {
        /// <summary>
        /// Index 0 is a placeholder, so a month number 1–12 indexes the table directly.
        /// </summary>
        internal static readonly string[] Months =
        {
            "---", "Янв", "Фев", "Мар", "Апр", "Май", "Июн",
            "Июл", "Авг", "Сен", "Окт", "Ноя", "Дек"
        };

        /// <summary>
        /// Index 0 is a placeholder; weekdays run 1–7.
        /// </summary>
        private static readonly string[] WeekDay =
        {
            "--", "Пн", "Вт", "Ср", "Чт", "Пт", "Сб", "Вс"
        };

        /// <summary>
        /// Entries 1–12 are the month lengths for a non-leap year; entry 0 only pads the table so
        /// month numbers index it directly.
        /// </summary>
        private static readonly int[] Days_In_Months =
        {
            31, 31, 28, 31, 30, 31, 30, 31, 31, 30, 31, 30, 31
        };

		/// <summary>
		/// Reads four bytes starting at o, lowest byte first; bytes 01 02 03 04 give 0x04030201.
		/// </summary>
		internal static UInt32 le2u32(byte[] bb, int o)
		{
			UInt32 result = 0;
			result |= (UInt32)(bb[o++]);
            result |= (UInt32)(bb[o++]) << 8;
            result |= (UInt32)(bb[o++]) << 16;
            result |= (UInt32)(bb[o]) << 24;
            return result;
		}

        /// <summary>
        /// Reads four bytes starting at o, highest byte first; bytes 01 02 03 04 give 0x01020304.
        /// </summary>
        internal static UInt32 be2u32(byte[] bb, int o)
        {
            UInt32 result = 0;
            result |= (UInt32)bb[o] << 24;
            result |= (UInt32)bb[o + 1] << 16;
            result |= (UInt32)bb[o + 2] << 8;
            result |= (UInt32)bb[o + 3];
            return result;
        }

        /// <summary>
        /// Builds the 16-bit pattern big-endian, then reinterprets it as signed, so bytes FF FE
        /// give -2.
        /// </summary>
        internal static Int16 be2i16(byte[] bb, int o)
        {
            UInt16 result = 0;
            result |= (UInt16)(bb[o++] << 8);
            result |= (UInt16)(bb[o]);
            return (Int16)(result);
        }

        internal static UInt16 be2u16(byte[] bb, int o)
        {
            UInt16 result = 0;
            result |= (UInt16)(bb[o++] << 8);
            result |= (UInt16)(bb[o]);
            return result;
        }

        /// <summary>
        /// Prints the stamp as dd-MM-20yy HH:mm:ss. The low five bits count two-second steps, so
        /// only even seconds from 0 to 62 can appear.
        /// </summary>
        internal static string FromDateTimeStamp(Int32 dt)
        {
            StringBuilder s = new StringBuilder(32);
            s.AppendFormat("{0:D2}-{1:D2}-20{2:D2} {3:D2}:{4:D2}:{5:D2}",
                ((dt >> 16) & 0x1F),
                ((dt >> 21) & 0x0F),
                ((dt >> 25)),
                ((dt >> 11) & 0x1F),
                ((dt >> 5) & 0x3F),
                ((dt & 0x1F) * 2)); // sec<30
            return s.ToString();
        }

        /// <summary>
        /// The archive stamp keeps a 1–7 weekday in the low three bits instead of seconds. The
        /// weekday is printed after the minutes.
        /// </summary>
        internal static string FromTimeArchStamp(Int32 dt)
        {
            StringBuilder s = new StringBuilder(32);
            s.AppendFormat("{0:D2}-{1:D2}-20{2:D2} {3:D2}:{4:D2} {5}",
                ((dt >> 16) & 0x1F),
                ((dt >> 21) & 0x0F),
                ((dt >> 25)),
                ((dt >> 11) & 0x1F),
                ((dt >> 5) & 0x3F),
                FromWeekDay(((dt >> 0) & 0x07)));
            return s.ToString();
        }

        internal static string FromMonth(int month)
        {
            // Values above the table's range fall back to the placeholder entry.
            if (month > 12) month = 0;
            return Months[month];
        }

        internal static string FromWeekDay(int wd)
        {
            if (wd > 7) wd = 0;
            return WeekDay[wd];
        }

        /// <summary>
        /// Advances the stamp by one hour and rolls the day, weekday, month and year. The new stamp
        /// is built only from the year, month, day, hour and weekday, so its minute field is always
        /// 0. Example: 28 Feb 2023 23h gives hour 0 and day 29, which is more than 28, so the
        /// result is 1 Mar with the weekday stepped once.
        /// </summary>
        internal static Int32 IncrementHour(Int32 dt)
        {
            Int32 year = dt >> 25;
            Int32 month = (dt >> 21) & 0x0F;
            Int32 day = (dt >> 16) & 0x1F;
            Int32 hour = (dt >> 11) & 0x1F;
            Int32 wd = dt & 0x07;
            if (++hour > 23)
            {
                hour = 0;
                Int32 max = Days_In_Months[month];
                if ((year & 3) == 0 && month == 2) max = 29; // hack it since up to 2063
                // The weekday wraps from 7 back to 1, never to the placeholder 0.
                if (++wd > 7) wd = 1;
                if (++day > max)
                {
                    day = 1;
                    if (++month > 12)
                    {
                        month = 1;
                        year++;
                    }
                }
            }
            // new stamp
            dt = 0;
            dt |= year << 25;
            dt |= month << 21;
            dt |= day << 16;
            dt |= hour << 11;
            dt |= wd << 0;
            return dt;
        }

        /// <summary>
        /// Expects fixed positions as in "2024-03-15 10:30": year at 0–3, month at 5–6, day at 8–9
        /// and hour at 11–12. Minutes are not read, so the minute field stays 0. A string shorter
        /// than 13 characters makes Substring throw.
        /// </summary>
        internal static Int32 TimeFromString(string sDateTime)
        {
            bool ok = true;
            Int32 t = 0;
            Int32 temp = 0;
            if (Int32.TryParse(sDateTime.Substring(0, 4), out temp))
            {
                temp = temp - 2000;
                t |= (temp << 25);
            }
            else ok = false;
            if (Int32.TryParse(sDateTime.Substring(5, 2), out temp))
            {
                t |= (temp << 21);
            }
            else ok = false;
            if (Int32.TryParse(sDateTime.Substring(8, 2), out temp))
            {
                t |= (temp << 16);
            }
            else ok = false;
            if (Int32.TryParse(sDateTime.Substring(11, 2), out temp))
            {
                t |= (temp << 11);
            } else ok = false;
            // A failure in any one field makes the whole result 0, not a partial stamp.
            if (!ok) return 0; 
            return t;
        }

        /// <summary>
        /// The inverse of FromDateTime, ignoring seconds and the low bits.
        /// </summary>
        internal static DateTime DateTimeFromInt(Int32 dt)
        {
            int year = 2000 + (dt >> 25);
            int month = (dt >> 21) & 0x0F;
            int day = (dt >> 16) & 0x1F;
            int hour = (dt >> 11) & 0x1F;
            int min = (dt >> 5) & 0x3F;

            // An impossible field, such as month 0 in an all-zero stamp, makes the constructor
            // throw. The current local time is returned instead.
            try
            {
                return new DateTime(year, month, day, hour, min, 0);
            } catch {
                return DateTime.Now;
            }
        }

        /// <summary>
        /// Seconds are dropped and the low five bits stay 0. Example: 2024-03-15 10:30 packs 24, 3,
        /// 15, 10 and 30 into their fields. Years from 2000 to 2063 keep the stamp non-negative.
        /// </summary>
        internal static Int32 FromDateTime(DateTime dt)
        {
            Int32 result = 0;
            result |= (dt.Year - 2000) << 25;
            result |= dt.Month << 21;
            result |= dt.Day << 16;
            result |= dt.Hour << 11;
            result |= dt.Minute << 5;
            return result;
        }

        /// <summary>
        /// Three sentinel readings get fixed labels. Any other value is hundredths of a degree:
        /// 2150 shows as 21.5°С, with the culture's decimal separator.
        /// </summary>
        internal static string CurrTemprToString(Int16 t)
        {
            StringBuilder s = new StringBuilder();
            if (t == -24576) s.Append("КОРОТ");
            else if (t == -16384) s.Append("ОБРЫВ");
            else if (t == -8192) s.Append("ОШИБКА");
            else s.AppendFormat("{0:F1}°С", ((float)t)/100f);
            return s.ToString();
        }

        internal static string CommUartSpeedToString(int d)
        {
            StringBuilder o = new StringBuilder();
            switch (d)
            {
                case 0: o.Append("115200"); break;
                case 1: o.Append("19200"); break;
                case 2: o.Append("9600"); break;
                case 3: o.Append("2400"); break;
                default: o.Append("???"); break;
            }
            return o.ToString();
        }

        internal static string CommModbusAddrToString(int a)
        {
            // Zero-pads to three digits: 7 becomes "007".
            return a.ToString("D03");
        }

        internal static string ContTypeToString(int type)
        {
            StringBuilder o = new StringBuilder();
            switch (type)
            {
                case 0: o.Append("ВЫКЛ"); break;
                case 1: o.Append("СО"); break;
                case 2: o.Append("ГВ"); break;
                case 3: o.Append("ТП"); break;
                case 4: o.Append("ПП"); break;
                default: o.Append("???"); break;
            }
            return o.ToString();
        }

        internal static string ContModeToString(int type, int mode)
        {
            StringBuilder o = new StringBuilder();
            // Types 0 to 3 share one mode table. Higher types know only modes 0 and 1, and any
            // other mode gives an empty string.
            if (type < 4) // CO GV RES
            {
                switch (mode)
                {
                    case 0: o.Append("СТОП"); break;
                    case 1: o.Append("ПРОГ"); break;
                    case 2: o.Append("НОРМ"); break;
                    case 3: o.Append("НИЖЕ"); break;
                    default: o.Append("ОШИБКА"); break;
                }
            }
            else // TP PP
            {
                switch (mode)
                {
                    case 0: o.Append("СТОП"); break;
                    case 1: o.Append("АВТО"); break;
                }
            }
            return o.ToString();
        }

        internal static string ContDatchikToString(int d)
        {
            StringBuilder o = new StringBuilder();
            switch (d)
            {
                case 0: o.Append("ДР-Д"); break;
                case 1: o.Append("ЭКМ"); break;
                default: o.Append("???"); break;
            }
            return o.ToString();
        }

        internal static string ContKuprToString(int k)
        {
            return (((float)k) / 10).ToString("F1");
        }

        /// <summary>
        /// T is in tenths of a second, so 600 tenths make one minute. With T=1800, types 1 and 3
        /// give "3мин" and type 2 gives "180сек". Integer division drops remainders.
        /// </summary>
        internal static string ContToprToString(int type, int T)
        {
            StringBuilder o = new StringBuilder();
            switch (type)
            {
                case 1: o.AppendFormat("{0}мин", T/600); break;
                case 2: o.AppendFormat("{0}сек", T/10); break;
                case 3: o.AppendFormat("{0}мин", T/600); break;
                default: o.Append("--"); break;
            }
            return o.ToString();
        }

        internal static string ContThodToString(int T)
        {
            return String.Format("{0}сек", T/10);
        }

        internal static string ContTimpToString(int T)
        {
            // Keeps one decimal place: 25 tenths gives "2.5сек".
            return String.Format("{0:F1}сек", ((float)T) / 10);
        }

        internal static string ContPPinToString(int d)
        {
            StringBuilder o = new StringBuilder();
            switch (d)
            {
                case 0: o.Append("ДР-Д"); break;
                case 1: o.Append("ЭКМ"); break;
                default: o.Append("???"); break;
            }
            return o.ToString();
        }

        /// <summary>
        /// 0 and 19200 are reserved codes with labels. Other values are hundredths of a degree.
        /// </summary>
        internal static string ContTmprToString(int t)
        {
            StringBuilder s = new StringBuilder();
            if (t == 0) s.Append("ВЫКЛ");
            else if (t == 19200) s.Append("ГРАФ");
            else s.AppendFormat("{0:F1}°С", ((float)t) / 100f);
            return s.ToString();
        }

        internal static string ContNizeToString(int type, int t)
        {
            StringBuilder s = new StringBuilder();
            // Zero gets the label only for type 2. Other types print 0.0°С.
            if (type == 2 && t == 0) s.Append("ВЫКЛ");
            else s.AppendFormat("{0:F1}°С", ((float)t) / 100f);
            return s.ToString();
        }

        internal static string PumpTypeToString(int type)
        {
            StringBuilder s = new StringBuilder();
            switch (type)
            {
                case 0: s.Append("ВЫКЛ"); break;
                case 1: s.Append("Н1"); break;
                case 2: s.Append("Н2"); break;
                case 3: s.Append("Н1/2"); break;
                case 4: s.Append("НТ"); break;
                default: s.Append("???"); break;
            }
            return s.ToString();
        }

        internal static string PumpModeToString(int mode)
        {
            switch (mode)
            {
                case 0: return "СТОП";
                case 1: return "АВТО";
                default: return "???";
            }
        }

        internal static string PumpInDxToString(int d)
        {
            if (d == 0) return ("0");
            return "1";
        }

        internal static string PumpAvrpToString(int d)
        {
            if (d == 0) return "Нет";
            return "Да";
        }

        internal static string PumpTdelToString(int T)
        {
            // Tenths rounded to whole seconds: 123 gives "12".
            return String.Format("{0:F0}", ((float)T)/10f);
        }

        internal static string PumpTlimToString(int T)
        {
            if (T == 0) return "ВЫКЛ";
            // Tenths of a second to whole minutes, truncated; 0 is a reserved code with its own
            // label.
            return String.Format("{0}", T/600);
        }

        internal static string PumpTrstToString(int T)
        {
            if (T == 0) return "ВЫКЛ";
            return String.Format("{0}", T);
        }

        /// <summary>
        /// The hour sits above bit 8 and the low byte is ignored. 0x0A05 gives "10:00", and any
        /// hour above 23 shows dashes.
        /// </summary>
        internal static string WeekDataToString(int wd)
        {
            int time = wd >> 8;
            StringBuilder os = new StringBuilder();
            if (time > 23) os.Append("--:--");
            else os.AppendFormat("{0:D2}:00", time);
            return os.ToString();
        }

        internal static string ArchTemprToString(int t)
        {
            // Everything at or below -8192 is treated as an error code, which covers the sentinels
            // used by CurrTemprToString.
            if (t <= -8192) return "ОШБ";
            return String.Format("{0:F1}", ((float)t)/100f);
        }

        /// <summary>
        /// Only the low four bits matter. Each set bit appends its label followed by a space, so
        /// the text has a trailing space.
        /// </summary>
        internal static string ArchInptToString(int inpt)
        {
            StringBuilder o = new StringBuilder();
            if ((inpt & 0xF) == 0) o.Append("---");
            else
            {
                if ((inpt & 1) != 0) o.Append("ДК1 ");
                if ((inpt & 2) != 0) o.Append("ДК2 ");
                if ((inpt & 4) != 0) o.Append("ДСХ ");
                if ((inpt & 8) != 0) o.Append("ДНН ");
            }
            return o.ToString();
        }

        internal static string ArchOutpToString(int outp)
        {
            StringBuilder o = new StringBuilder();
            if ((outp & 0xF) == 0) o.Append("---");
            else
            {
                // Bits 4 and 8 are listed before bits 1 and 2, so labels appear in that order.
                if ((outp & 4) != 0) o.Append("H1 ");
                if ((outp & 8) != 0) o.Append("H2 ");
                if ((outp & 1) != 0) o.Append("K1 ");
                if ((outp & 2) != 0) o.Append("K2 ");
            }
            return o.ToString();
        }

        internal static string ArchEvnsToString(int b)
        {
            StringBuilder o = new StringBuilder();
            // Bit 128 has no label here, so a value with only that bit set gives an empty string
            // rather than dashes.
            if ((b & 0xFF) == 0) o.Append("---");
            else
            {
                if ((b & 1) != 0) o.Append("СБРС ");
                if ((b & 2) != 0) o.Append("ВРЕМ ");
                if ((b & 4) != 0) o.Append("КНПК ");
                if ((b & 8) != 0) o.Append("НИЖЕ ");
                if ((b & 16) != 0) o.Append("ГВЫК ");
                if ((b & 32) != 0) o.Append("РОГР ");
                if ((b & 64) != 0) o.Append("РЗРВ ");
            }
            return o.ToString();
        }

        internal static string ArchErrsToString(int b)
        {
            StringBuilder o = new StringBuilder();
            if ((b & 0xFF) == 0) o.Append("---");
            else
            {
                if ((b & 1) != 0) o.Append("ОТКЗ ");
                if ((b & 2) != 0) o.Append("ОШБП ");
                if ((b & 4) != 0) o.Append("ЧАСЫ ");
                if ((b & 8) != 0) o.Append("ДАТЧ ");
                if ((b & 16) != 0) o.Append("АВАР ");
                if ((b & 32) != 0) o.Append("СУХХ ");
                if ((b & 64) != 0) o.Append("СТОП ");
                if ((b & 128) != 0) o.Append("АРХВ ");
            }
            return o.ToString();
        }

        /// <summary>
        /// Tenths of a second split into minutes and two-digit seconds: 1234 gives "2м 03c".
        /// </summary>
        internal static string ArchReleToString(int value)
        {
            StringBuilder o = new StringBuilder();
            o.AppendFormat("{0}м ", value/600);
            o.AppendFormat("{0:D2}c", (value % 600) / 10);
            return o.ToString();
        }
    }
}
