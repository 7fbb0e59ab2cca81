/*
 * Holds one controller's settings, fills them from a 36-register device answer or from a one-row
 * DataTable, and shows each value on its own label. Get_Cont asks MainForm for the registers, and
 * OnGet_Cont decodes the answer through Update_Cont, refreshes the labels through Cont_Text, then
 * reports to On_Param under key 41100. Editing takes two steps: a mouse-down stores the pressed
 * label's Tag, then the menu click opens ChangeCont with that register's current value and writes
 * the result. OnSet_Cont re-reads the registers after a write. Init_Data must run before any of
 * these device calls, because they go through mainForm.
 */
using System;
using System.Windows.Forms;

namespace TTR_01
{
    public partial class ContControl : UserControl
    {
        /// <summary>
        /// Register values as last read from the device or loaded from a table. Temperatures are
        /// signed hundredths of a degree.
        /// </summary>
        private int  ContType { get; set; }
        private int  ContMode { get; set; }
        private int  ContKupr { get; set; }
        private int  ContDatc { get; set; }
        private int  ContTopr { get; set; }
        private int  ContThod { get; set; }
        private int  ContTimp { get; set; }
        private int  ContPPin { get; set; }
        private int  ContTnrm { get; set; }
        private int  ContTniz { get; set; }
        private int  ContAvrL { get; set; }
        private int  ContAvrH { get; set; }
        private int  ContOgrL { get; set; }
        private int  ContOgrH { get; set; }
        private int  ContTime { get; set; }
        private int  ContHash { get; set; }

        // Points 1..8 of the heating graph (1116..1123) and of the limit graph (1124..1131).
        private int[] ContGraf = new int[8];
        private int[] ContGogr = new int[8];

        /// <summary>
        /// Built in the constructor so that index i shows ContGraf[i] or ContGogr[i].
        /// </summary>
        private Label[] lbGraf;
        private Label[] lbGogr;

        /// <summary>
        /// Builds a single-row table of 32 Int32 columns: the 16 scalars, then the graph points
        /// interleaved as ContGraf1, ContGogr1, ContGraf2 and so on. From_DataTable looks up these
        /// same names, so renaming a column here breaks loading.
        /// </summary>
        public System.Data.DataTable Get_DataTable()
        {
            System.Data.DataTable table1 = new System.Data.DataTable("Cont");
            string[] names = { "ContType", "ContMode", "ContKupr", "ContDatc", "ContTopr", "ContThod",
                               "ContTimp", "ContPPin", "ContTnrm", "ContTniz", "ContAvrL", "ContAvrH",
                               "ContOgrL", "ContOgrH", "ContTime", "ContHash" };
            // Paired with names by index, so both arrays must keep the same order and length.
            int[] values = { ContType, ContMode, ContKupr, ContDatc, ContTopr, ContThod,
                             ContTimp, ContPPin, ContTnrm, ContTniz, ContAvrL, ContAvrH,
                             ContOgrL, ContOgrH, ContTime, ContHash };

            for (int i = 0; i < names.Length; i++)
                table1.Columns.Add(new System.Data.DataColumn(names[i], typeof(Int32)));
            for (int i = 0; i < 8; i++)
            {
                table1.Columns.Add(new System.Data.DataColumn("ContGraf" + (i + 1), typeof(Int32)));
                table1.Columns.Add(new System.Data.DataColumn("ContGogr" + (i + 1), typeof(Int32)));
            }

            System.Data.DataRow row = table1.NewRow();
            for (int i = 0; i < names.Length; i++)
                row[names[i]] = values[i];
            for (int i = 0; i < 8; i++)
            {
                row["ContGraf" + (i + 1)] = ContGraf[i];
                row["ContGogr" + (i + 1)] = ContGogr[i];
            }
            table1.Rows.Add(row);
            return table1;
        }

        /// <summary>
        /// Only row 0 is read. A null or non-Int32 cell gives 0, but ContHash falls back to -1,
        /// which is non-zero and so turns lbTime Tomato.
        /// </summary>
        public void From_DataTable(System.Data.DataTable table)
        {
            // An empty table makes Rows[0] throw, and a missing column makes the row indexer
            // throw, so the table needs every column Get_DataTable creates.
            System.Data.DataRow row = table.Rows[0];
            ContType = row["ContType"] as int? ?? 0;
            ContMode = row["ContMode"] as int? ?? 0;
            ContKupr = row["ContKupr"] as int? ?? 0;
            ContDatc = row["ContDatc"] as int? ?? 0;
            ContTopr = row["ContTopr"] as int? ?? 0;
            ContThod = row["ContThod"] as int? ?? 0;
            ContTimp = row["ContTimp"] as int? ?? 0;
            ContPPin = row["ContPPin"] as int? ?? 0;
            ContTnrm = row["ContTnrm"] as int? ?? 0;
            ContTniz = row["ContTniz"] as int? ?? 0;
            ContAvrL = row["ContAvrL"] as int? ?? 0;
            ContAvrH = row["ContAvrH"] as int? ?? 0;
            ContOgrL = row["ContOgrL"] as int? ?? 0;
            ContOgrH = row["ContOgrH"] as int? ?? 0;
            ContTime = row["ContTime"] as int? ?? 0;
            ContHash = row["ContHash"] as int? ?? -1;
            for (int i = 0; i < 8; i++)
            {
                ContGraf[i] = row["ContGraf" + (i + 1)] as int? ?? 0;
                ContGogr[i] = row["ContGogr" + (i + 1)] as int? ?? 0;
            }

            // Refreshes the labels so loaded values show without a device read.
            Cont_Text();
        }

        private MainForm mainForm;

        /// <summary>
        /// Sets the form that all device reads and writes go through.
        /// </summary>
        public void Init_Data(MainForm form)
        {
            mainForm = form;
        }

        public ContControl()
        {
            InitializeComponent();
            // Array order maps each label to its point number, so lbGraf3 shows point 3.
            lbGraf = new Label[] { lbGraf1, lbGraf2, lbGraf3, lbGraf4, lbGraf5, lbGraf6, lbGraf7, lbGraf8 };
            lbGogr = new Label[] { lbGogr1, lbGogr2, lbGogr3, lbGogr4, lbGogr5, lbGogr6, lbGogr7, lbGogr8 };
        }

        /// <summary>
        /// Offsets are in bytes, two per register, so the buffer must hold the 36 registers
        /// Get_Cont asks for (72 bytes). Bytes 28..31 (1114..1115) are not used; the two 32-bit
        /// values start at bytes 64 and 68.
        /// </summary>
        private void Update_Cont(byte[] answer)
        {
            // The first eight fields are read with be2u16, and the temperature fields from offset
            // 16 on are read with be2i16.
            ContType = Utils.be2u16(answer, 0);
            ContMode = Utils.be2u16(answer, 2);
            ContKupr = Utils.be2u16(answer, 4);
            ContDatc = Utils.be2u16(answer, 6);
            ContTopr = Utils.be2u16(answer, 8);
            ContThod = Utils.be2u16(answer, 10);
            ContTimp = Utils.be2u16(answer, 12);
            ContPPin = Utils.be2u16(answer, 14);
            ContTnrm = Utils.be2i16(answer, 16);
            ContTniz = Utils.be2i16(answer, 18);
            ContAvrL = Utils.be2i16(answer, 20);
            ContAvrH = Utils.be2i16(answer, 22);
            ContOgrL = Utils.be2i16(answer, 24);
            ContOgrH = Utils.be2i16(answer, 26);
            for (int i = 0; i < 8; i++)
            {
                // Register = 1100 + byte offset / 2; for i = 3 the offsets are 38 and 54, giving
                // registers 1119 and 1127.
                ContGraf[i] = Utils.be2i16(answer, 32 + 2 * i);
                ContGogr[i] = Utils.be2i16(answer, 48 + 2 * i);
            }
            // Each of these values spans two registers: bytes 64..67 are registers 1132..1133 and
            // bytes 68..71 are 1134..1135, the last of the 36.
            ContTime = (int)Utils.be2u32(answer, 64);
            ContHash = (int)Utils.be2u32(answer, 68);
        }

        private void Cont_Text()
        {
            // The mode, Topr and Tniz texts are also given ContType, so changing the type can
            // change how those three values read.
            lbType.Text = Utils.ContTypeToString(ContType);
            lbMode.Text = Utils.ContModeToString(ContType, ContMode);
            lbKupr.Text = Utils.ContKuprToString(ContKupr);
            lbDatc.Text = Utils.ContDatchikToString(ContDatc);
            lbTopr.Text = Utils.ContToprToString(ContType, ContTopr);
            lbThod.Text = Utils.ContThodToString(ContThod);
            lbTimp.Text = Utils.ContTimpToString(ContTimp);
            lbPPin.Text = Utils.ContPPinToString(ContPPin);
            lbTnrm.Text = Utils.ContTmprToString(ContTnrm);
            lbTniz.Text = Utils.ContNizeToString(ContType, ContTniz);
            lbAvrL.Text = Utils.ContTmprToString(ContAvrL);
            lbAvrH.Text = Utils.ContTmprToString(ContAvrH);
            lbOgrL.Text = Utils.ContTmprToString(ContOgrL);
            lbOgrH.Text = Utils.ContTmprToString(ContOgrH);
            for (int i = 0; i < 8; i++)
            {
                lbGraf[i].Text = Utils.ContTmprToString(ContGraf[i]);
                lbGogr[i].Text = Utils.ContTmprToString(ContGogr[i]);
            }
            lbTime.Text = Utils.FromDateTimeStamp(ContTime);
            // Any non-zero ContHash, including the -1 table default, highlights the change time.
            lbTime.BackColor = (ContHash != 0) ? System.Drawing.Color.Tomato : System.Drawing.Color.WhiteSmoke;
        }

        internal void Get_Cont()
        {
            // Reads 36 registers from 1100; 41100 is the key passed back to On_Param.
            mainForm.GetHoldingRegisters(41100, 1100, 36);
        }

        /// <summary>
        /// On failure the fields and labels keep their previous values, and On_Param is called with
        /// key 41100 in both cases.
        /// </summary>
        internal void OnGet_Cont(bool NotError, byte[] answer)
        {
            if (NotError)
            {
                Update_Cont(answer);
                Cont_Text();
            }
            mainForm.On_Param(41100, NotError);
        }

        int ChangeTag;

        /// <summary>
        /// Remembers which label was pressed so the later menu click knows which register to edit;
        /// a null Tag converts to 0, which matches no case.
        /// </summary>
        private void lbMode_MouseDown(object sender, MouseEventArgs e)
        {
            Control control = sender as Control;
            ChangeTag = Convert.ToInt32(control.Tag);
        }

        private void changeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Editing is allowed only once lbType holds more than one character of text, which
            // Cont_Text sets.
            if (lbType.Text.Length > 1)
            {
                // Tags with no case and outside both graph ranges, such as 0, leave the dialog
                // starting from 0.
                int value = 0;
                switch (ChangeTag)
                {
                    case 41102: value = ContMode; break;
                    case 41103: value = ContKupr; break;
                    case 41105: value = ContTopr; break;
                    case 41106: value = ContThod; break;
                    case 41107: value = ContTimp; break;
                    case 41108: value = ContPPin; break;
                    case 41109: value = ContTnrm; break;
                    case 41110: value = ContTniz; break;
                    case 41111: value = ContAvrL; break;
                    case 41112: value = ContAvrH; break;
                    case 41113: value = ContOgrL; break;
                    case 41114: value = ContOgrH; break;
                    default:
                        // Tags 41117..41124 are heating-graph points 1..8, 41125..41132 limit-graph
                        // points 1..8.
                        if (ChangeTag >= 41117 && ChangeTag <= 41124) value = ContGraf[ChangeTag - 41117];
                        if (ChangeTag >= 41125 && ChangeTag <= 41132) value = ContGogr[ChangeTag - 41125];
                        break;
                }
                // The dialog gets the tag, the type and the current value; cf.Value is read only
                // after OK.
                ChangeCont cf = new ChangeCont(ChangeTag, ContType, value);
                if (DialogResult.OK == cf.ShowDialog())
                {
                    // The tag maps to the register address, e.g. 41109 - 40001 = 1108.
                    mainForm.WriteHoldingRegister(41100, ChangeTag - 40001, cf.Value);
                }
                // A form shown with ShowDialog is not disposed when it closes, so it is released
                // here whether or not OK was pressed.
                cf.Dispose();
            }
        }

        /// <summary>
        /// After a successful write, a fresh read makes the labels show what the device stored, and
        /// the On_Param report then comes from OnGet_Cont under 41100. A failed write is reported
        /// under 41101.
        /// </summary>
        internal void OnSet_Cont(bool NotError)
        {
            if (NotError)
            {
                Get_Cont();
            }
            else
                mainForm.On_Param(41101, NotError);
        }
    }
}
