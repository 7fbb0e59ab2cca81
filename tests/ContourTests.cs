/*
 * Checks what the contour and device tabs show after the read-settings chain, and that edits made
 * through their context-menu dialogs are written and shown again. Each test opens a Rig and reads
 * settings. It then registers the answer to the modal editor before opening it, and pumps until
 * the edited label changes.
 */
using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace TTR_01.Tests
{
    /// <summary>The contour tab and the owner text, against the stand-in.</summary>
    public class ContourTests
    {
        [Fact]
        public void Read_all_settings_fills_the_contour_and_an_edit_comes_back()
        {
            Gui.Run(() =>
            {
                using (Rig rig = new Rig())
                {
                    rig.Open();
                    rig.ReadSettings();
                    ContControl cont = rig.F<ContControl>("contCtrl");
                    Label tnrm = Gui.Get<Label>(cont, "lbTnrm");
                    // After reading settings, the type label must show the expected text and both
                    // temperature labels must end with the degree suffix.
                    Assert.Equal("СО", Gui.Get<Label>(cont, "lbType").Text);
                    Assert.EndsWith("°С", tnrm.Text);
                    Assert.EndsWith("°С", Gui.Get<Label>(cont, "lbGraf1").Text);

                    string before = tnrm.Text;
                    // One btUp press followed by OK must raise the value by exactly 1.0; for
                    // example, 65.0°С becomes 66.0°С.
                    Gui.Answer<ChangeCont>(d => { Gui.Click(d, "btUp"); Gui.Click(d, "btOK"); });
                    // The right mouse-down on the label comes before the menu item, so the item
                    // acts on that label.
                    Rig.MenuOn(tnrm, Gui.Get<ToolStripItem>(cont, "changeToolStripMenuItem"));
                    Assert.True(Gui.Pump(() => tnrm.Text != before));
                    // The suffix is stripped and the number parsed with the invariant culture, so
                    // a decimal point parses the same under any locale.
                    float b = float.Parse(before.Replace("°С", ""), System.Globalization.CultureInfo.InvariantCulture);
                    Assert.Equal((b + 1).ToString("F1", System.Globalization.CultureInfo.InvariantCulture) + "°С", tnrm.Text);
                    // After the edit, the time label's background must be WhiteSmoke.
                    Assert.Equal(Color.WhiteSmoke, Gui.Get<Label>(cont, "lbTime").BackColor);
                }
            });
        }

        [Fact]
        public void Owner_text_is_written_and_the_reread_device_tab_shows_it()
        {
            Gui.Run(() =>
            {
                using (Rig rig = new Rig())
                {
                    rig.Open();
                    rig.ReadSettings();
                    DeviceControl devc = rig.F<DeviceControl>("devcCtrl");
                    Gui.Answer<ChangeUser>(d => { Gui.Get<TextBox>(d, "tbUser").Text = "Котельная №7"; Gui.Click(d, "btOK"); });
                    Gui.Get<ToolStripItem>(devc, "changeUser").PerformClick();
                    Label user = Gui.Get<Label>(devc, "lbUser");
                    Assert.True(Gui.Pump(() => user.Text.StartsWith("Котельная №7")), user.Text);
                    // The label text must be 48 characters long and begin with the written owner
                    // text.
                    Assert.Equal(48, user.Text.Length);
                    // The 24 registers from 304 make 48 bytes. Decoded as code page 1251 and
                    // trimmed of trailing spaces, they must equal the written text.
                    Assert.Equal("Котельная №7", System.Text.Encoding.GetEncoding(1251).GetString(rig.ReadRegs(304, 24)).TrimEnd());
                }
            });
        }
    }
}
