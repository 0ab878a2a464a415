/*
 * Static helpers for the admin tool: zip extraction with an optional password, phone-number
 * checking, hex SHA-1 hashing, key-sorted parameter strings, a modal popup, a seconds timestamp
 * and emptying a folder. Most methods stand alone. The one internal chain is UPZipFile, which
 * calls UPZipFileByPassword, which calls IsInsideFolder for every folder it creates and every file
 * it writes. The inner method throws on any problem, including an entry whose path would land
 * outside the target folder, and UPZipFile turns every such exception into false.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Text;
using System.Text.RegularExpressions;
using System.Data;
using System.Data.SqlTypes;
using System.IO;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace Administration.helper
{
    public class Public
    {
        /// <summary>
        /// Regular expression used by IsPhoneNumber.
        /// </summary>
        static string phoneNumberPattern = "PHONE_NUMBER_PATTERN";
        #region 解压缩文件-根据密码
        /// <summary>  
        /// 补丁包解压方法  
        /// </summary>  
        /// <returns>解压成功还是失败</returns>  
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool UPZipFile(String fileToUnZip, String zipedFolder, String password)
        {
            bool result = false;
            try
            {
                // Any exception from the inner method becomes false here, so callers learn only
                // success or failure and never the cause.
                result = UPZipFileByPassword(fileToUnZip, zipedFolder, password);
            }
            catch (Exception)
            {
                result = false;
            }
            return result;
        }
        #endregion 解压缩文件-根据密码
        /// <summary>  
        /// 带密码解压缩文件
        /// </summary>  
        private static bool UPZipFileByPassword(String TargetFile, String fileDir, String password)
        {
            bool result = true;
            try
            {
                //读取压缩文件(zip文件)，准备解压缩
                using ICSharpCode.SharpZipLib.Zip.ZipInputStream stream = new ICSharpCode.SharpZipLib.Zip.ZipInputStream(System.IO.File.OpenRead(TargetFile.Trim()));
                ICSharpCode.SharpZipLib.Zip.ZipEntry entry;
                string directoryName;
                string fileName;
                // dir starts at the target folder and is rebuilt for each entry from that entry's
                // directory part.
                string dir= fileDir;
                string rootDir = " ";
 
                // A password is applied only when it is non-empty, so a null or empty password
                // opens the archive without one.
                if (!string.IsNullOrEmpty(password)) stream.Password = password;

                // GetNextEntry moves the stream to the next entry, so later Read calls return only
                // that entry's bytes; null marks the end of the archive.
                while ((entry = stream.GetNextEntry()) != null)
                {
                    rootDir = System.IO.Path.GetDirectoryName(entry.Name); //得到压缩的文件夹
                    // rootDir keeps the first folder of the entry path plus its backslash:
                    // "a\b\c.txt" gives directory "a\b" and rootDir "a\", while a single-level
                    // "a\c.txt" leaves rootDir as "a".
                    if (rootDir.IndexOf("\\") >= 0)
                    {
                        rootDir = rootDir.Substring(0, rootDir.IndexOf("\\") + 1);                        
                    }
                    directoryName = System.IO.Path.GetDirectoryName(entry.Name);
                    fileName = System.IO.Path.GetFileName(entry.Name);
                    //如果目录是存在，就不用建立存在的目录名了 
                    if (directoryName != " ")
                    {
                        // The entry's folder is joined under fileDir: fileDir "C:\out" with
                        // "a\b\c.txt" gives "C:\out\a\b", and a top-level entry has an empty
                        // directory part, which gives "C:\out\".
                        dir = fileDir + @"\" + directoryName;
                        // The containment check runs only before a new folder is created; existing
                        // folders are used as they are, and the per-file check below still covers
                        // every file written.
                        if (!Directory.Exists(dir))   //用户指定解压目录+压缩包内的相对目录结构   
                        {
                            //在指定的目录中创建同样的目录名
                            // The trailing backslash makes an entry like "..\" resolve to the
                            // parent folder, which fails the containment check.
                            if (!IsInsideFolder(fileDir, dir + @"\"))
                            {
                                throw new InvalidDataException("压缩包条目路径超出解压目录：" + entry.Name);
                            }
                            // CreateDirectory also creates any missing parent folders in the same
                            // call.
                            Directory.CreateDirectory(dir);
                        }
                    }
                    else if (directoryName == " " && fileName != "")
                    {
                        dir = fileDir;
                    }
                    else if (directoryName != " " && fileName != "")
                    {

                        if (directoryName.IndexOf(@"\") > 0)
                        {
                            dir = fileDir + @"\" + directoryName;
                        }
                    }
                    // For a single-level folder, directoryName equals rootDir and dir is rebuilt
                    // to the same fileDir-plus-folder path.
                    if (directoryName ==rootDir)
                    {
                        dir = fileDir + @"\" + rootDir;
                    }
                    // An entry whose name ends in a separator has an empty file name, so it only
                    // leads to its folder being created.
                    if (fileName != String.Empty)
                    {
                        // The full file path is normalized and must stay under fileDir, so a name
                        // like "..\..\x.dll" is rejected before any file is created for it.
                        if (!IsInsideFolder(fileDir, dir + @"\" + fileName))
                        {
                            throw new InvalidDataException("压缩包条目路径超出解压目录：" + entry.Name);
                        }
                        using FileStream fs = System.IO.File.Create(dir + @"\" + fileName);
                        int size = 2048;
                        byte[] data = new byte[2048];
                        while (true)
                        {
                            // Copies in chunks of up to 2048 bytes; Read returns 0 at the end of
                            // the current entry, not at the end of the archive.
                            size = stream.Read(data, 0, data.Length);
                            if (size > 0)
                            {
                                fs.Write(data, 0, size);
                            }
                            else
                            {
                                break;
                            }
                        }
                        fs.Close();
                    }                    
                }
                if (entry != null)
                {
                    entry = null;
                }
                if (stream != null)
                {
                    stream.Close();
                }
            }
            catch (Exception ex)
            {
                // The error goes on to UPZipFile, which reports false; files written before the
                // failure stay on disk.
                result = false;
                throw ex;
            }
            finally
            {
                GC.Collect();
                GC.Collect(1);
            }
            return result;
        }
        /// <summary>
        /// 判断目标路径是否位于解压目录之内
        /// </summary>
        private static bool IsInsideFolder(string baseDir, string target)
        {
            // The backslash added before normalizing makes root end in a separator, so a sibling
            // path such as "C:\out2\f" does not count as inside "C:\out".
            string root = Path.GetFullPath(baseDir + @"\");
            string full = Path.GetFullPath(target);
            // The prefix test ignores case; for example, base "C:\out" and target "C:\out\..\x"
            // normalize to "C:\out\" and "C:\x", which gives false.
            return full.StartsWith(root, StringComparison.OrdinalIgnoreCase);
        }
        /// <summary>
        /// 初始化本地打印机
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static List<String> InitLocalprinter()
        {
            List<string> strlst = LocalPrinter.GetLocalPrinters();
            return strlst;
        }
        #region 手机号码格式判断
        /// <summary>
        /// 手机号码判断
        /// </summary>
        /// <param name="phonenumber">手机号码</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool IsPhoneNumber(string phonenumber)
        {
            try
            {
                // The length must be exactly 11 before the pattern is tried; a null argument
                // throws inside the try and returns false, and so does any regex error.
                if (phonenumber.Length == 11)
                {
                    // Regex.IsMatch accepts a match anywhere in the string unless
                    // phoneNumberPattern is anchored.
                    bool ismatch = Regex.IsMatch(phonenumber, phoneNumberPattern);
                    if (ismatch)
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
        #endregion 
        #region SHA1 加密
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string SHA(string content)
        {
            // Lower-cases the uppercase hex from SHA1, giving 40 lowercase hex characters for the
            // UTF-8 bytes of content.
            return SHA1(content, Encoding.UTF8).ToLower();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string SHA1(string content, Encoding encode)
        {
            try
            {
                System.Security.Cryptography.SHA1 sha1 = new System.Security.Cryptography.SHA1CryptoServiceProvider();
                // A null content or encode throws here and is rewrapped below with only the
                // original message.
                byte[] bytes_in = encode.GetBytes(content);
                byte[] bytes_out = sha1.ComputeHash(bytes_in);
                sha1.Dispose();
                string result = BitConverter.ToString(bytes_out);
                // BitConverter joins byte pairs with dashes, for example "0A-1B-FF"; removing them
                // gives "0A1BFF", which is 40 uppercase digits for the 20-byte hash.
                result = result.Replace("-", "");
                return result;
            }
            catch (Exception ex)
            {
                throw new Exception("SHA256加密出错：" + ex.Message);
            }
        }
        #endregion

        /// <summary>  
        /// 把请求参数按键排序拼接  
        /// </summary> 
        /// <param name="parameters">请求的参数</param>    
        /// <returns>拼接成的字符串</returns> 
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetSignContent(IDictionary<string, string> parameters)
        {


            // Pairs come out in the order of SortedDictionary's default string comparer, whatever
            // order the caller used.
            IDictionary<string, string> sortedParams = new SortedDictionary<string, string>(parameters);
            IEnumerator<KeyValuePair<string, string>> dem = sortedParams.GetEnumerator();
            StringBuilder query = new StringBuilder("");
            while (dem.MoveNext())
            {
                string key = dem.Current.Key;
                string value = dem.Current.Value;
                // Empty keys are skipped, and a null value appends nothing after "=": {b:"2",
                // a:"1", c:null} gives "a=1&b=2&c=".
                if (!string.IsNullOrEmpty(key))
                {
                    query.Append(key).Append("=").Append(value).Append("&");
                }
            }
            // Removes the trailing "&"; if no pair was appended, the length is 0 and Substring(0,
            // -1) throws ArgumentOutOfRangeException.
            string content = query.ToString().Substring(0, query.Length - 1);
            return content;
        }
        #region 弹出窗口
        /// <summary>
        /// 弹出窗口
        /// </summary>
        /// <param name="str">需要弹出的文字</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool Tipsshow(string str)
        {

            using (Forms.FormPopup popup = new Forms.FormPopup(str))
            {
                popup.StartPosition = FormStartPosition.CenterParent;
                // ShowDialog blocks until the popup closes; the using block then disposes it, and
                // the method returns true every time it gets this far.
                popup.ShowDialog();
                return true;
            }
        }
        #endregion
        #region 返回时间戳10位，精确到秒
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GettimeStamp(DateTime now)
        {
            // The epoch start goes through the current time-zone conversion so that it can be
            // subtracted from a local time.
            DateTime dtStart = TimeZone.CurrentTimeZone.ToLocalTime(new DateTime(1970, 1, 1));
            long timeStamp = (long)(now - dtStart).TotalMilliseconds;
            // Keeps the first 10 digits of the millisecond count, so 1234567890123 becomes
            // "1234567890". This equals whole seconds only while the count has 13 digits, and a
            // count shorter than 10 digits makes Substring throw.
            return timeStamp.ToString().Substring(0,10);
        }
        #endregion
        #region 删除文件夹实现
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void DelectDir(string srcPath)
        {
            try
            {
                DirectoryInfo dir = new DirectoryInfo(srcPath);
                // Only the folder's contents are removed and srcPath itself stays; a missing
                // folder throws DirectoryNotFoundException here.
                FileSystemInfo[] fileinfo = dir.GetFileSystemInfos();  //返回目录中所有文件和子目录
                foreach (FileSystemInfo i in fileinfo)
                {
                    if (i is DirectoryInfo)            //判断是否文件夹
                    {
                        DirectoryInfo subdir = new DirectoryInfo(i.FullName);
                        // Delete(true) removes the subfolder together with everything below it.
                        subdir.Delete(true);           //删除子目录和文件
                    }
                    else
                    {
                        // A failure here, such as a read-only file, stops the loop, and items
                        // deleted earlier stay deleted.
                        File.Delete(i.FullName);      //删除指定文件
                    }
                }
            }
            catch (Exception)
            {
                // Rethrows unchanged, so callers see the original exception.
                throw;
            }
        }
        #endregion
    }
}
