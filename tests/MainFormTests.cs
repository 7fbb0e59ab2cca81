/*
 * Opens MainForm through a Rig and checks what the user sees at start. Window bounds and the
 * link's port, speed and address set in one session must come back when the form is opened again,
 * including a maximized start. The about tab must carry text and a picture, and Ctrl+Alt+L on its
 * text box reveals the hidden log box. Each test builds its Rig with false and sends no request to
 * a device.
 */
using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace TTR_01.Tests
{
    /// <summary>Start, settings kept between runs and the about tab.</summary>
    public class MainFormTests
    {
        [Fact]
        public void Start_opens_the_main_window_with_its_tabs_status_and_controls()
        {
            Gui.Run(() =>
            {
                using (Rig rig = new Rig(false))
                {
                    MainForm form = rig.Open();
                    // Four tabs; index 3 is the one the about-tab test selects before reading
                    // tbAbout.
                    Assert.Equal(4, rig.F<TabControl>("tabCtrl").TabCount);
                    Assert.Equal("Готов", rig.Status);
                    // Both connection controls must be shown at start without any action.
                    Assert.True(rig.F<ModemControl>("modemCtrl").Visible);
                    Assert.True(rig.F<ModbusControl>("modbusCtrl").Visible);
                    Assert.Contains(" верс. ", form.Text);
                }
            });
        }

        [Fact]
        public void Settings_bounds_and_connection_choice_come_back_on_the_next_start()
        {
            Gui.Run(() =>
            {
                using (Rig rig = new Rig(false))
                {
                    MainForm form = rig.Open();
                    // Position 30,40 and size 700x500 are set here and compared one by one after
                    // the reopen.
                    form.Bounds = new Rectangle(30, 40, 700, 500);
                    ModbusControl link = rig.F<ModbusControl>("modbusCtrl");
                    link.ComPortName = "/tmp/ttyX";
                    link.UartSpeed = 9600;
                    link.ModbusAddr = 17;
                    // Pumps messages for 300 ms so the new bounds and link values are processed
                    // before Close.
                    Gui.Wait(300);
                    form.Close();

                    // A second Open on the same Rig has to read back what the first session left
                    // behind.
                    form = rig.Open();
                    Assert.Equal(new Size(700, 500), form.Size);
                    Assert.Equal(new Point(30, 40), form.Location);
                    link = rig.F<ModbusControl>("modbusCtrl");
                    Assert.Equal("/tmp/ttyX", link.ComPortName);
                    Assert.Equal(9600, link.UartSpeed);
                    Assert.Equal(17, link.ModbusAddr);

                    // Mono reads the state back from the window manager as Normal, so the
                    // maximized start is checked from the saved flag: the window fills the screen.
                    form.Close();
                    Properties.Settings.Default.MainMaximized = true;
                    Properties.Settings.Default.Save();
                    form = rig.Open();
                    // Waits 500 ms for the maximized window to settle before its width is compared
                    // with the primary screen's working area.
                    Gui.Wait(500);
                    Assert.True(form.Width >= Screen.PrimaryScreen.WorkingArea.Width);
                }
            });
        }

        [Fact]
        public void About_tab_shows_text_and_picture_and_Ctrl_Alt_L_shows_the_log()
        {
            Gui.Run(() =>
            {
                using (Rig rig = new Rig(false))
                {
                    rig.Open();
                    // Selects the about tab before its controls are checked.
                    rig.F<TabControl>("tabCtrl").SelectedIndex = 3;
                    TextBox about = rig.F<TextBox>("tbAbout");
                    Assert.Contains("Modbus", about.Text);
                    Assert.NotNull(rig.F<PictureBox>("pictureBoxAbout").Image);
                    // The log box starts hidden, and only the key combination sent below makes it
                    // visible.
                    Assert.False(rig.F<TextBox>("tbLog").Visible);
                    Gui.Call(about, "OnPreviewKeyDown", new PreviewKeyDownEventArgs(Keys.L | Keys.Control | Keys.Alt));
                    Assert.True(rig.F<TextBox>("tbLog").Visible);
                }
            });
        }
    }
}
