/*
 * Tests the Administration helper routines against real files, the registry and CUPS queues:
 * unpacking patch archives with and without a password, request signing and hashing, account-name
 * checks, the update check, emptying folders, listing printers, driver product codes, the XML
 * settings file and the dated log. The constructor gives each test its own empty temporary folder,
 * and Dispose deletes it with everything inside, so no test leaves files behind. Zip builds
 * archives on the spot. Each entry holds "data of" plus its entry name, so the assertions can tell
 * every unpacked file apart.
 */
using Administration.helper;
using ICSharpCode.SharpZipLib.Zip;
using Microsoft.Win32;
using NorviTra.SignIn;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Text;
using Xunit;

namespace Administration.Tests
{
    public class HelperTests : IDisposable
    {
        /// <summary>
        /// A new GUID is drawn per instance. xUnit makes a fresh instance for each test, so no two
        /// tests share this folder.
        /// </summary>
        private readonly string dir = Path.Combine(Path.GetTempPath(), "helper-" + Guid.NewGuid().ToString("N"));

        public HelperTests()
        {
            Directory.CreateDirectory(dir);
        }

        public void Dispose()
        {
            // The delete is recursive because tests leave subfolders and files in the folder.
            Directory.Delete(dir, true);
        }

        /// <summary>
        /// Writes a new archive under the test folder and returns its path. A null password gives
        /// entries with no encryption, and a name containing a slash becomes an entry in a
        /// subfolder.
        /// </summary>
        private string Zip(string password, params string[] names)
        {
            string file = Path.Combine(dir, Guid.NewGuid().ToString("N") + ".zip");
            using (ZipOutputStream zip = new ZipOutputStream(File.Create(file)))
            {
                zip.Password = password;
                foreach (string name in names)
                {
                    zip.PutNextEntry(new ZipEntry(name));
                    byte[] data = Encoding.UTF8.GetBytes("data of " + name);
                    zip.Write(data, 0, data.Length);
                }
            }
            return file;
        }

        [Fact]
        public void PatchArchiveUnpacksWithOrWithoutPassword()
        {
            string plain = Path.Combine(dir, "plain"), locked = Path.Combine(dir, "locked");
            Directory.CreateDirectory(plain);
            Directory.CreateDirectory(locked);
            // The entry sub/a.txt must come out as a nested sub folder with a.txt inside it.
            Assert.True(Public.UPZipFile(Zip(null, "readme.txt", "sub/a.txt"), plain, null));
            Assert.Equal("data of readme.txt", File.ReadAllText(Path.Combine(plain, "readme.txt")));
            Assert.Equal("data of sub/a.txt", File.ReadAllText(Path.Combine(plain, "sub", "a.txt")));

            string archive = Zip("pw", "driver.inf");
            Assert.True(Public.UPZipFile(archive, locked, "pw"));
            // A wrong password must make the call return false, not throw.
            Assert.False(Public.UPZipFile(archive, plain, "wrong"));
            Assert.Equal("data of driver.inf", File.ReadAllText(Path.Combine(locked, "driver.inf")));
        }

        [Fact]
        public void PatchArchiveRefusesEntriesLeavingTheFolder()
        {
            string target = Path.Combine(dir, "out");
            Directory.CreateDirectory(target);
            // This entry would land one level up, in the test folder itself. The call must fail
            // and write nothing there.
            Assert.False(Public.UPZipFile(Zip(null, "../evil.txt"), target, ""));
            Assert.False(File.Exists(Path.Combine(dir, "evil.txt")));
            // A missing archive also yields false instead of an exception.
            Assert.False(Public.UPZipFile(Path.Combine(dir, "missing.zip"), target, ""));
        }

        [Fact]
        public void SigningHashesTheSortedFields()
        {
            // The expected content keeps the keys in sorted order and drops the entry with an
            // empty key. It keeps c with its empty value, written as c=.
            var fields = new Dictionary<string, string> { { "b", "2" }, { "a", "1" }, { "", "x" }, { "c", "" } };
            Assert.Equal("a=1&b=2&c=", Public.GetSignContent(fields));
            Assert.Equal("a=1&b=2&c=", SignInPublic.GetSignContent(fields));
            // The sign-in copy throws on an empty dictionary. The helper copy is not asserted for
            // that case.
            Assert.Throws<ArgumentOutOfRangeException>(() => SignInPublic.GetSignContent(new Dictionary<string, string>()));
            // The expected value is the SHA-1 digest of abc in lowercase hexadecimal, and both
            // copies must produce it.
            Assert.Equal("a9993e364706816aba3e25717850c26c9cd0d89d", Public.SHA("abc"));
            Assert.Equal("a9993e364706816aba3e25717850c26c9cd0d89d", SignInPublic.SHA("abc"));

            // This is the UTC instant whose Unix time is 1700000000, given as local time, so the
            // result must not depend on the machine's time zone.
            DateTime now = new DateTime(2023, 11, 14, 22, 13, 20, DateTimeKind.Utc).ToLocalTime();
            Assert.Equal("1700000000", Public.GettimeStamp(now));
            Assert.Equal("1700000000", SignInPublic.GettimeStamp(now));
        }

        [Fact]
        public void AccountChecksTellEmailsAndPhoneNumbers()
        {
            Assert.True(SignInPublic.IsEmail("user_name@mail.example.com"));
            // A domain without a dot is rejected.
            Assert.False(SignInPublic.IsEmail("user@localhost"));
            Assert.False(SignInPublic.IsEmail("13800000000"));
            Assert.True(SignInPublic.IsPhoneNumber("13800000000"));
            // Eleven digits pass, while ten digits or a letter in place of a digit are rejected.
            Assert.False(SignInPublic.IsPhoneNumber("1380000000"));
            Assert.False(SignInPublic.IsPhoneNumber("1380000000a"));
            Assert.False(SignInPublic.IsPhoneNumber(null));
            Assert.False(Public.IsPhoneNumber("138000000"));
            Assert.False(Public.IsPhoneNumber(null));
        }

        [Fact]
        public void UpdateIsDueWhenTheVersionDiffers()
        {
            // The check runs first from the program's own folder, where Administration.exe lies.
            Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
            string version = FileVersionInfo.GetVersionInfo(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Administration.exe")).FileVersion;
            // The program's own file version is not an update, but any other version string is.
            Assert.False(Update.CheckUpdate(version));
            Assert.True(Update.CheckUpdate("9.9.9.9"));
            // From the empty test folder, a differing version must still count as an update.
            Environment.CurrentDirectory = dir;
            try
            {
                Assert.True(Update.CheckUpdate("9.9.9.9"));
            }
            finally
            {
                // The working directory is process-wide, and MainFormTests reads its NorviTra
                // settings file by a relative path. It is therefore put back whatever the
                // assertions do.
                Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
            }
        }

        [Fact]
        public void DelectDirEmptiesTheFolderAndKeepsIt()
        {
            Directory.CreateDirectory(Path.Combine(dir, "sub", "deeper"));
            File.WriteAllText(Path.Combine(dir, "sub", "deeper", "a.txt"), "a");
            File.WriteAllText(Path.Combine(dir, "b.txt"), "b");
            // Files and nested folders are removed, but the folder itself stays.
            Public.DelectDir(dir);
            Assert.True(Directory.Exists(dir));
            Assert.Empty(Directory.GetFileSystemEntries(dir));
            // A missing folder throws instead of being ignored.
            Assert.Throws<DirectoryNotFoundException>(() => Public.DelectDir(Path.Combine(dir, "missing")));
        }

        [Fact]
        public void LocalPrintersListTheQueues()
        {
            Ui.AddPrinter("ListedQueue");
            try
            {
                Assert.Contains("ListedQueue", LocalPrinter.GetLocalPrinters());
                // The helper's list must match LocalPrinter's in both content and order.
                Assert.Equal(LocalPrinter.GetLocalPrinters(), Public.InitLocalprinter());
                // The default printer must be one of the listed queues.
                Assert.Contains(LocalPrinter.DefaultPrinter(), LocalPrinter.GetLocalPrinters());
            }
            finally
            {
                Ui.RemovePrinter("ListedQueue");
            }
        }

        [Fact]
        public void ProductCodeComesFromTheDriverRegistryAndStartsTheUninstaller()
        {
            const string drivers = @"SYSTEM\CurrentControlSet\Control\Print\Environments\Windows x64\Drivers";
            using (RegistryKey key = Registry.LocalMachine.CreateSubKey(drivers + @"\Test Printer Driver"))
            {
                key.SetValue("Name", "Test Printer Driver");
                // The product code is this script path. The braced part after it must be cut off
                // by GetProductCode.
                key.SetValue("InfPath", Path.Combine(dir, "uninstall.sh") + "{1234-5678}");
            }
            // This driver key has no Name value, and the lookup must pass over it without failing.
            Registry.LocalMachine.CreateSubKey(drivers + @"\Nameless");
            try
            {
                // The model Test Printer is looked up against the driver named Test Printer
                // Driver, so a partial name is enough to match.
                string code = Uninstall.GetProductCode("Test Printer");
                Assert.Equal(Path.Combine(dir, "uninstall.sh"), code);
                // When no driver matches, the result is an empty string, not null.
                Assert.Equal("", Uninstall.GetProductCode("Other Model"));

                // The product code path is turned into a script that creates the file ran. When
                // that file appears, it proves the uninstaller started the script.
                File.WriteAllText(code, "#!/bin/sh\ntouch \"" + Path.Combine(dir, "ran") + "\"\n");
                string output;
                Ui.Run("chmod", "+x \"" + code + "\"", out output);
                Uninstall.UninstallByProductCode(code);
                Ui.WaitFor(() => File.Exists(Path.Combine(dir, "ran")));
            }
            finally
            {
                // Both keys are deleted even when an assertion fails, because the registry
                // outlives the test.
                Registry.LocalMachine.DeleteSubKeyTree(drivers + @"\Test Printer Driver");
                Registry.LocalMachine.DeleteSubKeyTree(drivers + @"\Nameless");
            }
        }

        [Fact]
        public void SettingsXmlIsReadAndUpdated()
        {
            string file = Path.Combine(dir, "settings");
            File.WriteAllText(file, "<root><Auto on=\"yes\">false</Auto></root>");
            // An empty attribute name reads the element's text, while a given name reads that
            // attribute.
            Assert.Equal("false", SignInLanguageAdmin.Read(file, "root/Auto", ""));
            Assert.Equal("yes", SignInLanguageAdmin.Read(file, "root/Auto", "on"));
            SignInLanguageAdmin.updateinfo(file, "root/Auto", "", "true");
            Assert.Equal("true", SignInLanguageAdmin.Read(file, "root/Auto", ""));
            // A missing node and a missing file both read as an empty string.
            Assert.Equal("", SignInLanguageAdmin.Read(file, "root/Missing", ""));
            Assert.Equal("", SignInLanguageAdmin.Read(Path.Combine(dir, "missing"), "root/Auto", ""));

            Assert.Equal("zh-CN", SignInLanguageAdmin.LanguageMappingTable("中文简体"));
            Assert.Equal("en-US", SignInLanguageAdmin.LanguageMappingTable("English"));
            // A language name not in the table, such as Ch, also maps to zh-CN.
            Assert.Equal("zh-CN", SignInLanguageAdmin.LanguageMappingTable("Ch"));
        }

        [Fact]
        public void LogWritesDatedLines()
        {
            string marker = Guid.NewGuid().ToString("N");
            SimpleLog.Log(marker, "MARK");
            // In .NET, yyy writes a four-digit year in full, so this gives the eight-digit date
            // that names both the log folder and the log file.
            string day = DateTime.Now.ToString("yyyMMdd");
            string line = Array.Find(File.ReadAllLines(AppDomain.CurrentDomain.BaseDirectory + "Log/" + day + "/" + day + ".txt"), l => l.Contains(marker));
            // Each line must hold the time as two-digit hours, minutes and seconds, then the
            // level, then >>> and the message.
            Assert.Matches(@"^\d\d:\d\d:\d\d MARK >>> " + marker + "$", line);
        }
    }
}
