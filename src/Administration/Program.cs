/*
 * Starts the Windows Forms app: it installs handlers for UI-thread and app-domain exceptions,
 * refuses to start while another process with the same name is running, and opens the main form
 * only for a user in the Administrator role. Otherwise it relaunches its own executable elevated
 * and lets this instance end. Both handlers log the exception with SimpleLog before showing its
 * message.
 */
using Administration.helper;
using System;
using System.Diagnostics;
using System.Security.Principal;
using System.Threading;
using System.Windows.Forms;

namespace Administration
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [STAThread]
        static void Main()
        {
            Application.ThreadException += Application_ThreadException;
            // CatchException sends UI-thread exceptions to the ThreadException handler instead of
            // ending the app; it must be set before any control is created, which is why it
            // precedes the form construction below.
            Application.SetUnhandledExceptionMode(UnhandledExceptionMode.CatchException);
            AppDomain.CurrentDomain.UnhandledException += CurrentDomain_UnhandledException;
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            // 获取当前运行程序的进程
            string currentPName = Process.GetCurrentProcess().ProcessName;
            // 判断该进程是否已经被运行
            if (Process.GetProcessesByName(currentPName).Length > 1)
            {
                // The count includes this process, so more than one means another instance with
                // the same process name already runs.
                Public.Tipsshow("CheckUpdateError,CheckUpdateError");
                return; // 程序已经运行
            }
            else
            {
                MainForm form = new MainForm();
                WindowsIdentity current = WindowsIdentity.GetCurrent();
                Application.EnableVisualStyles();
                WindowsPrincipal principal = new WindowsPrincipal(current);
                    // Only an elevated administrator token passes; a non-elevated member of the
                    // Administrators group goes to the relaunch branch.
                    if (principal.IsInRole(WindowsBuiltInRole.Administrator))
                    {
                        Application.Run(form);
                    }
                    else
                    {
                        // Launch itself as administrator    
                        ProcessStartInfo proc = new ProcessStartInfo();
                        // The "runas" verb only takes effect through the shell, so UseShellExecute
                        // must be true for the elevation prompt to appear.
                        proc.UseShellExecute = true;
                        proc.WorkingDirectory = Environment.CurrentDirectory;
                        proc.FileName = Application.ExecutablePath;
                        proc.Verb = "runas";
                        try
                        {
                            // If the user declines the prompt, Process.Start throws; the empty
                            // catch swallows it and Main simply returns.
                            Process.Start(proc);
                        }
                        catch
                        {
                        }
                    }
                }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        static void CurrentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            // Errors raised while logging or displaying are swallowed so the handler itself cannot
            // throw again.
            try
            {
                Exception ex = e.ExceptionObject as Exception;
                SimpleLog.Log(ex);
                string message = string.Format("发生了错误：{0}。\n", ex.Message);
                if ((DialogResult.Yes == System.Windows.Forms.MessageBox.Show(message)))
                {

                }
            }
            catch
            {

            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        static void Application_ThreadException(object sender, ThreadExceptionEventArgs e)
        {
            // As above, a failure here is swallowed rather than re-entering this handler.
            try
            {
                SimpleLog.Log(e.Exception);
                string message = string.Format("系统出现错误：{0}", e.Exception.Message);
                Public.Tipsshow(message);
            }
            catch
            {

            }
        }
    }
}
