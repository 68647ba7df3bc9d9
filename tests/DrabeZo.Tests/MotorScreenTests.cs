/*
 * Checks the motor screen with no controller attached: the tab each Mode setting shows, how
 * parameter boxes colour themselves and keep 07 at or below 08, and how the monitor tab toggles
 * and reports an unopened port. OpenMotor is also used by MotorControllerTests to build the
 * screen.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace DrabeZo.Tests
{
    public class MotorScreenTests
    {
        public static frmMotor OpenMotor(int mode)
        {
            // Mode is set before the form is built and shown, and it is put back to 6 afterwards,
            // so later screens start from mode 6.
            DrabeZo.Properties.Settings.Default["Mode"] = mode;
            frmMotor f = new frmMotor();
            f.Show();
            UI.Pump(200);
            DrabeZo.Properties.Settings.Default["Mode"] = 6;
            return f;
        }

        [Fact]
        public void Mode_chooses_the_tab_and_mode_6_hides_parameter_20()
        {
            foreach (int mode in new[] { 6, 4, 1 })
            {
                frmMotor f = OpenMotor(mode);
                TabControl tabs = UI.Get<TabControl>(f, "tabCtr");
                Assert.Equal(DrabeZo.Properties.Resources.MTitle, f.Text);
                Assert.Equal(1, tabs.TabCount);
                // Only one parameter tab is present: tabP1 for mode 1 and tabP3 otherwise.
                Assert.Equal(mode == 1 ? "tabP1" : "tabP3", tabs.SelectedTab.Name);
                Assert.True(tabs.SelectedTab.Visible);
                if (mode != 1)
                {
                    // The parameter 20 box and its label are visible in mode 4 and hidden in mode
                    // 6.
                    Assert.Equal(mode == 4, UI.Get<NumericUpDown>(f, "numP3S20").Visible);
                    Assert.Equal(mode == 4, UI.Get<Label>(f, "lblT3Para14").Visible);
                }
                f.Dispose();
            }
        }

        [Fact]
        public void Edits_colour_the_box_and_keep_parameter_07_at_or_below_08()
        {
            // Mode 1 shows tabP1's boxes (numT3S..), Mode 6 tabP3's (numP3S..).
            foreach (string box in new[] { "numT3S", "numP3S" })
            {
                frmMotor f = OpenMotor(box == "numT3S" ? 1 : 6);
                NumericUpDown p01 = UI.Get<NumericUpDown>(f, box + "01"), low = UI.Get<NumericUpDown>(f, box + "07"), high = UI.Get<NumericUpDown>(f, box + "08");
                p01.Value = 5;
                // A nonzero value turns the box light blue, and zero turns it light yellow.
                Assert.Equal(Color.LightSkyBlue, p01.BackColor);
                p01.Value = 0;
                Assert.Equal(Color.LightYellow, p01.BackColor);

                high.Value = 20;
                // With 08 at 20, setting 07 to 30 shows TorqueLow and pulls 07 back to 20.
                Assert.Equal(new[] { DrabeZo.Properties.Resources.TorqueLow }, UI.Answer(() => low.Value = 30));
                Assert.Equal(20m, low.Value);
                low.Value = 10;
                // With 07 at 10, setting 08 to 5 shows TorqueHigh and puts 08 back to 10.
                Assert.Equal(new[] { DrabeZo.Properties.Resources.TorqueHigh }, UI.Answer(() => high.Value = 5));
                Assert.Equal(10m, high.Value);
                f.Dispose();
            }
        }

        [Fact]
        public void Monitor_tab_toggles_clears_and_says_the_port_is_not_opened()
        {
            frmMotor f = OpenMotor(6);
            TabControl tabs = UI.Get<TabControl>(f, "tabCtr");
            ToolStripItem port = UI.Get<MenuStrip>(f, "menuStrip1").Items["ComPortSMI"];
            // The port menu item adds tabP2 as the second page, and a second click at the end
            // removes it.
            port.PerformClick();
            Assert.Equal("tabP2", tabs.TabPages[1].Name);
            tabs.SelectedIndex = 1;
            // With no port at all, send still says so.
            UI.Get<ToolStripComboBox>(f, "cboPortSMI").Items.Clear();
            UI.Send(f, "", 0);
            Assert.Equal(" is Not Opened..." + Environment.NewLine, UI.Get<TextBox>(f, "txtListBox2").Text);
            MainScreenTests.ClearsAndSaysNotOpened(f, UI.Get<TextBox>(f, "txtListBox2"));
            port.PerformClick();
            UI.Pump(100);
            Assert.Equal(1, tabs.TabCount);
            Assert.True(tabs.SelectedTab.Visible);
            f.Dispose();
        }
    }
}
