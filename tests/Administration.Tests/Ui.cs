using Administration.Forms;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Administration.Tests
{
    /// <summary>
    /// Drives the program's windows as a person would: pumps messages, answers modal dialogs,
    /// reads private designer fields.
    /// </summary>
    static class Ui
    {
        static Ui()
        {
            // The program reads helper\language.xml and NorviTra from the current directory.
            Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
        }

        public static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);
        }

        public static void Call(object owner, string method, params object[] args)
        {
            owner.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(owner, args);
        }

        /// <summary>Pumps messages until the condition holds; fails after the time limit.</summary>
        public static void WaitFor(Func<bool> condition, int ms = 20000)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!condition())
            {
                Assert.True(watch.ElapsedMilliseconds < ms, "timed out");
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
        }

        /// <summary>Texts of the popups that Answer closed.</summary>
        public static readonly List<string> PopupTexts = new List<string>();

        /// <summary>
        /// Runs action; each form of type T that opens meanwhile is handed to answer, and each
        /// other popup is closed with 确定 and its text kept. Returns how many T were answered.
        /// </summary>
        public static int Answer<T>(Action action, Action<T> answer) where T : Form
        {
            int count = 0;
            HashSet<Form> seen = new HashSet<Form>();
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Visible && !seen.Contains(f)).ToList())
                {
                    if (form is T)
                    {
                        seen.Add(form);
                        count++;
                        answer((T)form);
                    }
                    else if (form is FormPopup)
                    {
                        seen.Add(form);
                        PopupTexts.Add(Field<Label>(form, "text").Text);
                        Field<Button>(form, "Determine").PerformClick();
                    }
                }
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                timer.Stop();
                timer.Dispose();
            }
            return count;
        }

        /// <summary>Runs action and returns the texts of the popups it showed, closing each.</summary>
        public static string[] Popups(Action action)
        {
            PopupTexts.Clear();
            Answer<FormPopup>(action, popup =>
            {
                PopupTexts.Add(Field<Label>(popup, "text").Text);
                Field<Button>(popup, "Determine").PerformClick();
            });
            return PopupTexts.ToArray();
        }

        /// <summary>Types into a placeholder box of a sign-in form as a person would.</summary>
        public static void Type(Form form, string box, string text)
        {
            TextBox txt = Field<TextBox>(form, box);
            Call(form, "Txt_Enter", txt, EventArgs.Empty);
            txt.Text = text;
            Call(form, "Txt_Leave", txt, EventArgs.Empty);
        }

        /// <summary>Fills the sign-in dialog and presses 登录.</summary>
        public static void LogIn(Form login, string account, string password, bool auto = false)
        {
            Type(login, "TxtPhoneNumber", account);
            Type(login, "TxtPassword", password);
            Field<CheckBox>(login, "ChkAutoSignin").Checked = auto;
            Field<Button>(login, "BtnSignIn").PerformClick();
        }

        /// <summary>Runs a command and returns its exit code and standard output.</summary>
        public static int Run(string file, string args, out string output)
        {
            ProcessStartInfo info = new ProcessStartInfo(file, args) { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true };
            using (Process p = Process.Start(info))
            {
                p.ErrorDataReceived += (s, e) => { };
                p.BeginErrorReadLine();
                output = p.StandardOutput.ReadToEnd();
                p.WaitForExit();
                return p.ExitCode;
            }
        }

        /// <summary>Adds a CUPS queue on the cups-pdf back end; disabled queues keep their jobs.</summary>
        public static void AddPrinter(string name, bool enabled = true)
        {
            string output;
            Assert.Equal(0, Run("lpadmin", "-p " + name + " -E -v cups-pdf:/ -P /usr/share/ppd/cups-pdf/CUPS-PDF_opt.ppd", out output));
            if (!enabled)
            {
                Run("cupsdisable", name, out output);
            }
        }

        public static void RemovePrinter(string name)
        {
            string output;
            Run("lpadmin", "-x " + name, out output);
        }

        public static bool PrinterExists(string name)
        {
            string output;
            return Run("lpstat", "-p " + name, out output) == 0;
        }

        public static string RepositoryFile(string relative)
        {
            DirectoryInfo dir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
            while (!File.Exists(Path.Combine(dir.FullName, relative)))
            {
                dir = dir.Parent;
            }
            return Path.Combine(dir.FullName, relative);
        }
    }
}
