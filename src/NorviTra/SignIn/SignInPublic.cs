/*
 * Holds the helpers and shared state behind the sign-in requests: endpoint choice, account format
 * checks, request signing and timestamps. GetSignContent turns a parameter dictionary into a
 * sorted key=value string, SHA hashes it to lowercase hex, and GettimeStamp supplies the seconds
 * value that is signed along with the other fields. The static profile fields start as empty
 * strings and are filled after a successful AutoSignin. IShttp decides which of the two URLs
 * GeturlRegister returns.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;

namespace NorviTra.SignIn
{
    public class SignInPublic
    {
        /// <summary>
        /// 接口地址
        /// </summary>
        public static string urlRegister;

        public static string urlRegisterHttp;

        /// <summary>
        /// Returns urlRegister while IShttp is false and urlRegisterHttp once it is true.
        /// </summary>
        public static string GeturlRegister
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return (!SignInPublic.IShttp ? SignInPublic.urlRegister : SignInPublic.urlRegisterHttp);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool IsPhoneNumber(string phonenumber)
        {
            try
            {
                // Null input throws inside the try and is reported as false. Both the length check
                // and the pattern require exactly 11 characters. In .NET, \d also matches
                // non-ASCII Unicode digits.
                if (phonenumber.Length == 11)
                {
                    bool isMatch = System.Text.RegularExpressions.Regex.IsMatch(phonenumber, SignInPublic.phoneNumberPattern);
                    if (isMatch)
                    {
                        return true;
                    }
                    return false;
                }
                return false;
            }
            catch
            {
                return false;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool IsEmail(string str)
        {
            bool isMatch = true;
            string pattern = "^[a-zA-Z0-9_-]+@[a-zA-Z0-9_-]+(\\.[a-zA-Z0-9_-]+)+$";
            Match match = Regex.Match(str, pattern);
            if (match.Success)
            {
                isMatch = true;
            }
            else
            {
                isMatch = false;
            }
            return isMatch;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string SHA(string content)
        {
            // Lowercases the uppercase hex from SHA1, giving 40 characters for the 20-byte digest.
            // This is the form used as the request signature.
            return SignInPublic.SHA1(content, Encoding.UTF8).ToLower();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string SHA1(string content, Encoding encode)
        {
            try
            {
                SHA1 sha1 = new SHA1CryptoServiceProvider();
                byte[] bytes_in = encode.GetBytes(content);
                byte[] bytes_out = sha1.ComputeHash(bytes_in);
                sha1.Dispose();
                // BitConverter.ToString yields pairs such as "0A-FF-…"; removing the dashes leaves
                // plain uppercase hex.
                string result = BitConverter.ToString(bytes_out);
                result = result.Replace("-", "");
                return result;
            }
            catch (Exception ex)
            {
                // Any failure, for example a null content string, is rethrown as a plain Exception
                // whose message has a fixed prefix followed by the original message.
                throw new Exception("SHA1加密出错：" + ex.Message);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetSignContent(IDictionary<string, string> parameters)
        {
            // Copying into a SortedDictionary orders the keys with the default string comparer, so
            // the result does not depend on the caller's insertion order.
            IDictionary<string, string> sortedParams = new SortedDictionary<string, string>(parameters);
            IEnumerator<KeyValuePair<string, string>> dem = sortedParams.GetEnumerator();
            StringBuilder query = new StringBuilder("");
            while (dem.MoveNext())
            {
                string key = dem.Current.Key;
                string value = dem.Current.Value;
                // Empty keys are skipped. Values are appended without encoding, and an empty value
                // still produces "key=".
                if (!string.IsNullOrEmpty(key))
                {
                    query.Append(key).Append("=").Append(value).Append("&");
                }
            }
            // Drops the trailing "&". If there is no non-empty key, the builder is empty and
            // Substring(0, -1) throws ArgumentOutOfRangeException.
            string content = query.ToString().Substring(0, query.Length - 1);
            return content;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GettimeStamp(DateTime now)
        {
            // The epoch start is converted to local time so it can be subtracted from the local
            // now.
            DateTime startTime = TimeZone.CurrentTimeZone.ToLocalTime(new DateTime(1970, 1, 1));
            long t = (long)(now - startTime).TotalMilliseconds;
            // Keeping the first 10 digits of the 13-digit millisecond count gives whole seconds:
            // 1712345678901 becomes "1712345678". A count with fewer than 10 digits would make
            // Substring throw.
            return t.ToString().Substring(0, 10);
        }
    
        /// <summary>
        /// These fields hold the profile from the last successful AutoSignin, which the dialog
        /// overload of Signin copies to its out parameters.
        /// </summary>
        public static string userId;
        public static string head_pic;
        public static string userName;
        public static string phone;
        public static string email;
        public static string token;
        /// <summary>
        /// Set to true by AutoSignin's catch before its retry. From then on, GeturlRegister returns
        /// urlRegisterHttp.
        /// </summary>
        public static bool IShttp;
        private static string phoneNumberPattern;
        [MethodImpl(MethodImplOptions.NoInlining)]
        public SignInPublic()
		{
		}

        /// <summary>
        /// Sets empty-string start values so the profile fields read as empty before any login, and
        /// sets the pattern IsPhoneNumber checks against.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        static SignInPublic()
		{
			SignInPublic.urlRegister = "https://signin.example/api";
			SignInPublic.urlRegisterHttp = "https://signin.example/api";
			SignInPublic.userId = "";
			SignInPublic.head_pic = "";
			SignInPublic.userName = "";
			SignInPublic.phone = "";
			SignInPublic.email = "";
			SignInPublic.token = "";
			SignInPublic.IShttp = false;
			SignInPublic.phoneNumberPattern = "^\\d{11}$";
		}
    }
}
