/*
 * Runs a borderless sign-up dialog that registers an account by email address or phone number
 * against a remote service. Text boxes hold gray placeholder text, and each box's Tag string
 * records whether real input is present. Change and focus handlers keep the shared register
 * request in step with the boxes. Requesting a verification code and registering both fill a
 * request object, sort its public fields into a signing map, hash that into the signature field,
 * and post every field as form data. They then read a JSON reply that carries a success flag and a
 * reason. A successful code request starts a background thread that counts down on the button and
 * unlocks it at the end.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Collections.Specialized;
using System.Linq;
using System.Text;
using System.Net;
using System.Collections;
using NorviTra.SignIn;
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Reflection;
using System.Threading;
using System.ServiceProcess;
using System.Reflection.Emit;

namespace SignIn.Forms
{
    /// <summary>
    /// Holds three request objects that Init builds once and every click reuses, so values set by
    /// earlier attempts carry over to later ones unless a handler overwrites them.
    /// </summary>
    public class FormRegister : Form
    {
        public FormRegister()
        {
            // Set before InitializeComponent because ComponentResourceManager.ApplyResources reads
            // CurrentUICulture; setting it afterwards would leave the layout and texts in the
            // previous culture's resources.
            System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo(SignInLanguageAdmin.LanguageMappingTable(SignInLanguageAdmin._DefaultLanguage));
            InitializeComponent();
            this.ShowInTaskbar = false;
            // Init runs after InitializeComponent because it writes placeholder text into controls
            // that exist only once the designer code has created them.
            Init();
        }

        #region 初始化

        /// <summary>
        /// Registration request; handlers overwrite accountType, email, phone, userName, code and
        /// password, and timestamp and signature are set per attempt, while the rest keep Init's
        /// values.
        /// </summary>
        SignInStruct.Register register;
        SignInStruct.MailboxVerification verificationCodeEmail;
        SignInStruct.VerificationCode verificationCodePhone;

        /// <summary>
        /// 初始化
        /// </summary>
        private void Init()
        {
            // The string fields here start empty rather than null, because the sign and post loops
            // call ToString on each field value.
            register = new SignInStruct.Register()
            {
                signature = "",
                requestType = "service",
                fun = "register",
                appId = SignInStruct.appId,
                userName = "",
                userType = 1,
                password = "",
                phone = "",
                address = "",
                email = "",
                thirdType = "",
                code = "",
                ip = "",
                head_pic = "",
                accountType = 2,
                province = "",
                city = "",
                trade = "",
                customTrade = "",
                source = 4
            };

            // The field is named event_ because event is a C# keyword; the sign and post loops
            // send it under the key event.
            verificationCodeEmail = new SignInStruct.MailboxVerification()
            {
                signature = "",
                requestType = "service",
                fun = "sendEmailCode",
                appId = SignInStruct.appId,
                event_ = 1
            };

            verificationCodePhone = new SignInStruct.VerificationCode()
            {
                signature = "",
                requestType = "service",
                fun = "sendSignUpSms",
                appId = SignInStruct.appId,
                smsType = "",
            };
            
            // Setting these fires the TextChanged handlers wired in InitializeComponent, so
            // register.code and register.password start out holding the placeholder strings rather
            // than empty text.
            TxtPhoneNumber.Text = PublicLanguage._Account;
            TxtVerificationCode.Text = PublicLanguage._IdentifyingCode;
            TxtPassword.Text = PublicLanguage._Password;
            TxtDuplicatepassword.Text = PublicLanguage._ConfirmPassword;
            // Light gray marks placeholder text; Txt_Leave uses the same color, and the password
            // boxes decide masking by whether ForeColor is Black.
            TxtPassword.ForeColor = TxtDuplicatepassword.ForeColor = TxtVerificationCode.ForeColor = TxtPhoneNumber.ForeColor = Color.LightGray;

            // Tag "false" means the box shows its placeholder; Txt_Enter clears the box only in
            // that state, and Txt_Leave sets "true" once real text remains.
            TxtPhoneNumber.Tag = TxtVerificationCode.Tag = TxtPassword.Tag = TxtDuplicatepassword.Tag = "false";
        }

        #endregion

        #region 关闭

        private void CloseWindow_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #endregion

        #region 注册

        /// <summary>
        /// Lets through backspace (char 8) and the ASCII digits 48 to 57, '0' to '9'; setting
        /// Handled on any other key stops it reaching the box.
        /// </summary>
        private void TxtPhoneNumber_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 8)//8是退格 
            {

            }
            else if (e.KeyChar < 48 || e.KeyChar > 57)
            {
                e.Handled = true;
            }
        }

        private void BtnRegister_Click(object sender, EventArgs e)
        {
            // register.password is filled from TxtDuplicatepassword's TextChanged, so the 6 to 16
            // length rule is checked on the confirmation box, and the equality check below ties it
            // to TxtPassword. A box left on its placeholder is measured by the placeholder's
            // length.
            if (register.password.Length < 6 || register.password.Length > 16)
            {
                Administration.helper.Public.Tipsshow(PublicLanguage._Plsbb);
                return;
            }
            if (TxtPassword.Text != TxtDuplicatepassword.Text)
            {
                Administration.helper.Public.Tipsshow(PublicLanguage._PasswordsDiffer);
                return;
            }

            try
            {
                //实例化帐号类型
                if (SignInPublic.IsEmail(TxtPhoneNumber.Text.Replace(" ", "")))//判断是否为邮箱
                {
                    // Email is tried first, so input passing both tests is registered as email.
                    // Spaces are stripped before both the test and storage, and the other contact
                    // field is cleared so no value from an earlier attempt is sent.
                    register.email = TxtPhoneNumber.Text.Replace(" ", "");
                    register.phone = "";
                    register.accountType = 2;
                    register.userName = register.email;
                }
                else if (SignInPublic.IsPhoneNumber(TxtPhoneNumber.Text.Replace(" ", "")))////判断是否为手机号
                {
                    register.phone = TxtPhoneNumber.Text.Replace(" ", "");
                    register.email = "";
                    register.accountType = 1;
                    register.userName = register.phone;
                }
                else
                {
                    // Input that is neither an email nor a phone number stops here, before any
                    // request is sent.
                    Administration.helper.Public.Tipsshow(PublicLanguage._Petca);
                    return;
                }

                // Re-read here even though TextChanged keeps it current; if the box still shows
                // its placeholder, that text is sent as the code.
                register.code = TxtVerificationCode.Text;

                //以post请求方式接收
                WebClient client = new WebClient();

                //webclient请求https协议问题解决方法
                ServicePointManager.Expect100Continue = true;
                // This is a process-wide setting: every later ServicePointManager connection in
                // the process is limited to TLS 1.2, not only this client.
                ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;

                //设置请求语言
                client.Headers.Add("language", SignInLanguageAdmin.LanguageMappingTable(SignInLanguageAdmin._DefaultLanguage));

                // The timestamp is set before the signing map is built, so it is part of the
                // signed content.
                register.timestamp = SignInPublic.GettimeStamp(DateTime.Now);

                // SortedDictionary orders the keys by string comparison, so the sign content is
                // built in a fixed key order; Add throws on a duplicate key.
                IDictionary<string, string> para = new SortedDictionary<string, string>();
                foreach (FieldInfo dt in register.GetType().GetFields())
                {

                    // A field named appKey is signed under lowercase appkey with
                    // SignInStruct.appKey as its value, whatever the field itself holds; the post
                    // loop below sends the field's own value under appKey.
                    if (dt.Name == "appKey")
                    {
                        para.Add("appkey", SignInStruct.appKey);
                    }
                    else
                    {
                        // The signature field is signed too, with whatever it holds at that
                        // moment: empty on the first attempt, the previous signature on later
                        // ones.
                        para.Add(dt.Name, dt.GetValue(register).ToString());

                    }


                }

                // Order matters here: signature is written only after the map is built, and before
                // the post loop reads it.
                register.signature = SignInPublic.SHA(SignInPublic.GetSignContent(para));

                NameValueCollection PostVars = new NameValueCollection();

                // Posts every public field under its field name, including the signature just
                // computed.
                foreach (FieldInfo dt in register.GetType().GetFields())
                {
                    PostVars.Add(dt.Name, dt.GetValue(register).ToString());

                }
                //以post请求方式接收
                byte[] result = client.UploadValues(SignInPublic.GeturlRegister, "POST", PostVars);
                string json = System.Text.Encoding.UTF8.GetString(result);

                // Success is a string compared without regard to case, so "True" and "TRUE" both
                // count; the reason is shown on success and failure alike.
                SignInJson.RegistrationReturn data = JsonConvert.DeserializeObject<SignInJson.RegistrationReturn>(json);

                Administration.helper.Public.Tipsshow(data.Reason);

                if (data.Success.ToLower() == "true")
                {
                    // Only a success closes the dialog; otherwise the entered values stay for
                    // another attempt.
                    Close();
                }
            }
            catch (Exception ex)
            {
                // With IShttp already true, known connection-failure messages in either language
                // become the generic network tip, and any other message is shown as is. With it
                // false, the flag is set to true before the handler calls itself again, so a
                // failure in that second run shows its message instead of retrying, giving at most
                // one retry.
                if (SignInPublic.IShttp)
                {
                    if (ex.Message.Contains("Unable to connect to the remote server") || ex.Message.Contains("远程服务器无法解析该名称"))
                        Administration.helper.Public.Tipsshow(PublicLanguage._NetStatusError);
                    else if (ex.Message.Contains("基础连接已经关闭: 连接被意外关闭。"))
                        Administration.helper.Public.Tipsshow(PublicLanguage._NetStatusError);
                    else
                        Administration.helper.Public.Tipsshow(ex.Message);
                }
                else
                {
                    SignInPublic.IShttp = true;
                    BtnRegister_Click(null, null);
                }
            }

        }

        #endregion

        #region 获取验证码       

        /// <summary>
        /// Tag "true" means the button is free; while it is "false" during a countdown, clicks do
        /// nothing.
        /// </summary>
        private void BtnGetVerificationCode_Click(object sender, EventArgs e)
        {
            if (BtnGetVerificationCode.Tag.ToString() == "true")
            {
                try
                {
                    string back = "";

                    if (SignInPublic.IsEmail(TxtPhoneNumber.Text.Replace(" ", "")))//判断是否为邮箱
                    {
                        // The email branch sends event_ under the key event in both the signing
                        // map and the posted form.
                        verificationCodeEmail.email = TxtPhoneNumber.Text.Replace(" ", "");

                        //以post请求方式接收
                        WebClient client = new WebClient();

                        //webclient请求https协议问题解决方法
                        ServicePointManager.Expect100Continue = true;
                        ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;

                        //设置请求语言
                        client.Headers.Add("language", SignInLanguageAdmin.LanguageMappingTable(SignInLanguageAdmin._DefaultLanguage));

                        verificationCodeEmail.timestamp = SignInPublic.GettimeStamp(DateTime.Now);

                        IDictionary<string, string> para = new SortedDictionary<string, string>();
                        foreach (FieldInfo dt in verificationCodeEmail.GetType().GetFields())
                        {

                            if (dt.Name == "appKey")
                            {
                                para.Add("appkey", SignInStruct.appKey);
                            }
                            else if (dt.Name == "event_")
                            {
                                para.Add("event", dt.GetValue(verificationCodeEmail).ToString());
                            }
                            else
                            {
                                para.Add(dt.Name, dt.GetValue(verificationCodeEmail).ToString());
                            }
                        }

                        verificationCodeEmail.signature = SignInPublic.SHA(SignInPublic.GetSignContent(para));

                        NameValueCollection PostVars = new NameValueCollection();

                        foreach (FieldInfo dt in verificationCodeEmail.GetType().GetFields())
                        {
                            if (dt.Name == "event_")
                                PostVars.Add("event", dt.GetValue(verificationCodeEmail).ToString());
                            else
                                PostVars.Add(dt.Name, dt.GetValue(verificationCodeEmail).ToString());
                        }

                        //以post请求方式接收
                        byte[] result = client.UploadValues(SignInPublic.GeturlRegister, "POST", PostVars);
                        back = System.Text.Encoding.UTF8.GetString(result);
                    }
                    else if (SignInPublic.IsPhoneNumber(TxtPhoneNumber.Text.Replace(" ", "")))////判断是否为手机号
                    {
                        verificationCodePhone.phone = TxtPhoneNumber.Text.Replace(" ", "");

                        // Both branches post to the same GeturlRegister address; the two requests
                        // differ by the fun value set in Init.
                        string url = SignInPublic.GeturlRegister;

                        //以post请求方式接收
                        WebClient client = new WebClient();

                        //webclient请求https协议问题解决方法
                        ServicePointManager.Expect100Continue = true;
                        ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;

                        //设置请求语言
                        client.Headers.Add("language", SignInLanguageAdmin.LanguageMappingTable(SignInLanguageAdmin._DefaultLanguage));

                        verificationCodePhone.timestamp = SignInPublic.GettimeStamp(DateTime.Now);

                        IDictionary<string, string> para = new SortedDictionary<string, string>();
                        foreach (FieldInfo dt in verificationCodePhone.GetType().GetFields())
                        {

                            if (dt.Name == "appKey")
                            {
                                para.Add("appkey", SignInStruct.appKey);
                            }
                            else
                            {
                                para.Add(dt.Name, dt.GetValue(verificationCodePhone).ToString());
                            }


                        }

                        verificationCodePhone.signature = SignInPublic.SHA(SignInPublic.GetSignContent(para));

                        NameValueCollection PostVars = new NameValueCollection();

                        foreach (FieldInfo dt in verificationCodePhone.GetType().GetFields())
                        {
                            PostVars.Add(dt.Name, dt.GetValue(verificationCodePhone).ToString());

                        }
                        //以post请求方式接收
                        byte[] result = client.UploadValues(url, "POST", PostVars);
                        back = System.Text.Encoding.UTF8.GetString(result);
                    }
                    else
                    {
                        Administration.helper.Public.Tipsshow(PublicLanguage._Petca);
                        return;
                    }

                    // back holds the email or phone reply; both are read with the same reply type,
                    // and only Success and Reason are used.
                    SignInJson.RegistrationReturn data = JsonConvert.DeserializeObject<SignInJson.RegistrationReturn>(back);

                    if (data.Success.ToLower() == "true")
                    {
                        // The countdown starts only after the server reports success. A failed
                        // send leaves the button usable at once. The button is locked here first,
                        // so a second click cannot send again.
                        BtnGetVerificationCode.Tag = "false";
                        Thread thread = new Thread(new ParameterizedThreadStart(Timer));
                        // The argument is the countdown length in seconds, boxed to object for
                        // ParameterizedThreadStart and unboxed in Timer.
                        thread.Start(60);
                    }
                    else
                    {
                        Administration.helper.Public.Tipsshow(data.Reason);
                    }
                }
                catch (Exception ex)
                {
                    // Same one-retry rule as registration: the handler reruns itself once after
                    // IShttp is set to true.
                    if (SignInPublic.IShttp)
                    {
                        if (ex.Message.Contains("Unable to connect to the remote server") || ex.Message.Contains("远程服务器无法解析该名称"))
                            Administration.helper.Public.Tipsshow(PublicLanguage._NetStatusError);
                        else if (ex.Message.Contains("基础连接已经关闭: 连接被意外关闭。"))
                            Administration.helper.Public.Tipsshow(PublicLanguage._NetStatusError);
                        else
                            Administration.helper.Public.Tipsshow(ex.Message);
                    }
                    else
                    {
                        SignInPublic.IShttp = true;
                        BtnGetVerificationCode_Click(null, null);
                    }
                }
            }
        }

        //异步计时器
        private void Timer(object time)
        {
            // Runs on a worker thread. Each pass decrements first, then shows the count, then
            // sleeps a second, so a start of 60 shows 59 down to 0 over about 60 seconds before
            // the button is restored.
            try
            {
                int sum = (int)time;
                BtnGetVerificationCode.Tag = "false";
                while (sum > 0)
                {
                    sum--;
                    // Button updates are marshalled to the UI thread with Invoke when called off
                    // it; the direct branch covers a call made on the UI thread.
                    if (BtnGetVerificationCode.InvokeRequired)
                    {
                        Action<string> delegateMarsh = new Action<string>(x =>
                        {
                            BtnGetVerificationCode.Text = PublicLanguage._RIS.Replace("{0}", x);
                        });
                        BtnGetVerificationCode.Invoke(delegateMarsh, sum.ToString());
                    }
                    else
                    {
                        BtnGetVerificationCode.Text = PublicLanguage._RIS.Replace("{0}", sum.ToString());
                    }
                    Thread.Sleep(1000);
                }

                // Text and Tag are reset together on the UI thread, so the button unlocks at the
                // same time its normal label returns.
                Action action = new Action(() =>
                {
                    BtnGetVerificationCode.Text = PublicLanguage._SendVerificationCode;
                    BtnGetVerificationCode.Tag = "true";
                });

                this.Invoke(action);
            }
            catch (Exception ex)
            {
                // Any exception, for example from Invoke once the form has closed mid-count, is
                // logged here; left uncaught on a worker thread, it would end the process.
                SimpleLog.Log(ex.Message);
            }
        }

        #endregion

        #region 用户地址绑定

        /// <summary>
        /// Swallows every key, so the box accepts no typed text.
        /// </summary>
        private void CmbAddressProvince_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// Keeps register.code in step with the box, including the changes Init and Txt_Leave make
        /// when they set placeholder text.
        /// </summary>
        private void TxtVerificationCode_TextChanged(object sender, EventArgs e)
        {
            register.code = TxtVerificationCode.Text;
        }

        /// <summary>
        /// register.password follows the confirmation box, not TxtPassword.
        /// </summary>
        private void TxtDuplicatepassword_TextChanged(object sender, EventArgs e)
        {
            register.password = TxtDuplicatepassword.Text;
        }

        private void CloseWindow_MouseEnter(object sender, EventArgs e)
        {
            CloseWindow.BackgroundImage = global::Administration.Properties.Resources.SignIn_Close_s;
        }

        private void CloseWindow_MouseLeave(object sender, EventArgs e)
        {
            CloseWindow.BackgroundImage = global::Administration.Properties.Resources.SignIn_Close_n;
        }

        private void Txt_Enter(object sender, EventArgs e)
        {
            TextBox txt = (TextBox)sender;
            // Tag holds the string "true" or "false"; Convert.ToBoolean parses it, and only a
            // placeholder ("false") is cleared on entry.
            if (!Convert.ToBoolean(txt.Tag.ToString()))
            {
                txt.Text = "";
            }
            txt.ForeColor = Color.Black;

            if (txt.Name == "TxtPassword" || txt.Name == "TxtDuplicatepassword")
            {
                // ForeColor was set to Black just above, so entering a password box always turns
                // masking on.
                if (txt.ForeColor == Color.Black)
                    txt.PasswordChar = '*';
                else
                    txt.PasswordChar = '\0';
            }
        }

        private void Txt_Leave(object sender, EventArgs e)
        {
            TextBox txt = (TextBox)sender;
            // An empty box on leave gets its placeholder back by control name, turns gray and is
            // flagged "false".
            if (txt.Text == "")
            {
                switch (txt.Name)
                {
                    case "TxtPhoneNumber":
                        txt.Text = PublicLanguage._Account;
                        break;
                    case "TxtVerificationCode":
                        txt.Text = PublicLanguage._IdentifyingCode;
                        break;
                    case "TxtPassword":
                        txt.Text = PublicLanguage._Password;
                        break;
                    case "TxtDuplicatepassword":
                        txt.Text = PublicLanguage._ConfirmPassword;
                        break;
                }
                txt.ForeColor = Color.LightGray;
                txt.Tag = "false";
            }
            else
            {
                txt.Tag = "true";
            }

            // Masking follows color: a restored gray placeholder shows plainly, while typed black
            // text stays masked with '*'.
            if (txt.Name == "TxtPassword" || txt.Name == "TxtDuplicatepassword")
            {
                if (txt.ForeColor == Color.Black)
                    txt.PasswordChar = '*';
                else
                    txt.PasswordChar = '\0';
            }
        }

        /// <summary>
        /// The hover and leave handlers swap each button's background image between its normal and
        /// highlighted variants.
        /// </summary>
        private void BtnRegister_MouseHover(object sender, EventArgs e)
        {
            ((Button)sender).BackgroundImage = global::Administration.Properties.Resources.RounBack1_s;
        }

        private void BtnRegister_MouseLeave(object sender, EventArgs e)
        {
            ((Button)sender).BackgroundImage = global::Administration.Properties.Resources.RounBack1_n;
        }

        private void BtnGetVerificationCode_MouseHover(object sender, EventArgs e)
        {
            ((Button)sender).BackgroundImage = global::Administration.Properties.Resources.RounBack_s;
        }

        private void BtnGetVerificationCode_MouseLeave(object sender, EventArgs e)
        {
            ((Button)sender).BackgroundImage = global::Administration.Properties.Resources.RounBack;
        }

        #endregion

        #region 窗体设计器生成的代码

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the components container when disposing is true, then lets the base form
        /// dispose.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Besides the layout, this sets BtnGetVerificationCode.Tag to "true", the unlocked state
        /// the code-request handler checks. It also wires the Enter and Leave handlers on all four
        /// text boxes.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormRegister));
            this.BtnRegister = new System.Windows.Forms.Button();
            this.BtnReturn = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.CloseWindow = new System.Windows.Forms.Panel();
            this.panel12 = new System.Windows.Forms.Panel();
            this.TxtDuplicatepassword = new System.Windows.Forms.TextBox();
            this.panel4 = new System.Windows.Forms.Panel();
            this.panel10 = new System.Windows.Forms.Panel();
            this.TxtPassword = new System.Windows.Forms.TextBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel6 = new System.Windows.Forms.Panel();
            this.BtnGetVerificationCode = new System.Windows.Forms.Button();
            this.panel7 = new System.Windows.Forms.Panel();
            this.TxtVerificationCode = new System.Windows.Forms.TextBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.TxtPhoneNumber = new System.Windows.Forms.TextBox();
            this.panel1.SuspendLayout();
            this.panel12.SuspendLayout();
            this.panel10.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // BtnRegister
            // 
            this.BtnRegister.BackColor = System.Drawing.Color.White;
            this.BtnRegister.BackgroundImage = global::Administration.Properties.Resources.RounBack1_n;
            resources.ApplyResources(this.BtnRegister, "BtnRegister");
            this.BtnRegister.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.BtnRegister.FlatAppearance.BorderSize = 0;
            this.BtnRegister.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.BtnRegister.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.BtnRegister.ForeColor = System.Drawing.Color.White;
            this.BtnRegister.Name = "BtnRegister";
            this.BtnRegister.UseVisualStyleBackColor = false;
            this.BtnRegister.Click += new System.EventHandler(this.BtnRegister_Click);
            this.BtnRegister.MouseLeave += new System.EventHandler(this.BtnRegister_MouseLeave);
            this.BtnRegister.MouseHover += new System.EventHandler(this.BtnRegister_MouseHover);
            // 
            // BtnReturn
            // 
            this.BtnReturn.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.BtnReturn.FlatAppearance.BorderSize = 0;
            this.BtnReturn.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.BtnReturn.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.BtnReturn, "BtnReturn");
            this.BtnReturn.Name = "BtnReturn";
            this.BtnReturn.UseVisualStyleBackColor = true;
            this.BtnReturn.Click += new System.EventHandler(this.CloseWindow_Click);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.CloseWindow);
            this.panel1.Controls.Add(this.panel12);
            this.panel1.Controls.Add(this.BtnRegister);
            this.panel1.Controls.Add(this.panel10);
            this.panel1.Controls.Add(this.BtnReturn);
            this.panel1.Controls.Add(this.panel6);
            this.panel1.Controls.Add(this.panel3);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // CloseWindow
            // 
            this.CloseWindow.BackgroundImage = global::Administration.Properties.Resources.SignIn_Close_n;
            resources.ApplyResources(this.CloseWindow, "CloseWindow");
            this.CloseWindow.Name = "CloseWindow";
            this.CloseWindow.Click += new System.EventHandler(this.CloseWindow_Click);
            this.CloseWindow.MouseEnter += new System.EventHandler(this.CloseWindow_MouseEnter);
            this.CloseWindow.MouseLeave += new System.EventHandler(this.CloseWindow_MouseLeave);
            // 
            // panel12
            // 
            this.panel12.BackgroundImage = global::Administration.Properties.Resources.SignIn_ComBg;
            resources.ApplyResources(this.panel12, "panel12");
            this.panel12.Controls.Add(this.TxtDuplicatepassword);
            this.panel12.Controls.Add(this.panel4);
            this.panel12.Name = "panel12";
            // 
            // TxtDuplicatepassword
            // 
            this.TxtDuplicatepassword.BackColor = System.Drawing.Color.White;
            this.TxtDuplicatepassword.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.TxtDuplicatepassword, "TxtDuplicatepassword");
            this.TxtDuplicatepassword.ForeColor = System.Drawing.Color.FromArgb(150, 150, 150);
            this.TxtDuplicatepassword.Name = "TxtDuplicatepassword";
            this.TxtDuplicatepassword.TextChanged += new System.EventHandler(this.TxtDuplicatepassword_TextChanged);
            this.TxtDuplicatepassword.Enter += new System.EventHandler(this.Txt_Enter);
            this.TxtDuplicatepassword.Leave += new System.EventHandler(this.Txt_Leave);
            // 
            // panel4
            // 
            this.panel4.BackgroundImage = global::Administration.Properties.Resources.SignIn_Password;
            resources.ApplyResources(this.panel4, "panel4");
            this.panel4.Name = "panel4";
            // 
            // panel10
            // 
            this.panel10.BackgroundImage = global::Administration.Properties.Resources.SignIn_ComBg;
            resources.ApplyResources(this.panel10, "panel10");
            this.panel10.Controls.Add(this.TxtPassword);
            this.panel10.Controls.Add(this.panel2);
            this.panel10.Name = "panel10";
            // 
            // TxtPassword
            // 
            this.TxtPassword.BackColor = System.Drawing.Color.White;
            this.TxtPassword.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.TxtPassword, "TxtPassword");
            this.TxtPassword.ForeColor = System.Drawing.Color.FromArgb(150, 150, 150);
            this.TxtPassword.Name = "TxtPassword";
            this.TxtPassword.Enter += new System.EventHandler(this.Txt_Enter);
            this.TxtPassword.Leave += new System.EventHandler(this.Txt_Leave);
            // 
            // panel2
            // 
            this.panel2.BackgroundImage = global::Administration.Properties.Resources.SignIn_Password;
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.Name = "panel2";
            // 
            // panel6
            // 
            this.panel6.BackgroundImage = global::Administration.Properties.Resources.SignIn_ComBg;
            resources.ApplyResources(this.panel6, "panel6");
            this.panel6.Controls.Add(this.BtnGetVerificationCode);
            this.panel6.Controls.Add(this.panel7);
            this.panel6.Controls.Add(this.TxtVerificationCode);
            this.panel6.Name = "panel6";
            // 
            // BtnGetVerificationCode
            // 
            this.BtnGetVerificationCode.BackgroundImage = global::Administration.Properties.Resources.RounBack;
            resources.ApplyResources(this.BtnGetVerificationCode, "BtnGetVerificationCode");
            this.BtnGetVerificationCode.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.BtnGetVerificationCode.FlatAppearance.BorderSize = 0;
            this.BtnGetVerificationCode.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.BtnGetVerificationCode.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.BtnGetVerificationCode.ForeColor = System.Drawing.Color.White;
            this.BtnGetVerificationCode.Name = "BtnGetVerificationCode";
            this.BtnGetVerificationCode.Tag = "true";
            this.BtnGetVerificationCode.UseVisualStyleBackColor = true;
            this.BtnGetVerificationCode.Click += new System.EventHandler(this.BtnGetVerificationCode_Click);
            this.BtnGetVerificationCode.MouseLeave += new System.EventHandler(this.BtnGetVerificationCode_MouseLeave);
            this.BtnGetVerificationCode.MouseHover += new System.EventHandler(this.BtnGetVerificationCode_MouseHover);
            // 
            // panel7
            // 
            this.panel7.BackgroundImage = global::Administration.Properties.Resources.SignIn_VerificationCode;
            resources.ApplyResources(this.panel7, "panel7");
            this.panel7.Name = "panel7";
            // 
            // TxtVerificationCode
            // 
            this.TxtVerificationCode.BackColor = System.Drawing.Color.White;
            this.TxtVerificationCode.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.TxtVerificationCode, "TxtVerificationCode");
            this.TxtVerificationCode.ForeColor = System.Drawing.Color.FromArgb(150, 150, 150);
            this.TxtVerificationCode.Name = "TxtVerificationCode";
            this.TxtVerificationCode.TextChanged += new System.EventHandler(this.TxtVerificationCode_TextChanged);
            this.TxtVerificationCode.Enter += new System.EventHandler(this.Txt_Enter);
            this.TxtVerificationCode.Leave += new System.EventHandler(this.Txt_Leave);
            // 
            // panel3
            // 
            this.panel3.BackgroundImage = global::Administration.Properties.Resources.SignIn_ComBg;
            resources.ApplyResources(this.panel3, "panel3");
            this.panel3.Controls.Add(this.panel5);
            this.panel3.Controls.Add(this.TxtPhoneNumber);
            this.panel3.Name = "panel3";
            // 
            // panel5
            // 
            this.panel5.BackgroundImage = global::Administration.Properties.Resources.SignIn_Phone;
            resources.ApplyResources(this.panel5, "panel5");
            this.panel5.Name = "panel5";
            // 
            // TxtPhoneNumber
            // 
            this.TxtPhoneNumber.BackColor = System.Drawing.Color.White;
            this.TxtPhoneNumber.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.TxtPhoneNumber, "TxtPhoneNumber");
            this.TxtPhoneNumber.ForeColor = System.Drawing.Color.FromArgb(150, 150, 150);
            this.TxtPhoneNumber.Name = "TxtPhoneNumber";
            this.TxtPhoneNumber.Enter += new System.EventHandler(this.Txt_Enter);
            this.TxtPhoneNumber.Leave += new System.EventHandler(this.Txt_Leave);
            // 
            // FormRegister
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackColor = System.Drawing.Color.FromArgb(200, 200, 200);
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FormRegister";
            this.panel1.ResumeLayout(false);
            this.panel12.ResumeLayout(false);
            this.panel12.PerformLayout();
            this.panel10.ResumeLayout(false);
            this.panel10.PerformLayout();
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Controls created by InitializeComponent; Txt_Leave also matches the text boxes by their
        /// Name strings, so each Name must agree with the case labels there.
        /// </summary>
        private System.Windows.Forms.Panel CloseWindow;
        private System.Windows.Forms.Button BtnGetVerificationCode;
        private System.Windows.Forms.TextBox TxtPassword;
        private System.Windows.Forms.TextBox TxtPhoneNumber;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Button BtnRegister;
        private System.Windows.Forms.TextBox TxtDuplicatepassword;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Button BtnReturn;
        private System.Windows.Forms.TextBox TxtVerificationCode;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Panel panel10;
        private System.Windows.Forms.Panel panel12;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panel1;

        #endregion
    }
}
