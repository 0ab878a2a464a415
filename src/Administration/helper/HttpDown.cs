/*
 * Downloads a URL into a Download folder under the application's base directory. Both public
 * methods go through Download, which returns the saved path or null, so failures are logged rather
 * than thrown. A failed or short transfer leaves no partial file behind.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Runtime.CompilerServices;

namespace Administration.helper
{
    /// <summary>
    /// 驱动下载类
    /// </summary>
    public class HttpDown
    {
        /// <summary>
        /// 下载文件到程序目录下的 Download 文件夹
        /// </summary>
        /// <param name="url">下载地址</param>
        /// <returns>整个文件保存成功返回 true，失败或超时返回 false</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool HttpDownload(string url)
        {
            // Returns true only when Download returned a saved path.
            return Download(url) != null;
        }

        /// <summary>
        /// 下载安装程序并运行
        /// </summary>
        /// <param name="url">下载地址</param>
        /// <returns>保存并启动成功返回 true</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool HttpDownloadExe(string url)
        {
            try
            {
                string file = Download(url);
                if (file == null)
                {
                    return false;
                }
                // If starting the file throws, the exception is logged and false is returned, but
                // the downloaded file stays on disk.
                Process.Start(file);
                return true;
            }
            catch (Exception ex)
            {
                SimpleLog.Log(ex);
                return false;
            }
        }

        /// <summary>
        /// 下载文件，返回保存的路径，失败返回 null
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static string Download(string url)
        {
            // file is declared outside the try so the catch block can delete whatever was created.
            string file = null;
            try
            {
                string dir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Download");
                Directory.CreateDirectory(dir);
                file = Path.Combine(dir, Path.GetFileName(new Uri(url).LocalPath));
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
                // The 30-second limit applies both to getting the response and to each read or
                // write on the stream.
                request.Timeout = 30000;
                request.ReadWriteTimeout = 30000;
                using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
                using (Stream stream = response.GetResponseStream())
                using (FileStream fs = File.Create(file))
                {
                    stream.CopyTo(fs);
                    // A ContentLength of -1 means the server sent no length, so the check is
                    // skipped. The throw leaves the using blocks, which closes the file, so the
                    // catch can delete it.
                    if (response.ContentLength >= 0 && fs.Length != response.ContentLength)
                    {
                        throw new IOException("下载不完整：" + url);
                    }
                }
                return file;
            }
            catch (Exception ex)
            {
                SimpleLog.Log(ex);
                if (file != null && File.Exists(file))
                {
                    File.Delete(file);
                }
                return null;
            }
        }
    }
}
