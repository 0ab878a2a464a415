/*
 * Shows one installed printer driver as a row, with the model, state, version and description in
 * labels and two buttons for reinstalling and uninstalling. Each button disables itself, writes a
 * status text and starts a background task. That task does the slow work (a download through
 * HttpDown, or Uninstall.UnInstallDriver) off the UI thread. It then sends the result text and the
 * button re-enable back through Invoke.
 */
using System;
using System.Windows.Forms;
using Administration.helper;
using System.Runtime.CompilerServices;

namespace Administration.Controls
{
    public partial class DriverInstallation_WasInstalled : UserControl
    {
        /// <summary>
        /// Backing fields for the properties below; each setter also copies the value into its
        /// label.
        /// </summary>
        private string model;
        private string state;
        private string version;
        private string description;
        /// <summary>
        /// Read by DownloadInstall, whose file suffix picks the downloader.
        /// </summary>
        public string Url;
        public string SilentUrl;

        /// <summary>
        /// Each setter writes a label, so set these on the thread that owns the control.
        /// </summary>
        public string Model
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return model; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                model = value;
                TxtModel.Text = model;
            }
        }

        public string State
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return state; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                state = value;
                TxtState.Text = state;
            }
        }

        public string Version
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return version; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                version = value;
                TxtVersion.Text = version;
            }
        }

        public string Description
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return description; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                description = value;
                TxtDescription.Text = description;
            }
        }

        public DriverInstallation_WasInstalled()
        {
            InitializeComponent();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void BtnInstall_Click(object sender, EventArgs e)
        {
            Button but = (Button)sender;
            try
            {
                // Tag must hold "True" or "False" in any case; any other text throws and the empty
                // catch skips the download. The button is disabled only when the download starts.
                if (Convert.ToBoolean(but.Tag.ToString()))
                {
                    // Disabled before the task starts so a second click cannot launch a parallel
                    // download; DownloadInstall re-enables it when it finishes.
                    BtnRenew.Enabled = false;
                    TxtState.Text = "下载驱动";
                    System.Threading.Tasks.Task task = new System.Threading.Tasks.Task(() => DownloadInstall(but));
                    task.Start();
                }
            }
            catch
            { }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void DownloadInstall(Button but)
        {
            try
            {
                bool flag = true;
                // A case-sensitive check of the last three characters: "…/drv.cab" goes to
                // HttpDownload, while "…/setup.exe" or "…/drv.CAB" goes to HttpDownloadExe.
                if (Url.Substring(Url.Length - 3, 3) == "cab")
                {
                    flag = HttpDown.HttpDownload(Url);
                }
                else
                    flag = HttpDown.HttpDownloadExe(Url);
                // The lambda ignores its argument; the "" passed to Invoke only fits the
                // Action<string> signature, and the captured flag picks the text.
                Action<string> act = x =>
                {
                    if (!flag)
                    {
                        TxtState.Text = "下载超时";
                        return;
                    }
                    TxtState.Text = "已安装";
                };
                this.Invoke(act, "");
            }
            catch
            {
                // Any exception lands here with the timeout text, including a null Url or one
                // shorter than three characters, where Substring throws.
                this.Invoke(new Action(() => TxtState.Text = "下载超时"));
            }
            // Runs after both the success and the failure path, so the button is always enabled
            // again.
            this.Invoke(new Action(() => BtnRenew.Enabled = true));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void BtnUnload_Click(object sender, EventArgs e)
        {
            // Re-enabled at the end of Unload, whatever its result.
            BtnUnload.Enabled = false;
            TxtState.Text = "开始卸载";
            System.Threading.Tasks.Task task = new System.Threading.Tasks.Task(() => Unload()); 
            task.Start();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Unload()
        {
            try
            {
                // From the background task this is true once the control's handle exists, so the
                // uninstall call runs off the UI thread and only the label update is marshalled.
                if (BtnUnload.InvokeRequired)
                {
                    // Uses the model field, i.e. the last value given to Model.
                    int Result = Uninstall.UnInstallDriver(this.model);
                    Action<string> act = x =>
                    {
                        if (Result == 0)
                        {
                            TxtState.Text = "卸载成功";
                        }
                        else
                        {
                            // A nonzero result is not taken as failure at once: the success text
                            // is set, then the local printer list is checked, and an empty list
                            // leaves it.
                            TxtState.Text = "卸载成功";
                            // This runs inside the invoked lambda, so the printer query happens on
                            // the UI thread.
                            System.Collections.Generic.List<string> list = Public.InitLocalprinter();
                            foreach (string s in list)
                            {
                                // Example: list ["A","B"], model "B": "A" writes
                                // language.Unloaded, then "B" writes the failure text and stops.
                                if (s == this.model)
                                {
                                    this.TxtState.Text = "卸载失败";
                                    return;
                                }
                                else
                                {
                                    this.TxtState.Text = language.Unloaded;
                                }
                            }
                        }
                    };
                    this.Invoke(act, "");
                }
                else
                    this.TxtState.Text = "未安装";
            }
            catch
            {
                this.Invoke(new Action(() => TxtState.Text = "卸载失败"));
            }
            // Runs after every path, including the catch, so the uninstall button comes back.
            this.Invoke(new Action(() => BtnUnload.Enabled = true));
        }
    }
}
