/*
 * Declares one native entry point in hprtio_api, which fills a caller-supplied byte buffer of
 * buflen bytes and returns an Int32.
 */
using System;
using System.Drawing.Printing;
using System.Drawing.Text;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Administration.helper
{
    /// <summary>
    /// 打印机驱动类
    /// </summary>
    public class HPRTPrinter
    {
        [DllImport("hprtio_api", CallingConvention = CallingConvention.StdCall)]
        public static extern Int32 GetUsbDescList(Byte[] buf, Int32 buflen);
    }
}
