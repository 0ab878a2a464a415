/*
 * Builds the main window's three tab pages when the form is constructed. It first reads the
 * sign-in URL, the driver URL and the app id from the application config, then tries an automatic
 * sign-in. After that it fills each page's flow panel with row controls, and the order matters:
 * the driver and printer rows build their download links from driverUrl, so the config must be
 * read before the loaders run. The three page buttons pick a tab through their Tag index. The
 * account button either opens the sign-in flow or shows an option list whose OK result signs the
 * user out.
 */
using Administration.Controls;
using Administration.Forms.Popup;
using Administration.helper;
using NorviTra.SignIn;
using System;
using System.Configuration;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Text;
using System.Windows.Forms;

namespace Administration
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// 驱动下载地址
        /// </summary>
        private string driverUrl;
        private string appId;

        public MainForm()
        {
            InitializeComponent();
            language.LoadChineseStrings();
            // Both register URL fields get the same config value, so the sign-in code reaches one
            // address whichever field it reads.
            SignInPublic.urlRegister = SignInPublic.urlRegisterHttp = ConfigurationManager.AppSettings["SignInUrl"];
            driverUrl = ConfigurationManager.AppSettings["DriverUrl"];
            appId = ConfigurationManager.AppSettings["AppId"];
            // If this succeeds the button shows the user's name; if not, it keeps the designer
            // text and a click later opens the sign-in dialog.
            if (SignInLogIn.AutoSignin(Struct.appKey, appId))
            {
                BtnAccount.Text = SignInPublic.userName;
            }
            // If the DriverUrl key is missing, driverUrl is null and C# concatenation treats it as
            // empty, so a row's Url becomes just the model name plus extension.
            LoadDrivers();
            LoadPrinters();
            LoadAfterSales();
        }

        #region 页面切换
        private void BtnPage_Click(object sender, EventArgs e)
        {
            // The designer sets the Tags "0", "1" and "2" to match the tab order, so a new page
            // button needs a Tag equal to its tab's index.
            tabControl1.SelectedIndex = Convert.ToInt32(((Button)sender).Tag);
        }
        #endregion

        #region 驱动安装
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void LoadDrivers()
        {
            // The header row is added first so it sits at the top of the top-down panel, above
            // every driver row.
            flowDriver.Controls.Add(new Title());
            foreach (string name in Public.InitLocalprinter())
            {
                // The buffer is passed with its own capacity as the limit, so the version text can
                // hold at most 64 characters.
                StringBuilder version = new StringBuilder(64);
                Uninstall.GetDriverVersion(name, version, version.Capacity);
                DriverInstallation_WasInstalled row = new DriverInstallation_WasInstalled();
                row.Model = name;
                row.State = "已安装";
                row.Version = version.ToString();
                // For a model named M1 the link is driverUrl + "M1.cab"; USB rows on the printer
                // page use ".zip" instead.
                row.Url = driverUrl + name + ".cab";
                flowDriver.Controls.Add(row);
            }
        }
        #endregion

        #region 打印机管理
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void LoadPrinters()
        {
            foreach (string name in Public.InitLocalprinter())
            {
                PrinterManagement_Single row = new PrinterManagement_Single();
                row.Model = name;
                flowPrinter.Controls.Add(row);
            }
            // USB 设备列表："型号,序列号,版本" 以 ";" 分隔
            byte[] buf = new byte[4096];
            int len = HPRTPrinter.GetUsbDescList(buf, buf.Length);
            // Zero or a negative count leaves the page with only the locally installed printer
            // rows.
            if (len <= 0)
            {
                return;
            }
            // A buffer reading "M1,S9,1.2;M2;" gives two rows: M1 with serial S9 and version 1.2,
            // and M2 with both fields empty. RemoveEmptyEntries drops the empty entry after the
            // trailing ';'.
            foreach (string usb in Encoding.UTF8.GetString(buf, 0, len).Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries))
            {
                string[] desc = usb.Split(',');
                PrinterManagement_Download row = new PrinterManagement_Download();
                row.Model = desc[0];
                row.SN = desc.Length > 1 ? desc[1] : "";
                row.Version = desc.Length > 2 ? desc[2] : "";
                // USB keeps the whole raw entry, not just the model, so the row gets every field
                // the device reported.
                row.USB = usb;
                row.Url = driverUrl + desc[0] + ".zip";
                flowPrinter.Controls.Add(row);
            }
        }
        #endregion

        #region 售后服务
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void LoadAfterSales()
        {
            AfterSales_Single row = new AfterSales_Single();
            row.Text1 = "售后服务";
            row.Text2 = "软件版本：" + Application.ProductVersion;
            row.Text3 = "默认打印机：" + LocalPrinter.DefaultPrinter();
            flowAfterSales.Controls.Add(row);
        }
        #endregion

        #region 账号
        private void BtnAccount_Click(object sender, EventArgs e)
        {
            // An empty userId means nobody is signed in. The return then skips the menu, so a
            // fresh sign-in does not open it at once.
            if (string.IsNullOrEmpty(SignInPublic.userId))
            {
                string accountNumber, userId, head_pic, phone, email, token, userName;
                if (SignInLogIn.Signin("中", Struct.appKey, appId, SignInStruct.BackgroundColor, out accountNumber, out userId, out head_pic, out phone, out email, out token, out userName))
                {
                    BtnAccount.Text = userName;
                }
                return;
            }
            using (FormOptionList f = new FormOptionList())
            {
                f.StartPosition = FormStartPosition.Manual;
                // The menu's top-left corner is placed at the button's bottom-left corner in
                // screen coordinates, so it drops straight down under the button.
                f.Location = BtnAccount.PointToScreen(new Point(0, BtnAccount.Height));
                if (f.ShowDialog() == DialogResult.OK)
                {
                    SignOut();
                }
            }
        }

        /// <summary>
        /// 退出登录
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SignOut()
        {
            // Clearing these shared fields makes the next button click take the sign-in branch
            // again.
            SignInPublic.userId = SignInPublic.head_pic = SignInPublic.token = SignInPublic.userName = SignInPublic.phone = SignInPublic.email = "";
            SignInStruct.accountNumber = "";
            // This overwrites the same AutoSignin setting that FormLogIn writes after a successful
            // login, and sets it to "false".
            SignInLanguageAdmin.updateinfo("NorviTra", "NorviTra/AutoSignin", "", "false");
            BtnAccount.Text = "登录";
        }
        #endregion
    }
}
