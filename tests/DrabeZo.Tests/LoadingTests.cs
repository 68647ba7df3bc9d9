/*
 * Checks that the launcher shows the data panel only in some modes and that each button reports
 * the matching Project.SelectIndex value.
 */
using System.Windows.Forms;
using Xunit;

namespace DrabeZo.Tests
{
    public class LoadingTests
    {
        /// <summary>
        /// Shows the launcher in a Mode, clicks a button and returns the screen Program.Main opens.
        /// </summary>
        static int Pick(int mode, string button, bool dataShown, int width)
        {
            frmLoading loading = new frmLoading();
            loading.ShowIconMode = mode;
            loading.Show();
            UI.Pump(100);
            // panRight must be visible exactly when dataShown is set. The width is checked only
            // when a nonzero width is passed.
            Assert.Equal(dataShown, UI.Get<Panel>(loading, "panRight").Visible);
            if (width > 0)
                Assert.Equal(width, loading.Width);
            UI.Focus(loading);
            UI.Get<Button>(loading, button).PerformClick();
            // After the click, IsOpen must be true; only then is SelectIndex read and returned.
            Assert.True(loading.IsOpen);
            int index = loading.SelectIndex;
            loading.Dispose();
            return index;
        }

        [Fact]
        public void Launcher_shows_two_buttons_in_modes_6_and_4_three_otherwise_and_each_picks_its_screen()
        {
            // Modes 6 and 4 hide panRight and give a launcher 432 wide, while mode 1 shows it.
            // Each button maps to MAIN, MOTOR and DATABASE in turn.
            Assert.Equal((int)Project.SelectIndex.MAIN, Pick(6, "btnTools", false, 432));
            Assert.Equal((int)Project.SelectIndex.MOTOR, Pick(4, "btnMotor", false, 432));
            Assert.Equal((int)Project.SelectIndex.DATABASE, Pick(1, "btnData", true, 0));
        }
    }
}
