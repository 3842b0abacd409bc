/*
 * Checks the main window's update check against a local update server that offers the Installer
 * assembly as its download. Each test starts the server on a free loopback port and routes the
 * program's web requests through it as the default proxy. It also accepts the server's
 * certificate, clicks the update button, and then inspects the message boxes, the downloaded file
 * or the form the server received. Dispose stops the server and clears the certificate callback
 * after each test.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Security;
using System.Net.Sockets;
using System.Windows.Forms;
using VelnoTec;
using Xunit;

namespace VelnoTec.Tests
{
    /// <summary>
    /// Runs the update check of the main window against the update-server stand-in, which serves
    /// the installer stand-in; the program reaches it through its default proxy.
    /// </summary>
    public class UpdateTests : IDisposable
    {
        private readonly string folder = Ui.NewMachine();
        private readonly string installer = typeof(Installer.Installer).Assembly.Location;
        /// <summary>
        /// Set by OpenMainWindowWithServer and stopped by Dispose.
        /// </summary>
        private UpdateServer.UpdateServer server;

        private Form1 OpenMainWindowWithServer(string newestVersion)
        {
            // Listening on port 0 lets the system choose a free port. The listener is then stopped
            // so that the server can bind that port.
            TcpListener freePort = new TcpListener(IPAddress.Loopback, 0);
            freePort.Start();
            int port = ((IPEndPoint)freePort.LocalEndpoint).Port;
            freePort.Stop();
            server = new UpdateServer.UpdateServer(port, newestVersion, installer);
            server.Start();
            // The default proxy is process-wide, so the program's requests go to the local server.
            WebRequest.DefaultWebProxy = new WebProxy("127.0.0.1", port);
            // The machine trusts the stand-in's certificate for updates.example, and no other.
            ServicePointManager.ServerCertificateValidationCallback = (sender, certificate, chain, errors) =>
                errors == SslPolicyErrors.None || certificate.GetCertHashString() == server.Certificate.GetCertHashString();
            Form1 main = new Form1();
            main.Show();
            return main;
        }

        public void Dispose()
        {
            server.Stop();
            // The callback is static, so it is reset here. Otherwise the next test would still
            // accept this server's certificate.
            ServicePointManager.ServerCertificateValidationCallback = null;
        }

        [Fact]
        public void A_newer_version_is_downloaded_and_not_run_when_the_user_answers_No()
        {
            Form1 main = OpenMainWindowWithServer("9.9");
            // The download goes into the Installer_lockUsb folder under the test's data folder.
            string downloaded = Path.Combine(folder, "Installer_lockUsb", "TELREDOR-IT USB Device Control.exe");

            // The downloaded installer gets the run bit, so that only the answer keeps it from running.
            var messages = Ui.Click(main, "btn_checkUpdates", DialogResult.No,
                onForm: question => Process.Start("chmod", "+x \"" + downloaded + "\"").WaitForExit());

            // The single question is answered No. The downloaded bytes must equal the installer's,
            // and no InstallerArguments.txt is written.
            Assert.Equal(new[] { "Version 9.9 is available. Install it now?" }, messages);
            Assert.Equal(File.ReadAllBytes(installer), File.ReadAllBytes(downloaded));
            Assert.False(File.Exists(Path.Combine(folder, "Installer_lockUsb", "InstallerArguments.txt")));
        }

        [Fact]
        public void An_up_to_date_program_is_told_so()
        {
            Form1 main = OpenMainWindowWithServer("1.0");

            // With 1.0 as the newest version, the check answers with exactly this text.
            Assert.Equal(new[] { "ErrorCode: 0Message  The program is up to date" }, Ui.Click(main, "btn_checkUpdates"));
        }

        [Fact]
        public void The_check_posts_the_installation_key_and_password_as_they_are_stored()
        {
            SqliteDataBaseClass db = Ui.ProgramDataBase();
            // The stored password contains the characters &, + and =, which have a meaning in form
            // encoding. It must still arrive unchanged in the kKey field.
            db.ExecuteQuerySQL("UPDATE PassRegistration SET UniqueInstallationKey = '>>>?', UniqueInstallationPassword = 'p&ss+w=rd'", db.CreateCMD()).Close();
            Form1 main = OpenMainWindowWithServer("1.0");

            Ui.Click(main, "btn_checkUpdates");

            // The key is sent in base64, here "Pj4+Pw==".
            Assert.Equal("Pj4+Pw==", UpdateServer.UpdateServer.FormField(server.PostedForm, "clientToken"));
            Assert.Equal("p&ss+w=rd", UpdateServer.UpdateServer.FormField(server.PostedForm, "kKey"));
        }
    }
}
