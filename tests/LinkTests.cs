/*
 * Drives the main form's serial link through a Rig and checks how it behaves. The port and address
 * set on the link control are the ones requests use, and a silent address fails after roughly the
 * reply wait. A file-records reply is split into one byte array per record, while a missing file
 * gives an error with no answer object. A reply with a bad CRC fails, and the hidden log keeps the
 * sent and received frames. Each test runs its body inside Gui.Run and disposes its Rig when the
 * body ends.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace TTR_01.Tests
{
    /// <summary>The serial link's rules: the control's choice, no answer, exception, bad CRC, records, log.</summary>
    public class LinkTests
    {
        /// <summary>Answers each request as the stand-in would, but with a wrong CRC.</summary>
        const string BadCrcDevice =
            "import os,sys,tty\n" +
            "m,s=os.openpty(); tty.setraw(s); os.symlink(os.ttyname(s), sys.argv[1])\n" +
            "while True:\n" +
            "    d=os.read(m,256); os.write(m, bytes([d[0],3,2,0,1,0,0]))\n";

        [Fact]
        public void Connection_choice_reaches_the_requests_and_a_silent_address_fails_after_the_wait()
        {
            Gui.Run(() =>
            {
                using (Rig rig = new Rig())
                {
                    // COM1 is saved first so that the port typed into the combo box, not the saved
                    // setting, has to be the one the request goes out on.
                    Properties.Settings.Default.ComPortName = "COM1";
                    Properties.Settings.Default.Save();
                    rig.Open();
                    ModbusControl link = rig.F<ModbusControl>("modbusCtrl");
                    Gui.Get<ComboBox>(link, "cbPort").Text = rig.Port;
                    // Nothing answers address 12, so the version request made by the button has to
                    // time out.
                    Gui.Get<NumericUpDown>(link, "nudAddr").Value = 12;
                    Stopwatch sw = Stopwatch.StartNew();
                    rig.Press("btGetParams");
                    Assert.True(rig.WaitStatus("Ошибка при получении версии ПО"), rig.Status);
                    // The accepted window of 900 to 3000 ms bounds how long the silent address
                    // holds the job before the error status appears.
                    Assert.InRange(sw.ElapsedMilliseconds, 900, 3000);

                    // Moving back to 247 and running a full settings read shows the same link
                    // works again once an answering address is set.
                    Gui.Get<NumericUpDown>(link, "nudAddr").Value = 247;
                    rig.ReadSettings();
                }
            });
        }

        [Fact]
        public void File_records_reply_is_split_into_its_records_and_a_missing_file_is_an_exception()
        {
            Gui.Run(() =>
            {
                using (Rig rig = new Rig())
                {
                    rig.Open();
                    // Asks for records 199 and 198 of file 1, each 16 long; the second record
                    // coming back as 32 bytes shows each unit of length is two bytes.
                    ModbusControlEventsArg e = rig.Await(link => link.Request_ReadFileRecords(98,
                        new uint[] { 1, 1 }, new uint[] { 199, 198 }, new uint[] { 16, 16 }));
                    Assert.True(e.NotError);
                    byte[][] recs = (byte[][])e.AnswerObject;
                    Assert.Equal(2, recs.Length);
                    Assert.Equal(32, recs[1].Length);
                    // The first four bytes of each record are read big-endian, and the low three
                    // bits are masked off both sides. Record 198's value stepped by
                    // Utils.IncrementHour must then equal record 199's value.
                    Assert.Equal((int)Utils.be2u32(recs[0], 0) & ~7, Utils.IncrementHour((int)Utils.be2u32(recs[1], 0)) & ~7);

                    // Record 0 of file 2 is expected not to exist, so the reply is an exception:
                    // NotError is false and no records are handed back.
                    e = rig.Await(link => link.Request_ReadFileRecords(98, new uint[] { 2 }, new uint[] { 0 }, new uint[] { 16 }));
                    Assert.False(e.NotError);
                    Assert.Null(e.AnswerObject);
                }
            });
        }

        [Fact]
        public void Bad_crc_is_a_failure_and_the_hidden_log_shows_the_frames()
        {
            Gui.Run(() =>
            {
                // Built with false, and the test then starts its own answering process on
                // rig.Port.
                using (Rig rig = new Rig(false))
                {
                    string script = Path.Combine(rig.Dir, "badcrc.py");
                    File.WriteAllText(script, BadCrcDevice);
                    // The script opens a pseudo-terminal in raw mode and links its name at
                    // rig.Port. For each read it echoes the request's first byte, then fixed bytes
                    // whose last two are zero, so the CRC check fails.
                    Process fake = Process.Start(new ProcessStartInfo("python3", script + " " + rig.Port) { UseShellExecute = false });
                    // The form must not open the port before the script has made the link, so this
                    // pumps for up to 5000 ms until the path exists.
                    Gui.Pump(() => File.Exists(rig.Port), 5000);
                    rig.Open();
                    TextBox about = rig.Show<TextBox>("tbAbout");
                    // Ctrl+Alt+L, sent straight to the about box's OnPreviewKeyDown, shows the log
                    // box before the request is made.
                    Gui.Call(about, "OnPreviewKeyDown", new PreviewKeyDownEventArgs(Keys.L | Keys.Control | Keys.Alt));
                    ModbusControlEventsArg e = rig.Await(link => link.Request_GetHoldingRegisters(98, 0, 2));
                    // The script loops forever, so it is killed as soon as the reply has been
                    // handled and before any assertion can throw.
                    fake.Kill();
                    Assert.False(e.NotError);
                    // Pumping waits for the CRC error text to reach the log instead of reading the
                    // text box only once.
                    Assert.True(Gui.Pump(() => rig.F<TextBox>("tbLog").Text.Contains("Ошибка CRC")));
                    string log = rig.F<TextBox>("tbLog").Text;
                    Assert.Contains("TX: F7 03 00 00 00 01", log);
                    // The received line starts with F7 because the script copies the first byte of
                    // the sent frame.
                    Assert.Contains("RX: F7 03 02 00 01 00 00", log);
                }
            });
        }
    }
}
