/*
 * Drives the main window through the hourly archive features on one window thread. Each test opens
 * a Rig (device script plus main window) and reads the archive by ticking the read checkbox and
 * waiting for the completion status. It then checks the grid, the chart, trimming and deleting
 * rows, the print preview, the Excel button, or saving and loading XML. ReadArchive and
 * PrintedPages are shared helpers that reach controls of the open form, so they run only after
 * Open. Private fields and methods are reached by name through Gui.Get and Gui.Call. Each modal
 * dialog gets its Gui.Answer registered before the action that opens it, because that action
 * blocks until the dialog closes.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace TTR_01.Tests
{
    /// <summary>The hourly archive: read, chart, trim, delete, print, Excel and the XML file.</summary>
    public class ArchiveTests
    {
        /// <summary>
        /// Ticking the checkbox starts the read, and the status label is polled for up to 60
        /// seconds for the completion text. On failure the assert message carries the last status.
        /// It returns the table that the archive control holds.
        /// </summary>
        static DataTable ReadArchive(Rig rig)
        {
            rig.F<CheckBox>("chbGetArchH").Checked = true;
            Assert.True(rig.WaitStatus("Чтение часового архива окончено", 60000), rig.Status);
            return rig.F<HrecControl>("hrecCtrl").Get_DataTable();
        }

        [Fact]
        public void Archive_read_fills_the_grid_newest_first_and_unticking_stops_it()
        {
            Gui.Run(() =>
            {
                using (Rig rig = new Rig())
                {
                    rig.Open();
                    DataTable t = ReadArchive(rig);
                    Assert.True(t.Rows.Count > 100);
                    // The first row must be the newest: its Nrec equals byte 3 of the eight bytes
                    // read from register 2100 (four registers of two bytes each).
                    Assert.Equal(rig.ReadRegs(2100, 4)[3], (int)t.Rows[0]["Nrec"]);
                    // Each row's Time, with its low three bits cleared, must be strictly greater
                    // than the next row's. For example, 0x1238 and 0x123F both mask to 0x1238 and
                    // would fail as neighbours.
                    for (int i = 1; i < t.Rows.Count; i++)
                        Assert.True(((int)t.Rows[i - 1]["Time"] & ~7) > ((int)t.Rows[i]["Time"] & ~7));
                    CheckBox get = rig.F<CheckBox>("chbGetArchH");
                    // Unticking and ticking again restarts the read, and the pump waits until it
                    // is in progress with at least seven rows.
                    get.Checked = false;
                    get.Checked = true;
                    HrecControl hrec = rig.F<HrecControl>("hrecCtrl");
                    Assert.True(Gui.Pump(() => rig.Status == "Чтение архивных записей" && hrec.Get_DataTable().Rows.Count >= 7));
                    // Unticking mid-read stops it. The settings button is enabled again, the
                    // status shows the completion text, and the table is shorter than the full
                    // read.
                    get.Checked = false;
                    Assert.True(Gui.Pump(() => rig.F<Button>("btGetParams").Enabled));
                    Assert.Equal("Чтение часового архива окончено", rig.Status);
                    Assert.True(hrec.Get_DataTable().Rows.Count < t.Rows.Count);
                }
            });
        }

        [Fact]
        public void Chart_draws_the_archive_legend_toggles_series_and_the_marker_moves()
        {
            Gui.Run(() =>
            {
                using (Rig rig = new Rig())
                {
                    rig.Open();
                    // Shows the third tab before working with the archive controls, as the trim
                    // and print tests also do.
                    rig.F<TabControl>("tabCtrl").SelectedIndex = 2;
                    ReadArchive(rig);
                    rig.F<CheckBox>("chbChartArchH").Checked = true;
                    ChartHrecCtrl chart = rig.F<ChartHrecCtrl>("chartHrecCtrl");
                    // Ticking the chart checkbox hides the grid, and unticking it at the end of
                    // the test shows the grid again.
                    Assert.False(rig.F<HrecControl>("hrecCtrl").Visible);
                    // Gives the chart 300 ms of message pumping before it receives synthetic
                    // events.
                    Gui.Wait(300);

                    // A left click at (50, 15) toggles the first legend checkbox. The first click
                    // sets checkBoxes[0] and a second click at the same point clears it.
                    Gui.Call(chart, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, 50, 15, 0));
                    Assert.True(chart.checkBoxes[0]);
                    Gui.Call(chart, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, 50, 15, 0));
                    Assert.False(chart.checkBoxes[0]);

                    // A double click at (300, 200) turns the marker on, and each Left arrow then
                    // moves MarkerX back by exactly one.
                    Gui.Call(chart, "OnMouseDoubleClick", new MouseEventArgs(MouseButtons.Left, 2, 300, 200, 0));
                    Assert.True(Gui.Get<bool>(chart, "IsMarkerEnable"));
                    int x = Gui.Get<int>(chart, "MarkerX");
                    Gui.Call(chart, "OnKeyDown", new KeyEventArgs(Keys.Left));
                    Assert.Equal(x - 1, Gui.Get<int>(chart, "MarkerX"));

                    rig.F<CheckBox>("chbChartArchH").Checked = false;
                    Assert.True(rig.F<HrecControl>("hrecCtrl").Visible);
                }
            });
        }

        [Fact]
        public void Trim_keeps_the_range_and_a_deleted_row_leaves_the_table()
        {
            Gui.Run(() =>
            {
                using (Rig rig = new Rig())
                {
                    rig.Open();
                    rig.F<TabControl>("tabCtrl").SelectedIndex = 2;
                    DataTable t = ReadArchive(rig);
                    HrecControl hrec = rig.F<HrecControl>("hrecCtrl");
                    // Rows are newest first, so row 20 gives the older bound and row 10 the newer.
                    // Rows 10 through 20 inclusive make 11 rows, the count the trim must keep.
                    DateTime from = Utils.DateTimeFromInt((int)t.Rows[20]["Time"]);
                    DateTime to = Utils.DateTimeFromInt((int)t.Rows[10]["Time"]);
                    // The range dialog is modal and blocks the menu click, so its answer is
                    // registered first. It sets both pickers and presses OK.
                    Gui.Answer<TimeRangeForm>(d =>
                    {
                        d.dateTimePickerFrom.Value = from;
                        d.dateTimePickerTo.Value = to;
                        Gui.Click(d, "btOK");
                    });
                    Gui.Get<ToolStripItem>(hrec, "leaveInRangeContextItem").PerformClick();
                    Assert.True(Gui.Pump(() => hrec.Get_DataTable().Rows.Count == 11));
                    // After trimming, the newest kept row must be row 10 of the original table.
                    Assert.Equal((int)t.Rows[10]["Nrec"], (int)hrec.Get_DataTable().Rows[0]["Nrec"]);

                    // Row 3 is made current and selected so that the Delete key acts on it, and
                    // its Nrec is saved for the check below.
                    DataGridView grid = Gui.Get<DataGridView>(hrec, "dataGridView");
                    int nrec = (int)hrec.Get_DataTable().Rows[3]["Nrec"];
                    grid.CurrentCell = grid.Rows[3].Cells[0];
                    grid.Rows[3].Selected = true;
                    DataGridViewRow gone = grid.Rows[3];
                    // Deleting through the key handler must shrink the grid from 11 to 10 rows.
                    Gui.Call(grid, "ProcessDeleteKey", Keys.Delete);
                    Assert.Equal(10, grid.Rows.Count);
                    // Mono removes the row but raises no UserDeletedRow; Windows raises it here.
                    Gui.Call(grid, "OnUserDeletedRow", new DataGridViewRowEventArgs(gone));
                    // After the deleted-row event, the control's table must also hold 10 rows,
                    // none with the saved Nrec.
                    DataTable left = hrec.Get_DataTable();
                    Assert.Equal(10, left.Rows.Count);
                    Assert.DoesNotContain(left.Rows.Cast<DataRow>(), r => (int)r["Nrec"] == nrec);
                }
            });
        }

        /// <summary>
        /// Counts the pages the print document renders for one press of the print button, using a
        /// PrintPage handler. The first modal form gets its OK button pressed. The preview is
        /// closed once a page has been drawn and a further second has passed. Both answers are
        /// registered before the press because the dialogs are modal. The handler is removed
        /// afterwards so that a later call counts from zero.
        /// </summary>
        static int PrintedPages(Rig rig)
        {
            int pages = 0;
            System.Drawing.Printing.PrintDocument doc =
                Gui.Get<System.Drawing.Printing.PrintDocument>(rig.F<PrintHrecControl>("printHrecCtrl"), "printDocument");
            System.Drawing.Printing.PrintPageEventHandler count = (s, e) => pages++;
            doc.PrintPage += count;
            Gui.Answer<Form>(d => Gui.All(d).OfType<Button>().First(b => b.Text == "OK").PerformClick());
            Gui.Answer<PrintPreviewDialog>(d => { Gui.Pump(() => pages > 0); Gui.Wait(1000); d.Close(); });
            rig.Press("btPrintArchH");
            doc.PrintPage -= count;
            return pages;
        }

        [Fact]
        public void Print_previews_the_table_and_the_chart()
        {
            Gui.Run(() =>
            {
                using (Rig rig = new Rig())
                {
                    rig.Open();
                    rig.F<TabControl>("tabCtrl").SelectedIndex = 2;
                    ReadArchive(rig);
                    int pages = PrintedPages(rig), again = 0;
                    // The table alone must span more than one page.
                    Assert.True(pages > 1);
                    // Printing from the preview runs the document once more, from its first page.
                    System.Drawing.Printing.PrintDocument doc =
                        Gui.Get<System.Drawing.Printing.PrintDocument>(rig.F<PrintHrecControl>("printHrecCtrl"), "printDocument");
                    System.Drawing.Printing.PrintPageEventHandler count = (s, e) => again++;
                    // A PreviewPrintController lets Print render the pages without a printer. The
                    // old controller is restored afterwards so that later previews use it.
                    System.Drawing.Printing.PrintController was = doc.PrintController;
                    doc.PrintPage += count;
                    doc.PrintController = new System.Drawing.Printing.PreviewPrintController();
                    doc.Print();
                    doc.PrintPage -= count;
                    doc.PrintController = was;
                    // The second run must give the same page count as the preview.
                    Assert.Equal(pages, again);
                    // Printing again with the chart shown and its second series ticked must still
                    // yield at least one page.
                    rig.F<CheckBox>("chbChartArchH").Checked = true;
                    rig.F<ChartHrecCtrl>("chartHrecCtrl").checkBoxes[1] = true;
                    Assert.True(PrintedPages(rig) >= 1);
                }
            });
        }

        [Fact]
        public void Excel_export_ends_red_under_Mono_with_the_template_beside_the_program()
        {
            Gui.Run(() =>
            {
                // Without a device script, the Rig only creates its folder and saves the port
                // setting.
                using (Rig rig = new Rig(false))
                {
                    rig.Open();
                    // The template file must sit in the folder of the program's assembly.
                    Assert.True(File.Exists(Path.Combine(Path.GetDirectoryName(typeof(MainForm).Assembly.Location), "шаблон TTR-01.xls")));
                    rig.Press("btExcel");
                    // After the press, the Excel button ends with a Tomato background.
                    Assert.Equal(Color.Tomato, rig.F<Button>("btExcel").BackColor);
                }
            });
        }

        [Fact]
        public void Xml_save_and_load_round_trip_all_tables_and_a_foreign_file_is_refused()
        {
            Gui.Run(() =>
            {
                using (Rig rig = new Rig())
                {
                    rig.Open();
                    // Settings and current values are read before the archive, so that more than
                    // the archive table holds data.
                    rig.ReadSettings();
                    rig.Press("btGetCurr");
                    Assert.True(rig.WaitStatus("Получение текущих значений"));
                    Gui.Wait(500);
                    DataTable arch = ReadArchive(rig);
                    string file = Path.Combine(rig.Dir, "saved.xml");
                    // The file answer is registered before the press so that the modal file dialog
                    // receives the path.
                    Gui.AnswerFile(file);
                    rig.Press("btSaveXml");
                    Assert.True(File.Exists(file));
                    DataSet saved = new DataSet();
                    // ReadSchema takes the column types from the inline schema, so the typed
                    // values can be compared by ItemArray below.
                    saved.ReadXml(file, XmlReadMode.ReadSchema);
                    // Seven tables are expected, one for each control gathered in the fresh
                    // window.
                    Assert.Equal(7, saved.Tables.Count);

                    string other = Path.Combine(rig.Dir, "other.xml");
                    // A file holding an empty DataSet named Other must be refused: the status
                    // names the file and the archive keeps its row count.
                    new DataSet("Other").WriteXml(other, XmlWriteMode.WriteSchema);
                    Gui.AnswerFile(other);
                    rig.Press("btLoadXml");
                    Assert.Equal("Неверный файл " + other, rig.Status);
                    Assert.Equal(arch.Rows.Count, rig.F<HrecControl>("hrecCtrl").Get_DataTable().Rows.Count);
                    string broken = Path.Combine(rig.Dir, "broken.xml");
                    // Plain text that is not XML is refused with the same status.
                    File.WriteAllText(broken, "не XML");
                    Gui.AnswerFile(broken);
                    rig.Press("btLoadXml");
                    Assert.Equal("Неверный файл " + broken, rig.Status);

                    // A second window with no device loads the saved file. Its seven control
                    // tables are gathered into one DataSet so they can be looked up by name.
                    using (Rig fresh = new Rig(false))
                    {
                        fresh.Open();
                        Gui.AnswerFile(file);
                        fresh.Press("btLoadXml");
                        Assert.Equal("Прочитано из " + file, fresh.Status);
                        DataSet again = new DataSet("TTR-01A-01USER");
                        again.Tables.Add(fresh.F<DeviceControl>("devcCtrl").Get_DataTable());
                        again.Tables.Add(fresh.F<ContControl>("contCtrl").Get_DataTable());
                        again.Tables.Add(fresh.F<PumpControl>("pumpCtrl").Get_DataTable());
                        again.Tables.Add(fresh.F<WeekControl>("weekCtrl").Get_DataTable());
                        again.Tables.Add(fresh.F<CurrControl>("currCtrl").Get_DataTable());
                        again.Tables.Add(fresh.F<HrecControl>("hrecCtrl").Get_DataTable());
                        again.Tables.Add(fresh.F<ChartCurrControl>("chartCurrCtrl").Get_DataTable());
                        // Each saved table is matched by name and must have the same row count and
                        // equal ItemArrays in the same row order.
                        foreach (DataTable a in saved.Tables)
                        {
                            DataTable b = again.Tables[a.TableName];
                            Assert.Equal(a.Rows.Count, b.Rows.Count);
                            for (int i = 0; i < a.Rows.Count; i++)
                                Assert.Equal(a.Rows[i].ItemArray, b.Rows[i].ItemArray);
                        }
                    }
                }
            });
        }
    }
}
