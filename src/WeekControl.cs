/*
 * Holds a 7×4 grid of 16-bit cell values plus a timestamp word and a hash word, shows them in the
 * grid labels, and moves them between device holding registers, a one-row DataTable and the
 * ChangeWeek edit dialog. Get_Week asks mainForm to read the block, and OnGet_Week takes the
 * reply, unpacks it into WeekData, WeekTime and WeekHash, and refreshes the labels. To edit a
 * cell, lb_MouseDown records the pressed label's tag, the context menu item opens ChangeWeek for
 * that cell, and an accepted value is written through mainForm. OnSet_Week then re-reads the whole
 * block on success. Init_Data must run before any device call, because mainForm stays null until
 * then.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace TTR_01 {
    public partial class WeekControl : UserControl {
        /// <summary>
        /// Set only by Init_Data; Get_Week, OnGet_Week, OnSet_Week and the menu handler all
        /// dereference it.
        /// </summary>
        private MainForm mainForm;

        /// <summary>
        /// Indexed [day, column]; the row index is the first digit and the column the second digit
        /// of the matching lbWeekRC label, so WeekData[3, 2] is shown in lbWeek32 (row ЧТ, column
        /// "Норма 2").
        /// </summary>
        private int[,] WeekData = new int[7, 4];
        /// <summary>
        /// Shown in lbTime through Utils.FromDateTimeStamp.
        /// </summary>
        private Int32 WeekTime;
        /// <summary>
        /// Any nonzero value paints lbTime Tomato in Week_Text; zero leaves it WhiteSmoke.
        /// </summary>
        private Int32 WeekHash;
        /// <summary>
        /// Tag of the grid label last pressed with any mouse button; the menu handler decodes it
        /// into a day and column.
        /// </summary>
        private Int32 ChangeTag;

        public WeekControl() {
            InitializeComponent();
        }

        public void Init_Data( MainForm form ) {
            mainForm = form;
        }

        /// <summary>
        /// Builds a new table named "Week" with one row of 30 Int32 columns: 28 cells named WeekRC
        /// after their WeekData index, then WeekTime and WeekHash. From_DataTable reads these same
        /// names back, so a renamed column must be renamed in both methods.
        /// </summary>
        public DataTable Get_DataTable() {

            DataTable dt = new DataTable( "Week" );

            DataColumn dc = new DataColumn( "Week00", typeof( int ) );
            dt.Columns.Add( dc );
            dc = new DataColumn( "Week01", typeof( int ) );
            dt.Columns.Add( dc );
            dc = new DataColumn( "Week02", typeof( int ) );
            dt.Columns.Add( dc );
            dc = new DataColumn( "Week03", typeof( int ) );
            dt.Columns.Add( dc );

            dc = new DataColumn( "Week10", typeof( int ) );
            dt.Columns.Add( dc );
            dc = new DataColumn( "Week11", typeof( int ) );
            dt.Columns.Add( dc );
            dc = new DataColumn( "Week12", typeof( int ) );
            dt.Columns.Add( dc );
            dc = new DataColumn( "Week13", typeof( int ) );
            dt.Columns.Add( dc );

            dc = new DataColumn( "Week20", typeof( int ) );
            dt.Columns.Add( dc );
            dc = new DataColumn( "Week21", typeof( int ) );
            dt.Columns.Add( dc );
            dc = new DataColumn( "Week22", typeof( int ) );
            dt.Columns.Add( dc );
            dc = new DataColumn( "Week23", typeof( int ) );
            dt.Columns.Add( dc );

            dc = new DataColumn( "Week30", typeof( int ) );
            dt.Columns.Add( dc );
            dc = new DataColumn( "Week31", typeof( int ) );
            dt.Columns.Add( dc );
            dc = new DataColumn( "Week32", typeof( int ) );
            dt.Columns.Add( dc );
            dc = new DataColumn( "Week33", typeof( int ) );
            dt.Columns.Add( dc );

            dc = new DataColumn( "Week40", typeof( int ) );
            dt.Columns.Add( dc );
            dc = new DataColumn( "Week41", typeof( int ) );
            dt.Columns.Add( dc );
            dc = new DataColumn( "Week42", typeof( int ) );
            dt.Columns.Add( dc );
            dc = new DataColumn( "Week43", typeof( int ) );
            dt.Columns.Add( dc );

            dc = new DataColumn( "Week50", typeof( int ) );
            dt.Columns.Add( dc );
            dc = new DataColumn( "Week51", typeof( int ) );
            dt.Columns.Add( dc );
            dc = new DataColumn( "Week52", typeof( int ) );
            dt.Columns.Add( dc );
            dc = new DataColumn( "Week53", typeof( int ) );
            dt.Columns.Add( dc );

            dc = new DataColumn( "Week60", typeof( int ) );
            dt.Columns.Add( dc );
            dc = new DataColumn( "Week61", typeof( int ) );
            dt.Columns.Add( dc );
            dc = new DataColumn( "Week62", typeof( int ) );
            dt.Columns.Add( dc );
            dc = new DataColumn( "Week63", typeof( int ) );
            dt.Columns.Add( dc );

            dc = new DataColumn( "WeekTime", typeof( Int32 ) );
            dt.Columns.Add( dc );
            dc = new DataColumn( "WeekHash", typeof( Int32 ) );
            dt.Columns.Add( dc );

            dt.Rows.Clear();
            DataRow row = dt.NewRow();

            row["Week00"] = WeekData[0, 0];
            row["Week01"] = WeekData[0, 1];
            row["Week02"] = WeekData[0, 2];
            row["Week03"] = WeekData[0, 3];

            row["Week10"] = WeekData[1, 0];
            row["Week11"] = WeekData[1, 1];
            row["Week12"] = WeekData[1, 2];
            row["Week13"] = WeekData[1, 3];

            row["Week20"] = WeekData[2, 0];
            row["Week21"] = WeekData[2, 1];
            row["Week22"] = WeekData[2, 2];
            row["Week23"] = WeekData[2, 3];

            row["Week30"] = WeekData[3, 0];
            row["Week31"] = WeekData[3, 1];
            row["Week32"] = WeekData[3, 2];
            row["Week33"] = WeekData[3, 3];

            row["Week40"] = WeekData[4, 0];
            row["Week41"] = WeekData[4, 1];
            row["Week42"] = WeekData[4, 2];
            row["Week43"] = WeekData[4, 3];

            row["Week50"] = WeekData[5, 0];
            row["Week51"] = WeekData[5, 1];
            row["Week52"] = WeekData[5, 2];
            row["Week53"] = WeekData[5, 3];

            row["Week60"] = WeekData[6, 0];
            row["Week61"] = WeekData[6, 1];
            row["Week62"] = WeekData[6, 2];
            row["Week63"] = WeekData[6, 3];

            row["WeekTime"] = WeekTime;
            row["WeekHash"] = WeekHash;

            dt.Rows.Add( row );

            return dt;
        }

        /// <summary>
        /// Reads only Rows[0], so an empty table throws, and a missing column throws as well. The
        /// "as Int32?" test gives null for DBNull or any value not boxed as Int32, such as a long.
        /// Such a cell falls back to 6144, WeekTime falls back to 0, and WeekHash to -1 (all bits
        /// set). Because -1 is nonzero, a missing hash shows lbTime in Tomato once Week_Text
        /// repaints the labels.
        /// </summary>
        public void From_DataTable( DataTable table ) {

            WeekData[0, 0] = table.Rows[0]["Week00"] as Int32? ?? 6144;
            WeekData[0, 1] = table.Rows[0]["Week01"] as Int32? ?? 6144;
            WeekData[0, 2] = table.Rows[0]["Week02"] as Int32? ?? 6144;
            WeekData[0, 3] = table.Rows[0]["Week03"] as Int32? ?? 6144;

            WeekData[1, 0] = table.Rows[0]["Week10"] as Int32? ?? 6144;
            WeekData[1, 1] = table.Rows[0]["Week11"] as Int32? ?? 6144;
            WeekData[1, 2] = table.Rows[0]["Week12"] as Int32? ?? 6144;
            WeekData[1, 3] = table.Rows[0]["Week13"] as Int32? ?? 6144;

            WeekData[2, 0] = table.Rows[0]["Week20"] as Int32? ?? 6144;
            WeekData[2, 1] = table.Rows[0]["Week21"] as Int32? ?? 6144;
            WeekData[2, 2] = table.Rows[0]["Week22"] as Int32? ?? 6144;
            WeekData[2, 3] = table.Rows[0]["Week23"] as Int32? ?? 6144;

            WeekData[3, 0] = table.Rows[0]["Week30"] as Int32? ?? 6144;
            WeekData[3, 1] = table.Rows[0]["Week31"] as Int32? ?? 6144;
            WeekData[3, 2] = table.Rows[0]["Week32"] as Int32? ?? 6144;
            WeekData[3, 3] = table.Rows[0]["Week33"] as Int32? ?? 6144;

            WeekData[4, 0] = table.Rows[0]["Week40"] as Int32? ?? 6144;
            WeekData[4, 1] = table.Rows[0]["Week41"] as Int32? ?? 6144;
            WeekData[4, 2] = table.Rows[0]["Week42"] as Int32? ?? 6144;
            WeekData[4, 3] = table.Rows[0]["Week43"] as Int32? ?? 6144;

            WeekData[5, 0] = table.Rows[0]["Week50"] as Int32? ?? 6144;
            WeekData[5, 1] = table.Rows[0]["Week51"] as Int32? ?? 6144;
            WeekData[5, 2] = table.Rows[0]["Week52"] as Int32? ?? 6144;
            WeekData[5, 3] = table.Rows[0]["Week53"] as Int32? ?? 6144;

            WeekData[6, 0] = table.Rows[0]["Week60"] as Int32? ?? 6144;
            WeekData[6, 1] = table.Rows[0]["Week61"] as Int32? ?? 6144;
            WeekData[6, 2] = table.Rows[0]["Week62"] as Int32? ?? 6144;
            WeekData[6, 3] = table.Rows[0]["Week63"] as Int32? ?? 6144;

            WeekTime       = table.Rows[0]["WeekTime"] as Int32? ??        0;
            WeekHash       = table.Rows[0]["WeekHash"] as Int32? ?? unchecked((int)0xFFFFFFFF);

            Week_Text();
        }

        /// <summary>
        /// Unpacks the reply of the 32-register read: 28 big-endian 16-bit cells at byte offset
        /// 8*day + 2*column, then two 32-bit words. For example, cell [2, 1] comes from bytes
        /// 18..19. The cells end at byte 55, WeekTime takes 56..59 and WeekHash 60..63, so answer
        /// needs at least 64 bytes, which is 32 registers of 2 bytes.
        /// </summary>
        private void Update_Week( byte[] answer ) {

            WeekData[0, 0] = Utils.be2u16( answer, 0 );
            WeekData[0, 1] = Utils.be2u16( answer, 2 );
            WeekData[0, 2] = Utils.be2u16( answer, 4 );
            WeekData[0, 3] = Utils.be2u16( answer, 6 );

            WeekData[1, 0] = Utils.be2u16( answer, 8 );
            WeekData[1, 1] = Utils.be2u16( answer, 10 );
            WeekData[1, 2] = Utils.be2u16( answer, 12 );
            WeekData[1, 3] = Utils.be2u16( answer, 14 );

            WeekData[2, 0] = Utils.be2u16( answer, 16 );
            WeekData[2, 1] = Utils.be2u16( answer, 18 );
            WeekData[2, 2] = Utils.be2u16( answer, 20 );
            WeekData[2, 3] = Utils.be2u16( answer, 22 );

            WeekData[3, 0] = Utils.be2u16( answer, 24 );
            WeekData[3, 1] = Utils.be2u16( answer, 26 );
            WeekData[3, 2] = Utils.be2u16( answer, 28 );
            WeekData[3, 3] = Utils.be2u16( answer, 30 );

            WeekData[4, 0] = Utils.be2u16( answer, 32 );
            WeekData[4, 1] = Utils.be2u16( answer, 34 );
            WeekData[4, 2] = Utils.be2u16( answer, 36 );
            WeekData[4, 3] = Utils.be2u16( answer, 38 );

            WeekData[5, 0] = Utils.be2u16( answer, 40 );
            WeekData[5, 1] = Utils.be2u16( answer, 42 );
            WeekData[5, 2] = Utils.be2u16( answer, 44 );
            WeekData[5, 3] = Utils.be2u16( answer, 46 );

            WeekData[6, 0] = Utils.be2u16( answer, 48 );
            WeekData[6, 1] = Utils.be2u16( answer, 50 );
            WeekData[6, 2] = Utils.be2u16( answer, 52 );
            WeekData[6, 3] = Utils.be2u16( answer, 54 );

            // Stored as Int32 to match the column types Get_DataTable declares for these two
            // values.
            WeekTime = (Int32) Utils.be2u32( answer, 56 );
            WeekHash = (Int32) Utils.be2u32( answer, 60 );
        }

        /// <summary>
        /// Sets control properties, so it is meant to run on the control's UI thread. Each grid
        /// label is formatted with Utils.WeekDataToString, and only lbTime changes colour,
        /// depending on WeekHash.
        /// </summary>
        private void Week_Text() {
            lbWeek00.Text = Utils.WeekDataToString( WeekData[0, 0] );
            lbWeek01.Text = Utils.WeekDataToString( WeekData[0, 1] );
            lbWeek02.Text = Utils.WeekDataToString( WeekData[0, 2] );
            lbWeek03.Text = Utils.WeekDataToString( WeekData[0, 3] );

            lbWeek10.Text = Utils.WeekDataToString( WeekData[1, 0] );
            lbWeek11.Text = Utils.WeekDataToString( WeekData[1, 1] );
            lbWeek12.Text = Utils.WeekDataToString( WeekData[1, 2] );
            lbWeek13.Text = Utils.WeekDataToString( WeekData[1, 3] );

            lbWeek20.Text = Utils.WeekDataToString( WeekData[2, 0] );
            lbWeek21.Text = Utils.WeekDataToString( WeekData[2, 1] );
            lbWeek22.Text = Utils.WeekDataToString( WeekData[2, 2] );
            lbWeek23.Text = Utils.WeekDataToString( WeekData[2, 3] );

            lbWeek30.Text = Utils.WeekDataToString( WeekData[3, 0] );
            lbWeek31.Text = Utils.WeekDataToString( WeekData[3, 1] );
            lbWeek32.Text = Utils.WeekDataToString( WeekData[3, 2] );
            lbWeek33.Text = Utils.WeekDataToString( WeekData[3, 3] );

            lbWeek40.Text = Utils.WeekDataToString( WeekData[4, 0] );
            lbWeek41.Text = Utils.WeekDataToString( WeekData[4, 1] );
            lbWeek42.Text = Utils.WeekDataToString( WeekData[4, 2] );
            lbWeek43.Text = Utils.WeekDataToString( WeekData[4, 3] );

            lbWeek50.Text = Utils.WeekDataToString( WeekData[5, 0] );
            lbWeek51.Text = Utils.WeekDataToString( WeekData[5, 1] );
            lbWeek52.Text = Utils.WeekDataToString( WeekData[5, 2] );
            lbWeek53.Text = Utils.WeekDataToString( WeekData[5, 3] );

            lbWeek60.Text = Utils.WeekDataToString( WeekData[6, 0] );
            lbWeek61.Text = Utils.WeekDataToString( WeekData[6, 1] );
            lbWeek62.Text = Utils.WeekDataToString( WeekData[6, 2] );
            lbWeek63.Text = Utils.WeekDataToString( WeekData[6, 3] );

            lbTime.Text = Utils.FromDateTimeStamp( WeekTime );
            lbTime.BackColor = ( WeekHash != 0 ) ? Color.Tomato : Color.WhiteSmoke;
        }

        /// <summary>
        /// Starts the read of 32 registers (64 bytes) at offset 1600, which is 41600 - 40000. The
        /// data reaches this control later through OnGet_Week, not as a return value.
        /// </summary>
        internal void Get_Week() {
            mainForm.GetHoldingRegisters( 41600, 41600 - 40000, 32 );
        }

        /// <summary>
        /// On failure WeekData and the labels keep their previous values. Either way the result is
        /// reported to mainForm under 41600.
        /// </summary>
        internal void OnGet_Week( bool NotError, byte[] answer ) {

            if ( NotError ) {
                Update_Week( answer );
                Week_Text();
            }

            mainForm.On_Param( 41600, NotError );
        }

        /// <summary>
        /// Runs for every mouse button, and a right-click opens the shared contextWeek menu after
        /// it, so ChangeTag already names the label under the menu when the item is clicked. The
        /// Tag strings parse with Convert.ToInt32. lbTime has no handler and no context menu, so it
        /// can never set ChangeTag.
        /// </summary>
        private void lb_MouseDown( object sender, MouseEventArgs e ) {
            Control lb = sender as Control;

            ChangeTag = System.Convert.ToInt32( lb.Tag );
        }

        private void changeToolStripMenuItem_Click( object sender, EventArgs e ) {
            // Label tags run 41601..41628 in row-major order, tag = 41601 + 4*day + column. For
            // example, lbWeek21 has tag 41610, so offset 9 gives day = 9 / 4 = 2 and column = 9 % 4 = 1.
            int column = ( ChangeTag - 41601 ) % 4;
            int day = ( ChangeTag - 41601 ) / 4;
            // The dialog starts from the value currently held in WeekData, not from a fresh read
            // of the device.
            ChangeWeek cw = new ChangeWeek( WeekData[day, column] );

            // WeekData is left unchanged here; the new value only appears after the device
            // confirms the write and OnSet_Week re-reads the block.
            if ( DialogResult.OK == cw.ShowDialog() ) {
                // The register offset is ChangeTag - 40001. Tag 41610 gives 1609, which is one
                // past the read base of 1600 plus the cell index 9. The first argument is 41601
                // for every cell, the same number OnSet_Week reports on failure.
                mainForm.WriteHoldingRegister( 41601, ChangeTag - 40001, cw.Value );
            }
            // ShowDialog does not dispose a form when it closes, so it is disposed here whether
            // the user accepted or cancelled.
            cw.Dispose();
        }

        /// <summary>
        /// A successful write triggers a full re-read rather than patching one cell, so the grid,
        /// WeekTime and WeekHash all show what the device now holds. The status report then comes
        /// from the read's own completion through OnGet_Week under 41600. Only a failed write is
        /// reported here, under 41601.
        /// </summary>
        internal void OnSet_Week( bool NotError ) {

            if ( NotError ) {
                Get_Week();
                return;
            }

            mainForm.On_Param( 41601, NotError );
        }
    }
}
