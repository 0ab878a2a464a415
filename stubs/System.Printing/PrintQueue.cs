// Stand-in for WPF's System.Printing (PrintServer, PrintQueue, print jobs), used by the
// Administration program under Mono. Queues are CUPS queues, read with lpstat.
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;

namespace System.Printing
{
    public class PrintServer : IDisposable
    {
        public void Dispose() { }

        // Throws PrintQueueException when no CUPS queue has that name.
        public PrintQueue GetPrintQueue(string name)
        {
            if (string.IsNullOrEmpty(name) || Lpstat.Run("-p", name, out _) != 0)
                throw new PrintQueueException("Print queue not found: " + name);
            return new PrintQueue(name);
        }
    }

    public class PrintQueue : IDisposable
    {
        public void Dispose() { }

        private readonly string name;

        internal PrintQueue(string name) { this.name = name; }

        // The queue's not-completed jobs: one per line of `lpstat -o NAME`.
        public PrintJobInfoCollection GetPrintJobInfoCollection()
        {
            var jobs = new PrintJobInfoCollection();
            Lpstat.Run("-o", name, out string output);
            foreach (string line in output.Split('\n'))
                if (line.Trim().Length > 0)
                    jobs.Add(new PrintSystemJobInfo());
            return jobs;
        }
    }

    public class PrintJobInfoCollection : IEnumerable<PrintSystemJobInfo>, IDisposable
    {
        public void Dispose() { }

        private readonly List<PrintSystemJobInfo> jobs = new List<PrintSystemJobInfo>();

        internal void Add(PrintSystemJobInfo job) { jobs.Add(job); }

        public IEnumerator<PrintSystemJobInfo> GetEnumerator() { return jobs.GetEnumerator(); }

        IEnumerator IEnumerable.GetEnumerator() { return jobs.GetEnumerator(); }
    }

    // One waiting job; the program only counts them.
    public class PrintSystemJobInfo
    {
    }

    public class PrintQueueException : Exception
    {
        public PrintQueueException(string message) : base(message) { }
    }

    internal static class Lpstat
    {
        // Runs `lpstat OPTION "QUEUE"`; returns the exit code and the standard output.
        internal static int Run(string option, string queue, out string output)
        {
            var info = new ProcessStartInfo("lpstat", option + " \"" + queue.Replace("\\", "\\\\").Replace("\"", "\\\"") + "\"")
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
                RedirectStandardError = true,
            };
            using (var p = Process.Start(info))
            {
                p.ErrorDataReceived += (s, e) => { };
                p.BeginErrorReadLine();
                output = p.StandardOutput.ReadToEnd();
                p.WaitForExit();
                return p.ExitCode;
            }
        }
    }
}
