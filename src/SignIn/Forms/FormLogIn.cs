/*
 * Sign-in dialog. Init writes the shared PublicLanguage strings for the current language and puts
 * placeholder text in both boxes. Txt_Enter and Txt_Leave then track, through each box's Tag
 * ("true" or "false"), whether the text is real input or a placeholder. BtnSignIn_Click checks the
 * account and password, and Post timestamps, signs and sends the request. On success the session
 * is stored in SignInPublic and the settings, and the dialog closes with OK. After the first
 * exception the click handler retries once with SignInPublic.IShttp set.
 */
using NorviTra.SignIn;
using Administration.helper;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Drawing;
using System.Net;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace SignIn.Forms
{
    public partial class FormLogIn : Form
    {
        public FormLogIn()
        {
            InitializeComponent();
            Init();
            this.ShowInTaskbar = false;
        }

        #region 初始化
        /// <summary>
        /// 初始化界面文字
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Init()
        {
            // Only the English branch renames controls; in Chinese the designer text stays. The
            // PublicLanguage strings are shared fields, so other forms read whatever was set here.
            if (SignInLanguageAdmin._DefaultLanguage == "Ch")
            {
                PublicLanguage._ErrorVerificationCode = "验证码错误";
                PublicLanguage._Account = "手机号/邮箱";
                PublicLanguage._Password = "密码";
                PublicLanguage._ConfirmPassword = "确认密码";
                PublicLanguage._IdentifyingCode = "验证码";
                PublicLanguage._RegisteFail = "注册失败";
                PublicLanguage._Plsbb = "密码长度应为6-16位";
                PublicLanguage._RIS = "{0}秒后重新获取";
                PublicLanguage._NetStatusError = "网络连接失败，请检查网络";
                PublicLanguage._PasswordsDiffer = "两次输入的密码不一致";
                PublicLanguage._SelectIndustry = "请选择行业";
                PublicLanguage._Petca = "请输入正确的手机号或邮箱";
                PublicLanguage._SendVerificationCode = "获取验证码";
            }
            else
            {
                PublicLanguage._ErrorVerificationCode = "Wrong verification code";
                PublicLanguage._Account = "Phone number / e-mail";
                PublicLanguage._Password = "Password";
                PublicLanguage._ConfirmPassword = "Confirm password";
                PublicLanguage._IdentifyingCode = "Verification code";
                PublicLanguage._RegisteFail = "Registration failed";
                PublicLanguage._Plsbb = "The password must have 6 to 16 characters";
                PublicLanguage._RIS = "Resend in {0}s";
                PublicLanguage._NetStatusError = "Network error, please check the connection";
                PublicLanguage._PasswordsDiffer = "The passwords differ";
                PublicLanguage._SelectIndustry = "Select an industry";
                PublicLanguage._Petca = "Enter a valid phone number or e-mail";
                PublicLanguage._SendVerificationCode = "Get code";
                this.Text = label1.Text = BtnSignIn.Text = "Sign in";
                ChkAutoSignin.Text = "Auto sign-in";
                BtnForgetPassword.Text = "Forgot?";
                BtnRegister.Text = "Register";
            }
            TxtPhoneNumber.Text = PublicLanguage._Account;
            TxtPassword.Text = PublicLanguage._Password;
            TxtPhoneNumber.ForeColor = TxtPassword.ForeColor = Color.LightGray;
            // "false" marks the text as a placeholder. BtnSignIn_Click and Txt_Enter read this Tag
            // with Convert.ToBoolean, so it must always hold "true" or "false".
            TxtPhoneNumber.Tag = TxtPassword.Tag = "false";
            BtnSignIn.BackColor = SignInStruct.BackgroundColor;
        }
        #endregion

        #region 登录
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void BtnSignIn_Click(object sender, EventArgs e)
        {
            string account = TxtPhoneNumber.Text.Replace(" ", "");
            // While the password box still shows its placeholder the password is empty, so it
            // later fails the 6–16 length check.
            string password = Convert.ToBoolean(TxtPassword.Tag.ToString()) ? TxtPassword.Text.Replace(" ", "") : "";
            object request;
            // Email is tested before phone. accountType is "2" for email and "1" for phone, and
            // the timestamp and signature are filled in later by Post.
            if (SignInPublic.IsEmail(account))
            {
                request = new SignInStruct.SignInEmail() { signature = "", requestType = "JSON", fun = "login", appId = SignInStruct.appId, email = account, phone = "", accountType = "2", password = password };
            }
            else if (SignInPublic.IsPhoneNumber(account))
            {
                request = new SignInStruct.SignIn() { signature = "", requestType = "JSON", fun = "login", appId = SignInStruct.appId, phone = account, accountType = "1", password = password };
            }
            else
            {
                Public.Tipsshow(PublicLanguage._Petca);
                return;
            }
            // The account is checked before the length, so a bad account is reported first. A
            // 5-character or 17-character password stops here with _Plsbb.
            if (password.Length < 6 || password.Length > 16)
            {
                Public.Tipsshow(PublicLanguage._Plsbb);
                return;
            }
            try
            {
                SignInJson.RegistrationReturn1 jo = Post(request);
                // Success is compared as text without regard to case, so "True" and "true" both
                // count.
                if (jo.Success.ToLower() == "true")
                {
                    SignInPublic.userId = jo.data.userid;
                    SignInPublic.head_pic = jo.data.head_pic;
                    SignInPublic.token = jo.data.token;
                    SignInPublic.phone = jo.data.phone;
                    SignInPublic.email = jo.data.email;
                    SignInPublic.userName = jo.data.username;
                    // MainForm reads userId from these fields to choose between signing in and
                    // showing its account menu.
                    SignInStruct.accountNumber = account;
                    // 保存登录信息，供自动登录读取
                    SignInLanguageAdmin.updateinfo("NorviTra", "NorviTra/AutoSignin", "", ChkAutoSignin.Checked.ToString());
                    SignInLanguageAdmin.updateinfo("NorviTra", "NorviTra/Username", "", account);
                    SignInLanguageAdmin.updateinfo("NorviTra", "NorviTra/Password", "", password);
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }
                else
                {
                    Public.Tipsshow(jo.Reason);
                }
            }
            catch (Exception ex)
            {
                SimpleLog.Log(ex);
                // On the first failure IShttp is false, so it is set to true and the handler runs
                // again; the null arguments are fine because it never uses them. A second failure
                // finds the flag true and shows the network error, and the flag stays true
                // afterwards.
                if (SignInPublic.IShttp)
                {
                    Public.Tipsshow(PublicLanguage._NetStatusError);
                }
                else
                {
                    SignInPublic.IShttp = true;
                    BtnSignIn_Click(null, null);
                }
            }
        }

        /// <summary>
        /// 签名并以 POST 方式发送登录请求
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private SignInJson.RegistrationReturn1 Post(object request)
        {
            // The request type must have public fields named timestamp and signature, and every
            // field must be non-null when ToString is called on it.
            request.GetType().GetField("timestamp").SetValue(request, SignInPublic.GettimeStamp(DateTime.Now));
            FieldInfo[] fieldInfos = request.GetType().GetFields();
            // The sorted dictionary puts the fields in name order before the sign content is
            // built. The signature field is still "" at this point, so its empty value goes into
            // the signed set.
            IDictionary<string, string> parameters = new SortedDictionary<string, string>();
            foreach (FieldInfo fieldinfo in fieldInfos)
            {
                parameters.Add(fieldinfo.Name, fieldinfo.GetValue(request).ToString());
            }
            // After the signature is set, the second pass re-reads every field, so the posted form
            // carries the new signature.
            request.GetType().GetField("signature").SetValue(request, SignInPublic.SHA(SignInPublic.GetSignContent(parameters)));
            NameValueCollection f = new NameValueCollection();
            foreach (FieldInfo fieldinfo in fieldInfos)
            {
                f.Add(fieldinfo.Name, fieldinfo.GetValue(request).ToString());
            }
            ServicePointManager.Expect100Continue = true;
            // These ServicePointManager settings apply to the whole process, not just this
            // request.
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
            WebClient MyWebClient = new WebClient();
            MyWebClient.Headers.Add("Accept-Language", SignInLanguageAdmin.LanguageMappingTable(SignInLanguageAdmin._DefaultLanguage));
            // UploadValues sends the fields form-encoded; the reply bytes are decoded as UTF-8 and
            // turned into a RegistrationReturn1.
            byte[] pagedata = MyWebClient.UploadValues(SignInPublic.GeturlRegister, "POST", f);
            return JsonConvert.DeserializeObject<SignInJson.RegistrationReturn1>(System.Text.Encoding.UTF8.GetString(pagedata));
        }
        #endregion

        #region 注册、找回密码、关闭
        private void BtnRegister_Click(object sender, EventArgs e)
        {
            // The register dialog is modal, and its result does not change this form.
            using (FormRegister f = new FormRegister())
            {
                f.StartPosition = FormStartPosition.CenterParent;
                f.ShowDialog();
            }
        }

        private void BtnForgetPassword_Click(object sender, EventArgs e)
        {
            using (FormResetPassword f = new FormResetPassword())
            {
                f.StartPosition = FormStartPosition.CenterParent;
                f.ShowDialog();
            }
        }

        /// <summary>
        /// Closing here without setting DialogResult makes the caller's ShowDialog return Cancel,
        /// so the caller keeps its signed-out state.
        /// </summary>
        private void CloseWindow_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion

        #region 按钮UI监听
        private void CloseWindow_MouseEnter(object sender, EventArgs e)
        {
            CloseWindow.BackgroundImage = Administration.Properties.Resources.SignIn_Close_s;
        }

        private void CloseWindow_MouseLeave(object sender, EventArgs e)
        {
            CloseWindow.BackgroundImage = Administration.Properties.Resources.SignIn_Close_n;
        }

        /// <summary>
        /// MouseHover fires only after the pointer rests on the button, so the image changes a
        /// moment after it arrives.
        /// </summary>
        private void BtnRegister_MouseHover(object sender, EventArgs e)
        {
            ((Button)sender).BackgroundImage = Administration.Properties.Resources.RounBack1_s;
        }

        private void BtnRegister_MouseLeave(object sender, EventArgs e)
        {
            ((Button)sender).BackgroundImage = Administration.Properties.Resources.RounBack1_n;
        }

        private void Txt_Enter(object sender, EventArgs e)
        {
            TextBox txt = (TextBox)sender;
            // 只清除提示文字，保留用户输入
            if (!Convert.ToBoolean(txt.Tag.ToString()))
            {
                // Only the placeholder is cleared; text the user already typed is kept.
                txt.Text = "";
            }
            txt.ForeColor = Color.Black;
            // The check uses the control's Name, so renaming TxtPassword in the designer would
            // stop the masking.
            if (txt.Name == "TxtPassword")
            {
                txt.PasswordChar = '*';
            }
        }

        private void Txt_Leave(object sender, EventArgs e)
        {
            TextBox txt = (TextBox)sender;
            // An empty box gets its placeholder and Tag "false" back; any other text is marked
            // "true" as real input.
            if (txt.Text == "")
            {
                txt.Text = txt.Name == "TxtPassword" ? PublicLanguage._Password : PublicLanguage._Account;
                txt.ForeColor = Color.LightGray;
                txt.Tag = "false";
            }
            else
            {
                txt.Tag = "true";
            }
            if (txt.Name == "TxtPassword")
            {
                // Masking applies only to black, real text; '\0' turns masking off so the
                // placeholder can be read.
                txt.PasswordChar = txt.ForeColor == Color.Black ? '*' : '\0';
            }
        }
        #endregion
    }
}
