/*
 * Drives Excel through late-bound COM calls made with reflection. OpenExcel attaches to a running
 * Excel or starts one, shows it and keeps its Workbooks collection. The open methods then add a
 * workbook, keep it in oWorkbook and return its first worksheet, which SetValue, GetValue and
 * InsertRow address by range string. The save and close methods act on the last workbook opened,
 * and CloseExcel quits Excel and releases the held COM references.
 */
using System;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;

namespace TTR_01 {
	class ExcelClass {
		private string sAppProgID = "Excel.Application";
		/// <summary>
		/// Held COM objects; each open call replaces oWorkbook, so only the latest workbook can be
		/// saved or closed here.
		/// </summary>
		private object oExcel;
		private object oWorkbooks;
		private object oWorkbook;

		/// <summary>
		/// Returns true only when Excel was obtained and its Workbooks collection could be read;
		/// the open methods return null until this succeeds.
		/// </summary>
		public bool OpenExcel() {
			try {
				//попробуем подключиться к запущенному Excel.Application 
				oExcel = Marshal.GetActiveObject(sAppProgID);
			} catch (COMException) {
				//если Местного экземпляра Excel нет, то создадим его
				Type t = Type.GetTypeFromProgID(sAppProgID);
				oExcel = Activator.CreateInstance(t);
			} catch (Exception) {
				return false;
			}
			//
			if (oExcel != null) {
				oExcel.GetType().InvokeMember("Visible", BindingFlags.SetProperty, null, oExcel, new object[] { true });
				oWorkbooks = oExcel.GetType().InvokeMember("Workbooks", BindingFlags.GetProperty, null, oExcel, null);
				if (oWorkbooks != null) {
					return true;
				} else {
					return false;
				}
			} else {
				return false;
			}
		}

		public void CloseExcel() {
			//закрываем Excel
			if (oExcel != null)
				oExcel.GetType().InvokeMember("Quit", BindingFlags.InvokeMethod, null, oExcel, new object[] { });
			//освобождаем ресурсы
			if (oWorkbook != null)
				Marshal.ReleaseComObject(oWorkbook);
			if (oWorkbooks != null)
				Marshal.ReleaseComObject(oWorkbooks);
			if (oExcel != null)
				Marshal.ReleaseComObject(oExcel);
			// Forces a full garbage collection before returning, so the released COM wrappers are
			// collected.
			GC.GetTotalMemory(true);
			oExcel = null;
			oWorkbooks = null;
			oWorkbook = null;
		}

		public object OpenOnTemplate(string sFileName) {
			// Workbooks.Add with a file name creates a new workbook based on that file and leaves
			// the file itself unopened; Item 1 is the first worksheet, since Excel collections
			// start at 1.
			if (oWorkbooks != null && File.Exists(sFileName)) {
				//открываем шаблон
				oWorkbook = oWorkbooks.GetType().InvokeMember("Add", BindingFlags.InvokeMethod, null, oWorkbooks, new object[] { sFileName });
				object oWorksheets = oWorkbook.GetType().InvokeMember("Worksheets", BindingFlags.GetProperty, null, oWorkbook, null);
				object oWorksheet = oWorksheets.GetType().InvokeMember("Item", BindingFlags.GetProperty, null, oWorksheets, new object[] { 1 });
				return oWorksheet;
			} else {
				return null;
			}
		}

		public object OpenNewWorkSheet() {
			if (oWorkbooks != null) {
				oWorkbook = oWorkbooks.GetType().InvokeMember("Add", BindingFlags.InvokeMethod, null, oWorkbooks, null);
				object oWorksheets = oWorkbook.GetType().InvokeMember("Worksheets", BindingFlags.GetProperty, null, oWorkbook, null);
				object oWorksheet = oWorksheets.GetType().InvokeMember("Item", BindingFlags.GetProperty, null, oWorksheets, new object[] { 1 });
				return oWorksheet;
			} else {
				return null;
			}
		}

		public void SaveAndCloseWorkBook(string sFileName) {
			if (oWorkbook != null) {
				// Close with true saves the changes under sFileName before closing.
				oWorkbook.GetType().InvokeMember("Close", BindingFlags.InvokeMethod, null, oWorkbook, new object[] { true, sFileName });
			}
		}

		public void CloseWorkBook() {
			if (oWorkbook != null) {
				// Close with false drops unsaved changes and asks nothing.
				oWorkbook.GetType().InvokeMember("Close", BindingFlags.InvokeMethod, null, oWorkbook, new object[] { false });
			}
		}

		public void SaveAsWorkBook(string sFileName) {
			if (oWorkbook != null) {
				// SaveAs keeps the workbook open under the new name.
				oWorkbook.GetType().InvokeMember("SaveAs", BindingFlags.InvokeMethod, null, oWorkbook, new object[] { sFileName });
			}
		}

		/// <summary>
		/// sRange is an Excel address such as "A1" or "B2:D4", and the value is assigned to the
		/// whole range.
		/// </summary>
		public void SetValue(object oWorksheet, string sRange, object oValue) {
			object oRange = oWorksheet.GetType().InvokeMember("Range", BindingFlags.GetProperty, null, oWorksheet, new object[] { sRange });
			oRange.GetType().InvokeMember("Value", BindingFlags.SetProperty, null, oRange, new object[] { oValue });
		}

		public object GetValue(object oWorksheet, string sRange) {
			object oRange = oWorksheet.GetType().InvokeMember("Range", BindingFlags.GetProperty, null, oWorksheet, new object[] { sRange });
			return oRange.GetType().InvokeMember("Value", BindingFlags.GetProperty, null, oRange, null);
		}

		public void InsertRow(object oWorksheet, string sRange) {
			object oRange = oWorksheet.GetType().InvokeMember("Range", BindingFlags.GetProperty, null, oWorksheet, new object[] { sRange });
			int iDirection = -4121;		//направление вставки Вниз
			oRange.GetType().InvokeMember("Insert", BindingFlags.InvokeMethod, null, oRange, new object[] { iDirection, null });
		}
	}
}
