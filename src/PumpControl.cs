/*
 * A user control that shows pump settings read from holding registers through MainForm. Get_Pump
 * asks for 16 registers starting at 1300. OnGet_Pump unpacks the reply into the Pump properties,
 * refreshes the labels and reports back through On_Param. Right-clicking a value label stores its
 * Tag in ChangeTag. The context menu item then edits that value in a ChangePump dialog and writes
 * it back, and OnSet_Pump re-reads everything after a successful write. Init_Data must run before
 * any device call. Get_DataTable and From_DataTable save and restore the same values as a one-row
 * table.
 */
using System;
using System.Windows.Forms;

namespace TTR_01
{
    public partial class PumpControl : UserControl
    {
        private int  PumpType { get; set; }
        private int  PumpMode { get; set; }
        private int  PumpInD5 { get; set; }
        private int  PumpInD6 { get; set; }
        private int  PumpAvrp { get; set; }
        private int  PumpTdel { get; set; }
        private int  PumpTlim { get; set; }
        private int  PumpTrst { get; set; }
        private int  PumpTime { get; set; }
        private int  PumpHash { get; set; }

        /// <summary>
        /// The column names must match the ones From_DataTable looks up.
        /// </summary>
        public System.Data.DataTable Get_DataTable()
        {
            System.Data.DataTable table1 = new System.Data.DataTable("Pump");
            System.Data.DataColumn column;

            column = new System.Data.DataColumn("PumpType", typeof(Int32));
            table1.Columns.Add(column);

            column = new System.Data.DataColumn("PumpMode", typeof(Int32));
            table1.Columns.Add(column);

            column = new System.Data.DataColumn("PumpInD5", typeof(Int32));
            table1.Columns.Add(column);

            column = new System.Data.DataColumn("PumpInD6", typeof(Int32));
            table1.Columns.Add(column);

            column = new System.Data.DataColumn("PumpAvrp", typeof(Int32));
            table1.Columns.Add(column);

            column = new System.Data.DataColumn("PumpTdel", typeof(Int32));
            table1.Columns.Add(column);

            column = new System.Data.DataColumn("PumpTlim", typeof(Int32));
            table1.Columns.Add(column);

            column = new System.Data.DataColumn("PumpTrst", typeof(Int32));
            table1.Columns.Add(column);

            column = new System.Data.DataColumn("PumpTime", typeof(Int32));
            table1.Columns.Add(column);

            column = new System.Data.DataColumn("PumpHash", typeof(Int32));
            table1.Columns.Add(column);

            table1.Rows.Clear();
            System.Data.DataRow row = table1.NewRow();
            row["PumpType"] = PumpType;
            row["PumpMode"] = PumpMode;
            row["PumpInD5"] = PumpInD5;
            row["PumpInD6"] = PumpInD6;
            row["PumpAvrp"] = PumpAvrp;
            row["PumpTdel"] = PumpTdel;
            row["PumpTlim"] = PumpTlim;
            row["PumpTrst"] = PumpTrst;
            row["PumpTime"] = PumpTime;
            row["PumpHash"] = PumpHash;
            table1.Rows.Add(row);
            return table1;
        }

        /// <summary>
        /// Only row 0 is read, so an empty table throws. A missing column also throws. A DBNull or
        /// non-int cell becomes 0, except PumpHash, which becomes -1 and so shows lbTime in the
        /// alert colour.
        /// </summary>
        public void From_DataTable(System.Data.DataTable table)
        {
            int? v;
            v = table.Rows[0]["PumpType"] as int?;
            PumpType = (v.HasValue) ? v.Value : 0;

            v = table.Rows[0]["PumpMode"] as int?;
            PumpMode = (v.HasValue) ? v.Value : 0;

            v = table.Rows[0]["PumpInD5"] as int?;
            PumpInD5 = (v.HasValue) ? v.Value : 0;

            v = table.Rows[0]["PumpInD6"] as int?;
            PumpInD6 = (v.HasValue) ? v.Value : 0;

            v = table.Rows[0]["PumpAvrp"] as int?;
            PumpAvrp = (v.HasValue) ? v.Value : 0;

            v = table.Rows[0]["PumpTdel"] as int?;
            PumpTdel = (v.HasValue) ? v.Value : 0;

            v = table.Rows[0]["PumpTlim"] as int?;
            PumpTlim = (v.HasValue) ? v.Value : 0;

            v = table.Rows[0]["PumpTrst"] as int?;
            PumpTrst = (v.HasValue) ? v.Value : 0;

            v = table.Rows[0]["PumpTime"] as int?;
            PumpTime = (v.HasValue) ? v.Value : 0;

            v = table.Rows[0]["PumpHash"] as int?;
            PumpHash = (v.HasValue) ? v.Value : -1;

            Pump_Text();
        }

        private MainForm mainForm;

        public void Init_Data(MainForm form)
        {
            mainForm = form;
        }

        public PumpControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The answer must hold at least 32 bytes, which 16 registers of two bytes each provide.
        /// Offsets 0–14 hold one register each, in the same order as the label tags 41301–41308.
        /// Bytes 16–23 are skipped. Time and hash are 4-byte values at offsets 24 and 28.
        /// </summary>
        private void Update_Pump(byte[] answer)
        {
            PumpType = Utils.be2u16(answer, 0);
            PumpMode = Utils.be2u16(answer, 2);
            PumpInD5 = Utils.be2u16(answer, 4);
            PumpInD6 = Utils.be2u16(answer, 6);
            PumpAvrp = Utils.be2u16(answer, 8);
            PumpTdel = Utils.be2u16(answer, 10);
            PumpTlim = Utils.be2u16(answer, 12);
            PumpTrst = Utils.be2u16(answer, 14);
            PumpTime = (int)Utils.be2u32(answer, 24);
            PumpHash = (int)Utils.be2u32(answer, 28);
        }

        private void Pump_Text()
        {
            lbType.Text = Utils.PumpTypeToString(PumpType);
            lbMode.Text = Utils.PumpModeToString(PumpMode);
            lbInD5.Text = Utils.PumpInDxToString(PumpInD5);
            lbInD6.Text = Utils.PumpInDxToString(PumpInD6);
            lbAvrp.Text = Utils.PumpAvrpToString(PumpAvrp);
            lbTdel.Text = Utils.PumpTdelToString(PumpTdel);
            lbTlim.Text = Utils.PumpTlimToString(PumpTlim);
            lbTrst.Text = Utils.PumpTrstToString(PumpTrst);
            lbTime.Text = Utils.FromDateTimeStamp(PumpTime);
            // Any nonzero PumpHash, including the -1 default from From_DataTable, paints the time
            // label Tomato.
            lbTime.BackColor = (PumpHash != 0) ? System.Drawing.Color.Tomato : System.Drawing.Color.WhiteSmoke;
        }

        internal void Get_Pump()
        {
            // Register 1300 matches tag 41301 minus 40001, so the read covers every editable
            // field. The value 41300 comes back unchanged in On_Param.
            mainForm.GetHoldingRegisters(41300, 1300, 16);
        }

        internal void OnGet_Pump(bool NotError, byte[] answer)
        {
            // On failure the properties and labels keep their previous values, but On_Param is
            // still called so MainForm learns the outcome.
            if (NotError)
            {
                Update_Pump(answer);
                Pump_Text();
            }
            mainForm.On_Param(41300, NotError);
        }

        int ChangeTag;

        /// <summary>
        /// MouseDown fires before the context menu opens, so a right-click records which label the
        /// menu item will edit. Tag "41303" becomes 41303.
        /// </summary>
        private void lbType_MouseDown(object sender, MouseEventArgs e)
        {
            Control control = sender as Control;
            ChangeTag = Convert.ToInt32(control.Tag);
        }

        private void changeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // lbType stays empty until data has been shown, so editing is blocked before the first
            // successful read or load.
            if (lbType.Text.Length > 1)
            {
                int value = 0;
                // If no label was clicked yet, ChangeTag is 0, no case matches, and value stays 0.
                switch (ChangeTag)
                {
                    case 41301: value = PumpType; break;
                    case 41302: value = PumpMode; break;
                    case 41303: value = PumpInD5; break;
                    case 41304: value = PumpInD6; break;
                    case 41305: value = PumpAvrp; break;
                    case 41306: value = PumpTdel; break;
                    case 41307: value = PumpTlim; break;
                    case 41308: value = PumpTrst; break;
                }
                ChangePump cf = new ChangePump(ChangeTag, value);
                if (DialogResult.OK == cf.ShowDialog())
                {
                    // The tag is turned into a register address. For example, 41303 − 40001 =
                    // 1302, which is the register read at byte offset 4 (PumpInD5).
                    mainForm.WriteHoldingRegister(41301, ChangeTag - 40001, cf.Value);
                }
                // A form shown with ShowDialog is not disposed when it closes, so it is disposed
                // here.
                cf.Dispose();
            }
        }

        internal void OnSet_Pump(bool NotError)
        {
            if (NotError)
            {
                // After a successful write, the fresh read reports through On_Param under 41300. A
                // failure is reported under 41301, the identifier used by the write.
                Get_Pump();
            }
            else
                mainForm.On_Param(41301, NotError);
        }
    }
}
