/*
 * Checks the password, loop-target and sequence dialogs on their own, without a controller. Key
 * filters are tested by calling each KeyPress handler directly. Set and run buttons are clicked
 * and the dialogs' result properties are read afterwards.
 */
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace DrabeZo.Tests
{
    public class DialogTests
    {
        /// <summary>
        /// The handler named by the string gets a fresh KeyPressEventArgs. A handler that sets
        /// Handled to true has refused the key, and that is what this returns.
        /// </summary>
        static bool Refused(Form f, string handler, TextBox box, char key)
        {
            KeyPressEventArgs e = new KeyPressEventArgs(key);
            UI.Call(f, handler, box, e);
            return e.Handled;
        }

        [Fact]
        public void Password_takes_four_digits_twice_and_refuses_a_mismatch()
        {
            frmPassword frm = new frmPassword();
            frm.PW = "0042";
            frm.Show();
            UI.Focus(frm);
            Assert.Equal("密碼設定", frm.Text);
            Assert.Equal("0042", UI.Get<TextBox>(frm, "txtOldPW").Text);
            TextBox npw = UI.Get<TextBox>(frm, "txtNPW"), confirm = UI.Get<TextBox>(frm, "txtConfirmNPW");
            // A letter is refused and a digit accepted. Once the box holds four digits, a fifth
            // digit is refused, but backspace still gets through.
            Assert.True(Refused(frm, "txtNPW_KeyPress", npw, 'a'));
            Assert.False(Refused(frm, "txtConfirmNPW_KeyPress", confirm, '5'));
            npw.Text = "1234";
            Assert.True(Refused(frm, "txtNPW_KeyPress", npw, '5'));
            Assert.False(Refused(frm, "txtNPW_KeyPress", npw, '\b'));

            Button set = UI.Get<Button>(frm, "btnPWSetting");
            // With the confirmation box still empty, clicking set shows nothing.
            Assert.Empty(UI.Answer(() => set.PerformClick()));
            confirm.Text = "1235";
            // A mismatched confirmation shows one message, leaves IsChange false and keeps the
            // dialog visible.
            Assert.Equal(new[] { "Sorry, doesn't match confirmation..." }, UI.Answer(() => set.PerformClick()));
            Assert.False(frm.IsChange);
            Assert.True(frm.Visible);

            confirm.Text = "1234";
            UI.Focus(frm);
            set.PerformClick();
            Assert.True(frm.IsChange);
            Assert.Equal("1234", frm.PW);
            // After a matching set, the dialog is either disposed or hidden; both count.
            Assert.True(frm.IsDisposed || !frm.Visible);
        }

        [Fact]
        public void Loop_target_takes_one_to_eight_and_refuses_zero_more_or_pasted_text()
        {
            frmProcessLoop frm = new frmProcessLoop();
            frm.TargetNumber = "0003";
            frm.Show();
            UI.Focus(frm);
            Assert.Equal("循環目標", frm.Text);
            TextBox box = UI.Get<TextBox>(frm, "txtTargetNumber");
            // The stored "0003" is shown without its leading zeros.
            Assert.Equal("3", box.Text);
            // Keys are limited to 1 through 8: '9' is refused and '8' accepted.
            Assert.True(Refused(frm, "txtTargetNumber_KeyPress", box, '9'));
            Assert.False(Refused(frm, "txtTargetNumber_KeyPress", box, '8'));

            Button set = UI.Get<Button>(frm, "btnSetting");
            // Pasted text gets past the key filter.
            foreach (string wrong in new[] { "0", "9", "x5" })
            {
                box.Text = wrong;
                Assert.Equal(new[] { "Sorry, wrong setting." }, UI.Answer(() => set.PerformClick()));
            }
            Assert.False(frm.IsSetting);
            box.Text = "5";
            UI.Focus(frm);
            set.PerformClick();
            Assert.True(frm.IsSetting);
            // The accepted "5" is stored back in four digits as "0005", the same width as the
            // "0003" given in.
            Assert.Equal("0005", frm.TargetNumber);
        }

        [Fact]
        public void Sequence_shows_each_programs_parameters_cuts_after_a_zero_and_runs_only_when_changed()
        {
            // Each value is held as four ASCII hex characters, as a read would leave it; for
            // example 123 becomes "007B".
            Dictionary<int, frmMain.ToolDataRecord> mem = new Dictionary<int, frmMain.ToolDataRecord>();
            foreach (KeyValuePair<int, int> v in MainScreenTests.TwoPrograms())
                mem[v.Key] = new frmMain.ToolDataRecord(Encoding.ASCII.GetBytes(v.Value.ToString("X4")));
            frmProcessChange frm = new frmProcessChange();
            frm.Parameter = mem;
            // Loop gives the program number of each step. A zero marks an unused step.
            frm.Loop = new[] { 1, 2, 0, 0, 0, 0, 0, 0 };
            frm.Show();
            UI.Pump(100);
            NumericUpDown first = UI.Get<NumericUpDown>(frm, "numProcess1"), second = UI.Get<NumericUpDown>(frm, "numProcess2"), third = UI.Get<NumericUpDown>(frm, "numProcess3");
            Assert.Equal(2m, second.Value);
            // A left click on the first box shows that step's program. Program 1 has mode 0, shown
            // as "Torque", and torque 123, shown as "12.3".
            UI.Call(frm, "numProcess1_MouseDown", first, new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
            Assert.Equal("Torque", UI.Get<Label>(frm, "lblParameter001").Text);
            Assert.Equal("12.3", UI.Get<Label>(frm, "lblParameter002").Text);

            // Setting the third step to 2 shows program 2: mode 1 as "Angle", angle 360 as "0360"
            // and direction 1 as "CCW".
            third.Value = 2;
            Assert.Equal("Angle", UI.Get<Label>(frm, "lblParameter001").Text);
            Assert.Equal("0360", UI.Get<Label>(frm, "lblParameter003").Text);
            Assert.Equal("CCW", UI.Get<Label>(frm, "lblParameter012").Text);
            // A zero in the second step blanks the labels and forces the third step to 0, so
            // nothing after a zero is kept.
            second.Value = 0;
            Assert.Equal("", UI.Get<Label>(frm, "lblParameter001").Text);
            Assert.Equal(0m, third.Value);

            // The second step goes back to 2 and the third stays 0, which matches the starting
            // Loop. So Run leaves IsModify false.
            second.Value = 2;
            UI.Get<Button>(frm, "btnRun").PerformClick();
            Assert.False(frm.IsModify);

            frm = new frmProcessChange();
            frm.Parameter = mem;
            frm.Loop = new[] { 1, 2, 0, 0, 0, 0, 0, 0 };
            frm.Show();
            UI.Pump(100);
            // Adding program 1 as the third step differs from the start. Run then sets IsModify
            // and writes the new order into Loop.
            UI.Get<NumericUpDown>(frm, "numProcess3").Value = 1;
            UI.Get<Button>(frm, "btnRun").PerformClick();
            Assert.True(frm.IsModify);
            Assert.Equal(new[] { 1, 2, 1, 0, 0, 0, 0, 0 }, frm.Loop);

            frm = new frmProcessChange();
            frm.Parameter = mem;
            frm.Loop = new[] { 2, 1, 0, 0, 0, 0, 0, 0 };
            frm.Show();
            // Clear turns {2, 1, ...} into step 1 set to program 1 and step 2 set to 0.
            UI.Get<Button>(frm, "btnClr").PerformClick();
            Assert.Equal(1m, UI.Get<NumericUpDown>(frm, "numProcess1").Value);
            Assert.Equal(0m, UI.Get<NumericUpDown>(frm, "numProcess2").Value);
            frm.Dispose();
        }
    }
}
