/*
 * Holds the sign-in settings shared across calls and the request payload types for the sign-in
 * service. SignInLogIn writes appKey and appId before each dialog or request, and fills
 * accountNumber after a successful AutoSignin. When SignInLogIn reflects a payload struct's public
 * fields, each field name becomes the form parameter name and is also part of the signed content,
 * so renaming a field changes both.
 */
using System.Drawing;
using System.Runtime.CompilerServices;

namespace NorviTra.SignIn
{
    /// <summary>
    /// 自动登录结构
    /// </summary>
    public class SignInStruct
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public SignInStruct()
		{
		}

        /// <summary>
        /// Sets the defaults: empty strings for the keys and the account, and RGB (253, 104, 38)
        /// for the background color. That color stays in effect for Signin(appKey, appId), since
        /// that overload does not set it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        static SignInStruct()
		{
			SignInStruct.appKey = "";
			SignInStruct.appId = "";
			SignInStruct.accountNumber = "";
			SignInStruct.BackgroundColor = Color.FromArgb(253, 104, 38);
		}

        /// <summary>
        /// Email login payload. AutoSignin sets every field, with phone empty and accountType "2".
        /// Each field must be non-null before reflection, because ToString is called on every
        /// value.
        /// </summary>
        public struct SignInEmail
        {
            public string signature;

            public string timestamp;

            public string fun;

            public string requestType;

            public string appId;

            public string email;

            public string password;

            public string phone;

            public string accountType;
        }

        public struct VerificationCode
        {
            public string signature;

            public string timestamp;

            public string requestType;

            public string fun;

            public string appId;

            public string phone;

            public string smsType;
        }

        /// <summary>
        /// appKey is a property, not a field, so Type.GetFields does not list it, and a loop over
        /// fields alone would leave it out.
        /// </summary>
        public struct GetIndustry
        {
            public string signature;

            public string timestamp;

            public string requestType;

            public string fun;

            public string appId;

            public string appKey
            {
                [MethodImpl(MethodImplOptions.NoInlining)]
                get
                {
                    return SignInStruct.appKey;
                }
            }
        }

        public struct GetRegion
        {
            public string signature;

            public string timestamp;

            public string requestType;

            public string fun;

            public string appId;

            public string parent_id;
        }

        public struct GetUserInfo
        {
            public string signature;

            public string timestamp;

            public string requestType;

            public string fun;

            public string userId;

            public string appId;
        }

        public struct MailboxVerification
        {
            public string signature;

            public string timestamp;

            public string fun;

            public string requestType;

            public string appId;

            public string email;

            public int event_;
        }

        public struct Register
        {
            public string signature;

            public string timestamp;

            public string fun;

            public string requestType;

            public string appId;

            public string userName;

            public string password;

            public string phone;

            public int userType;

            public string address;

            public string email;

            public string thirdType;

            public string code;

            public string ip;

            public int accountType;

            public string head_pic;

            public string province;

            public string city;

            public string trade;

            public string customTrade;

            public int source;
        }

        public struct ResetPassword
        {
            public string signature;

            public string timestamp;

            public string fun;

            public string requestType;

            public string appId;

            public string newPwd;

            public string phone;

            public string email;

            public string accountType;

            public string code;
        }

        /// <summary>
        /// Phone login payload. It has no email field; accountType is "1", and phone holds the
        /// 11-digit number with spaces removed.
        /// </summary>
        public struct SignIn
        {
            public string signature;

            public string timestamp;

            public string requestType;

            public string fun;

            public string appId;

            public string password;

            public string phone;

            public string accountType;
        }

        public struct VisitorLogin
        {
            public string signature;

            public string timestamp;

            public string fun;

            public string requestType;

            public string appId;

            public string tourist_num;
        }
        /// <summary>
        /// Written by each Signin and AutoSignin call before any dialog or request. The values
        /// persist for later calls.
        /// </summary>
        public static string appKey;
        public static string appId;
        /// <summary>
        /// The email address or phone number from the last successful AutoSignin; a rejected email
        /// login sets it back to empty.
        /// </summary>
        public static string accountNumber;
        /// <summary>
        /// Written by the seven-argument Signin overload before its dialog opens.
        /// </summary>
        public static Color BackgroundColor;
    }
}
