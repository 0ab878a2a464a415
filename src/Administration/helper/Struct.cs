/*
 * Holds a shared app key string and a feedback-submission record. Every field of the record is a
 * public string except feedbackImg.
 */
using System;
using System.Runtime.CompilerServices;

namespace Administration.helper
{
    internal class Struct
    {
        public static string appKey = "YOUR_APP_KEY";
        /// <summary>
        /// 问题反馈结构体
        /// </summary>
        public struct SubmitFeedback
        {
            public string signature;
            public string timestamp;
            public string requestType;
            public string fun;
            public string appId;
            public string feedbackTime;
            public string userId;
            public string contacts;  //联系人
            public string contactsPhone;  //联系电话
            public string productType; //产品类型
            public string feedbackType;  //反馈类型
            public string feedbackContent;  //反馈内容
            public string sn; //机器码
            /// <summary>
            /// Typed Array[], an array of untyped arrays, unlike the string fields around it.
            /// </summary>
            public Array[] feedbackImg; //诊断文件
            public string softVersion; //软件版本
            public string mobileInfo; //手机型号
            public string systemVersion;//手机系统    
        }
    }
}
