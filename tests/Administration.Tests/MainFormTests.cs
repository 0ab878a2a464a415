using Administration.Controls;
using Administration.Forms.Popup;
using Administration.helper;
using NorviTra.SignIn;
using SignIn.Forms;
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Administration.Tests
{
    /// <summary>The three pages of the main window, made as Program.Main makes it.</summary>
    [Collection("server")]
    public class MainFormTests : IDisposable
    {
        /// <summary>
        /// This fixture is shared by all tests in the server collection, which xUnit therefore runs
        /// one at a time.
        /// </summary>
        private readonly ServerFixture server;
        private readonly MainForm main;

        public MainFormTests(ServerFixture server)
        {
            this.server = server;
            Ui.AddPrinter("PageA");
            Ui.AddPrinter("PageB", false);
            // This is set before the form is built, because the printer page already holds both
            // device rows right after construction. Devices are separated by semicolons, and each
            // device's model, serial number and version by commas.
            Environment.SetEnvironmentVariable("USB_PRINTERS", "P1,SN01,1.0;P2,SN02,1.1");
            // Controls touched off their own thread throw, as on Windows under a debugger.
            Control.CheckForIllegalCrossThreadCalls = true;
            main = new MainForm();
            main.Show();
        }

        public void Dispose()
        {
            main.Dispose();
            // This setting is static and process-wide, so it is switched back off for other test
            // classes.
            Control.CheckForIllegalCrossThreadCalls = false;
            Ui.RemovePrinter("PageA");
            Ui.RemovePrinter("PageB");
        }

        /// <summary>
        /// Single throws when no row or more than one row matches, so a duplicate model also fails
        /// the test.
        /// </summary>
        private T Row<T>(string panel, Func<T, bool> match) where T : Control
        {
            return Ui.Field<FlowLayoutPanel>(main, panel).Controls.OfType<T>().Single(match);
        }

        [Fact]
        public void PagesHoldARowPerPrinterAndDevice()
        {
            Control.ControlCollection drivers = Ui.Field<FlowLayoutPanel>(main, "flowDriver").Controls;
            // The page's first control is its title, and the rows follow in the order
            // GetLocalPrinters gives.
            Assert.IsType<Title>(drivers[0]);
            Assert.Equal(LocalPrinter.GetLocalPrinters(), drivers.OfType<DriverInstallation_WasInstalled>().Select(r => r.Model));
            DriverInstallation_WasInstalled row = Row<DriverInstallation_WasInstalled>("flowDriver", r => r.Model == "PageA");
            // The PPD line has the form *FileVersion: "x", so the second piece after splitting on
            // quotes is the version without its quotes.
            string ppdVersion = File.ReadLines("/etc/cups/ppd/PageA.ppd").First(l => l.StartsWith("*FileVersion:")).Split('"')[1];
            // The row's address is the server's base address plus the model and .cab.
            Assert.Equal(new[] { "已安装", ppdVersion, "http://127.0.0.1:8765/PageA.cab" }, new[] { row.State, row.Version, row.Url });

            Control.ControlCollection printers = Ui.Field<FlowLayoutPanel>(main, "flowPrinter").Controls;
            Assert.Equal(LocalPrinter.GetLocalPrinters(), printers.OfType<PrinterManagement_Single>().Select(r => r.Model));
            // The USB field holds the device's whole comma group, and download rows end in .zip
            // instead of .cab.
            Assert.Equal(new[] { "P1|SN01|1.0|P1,SN01,1.0|http://127.0.0.1:8765/P1.zip", "P2|SN02|1.1|P2,SN02,1.1|http://127.0.0.1:8765/P2.zip" },
                printers.OfType<PrinterManagement_Download>().Select(r => string.Join("|", r.Model, r.SN, r.Version, r.USB, r.Url)));

            AfterSales_Single sales = Ui.Field<FlowLayoutPanel>(main, "flowAfterSales").Controls.OfType<AfterSales_Single>().Single();
            Assert.Equal("售后服务", Ui.Field<Label>(sales, "Txt1").Text);
            Assert.Contains(Application.ProductVersion, Ui.Field<Label>(sales, "Txt2").Text);
            Assert.Contains(LocalPrinter.DefaultPrinter(), Ui.Field<Label>(sales, "Txt3").Text);

            // Each page button shows its own page.
            foreach (var page in new[] { Tuple.Create("BtnAfterSalesPage", "flowAfterSales"), Tuple.Create("BtnPrinterPage", "flowPrinter"), Tuple.Create("BtnDriverPage", "flowDriver") })
            {
                Ui.Field<Button>(main, page.Item1).PerformClick();
                // A page counts as shown when the tab that holds its panel is the selected one.
                Assert.Same(Ui.Field<FlowLayoutPanel>(main, page.Item2).Parent, Ui.Field<TabControlExt>(main, "tabControl1").SelectedTab);
            }

            // What a Paint handler draws on the page control is not covered by its background.
            TabControlExt tabs = Ui.Field<TabControlExt>(main, "tabControl1");
            // The handler paints a red square at the top left, and pixel (5,5) lies inside it.
            // That pixel stays red only if the control draws its own background before Paint
            // handlers run.
            tabs.Paint += (s, e) => e.Graphics.FillRectangle(System.Drawing.Brushes.Red, 0, 0, 10, 10);
            using (System.Drawing.Bitmap bitmap = new System.Drawing.Bitmap(tabs.Width, tabs.Height))
            {
                tabs.DrawToBitmap(bitmap, new System.Drawing.Rectangle(0, 0, tabs.Width, tabs.Height));
                Assert.Equal(System.Drawing.Color.Red.ToArgb(), bitmap.GetPixel(5, 5).ToArgb());
            }
        }

        [Fact]
        public void ReinstallDownloadsTheRowsDriverOrTellsTheTimeOut()
        {
            File.WriteAllText(Path.Combine(server.Folder, "PageA.cab"), "cab of PageA");
            DriverInstallation_WasInstalled served = Row<DriverInstallation_WasInstalled>("flowDriver", r => r.Model == "PageA");
            DriverInstallation_WasInstalled missing = Row<DriverInstallation_WasInstalled>("flowDriver", r => r.Model == "PageB");
            foreach (DriverInstallation_WasInstalled row in new[] { served, missing })
            {
                Button renew = Ui.Field<Button>(row, "BtnRenew");
                renew.PerformClick();
                // The state text changes on the click itself, before the download finishes.
                Assert.Equal("下载驱动", Ui.Field<Label>(row, "TxtState").Text);
                // The button turning enabled again marks the end of the background download.
                Ui.WaitFor(() => renew.Enabled);
            }
            Assert.Equal("已安装", Ui.Field<Label>(served, "TxtState").Text);
            // A successful download lands in the Download folder under the program's folder, named
            // after the file in the address.
            Assert.Equal("cab of PageA", File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Download", "PageA.cab")));
            // PageB.cab was never written to the server folder, so this row must end with the
            // timeout text.
            Assert.Equal("下载超时", Ui.Field<Label>(missing, "TxtState").Text);

            // A row without an address fails in the download itself; its button comes back all the same.
            missing.Url = null;
            Button again = Ui.Field<Button>(missing, "BtnRenew");
            again.PerformClick();
            Ui.WaitFor(() => again.Enabled);
            // The earlier failure text stays in place.
            Assert.Equal("下载超时", Ui.Field<Label>(missing, "TxtState").Text);
        }

        [Fact]
        public void DownloadRowFetchesTheDevicesDriver()
        {
            // Only P1's archive exists on the server, so P2's download must fail.
            File.WriteAllText(Path.Combine(server.Folder, "P1.zip"), "zip of P1");
            // Opens the printer page, which holds the download rows.
            Ui.Field<Button>(main, "BtnPrinterPage").PerformClick();
            foreach (string model in new[] { "P1", "P2" })
            {
                Button install = Ui.Field<Button>(Row<PrinterManagement_Download>("flowPrinter", r => r.Model == model), "BtnInstall");
                install.PerformClick();
                Ui.WaitFor(() => install.Enabled);
            }
            Assert.Equal("下载成功", Ui.Field<Label>(Row<PrinterManagement_Download>("flowPrinter", r => r.Model == "P1"), "TxtState").Text);
            Assert.Equal("zip of P1", File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Download", "P1.zip")));
            Assert.Equal("下载失败", Ui.Field<Label>(Row<PrinterManagement_Download>("flowPrinter", r => r.Model == "P2"), "TxtState").Text);

            // A row without an address fails in the download itself; its button comes back all the same.
            PrinterManagement_Download p2 = Row<PrinterManagement_Download>("flowPrinter", r => r.Model == "P2");
            p2.Url = null;
            Button again = Ui.Field<Button>(p2, "BtnInstall");
            again.PerformClick();
            Ui.WaitFor(() => again.Enabled);
            // The earlier failure text stays in place.
            Assert.Equal("下载失败", Ui.Field<Label>(p2, "TxtState").Text);
        }

        [Fact]
        public void UninstallRemovesThePrinterQueue()
        {
            DriverInstallation_WasInstalled row = Row<DriverInstallation_WasInstalled>("flowDriver", r => r.Model == "PageA");
            Button unload = Ui.Field<Button>(row, "BtnUnload");
            unload.PerformClick();
            Ui.WaitFor(() => unload.Enabled);
            // The test checks both that the queue is gone and what the row reports.
            Assert.False(Ui.PrinterExists("PageA"));
            Assert.Equal("卸载成功", Ui.Field<Label>(row, "TxtState").Text);
        }

        [Fact]
        public void PrinterRowPrintsATestPageAndCountsItsJobs()
        {
            string output;
            Ui.Field<Button>(main, "BtnPrinterPage").PerformClick();
            PrinterManagement_Single row = Row<PrinterManagement_Single>("flowPrinter", r => r.Model == "PageB");
            // The test page is expected to remain queued as one job. With one more job sent
            // through lp, lpstat -o must list two lines.
            Ui.Field<Button>(row, "BtnPrintTestPage").PerformClick();
            Ui.Run("lp", "-d PageB /etc/hostname", out output);
            // If lpstat fails, the count becomes 0, so the assertion fails with a number instead
            // of an exception.
            Assert.Equal(2, Ui.Run("lpstat", "-o PageB", out output) == 0 ? output.Trim().Split('\n').Length : 0);
            // The row's job button must report the same count, which PrintQueue gets by counting
            // the non-empty lines of lpstat -o.
            Assert.Equal(new[] { "打印任务个数:2" }, Ui.Popups(() => Ui.Field<Button>(row, "BtnLookPrintJob").PerformClick()));
        }

        [Fact]
        public void AccountButtonSignsInAndOut()
        {
            // Registers an account on the shared server for the sign-in below.
            server.Register("13800000013", "secret13");
            Button account = Ui.Field<Button>(main, "BtnAccount");
            // Clearing the user id makes the button start signed out, so the click opens the login
            // form.
            SignInPublic.userId = "";
            // Closing the login form without signing in leaves the button text at 登录.
            Assert.Equal(1, Ui.Answer<FormLogIn>(() => account.PerformClick(), login => Ui.Call(login, "CloseWindow_Click", null, EventArgs.Empty)));
            Assert.Equal("登录", account.Text);

            // Signing in with the last flag set to true must make the button show the account.
            Ui.Answer<FormLogIn>(() => account.PerformClick(), login => Ui.LogIn(login, "13800000013", "secret13", true));
            Assert.Equal("13800000013", account.Text);

            // Once signed in, the button opens the option list instead. Its log-out button must
            // clear the user id and button text and store false for automatic sign-in.
            Assert.Equal(1, Ui.Answer<FormOptionList>(() => account.PerformClick(), list => Ui.Field<Button>(list, "btnLogOut").PerformClick()));
            // The settings file NorviTra is read by a relative path, from the current working
            // directory.
            Assert.Equal(new[] { "登录", "", "false" }, new[] { account.Text, SignInPublic.userId, SignInLanguageAdmin.Read("NorviTra", "NorviTra/AutoSignin", "") });
        }

        [Fact]
        public void DriverPreferencesStartsTheSettingsProgram()
        {
            string output = null;
            PrinterManagement_Single row = Row<PrinterManagement_Single>("flowPrinter", r => r.Model == "PageA");
            // The row's handler is called directly by its name instead of through a click.
            Ui.Call(row, "ViewDriverPreferences", null, EventArgs.Empty);
            // Only the copy this test process started is ended, by its process id.
            Ui.WaitFor(() => Ui.Run("pgrep", "-P " + System.Diagnostics.Process.GetCurrentProcess().Id + " -f DriverSetting.printui.exe", out output) == 0);
            // Only the first listed process id is used, and that process is ended so the settings
            // window does not outlive the test.
            System.Diagnostics.Process.GetProcessById(int.Parse(output.Split('\n')[0])).Kill();
        }
    }
}
