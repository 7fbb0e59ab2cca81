// TEMPORARY compile stubs, never committed.
using System;
using System.Data;
using System.Windows.Forms;
namespace TTR_01 {
  public class ModbusControl : UserControl {
    public string ComPortName { get; set; } public int UartSpeed { get; set; } public int ModbusAddr { get; set; }
    public int WaitPeriod { get; set; } public bool Loging { get; set; }
    public event EventHandler<ModbusControlEventsArg> EndOfReadFileRecords, EndOfGetDiscreteInputs, EndOfWriteMultiplyRegisters, EndOfGetHoldingRegisters;
    public event EventHandler<ModbusAskMessageEventArg> LogMessage;
    internal bool Request_GetDiscreteInputs(uint tag, ushort addr, uint quant) { return false; }
    internal bool Request_GetHoldingRegisters(uint tag, ushort addr, uint n) { return false; }
    internal bool Request_WriteMultiplyRegisters(uint tag, uint addr, byte[] b) { return false; }
    internal bool Request_ReadFileRecords(uint tag, uint[] a, uint[] b, uint[] c) { return false; }
  }
  public class CurrControl : UserControl {
    MainForm m; public void Init_Data(MainForm f) { m = f; }
    internal void Get_Discrete() { m.GetDiscreteInputs(20000, 0, 8); } internal void Get_Curr() { m.GetHoldingRegisters(43100, 3100, 16); }
    internal void OnGet_Discrete(bool ok, byte[] b) { m.On_Curr(20000, ok, null); } internal void OnGet_Curr(bool ok, byte[] b) { m.On_Curr(43100, ok, new int[5]); }
    public DataTable Get_DataTable() { return new DataTable("Curr"); } public void From_DataTable(DataTable t) { }
  }
  public class ChartCurrControl : ChartHrecCtrl {
    public void Init_Data() { } public void Clear() { } public void AddSample(int[] t) { }
    public DataTable Get_DataTable() { return new DataTable("ChartC"); } public void From_DataTable(DataTable t) { }
  }
  public class ContControl : UserControl {
    MainForm m; public void Init_Data(MainForm f) { m = f; }
    internal void Get_Cont() { m.GetHoldingRegisters(41100, 1100, 36); } internal void OnGet_Cont(bool ok, byte[] b) { m.On_Param(41100, ok); }
    internal void OnSet_Cont(bool ok) { m.On_Param(41101, ok); }
    public DataTable Get_DataTable() { return new DataTable("Cont"); } public void From_DataTable(DataTable t) { }
  }
  public class DriveClapan : Form { public DriveClapan(int v) { Value = v; } internal int Value { get; set; } }
  public class ChangeUser : Form { public ChangeUser(string s) { } internal byte[] UserBytes() { return new byte[48]; } }
}
