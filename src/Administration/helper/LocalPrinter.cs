/*
 * Reports printer names known to Windows. DefaultPrinter reads the printer name from one shared
 * PrintDocument, and GetLocalPrinters copies the installed printer names into a new list.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Printing;

using System.Drawing.Printing;

namespace Administration.helper
{
    public class LocalPrinter
    {
        /// <summary>
        /// Created once and shared by every DefaultPrinter call. A new PrintDocument starts out
        /// aimed at the system default printer, and nothing here changes its settings, so
        /// DefaultPrinter reports that printer.
        /// </summary>
        private static PrintDocument fPrintDocument = new PrintDocument();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static String DefaultPrinter()
        {
            return fPrintDocument.PrinterSettings.PrinterName;
        }

        /// <summary>
        /// 得到本机所有打印机队列名
        /// </summary>
        /// <returns>打印机队列名数组</returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static List<String> GetLocalPrinters()
        {
            List<String> list = new List<string>();
            // Returns an empty list when no printers are installed, and each call builds a fresh
            // list the caller may change.
            foreach (String fPrinterName in PrinterSettings.InstalledPrinters)
                list.Add(fPrinterName);
            return list;
        }
    }
}
