/*
 * Tests the licence manager and the version and error-report calls against a separately started
 * ProductServer process, with each test in its own temporary settings folder. The constructor
 * points Settings.Folder at that folder, starts the server and only then builds the manager. The
 * manager's dialog factory always hands back the one RecordingDialogs, so each test calls Validate
 * and then reads what was shown from that object's fields. WriteStamp fakes earlier runs by
 * writing the stamp file, and Dispose kills the server and deletes the folder. StartServer is
 * internal static so that the window tests can reuse it.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using Ixrorio.AppAndViews;
using Ixrorio.Licensing;
using Xunit;

namespace Ixrorio.Tests
{
    /// <summary>Stands for the activation dialog: records what the manager shows; activating tries a serial once.</summary>
    class RecordingDialogs : ILicenseDialogs
    {
        /// <summary>
        /// -1 means no trial dialog was shown, and the refusing tests compare against it to prove
        /// the trial never started.
        /// </summary>
        public int TrialDays = -1;
        public string Error, Message;
        public IxrorioLicense Activated, Reverted;
        public void Close() { }
        /// <summary>
        /// Ignores the user and serial passed in and always tries one fixed serial for user Tester
        /// through the manager's handler. It keeps the result in Activated, which the tests expect
        /// to be null when the server refuses it.
        /// </summary>
        public void Activate(string error, LicenseDialogActivateHandler activate, string user, string serial, bool showDialog)
        {
            Error = error;
            Activated = activate("ABCDE-12345-FGHIJ-67890", "Tester", null, false);
        }
        public void ShowMessage(string message, string title) { Message = message; }
        public void ShowRevert(IxrorioLicense failed) { Reverted = failed; }
        public void ShowTrialDialog(int days) { TrialDays = days; }
    }

    /// <summary>Each test is a fresh install (own settings folder) with the stand-in server on a free port.</summary>
    public class LicensingTests : IDisposable
    {
        /// <summary>
        /// A random name under the temp path that is not created here, so anything writing into it
        /// directly first creates the directory.
        /// </summary>
        readonly string _folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        readonly RecordingDialogs _dialogs = new RecordingDialogs();
        readonly IxrorioLicenseManager _manager;
        readonly Process _server;

        public LicensingTests()
        {
            // Set first, since StartServer stores the server address through Settings and the
            // reports folder lies inside this folder.
            Settings.Folder = _folder;
            _server = StartServer(Path.Combine(_folder, "reports"));
            // The factory ignores its argument and always returns the same recorder.
            _manager = new IxrorioLicenseManager(m => _dialogs);
        }

        /// <summary>Starts the server stand-in (latest version 99.0) on a free port and points the settings at it.</summary>
        internal static Process StartServer(string reports)
        {
            // Binding port 0 lets the system choose a free port, which is read back and released
            // so that the server can bind it.
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ProductServer.exe");
            // The arguments are the port, the quoted reports folder and the latest version the
            // server reports; for example, port 50123 gives 50123 "...\reports" 99.0.
            string args = port + " \"" + reports + "\" 99.0";
            // Mono is detected by the presence of the Mono.Runtime type. There, the exe path goes
            // to the mono command as its first, quoted argument; otherwise the exe itself is
            // started with the same arguments.
            bool mono = Type.GetType("Mono.Runtime") != null;
            ProcessStartInfo start = new ProcessStartInfo(mono ? "mono" : exe, mono ? "\"" + exe + "\" " + args : args);
            start.UseShellExecute = false;
            start.RedirectStandardOutput = true;
            Process server = Process.Start(start);
            // Blocks until the server prints its first line, made readable by the redirected
            // output. Any line other than ready fails the test before a request is sent.
            Assert.Equal("ready", server.StandardOutput.ReadLine());
            // The program is pointed at the server only once the server is listening.
            Settings.Set(ProductLinks.SERVER_KEY, "http://127.0.0.1:" + port);
            return server;
        }

        public void Dispose()
        {
            // Clears the folder setting before deleting the folder and everything in it, including
            // the reports the server wrote.
            _server.Kill();
            Settings.Folder = null;
            Directory.Delete(_folder, true);
        }

        /// <summary>
        /// Writes first-run and last-run times as UTC ticks separated by a space, both counted back
        /// from now. A negative value lies in the future: WriteStamp(10, -5) gives a first run ten
        /// days ago and a last run five days ahead.
        /// </summary>
        void WriteStamp(int firstRunDaysAgo, int lastRunDaysAgo)
        {
            Directory.CreateDirectory(_folder);
            File.WriteAllText(Path.Combine(_folder, IxrorioLicense.STAMP_FILE),
                DateTime.UtcNow.AddDays(-firstRunDaysAgo).Ticks + " " + DateTime.UtcNow.AddDays(-lastRunDaysAgo).Ticks);
        }

        [Fact]
        public void FreshInstallRunsTheFullTrial()
        {
            Assert.True(_manager.Validate());
            Assert.Equal(IxrorioLicenseManager.TRIAL_DAYS, _dialogs.TrialDays);
            Assert.False(Constants.TimedOut);
            Assert.True(_manager.License.HasExpiryDate);
        }

        [Fact]
        public void ExpiredTrialFailsAndServerRefusesActivation()
        {
            // The first run lies one day past the trial length, so activation is offered with the
            // TrialExpired error. The server refuses the fixed serial, so Activated stays null, a
            // refusal message is shown and the trial dialog never is.
            WriteStamp(IxrorioLicenseManager.TRIAL_DAYS + 1, 1);
            Assert.False(_manager.Validate());
            Assert.True(Constants.TimedOut);
            Assert.Equal(_manager.Messages.TrialExpired, _dialogs.Error);
            Assert.Null(_dialogs.Activated);
            Assert.Contains("could not be activated", _dialogs.Message);
            Assert.Equal(-1, _dialogs.TrialDays);
        }

        [Fact]
        public void UnconfirmedLicenceFileFailsDespiteTrialDays()
        {
            Directory.CreateDirectory(_folder);
            // A licence file naming a user and serial that the server never confirmed is rejected
            // and offered for reverting, and no trial is shown although no stamp ends it.
            File.WriteAllText(Path.Combine(_manager.ActivatedLicenseDirectory, "Ixrorio.lic"),
                "<License><UserName>Tester</UserName><SerialNumber>ABCDE-12345-FGHIJ-67890</SerialNumber></License>");
            Assert.False(_manager.Validate());
            Assert.Equal(_manager.Messages.LicenseNotConfirmed, _dialogs.Error);
            Assert.Equal("Tester", _dialogs.Reverted.UserName);
            Assert.Equal(-1, _dialogs.TrialDays);
            // A server that answers nothing (a folder) confirms nothing either.
            Settings.Set(ProductLinks.SERVER_KEY, new Uri(_folder).AbsoluteUri);
            Assert.False(_manager.Validate());
        }

        [Fact]
        public void ClockSetBackGivesNoDaysBackNorAFirstRunAhead()
        {
            // The last run lies five days ahead, so the clock has been set back. Days left come
            // out as TRIAL_DAYS - 15: the ten days since the first run plus the five days the
            // clock went back.
            WriteStamp(10, -5);
            IxrorioLicense.UpdateLastRunStamp();
            Assert.True(_manager.Validate());
            Assert.Equal(IxrorioLicenseManager.TRIAL_DAYS - 15, _dialogs.TrialDays);
            // A first run 1000 days in the future counts as no use at all, so the full trial is
            // shown.
            WriteStamp(-1000, 0);
            Assert.True(_manager.Validate());
            Assert.Equal(IxrorioLicenseManager.TRIAL_DAYS, _dialogs.TrialDays);
        }

        [Fact]
        public void VersionCheckReportsNewerVersionOnly()
        {
            // The server reports 99.0, and the message for that version names it. For the
            // product's own version the message is null unless the second argument is true.
            Assert.Contains("99.0", LatestVersionCheckerService.GetMessage(LatestVersionCheckerService.LatestVersion(), false));
            Assert.Null(LatestVersionCheckerService.GetMessage(Constants.ProductVersion, false));
            Assert.NotNull(LatestVersionCheckerService.GetMessage(Constants.ProductVersion, true));
        }

        [Fact]
        public void ErrorReportIsStoredOrThrows()
        {
            // The first send lands as a file in the server's reports folder. Port 1 on loopback is
            // expected to have no listener, so the second send throws a WebException out of
            // SendErrorReport.
            IxrorioLicenseManager.SendErrorReport("report text", null);
            Assert.Equal("report text", File.ReadAllText(Directory.GetFiles(Path.Combine(_folder, "reports"))[0]));
            Settings.Set(ProductLinks.SERVER_KEY, "http://127.0.0.1:1/");
            Assert.ThrowsAny<WebException>(() => IxrorioLicenseManager.SendErrorReport("report text", null));
        }
    }
}
