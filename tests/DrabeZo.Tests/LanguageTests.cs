/*
 * Switches the parameter screen and the motor screen to English, Simplified and back to
 * Traditional through their language items. The checks cover titles, labels, grid texts and a
 * newly opened dialog. Each test saves the thread's UI culture and restores it in finally.
 */
using System.Globalization;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace DrabeZo.Tests
{
    public class LanguageTests
    {
        [Fact]
        public void Parameter_screen_switches_to_English_Simplified_and_back()
        {
            // The culture is restored in finally, even when an assert fails, so later tests on
            // this thread start under the culture they had.
            CultureInfo culture = Thread.CurrentThread.CurrentUICulture;
            try
            {
                frmMain f = UI.OpenMain();
                UI.Tool(f, "tsEng", 100);
                Assert.Equal("VELVIMEX Parameter Tool - Parameters", f.Text);
                Assert.Equal("Target torque", UI.Get<Label>(f, "lblT3Para02").Text);
                Assert.Equal("Program 1", UI.Get<ComboBox>(f, "cboProcess").Items[0]);
                Assert.Equal("All programs", UI.Get<RadioButton>(f, "rbtnALL").Text);
                Assert.Equal("Connect", UI.Get<Button>(f, "btnConnect").Text);
                // The status item may read either text, depending on how far the connection state
                // has got when it is checked.
                Assert.Contains(UI.Get<StatusStrip>(f, "statusStrip1").Items["statusLblImg01"].Text, new[] { "Disconnected", "Please wait..." });
                // A password dialog created after the switch must already carry the English title.
                frmPassword dialog = new frmPassword();
                dialog.Show();
                Assert.Equal("Password", dialog.Text);
                dialog.Dispose();

                // The all-programs view is opened before switching to Simplified. The grid checks
                // read its program column header and the labels in its first column, rows 0 and
                // 13.
                UI.Tool(f, "tsBtnAll", 100);
                UI.Tool(f, "tsSimplified", 100);
                DataGridView grid = UI.Get<DataGridView>(f, "dgvToolData");
                Assert.Equal("程序1", grid.Columns[1].HeaderText);
                Assert.Equal("中断线番号", grid.Rows[0].Cells[0].Value);
                Assert.Equal("逆转角度(hex)", grid.Rows[13].Cells[0].Value);

                // Going back to Traditional restores the Title resource, and that resource is
                // checked against the literal title as well.
                UI.Tool(f, "tsTraditional", 100);
                Assert.Equal(DrabeZo.Properties.Resources.Title, f.Text);
                Assert.Equal("VELVIMEX 參數設定工具 - 參數設定", f.Text);
                Assert.Equal("中斷線番號", grid.Rows[0].Cells[0].Value);
                f.Dispose();
            }
            finally
            {
                Thread.CurrentThread.CurrentUICulture = culture;
            }
        }

        [Fact]
        public void Motor_screen_switches_to_English_Simplified_and_back()
        {
            CultureInfo culture = Thread.CurrentThread.CurrentUICulture;
            try
            {
                // The motor screen is opened in mode 6, and the same switches are checked on its
                // label and title.
                frmMotor f = MotorScreenTests.OpenMotor(6);
                UI.Tool(f, "tsEng", 100);
                Assert.Equal("VELVIMEX Parameter Tool - Motor", f.Text);
                Assert.Equal("Parameter 11 (0B)", UI.Get<Label>(f, "lblT3Para07").Text);
                Assert.Equal("Connect", UI.Get<Button>(f, "btnConnect").Text);
                UI.Tool(f, "tsSimplified", 100);
                Assert.Equal("参数 11 (0B)", UI.Get<Label>(f, "lblT3Para07").Text);
                UI.Tool(f, "tsTraditional", 100);
                Assert.Equal("參數 11 (0B)", UI.Get<Label>(f, "lblT3Para07").Text);
                Assert.Equal("VELVIMEX 參數設定工具 - 顯示畫面", f.Text);
                f.Dispose();
            }
            finally
            {
                Thread.CurrentThread.CurrentUICulture = culture;
            }
        }
    }
}
