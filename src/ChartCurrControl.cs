using System;
using System.Data;

namespace TTR_01
{
	/// <summary>
	/// The archive chart fed with current-value samples. The samples are kept newest first, as
	/// CreateChartData expects, and the chart is rebuilt on every change.
	/// </summary>
	public class ChartCurrControl : ChartHrecCtrl
	{
		private DataTable dataTable;

		public void Init_Data()
		{
			dataTable = new DataTable("ChartC");

			dataTable.Columns.Add(new DataColumn("Time", typeof(Int32)));
			dataTable.Columns.Add(new DataColumn("t0", typeof(Int32)));
			dataTable.Columns.Add(new DataColumn("t1", typeof(Int32)));
			dataTable.Columns.Add(new DataColumn("t2", typeof(Int32)));
			dataTable.Columns.Add(new DataColumn("t3", typeof(Int32)));
			dataTable.Columns.Add(new DataColumn("t4", typeof(Int32)));
		}

		public void Clear()
		{
			dataTable.Rows.Clear();
			CreateChartData(dataTable);
		}

		/// <summary>
		/// Stamps the sample with the moment it arrives, with the weekday 1..7 (Monday = 1) in
		/// bits 0..2 like an archive stamp.
		/// </summary>
		public void AddSample(int[] temprs)
		{
			DateTime now = DateTime.Now;
			DataRow row = dataTable.NewRow();

			row["Time"] = Utils.FromDateTime(now) | (((int)now.DayOfWeek + 6) % 7 + 1);
			row["t0"] = temprs[0];
			row["t1"] = temprs[1];
			row["t2"] = temprs[2];
			row["t3"] = temprs[3];
			row["t4"] = temprs[4];

			dataTable.Rows.InsertAt(row, 0);
			CreateChartData(dataTable);
		}

		public DataTable Get_DataTable()
		{
			// The caller gets a copy, so changes to it do not reach this control.
			return dataTable.Copy();
		}

		/// <summary>
		/// Replaces all samples; the rows keep their order, newest first.
		/// </summary>
		public void From_DataTable(DataTable table)
		{
			dataTable.Rows.Clear();
			foreach (DataRow row0 in table.Rows)
			{
				DataRow row = dataTable.NewRow();

				row["Time"] = row0["Time"];
				row["t0"] = row0["t0"];
				row["t1"] = row0["t1"];
				row["t2"] = row0["t2"];
				row["t3"] = row0["t3"];
				row["t4"] = row0["t4"];

				dataTable.Rows.Add(row);
			}
			CreateChartData(dataTable);
		}
	}
}
