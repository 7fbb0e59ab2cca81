/*
 * Keeps a device's archive records in a DataTable and shows each one as a formatted row in a
 * read-only DataGridView. Init_Data must run before any data method, because the table is null
 * until then. AddRecord decodes a raw byte record and From_DataTable copies rows from another
 * table. Both add the row to the table first and then append its grid row through UpdateGridView,
 * so the two lists fill in the same order. The context menu filters rows by time and rebuilds both
 * lists, and ToExcelTemplate writes the table into a spreadsheet template.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace TTR_01
{
	public class HrecControl : UserControl
	{
		/// <summary>
		/// Backing store for the records, with numeric values kept unformatted; its column order
		/// differs from the grid's (Errs and Evns come before the temperatures here), so code
		/// always addresses its columns by name.
		/// </summary>
		private DataTable dataTable;

		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Display columns are in a fixed order that UpdateGridView fills by index and that
		/// ContType and ContMode read by index (15 and 17), so reordering them breaks both.
		/// </summary>
		private DataGridView dataGridView;
		private DataGridViewTextBoxColumn Nrec;
		private DataGridViewTextBoxColumn Time;
		private DataGridViewTextBoxColumn t0;
		private DataGridViewTextBoxColumn t1;
		private DataGridViewTextBoxColumn t2;
		private DataGridViewTextBoxColumn t3;
		private DataGridViewTextBoxColumn t4;
		private DataGridViewTextBoxColumn Inpt;
		private DataGridViewTextBoxColumn Outpt;
		private DataGridViewTextBoxColumn Errs;
		private DataGridViewTextBoxColumn Evns;
		private DataGridViewTextBoxColumn Tc1;
		private DataGridViewTextBoxColumn Tc2;
		private DataGridViewTextBoxColumn Tp1;
		private DataGridViewTextBoxColumn Tp2;
		private DataGridViewTextBoxColumn TypC;
		private DataGridViewTextBoxColumn TypP;
		private DataGridViewTextBoxColumn ModC;
		private DataGridViewTextBoxColumn ModP;
		private DataGridViewTextBoxColumn Maxd;
		private DataGridViewTextBoxColumn Rmsd;
		private ContextMenuStrip contextMenuStrip;
		private ToolStripMenuItem leaveInRangeContextItem;

		/// <summary>
		/// Builds only the UI; the DataTable is not created here and needs a separate Init_Data
		/// call.
		/// </summary>
		public HrecControl()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Calling this again replaces the table with an empty one, but the grid keeps whatever
		/// rows it already shows.
		/// </summary>
		public void Init_Data()
		{
			dataTable = new DataTable("Hrec");

			dataTable.Columns.Add(new DataColumn("Nrec", typeof(Int32)));
			dataTable.Columns.Add(new DataColumn("Time", typeof(Int32)));
			dataTable.Columns.Add(new DataColumn("Errs", typeof(Int32)));
			dataTable.Columns.Add(new DataColumn("Evns", typeof(Int32)));
			dataTable.Columns.Add(new DataColumn("t0", typeof(Int32)));
			dataTable.Columns.Add(new DataColumn("t1", typeof(Int32)));
			dataTable.Columns.Add(new DataColumn("t2", typeof(Int32)));
			dataTable.Columns.Add(new DataColumn("t3", typeof(Int32)));
			dataTable.Columns.Add(new DataColumn("t4", typeof(Int32)));
			dataTable.Columns.Add(new DataColumn("Inpt", typeof(Int32)));
			dataTable.Columns.Add(new DataColumn("Outp", typeof(Int32)));
			dataTable.Columns.Add(new DataColumn("Tc1", typeof(Int32)));
			dataTable.Columns.Add(new DataColumn("Tc2", typeof(Int32)));
			dataTable.Columns.Add(new DataColumn("Tp1", typeof(Int32)));
			dataTable.Columns.Add(new DataColumn("Tp2", typeof(Int32)));
			dataTable.Columns.Add(new DataColumn("TypC", typeof(Int32)));
			dataTable.Columns.Add(new DataColumn("TypP", typeof(Int32)));
			dataTable.Columns.Add(new DataColumn("ModC", typeof(Int32)));
			dataTable.Columns.Add(new DataColumn("ModP", typeof(Int32)));
			dataTable.Columns.Add(new DataColumn("Maxd", typeof(Int32)));
			dataTable.Columns.Add(new DataColumn("Rmsd", typeof(Int32)));

			dataTable.Rows.Clear();
		}

		public DataTable Get_DataTable()
		{
			// Copy duplicates both schema and rows, so changes the caller makes do not reach this
			// control's table.
			return dataTable.Copy();	// переносим все в БД
		}

		/// <summary>
		/// Replaces the current contents; the source must have all 21 columns by these names, and a
		/// missing column throws outside the try block, which stops the load.
		/// </summary>
		public void From_DataTable(DataTable table)
		{
			Clear();
			foreach (DataRow row0 in table.Rows)
			{
				DataRow row = dataTable.NewRow();

				row["Nrec"] = row0["Nrec"];
				row["Time"] = row0["Time"];
				row["Errs"] = row0["Errs"];
				row["Evns"] = row0["Evns"];
				row["t0"] = row0["t0"];
				row["t1"] = row0["t1"];
				row["t2"] = row0["t2"];
				row["t3"] = row0["t3"];
				row["t4"] = row0["t4"];
				row["Inpt"] = row0["Inpt"];
				row["Outp"] = row0["Outp"];
				row["Tc1"] = row0["Tc1"];
				row["Tc2"] = row0["Tc2"];
				row["Tp1"] = row0["Tp1"];
				row["Tp2"] = row0["Tp2"];
				row["TypC"] = row0["TypC"];
				row["TypP"] = row0["TypP"];
				row["ModC"] = row0["ModC"];
				row["ModP"] = row0["ModP"];
				row["Maxd"] = row0["Maxd"];
				row["Rmsd"] = row0["Rmsd"];

				// If UpdateGridView throws, the row stays in the table without a grid row; the
				// error is shown and the loop goes on with the next row.
				try
				{
					dataTable.Rows.Add(row);		// добавляем запись в носитель -- DataTable
					UpdateGridView(row); // обновляем подробный грид
				}
				catch (Exception ex)
				{
					MessageBox.Show(ex.Message, "ошибка загрузки данных");
				}
			}
		}

		/// <summary>
		/// Turns one table row into 21 display strings in the grid's column order and appends them
		/// as a new grid row; every column must hold an Int32 or the casts throw.
		/// </summary>
		private void UpdateGridView(DataRow row)
		{
			string[] vals = new string[21];
			// Record numbers are shown one-based with three digits, for example Nrec 4 is
			// displayed as "005".
			vals[0] = String.Format("{0:D3}", (Int32)row["Nrec"] + 1);
			vals[1] = Utils.FromTimeArchStamp((Int32)row["Time"]);
			vals[2] = Utils.ArchTemprToString((Int32)row["t0"]);
			vals[3] = Utils.ArchTemprToString((Int32)row["t1"]);
			vals[4] = Utils.ArchTemprToString((Int32)row["t2"]);
			vals[5] = Utils.ArchTemprToString((Int32)row["t3"]);
			vals[6] = Utils.ArchTemprToString((Int32)row["t4"]);
			vals[7] = Utils.ArchInptToString((Int32)row["Inpt"]);
			vals[8] = Utils.ArchOutpToString((Int32)row["Outp"]);
			vals[9] = Utils.ArchErrsToString((Int32)row["Errs"]);
			vals[10] = Utils.ArchEvnsToString((Int32)row["Evns"]);
			vals[11] = Utils.ArchReleToString((Int32)row["Tc1"]);
			vals[12] = Utils.ArchReleToString((Int32)row["Tc2"]);
			vals[13] = Utils.ArchReleToString((Int32)row["Tp1"]);
			vals[14] = Utils.ArchReleToString((Int32)row["Tp2"]);
			vals[15] = Utils.ContTypeToString((Int32)row["TypC"]);
			vals[16] = Utils.PumpTypeToString((Int32)row["TypP"]);
			// Contour mode text depends on the contour type as well, so both values are passed.
			vals[17] = Utils.ContModeToString((Int32)row["TypC"], (Int32)row["ModC"]);
			vals[18] = Utils.PumpModeToString((Int32)row["ModP"]);
			vals[19] = Utils.ArchTemprToString((Int32)row["Maxd"]);
			vals[20] = Utils.ArchTemprToString((Int32)row["Rmsd"]);

			DataGridViewRow dgvRow = new DataGridViewRow();
			dgvRow.CreateCells(dataGridView, vals);
			dataGridView.Rows.Add(dgvRow);	// обновляем носитель
			// Scrolls the grid so the row just added is visible.
			dataGridView.FirstDisplayedCell = dataGridView.Rows[dataGridView.Rows.Count - 1].Cells[0];
		}

		private void dataGridView_UserDeletedRow(object sender, DataGridViewRowEventArgs e)
		{
			try
			{
				// The first cell holds the one-based text, for example "005" converts to 5 and
				// matches the table row whose Nrec is 4.
				Int32 num = Convert.ToInt32(e.Row.Cells[0].Value);
				if (num > 0)
				{
					for (int i = 0; i < 896; i++)
					{
						DataRow row = dataTable.Rows[i];
						if ((Int32) row["Nrec"] == (num - 1))
						{
							dataTable.Rows.RemoveAt(i);	// удаляем из таблицы
							break;
						}
					}
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, "ошибка");
			}
		}

		/// <summary>
		/// Empties both the table and the grid so they stay in step; Init_Data must have run first.
		/// </summary>
		public void Clear()
		{
			dataTable.Rows.Clear();
			dataGridView.Rows.Clear();
		}

		/// <summary>
		/// Decodes one archive record and skips it unless byte 31 is zero; the array needs at least
		/// 32 bytes. Multi-byte fields are big-endian: time at 0, five signed 16-bit temperatures
		/// at 4 to 12, events at 14, errors at 15, four unsigned 16-bit counters at 16 to 22, and
		/// two signed 16-bit deviations at 24 and 26.
		/// </summary>
		public void AddRecord(Int32 recNum, Byte[] record)
		{
			if (record[31] == 0)
			{
				DataRow row = dataTable.NewRow();
				row["Nrec"] = recNum;
				row["Time"] = Utils.be2u32(record, 0);
				row["Errs"] = (Int32)record[15];
				row["Evns"] = (Int32)record[14];
				row["t0"] = Utils.be2i16(record, 4);
				row["t1"] = Utils.be2i16(record, 6);
				row["t2"] = Utils.be2i16(record, 8);
				row["t3"] = Utils.be2i16(record, 10);
				row["t4"] = Utils.be2i16(record, 12);
				// Byte 30 packs two 4-bit fields, for example 0x5A gives Inpt 10 and Outp 5.
				row["Inpt"] = record[30] & 0x0F;
				row["Outp"] = record[30] >> 4;
				row["Tc1"] = Utils.be2u16(record, 16);
				row["Tc2"] = Utils.be2u16(record, 18);
				row["Tp1"] = Utils.be2u16(record, 20);
				row["Tp2"] = Utils.be2u16(record, 22);
				// Byte 28 holds the contour type in its high nibble and the pump type in its low
				// one; byte 29 holds the two modes in the same layout, for example 0x21 gives 2
				// and 1.
				row["TypC"] = record[28] >> 4;
				row["TypP"] = record[28] & 0x0F;
				row["ModC"] = record[29] >> 4;
				row["ModP"] = record[29] & 0x0F;
				row["Maxd"] = Utils.be2i16(record, 24);
				row["Rmsd"] = Utils.be2i16(record, 26);

				try
				{
					dataTable.Rows.Add(row);
					UpdateGridView(row);
				}
				catch (Exception ex)
				{
					MessageBox.Show(ex.Message, "ошибка загрузки данных");
				}
			}
		}

		/// <summary>
		/// Keeps only rows whose time falls inside the inclusive range, collects them in a
		/// schema-only clone, and then reloads through From_DataTable, which clears and rebuilds
		/// both the table and the grid.
		/// </summary>
		private void DeleteUnnecessaryRows(DateTime dtFrom, DateTime dtTo)
		{
			Int32 Tfrom = Utils.FromDateTime(dtFrom);
			Int32 Tto = Utils.FromDateTime(dtTo);

			DataTable tmpTable = dataTable.Clone();

			for (int i = 0; i < dataTable.Rows.Count; i++)
			{
				DataRow row = dataTable.Rows[i];
				Int32 tm = (Int32)(row["Time"]);
				// The low five bits are cleared before comparing, for example 0x1234 becomes
				// 0x1220.
				tm &= ~0x1F;

				if (tm >= Tfrom && tm <= Tto)
				{
					DataRow row1 = tmpTable.NewRow();
					row1["Nrec"] = row["Nrec"];
					row1["Time"] = row["Time"];
					row1["Errs"] = row["Errs"];
					row1["Evns"] = row["Evns"];
					row1["t0"] = row["t0"];
					row1["t1"] = row["t1"];
					row1["t2"] = row["t2"];
					row1["t3"] = row["t3"];
					row1["t4"] = row["t4"];
					row1["Inpt"] = row["Inpt"];
					row1["Outp"] = row["Outp"];
					row1["Tc1"] = row["Tc1"];
					row1["Tc2"] = row["Tc2"];
					row1["Tp1"] = row["Tp1"];
					row1["Tp2"] = row["Tp2"];
					row1["TypC"] = row["TypC"];
					row1["TypP"] = row["TypP"];
					row1["ModC"] = row["ModC"];
					row1["ModP"] = row["ModP"];
					row1["Maxd"] = row["Maxd"];
					row1["Rmsd"] = row["Rmsd"];

					tmpTable.Rows.Add(row1);
				}
			}

			From_DataTable(tmpTable);
		}

		/// <summary>
		/// Checks the grid rather than the table, so rows that were added to the table but failed
		/// to display are not counted.
		/// </summary>
		internal bool IsHrec()
		{
			return dataGridView.Rows.Count > 0;
		}

		/// <summary>
		/// Returns the formatted contour type text from the first grid row, or "--" when the grid
		/// is empty.
		/// </summary>
		internal string ContType()
		{
			object ovalue = null;

			if (dataGridView.Rows.Count > 0)
			{
				ovalue = dataGridView.Rows[0].Cells[15].Value;
			}

			if (ovalue == null)
			{
				return ("--");
			}
			else
			{
				return (ovalue.ToString());
			}
		}

		/// <summary>
		/// Returns the first grid row's contour mode text, which UpdateGridView derived from both
		/// TypC and ModC, or "--" when the grid is empty.
		/// </summary>
		internal string ContMode()
		{
			object ovalue = null;

			if (dataGridView.Rows.Count > 0)
			{
				ovalue = dataGridView.Rows[0].Cells[17].Value;
			}

			if (ovalue == null)
			{
				return ("--");
			}
			else
			{
				return (ovalue.ToString());
			}
		}

		/// <summary>
		/// Opens the template from the startup folder and writes the number into D4. It then writes
		/// one record per sheet row starting at row 10, columns B through S, and saves under a name
		/// built from the number. It returns false if the worksheet cannot be opened or any step
		/// throws.
		/// </summary>
		public bool ToExcelTemplate(string sNumber)
		{
			bool result = true;
			ExcelClass excl = new ExcelClass();
			excl.OpenExcel();

			object oWorksheet = excl.OpenOnTemplate(Application.StartupPath + "\\шаблон TTR-01.xls");
			if (oWorksheet == null)
				return false;

			try
			{
				excl.SetValue(oWorksheet, "D4", sNumber);
				// Sheet row of the current record; the "D2" format gives addresses such as "B10".
				int rowNum = 10;

				foreach (DataRow row in dataTable.Rows)
				{
					excl.SetValue(oWorksheet, "B" + rowNum.ToString("D2"),
									   Utils.DateTimeFromInt((Int32)row["Time"]));

					excl.SetValue(oWorksheet, "C" + rowNum.ToString("D2"),
									Utils.ArchTemprToString((Int32)row["t0"]));

					excl.SetValue(oWorksheet, "D" + rowNum.ToString("D2"),
									Utils.ArchTemprToString((Int32)row["t1"]));

					excl.SetValue(oWorksheet, "E" + rowNum.ToString("D2"),
									Utils.ArchTemprToString((Int32)row["t2"]));

					excl.SetValue(oWorksheet, "F" + rowNum.ToString("D2"),
									Utils.ArchTemprToString((Int32)row["t3"]));

					excl.SetValue(oWorksheet, "G" + rowNum.ToString("D2"),
									Utils.ArchTemprToString((Int32)row["t4"]));

					excl.SetValue(oWorksheet, "H" + rowNum.ToString("D2"),
									Utils.ArchInptToString((Int32)row["Inpt"]));

					excl.SetValue(oWorksheet, "I" + rowNum.ToString("D2"),
									Utils.ArchOutpToString((Int32)row["Outp"]));

					excl.SetValue(oWorksheet, "J" + rowNum.ToString("D2"),
									Utils.ArchErrsToString((Int32)row["Errs"]));

					excl.SetValue(oWorksheet, "K" + rowNum.ToString("D2"),
									Utils.ArchEvnsToString((Int32)row["Evns"]));

					excl.SetValue(oWorksheet, "L" + rowNum.ToString("D2"),
						            Utils.ArchReleToString((Int32) row["Tc1"]));

					excl.SetValue(oWorksheet, "M" + rowNum.ToString("D2"),
									Utils.ArchReleToString((Int32)row["Tc2"]));

					excl.SetValue(oWorksheet, "N" + rowNum.ToString("D2"),
									Utils.ArchReleToString((Int32)row["Tp1"]));

					excl.SetValue(oWorksheet, "O" + rowNum.ToString("D2"),
									Utils.ArchReleToString((Int32)row["Tp2"]));

					excl.SetValue(oWorksheet, "P" + rowNum.ToString("D2"),
									Utils.ContTypeToString((Int32)row["TypC"]));

					excl.SetValue(oWorksheet, "Q" + rowNum.ToString("D2"),
									Utils.ContModeToString((Int32)row["TypC"], (Int32)row["ModC"]));	// x зависит от TypC

					excl.SetValue(oWorksheet, "R" + rowNum.ToString("D2"),
									Utils.PumpTypeToString((Int32)row["TypP"]));

					excl.SetValue(oWorksheet, "S" + rowNum.ToString("D2"),
									Utils.PumpModeToString((Int32)row["ModP"]));
					rowNum++;
					// Inserts a fresh row below the one just filled, so the next record always
					// lands on an inserted row rather than on template content.
					excl.InsertRow(oWorksheet, "B" + rowNum.ToString("D2") + ":S" + rowNum.ToString("D2"));

				}
				excl.SaveAsWorkBook(Application.StartupPath + "\\TTR-01" + "_" + sNumber);
			}
			catch
			{
				excl.CloseExcel();
				result = false;
			}
			finally
			{ 
				// The finally block closes Excel on both the success path and the failure path.
				excl.CloseExcel();
			}
			return result;
		}

		/// <summary>
		/// Needs at least two records. The pickers start at the table's time span, and the table is
		/// filtered only when the dialog returns OK.
		/// </summary>
		private void leaveInRangeContextItem_Click(object sender, EventArgs e)
		{
			int rowCnt = dataTable.Rows.Count;
			if (rowCnt > 1)
			{
				// The table is newest first, so the From picker starts at the last record's time
				// and the To picker at the first record's time.
				DateTime dtFrom = Utils.DateTimeFromInt((Int32) dataTable.Rows[rowCnt - 1]["Time"]);
				DateTime dtTo = Utils.DateTimeFromInt((Int32) dataTable.Rows[0]["Time"]);
				TimeRangeForm frm = new TimeRangeForm();
				frm.dateTimePickerFrom.Value = dtFrom;
				frm.dateTimePickerTo.Value = dtTo;
				if (DialogResult.OK == frm.ShowDialog())
				{
					dtFrom = frm.dateTimePickerFrom.Value;
					dtTo = frm.dateTimePickerTo.Value;
					DeleteUnnecessaryRows(dtFrom, dtTo);
				}
				// Forms shown with ShowDialog are not disposed when they close, so the dialog is
				// disposed here after either result.
				frm.Dispose();
			}
		}

		/// <summary>
		/// Disposes the components container, which owns the context menu strip.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the 21 grid columns in the order UpdateGridView fills them, freezes the number
		/// and time columns, makes the grid read-only with full-row selection, and wires row
		/// deletion and the range filter menu item.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle9 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle10 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle11 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle12 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle13 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle14 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle15 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle16 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle17 = new DataGridViewCellStyle();
			this.dataGridView = new DataGridView();
			this.Nrec = new DataGridViewTextBoxColumn();
			this.Time = new DataGridViewTextBoxColumn();
			this.t0 = new DataGridViewTextBoxColumn();
			this.t1 = new DataGridViewTextBoxColumn();
			this.t2 = new DataGridViewTextBoxColumn();
			this.t3 = new DataGridViewTextBoxColumn();
			this.t4 = new DataGridViewTextBoxColumn();
			this.Inpt = new DataGridViewTextBoxColumn();
			this.Outpt = new DataGridViewTextBoxColumn();
			this.Errs = new DataGridViewTextBoxColumn();
			this.Evns = new DataGridViewTextBoxColumn();
			this.Tc1 = new DataGridViewTextBoxColumn();
			this.Tc2 = new DataGridViewTextBoxColumn();
			this.Tp1 = new DataGridViewTextBoxColumn();
			this.Tp2 = new DataGridViewTextBoxColumn();
			this.TypC = new DataGridViewTextBoxColumn();
			this.TypP = new DataGridViewTextBoxColumn();
			this.ModC = new DataGridViewTextBoxColumn();
			this.ModP = new DataGridViewTextBoxColumn();
			this.Maxd = new DataGridViewTextBoxColumn();
			this.Rmsd = new DataGridViewTextBoxColumn();
			this.contextMenuStrip = new ContextMenuStrip(this.components);
			this.leaveInRangeContextItem = new ToolStripMenuItem();
			((System.ComponentModel.ISupportInitialize)(this.dataGridView)).BeginInit();
			this.contextMenuStrip.SuspendLayout();
			this.SuspendLayout();
			// 
			// dataGridView
			// 
			this.dataGridView.AllowUserToAddRows = false;
			this.dataGridView.BackgroundColor = Color.FromArgb(224, 224, 224);
			this.dataGridView.Columns.AddRange(new DataGridViewColumn[] {
				this.Nrec,
				this.Time,
				this.t0,
				this.t1,
				this.t2,
				this.t3,
				this.t4,
				this.Inpt,
				this.Outpt,
				this.Errs,
				this.Evns,
				this.Tc1,
				this.Tc2,
				this.Tp1,
				this.Tp2,
				this.TypC,
				this.TypP,
				this.ModC,
				this.ModP,
				this.Maxd,
				this.Rmsd});
			this.dataGridView.ContextMenuStrip = this.contextMenuStrip;
			this.dataGridView.Dock = DockStyle.Fill;
			this.dataGridView.GridColor = Color.DarkGray;
			this.dataGridView.Location = new Point(0, 0);
			this.dataGridView.Name = "dataGridView";
			this.dataGridView.ReadOnly = true;
			this.dataGridView.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			this.dataGridView.Size = new Size(1436, 156);
			this.dataGridView.TabIndex = 0;
			this.dataGridView.UserDeletedRow += new DataGridViewRowEventHandler(this.dataGridView_UserDeletedRow);
			// 
			// Nrec
			// 
			dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleCenter;
			this.Nrec.DefaultCellStyle = dataGridViewCellStyle1;
			this.Nrec.Frozen = true;
			this.Nrec.HeaderText = "№";
			this.Nrec.Name = "Nrec";
			this.Nrec.ReadOnly = true;
			this.Nrec.ToolTipText = "Номер записи";
			this.Nrec.Width = 30;
			// 
			// Time
			// 
			dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleCenter;
			this.Time.DefaultCellStyle = dataGridViewCellStyle2;
			this.Time.DividerWidth = 3;
			this.Time.Frozen = true;
			this.Time.HeaderText = "Время";
			this.Time.Name = "Time";
			this.Time.ReadOnly = true;
			this.Time.ToolTipText = "Начало записи";
			this.Time.Width = 124;
			// 
			// t0
			// 
			dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleRight;
			this.t0.DefaultCellStyle = dataGridViewCellStyle3;
			this.t0.HeaderText = "tзд, °С";
			this.t0.Name = "t0";
			this.t0.ReadOnly = true;
			this.t0.ToolTipText = "Задающая температура";
			this.t0.Width = 60;
			// 
			// t1
			// 
			dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleRight;
			this.t1.DefaultCellStyle = dataGridViewCellStyle4;
			this.t1.HeaderText = "t1, °С";
			this.t1.Name = "t1";
			this.t1.ReadOnly = true;
			this.t1.ToolTipText = "Управляющая температура";
			this.t1.Width = 60;
			// 
			// t2
			// 
			dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleRight;
			this.t2.DefaultCellStyle = dataGridViewCellStyle5;
			this.t2.HeaderText = "t2, °С";
			this.t2.Name = "t2";
			this.t2.ReadOnly = true;
			this.t2.ToolTipText = "Температура наружного воздуха";
			this.t2.Width = 60;
			// 
			// t3
			// 
			dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleRight;
			this.t3.DefaultCellStyle = dataGridViewCellStyle6;
			this.t3.HeaderText = "t3, °С";
			this.t3.Name = "t3";
			this.t3.ReadOnly = true;
			this.t3.ToolTipText = "Контрольная температура";
			this.t3.Width = 60;
			// 
			// t4
			// 
			dataGridViewCellStyle7.Alignment = DataGridViewContentAlignment.MiddleRight;
			this.t4.DefaultCellStyle = dataGridViewCellStyle7;
			this.t4.HeaderText = "t4, °С";
			this.t4.Name = "t4";
			this.t4.ReadOnly = true;
			this.t4.ToolTipText = "Аварийная температура";
			this.t4.Width = 60;
			// 
			// Inpt
			// 
			this.Inpt.HeaderText = "Входы";
			this.Inpt.Name = "Inpt";
			this.Inpt.ReadOnly = true;
			this.Inpt.ToolTipText = "События срабатывания датчиков";
			this.Inpt.Width = 70;
			// 
			// Outpt
			// 
			this.Outpt.HeaderText = "Выходы";
			this.Outpt.Name = "Outpt";
			this.Outpt.ReadOnly = true;
			this.Outpt.ToolTipText = "События включения реле";
			this.Outpt.Width = 70;
			// 
			// Errs
			// 
			this.Errs.HeaderText = "Ошибки";
			this.Errs.Name = "Errs";
			this.Errs.ReadOnly = true;
			this.Errs.ToolTipText = "Зафиксированные ошибки";
			// 
			// Evns
			// 
			this.Evns.HeaderText = "События";
			this.Evns.Name = "Evns";
			this.Evns.ReadOnly = true;
			this.Evns.ToolTipText = "Зафиксированные события";
			this.Evns.Width = 120;
			// 
			// Tc1
			// 
			dataGridViewCellStyle8.Alignment = DataGridViewContentAlignment.MiddleRight;
			this.Tc1.DefaultCellStyle = dataGridViewCellStyle8;
			this.Tc1.HeaderText = "Траб1, с";
			this.Tc1.Name = "Tc1";
			this.Tc1.ReadOnly = true;
			this.Tc1.ToolTipText = "Время включения реле клапана 1";
			this.Tc1.Width = 80;
			// 
			// Tc2
			// 
			dataGridViewCellStyle9.Alignment = DataGridViewContentAlignment.MiddleRight;
			this.Tc2.DefaultCellStyle = dataGridViewCellStyle9;
			this.Tc2.HeaderText = "Траб2, с";
			this.Tc2.Name = "Tc2";
			this.Tc2.ReadOnly = true;
			this.Tc2.ToolTipText = "Время включения реле клапана 2";
			this.Tc2.Width = 80;
			// 
			// Tp1
			// 
			dataGridViewCellStyle10.Alignment = DataGridViewContentAlignment.MiddleRight;
			this.Tp1.DefaultCellStyle = dataGridViewCellStyle10;
			this.Tp1.HeaderText = "Тнар1, с";
			this.Tp1.Name = "Tp1";
			this.Tp1.ReadOnly = true;
			this.Tp1.ToolTipText = "Наработка насоса 1";
			this.Tp1.Width = 80;
			// 
			// Tp2
			// 
			dataGridViewCellStyle11.Alignment = DataGridViewContentAlignment.MiddleRight;
			this.Tp2.DefaultCellStyle = dataGridViewCellStyle11;
			this.Tp2.HeaderText = "Тнар2, с";
			this.Tp2.Name = "Tp2";
			this.Tp2.ReadOnly = true;
			this.Tp2.ToolTipText = "Наработка насоса 2";
			this.Tp2.Width = 80;
			// 
			// TypC
			// 
			dataGridViewCellStyle12.Alignment = DataGridViewContentAlignment.MiddleCenter;
			this.TypC.DefaultCellStyle = dataGridViewCellStyle12;
			this.TypC.HeaderText = "Тип К";
			this.TypC.Name = "TypC";
			this.TypC.ReadOnly = true;
			this.TypC.ToolTipText = "Тип контура";
			this.TypC.Width = 50;
			// 
			// TypP
			// 
			dataGridViewCellStyle13.Alignment = DataGridViewContentAlignment.MiddleCenter;
			this.TypP.DefaultCellStyle = dataGridViewCellStyle13;
			this.TypP.HeaderText = "Тип Н";
			this.TypP.Name = "TypP";
			this.TypP.ReadOnly = true;
			this.TypP.ToolTipText = "Тип управления насосами";
			this.TypP.Width = 50;
			// 
			// ModC
			// 
			dataGridViewCellStyle14.Alignment = DataGridViewContentAlignment.MiddleCenter;
			this.ModC.DefaultCellStyle = dataGridViewCellStyle14;
			this.ModC.HeaderText = "Режим К";
			this.ModC.Name = "ModC";
			this.ModC.ReadOnly = true;
			this.ModC.ToolTipText = "Режим контура";
			this.ModC.Width = 60;
			// 
			// ModP
			// 
			dataGridViewCellStyle15.Alignment = DataGridViewContentAlignment.MiddleCenter;
			this.ModP.DefaultCellStyle = dataGridViewCellStyle15;
			this.ModP.HeaderText = "Режим Н";
			this.ModP.Name = "ModP";
			this.ModP.ReadOnly = true;
			this.ModP.ToolTipText = "Режим управления насосами";
			this.ModP.Width = 60;
			// 
			// Maxd
			// 
			dataGridViewCellStyle16.Alignment = DataGridViewContentAlignment.MiddleRight;
			this.Maxd.DefaultCellStyle = dataGridViewCellStyle16;
			this.Maxd.HeaderText = "макс(t1-tзд), °С";
			this.Maxd.Name = "Maxd";
			this.Maxd.ReadOnly = true;
			this.Maxd.ToolTipText = "Максимальное отклонение";
			this.Maxd.Width = 90;
			// 
			// Rmsd
			// 
			dataGridViewCellStyle17.Alignment = DataGridViewContentAlignment.MiddleRight;
			this.Rmsd.DefaultCellStyle = dataGridViewCellStyle17;
			this.Rmsd.HeaderText = "ско(t1-tзд), °С";
			this.Rmsd.Name = "Rmsd";
			this.Rmsd.ReadOnly = true;
			this.Rmsd.ToolTipText = "Среднеквадратическое отклонение";
			this.Rmsd.Width = 90;
			// 
			// contextMenuStrip
			// 
			this.contextMenuStrip.Items.AddRange(new ToolStripItem[] {
				this.leaveInRangeContextItem});
			this.contextMenuStrip.Name = "contextMenuStrip";
			this.contextMenuStrip.Size = new Size(204, 26);
			// 
			// leaveInRangeContextItem
			// 
			this.leaveInRangeContextItem.Name = "leaveInRangeContextItem";
			this.leaveInRangeContextItem.Size = new Size(203, 22);
			this.leaveInRangeContextItem.Text = "оставить в диапазоне ...";
			this.leaveInRangeContextItem.Click += new EventHandler(this.leaveInRangeContextItem_Click);
			// 
			// HrecControl
			// 
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.Controls.Add(this.dataGridView);
			this.ForeColor = Color.Black;
			this.Name = "HrecControl";
			this.Size = new Size(1436, 156);
			((System.ComponentModel.ISupportInitialize)(this.dataGridView)).EndInit();
			this.contextMenuStrip.ResumeLayout(false);
			this.ResumeLayout(false);
		}
	}
}
