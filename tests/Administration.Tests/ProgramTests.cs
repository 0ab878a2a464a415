/*
 * Runs the built program end to end and checks a few of its helpers, sharing the server fixture of
 * the "server" collection. The two-copy test saves an automatic sign-in and starts the first copy
 * with StartCopy. It waits through TopWindows, which lists named top-level X windows from
 * xwininfo, for the main window and the login request. It then starts a second copy and answers
 * that copy's popup with a key press. The other tests call the private thread-exception handler by
 * reflection, press FormPopup's buttons, and load the language texts.
 */
using Administration.Forms;
using Administration.helper;
using NorviTra.SignIn;
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace Administration.Tests
{
    [Collection("server")]
    public class ProgramTests
    {
        private readonly ServerFixture server;

        public ProgramTests(ServerFixture server)
        {
            this.server = server;
        }

        private static string[] TopWindows()
        {
            string output;
            Ui.Run("xwininfo", "-root -children", out output);
            // xwininfo prints a window's name in double quotes, so this keeps only named windows;
            // each kept line starts with the window id.
            return output.Split('\n').Where(l => l.Contains("\"")).ToArray();
        }

        private static Process StartCopy()
        {
            // The README's start command: the program under the runtime copy named Administration.
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            // The working directory is the test output folder, so the started program finds its
            // files beside the test binaries.
            return Process.Start(new ProcessStartInfo(Path.Combine(dir, "Administration"), "Administration.exe") { WorkingDirectory = dir, UseShellExecute = false });
        }

        [Fact]
        public void SecondCopyShowsThePopupAndExits()
        {
            string output;
            // A saved automatic sign-in: the started program signs in at the address of its own settings.
            int posts = server.Posts;
            // Register sends two POSTs, sign-up SMS and register, which is why the wait below
            // expects three more than the snapshot.
            server.Register("13800000024", "secret24");
            // These saved settings are read by the started program; the finally block turns
            // AutoSignin back off so later tests do not sign in automatically.
            SignInLanguageAdmin.updateinfo("NorviTra", "NorviTra/AutoSignin", "", "true");
            SignInLanguageAdmin.updateinfo("NorviTra", "NorviTra/Username", "", "13800000024");
            SignInLanguageAdmin.updateinfo("NorviTra", "NorviTra/Password", "", "secret24");
            Process first = StartCopy();
            Process second = null;
            try
            {
                // Sixty seconds instead of WaitFor's default twenty, to allow for program
                // start-up.
                Ui.WaitFor(() => TopWindows().Any(l => l.Contains("\"打印机管理\"")), 60000);
                // Two requests registered the account; the third is the program's login.
                Ui.WaitFor(() => server.Posts >= posts + 3);
                // Started only after the first copy has signed in, so the popup awaited next comes
                // from this second copy.
                second = StartCopy();
                Ui.WaitFor(() => TopWindows().Any(l => l.Contains("\"DRALAVIO\"")), 60000);
                // Exactly one main window means the second copy opened none of its own.
                Assert.Single(TopWindows(), l => l.Contains("\"打印机管理\""));
                // The first space-separated token of the xwininfo line is the window id that
                // xdotool takes.
                string popup = TopWindows().First(l => l.Contains("\"DRALAVIO\"")).Trim().Split(' ')[0];
                Ui.Run("xdotool", "windowfocus " + popup, out output);
                // Space activates the button that holds focus in the now-focused popup.
                Ui.Run("xdotool", "key --window " + popup + " space", out output);
                Assert.True(second.WaitForExit(20000));
                Assert.False(first.HasExited);
            }
            finally
            {
                // Kills any copy still running even when an assert failed; second is null if the
                // test stopped before starting it.
                foreach (Process p in new[] { first, second }.Where(p => p != null && !p.HasExited))
                {
                    p.Kill();
                }
                SignInLanguageAdmin.updateinfo("NorviTra", "NorviTra/AutoSignin", "", "false");
            }
        }

        [Fact]
        public void UnhandledErrorIsLoggedAndShown()
        {
            // Program and the handler are non-public, so they are reached by reflection; the
            // method is static, so Invoke gets a null target and a null sender.
            MethodInfo handler = typeof(MainForm).Assembly.GetType("Administration.Program").GetMethod("Application_ThreadException", BindingFlags.Static | BindingFlags.NonPublic);
            string[] popups = Ui.Popups(() => handler.Invoke(null, new object[] { null, new ThreadExceptionEventArgs(new InvalidOperationException("坏了")) }));
            Assert.Equal(new[] { "系统出现错误：坏了" }, popups);
            // "yyy" prints at least three year digits, which is the full year for four-digit
            // years; the file is Log/<day>/<day>.txt under the output folder.
            string day = DateTime.Now.ToString("yyyMMdd");
            Assert.Contains("InvalidOperationException: 坏了", File.ReadAllText(AppDomain.CurrentDomain.BaseDirectory + "Log/" + day + "/" + day + ".txt"));
        }

        [Fact]
        public void PopupButtonsGiveTheirResults()
        {
            Assert.Equal(new[] { "打印完成" }, Ui.Popups(() => Public.Tipsshow("打印完成")));
            // Each pair is a button field and the DialogResult it must give: Determine gives OK,
            // Cancel gives No.
            foreach (var press in new[] { Tuple.Create("Determine", DialogResult.OK), Tuple.Create("Cancel", DialogResult.No) })
            {
                using (FormPopup popup = new FormPopup("确定要删除产品？"))
                {
                    DialogResult result = DialogResult.None;
                    // ShowDialog blocks in a modal loop; Answer's timer fires inside that loop and
                    // clicks the button.
                    Ui.Answer<FormPopup>(() => result = popup.ShowDialog(), p => Ui.Field<Button>(p, press.Item1).PerformClick());
                    Assert.Equal(press.Item2, result);
                }
            }
            using (FormPopup popup = new FormPopup("x"))
            {
                // The close handler is invoked directly; it must hide the form and leave
                // DialogResult at Cancel.
                Ui.Answer<FormPopup>(() => popup.ShowDialog(), p => Ui.Call(p, "CloseWindow_Click", null, EventArgs.Empty));
                Assert.False(popup.Visible);
                Assert.Equal(DialogResult.Cancel, popup.DialogResult);
            }
        }

        [Fact]
        public void LanguageFillsEveryTextFromTheFile()
        {
            // The public string fields are collected first so that every one can be checked after
            // both loads.
            FieldInfo[] texts = typeof(language).GetFields().Where(f => f.FieldType == typeof(string)).ToArray();
            language.ReadXMLENUS();
            Assert.Equal("Phone number", language.PhoneNumber);
            language.LoadChineseStrings();
            Assert.Equal("手机号", language.PhoneNumber);
            Assert.Equal("未卸载", language.Unloaded);
            // After loading English and then Chinese, no string field may remain null.
            Assert.DoesNotContain(texts, f => f.GetValue(null) == null);
        }
    }
}
