/*
 * Runs sign-in against a remote account service, either through the FormLogIn dialog or silently
 * from saved settings. Each entry point first writes appKey, appId and related values into static
 * fields of SignInStruct and SignInLanguageAdmin, which act as shared state for every later step.
 * AutoSignin builds a login struct, signs its reflected fields with GetSignContent and SHA, posts
 * them to SignInPublic.GeturlRegister and, on success, stores the returned profile in
 * SignInPublic's statics. The full Signin overload reads those same statics back into its out
 * parameters after the dialog closes with OK. Errors are logged through SimpleLog and reported as
 * false.
 */
using Administration.helper;

using Newtonsoft.Json;
using SignIn.Forms;
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Drawing;
using System.Net;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text;
using System.Windows.Forms;

namespace NorviTra.SignIn
{
    public class SignInLogIn
    {
        /// <summary>
        /// 语言版本{Ch（中文），En（英文）}
        /// </summary>
        /// <returns>true登录成功</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool Signin(string languge,string appKey,string appId,Color Back, out string accountNumber, out string userId, out string head_pic, out string phone, out string email, out string token, out string userName)
        {
            // Maps the caller's language label to a code: the Chinese labels become codes, and any
            // other text, such as "En", passes through unchanged to the next step.
            switch (languge)
            {
                case "中":
                    languge = "Ch";
                    break;
                case "中文":
                    languge = "Ch";
                    break;
                case "英":
                    languge = "En";
                    break;
                case "日":
                    languge = "Jp";
                    break;
                case "韩":
                    languge = "Kr";
                    break;
                default:
                    break;
            }
            // Only "Ch" survives. Every other value becomes "En", including "Jp" and "Kr" from the
            // switch and any unknown text, so the default language is always one of those two.
            // Example: "日" becomes "Jp", then "En".
            languge = (languge == "Ch") ? languge : "En";

            // C# requires every out parameter to be assigned on each return path, including the
            // false returns from a cancelled dialog or the catch block. Because of these
            // assignments, callers see empty strings rather than unassigned values.
            accountNumber = string.Empty;
            userId = string.Empty;
            head_pic = string.Empty;
            phone = string.Empty;
            email = string.Empty;
            token = string.Empty;
            userName = string.Empty;
            try
            {
                // These values go into shared statics before the form is created, because
                // FormLogIn is constructed without arguments. They stay set after this method
                // returns.
                NorviTra.SignIn.SignInStruct.appKey = appKey;
                NorviTra.SignIn.SignInStruct.appId = appId;
                NorviTra.SignIn.SignInStruct.BackgroundColor = Back;
                NorviTra.SignIn.SignInLanguageAdmin._DefaultLanguage = languge;
                // The using block disposes the dialog after ShowDialog returns, whether it closes
                // with OK, with another result or with an exception.
                using (FormLogIn f = new FormLogIn())
                {
                    f.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
                    // Only DialogResult.OK counts as a sign-in. Cancel, closing the window or any
                    // other result returns false, and the out values stay empty.
                    if (f.ShowDialog() == DialogResult.OK)
                    {
                        // Results are read from shared statics, not from the form: the account
                        // number from SignInStruct and the profile fields from SignInPublic.
                        // AutoSignin fills these same fields after a successful request.
                        accountNumber = NorviTra.SignIn.SignInStruct.accountNumber;
                        userId = SignInPublic.userId;
                        head_pic = SignInPublic.head_pic;
                        token = SignInPublic.token;
                        phone = SignInPublic.phone;
                        userName = SignInPublic.userName;
                        email = SignInPublic.email;
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
            }
            catch(Exception e)
            {
                // Any exception, including one thrown while building or showing the dialog, is
                // written to the log file and turned into false.
                SimpleLog.Log(e);
                return false;
            }
        }

        /// <summary>
        /// 中文界面登录
        /// </summary>
        /// <param name="appKey"></param>
        /// <param name="appId"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool Signin(string appKey, string appId)
        {
            // Same dialog flow, with Chinese as the fixed language. BackgroundColor is not
            // touched, so it keeps the static default or whatever an earlier call set. No profile
            // data is returned; callers read SignInPublic and SignInStruct themselves.
            try
            {
                NorviTra.SignIn.SignInStruct.appKey = appKey;
                NorviTra.SignIn.SignInStruct.appId = appId;
                NorviTra.SignIn.SignInLanguageAdmin._DefaultLanguage = "Ch";
                using (FormLogIn f = new FormLogIn())
                {
                    f.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
                    if (f.ShowDialog() == DialogResult.OK)
                    {
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
            }
            catch (Exception e)
            {
                SimpleLog.Log(e);
                return false;
            }
        }

        /// <summary>
        /// 自登陆,结果{true登陆成功，false失败}，读取登陆自登陆信息
        /// </summary>
        /// <param name="appKey"></param>
        /// <param name="appId"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool AutoSignin(string appKey,string appId)
        {
            // Posts a login request built from saved settings, without showing any dialog.
            try
            {
                NorviTra.SignIn.SignInStruct.appKey = appKey;
                NorviTra.SignIn.SignInStruct.appId = appId;
                // Convert.ToBoolean accepts only "True" or "False" text, in any letter case. Any
                // other text throws FormatException and lands in the catch below; null yields
                // false, which ends the method without a request.
                var autoSignin = NorviTra.SignIn.SignInLanguageAdmin.Read("NorviTra", "NorviTra/AutoSignin", "");
                if (!Convert.ToBoolean(autoSignin)) return false;
                var userName = NorviTra.SignIn.SignInLanguageAdmin.Read("NorviTra", "NorviTra/Username", "");
                var password = NorviTra.SignIn.SignInLanguageAdmin.Read("NorviTra", "NorviTra/Password", "");
                // The branch is chosen from the saved user name with spaces removed. An email
                // address takes the email branch (accountType "2"), and an 11-digit number takes
                // the phone branch (accountType "1"). Anything else sends no request and returns
                // false.
                if (SignInPublic.IsEmail(userName.Replace(" ", "")))
                {
                    SignInStruct.SignInEmail _reg = new SignInStruct.SignInEmail();
                    _reg.phone = "";
                    _reg.signature = "";
                    _reg.requestType = "JSON";
                    _reg.fun = "login";
                    _reg.appId = NorviTra.SignIn.SignInStruct.appId;
                    _reg.email = userName.Replace(" ", "");
                    _reg.accountType = "2";
                    _reg.password = password.Replace(" ", "");
                    // The password length is checked after its spaces are removed. Lengths from 6
                    // to 16 pass; outside that range, a tip is shown and false is returned without
                    // contacting the server.
                    if (_reg.password.Length < 6 || _reg.password.Length > 16)
                    {
                        Public.Tipsshow(PublicLanguage._Plsbb);
                        return false;
                    }
                    // These ServicePointManager settings are process-wide and must be in place
                    // before UploadValues. SecurityProtocol is replaced by TLS 1.2 alone, not
                    // added to the existing protocols.
                    ServicePointManager.Expect100Continue = true;
                    ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
                    // The timestamp is part of the signed content, so it must be set before the
                    // fields are reflected.
                    _reg.timestamp = SignInPublic.GettimeStamp(DateTime.Now);

                    // Every public field becomes a signing parameter under its field name, so
                    // every field must be non-null here or ToString throws. signature is still ""
                    // at this point and is signed as an empty value. Example content:
                    // accountType=2&appId=…&email=…&fun=login&password=…&phone=&requestType=JSON&signature=&timestamp=….
                    IDictionary<string, string> parameters = new SortedDictionary<string, string>();
                    FieldInfo[] fieldInfos = _reg.GetType().GetFields();
                    foreach (FieldInfo fieldinfo in fieldInfos)
                    {
                        if (fieldinfo.Name == "appKey")
                        {
                            parameters.Add("appKey", SignInStruct.appKey);
                        }
                        else
                        {
                            parameters.Add(fieldinfo.Name, fieldinfo.GetValue(_reg).ToString());
                        }
                    }
                    // The lowercase SHA-1 hex of that content is stored back into _reg. Because
                    // _reg is a struct, each later GetValue call boxes a fresh copy that already
                    // holds this signature.
                    _reg.signature = SignInPublic.SHA(SignInPublic.GetSignContent(parameters));

                    // The second pass runs after signing, so the POST form carries every field
                    // plus the computed signature.
                    NameValueCollection f = new NameValueCollection();
                    foreach (FieldInfo fieldinfo in fieldInfos)
                    {
                        f.Add(fieldinfo.Name, fieldinfo.GetValue(_reg).ToString());
                    }
                    using WebClient MyWebClient = new WebClient();
                    // The header value comes from SignInLanguageAdmin.LanguageMappingTable,
                    // applied to the default language code currently set.
                    MyWebClient.Headers.Add("Accept-Language", SignInLanguageAdmin.LanguageMappingTable(SignInLanguageAdmin._DefaultLanguage));
                    // GeturlRegister returns the primary or the alternate URL depending on
                    // SignInPublic.IShttp. The catch block below sets that flag before its retry.
                    byte[] pagedata = MyWebClient.UploadValues(SignInPublic.GeturlRegister, "POST", f);
                    var output = Encoding.UTF8.GetString(pagedata);
                    // Success is compared to "true" after lowercasing, so "True" also counts.
                    SignInJson.RegistrationReturn1 jo = JsonConvert.DeserializeObject<SignInJson.RegistrationReturn1>(output);
                    if (jo.Success.ToLower() == "true")
                    {
                        // On success, the profile goes into the SignInPublic statics and the
                        // account into SignInStruct. These are the values the dialog overload of
                        // Signin copies out.
                        SignInPublic.userId = jo.data.userid;
                        SignInPublic.head_pic = jo.data.head_pic;
                        SignInPublic.token = jo.data.token;
                        SignInPublic.phone = jo.data.phone;
                        SignInPublic.email = jo.data.email;
                        SignInPublic.userName = jo.data.username;
                        SignInStruct.accountNumber = _reg.email;
                        return true;
                    }
                    else
                    {
                        // A rejected email login clears the stored account number before returning
                        // false.
                        SignInStruct.accountNumber = string.Empty;
                        return false;
                    }
                }
                else if (SignInPublic.IsPhoneNumber(userName.Replace(" ", "")))
                {
                    // The phone branch uses the same signing and posting steps as the email
                    // branch. The phone number is the account, and the SignIn struct has no email
                    // field.
                    SignInStruct.SignIn _reg = new SignInStruct.SignIn();
                    {
                        _reg.phone = userName.Replace(" ", "");
                        _reg.signature = "";
                        _reg.requestType = "JSON";
                        _reg.fun = "login";
                        _reg.appId = NorviTra.SignIn.SignInStruct.appId;
                        _reg.accountType = "1";
                        _reg.password = password.Replace(" ", "");
                        if (_reg.password.Length < 6 || _reg.password.Length > 16)
                        {
                            Public.Tipsshow(PublicLanguage._Plsbb);
                            return false;
                        }
                        _reg.timestamp = SignInPublic.GettimeStamp(DateTime.Now);
                    }

                    IDictionary<string, string> parameters = new SortedDictionary<string, string>();
                    FieldInfo[] fieldInfos = _reg.GetType().GetFields();
                    foreach (FieldInfo fieldinfo in fieldInfos)
                    {
                        if (fieldinfo.Name == "appKey")
                        {
                            parameters.Add("appKey", SignInStruct.appKey);
                        }
                        else
                        {
                            parameters.Add(fieldinfo.Name, fieldinfo.GetValue(_reg).ToString());
                        }
                    }

                    _reg.signature = SignInPublic.SHA(SignInPublic.GetSignContent(parameters));
                    NameValueCollection f = new NameValueCollection();
                    foreach (FieldInfo fieldinfo in fieldInfos)
                    {
                        f.Add(fieldinfo.Name, fieldinfo.GetValue(_reg).ToString());
                    }
                    using WebClient MyWebClient = new WebClient();
                    // Here the global protocol settings are applied after the WebClient is
                    // created, but still before the request is sent.
                    ServicePointManager.Expect100Continue = true;
                    ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
                    MyWebClient.Headers.Add("Accept-Language", SignInLanguageAdmin.LanguageMappingTable(SignInLanguageAdmin._DefaultLanguage));
                    byte[] pagedata = MyWebClient.UploadValues(SignInPublic.GeturlRegister, "POST", f);
                    var output = Encoding.UTF8.GetString(pagedata);
                    SignInJson.RegistrationReturn1 jo = JsonConvert.DeserializeObject<SignInJson.RegistrationReturn1>(output);
                    // A rejected phone login falls through to the final return false and leaves
                    // SignInStruct.accountNumber unchanged.
                    if (jo.Success.ToLower() == "true")
                    {
                        SignInPublic.userId = jo.data.userid;
                        SignInPublic.head_pic = jo.data.head_pic;
                        SignInPublic.token = jo.data.token;
                        SignInPublic.phone = jo.data.phone;
                        SignInPublic.email = jo.data.email;
                        SignInPublic.userName = jo.data.username;
                        SignInStruct.accountNumber = _reg.phone;
                        return true;
                    }
                }
                else
                {
                    //格式错误
                }
            }
            catch (Exception e)
            {
                // There is at most one retry. The first exception sets IShttp and calls AutoSignin
                // again, which then posts to urlRegisterHttp. An exception on that second attempt
                // finds IShttp already true and is only logged. IShttp stays true afterwards.
                if (SignInPublic.IShttp) { SimpleLog.Log(e); }
                else
                {
                    SignInPublic.IShttp = true;
                    return SignInLogIn.AutoSignin(appKey, appId);
                }
            }
            // Reached after a rejected phone login, a user name that is neither an email nor a
            // phone number, or a logged exception.
            return false;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public SignInLogIn()
        {
        }
    }
}
