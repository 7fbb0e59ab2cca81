/*
 * Shows the device's current clock, drive time, five temperatures and eight discrete lines, and
 * keeps their raw values in the properties below. Init_Data must supply the main form first.
 * Get_Curr and Get_Discrete ask it for a Modbus read. OnGet_Curr and OnGet_Discrete take the reply
 * bytes, decode them into the properties, refresh the labels and report back through On_Curr with
 * the same key. Get_DataTable and From_DataTable save and restore the same eleven values as a
 * one-row table.
 */
using System;
using System.Windows.Forms;

namespace TTR_01
{
    public partial class CurrControl : UserControl
    {
        /// <summary>
        /// Raw values as last read from the device or loaded from a table: registers 3100..3103
        /// (clock), 3108 (drive), 3110..3114 (t0..t4) and the discrete byte (inputs 0..7).
        /// </summary>
        private int  CurrWday { get; set; }
        private int  CurrMnSc { get; set; }
        private int  CurrDyHr { get; set; }
        private int  CurrYrMn { get; set; }
        private int  CurrDrive { get; set; }
        private int  CurrT0 { get; set; }
        private int  CurrT1 { get; set; }
        private int  CurrT2 { get; set; }
        private int  CurrT3 { get; set; }
        private int  CurrT4 { get; set; }
        private int  CurrDisc { get; set; }

        /// <summary>
        /// Builds a new one-row table named Curr on each call; its column names are the ones
        /// From_DataTable looks up, so the result can be fed back to restore the same values.
        /// </summary>
        public System.Data.DataTable Get_DataTable()
        {
            System.Data.DataTable table1 = new System.Data.DataTable("Curr");

            table1.Columns.Add(new System.Data.DataColumn("CurrWday", typeof(Int32)));
            table1.Columns.Add(new System.Data.DataColumn("CurrMnSc", typeof(Int32)));
            table1.Columns.Add(new System.Data.DataColumn("CurrDyHr", typeof(Int32)));
            table1.Columns.Add(new System.Data.DataColumn("CurrYrMn", typeof(Int32)));
            table1.Columns.Add(new System.Data.DataColumn("CurrDrive", typeof(Int32)));
            table1.Columns.Add(new System.Data.DataColumn("CurrT0", typeof(Int32)));
            table1.Columns.Add(new System.Data.DataColumn("CurrT1", typeof(Int32)));
            table1.Columns.Add(new System.Data.DataColumn("CurrT2", typeof(Int32)));
            table1.Columns.Add(new System.Data.DataColumn("CurrT3", typeof(Int32)));
            table1.Columns.Add(new System.Data.DataColumn("CurrT4", typeof(Int32)));
            table1.Columns.Add(new System.Data.DataColumn("CurrDisc", typeof(Int32)));

            System.Data.DataRow row = table1.NewRow();
            row["CurrWday"] = CurrWday;
            row["CurrMnSc"] = CurrMnSc;
            row["CurrDyHr"] = CurrDyHr;
            row["CurrYrMn"] = CurrYrMn;
            row["CurrDrive"] = CurrDrive;
            row["CurrT0"] = CurrT0;
            row["CurrT1"] = CurrT1;
            row["CurrT2"] = CurrT2;
            row["CurrT3"] = CurrT3;
            row["CurrT4"] = CurrT4;
            row["CurrDisc"] = CurrDisc;
            table1.Rows.Add(row);
            return table1;
        }

        /// <summary>
        /// Only row 0 is read. A null or non-Int32 cell gives 0.
        /// </summary>
        public void From_DataTable(System.Data.DataTable table)
        {
            int? v;
            // An empty table throws here on Rows[0], and a table without one of these columns
            // throws at that column, leaving the properties set before it already changed.
            v = table.Rows[0]["CurrWday"] as int?;
            CurrWday = (v.HasValue) ? v.Value : 0;

            v = table.Rows[0]["CurrMnSc"] as int?;
            CurrMnSc = (v.HasValue) ? v.Value : 0;

            v = table.Rows[0]["CurrDyHr"] as int?;
            CurrDyHr = (v.HasValue) ? v.Value : 0;

            v = table.Rows[0]["CurrYrMn"] as int?;
            CurrYrMn = (v.HasValue) ? v.Value : 0;

            v = table.Rows[0]["CurrDrive"] as int?;
            CurrDrive = (v.HasValue) ? v.Value : 0;

            v = table.Rows[0]["CurrT0"] as int?;
            CurrT0 = (v.HasValue) ? v.Value : 0;

            v = table.Rows[0]["CurrT1"] as int?;
            CurrT1 = (v.HasValue) ? v.Value : 0;

            v = table.Rows[0]["CurrT2"] as int?;
            CurrT2 = (v.HasValue) ? v.Value : 0;

            v = table.Rows[0]["CurrT3"] as int?;
            CurrT3 = (v.HasValue) ? v.Value : 0;

            v = table.Rows[0]["CurrT4"] as int?;
            CurrT4 = (v.HasValue) ? v.Value : 0;

            v = table.Rows[0]["CurrDisc"] as int?;
            CurrDisc = (v.HasValue) ? v.Value : 0;

            // Both label groups are redrawn from the loaded values, since no device read is
            // involved here.
            Curr_Text();
            Discrete_Text();
        }

        /// <summary>
        /// Null until Init_Data runs; every Get_ and OnGet_ method calls through it.
        /// </summary>
        private MainForm mainForm;

        public void Init_Data(MainForm form)
        {
            mainForm = form;
        }

        public CurrControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Offsets are in bytes, two per register from 3100, so the buffer must hold the 16
        /// registers Get_Curr asks for (32 bytes).
        /// </summary>
        private void Update_Curr(byte[] answer)
        {
            // Byte offset is (register - 3100) * 2, so 3108 sits at 16 and 3110 at 20; registers
            // 3104..3107, 3109 and 3115 are in the buffer but skipped.
            CurrWday = Utils.be2u16(answer, 0);
            CurrMnSc = Utils.be2u16(answer, 2);
            CurrDyHr = Utils.be2u16(answer, 4);
            CurrYrMn = Utils.be2u16(answer, 6);
            CurrDrive = Utils.be2i16(answer, 16);
            CurrT0 = Utils.be2i16(answer, 20);
            CurrT1 = Utils.be2i16(answer, 22);
            CurrT2 = Utils.be2i16(answer, 24);
            CurrT3 = Utils.be2i16(answer, 26);
            CurrT4 = Utils.be2i16(answer, 28);
        }

        private void Curr_Text()
        {
            // Each clock register holds two fields, the first in the low byte.
            lbWday.Text = Utils.FromWeekDay(CurrWday);
            // Date is day-month-year: CurrDyHr 0x0E05 gives day 5 and CurrYrMn 0x0318 gives month
            // 3 and year 24, so 05-03-2024; the century is fixed text.
            lbDate.Text = String.Format("{0:D2}-{1:D2}-20{2:D2}",
                CurrDyHr & 0xFF, CurrYrMn >> 8, CurrYrMn & 0xFF);
            // Time is hour:minute:second; with CurrDyHr 0x0E05 and CurrMnSc 0x1E0A this shows
            // 14:10:30.
            lbTime.Text = String.Format("{0:D2}:{1:D2}:{2:D2}",
                CurrDyHr >> 8, CurrMnSc & 0xFF, CurrMnSc >> 8);
            // The cast keeps the low 16 bits, so a stored 0xFFFF is shown as -1.
            lbT0.Text = Utils.CurrTemprToString((Int16)CurrT0);
            lbT1.Text = Utils.CurrTemprToString((Int16)CurrT1);
            lbT2.Text = Utils.CurrTemprToString((Int16)CurrT2);
            lbT3.Text = Utils.CurrTemprToString((Int16)CurrT3);
            lbT4.Text = Utils.CurrTemprToString((Int16)CurrT4);
            lbDrive.Text = Utils.ContTimpToString(CurrDrive);
        }

        private void Discrete_Text()
        {
            // Inputs 0..3 are ДК1 ДК2 ДСХ ДНН, inputs 4..7 are K1 K2 H1 H2.
            lbInpt.Text = Utils.ArchInptToString(CurrDisc & 0x0F);
            // When CurrDisc came from a read it is one byte, so the shift leaves a value 0..15 for
            // the four outputs.
            lbOutp.Text = Utils.ArchOutpToString(CurrDisc >> 4);
        }

        internal void Get_Discrete()
        {
            // Reads 8 discrete inputs from 0; 20000 is the key passed back to On_Curr.
            mainForm.GetDiscreteInputs(20000, 0, 8);
        }

        internal void OnGet_Discrete(bool NotError, byte[] answer)
        {
            if (NotError)
            {
                // Only the first reply byte is kept, one bit per input with input 0 in bit 0,
                // matching how Discrete_Text splits it.
                CurrDisc = answer[0];
                Discrete_Text();
            }
            // On_Curr is called whether or not the read worked, with no data, so the caller learns
            // in both cases that the request ended.
            mainForm.On_Curr(20000, NotError, null);
        }

        internal void Get_Curr()
        {
            // Reads 16 registers from 3100; 43100 is the key passed back to On_Curr.
            mainForm.GetHoldingRegisters(43100, 3100, 16);
        }

        internal void OnGet_Curr(bool NotError, byte[] answer)
        {
            // On a failed read the labels keep their old values; the result is still reported.
            if (NotError)
            {
                Update_Curr(answer);
                Curr_Text();
            }
            // After a failed read these are the previous values, or 0 if none were ever read or
            // loaded.
            int[] temprs = { CurrT0, CurrT1, CurrT2, CurrT3, CurrT4 };
            mainForm.On_Curr(43100, NotError, temprs);
        }
    }
}
