/*
 * Covers the current-values tab. It checks a single read against registers read straight from the
 * device, and a failing read on a port that does not exist. It also checks that polling stops
 * adding samples once unticked and that the chart shows as many points as the samples table holds.
 * Finally, the drive command must write a register, light its button and be kept in the settings
 * when the window closes.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Xunit;

namespace TTR_01.Tests
{
    /// <summary>The current values tab: read, polling, chart and the drive command.</summary>
    public class CurrentTests
    {
        [Fact]
        public void Read_current_values_shows_the_device_clock_and_temperatures()
        {
            Gui.Run(() =>
            {
                using (Rig rig = new Rig())
                {
                    rig.Open();
                    CurrControl curr = rig.F<CurrControl>("currCtrl");
                    rig.Press("btGetCurr");
                    // Pumps until the first temperature label ends with the degree suffix, which
                    // marks the read as shown.
                    Assert.True(Gui.Pump(() => Gui.Get<Label>(curr, "lbT0").Text.EndsWith("°С")));
                    // Four registers from 3100 give eight bytes. Byte 5 must appear as two digits
                    // in the date, and byte 4 followed by a colon in the time.
                    byte[] r = rig.ReadRegs(3100, 4);
                    Assert.Contains(string.Format("{0:D2}", r[5]), Gui.Get<Label>(curr, "lbDate").Text);
                    Assert.Contains(string.Format("{0:D2}:", r[4]), Gui.Get<Label>(curr, "lbTime").Text);
                    Assert.NotEqual("", Gui.Get<Label>(curr, "lbInpt").Text);

                    // Pointing the link at a port path that does not exist makes the next read end
                    // with the discrete-values error status.
                    rig.F<ModbusControl>("modbusCtrl").ComPortName = rig.Port + "-none";
                    rig.Press("btGetCurr");
                    Assert.Equal("Ошибка при получении дискретных значений", rig.Status);
                }
            });
        }

        [Fact]
        public void Polling_takes_a_sample_every_two_seconds_until_unticked_and_the_chart_shows_them()
        {
            Gui.Run(() =>
            {
                using (Rig rig = new Rig())
                {
                    rig.Open();
                    ChartCurrControl chart = rig.F<ChartCurrControl>("chartCurrCtrl");
                    CheckBox poll = rig.F<CheckBox>("chbGetCurr");
                    poll.Checked = true;
                    // Allows up to 8 seconds for at least three samples.
                    Assert.True(Gui.Pump(() => chart.Get_DataTable().Rows.Count >= 3, 8000));
                    poll.Checked = false;
                    // After unticking, 500 ms lets a pending sample land, and the count must then
                    // stay the same over a further 3 seconds.
                    Gui.Wait(500);
                    int n = chart.Get_DataTable().Rows.Count;
                    Gui.Wait(3000);
                    Assert.Equal(n, chart.Get_DataTable().Rows.Count);

                    rig.F<CheckBox>("chbChartCurr").Checked = true;
                    Control page = chart.Parent;
                    // With the chart shown, it must come earlier in its parent's child order than
                    // the current-values control, which in WinForms places it in front.
                    Assert.True(page.Controls.GetChildIndex(chart) < page.Controls.GetChildIndex(rig.F<CurrControl>("currCtrl")));
                    Assert.Equal(n, Gui.Get<System.Collections.IList>(chart, "ChartDataList").Count);
                }
            });
        }

        [Fact]
        public void Drive_command_writes_the_value_keeps_it_and_the_output_runs()
        {
            Gui.Run(() =>
            {
                using (Rig rig = new Rig())
                {
                    rig.Open();
                    // Presses btUp three times, then OK.
                    Gui.Answer<DriveClapan>(d => { for (int i = 0; i < 3; i++) Gui.Click(d, "btUp"); Gui.Click(d, "btOK"); });
                    rig.Press("btUpDown");
                    Assert.True(Gui.Pump(() => rig.F<Button>("btUpDown").BackColor == System.Drawing.Color.LightGreen));
                    // Register 3108, read as a big-endian 16-bit value, must lie between 1 and 30.
                    short left = Utils.be2i16(rig.ReadRegs(3108, 1), 0);
                    Assert.InRange(left, 1, 30);

                    CurrControl curr = rig.F<CurrControl>("currCtrl");
                    rig.Press("btGetCurr");
                    Assert.True(Gui.Pump(() => Gui.Get<Label>(curr, "lbOutp").Text.Contains("K1")));

                    rig.Form.Close();
                    // After the window closes, the saved UpDownValue must be 30.
                    Assert.Equal(30, Properties.Settings.Default.UpDownValue);
                }
            });
        }
    }
}
