/*
 * Runs the main form's settings jobs through a Rig. These are reading all settings into the
 * device, pump and week panels, changing values through each panel's context-menu item and dialog,
 * setting the device clock, and uploading a firmware file. Each dialog's answer is registered with
 * Gui.Answer or Gui.AnswerFile before the action that opens it. After a write, the changed label
 * must show the new value from the reread, and a job that fails leaves its start button enabled.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace TTR_01.Tests
{
    /// <summary>Read all settings, edit them, set the clock and upload firmware, against the stand-in.</summary>
    public class SettingsJobTests
    {
        [Fact]
        public void Read_all_settings_fills_device_pumps_and_week()
        {
            Gui.Run(() =>
            {
                using (Rig rig = new Rig())
                {
                    rig.Open();
                    rig.ReadSettings();
                    DeviceControl devc = rig.F<DeviceControl>("devcCtrl");
                    Assert.StartsWith("TTR-01", Gui.Get<Label>(devc, "lbVersion").Text);
                    // The serial number label holds 6 characters and the user field 48.
                    Assert.Equal(6, Gui.Get<Label>(devc, "lbNumber").Text.Length);
                    Assert.Equal(48, Gui.Get<Label>(devc, "lbUser").Text.Length);
                    Assert.Equal("247", Gui.Get<Label>(devc, "lbModbusAddr").Text);
                    Assert.Equal("115200", Gui.Get<Label>(devc, "lbUartSpeed").Text);
                    Assert.NotEqual("", Gui.Get<Label>(rig.F<PumpControl>("pumpCtrl"), "lbType").Text);
                    // A week slot shows a whole hour or dashes, depending on what the device
                    // holds.
                    Assert.Matches(@"\d\d:00|--:--", Gui.Get<Label>(rig.F<WeekControl>("weekCtrl"), "lbWeek00").Text);
                    Assert.True(rig.F<Button>("btGetParams").Enabled);
                }
            });
        }

        [Fact]
        public void Read_all_settings_without_a_device_stops_at_the_version()
        {
            Gui.Run(() =>
            {
                // Without a device the job ends at its first step, the version read, and
                // re-enables the button.
                using (Rig rig = new Rig(false))
                {
                    rig.Open();
                    rig.Press("btGetParams");
                    Assert.True(rig.WaitStatus("Ошибка при получении версии ПО"), rig.Status);
                    Assert.True(rig.F<Button>("btGetParams").Enabled);
                }
            });
        }

        [Fact]
        public void Edit_speed_pump_and_week_writes_and_the_reread_block_shows_it()
        {
            Gui.Run(() =>
            {
                using (Rig rig = new Rig())
                {
                    rig.Open();
                    rig.ReadSettings();

                    DeviceControl devc = rig.F<DeviceControl>("devcCtrl");
                    // Down once then OK in the ChangeComm dialog lowers the address by one step,
                    // so 247 must become 246 after the reread.
                    Gui.Answer<ChangeComm>(d => { Gui.Click(d, "btDown"); Gui.Click(d, "btOK"); });
                    Rig.MenuOn(Gui.Get<Label>(devc, "lbModbusAddr"), Gui.Get<ToolStripItem>(devc, "changeCommItem"));
                    Assert.True(Gui.Pump(() => Gui.Get<Label>(devc, "lbModbusAddr").Text == "246"), rig.Status);
                    // The same single Down step on the speed is expected to change 115200 to
                    // 19200.
                    Gui.Answer<ChangeComm>(d => { Gui.Click(d, "btDown"); Gui.Click(d, "btOK"); });
                    Rig.MenuOn(Gui.Get<Label>(devc, "lbUartSpeed"), Gui.Get<ToolStripItem>(devc, "changeCommItem"));
                    Assert.True(Gui.Pump(() => Gui.Get<Label>(devc, "lbUartSpeed").Text == "19200"));
                    // After a write the block's time label turns WhiteSmoke and starts with
                    // today's date in dd-MM-yyyy.
                    Assert.Equal(Color.WhiteSmoke, Gui.Get<Label>(devc, "lbCommTime").BackColor);
                    Assert.StartsWith(DateTime.Now.ToString("dd-MM-yyyy"), Gui.Get<Label>(devc, "lbCommTime").Text);

                    PumpControl pump = rig.F<PumpControl>("pumpCtrl");
                    string mode = Gui.Get<Label>(pump, "lbMode").Text;
                    // The pump dialog is moved in whichever direction changes the current mode.
                    // From СТОП it goes Up and must read АВТО; from anything else it goes Down and
                    // must read СТОП.
                    Gui.Answer<ChangePump>(d => { Gui.Click(d, mode == "СТОП" ? "btUp" : "btDown"); Gui.Click(d, "btOK"); });
                    Rig.MenuOn(Gui.Get<Label>(pump, "lbMode"), Gui.Get<ToolStripItem>(pump, "changeToolStripMenuItem"));
                    Assert.True(Gui.Pump(() => Gui.Get<Label>(pump, "lbMode").Text == (mode == "СТОП" ? "АВТО" : "СТОП")));
                    Assert.Equal(Color.WhiteSmoke, Gui.Get<Label>(pump, "lbTime").BackColor);

                    WeekControl week = rig.F<WeekControl>("weekCtrl");
                    Gui.Answer<ChangeWeek>(d =>
                    {
                        // Twenty-five steps down and then seven up; the test expects slot 21 to
                        // read 07:00 whatever value the read had filled in.
                        for (int i = 0; i < 25; i++) Gui.Click(d, "btDown");
                        for (int i = 0; i < 7; i++) Gui.Click(d, "btUp");
                        Gui.Click(d, "btOK");
                    });
                    Rig.MenuOn(Gui.Get<Label>(week, "lbWeek21"), Gui.Get<ToolStripItem>(week, "changeToolStripMenuItem"));
                    Assert.True(Gui.Pump(() => Gui.Get<Label>(week, "lbWeek21").Text == "07:00"));
                    Assert.Equal(Color.WhiteSmoke, Gui.Get<Label>(week, "lbTime").BackColor);
                }
            });
        }

        [Fact]
        public void Set_clock_makes_the_device_clock_follow_the_computer()
        {
            Gui.Run(() =>
            {
                using (Rig rig = new Rig())
                {
                    rig.Open();
                    rig.Press("btSetClock");
                    // The clock button turning LightGreen marks the write as done before the
                    // registers are read back.
                    Assert.True(Gui.Pump(() => rig.F<Button>("btSetClock").BackColor == Color.LightGreen));
                    // Four registers from 3100 give eight bytes. Byte 1 is the weekday, and bytes
                    // 2 to 7 are second, minute, hour, day, month and years after 2000.
                    byte[] r = rig.ReadRegs(3100, 4);
                    DateTime now = DateTime.Now;
                    DateTime dev = new DateTime(2000 + r[7], r[6], r[5], r[4], r[3], r[2]);
                    // Five seconds of slack covers the time between the write, the readback and
                    // this check.
                    Assert.True(Math.Abs((now - dev).TotalSeconds) < 5, dev.ToString());
                    // The weekday runs from Monday as 1 to Sunday as 7: Sunday (DayOfWeek 0) gives
                    // (0+6)%7+1 = 7, and Monday (1) gives 1.
                    Assert.Equal(((int)now.DayOfWeek + 6) % 7 + 1, r[1]);
                }
            });
        }

        [Fact]
        public void Firmware_upload_programs_the_file_and_without_a_device_fails()
        {
            Gui.Run(() =>
            {
                using (Rig rig = new Rig())
                {
                    string bin = Path.Combine(rig.Dir, "fw.bin");
                    // Three 1024-byte pages of bytes from a fixed seed, so each run uploads the
                    // same image.
                    byte[] image = new byte[3 * 1024];
                    new Random(5).NextBytes(image);
                    File.WriteAllBytes(bin, image);

                    rig.Open();
                    Gui.AnswerFile(bin);
                    rig.Press("btStartLoader");
                    Assert.True(rig.WaitStatus("Загрузка ПО окончена", 30000), rig.Status);
                    // Only the first image.Length bytes of the flash file are compared, since the
                    // file may be longer than the image.
                    Assert.Equal(image, File.ReadAllBytes(rig.Flash).Take(image.Length).ToArray());
                    // After the upload, the first 16 registers decoded with code page 1251 must
                    // start with the device's version text.
                    Assert.StartsWith("TTR-01A (01)", System.Text.Encoding.GetEncoding(1251).GetString(rig.ReadRegs(0, 16)));
                    Assert.True(rig.F<Button>("btGetParams").Enabled);

                    // A file that does not fill whole 1024-byte pages is refused with a message.
                    string part = Path.Combine(rig.Dir, "part.bin");
                    // 1000 bytes is not a whole number of 1024-byte pages.
                    File.WriteAllBytes(part, image.Take(1000).ToArray());
                    bool told = false;
                    // The handler marks that the refusal message was shown and closes it so the
                    // press returns.
                    Gui.AnswerFile(part, m => { told = true; m.Close(); });
                    rig.Press("btStartLoader");
                    Assert.True(told);
                    Assert.True(rig.F<Button>("btStartLoader").Enabled);

                    // With an unopenable port the upload must end with its error status and leave
                    // the start button usable.
                    rig.F<ModbusControl>("modbusCtrl").ComPortName = rig.Port + "-none";
                    Gui.AnswerFile(bin);
                    rig.Press("btStartLoader");
                    Assert.True(rig.WaitStatus("Ошибка при загрузке ПО"), rig.Status);
                    Assert.True(rig.F<Button>("btStartLoader").Enabled);
                }
            });
        }
    }
}
