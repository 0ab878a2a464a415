/*
 * Decides whether an update is needed by comparing the file version of Administration.exe in the
 * application's base folder with a version string passed in. Any difference counts, not only an
 * older local version.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Runtime.CompilerServices;
using System.Diagnostics;

namespace Administration.helper
{ 
    //工具类 检查本工具版本是否需要升级
    public class Update
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool CheckUpdate(string cfgServer)
        {
            try
            {
                // In the running program's own folder, whatever the current directory.
                string Filepath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Administration.exe");

                string curver = GetVersion(Filepath);
                if (curver != cfgServer)
                {
                    return true;
                }
            }
            catch
            {

            }
            // Reached when the versions match or when reading the version throws, for example
            // because the exe is missing, so errors count as no update needed.
            return false;
        }
        /// <summary>
        /// 获得指定文件版本号
        /// </summary>
        /// <param name="path">绝对路径</param>
        /// <returns>版本号</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static string GetVersion(string path)
        {
            string result = string.Empty;
            FileVersionInfo Version = FileVersionInfo.GetVersionInfo(path);
            result = Version.FileVersion;
            return result;
        }
    }
}
