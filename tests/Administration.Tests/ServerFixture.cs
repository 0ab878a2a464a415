/*
 * Starts a Python server script as a child process on port 8765 with a new temporary folder, and
 * blocks until it prints a line starting "serving". Standard output lines are kept in a locked
 * list that CodeFor searches. Standard error lines containing "POST are counted as requests, which
 * Posts reads. Register sends two requests and takes the code for the second from CodeFor. Dispose
 * stops the process and deletes the folder. ServerCollection makes xUnit create one instance for
 * every class in the "server" collection.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Xunit;

namespace Administration.Tests
{
    /// <summary>
    /// Runs stubs/server.py on the address of App.config, serving a fresh folder of driver
    /// packages. Its console stands for the text messages and mails that carry the codes.
    /// </summary>
    public class ServerFixture : IDisposable
    {
        /// <summary>
        /// A Guid in the name keeps each run's folder separate; Dispose deletes it recursively.
        /// </summary>
        public readonly string Folder = Path.Combine(Path.GetTempPath(), "drivers-" + Guid.NewGuid().ToString("N"));
        private readonly Process server;
        /// <summary>
        /// Written by the output-reader thread and read by the test thread, so every access locks
        /// it.
        /// </summary>
        private readonly System.Collections.Generic.List<string> console = new System.Collections.Generic.List<string>();
        private int posts;

        public ServerFixture()
        {
            Directory.CreateDirectory(Folder);
            // python3's -u turns off output buffering, so the "serving" line arrives when printed
            // and the wait below can end.
            ProcessStartInfo info = new ProcessStartInfo("/usr/bin/python3", "-u \"" + Ui.RepositoryFile("stubs/server.py") + "\" 8765 \"" + Folder + "\"")
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
                RedirectStandardError = true,
            };
            server = Process.Start(info);
            server.OutputDataReceived += (s, e) => { lock (console) { if (e.Data != null) console.Add(e.Data); } };
            // Runs on a reader thread, so the count is incremented atomically and Posts reads it
            // with Volatile.Read.
            server.ErrorDataReceived += (s, e) => { if (e.Data != null && e.Data.Contains("\"POST ")) System.Threading.Interlocked.Increment(ref posts); };
            server.BeginOutputReadLine();
            server.BeginErrorReadLine();
            Ui.WaitFor(() => { lock (console) { return console.Any(l => l.StartsWith("serving")); } });
        }

        /// <summary>Requests the sign-in service has received.</summary>
        public int Posts { get { return System.Threading.Volatile.Read(ref posts); } }

        /// <summary>The last code the service sent to that phone or e-mail.</summary>
        public string CodeFor(string account)
        {
            string code = null;
            Ui.WaitFor(() =>
            {
                lock (console)
                {
                    // LastOrDefault takes the newest line, so a code sent again replaces an older
                    // one for the same account.
                    string line = console.LastOrDefault(l => l.StartsWith("code for " + account + ":"));
                    // If the line does not end in six digits, Match.Value is an empty string
                    // rather than null, so the wait still ends and an empty code is returned.
                    code = line == null ? null : Regex.Match(line, @"(\d{6})$").Value;
                }
                return code != null;
            });
            return code;
        }

        /// <summary>Registers a phone account straight with the service, as set-up for a test.</summary>
        public void Register(string phone, string password)
        {
            using (System.Net.WebClient client = new System.Net.WebClient())
            {
                // This request makes the server print the code that CodeFor then reads for the
                // register request below.
                client.UploadValues("http://127.0.0.1:8765/api", new System.Collections.Specialized.NameValueCollection { { "fun", "sendSignUpSms" }, { "phone", phone } });
                client.UploadValues("http://127.0.0.1:8765/api", new System.Collections.Specialized.NameValueCollection { { "fun", "register" }, { "accountType", "1" }, { "phone", phone }, { "password", password }, { "code", CodeFor(phone) } });
            }
        }

        public void Dispose()
        {
            // Waiting for exit makes sure the process is gone before its folder is deleted.
            server.Kill();
            server.WaitForExit();
            Directory.Delete(Folder, true);
        }
    }

    /// <summary>
    /// The name must match the [Collection("server")] attribute on the test classes for them to
    /// share the fixture.
    /// </summary>
    [CollectionDefinition("server")]
    public class ServerCollection : ICollectionFixture<ServerFixture>
    {
    }
}
