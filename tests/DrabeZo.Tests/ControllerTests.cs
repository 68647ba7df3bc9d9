/*
 * Drives frmMain against a StandIn controller and checks both the screen and the lines in
 * controller.Log, where each frame the controller took appears as "| frame -> answered reply".
 * Every test gets its screen from Connected, which shows the form before connecting it. Each test
 * disposes the form inside the using block, so the form goes before the controller. Frames are
 * matched as whole literal strings and none is built here.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace DrabeZo.Tests
{
    /// <summary>
    /// The parameter screen's jobs against the controller stand-in.
    /// </summary>
    public class ControllerTests
    {
        /// <summary>
        /// The form is built inside UI.Answer, then shown and pumped before controller.Connect is
        /// called, so the connection is made on a form that is already on screen. The caller owns
        /// the returned form and disposes it.
        /// </summary>
        static frmMain Connected(StandIn controller)
        {
            frmMain f = null;
            UI.Answer(() => { f = new frmMain(); });
            f.Show();
            UI.Pump(200);
            controller.Connect(f);
            return f;
        }

        [Fact]
        public void Connect_turns_the_light_green_disconnect_closes_and_silence_times_out()
        {
            using (StandIn controller = new StandIn())
            {
                frmMain f = Connected(controller);
                Button connect = UI.Get<Button>(f, "btnConnect");
                StatusStrip status = UI.Get<StatusStrip>(f, "statusStrip1");
                // Right after connecting, the status item reads "Connected...", the connect button
                // carries the Disconnect resource text, and the log holds the 01 exchange.
                Assert.Equal("Connected...", status.Items["statusLblImg01"].Text);
                Assert.Equal(DrabeZo.Properties.Resources.Disconnect, connect.Text);
                Assert.Contains("got 01 | - -> answered 01", controller.Log);

                // The same button now disconnects. Its text goes back to the Connect1 resource and
                // the second text box reports the port closed.
                connect.PerformClick();
                Assert.Equal(DrabeZo.Properties.Resources.Connect1, connect.Text);
                Assert.Contains(" is Closed!", UI.Get<TextBox>(f, "txtListBox2").Text);

                // This runs only after the disconnect above, and it expects the same 01 exchange
                // line as the first connection.
                StandIn.ReconnectsToAnotherPortAndTimesOut(f, "got 01 | - -> answered 01");
                f.Dispose();
            }
        }

        [Fact]
        public void Read_shows_the_controllers_values_and_Write_changes_them()
        {
            using (StandIn controller = new StandIn())
            {
                frmMain f = Connected(controller);
                // Before a read nothing is in memory to write.
                UI.Get<NumericUpDown>(f, "numT3TargetTorque").Value = 5.0m;
                // The torque was changed before any read, so nothing is in memory to write and no
                // "| W" frame may reach the controller.
                UI.Tool(f, "tsBtnWrite", 1000);
                Assert.DoesNotContain("| W", controller.Log);
                // One read sends each of the four R frames and the LB3 frame. The screen then
                // shows program 1 as the controller holds it: target torque 4.0 and high angle
                // 9999.
                UI.Tool(f, "tsBtnRead", 1000);
                foreach (string frame in new[] { "R817E", "R8877", "RC936", "RCA35", "LB3" })
                    Assert.Contains("| " + frame + " -> answered", controller.Log);
                Assert.Equal(4.0m, UI.Get<NumericUpDown>(f, "numT3TargetTorque").Value);
                Assert.Equal(9999m, UI.Get<NumericUpDown>(f, "numT3AngleH").Value);
                // The grid cell and the monitor text are checked only after a further 600 ms of
                // pumping.
                UI.Pump(600);
                Assert.Equal("0028", UI.Get<DataGridView>(f, "dgvToolData").Rows[1].Cells[8].Value);
                Assert.Contains(" 52 81 00 00 00 28", UI.Get<TextBox>(f, "txtListBox2").Text);

                // Program 2 is picked (index 1) and its torque is set to 5.0. A write then sends
                // five W frames, each answered 59.
                UI.Get<ComboBox>(f, "cboProcess").SelectedIndex = 1;
                UI.Get<NumericUpDown>(f, "numT3TargetTorque").Value = 5.0m;
                UI.Tool(f, "tsBtnWrite", 1000);
                foreach (string frame in new[] { "W090032C4", "W19000CDA", "W31003797", "W39002D99", "W68000196" })
                    Assert.Contains("| " + frame + " -> answered 59", controller.Log);

                // A read with program 1 selected brings back 4.0 for program 1. Switching to
                // program 2 still shows the 5.0 just written and a low torque of 4.5.
                UI.Get<ComboBox>(f, "cboProcess").SelectedIndex = 0;
                UI.Tool(f, "tsBtnRead", 1000);
                Assert.Equal(4.0m, UI.Get<NumericUpDown>(f, "numT3TargetTorque").Value);
                UI.Get<ComboBox>(f, "cboProcess").SelectedIndex = 1;
                Assert.Equal(5.0m, UI.Get<NumericUpDown>(f, "numT3TargetTorque").Value);
                Assert.Equal(4.5m, UI.Get<NumericUpDown>(f, "numT3TorqueL").Value);

                // A reply cut off by the end of a serial read, even right after its 'R', and a
                // loop status cut off the same way are finished by the next reads.
                foreach (string read in new[] { "\x01\x01\x01\x01\x01\x01\x01\x01R", "CA567800L12", "34567800" })
                    UI.Call(f, "CutAndPastePacket", System.Text.Encoding.ASCII.GetBytes(read));
                // The first read ends just after an R. The second finishes that reply and starts a
                // loop status "L12", and the third supplies "345678" and the rest. The finished
                // reply leaves "5678" under key 202 (hex CA), and the digits 1 to 8 fill
                // LoopSatus.
                Assert.Equal("5678", UI.Get<System.Collections.Generic.Dictionary<int, frmMain.ToolDataRecord>>(f, "Mem")[202].ToolHexString);
                Assert.Equal(new[] { 1, 2, 3, 4, 5, 6, 7, 8 }, UI.Get<int[]>(f, "LoopSatus"));
                f.Dispose();
            }
        }

        [Fact]
        public void Password_goes_out_after_a_read_and_reads_back_as_set_and_a_mismatch_short_or_unread_sends_nothing()
        {
            using (StandIn controller = new StandIn())
            {
                frmMain f = Connected(controller);
                string shown = null;
                // The delegate opens the password dialog from the toolbar, records the old
                // password the dialog shows, and fills both new-password boxes. It clicks set only
                // when the two entries match.
                Action<string, string> password = delegate (string typed, string confirm)
                {
                    UI.Answer(() => UI.Tool(f, "tsBtnPassword", 1000), delegate (Form dialog)
                    {
                        // Any other form handed to the callback is left alone.
                        if (!(dialog is frmPassword)) return;
                        shown = UI.Get<TextBox>(dialog, "txtOldPW").Text;
                        UI.Get<TextBox>(dialog, "txtNPW").Text = typed;
                        UI.Get<TextBox>(dialog, "txtConfirmNPW").Text = confirm;
                        // A mismatch keeps the dialog open (DialogTests); it is then closed.
                        if (confirm != typed) return;
                        UI.Focus(dialog);
                        UI.Get<Button>(dialog, "btnPWSetting").PerformClick();
                    });
                    UI.Pump(500);
                };
                // This first call comes before any read. Together with the two-digit entry and the
                // mismatch that follow, it must send no WCA frame, which the Assert.DoesNotContain
                // below checks.
                password("1234", "1234");
                UI.Tool(f, "tsBtnRead", 1000);
                password("12", "12");
                password("1234", "1235");
                Assert.DoesNotContain("| WCA", controller.Log);
                // After the read, a matching four-digit entry goes out and is answered 59.
                password("1234", "1234");
                Assert.Contains("| WCA1234EF -> answered 59", controller.Log);

                // A fresh read makes the dialog show "1234" as the old password. The empty entries
                // match, so set is clicked, but shown was captured before that.
                UI.Tool(f, "tsBtnRead", 1000);
                password("", "");
                Assert.Equal("1234", shown);
                f.Dispose();
            }
        }

        [Fact]
        public void Loop_target_goes_out_with_key_200_in_memory_and_is_refused_without()
        {
            using (StandIn controller = new StandIn())
            {
                frmMain f = Connected(controller);
                // The callback only acts on the loop dialog: it types 5 and clicks set.
                Action<Form> five = delegate (Form dialog)
                {
                    if (!(dialog is frmProcessLoop)) return;
                    UI.Get<TextBox>(dialog, "txtTargetNumber").Text = "5";
                    UI.Focus(dialog);
                    UI.Get<Button>(dialog, "btnSetting").PerformClick();
                };
                // With no parameter file loaded, key 200 is not in memory. The screen shows the
                // loading message and sends no WC8 frame.
                Assert.Contains("Loading process, please!!", UI.Answer(() => UI.Tool(f, "tsBtnLoop", 1000), five));
                Assert.DoesNotContain("| WC8", controller.Log);

                // The file built from TwoPrograms carries key 200 with value 1. Once it is loaded,
                // the same dialog sends a WC8 and a WC9 frame, both answered 59.
                string file = Path.GetFullPath("params.txt");
                File.WriteAllBytes(file, MainScreenTests.ParameterFile(MainScreenTests.TwoPrograms()));
                MainScreenTests.Load(f, file);
                UI.Answer(() => UI.Tool(f, "tsBtnLoop", 1000), five);
                Assert.Contains("| WC8000532 -> answered 59", controller.Log);
                Assert.Contains("| WC9000135 -> answered 59", controller.Log);
                f.Dispose();
            }
        }

        [Fact]
        public void Sequence_change_goes_out_and_the_next_read_brings_it_back()
        {
            using (StandIn controller = new StandIn())
            {
                frmMain f = Connected(controller);
                // The read comes first so the sequence dialog has the controller's values; its
                // third box shows 3. Setting the fourth to 4 and running sends one T frame.
                UI.Tool(f, "tsBtnRead", 1000);
                UI.Answer(() => UI.Tool(f, "tsBtnExchange", 1000), delegate (Form dialog)
                {
                    if (!(dialog is frmProcessChange)) return;
                    Assert.Equal(3m, UI.Get<NumericUpDown>(dialog, "numProcess3").Value);
                    UI.Get<NumericUpDown>(dialog, "numProcess4").Value = 4;
                    UI.Get<Button>(dialog, "btnRun").PerformClick();
                });
                UI.Pump(1000);
                Assert.Contains("| T12340000B9 -> answered 59", controller.Log);

                UI.Tool(f, "tsBtnRead", 1000);
                // fourth starts at -1 so the assert fails if the dialog never opens. The second
                // read must bring the 4 back into the fourth box.
                decimal fourth = -1;
                UI.Answer(() => UI.Tool(f, "tsBtnExchange", 1000), delegate (Form dialog)
                {
                    if (dialog is frmProcessChange) fourth = UI.Get<NumericUpDown>(dialog, "numProcess4").Value;
                });
                Assert.Equal(4m, fourth);
                f.Dispose();
            }
        }

        [Fact]
        public void Monitor_sends_typed_text_and_shows_the_answer_and_keep_alives_on_request()
        {
            using (StandIn controller = new StandIn())
            {
                frmMain f = Connected(controller);
                TextBox log = StandIn.MonitorShowingKeepAlives(f, "----> 01 01");

                // Typing R817E sends five bytes. The log shows them as "Total:5" with the ASCII
                // codes 52 38 31 37 45, and the controller's reply bytes follow in the same log.
                UI.Send(f, "R817E", 1500);
                Assert.Contains("<--Total:5--  52 38 31 37 45", log.Text);
                Assert.Contains("| R817E -> answered 52 81", controller.Log);
                Assert.Contains(" 52 81 00 00 00 28", log.Text);
                f.Dispose();
            }
        }
    }
}
