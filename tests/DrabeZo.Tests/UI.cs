using System;
using System.Collections.Generic;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace DrabeZo.Tests
{
    /// <summary>
    /// Drives the program's forms the way a user does: shows them, reaches their controls, clicks,
    /// and answers the dialogs they open.
    /// </summary>
    static class UI
    {
        const BindingFlags All = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

        public static T Get<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, All).GetValue(o);
        }

        public static void Set(object o, string name, object value)
        {
            o.GetType().GetField(name, All).SetValue(o, value);
        }

        public static object Call(object o, string method, params object[] args)
        {
            return o.GetType().GetMethod(method, All).Invoke(o, args);
        }

        public static void Pump(int ms)
        {
            DateTime end = DateTime.Now.AddMilliseconds(ms);
            while (DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        /// <summary>
        /// Runs act; each form that opens meanwhile is handed to answer (which may type, click
        /// or close it), and is closed if still open. Returns the texts the opened forms showed.
        /// </summary>
        public static List<string> Answer(Action act, Action<Form> answer = null)
        {
            List<string> seen = new List<string>();
            HashSet<Form> before = new HashSet<Form>();
            foreach (Form f in Application.OpenForms) before.Add(f);
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
            timer.Interval = 100;
            timer.Tick += delegate
            {
                foreach (Form f in new List<Form>(OpenForms()))
                {
                    if (before.Contains(f) || !f.Visible) continue;
                    before.Add(f);
                    seen.Add(TextOf(f));
                    // Answered outside the tick, so that a dialog the answer opens is seen too.
                    Form form = f;
                    form.BeginInvoke(new Action(delegate
                    {
                        if (answer != null) answer(form);
                        if (!form.IsDisposed && form.Visible) form.Close();
                    }));
                }
            };
            timer.Start();
            try { act(); }
            finally { timer.Stop(); timer.Dispose(); }
            return seen;
        }

        /// <summary>
        /// Gives the form the X input focus, as a click on it would, so that Form.ActiveForm is
        /// the form (Xvfb has no window manager to do it).
        /// </summary>
        public static void Focus(Form f)
        {
            Pump(100);
            using (System.Diagnostics.Process p = System.Diagnostics.Process.Start("xdotool", "windowfocus " + f.Handle))
            {
                p.WaitForExit(2000);
            }
            Pump(100);
        }

        /// <summary>
        /// Makes a new empty folder the working folder, where the program keeps its database.
        /// </summary>
        public static string NewWorkingFolder()
        {
            string dir = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "DrabeZo.Tests." + Guid.NewGuid().ToString("N"));
            System.IO.Directory.CreateDirectory(dir);
            Environment.CurrentDirectory = dir;
            return dir;
        }

        /// <summary>
        /// Answers Mono's open or save file dialog with a path, as a user types it and clicks
        /// Open or Save.
        /// </summary>
        public static Action<Form> FileName(string path)
        {
            return delegate (Form f)
            {
                foreach (Control c in f.Controls)
                    if (c is ComboBox && ((ComboBox)c).DropDownStyle == ComboBoxStyle.DropDown && !(c.GetType().Name == "DirComboBox"))
                        c.Text = path;
                foreach (Control c in f.Controls)
                    if (c is Button && (c.Text == "Open" || c.Text == "Save"))
                        ((Button)c).PerformClick();
            };
        }

        /// <summary>
        /// The parameter screen as the launcher opens it, in a new working folder.
        /// </summary>
        public static frmMain OpenMain()
        {
            NewWorkingFolder();
            frmMain f = null;
            Answer(() => { f = new frmMain(); });
            f.Show();
            Pump(200);
            return f;
        }

        /// <summary>
        /// Clicks a toolbar button of a screen and lets it handle what comes back.
        /// </summary>
        public static void Tool(Form f, string button, int ms)
        {
            Get<ToolStrip>(f, "toolStrip1").Items[button].PerformClick();
            Pump(ms);
        }

        /// <summary>
        /// Shows a screen's monitor tab with the port menu item, selects it and returns its log.
        /// </summary>
        public static TextBox Monitor(Form f)
        {
            Get<MenuStrip>(f, "menuStrip1").Items["ComPortSMI"].PerformClick();
            Get<TabControl>(f, "tabCtr").SelectedTab = Get<TabPage>(f, "tabP2");
            return Get<TextBox>(f, "txtListBox2");
        }

        /// <summary>
        /// Types text into the monitor and clicks send.
        /// </summary>
        public static void Send(Form f, string text, int ms)
        {
            Get<TextBox>(f, "txtBox2").Text = text;
            Get<Button>(f, "btn_SendC").PerformClick();
            Pump(ms);
        }

        static IEnumerable<Form> OpenForms()
        {
            foreach (Form f in Application.OpenForms) yield return f;
        }

        /// <summary>
        /// A message box's text, or a form's title.
        /// </summary>
        static string TextOf(Form f)
        {
            FieldInfo msg = f.GetType().GetField("msgbox_text", All);
            return msg != null ? (string)msg.GetValue(f) : f.Text;
        }
    }
}
