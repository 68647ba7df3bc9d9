/*
 * Runs frmMain without a controller. It checks the database made at start, parameter files loaded
 * and saved, and the limits and colours that follow edits. It also covers the tab layout and the
 * monitor with no link. ParameterFile and TwoPrograms build the file every load here uses, and
 * ControllerTests reuse them. Load and ClearsAndSaysNotOpened are shared with other test classes.
 */
using DrabeZo.Commond;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace DrabeZo.Tests
{
    public class MainScreenTests
    {
        /// <summary>
        /// A parameter file as the program saves it: 690 bytes of six-byte records, two hex key
        /// characters and four hex value characters, unused records zero.
        /// </summary>
        public static byte[] ParameterFile(IEnumerable<KeyValuePair<int, int>> values)
        {
            // 690 bytes hold 115 six-byte records. Records not filled stay zero bytes.
            byte[] file = new byte[690];
            int at = 0;
            foreach (KeyValuePair<int, int> v in values)
            {
                // Key 8 with value 123 is written as "08007B".
                Encoding.ASCII.GetBytes(v.Key.ToString("X2") + v.Value.ToString("X4")).CopyTo(file, at);
                at += 6;
            }
            return file;
        }

        /// <summary>
        /// Programs 1 and 2 (mode, torque x10, angle, shift-down torque x10, shift-down speed,
        /// free speed, torque high x10, torque low x10, threshold x10, angle high, angle low,
        /// direction, gang, gang count), plus the loop target (key 200).
        /// </summary>
        public static List<KeyValuePair<int, int>> TwoPrograms()
        {
            // Each array lists program 1 and program 2's fourteen values in the order given above.
            // Parameter n sits under key 8n for program 1 and 8n+1 for program 2. So torque (n =
            // 1) is key 8 with 123 and key 9 with 50.
            int[] one = { 0, 123, 90, 30, 25, 80, 135, 111, 20, 99, 81, 0, 2, 3 };
            int[] two = { 1, 50, 360, 12, 15, 60, 55, 45, 10, 400, 320, 1, 4, 3 };
            List<KeyValuePair<int, int>> values = new List<KeyValuePair<int, int>>();
            for (int n = 0; n < 14; n++)
            {
                values.Add(new KeyValuePair<int, int>(8 * n, one[n]));
                values.Add(new KeyValuePair<int, int>(1 + 8 * n, two[n]));
            }
            // Key 200 with value 1 is the loop target that the loop dialog needs in memory.
            values.Add(new KeyValuePair<int, int>(200, 1));
            return values;
        }

        public static List<string> Load(frmMain f, string path)
        {
            // Callers check the returned list: one entry after a good load, and the error text
            // after a bad file.
            return UI.Answer(() => UI.Get<ToolStrip>(f, "toolStrip1").Items["tsBtnLoad"].PerformClick(), UI.FileName(path));
        }

        static decimal Value(frmMain f, string name)
        {
            return UI.Get<NumericUpDown>(f, name).Value;
        }

        [Fact]
        public void Start_creates_the_database_with_todays_table_and_a_second_start_keeps_its_rows()
        {
            frmMain f = UI.OpenMain();
            f.Dispose();
            string db = DrabeZo.Properties.Resources.DBConnectionString;
            DBSQLite sql = new DBSQLite();
            // Opening frmMain once creates three tables. ORDER BY name puts today's yyyyMMdd table
            // first, since digits sort before capital letters.
            Assert.Equal(new[] { DateTime.Now.ToString("yyyyMMdd"), "Password_Modify", "Process" }, sql.GetTableNames(db).ToArray());
            sql.CreateSQLiteTable(db, "INSERT INTO Password_Modify (Password) VALUES ('1234')");

            frmMain again = null;
            UI.Answer(() => { again = new frmMain(); });
            again.Dispose();
            // Building frmMain a second time keeps the row inserted above, so start does not empty
            // existing tables; CreateSQLiteDatabase itself leaves an existing file alone.
            Assert.Equal(1, sql.GetDataTable(db, "SELECT * FROM Password_Modify").Rows.Count);
        }

        [Fact]
        public void Load_shows_the_chosen_programs_values_and_Save_writes_the_file_that_loads_back()
        {
            frmMain f = UI.OpenMain();
            string file = Path.GetFullPath("params.txt");
            File.WriteAllBytes(file, ParameterFile(TwoPrograms()));
            // Save before any load shows nothing.
            Assert.Empty(UI.Answer(() => UI.Get<ToolStrip>(f, "toolStrip1").Items["tsBtnSave"].PerformClick()));

            Assert.Single(Load(f, file));
            // Program 1's stored tenths are shown scaled: 123 as 12.3 and 135 as 13.5. Angle low
            // 81 and gang count 3 show as stored, mode 0 selects torque and direction 0 selects
            // CW.
            Assert.Equal(12.3m, Value(f, "numT3TargetTorque"));
            Assert.Equal(13.5m, Value(f, "numT3TorqueH"));
            Assert.Equal(81m, Value(f, "numT3AngleL"));
            Assert.Equal(3m, Value(f, "numT3GangCount"));
            Assert.True(UI.Get<RadioButton>(f, "rbtnT3paraTorque").Checked);
            Assert.True(UI.Get<RadioButton>(f, "rbtnT3CW").Checked);

            ComboBox program = UI.Get<ComboBox>(f, "cboProcess");
            program.SelectedIndex = 1;
            // Program 2 shows 50 as 5.0 and angle 360. Mode 1 selects angle and enables the angle
            // box, and direction 1 selects CCW.
            Assert.Equal(5.0m, Value(f, "numT3TargetTorque"));
            Assert.Equal(360m, Value(f, "numT3TargetAngle"));
            Assert.True(UI.Get<RadioButton>(f, "rbtnT3paraAngle").Checked);
            Assert.True(UI.Get<NumericUpDown>(f, "numT3TargetAngle").Enabled);
            Assert.True(UI.Get<RadioButton>(f, "rbtnT3CCW").Checked);

            // The file has no records for program 3, so picking it shows one message, matched
            // exactly as the screen writes it.
            List<string> shown = UI.Answer(() => program.SelectedIndex = 2);
            Assert.Equal(new[] { "Targer Process :程式3 not loaded " }, shown);

            string saved = Path.GetFullPath("saved.txt");
            UI.Answer(() => UI.Get<ToolStrip>(f, "toolStrip1").Items["tsBtnSave"].PerformClick(), UI.FileName(saved));
            // Saving to a second file must give back the loaded file byte for byte, all 690 bytes.
            Assert.Equal(File.ReadAllBytes(file), File.ReadAllBytes(saved));
            f.Dispose();
        }

        [Fact]
        public void A_file_the_program_cannot_read_is_reported()
        {
            frmMain f = UI.OpenMain();
            string file = Path.GetFullPath("long.txt");
            // 700 zero bytes, not the 690 that ParameterFile builds, must be reported as an error.
            File.WriteAllBytes(file, new byte[700]);
            Assert.Contains("The Files is Error!!", Load(f, file));
            f.Dispose();
        }

        [Fact]
        public void Edits_colour_the_box_refill_the_limits_and_keep_high_above_low()
        {
            frmMain f = UI.OpenMain();
            string file = Path.GetFullPath("params.txt");
            File.WriteAllBytes(file, ParameterFile(TwoPrograms()));
            Load(f, file);

            NumericUpDown target = UI.Get<NumericUpDown>(f, "numT3TargetTorque");
            // Moving the target from its loaded 12.3 to 12.5 turns the box LightSkyBlue. The
            // shift-down torque becomes 3.125, a quarter of 12.5, and the limits become 13.7 and
            // 11.3, 1.2 on either side.
            target.Value = 12.5m;
            Assert.Equal(Color.LightSkyBlue, target.BackColor);
            Assert.Equal(3.125m, Value(f, "numT3ShiftDownT"));
            Assert.Equal(13.7m, Value(f, "numT3TorqueH"));
            Assert.Equal(11.3m, Value(f, "numT3TorqueL"));
            // Returning to the loaded value turns the box LightYellow again.
            target.Value = 12.3m;
            Assert.Equal(Color.LightYellow, target.BackColor);

            // An angle of 125 gives limits 137 and 113, 12 on either side.
            UI.Get<NumericUpDown>(f, "numT3TargetAngle").Value = 125;
            Assert.Equal(137m, Value(f, "numT3AngleH"));
            Assert.Equal(113m, Value(f, "numT3AngleL"));

            // A high torque of 11.0 below the low of 11.3 shows the TorqueHigh message and becomes
            // 11.4, one tenth above the low.
            Assert.Equal(new[] { DrabeZo.Properties.Resources.TorqueHigh }, UI.Answer(() => UI.Get<NumericUpDown>(f, "numT3TorqueH").Value = 11.0m));
            Assert.Equal(11.4m, Value(f, "numT3TorqueH"));
            // A low torque of 12.0 above the high of 11.4 shows the TorqueLow message and returns
            // to 11.3.
            Assert.Equal(new[] { DrabeZo.Properties.Resources.TorqueLow }, UI.Answer(() => UI.Get<NumericUpDown>(f, "numT3TorqueL").Value = 12.0m));
            Assert.Equal(11.3m, Value(f, "numT3TorqueL"));
            // The angles follow the same rule in whole degrees: a high of 100 below the low of 113
            // becomes 114, and a low of 200 above the high of 114 becomes 113.
            Assert.Equal(new[] { DrabeZo.Properties.Resources.AngleHigh }, UI.Answer(() => UI.Get<NumericUpDown>(f, "numT3AngleH").Value = 100));
            Assert.Equal(114m, Value(f, "numT3AngleH"));
            Assert.Equal(new[] { DrabeZo.Properties.Resources.AngleLow }, UI.Answer(() => UI.Get<NumericUpDown>(f, "numT3AngleL").Value = 200));
            Assert.Equal(113m, Value(f, "numT3AngleL"));

            // Angle mode enables the angle box, disables the torque box and colours the mode group
            // LightSkyBlue.
            UI.Get<RadioButton>(f, "rbtnT3paraAngle").Checked = true;
            Assert.True(UI.Get<NumericUpDown>(f, "numT3TargetAngle").Enabled);
            Assert.False(target.Enabled);
            Assert.Equal(Color.LightSkyBlue, UI.Get<GroupBox>(f, "gbT3Mode").BackColor);
            f.Dispose();
        }

        [Fact]
        public void One_and_all_swap_the_tabs_and_the_port_item_toggles_the_monitor_which_stays_last()
        {
            frmMain f = UI.OpenMain();
            TabControl tabs = UI.Get<TabControl>(f, "tabCtr");
            ToolStripItemCollection tools = UI.Get<ToolStrip>(f, "toolStrip1").Items;
            // At start only tabP3 is shown.
            Assert.Equal(new[] { "tabP3" }, Names(tabs));
            // The port menu item turns the monitor on. All then shows tabP1 and tabP2, One shows
            // tabP3 and tabP2 with tsBtnOne disabled, and a second click on the port item leaves
            // tabP3 alone.
            UI.Get<MenuStrip>(f, "menuStrip1").Items["ComPortSMI"].PerformClick();
            tools["tsBtnAll"].PerformClick();
            Assert.Equal(new[] { "tabP1", "tabP2" }, Names(tabs));
            Assert.True(UI.Get<TabPage>(f, "tabP1").Visible);
            UI.Get<RadioButton>(f, "rbtnOne").Checked = true;
            Assert.Equal(new[] { "tabP3", "tabP2" }, Names(tabs));
            Assert.False(tools["tsBtnOne"].Enabled);
            UI.Get<MenuStrip>(f, "menuStrip1").Items["ComPortSMI"].PerformClick();
            Assert.Equal(new[] { "tabP3" }, Names(tabs));
            f.Dispose();
        }

        static string[] Names(TabControl tabs)
        {
            List<string> names = new List<string>();
            foreach (TabPage page in tabs.TabPages) names.Add(page.Name);
            return names.ToArray();
        }

        [Fact]
        public void Monitor_without_a_link_clears_and_says_the_port_is_not_opened()
        {
            frmMain f = UI.OpenMain();
            ClearsAndSaysNotOpened(f, UI.Monitor(f));
            f.Dispose();
        }

        /// <summary>
        /// The monitor of either screen, shown and without a link: clear empties the log and
        /// send adds the port's "is Not Opened..." line.
        /// </summary>
        public static void ClearsAndSaysNotOpened(Form f, TextBox log)
        {
            log.Text = "old";
            UI.Get<Button>(f, "btn_ClrC").PerformClick();
            Assert.Equal("", log.Text);
            ToolStripComboBox ports = UI.Get<ToolStripComboBox>(f, "cboPortSMI");
            // A port name is added and selected so the message names it. Sending empty text with
            // no link open adds the port's "is Not Opened..." line to the cleared log.
            ports.Items.Add("/dev/ttyS9");
            ports.SelectedIndex = ports.Items.Count - 1;
            UI.Send(f, "", 0);
            Assert.Equal("/dev/ttyS9 is Not Opened..." + Environment.NewLine, log.Text);
        }
    }
}
