/*
 * Exercises the motor screen against a separate controller process started by StandIn, connecting
 * each screen through StandIn.Connect and then checking both the screen's controls and the lines
 * the controller writes to its log. One test covers connecting, disconnecting, reconnecting to a
 * second port and the timeout. Another covers Read and Write on the tab each mode shows, and a
 * reply split across serial reads. The third covers the monitor tab. Each test disposes the form
 * before the using block stops the process.
 */
using System.Windows.Forms;
using Xunit;

namespace DrabeZo.Tests
{
    /// <summary>
    /// The motor screen's jobs against the controller stand-in.
    /// </summary>
    public class MotorControllerTests
    {
        [Fact]
        public void Connect_turns_the_light_green_disconnect_closes_and_silence_times_out()
        {
            using (StandIn controller = new StandIn())
            {
                frmMotor f = MotorScreenTests.OpenMotor(6);
                // Connect lists only the StandIn port, clicks connect and waits up to 4 seconds
                // for ModeFlag, then 600 ms more.
                controller.Connect(f);
                Button connect = UI.Get<Button>(f, "btnConnect");
                Assert.Equal("Connected...", UI.Get<StatusStrip>(f, "statusStrip1").Items["statusLblImg01"].Text);
                Assert.Contains("got 02 | - -> answered 02", controller.Log);
                // A second click disconnects, so the button shows Connect1 again.
                connect.PerformClick();
                Assert.Equal(DrabeZo.Properties.Resources.Connect1, connect.Text);

                // The screen is now disconnected, which this helper needs before it connects to a
                // second process and waits for the timeout.
                StandIn.ReconnectsToAnotherPortAndTimesOut(f, "got 02 | - -> answered 02");
                f.Dispose();
            }
        }

        [Fact]
        public void Read_fills_the_visible_tab_and_Write_sends_the_changed_boxes_once_read()
        {
            foreach (int mode in new[] { 6, 1 })
            {
                using (StandIn controller = new StandIn())
                {
                    frmMotor f = MotorScreenTests.OpenMotor(mode);
                    controller.Connect(f);
                    // Mode 6 shows tabP3's boxes and mode 1 shows tabP1's, so the same checks run
                    // on both.
                    string box = mode == 6 ? "numP3S" : "numT3S";
                    // Before a read there is nothing to write.
                    UI.Get<NumericUpDown>(f, box + "01").Value = 150;
                    UI.Tool(f, "tsBtnWrite", 500);
                    // The @0181 command that a write sends later must not appear while nothing has
                    // been read.
                    Assert.DoesNotContain("| @0181", controller.Log);
                    UI.Tool(f, "tsBtnRead", 1500);
                    Assert.Contains("| @0101FD -> answered 40 30 31 30 31 43 38 33 35", controller.Log);
                    Assert.Contains("| @1701E7 -> answered", controller.Log);
                    // The read replaces the 150 typed above with the controller's values.
                    Assert.Equal(200m, UI.Get<NumericUpDown>(f, box + "01").Value);
                    Assert.Equal(60m, UI.Get<NumericUpDown>(f, box + "23").Value);

                    UI.Get<NumericUpDown>(f, box + "01").Value = 150;
                    UI.Get<NumericUpDown>(f, box + "16").Value = 40;
                    UI.Get<NumericUpDown>(f, box + "08").Value = 30;
                    UI.Get<NumericUpDown>(f, box + "07").Value = 20;
                    // Four boxes changed, and both the @0181 and the @1081 commands are expected.
                    UI.Tool(f, "tsBtnWrite", 1500);
                    Assert.Contains("| @018196E7 -> answered 40 30 31 38 31 39 36 45 37", controller.Log);
                    Assert.Contains("| @10812846 -> answered", controller.Log);

                    // The read brings 07 above the 08 still in its box: both show what was read.
                    UI.Get<NumericUpDown>(f, box + "01").Value = 1;
                    UI.Get<NumericUpDown>(f, box + "07").Value = 5;
                    UI.Get<NumericUpDown>(f, box + "08").Value = 15;
                    // An empty list means the read opened no dialog, although a user edit that
                    // puts 07 above 08 does.
                    Assert.Empty(UI.Answer(() => UI.Tool(f, "tsBtnRead", 1500)));
                    Assert.Equal(150m, UI.Get<NumericUpDown>(f, box + "01").Value);
                    Assert.Equal(40m, UI.Get<NumericUpDown>(f, box + "16").Value);
                    Assert.Equal(20m, UI.Get<NumericUpDown>(f, box + "07").Value);
                    Assert.Equal(30m, UI.Get<NumericUpDown>(f, box + "08").Value);

                    // A reply whose '@' comes in the last bytes of a serial read is finished by the
                    // next read.
                    foreach (string read in new[] { "\x02\x02\x02\x02\x02\x02@03", "017B80" })
                        UI.Call(f, "CutAndPastePacket", System.Text.Encoding.ASCII.GetBytes(read));
                    // Setup is private and is read through reflection; record 3 gets 7B only once
                    // the second chunk completes the packet.
                    Assert.Equal("7B", UI.Get<System.Collections.Generic.Dictionary<int, frmMotor.MotorRecord>>(f, "Setup")[3].ToolHexString);
                    f.Dispose();
                }
            }
        }

        [Fact]
        public void Monitor_sends_typed_text_and_shows_the_answer_and_keep_alives_on_request()
        {
            using (StandIn controller = new StandIn())
            {
                frmMotor f = MotorScreenTests.OpenMotor(6);
                controller.Connect(f);
                // The keep-alives are shown only while the box is unticked; the helper ticks it
                // again, so the later checks see the sent command and its answer.
                TextBox log = StandIn.MonitorShowingKeepAlives(f, "----> 02 02");

                UI.Send(f, "@0301FB", 1000);
                Assert.Contains("<--Total:7--  40 30 33 30 31 46 42", log.Text);
                Assert.Contains("| @0301FB -> answered", controller.Log);
                Assert.Contains("---->  40 30 33 30 31 42 34", log.Text);
                f.Dispose();
            }
        }
    }
}
