using System;

namespace Commond.FilePath
{
    /// <summary>
    /// Static path lookups for the running process; working-directory values can change at runtime,
    /// while base, startup and executable paths stay fixed for the process.
    /// </summary>
    public class FilePath
    {
        /// <summary>
        /// 应用程序的当前工作目录
        /// </summary>
        public static string CurrentDir()
        {
            // Follows any Directory.SetCurrentDirectory call.
            return Environment.CurrentDirectory;
        }

        /// <summary>
        /// 启动应用程序文件的目录
        /// </summary>
        public static string StartDir()
        {
            return System.Windows.Forms.Application.StartupPath;
        }


        /// <summary>
        /// 启动应用程序的工作目录
        /// </summary>
        public static string GetCurDir()
        {
            return System.IO.Directory.GetCurrentDirectory();
        }


        /// <summary>
        /// 应用程序的基目录
        /// </summary>
        public static string BaseDir()
        {
            // BaseDirectory normally ends with a trailing separator, unlike StartupPath, so
            // joining paths by string concatenation differs between them.
            return System.AppDomain.CurrentDomain.BaseDirectory;
        }

        /// <summary>
        /// 应用程序的基目录
        /// </summary>
        public static string ApplicationBase()
        {
            return System.AppDomain.CurrentDomain.SetupInformation.ApplicationBase;
        }

        /// <summary>
        /// 当前执行文件的路径和文件名
        /// </summary>
        public static string ExecPath()
        {
            return System.Windows.Forms.Application.ExecutablePath;
        }

        /// <summary>
        /// 程序的全路径
        /// </summary>
        public static string FileName()
        {
            // Allocates a Process object each call, reads the main module file and releases it.
            using (System.Diagnostics.Process process = System.Diagnostics.Process.GetCurrentProcess())
                return process.MainModule.FileName;
        }
    }
}
