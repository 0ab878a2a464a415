/*
 * Runs a borderless dialog that resets an account's password by email or by phone: the user asks
 * for a verification code, then submits the code with a new password. Both request handlers read
 * the account box, pick email or phone, fill one of three request objects kept as fields, sign it,
 * post every field as a form to SignInPublic.GeturlRegister and read a JSON reply with Success and
 * Reason. The TextChanged handlers copy box text into the reset request as the user types.
 * Txt_Enter and Txt_Leave swap grey placeholder text in and out, using each box's Tag as an
 * "edited" flag. After a code is sent, a worker thread counts down on the send button and unlocks
 * it through its Tag.
 */
using NorviTra.SignIn;
using Administration.helper;
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Drawing;
using System.Net;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace SignIn.Forms
{
    public partial class FormResetPassword : Form
    {

        public FormResetPassword()
        {
            #region 语言配置
            // The UI culture must be set before InitializeComponent, because ApplyResources there
            // loads the localized texts and layout for whatever culture is current at that moment.
            Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo(SignInLanguageAdmin.LanguageMappingTable(SignInLanguageAdmin._DefaultLanguage));
            InitializeComponent();
            #endregion
            // Init runs after InitializeComponent because it writes placeholder text into text
            // boxes that only exist once the designer code has created them.
            Init();
            this.ShowInTaskbar = false;
        }

        #region 全局变量
        /// <summary>
        /// The three request objects are built once in Init and reused for every click; each send
        /// overwrites timestamp, signature and the account fields, so values from an earlier
        /// attempt can remain in fields that a later path does not set.
        /// </summary>
        NorviTra.SignIn.SignInStruct.ResetPassword resetPassword;
        NorviTra.SignIn.SignInStruct.MailboxVerification verificationCodeEmail;
        NorviTra.SignIn.SignInStruct.VerificationCode verificationCodePhone;
        #endregion


        #region 初始化
        /// <summary>
        /// 初始化
        /// </summary>
        private void Init()
        {
            #region 修改密码请求结构体
            // Fields start as empty strings rather than null because the signing and posting loops
            // call ToString on every field value. This object must exist before the placeholder
            // texts are set below, since setting Text fires the TextChanged handlers that write
            // into it.
            resetPassword = new SignInStruct.ResetPassword()
            {
                signature = "",
                requestType = "HS",
                fun = "UpdatePassword",
                appId = SignInStruct.appId,
                email = "",
                code = "",
                accountType = "Email",
                newPwd = "",
                phone = "",
            };
            #endregion
            #region 发送邮箱验证码请求结构体
            // The signing and posting loops send this object's event_ field under the name "event"
            // and leave its other field names unchanged.
            verificationCodeEmail = new SignInStruct.MailboxVerification()
            {
                signature = "",
                requestType = "HS",
                fun = "SendVerifycodeRetrievePwdEmail",
                appId = SignInStruct.appId,
                event_ = 2
            };
            #endregion
            #region 发送手机验证码请求结构体
            verificationCodePhone = new SignInStruct.VerificationCode()
            {
                signature = "",
                requestType = "HS",
                fun = "SendSMSVerifycode",
                appId = SignInStruct.appId,
                smsType = "Email",
            };
            #endregion
            // Each box starts with its placeholder text. Because the TextChanged handlers are
            // already attached, this also sets resetPassword.newPwd and resetPassword.code to the
            // placeholder strings until the user types.
            TxtPhoneNumber.Text = PublicLanguage._Account;
            TxtVerificationCode.Text = PublicLanguage._IdentifyingCode;
            TxtPassword.Text = PublicLanguage._Password;
            TxtDuplicatepassword.Text = PublicLanguage._ConfirmPassword;
            // The grey colour marks placeholder text. Txt_Leave restores both the grey colour and
            // the placeholder when a box is left empty.
            TxtDuplicatepassword.ForeColor = TxtPassword.ForeColor = TxtVerificationCode.ForeColor = TxtPhoneNumber.ForeColor = Color.LightGray;
            // Tag "0" means "not edited yet". It fails bool.TryParse in Txt_Enter, so the
            // placeholder is cleared on first focus, while "true", set by Txt_Leave after real
            // input, keeps the typed text.
            TxtDuplicatepassword.Tag = TxtPassword.Tag = TxtVerificationCode.Tag = TxtPhoneNumber.Tag = "0";
        }
        #endregion
        #region 关闭界面按钮监听
        private void CloseWindow_Click(object sender, EventArgs e)
        {
            this.Dispose();
            this.Close();
        }
        #endregion
        #region 提交修改按钮监听
        /// <summary>
        /// 提交修改按钮监听
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnRegister_Click(object sender, EventArgs e)
        {
            try
            {
                if (resetPassword.code != TxtVerificationCode.Text)
                {
                    Public.Tipsshow(PublicLanguage._ErrorVerificationCode);
                    return;
                }
                // The allowed length is 6 to 16 characters, both ends included. For example,
                // "abc12" (5) is rejected and a 16-character password passes. newPwd holds the
                // text of whichever password box changed last.
                if (resetPassword.newPwd.Length < 6 || resetPassword.newPwd.Length > 16)
                {
                    Public.Tipsshow(PublicLanguage._Plsbb);
                    return;
                }
                // Once both boxes hold the same text, newPwd equals either of them, whichever box
                // the user typed in last.
                if (TxtPassword.Text != TxtDuplicatepassword.Text)
                {
                    Public.Tipsshow(PublicLanguage._PasswordsDiffer);
                    return;
                }
                string ResponseStr = "";
                SignInJson.RegistrationReturn proceeds;
                if (SignInPublic.IsEmail(TxtPhoneNumber.Text.Replace(" ", "")))
                {
                    // accountType and email are set before timestamp and signature, so the
                    // signature covers the values that are actually posted.
                    resetPassword.accountType = "Email";
                    resetPassword.email = TxtPhoneNumber.Text.Replace(" ", "");
                    // These ServicePointManager settings apply to the whole process and must be in
                    // place before UploadValues. Only TLS 1.2 is enabled for the connection.
                    System.Net.ServicePointManager.Expect100Continue = true;
                    System.Net.ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
                    resetPassword.timestamp = SignInPublic.GettimeStamp(DateTime.Now);
                    // SortedDictionary orders the keys by name, so the signed content does not
                    // depend on the order in which reflection returns the fields.
                    IDictionary<string, string> SortedDictionary = new SortedDictionary<string, string>();
                    foreach (System.Reflection.FieldInfo F in resetPassword.GetType().GetFields())
                    {
                        // The signature field is never signed itself. Its slot in the sorted set
                        // is taken by "key" with the app key, and the key is not posted, only
                        // mixed into the hash.
                        if (F.Name == "signature")
                        {
                            SortedDictionary.Add("key", SignInStruct.appKey);
                        }
                        else
                        {
                            SortedDictionary.Add(F.Name, F.GetValue(resetPassword).ToString());
                        }
                    }
                    // The signature is stored before PostVars is built, so the posted signature
                    // field carries this fresh hash and not the empty or earlier value.
                    resetPassword.signature = SignInPublic.SHA(SignInPublic.GetSignContent(SortedDictionary));
                    System.Collections.Specialized.NameValueCollection PostVars = new System.Collections.Specialized.NameValueCollection();
                    foreach (System.Reflection.FieldInfo F in resetPassword.GetType().GetFields())
                    {
                        PostVars.Add(F.Name, F.GetValue(resetPassword).ToString());
                    }
                    using WebClient myWebClient = new WebClient();
                    // The Accept-Language header uses the same language mapping that set the UI
                    // culture in the constructor.
                    myWebClient.Headers.Add("Accept-Language", SignInLanguageAdmin.LanguageMappingTable(SignInLanguageAdmin._DefaultLanguage));
                    // UploadValues blocks the UI thread until the server replies. An HTTP error
                    // status is raised as a WebException, whose message the catch block below
                    // checks.
                    byte[] responseArray = myWebClient.UploadValues(SignInPublic.GeturlRegister, "POST", PostVars);
                    ResponseStr = System.Text.Encoding.UTF8.GetString(responseArray);
                }
                else if (SignInPublic.IsPhoneNumber(TxtPhoneNumber.Text.Replace(" ", "")))
                {
                    resetPassword.accountType = "Phone";
                    // In phone mode a fixed email value is posted alongside the phone number, and
                    // it is included in the signature like every other field.
                    resetPassword.email = "user@example.com";
                    resetPassword.phone = TxtPhoneNumber.Text.Replace(" ", "");
                    resetPassword.timestamp = SignInPublic.GettimeStamp(DateTime.Now);
                    IDictionary<string, string> SortedDictionary = new SortedDictionary<string, string>();
                    foreach (System.Reflection.FieldInfo F in resetPassword.GetType().GetFields())
                    {
                        if (F.Name == "signature")
                        {
                            SortedDictionary.Add("key", SignInStruct.appKey);
                        }
                        else
                        {
                            SortedDictionary.Add(F.Name, F.GetValue(resetPassword).ToString());
                        }
                    }
                    //加密
                    resetPassword.signature = SignInPublic.SHA(SignInPublic.GetSignContent(SortedDictionary));
                    System.Collections.Specialized.NameValueCollection PostVars = new System.Collections.Specialized.NameValueCollection();

                    foreach (System.Reflection.FieldInfo F in resetPassword.GetType().GetFields())
                    {
                        PostVars.Add(F.Name, F.GetValue(resetPassword).ToString());
                    }
                    using WebClient myWebClient = new WebClient();
                    // Here the protocol settings come after the WebClient is created, but they are
                    // still set before UploadValues, which is what matters.
                    System.Net.ServicePointManager.Expect100Continue = true;
                    System.Net.ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;

                    myWebClient.Headers.Add("Accept-Language", SignInLanguageAdmin.LanguageMappingTable(SignInLanguageAdmin._DefaultLanguage));
                    byte[] responseArray = myWebClient.UploadValues(SignInPublic.GeturlRegister, "POST", PostVars);
                    ResponseStr = System.Text.Encoding.UTF8.GetString(responseArray);
                }
                else
                {
                    Public.Tipsshow(PublicLanguage._Petca);
                    return;
                }
                // The reply is expected to be JSON with Success and Reason. Success is compared as
                // text in any case, so "True" and "true" both count as success.
                proceeds = Newtonsoft.Json.JsonConvert.DeserializeObject<SignInJson.RegistrationReturn>(ResponseStr);
                // Reason is shown whether the reset succeeded or failed. The dialog closes only on
                // success, leaving the user's input in place for a retry otherwise.
                Public.Tipsshow(proceeds.Reason);
                if (proceeds.Success.ToLower() == "true")
                {
                    this.Close();
                }
            }
            catch (Exception ex)
            {
                // Messages containing "404", "500" or the string 登录 are replaced with a generic
                // network error text, and any other message is shown as it is.
                if (SignInPublic.IShttp)
                {
                    if (ex.Message.Contains("404") || ex.Message.Contains("500") || ex.Message.Contains("登录"))
                        Public.Tipsshow(PublicLanguage._NetStatusError);
                    else
                        Public.Tipsshow(ex.Message);
                }
                else
                {
                    // When IShttp is false, the handler sets it and runs itself once more. A
                    // second failure then takes the branch above, so this retries only once.
                    SignInPublic.IShttp = true;
                    BtnRegister_Click(null, null);
                }
                // The error is logged after either branch. With a retry, the inner call logs its
                // own failure first.
                SimpleLog.Log(ex.Message);
            }
        }
        #endregion
        #region 获取验证码按钮监听
        /// <summary>
        /// 获取验证码按钮监听
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnGetVerificationCode_Click(object sender, EventArgs e)
        {
            // The Tag is the send lock: "true", set by the designer and by Timer when it finishes,
            // allows a request, and "0" blocks clicks while a countdown runs.
            if (BtnGetVerificationCode.Tag.ToString() == "true")
            {
                try
                {
                    string ResponseStr = "";
                    SignInJson.RegistrationReturn proceeds;
                    // Uses the same signing scheme as the reset request: fields sorted by name,
                    // signature replaced by the app key, SHA over the joined content, then every
                    // field posted.
                    if (SignInPublic.IsEmail(TxtPhoneNumber.Text.Replace(" ", "")))
                    {
                        verificationCodeEmail.email = TxtPhoneNumber.Text.Replace(" ", "");
                        verificationCodeEmail.timestamp = SignInPublic.GettimeStamp(DateTime.Now);
                        IDictionary<string, string> SortedDictionary = new SortedDictionary<string, string>();
                        foreach (System.Reflection.FieldInfo F in verificationCodeEmail.GetType().GetFields())
                        {
                            if (F.Name == "signature")
                            {
                                SortedDictionary.Add("key", SignInStruct.appKey);
                            }
                            else if (F.Name == "event_")
                            {
                                // event_ is renamed to "event" both here and when posting, so the
                                // signed name and the posted name match.
                                SortedDictionary.Add("event", F.GetValue(verificationCodeEmail).ToString());
                            }
                            else
                            {
                                SortedDictionary.Add(F.Name, F.GetValue(verificationCodeEmail).ToString());
                            }
                        }
                        verificationCodeEmail.signature = SignInPublic.SHA(SignInPublic.GetSignContent(SortedDictionary));
                        NameValueCollection PostVars = new NameValueCollection();
                        foreach (FieldInfo F in verificationCodeEmail.GetType().GetFields())
                        {
                            if (F.Name == "event_")
                                PostVars.Add("event", F.GetValue(verificationCodeEmail).ToString());
                            else
                                PostVars.Add(F.Name, F.GetValue(verificationCodeEmail).ToString());
                        }
                        using WebClient myWebClient = new WebClient();
                        System.Net.ServicePointManager.Expect100Continue = true;
                        System.Net.ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;

                        myWebClient.Headers.Add("Accept-Language", SignInLanguageAdmin.LanguageMappingTable(SignInLanguageAdmin._DefaultLanguage));
                        byte[] responseArray = myWebClient.UploadValues(SignInPublic.GeturlRegister, "POST", PostVars);
                        ResponseStr = System.Text.Encoding.UTF8.GetString(responseArray);
                    }
                    else if (SignInPublic.IsPhoneNumber(TxtPhoneNumber.Text.Replace(" ", "")))
                    {
                        // For phone requests all field names are signed and posted as they are,
                        // without renaming.
                        verificationCodePhone.phone = TxtPhoneNumber.Text.Replace(" ", "");
                        verificationCodePhone.timestamp = SignInPublic.GettimeStamp(DateTime.Now);
                        IDictionary<string, string> SortedDictionary = new SortedDictionary<string, string>();
                        foreach (System.Reflection.FieldInfo F in verificationCodePhone.GetType().GetFields())
                        {
                            if (F.Name == "signature")
                            {
                                SortedDictionary.Add("key", SignInStruct.appKey);
                            }
                            else
                            {
                                SortedDictionary.Add(F.Name, F.GetValue(verificationCodePhone).ToString());
                            }
                        }
                        verificationCodePhone.signature = SignInPublic.SHA(SignInPublic.GetSignContent(SortedDictionary));
                        System.Collections.Specialized.NameValueCollection PostVars = new System.Collections.Specialized.NameValueCollection();
                        foreach (System.Reflection.FieldInfo F in verificationCodePhone.GetType().GetFields())
                        {
                            PostVars.Add(F.Name, F.GetValue(verificationCodePhone).ToString());
                        }
                        using WebClient myWebClient = new WebClient();
                        System.Net.ServicePointManager.Expect100Continue = true;
                        System.Net.ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;

                        myWebClient.Headers.Add("Accept-Language", SignInLanguageAdmin.LanguageMappingTable(SignInLanguageAdmin._DefaultLanguage));
                        byte[] responseArray = myWebClient.UploadValues(SignInPublic.GeturlRegister, "POST", PostVars);
                        ResponseStr = System.Text.Encoding.UTF8.GetString(responseArray);
                    }
                    else
                    {
                        Public.Tipsshow(PublicLanguage._Petca);
                        return;
                    }
                    proceeds = Newtonsoft.Json.JsonConvert.DeserializeObject<SignInJson.RegistrationReturn>(ResponseStr);
                    // A failed send shows Reason and leaves the Tag at "true", so the user can try
                    // again at once.
                    if (proceeds.Success.ToLower() == "true")
                    {
                        // The countdown runs on its own thread so the UI thread stays responsive
                        // during the one-second sleeps. It is started with 60 seconds, and the
                        // button is locked here first, so a second click cannot send again.
                        BtnGetVerificationCode.Tag = "0";
                        // Timer takes its start value as an object, so it is boxed here and
                        // unboxed with an int cast inside Timer.
                        Thread thread = new Thread(new ParameterizedThreadStart(Timer));
                        thread.Start(60);
                    }
                    else
                    {
                        Public.Tipsshow(proceeds.Reason);
                    }

                }
                catch (Exception ex)
                {
                    if (SignInPublic.IShttp)
                    {
                        if (ex.Message.Contains("404") || ex.Message.Contains("500") || ex.Message.Contains("登录"))
                            Public.Tipsshow(PublicLanguage._NetStatusError);
                        else
                            Public.Tipsshow(ex.Message);
                    }
                    else
                    {
                        SignInPublic.IShttp = true;
                        // Same retry-once rule as the submit handler, but here the exception is
                        // not logged.
                        BtnGetVerificationCode_Click(null, null);
                    }
                }
            }
        }

        #endregion

        #region  用户名文本框单击监听
        /// <summary>
        /// 用户名文本框单击监听
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TxtPhoneNumber_Click(object sender, EventArgs e)
        {
            // Clears the box only while it still shows the placeholder, so a click never wipes
            // real input.
            if (TxtPhoneNumber.Text == PublicLanguage._Account)
            {
                TxtPhoneNumber.Text = "";
            }
        }
        #endregion
        #region  密码文本框单击监听
        /// <summary>
        /// 密码文本框单击监听
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TxtPassword_Click(object sender, EventArgs e)
        {
            if (TxtPassword.Text == PublicLanguage._Password)
            {
                TxtPassword.Text = "";
            }
        }
        #endregion
        #region  验证码文本框单击监听
        /// <summary>
        /// 验证码文本框单击监听
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TxtVerificationCode_Click(object sender, EventArgs e)
        {
            if (TxtVerificationCode.Text == PublicLanguage._IdentifyingCode)
            {
                TxtVerificationCode.Text = "";
            }

        }
        #endregion
        #region  确认密码文本框单击监听
        /// <summary>
        /// 确认密码文本框单击监听
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TxtDuplicatepassword_Click(object sender, EventArgs e)
        {
            if (TxtDuplicatepassword.Text == PublicLanguage._ConfirmPassword)
            {
                TxtDuplicatepassword.Text = "";
            }
        }
        #endregion
        #region 监听文本改变
        /// <summary>
        /// 密码文本框文本改变调用本函数
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TxtPassword_TextChanged(object sender, EventArgs e)
        {
            // The reset request always holds the latest text of this box, with no further step
            // needed before submitting.
            resetPassword.newPwd = TxtPassword.Text;
        }
        /// <summary>
        /// 确认密码文本框文本改变调用本函数
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TxtDuplicatepassword_TextChanged(object sender, EventArgs e)
        {
            // Writes the same newPwd field as the password box, so whichever of the two boxes
            // changed last decides the value.
            resetPassword.newPwd = TxtDuplicatepassword.Text;
        }
        /// <summary>
        /// 验证码文本框文本改变调用本函数 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TxtVerificationCode_TextChanged(object sender, EventArgs e)
        {
            // Keeps resetPassword.code equal to the code box, including the placeholder text set
            // in Init and Txt_Leave.
            resetPassword.code = TxtVerificationCode.Text;
        }
        #endregion
        #region 验证码定时器
        /// <summary>
        /// Runs on a worker thread. Each step lowers the count and then sleeps one second, so a
        /// start of 60 shows 59 down to 0 over about 60 seconds before the button is unlocked.
        /// </summary>
        private void Timer(object time)
        {
            try
            {
                int t = (int)time;
                // Locks the button again from this thread. The click handler has already set the
                // same value before starting the thread.
                BtnGetVerificationCode.Tag = "0";
                while (t > 0)
                {
                    t--;
                    // Changes from this worker thread must be marshalled to the UI thread with
                    // Invoke. The else branch only runs if Timer is called on the UI thread.
                    if (BtnGetVerificationCode.InvokeRequired)
                    {
                        // _RIS is a text template whose "{0}" is replaced by the seconds left. For
                        // example, with t = 59 the button shows the template with 59 in place of
                        // {0}.
                        Action<string> actionDelegate = (x) => { BtnGetVerificationCode.Text = PublicLanguage._RIS.Replace("{0}", x); };
                        BtnGetVerificationCode.Invoke(actionDelegate, t.ToString());
                    }
                    else
                    {
                        BtnGetVerificationCode.Text = PublicLanguage._RIS.Replace("{0}", t.ToString());
                    }
                    Thread.Sleep(1000);

                }
                // Restoring the text and setting the Tag back to "true" in one UI-thread call
                // unlocks the button for the next send.
                Action action1 = () => { BtnGetVerificationCode.Text = PublicLanguage._SendVerificationCode; BtnGetVerificationCode.Tag = "true"; };
                this.Invoke(action1);
            }
            catch (Exception e)
            {
                // If the form is closed during the countdown, Invoke on the disposed controls
                // throws. This ends the thread with only a log entry, and no button is restored.
                SimpleLog.Log(e.Message);
            }
        }
        #endregion
        #region 重新登录按钮监听
        /// <summary>
        /// 重新登录按钮监听
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnReturn_Click(object sender, EventArgs e)
        {
            // Closes the dialog without sending anything. Typed values are lost with the form.
            this.Close();
        }
        #endregion
        #region 文本框进入和离开用户名输入框事件
        /// <summary>
        /// 文本框进入和离开用户名输入框事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Txt_Enter(object sender, EventArgs e)
        {
            // Shared by all four text boxes, so sender is always one of them.
            TextBox txt = (TextBox)sender;
            bool entered;
            // A Tag that is not "true", for example the initial "0", fails the parse or parses to
            // false, so the placeholder is cleared. A Tag of "true" keeps the user's earlier
            // input.
            if (!bool.TryParse(txt.Tag.ToString(), out entered) || !entered)
            {
                txt.Text = "";
            }
            txt.ForeColor = Color.Black;
            if (txt.Name == "TxtPassword" || txt.Name == "TxtDuplicatepassword")
            {
                // The colour was just set to black, so password boxes are always masked with '*'
                // when they get focus.
                if (txt.ForeColor == Color.Black) txt.PasswordChar = '*'; else txt.PasswordChar = '\0';
            }
        }
        private void Txt_Leave(object sender, EventArgs e)
        {
            TextBox txt = (TextBox)sender;
            // An empty box gets its placeholder back, matched by control name, and is marked
            // unedited again with Tag "0".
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
                txt.Tag = "0";
            }
            else
            {
                // Any remaining text counts as real input, so Txt_Enter keeps it on the next
                // focus.
                txt.Tag = "true";
            }
            if (txt.Name == "TxtPassword" || txt.Name == "TxtDuplicatepassword")
            {
                // Password boxes showing the grey placeholder are unmasked so the hint can be
                // read, while boxes with black typed text stay masked.
                if (txt.ForeColor == Color.Black) txt.PasswordChar = '*'; else txt.PasswordChar = '\0';
            }
        }
        #endregion

        #region 按钮UI监听
        /// <summary>
        /// 按钮UI监听
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnSure_MouseHover(object sender, EventArgs e)
        {
            ((Button)sender).BackgroundImage = Administration.Properties.Resources.RounBack1_s;
        }

        /// <summary>
        /// Restores the normal image set by the designer, undoing the highlight that the hover
        /// handler sets.
        /// </summary>
        private void BtnSure_MouseLeave(object sender, EventArgs e)
        {
            ((Button)sender).BackgroundImage = Administration.Properties.Resources.RounBack1_n;
        }
        /// <summary>
        /// Switches the send button to its highlighted image. The leave handler below restores the
        /// normal one.
        /// </summary>
        private void BtnGetVerificationCode_MouseHover(object sender, EventArgs e)
        {
            ((Button)sender).BackgroundImage = Administration.Properties.Resources.RounBack_s;
        }

        /// <summary>
        /// Restores the normal image that the designer gave the send button.
        /// </summary>
        private void BtnGetVerificationCode_MouseLeave(object sender, EventArgs e)
        {
            ((Button)sender).BackgroundImage = Administration.Properties.Resources.RounBack;
        }
        #endregion

    }
}
