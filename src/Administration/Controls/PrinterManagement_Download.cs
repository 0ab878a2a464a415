/*
 * Shows one printer row with its model, version, serial number and driver state, and downloads a
 * driver from Url when the row's button is clicked. The click handler checks the button's Tag,
 * disables the button and starts DownloadInstall on a worker task. DownloadInstall picks a
 * download helper by the URL's ending, then uses Invoke to send the result text and the button's
 * re-enable back to the UI thread. The property setters keep each backing field and its label in
 * step.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Forms;
using Administration.helper;
using Newtonsoft.Json.Linq;

namespace Administration.Controls
{
    public partial class PrinterManagement_Download : UserControl
    {
        private string model;
        private string state;
        private string version;
        private string sn;
        private string usb;

        /// <summary>
        /// Read by DownloadInstall and must be set before a click: a null Url, or one shorter than
        /// three characters, throws there and ends as the failure text.
        /// </summary>
        public string Url;
        public string SilentUrl;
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
        public string State
        {
            get
            {
                return state;
            }
            set
            {
                state = value;
                TxtState.Text = state;
            }
        }
        public string Version
        {
            get
            {
                return version;
            }
            set
            {
                version = value;
                TxtVersion.Text = version;
            }
        }
        public string SN
        {
            get
            {
                return sn;
            }
            set
            {
                sn = value;
                TxtSN.Text = sn;
            }
        }
        /// <summary>
        /// Unlike the other properties, USB only stores its value and updates no label.
        /// </summary>
        public string USB { get => usb; set => usb = value; }

        public PrinterManagement_Download()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs on the UI thread; once the download starts, the button stays disabled until
        /// DownloadInstall re-enables it after the download finishes.
        /// </summary>
        private void BtnInstall_Click(object sender, EventArgs e)
        {
            Button but = (Button)sender;
            try
            {
                // Tag must hold "true" or "false"; any other text makes Convert.ToBoolean throw,
                // and the empty catch then leaves the button enabled.
                if (Convert.ToBoolean(but.Tag.ToString()))
                {
                    BtnInstall.Enabled = false;
                    TxtState.Text = "下载中";
                    // The helper returns its bool only when the download is done, so it runs on a
                    // task and keeps the UI thread free to repaint.
                    Task task = new Task(() => { DownloadInstall(but); });
                    task.Start();
                }

            }
            catch { }
        }
        private void DownloadInstall(Button but)
        {
            try
            {
                bool flag;
                // Compares the last three characters case-sensitively: "drv.zip" goes to
                // HttpDownload, while "setup.exe" or "drv.ZIP" goes to HttpDownloadExe.
                if (Url.Substring(Url.Length - 3, 3) == "zip")
                {
                    flag = helper.HttpDown.HttpDownload(Url);
                }
                else flag = helper.HttpDown.HttpDownloadExe(Url);
                // The string parameter is unused; Invoke gets an empty argument only to match the
                // delegate's signature.
                Action<string> action = (s) =>
                {
                    if (!flag)
                    {
                        TxtState.Text = "下载失败";
                    }
                    else
                    {
                        TxtState.Text = "下载成功";

                    }
                };
                this.Invoke(action,"");
            }
            catch
            {
                // This line and the re-enable below run on the worker thread, so they go through
                // Invoke too.
                this.Invoke(new Action(() => TxtState.Text = "下载失败"));
            }
            // Runs after both the success path and the catch path, so the button is re-enabled
            // however the download ended.
            this.Invoke(new Action(() => BtnInstall.Enabled = true));
        }
    }
}
