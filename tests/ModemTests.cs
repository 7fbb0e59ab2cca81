/*
 * Opens the modem dialog from the main form's modem control and follows its state through
 * GetMState. It is idle after the signal poll and stays in ATC while a command waits for its
 * reply. Dialing puts it in BIN, and hanging up brings it back to IDL. OpenModem registers the
 * checks for the next ModemForm before clicking, so they run while the dialog is open, and the
 * dialog is closed afterwards. After each dialog the CSQ control on the main form is checked for
 * the value or color the session left.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace TTR_01.Tests
{
    /// <summary>The modem window on the program's port, with the stand-in as the modem.</summary>
    public class ModemTests
    {
        /// <summary>
        /// Answer has to be registered before the click that shows the dialog, or the checks would
        /// not run inside it; closing the dialog afterwards returns control to the test.
        /// </summary>
        static void OpenModem(Rig rig, System.Action<ModemForm> inside)
        {
            Gui.Answer<ModemForm>(d => { inside(d); d.Close(); });
            Gui.Call(rig.F<ModemControl>("modemCtrl"), "OnClick", System.EventArgs.Empty);
        }

        static bool Idle(ModemForm d)
        {
            // Pumps until the dialog reports IDL, the state a new command or dial needs.
            return Gui.Pump(() => d.GetMState() == ModemForm.ModemState.IDL);
        }

        [Fact]
        public void Modem_window_polls_the_signal_and_the_terminal_sends_a_command()
        {
            Gui.Run(() =>
            {
                using (Rig rig = new Rig())
                {
                    rig.Open();
                    OpenModem(rig, d =>
                    {
                        // Signal level 17 arrives from the dialog's own polling, before the test
                        // sends anything.
                        Assert.True(Gui.Pump(() => d.GetCSQValue() == 17));
                        Assert.True(Idle(d));
                        TextBox cmd = Gui.Get<TextBox>(d, "tbCommand");
                        cmd.Text = "at+cgmi";
                        // Return on the command box sends the lower-case text; the terminal must
                        // echo it upper-cased after ">>".
                        Gui.Call(cmd, "OnKeyDown", new KeyEventArgs(Keys.Return));
                        TextBox term = Gui.Get<TextBox>(d, "tbTerminal");
                        Assert.True(Gui.Pump(() => term.Text.Contains(">> AT+CGMI") && d.GetMState() == ModemForm.ModemState.IDL));
                        // OK is looked for only after the echo of this command, so an earlier OK
                        // in the terminal cannot satisfy the check.
                        Assert.Contains("<< OK", term.Text.Substring(term.Text.IndexOf(">> AT+CGMI")));

                        // A command sent a second later, to a modem slow to answer, waits its own 2 s.
                        Gui.Wait(1000);
                        Assert.True(Idle(d));
                        // With replies held, the command sent about a second after the last one is
                        // still in ATC after 1500 ms. Its 2 s wait therefore starts at this
                        // command, not the earlier one.
                        rig.Hold(true);
                        Gui.Call(cmd, "OnKeyDown", new KeyEventArgs(Keys.Return));
                        Gui.Wait(1500);
                        Assert.Equal(ModemForm.ModemState.ATC, d.GetMState());
                        rig.Hold(false);
                        Assert.True(Idle(d));
                    });
                    // After the dialog closes, the main control's CSQ keeps the 17 the dialog
                    // read.
                    Assert.Equal(17, Gui.Get<CSQControl>(rig.F<ModemControl>("modemCtrl"), "csqCtrl").CSQValue);

                    // A port name with "-none" appended is one the test expects cannot be opened.
                    // Call and command stay disabled, and the CSQ control turns Tomato.
                    rig.F<ModbusControl>("modbusCtrl").ComPortName = rig.Port + "-none";
                    OpenModem(rig, d =>
                    {
                        Assert.False(Gui.Get<Button>(d, "btCall").Enabled);
                        Assert.False(Gui.Get<TextBox>(d, "tbCommand").Enabled);
                    });
                    Assert.Equal(Color.Tomato, Gui.Get<CSQControl>(rig.F<ModemControl>("modemCtrl"), "csqCtrl").BackColor);
                }
            });
        }

        [Fact]
        public void Dial_connects_switches_the_link_to_9600_and_the_archive_is_read_one_record_a_request()
        {
            Gui.Run(() =>
            {
                using (Rig rig = new Rig())
                {
                    rig.Open();
                    OpenModem(rig, d =>
                    {
                        Assert.True(Idle(d));
                        Gui.Get<TextBox>(d, "tbNumSIM").Text = "+7 (900) 123-45-67";
                        Gui.Click(d, "btCall");
                        Assert.True(Gui.Pump(() => d.GetMState() == ModemForm.ModemState.BIN));
                        // The terminal must show ATD followed by the number with its spaces,
                        // brackets and dashes removed.
                        Assert.Contains(">> AT" + "D+79001234567", Gui.Get<TextBox>(d, "tbTerminal").Text);
                    });
                    ModbusControl link = rig.F<ModbusControl>("modbusCtrl");
                    Assert.Equal(Color.LightGreen, Gui.Get<CSQControl>(rig.F<ModemControl>("modemCtrl"), "csqCtrl").BackColor);
                    // Once connected, the link is set to 9600 and to a reply wait of 10.
                    Assert.Equal(9600, link.UartSpeed);
                    Assert.Equal(10, link.WaitPeriod);

                    int requests = 0, most = 0;
                    // Counts archive replies and keeps the largest record count seen in any one
                    // reply; 1 means each request asked for a single record.
                    link.EndOfReadFileRecords += (s, e) => { requests++; most = System.Math.Max(most, ((byte[][])e.AnswerObject).Length); };
                    CheckBox get = rig.F<CheckBox>("chbGetArchH");
                    get.Checked = true;
                    Assert.True(Gui.Pump(() => requests >= 5));
                    // Unchecking after at least five requests ends the read, which reports its
                    // finished status.
                    get.Checked = false;
                    Assert.True(rig.WaitStatus("Чтение часового архива окончено"));
                    Assert.Equal(1, most);
                    // The status is held one second longer than the 10 s reply wait.
                    Assert.True(Gui.Get<int[]>(rig.Form, "ResultTimer")[15] > 5);
                }
            });
        }

        [Fact]
        public void Hang_up_returns_the_modem_to_idle()
        {
            Gui.Run(() =>
            {
                using (Rig rig = new Rig())
                {
                    rig.Open();
                    OpenModem(rig, d =>
                    {
                        Assert.True(Idle(d));
                        Gui.Click(d, "btCall");
                        Assert.True(Gui.Pump(() => d.GetMState() == ModemForm.ModemState.BIN));
                        Gui.Click(d, "btPut");
                        TextBox term = Gui.Get<TextBox>(d, "tbTerminal");
                        // Hang-up sends +++ and then ATH, and both are echoed in the terminal
                        // before the state returns to IDL.
                        Assert.True(Gui.Pump(() => term.Text.Contains(">> +++") && term.Text.Contains(">> ATH")));
                        Assert.True(Idle(d));
                    });
                    // The LightGreen that marks a connection must be gone from the CSQ control
                    // after hang-up.
                    Assert.NotEqual(Color.LightGreen, Gui.Get<CSQControl>(rig.F<ModemControl>("modemCtrl"), "csqCtrl").BackColor);
                }
            });
        }
    }
}
