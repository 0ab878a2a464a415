// Stand-in for the vendor's driver settings program DriverSetting\printui.exe, started by
// the Administration program: shows the default printer's driver options (`lpoptions -l`).
using System;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

static class PrintUi
{
    [STAThread]
    static void Main()
    {
        var text = new TextBox
        {
            Multiline = true,
            ReadOnly = true,
            ScrollBars = ScrollBars.Both,
            WordWrap = false,
            Dock = DockStyle.Fill,
            Text = DriverOptions(),
        };
        var form = new Form { Text = "驱动首选项", ClientSize = new Size(600, 400) };
        form.Controls.Add(text);
        Application.Run(form);
    }

    // Output of `lpoptions -l` (options of the default destination), or the error text.
    static string DriverOptions()
    {
        var info = new ProcessStartInfo("lpoptions", "-l")
        {
            UseShellExecute = false,
            RedirectStandardOutput = true,
            RedirectStandardError = true,
        };
        try
        {
            using (var p = Process.Start(info))
            {
                string output = p.StandardOutput.ReadToEnd() + p.StandardError.ReadToEnd();
                p.WaitForExit();
                return output.Replace("\n", Environment.NewLine);
            }
        }
        catch (Exception e)
        {
            return e.Message;
        }
    }
}
