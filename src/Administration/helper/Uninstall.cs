/*
 * Wraps two native printer-driver calls and looks up installed printer drivers in the registry.
 * GetProductCode scans the driver keys under HKEY_LOCAL_MACHINE for the machine's architecture and
 * returns part of the first matching driver's InfPath. UninstallByProductCode starts a process
 * from the string it is given.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace Administration.helper
{
    public class Uninstall
    {
        [DllImport("DriverUninstall.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern Int32 UnInstallDriver(string printername);

        /// <summary>
        /// The caller supplies the StringBuilder for the native code to fill and passes len as its
        /// size.
        /// </summary>
        [DllImport("DriverUninstall.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern Int32 GetDriverVersion(String strPrinterName, StringBuilder version, Int32 len);
        #region GetProductCode 获取打印机驱动的标识码
        /// <summary>
        /// GetProductCode 获取打印机驱动的标识码
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetProductCode(String displayName)
        {
            string ss = string.Empty;

            //打开注册表子项
            string UninstallKeyPath = @"SYSTEM\CurrentControlSet\Control\Print\Printers";
            // Chooses "Windows x64" or "Windows NT x86" by the bitness of the operating system,
            // not of the process.
            string UninstallRegPath = @"SYSTEM\CurrentControlSet\Control\Print\Environments\" + (Environment.Is64BitOperatingSystem ? "Windows x64" : "Windows NT x86") + @"\Drivers";
            Microsoft.Win32.RegistryKey regLocal = Microsoft.Win32.Registry.LocalMachine;
            //指定路径打开注册表子项
            using Microsoft.Win32.RegistryKey regUninstall = regLocal.OpenSubKey(UninstallRegPath);
            // If the key is missing, OpenSubKey returns null and this line throws outside the try,
            // so the exception reaches the caller.
            String[] SubKeyNames = regUninstall.GetSubKeyNames();    //获取注册表下的所有子项名称
            foreach (String SubKeyName in SubKeyNames)
            {
                using Microsoft.Win32.RegistryKey subKey = regUninstall.OpenSubKey(SubKeyName);   //打开指定子项名称
                try
                {
                    // A subkey with no Name or InfPath value throws here and is skipped by the
                    // empty catch.
                    String disName = subKey.GetValue("Name").ToString();
                    //找到要卸载的程序
                    if (disName.Contains(displayName))
                    {
                        string infPath = subKey.GetValue("InfPath").ToString();
                        // The name match is a case-sensitive substring test, and the first match
                        // in subkey order wins. The result is the InfPath text before the first
                        // brace: "C:\drv\{x}\a.inf" gives "C:\drv\", and a path with no brace
                        // comes back whole.
                        string[] parts = infPath.Split(new char[] { '{', '}' });
                        ss = parts[0];
                        return ss;
                    }
                }
                catch
                {

                }
            }
            // Empty string when no driver name matched.
            return ss;
        }
        #endregion

        #region UninstallByProductCode 自动运行卸载程序
        /// <summary>
        /// UninstallByProductCode 自动运行卸载程序
        /// </summary>
        /// <param name="productCode"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void UninstallByProductCode(String productCode)
        {
            // The string is used directly as the file to start, with no arguments added.
            System.Diagnostics.Process.Start(productCode);
        }
        #endregion
    }
}
