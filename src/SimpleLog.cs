/*
 * Appends timestamped text lines to a per-day file under the application's base directory,
 * creating the Log folder, a dated subfolder and the file when they are missing. The three shorter
 * overloads forward to Log(string, string), whose empty catch swallows any I/O failure so logging
 * does not throw back into callers.
 */
using System;
using System.IO;
using System.Runtime.CompilerServices;
using System.Text;

public static class SimpleLog
{
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void Log(string content)
    {
        SimpleLog.Log(content, "");
        
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void Log(Exception ex)
    {
        // ex.ToString() runs before the inner try, so a null exception throws
        // NullReferenceException to the caller instead of being swallowed.
        SimpleLog.Log(ex.ToString(), "");
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void Log(Exception ex,string Marque)
    {
        SimpleLog.Log(ex.ToString(), Marque);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static void Log(string content,string Marque)
    {
        try
        {
            string foldername = "Log";
            string path = AppDomain.CurrentDomain.BaseDirectory;
            
            if(!string.IsNullOrEmpty(path))
            {
                path = AppDomain.CurrentDomain.BaseDirectory + foldername;
                if (!Directory.Exists(path))
                {
                    Directory.CreateDirectory(path);
                }

                // The folder and the file are both named with the "yyyMMdd" format, which prints a
                // four-digit year in full, followed by month and day.
                path = path + "/" + DateTime.Now.ToString("yyyMMdd");
                if(!Directory.Exists(path))
                {
                    Directory.CreateDirectory(path);
                }

                path = path + "/" + DateTime.Now.ToString("yyyMMdd") + ".txt";
                if(!File.Exists(path))
                {
                    FileStream stream = File.Create(path);
                    stream.Close();
                }

                if(File.Exists(path))
                {
                    StreamWriter writer = new StreamWriter(path, true, Encoding.Default);
                    // Each line is "HH:mm:ss ", then the mark, " >>> " and the content; with an
                    // empty mark, the time is followed by two spaces. The file is opened in append
                    // mode and closed after every line.
                    writer.WriteLine(DateTime.Now.ToString("HH:mm:ss ") + Marque+" >>> " + content);
                    writer.Close();
                }
            }
        }
        catch
        { }
    }
}
