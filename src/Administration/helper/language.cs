/*
 * Holds user-facing text as static string fields that other code reads directly.
 * LoadChineseStrings and ReadXMLENUS each pass a section name to GetXMLValue. GetXMLValue loads
 * helper\language.xml and overwrites the first group of fields with the text under
 * /language/<section>/. That group stays null until one of those methods runs, and calling the
 * other one later switches the group to the other section. The fields declared after GetXMLValue
 * start with fixed English text, and the loader never assigns them.
 */
using System;
using System.Xml;

namespace Administration.helper
{
    public class language
    {
        //错误误的手机号
        public static String ErrorPhoneNumber;
        //验证码错误
        public static String ErrorVerificationCode;
        //密码错误
        public static String ErrorPassword;
        //用户名错误
        public static String ErrorUserName;
        //修改密码成功
        public static String SuccessfulRevision;
        //手机号
        public static String PhoneNumber;
        //发送验证码
        public static String SendVerificationCode;

        //注册成功
        public static String SuccessrRegister;
        //登录成功
        public static String SuccessfulLogin;

        //安装
        public static String Install;
        //正在安装
        public static String BeingInstalled;
        //安装失败
        public static String InstallationFailure;
        //安装成功
        public static String SuccessfulInstallation;

        //卸载
        public static String Uninstall;
        //卸载失败
        public static String UninstallFailed;
        //卸载中
        public static String Uninstalling;
        //未卸载
        public static String Unloaded;

        //选择音像文件夹
        public static string SelectFolders;
        //音像文件
        public static string PictureFile;
        //检测驱动
        public static string ImmediateDetection;
        //连接电脑
        public static string ISConnectComputer;
        //一键升级
        public static string OneClickUpgrade;

        //连接服务器失败
        public static string ServerConnectionFailed;
        //解压失败
        public static string DecompressionFail;
        //检测驱动
        public static string DetectionDriver;
        //驱动未卸载
        public static string UnloadingDrive;
        //手动安装
        public static string ManualInstallation;
        //最新版本
        public static string LatestVersion;
        //升级
        public static string Upgrade;
        //已升级
        public static string Upgraded;
        /// <summary>
        /// Loads the "Chinese" section. The catch only rethrows with throw;, so any failure, such
        /// as a missing file or element, reaches the caller unchanged with its original stack
        /// trace.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void LoadChineseStrings()
        {
            try
            {
                GetXMLValue("Chinese");
            }
            catch (Exception)
            {

                throw;
            }
        }

        /// <summary>
        /// Same as LoadChineseStrings but for the "English" section. Whichever of the two finishes
        /// last decides the text in the loaded fields.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void ReadXMLENUS()
        {
            try
            {
                GetXMLValue("English");
            }
            catch (Exception)
            {

                throw;
            }
        }
        /// <summary>
        /// languge is pasted into each XPath as an element name, so it must match a child of the
        /// root exactly, case included. "English" selects /language/English/ErrorPhoneNumber and so
        /// on.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static void GetXMLValue(string languge)
        {
            XmlDocument doc = new XmlDocument();
            // With a null resolver, no DTDs or entities that the file points to outside itself are
            // fetched while it loads.
            doc.XmlResolver = null;
            // The path is built from the process's current working directory, not the executable's
            // folder, so Load fails unless helper\language.xml exists under whatever directory the
            // program was started in.
            doc.Load(Environment.CurrentDirectory + "\\helper\\language.xml");
            // The queries below are absolute and start at /language, so the root element must be
            // named language for any of them to match.
            XmlElement root = doc.DocumentElement;
            if (root != null)
            {
                // Each line needs its element to exist. If it does not, SelectSingleNode returns
                // null and reading InnerXml throws, so the fields above are already switched and
                // the ones below keep their old values. InnerXml keeps markup, so "a &amp; b" in
                // the file comes back as "a &amp; b".
                ErrorPhoneNumber = root.SelectSingleNode("/language/" + languge + "/ErrorPhoneNumber").InnerXml;
                ErrorVerificationCode = root.SelectSingleNode("/language/" + languge + "/ErrorVerificationCode").InnerXml;
                ErrorPassword = root.SelectSingleNode("/language/" + languge + "/ErrorPassword").InnerXml;
                SuccessfulRevision = root.SelectSingleNode("/language/" + languge + "/SuccessfulRevision").InnerXml;
                // The element read here is Phonenumber with a lowercase n. XPath names are
                // case-sensitive, so the file must use that spelling.
                PhoneNumber = root.SelectSingleNode("/language/" + languge + "/Phonenumber").InnerXml;
                SendVerificationCode = root.SelectSingleNode("/language/" + languge + "/SendVerificationCode").InnerXml;
                ErrorUserName = root.SelectSingleNode("/language/" + languge + "/ErrorUserName").InnerXml;
                SuccessrRegister = root.SelectSingleNode("/language/" + languge + "/SuccessrRegister").InnerXml;
                SuccessfulLogin = root.SelectSingleNode("/language/" + languge + "/SuccessfulLogin").InnerXml;
                Install = root.SelectSingleNode("/language/" + languge + "/Install").InnerXml;
                BeingInstalled = root.SelectSingleNode("/language/" + languge + "/BeingInstalled").InnerXml;
                InstallationFailure = root.SelectSingleNode("/language/" + languge + "/InstallationFailure").InnerXml;
                SuccessfulInstallation = root.SelectSingleNode("/language/" + languge + "/SuccessfulInstallation").InnerXml;
                Uninstall = root.SelectSingleNode("/language/" + languge + "/Uninstall").InnerXml;
                UninstallFailed = root.SelectSingleNode("/language/" + languge + "/UninstallFailed").InnerXml;
                Uninstalling = root.SelectSingleNode("/language/" + languge + "/Uninstalling").InnerXml;
                Unloaded = root.SelectSingleNode("/language/" + languge + "/Unloaded").InnerXml;
                SelectFolders = root.SelectSingleNode("/language/" + languge + "/SelectFolders").InnerXml;
                PictureFile = root.SelectSingleNode("/language/" + languge + "/PictureFile").InnerXml;
                ImmediateDetection = root.SelectSingleNode("/language/" + languge + "/ImmediateDetection").InnerXml;
                ISConnectComputer = root.SelectSingleNode("/language/" + languge + "/ISConnectComputer").InnerXml;
                OneClickUpgrade = root.SelectSingleNode("/language/" + languge + "/OneClickUpgrade").InnerXml;
                ServerConnectionFailed = root.SelectSingleNode("/language/" + languge + "/ServerConnectionFailed").InnerXml;
                DecompressionFail = root.SelectSingleNode("/language/" + languge + "/DecompressionFail").InnerXml;
                DetectionDriver = root.SelectSingleNode("/language/" + languge + "/DetectionDriver").InnerXml;
                UnloadingDrive = root.SelectSingleNode("/language/" + languge + "/UnloadingDrive").InnerXml;
                ManualInstallation = root.SelectSingleNode("/language/" + languge + "/ManualInstallation").InnerXml;
                LatestVersion = root.SelectSingleNode("/language/" + languge + "/LatestVersion").InnerXml;
                Upgrade = root.SelectSingleNode("/language/" + languge + "/Upgrade").InnerXml;
                Upgraded = root.SelectSingleNode("/language/" + languge + "/Upgraded").InnerXml;
            }
        }
        /// <summary>
        /// From here on the fields keep their English initial values after LoadChineseStrings,
        /// unless other code reassigns them.
        /// </summary>
        public static String CellPhoneNumber = "Cellphone Number:";
        public static String Password = "Password:";
        public static String ConfirmPassword = "Confirm Password:";

        //导入行业
        public static String ImportIndustry = "Import Industry";
        public static String IdentifyingCode = "Verification Code:";
        public static String GetVerificationCodeFail = "Failed to obtain verification code";
        public static String RegisteFail = "Registration failed";
        public static String SuccessfulSubmission = "Successful Submission";
        public static String SubmissionFailure = "Submission Failure";
        public static String Unloading = "Uninstalling";
        public static String Installing = "Installing";
        public static String UnloadingDrive1 = "Uninstalling the driver";
        public static String industry = "industry";
        public static String ModificationFailed = "Modification failed";
        public static String Uninstallint = "Uninstallint";
        /// <summary>
        /// A JSON text with a packagename, a version, and a File array of strings under X64 and
        /// under X86. Nothing in this class parses it.
        /// </summary>
        public static String Data = "{\"packagename\": \"Driver_Installer\",\"version\": \"1.2.1.0\",    \"X64\": {   \"File\": [        \"bfbdfd45c7275dc06164b39417dbc800\",      \"d303758ed7a3852193a33cbdf5b36e3b\"  ] },   \"X86\": {      \"File\": [        \"bfbdfd45c7275dc06164b39417dbc800\",      \"f8e16fb000264a9ad1f44c7136e7ed06\"   ]    }}";
    }
}
