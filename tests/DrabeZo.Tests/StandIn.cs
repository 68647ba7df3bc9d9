using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using System.Windows.Forms;

namespace DrabeZo.Tests
{
    /// <summary>
    /// Runs the controller stand-in (stubs/controller.py) on a pseudo-terminal for one test and
    /// reads its log. The test process needs stubs/ptyshim.so in LD_PRELOAD (test.sh sets it).
    /// </summary>
    sealed class StandIn : IDisposable
    {
        public readonly string Port;
        readonly string log;
        readonly Process process;

        public StandIn()
        {
            string root = AppDomain.CurrentDomain.BaseDirectory;
            while (!Directory.Exists(Path.Combine(root, "stubs")))
                root = Path.GetDirectoryName(root.TrimEnd('/'));
            string dir = UI.NewWorkingFolder();
            Port = Path.Combine(dir, "ttyS0");
            log = Path.Combine(dir, "controller.log");
            process = Process.Start(new ProcessStartInfo("python3", string.Format("\"{0}\" \"{1}\" \"{2}\"", Path.Combine(root, "stubs", "controller.py"), Port, log)) { UseShellExecute = false });
            while (!File.Exists(log) || !Log.Contains("ready"))
                Thread.Sleep(50);
        }

        public string Log
        {
            get
            {
                using (FileStream fs = new FileStream(log, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                using (StreamReader reader = new StreamReader(fs))
                    return reader.ReadToEnd();
            }
        }

        /// <summary>
        /// Picks the stand-in's port on a screen and clicks its connect button; returns once the
        /// keep-alive has come back.
        /// </summary>
        public void Connect(Form screen)
        {
            ToolStripComboBox ports = UI.Get<ToolStripComboBox>(screen, "cboPortSMI");
            ports.Items.Clear();
            ports.Items.Add(Port);
            ports.SelectedIndex = 0;
            UI.Get<Button>(screen, "btnConnect").PerformClick();
            for (int i = 0; i < 40 && !UI.Get<bool>(screen, "ModeFlag"); i++)
                UI.Pump(100);
            UI.Pump(600);
        }

        /// <summary>
        /// Shows a connected screen's monitor, and checks that unticking the keep-alive box shows
        /// the keep-alive bytes; ticks it again and returns the log.
        /// </summary>
        public static TextBox MonitorShowingKeepAlives(Form screen, string keepAlives)
        {
            TextBox log = UI.Monitor(screen);
            UI.Get<CheckBox>(screen, "chkDisplay01").Checked = false;
            UI.Pump(1500);
            Xunit.Assert.Contains(keepAlives, log.Text);
            UI.Get<CheckBox>(screen, "chkDisplay01").Checked = true;
            return log;
        }

        /// <summary>
        /// Connects a disconnected screen again, to a second stand-in, and checks that the
        /// keep-alives reach that port, not the first one; then stops it and checks that the
        /// screen times out.
        /// </summary>
        public static void ReconnectsToAnotherPortAndTimesOut(Form screen, string keepAlive)
        {
            Button connect = UI.Get<Button>(screen, "btnConnect");
            using (StandIn other = new StandIn())
            {
                other.Connect(screen);
                Xunit.Assert.Equal(DrabeZo.Properties.Resources.Disconnect, connect.Text);
                Xunit.Assert.Contains(keepAlive, other.Log);
                other.Stop();
                UI.Pump(5000);
            }
            Xunit.Assert.Contains(" connection timed out.", UI.Get<TextBox>(screen, "txtListBox2").Text);
            Xunit.Assert.Equal(DrabeZo.Properties.Resources.Connect1, connect.Text);
        }

        public void Stop()
        {
            if (!process.HasExited)
                process.Kill();
            process.WaitForExit();
        }

        public void Dispose()
        {
            Stop();
        }
    }
}
