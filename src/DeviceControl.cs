/*
 * Shows a device's version, identification and communication settings, which arrive as raw bytes
 * from Modbus holding-register reads made through the main form. Each Get_ method asks mainForm
 * for a block of registers. The matching OnGet_ handler decodes a successful reply into the
 * properties with an Update_ method, refreshes the labels with a _Text method, and reports the
 * outcome through On_Param. The same properties can be saved to a one-row DataTable and loaded
 * back from one. Context-menu items open dialogs whose values are written back to registers; after
 * a successful write the block is read again.
 */
using System;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace TTR_01 {
    public partial class DeviceControl : UserControl {
        MainForm mainForm = null;

        public DeviceControl() {
            InitializeComponent();
        }

        /// <summary>
        /// Call this before any Get_, OnGet_ or change action, because those use mainForm without a
        /// null check.
        /// </summary>
        public void Init_Data(MainForm form) {
            mainForm = form;
        }

        /// <summary>
        /// These hold the device state, and the labels are always filled from them, never read
        /// back.
        /// </summary>
        string DevcVers { get; set; }
        string IdntNumb { get; set; }
        string IdntUser { get; set; }
        int    IdntTime { get; set; }
        int    IdntHash { get; set; }
        int    CommUart { get; set; }
        int    CommAddr { get; set; }
        int    CommTime { get; set; }
        int    CommHash { get; set; }

        /// <summary>
        /// Builds a table named "Devc" with one row and one column per property, using the same
        /// column names that From_DataTable reads.
        /// </summary>
        public DataTable Get_DataTable() {
            DataTable dtable = new DataTable("Devc");

            DataColumn dc = new DataColumn("DevcVers", typeof(string));
            dtable.Columns.Add(dc);
            dc = new DataColumn("IdntNumb", typeof(string));
            dtable.Columns.Add(dc);
            dc = new DataColumn("IdntUser", typeof(string));
            dtable.Columns.Add(dc);
            dc = new DataColumn("IdntTime", typeof(int));
            dtable.Columns.Add(dc);
            dc = new DataColumn("IdntHash", typeof(int));
            dtable.Columns.Add(dc);

            dc = new DataColumn("CommUart", typeof(int));
            dtable.Columns.Add(dc);
            dc = new DataColumn("CommAddr", typeof(int));
            dtable.Columns.Add(dc);
            dc = new DataColumn("CommTime", typeof(int));
            dtable.Columns.Add(dc);
            dc = new DataColumn("CommHash", typeof(int));
            dtable.Columns.Add(dc);
            dtable.Rows.Clear();

            // Create data rows and save to data table:
            DataRow workRow = dtable.NewRow();

            workRow["DevcVers"] = DevcVers;
            workRow["IdntNumb"] = IdntNumb;
            workRow["IdntUser"] = IdntUser;
            workRow["IdntTime"] = IdntTime;
            workRow["IdntHash"] = IdntHash;

            workRow["CommUart"] = CommUart;
            workRow["CommAddr"] = CommAddr;
            workRow["CommTime"] = CommTime;
            workRow["CommHash"] = CommHash;
            dtable.Rows.Add(workRow);

            return dtable;
        }

        /// <summary>
        /// Reads only row 0, so an empty table throws. A missing value falls back to "" for
        /// strings, 0 for ints and -1 for the two hash columns; a -1 hash is nonzero, so the
        /// matching time label turns Tomato. All three label groups are refreshed at the end.
        /// </summary>
        public void From_DataTable(DataTable table) {
            string s;
            s = table.Rows[0]["DevcVers"] as string;
            DevcVers = (s != null) ? s : "";
            s = table.Rows[0]["IdntNumb"] as string;
            IdntNumb = (s != null) ? s : "";
            s = table.Rows[0]["IdntUser"] as string;
            IdntUser = (s != null) ? s : "";

            // The as int? cast gives null both for DBNull and for a value stored with another
            // type, so either case falls back to the default.
            int? n1 = table.Rows[0]["IdntTime"] as int?;
            IdntTime = n1.HasValue ? n1.Value : 0;
            n1 = table.Rows[0]["IdntHash"] as int?;
            IdntHash = n1.HasValue ? n1.Value : -1;

            n1 = table.Rows[0]["CommUart"] as int?;
            CommUart = n1.HasValue ? n1.Value : 0;
            n1 = table.Rows[0]["CommAddr"] as int?;
            CommAddr = n1.HasValue ? n1.Value : 0;

            n1 = table.Rows[0]["CommTime"] as int?;
            CommTime = n1.HasValue ? n1.Value : 0;
            n1 = table.Rows[0]["CommHash"] as int?;
            CommHash = n1.HasValue ? n1.Value : -1;

            Vers_Text();
            Idnt_Text();
            Comm_Text();
        }

        public string Get_Number() {
            return IdntNumb;
        }

        /// <summary>
        /// Returns the first 7 characters only when the text is longer than 7. A version of exactly
        /// 7 characters gives null, as does a missing version.
        /// </summary>
        public string Get_DeviceName() {
            if(DevcVers != null && DevcVers.Length > 7) {
                return DevcVers.Substring(0, 7);
            }
            return null;
        }

        /// <summary>
        /// Decodes all 32 bytes, which are the 16 registers Get_Vers requests, as Windows-1251
        /// text.
        /// </summary>
        void Update_Vers(byte[] answer) {
            Encoding enc = Encoding.GetEncoding(1251);
            DevcVers = enc.GetString(answer, 0, 32);
        }

        /// <summary>
        /// The 64-byte reply (32 registers) is laid out as follows: bytes 0-1 are skipped, 2-7 hold
        /// the number, 8-55 the user text, 56 the time and 60 the hash. The casts to int turn
        /// values above int.MaxValue negative.
        /// </summary>
        void Update_Idnt(byte[] answer) {
            Encoding enc = Encoding.GetEncoding(1251);
            IdntNumb = enc.GetString(answer, 2, 6);
            IdntUser = enc.GetString(answer, 8, 48);

            IdntTime = (int)Utils.be2u32(answer, 56);
            IdntHash = (int)Utils.be2u32(answer, 60);
        }

        /// <summary>
        /// Reads the 16-byte reply (8 registers): the address at offset 0, the speed at 2, the time
        /// at 8 and the hash at 12. Bytes 4-7 are not read.
        /// </summary>
        void Update_Comm(byte[] answer) {
            CommAddr = Utils.be2u16(answer, 0);
            CommUart = Utils.be2u16(answer, 2);

            CommTime = (int)Utils.be2u32(answer, 8);
            CommHash = (int)Utils.be2u32(answer, 12);
        }

        void Vers_Text() {
            lbVersion.Text = DevcVers;
        }

        void Idnt_Text() {
            lbNumber.Text  = IdntNumb;
            lbUser.Text    = IdntUser;

            lbIdntTime.Text = Utils.FromDateTimeStamp(IdntTime);
            lbIdntTime.BackColor = (IdntHash != 0) ? Color.Tomato : Color.WhiteSmoke;
        }

        void Comm_Text() {
            lbUartSpeed.Text = Utils.CommUartSpeedToString(CommUart);
            lbModbusAddr.Text = Utils.CommModbusAddrToString(CommAddr);

            lbCommTime.Text = Utils.FromDateTimeStamp(CommTime);
            lbCommTime.BackColor = (CommHash != 0) ? Color.Tomato : Color.WhiteSmoke;
        }

        // Версия
        internal void Get_Vers() {
            // OnGet_Vers is the matching handler, and it reports under the same key, 40000.
            mainForm.GetHoldingRegisters(40000, 0, 16);
        }

        /// <summary>
        /// On failure the old version text is kept, but On_Param is still called so the main form
        /// learns the outcome.
        /// </summary>
        internal void OnGet_Vers(bool NotError, byte[] answer) {
            if(NotError) {
                Update_Vers(answer);
                Vers_Text();
            }
            mainForm.On_Param(40000, NotError);
        }

        // Идентификация
        internal void Get_Idnt() {
            // Asks for 32 registers, which are 64 bytes and just cover the hash that Update_Idnt
            // reads at offset 60.
            mainForm.GetHoldingRegisters(40300, 300, 32);
        }

        internal void OnGet_Idnt(bool NotError, byte[] answer) {
            if(NotError) {
                Update_Idnt(answer);
                Idnt_Text();
            }
            mainForm.On_Param(40300, NotError);
        }

        // Связь
        internal void Get_Comm() {
            // Asks for 8 registers, which are 16 bytes, enough for the hash at offset 12.
            mainForm.GetHoldingRegisters(40600, 600, 8);
        }

        internal void OnGet_Comm(bool NotError, byte[] answer) {
            if(NotError) {
                Update_Comm(answer);
                Comm_Text();
            }
            mainForm.On_Param(40600, NotError);
        }

        private void changeUser_Click(object sender, EventArgs e) {
            // Editing is allowed only when the number label holds 6 characters, which Update_Idnt
            // always gives because it decodes 6 single-byte characters.
            if(lbNumber.Text.Length == 6) {
                ChangeUser cu = new ChangeUser(lbUser.Text);
                if(DialogResult.OK == cu.ShowDialog()) {
                    // загрузить юзера
                    ushort[] regs = new ushort[24];
                    byte[] bb = cu.UserBytes();
                    // Packs the dialog's bytes pairwise into 24 registers, so at least 48 bytes
                    // are needed. Offset 304 equals 300 + 8/2, the position of the user field
                    // inside the identification block.
                    for(int i = 0; i < 24; ++i) regs[i] = Utils.be2u16(bb, i * 2);

                    mainForm.WriteHoldingRegisters(40305, 304, regs);
                    }
                // The dialog is disposed whether or not it returned OK.
                cu.Dispose();
                }
            }

        /// <summary>
        /// On success the identification block is read again, so the labels show the stored text
        /// along with the new time and hash. Only a failure is reported, under 40305.
        /// </summary>
        internal void OnSet_User(bool NotError) {
            if(NotError) {
                Get_Idnt();
                return;
            }
            mainForm.On_Param(40305, NotError);
        }

        /// <summary>
        /// Set by lb_MouseDown to the pressed label's Tag (40601 for the address, 40602 for the
        /// speed) so that the shared menu knows which value to edit. It stays 0 until a label is
        /// pressed.
        /// </summary>
        int ChangeTag = 0;

        private void lb_MouseDown(object sender, MouseEventArgs e) {
            Control control = sender as Control;
            // A label with no Tag converts to 0.
            ChangeTag = Convert.ToInt32(control.Tag);
        }

        private void changeCommItem_Click(object sender, EventArgs e) {
            if(lbModbusAddr.Text.Length == 3) {
                int val = 0;
                switch(ChangeTag) {
                // The dialog starts from the current value; any other tag gives it 0.
                case 40601: val = CommAddr; break;
                case 40602: val = CommUart; break;
                default: break;
                    }
                ChangeComm cc = new ChangeComm(ChangeTag, val);
                // The register offset is the tag minus 40001: 40601 maps to 600 and 40602 to 601.
                // The first argument stays 40601 for both.
                if(DialogResult.OK == cc.ShowDialog()) {
                    // загрузить параметр
                    mainForm.WriteHoldingRegister(40601, ChangeTag - 40001, cc.Value);
                    }
                cc.Dispose();
                }
            }

        /// <summary>
        /// Works like OnSet_User: a success triggers a Get_Comm re-read, and a failure is reported
        /// under 40601.
        /// </summary>
        internal void OnSet_Comm(bool NotError) {
            if(NotError) {
                Get_Comm();
                return;
            }
            mainForm.On_Param(40601, NotError);
        }
    }
}
