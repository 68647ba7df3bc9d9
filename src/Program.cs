/*
 * Shows frmLoading as a modal dialog, passing it the Mode setting, then runs the form that matches
 * its SelectIndex (main, motor or database) as the application's message loop, or exits when
 * IsOpen is false.
 */
using System;
using System.Windows.Forms;

namespace DrabeZo
{
    static class Program
    {
        /// <summary>
        /// 應用程式的主要進入點。
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            frmLoading loading = new frmLoading();
            loading.ShowIconMode = Properties.Settings.Default.Mode;
            // ShowDialog blocks until the loading form closes, so IsOpen and SelectIndex are read
            // only after the user has chosen.
            loading.ShowDialog();

            if (loading.IsOpen)
            {
                if (loading.SelectIndex == (int)Project.SelectIndex.MAIN)
                    Application.Run(new frmMain());
                else if (loading.SelectIndex == (int)Project.SelectIndex.MOTOR)
                    Application.Run(new frmMotor());
                else if (loading.SelectIndex == (int)Project.SelectIndex.DATABASE)
                    Application.Run(new frmDatabase());
            }

        }

    }
}
