/*
 * Shows one installed printer by model and offers three actions on the printer named by Model:
 * printing a one-page text test sheet, opening a bundled driver settings tool, and reporting how
 * many jobs are in its queue. The model string also serves as the printer and queue name, so it
 * must match the name Windows uses for that printer. The settings and job-count handlers catch
 * every exception and show its message through helper.Public.Tipsshow.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Printing;
using System.Windows.Forms;

namespace Administration.Controls
{
    public partial class PrinterManagement_Single : UserControl
    {
        private string model;
        public string Model
        {
            get
            {
                return model;
            }
            set
            {
                model = value;
                TxtModel.Text = model;
            }
        }
        public PrinterManagement_Single()
        {
            InitializeComponent();
        }
        private void PrintTestPage(object sender, EventArgs e)
        {
            using (PrintDocument pd = new PrintDocument())
            {
                // The printer is picked by name, so the Model value set by the caller decides
                // where the page goes.
                pd.PrinterSettings.PrinterName = model;
                PaperSize ps = pd.DefaultPageSettings.PaperSize;

                // The handler never sets HasMorePages, so the whole sheet prints as one page.
                pd.PrintPage += (s, args) =>
                {
                    string str = "";
                    str += "\n\n";
                    str += "\n              IP网点专册打印机测试页              \n\n";
                    str += "\n     机器型号：" + model + "\n";
                    str += "--------------------------------------------------\n";
                    // The upper loop writes rows 1 to 10, each with 10 - i spaces and i "/\"
                    // pairs, so row 1 is nine spaces and one pair and row 10 is ten pairs. The
                    // lower loop writes rows 1 to 9, each with i - 1 spaces and 10 - i "\/" pairs,
                    // so row 1 is nine pairs and row 9 is eight spaces and one pair.
                    int count = 10;
                    for (int i = 1; i <= count; i++)
                    {
                        for (int j = 1; j <= count - i; j++)
                        {
                            str += " ";
                        }
                        for (int j = 1; j <= i; j++)
                        {
                            str += @"/\";
                        }
                        str += "\n";
                    }
                    for (int i = 1; i <= count - 1; i++)
                    {
                        for (int j = 1; j < i; j++)
                        {
                            str += " ";
                        }
                        for (int j = count - 1; j >= i; j--)
                        {
                            str += @"\/";
                        }
                        str += "\n";
                    }

                    // Single-bit grid-fitted rendering draws the text without antialiasing. The
                    // whole string goes out in one DrawString call at (10, 10), and the embedded
                    // newlines break the lines.
                    args.Graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SingleBitPerPixelGridFit;
                    using Font fo = new Font("下药方体繁", 13, FontStyle.Bold);
                    using SolidBrush brush = new SolidBrush(System.Drawing.Color.Black);
                    args.Graphics.DrawString(str, fo, brush, new Point(10, 10));
                };
                pd.Print();
            }
        }
        private void ViewDriverPreferences(object sender, EventArgs e)
        {
            try
            {
                // Starts printui.exe from a DriverSetting folder under the application's base
                // directory, and a missing file shows up as the caught exception's message. The
                // designer settings hide this handler's button.
                System.Diagnostics.Process.Start(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "DriverSetting\\printui.exe"));
            }
            catch (Exception ex)
            {
                helper.Public.Tipsshow(ex.Message);
            }
        }
        private void BtnLookPrintJob_Click(object sender, EventArgs e)
        {
            // new PrintServer() addresses the local print server, and GetPrintQueue throws when no
            // queue has the Model name, which lands in the catch.
            try
            {
                using PrintServer server = new PrintServer();
                using PrintQueue queue = server.GetPrintQueue(Model);

                using PrintJobInfoCollection pjc = queue.GetPrintJobInfoCollection();
                // The collection is counted by enumerating it, so each job in the queue at that
                // moment adds one.
                int count = 0;
                foreach (PrintSystemJobInfo pk in pjc)
                {
                    count++;
                }
                helper.Public.Tipsshow("打印任务个数:" + count.ToString());
            }
            catch (Exception ex)
            {
                helper.Public.Tipsshow(ex.Message);
            }
        }
    }
}
