using NorviTra;
using System.Xml.Serialization;
using Newtonsoft.Json;

namespace NorviTra.SignIn
{
    /// <summary>
    /// Receive api set the returned JSON, used for sign in and algin account will return the data using Newtonsoft
    /// </summary>
    public class SignInJson
    {
        /// <summary>
        ///  Sends a verification code to the mobile phone number to return the stata for registration
        /// </summary>
        public class RegistrationReturn
        {
            public string Success { get; set; }
            public string ResultCode { get; set; }
            public string Reason { get; set; }
            /// <summary>
            /// Json.NET matches property names without regard to case, so only this one needs an
            /// attribute: the reply key "data" is bound to the Payload property.
            /// </summary>
            [JsonProperty("data")]
            public Data Payload { get; set; }
        }
        /// <summary>
        /// Returns the verification code
        /// </summary>
        public class Data
        {
            /// <summary>
            /// Names here are lower case to match the reply keys; the verification code arrives as
            /// a string.
            /// </summary>
            public string code { get; set; }
        }

        /// <summary>
        /// Activate the account alignment operation to receive data returned
        /// </summary>
        public class RegistrationReturn1
        {
            public string Success { get; set; }
            public string ResultCode { get; set; }
            public string Reason { get; set; }
            /// <summary>
            /// Left null when the reply carries no "data" object, so callers check it before
            /// reading fields.
            /// </summary>
            public Data2 data { get; set; }
        }
        /// <summary>
        /// Activated successfully returned data
        /// </summary>
        public class Data2
        {
            public string code { get; set; }
            public string userid { get; set; }
            public string head_pic { get; set; }
            /// <summary>
            /// Numeric fields are int, so a reply value outside the 32-bit range or written as
            /// non-numeric text makes deserialization throw.
            /// </summary>
            public int id { get; set; }
            public string username { get; set; }       //设置用户名
            public int usertype { get; set; }
            public string address { get; set; }
            public int score { get; set; }
            /// <summary>
            /// Times here are whole numbers held in an int, not DateTime values.
            /// </summary>
            public int registertime { get; set; }
            public int thirdtype { get; set; }
            public string email { get; set; }
            public int province { get; set; }
            public string outuserid { get; set; }
            public string phone { get; set; }
            public string token { get; set; }
            public int birthday { get; set; }
            public string nickname { get; set; }
            public int sex { get; set; }
            public string autograph { get; set; }
            public int trade { get; set; }
            public string custom_trade { get; set; }




        }

    }
}
