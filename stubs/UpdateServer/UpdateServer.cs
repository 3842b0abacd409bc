// Stand-in for the program's update server, which can't be had here. It answers the update check
// that TempTrackNewVersion posts to /server/api.php?rquest=checkupdate and serves the installer
// that the answer points to. The program reaches it through http_proxy, its own address unchanged.
// Usage: mono UpdateServer.exe PORT NEWEST_VERSION INSTALLER_FILE
using System;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;
using Newtonsoft.Json.Linq;
using SoftwareLocker;

namespace UpdateServer
{
    public class UpdateServer
    {
        private const string DownloadPath = "/download/setup.exe";
        private readonly HttpListener listener = new HttpListener();
        private readonly Version newestVersion;
        private readonly string installerFile;

        public UpdateServer(int port, string newestVersion, string installerFile)
        {
            this.newestVersion = new Version(newestVersion);
            this.installerFile = installerFile;
            listener.Prefixes.Add("http://*:" + port + "/");
        }

        public void Start()
        {
            listener.Start();
            listener.BeginGetContext(OnRequest, null);
        }

        public void Stop()
        {
            listener.Close();
        }

        private void OnRequest(IAsyncResult result)
        {
            HttpListenerContext context;
            try
            {
                context = listener.EndGetContext(result);
                listener.BeginGetContext(OnRequest, null);
            }
            catch (ObjectDisposedException)
            {
                return;
            }
            using (HttpListenerResponse response = context.Response)
            {
                HttpListenerRequest request = context.Request;
                byte[] body;
                if (request.HttpMethod == "POST" && request.Url.AbsolutePath == "/server/api.php" && request.QueryString["rquest"] == "checkupdate")
                {
                    string form = new StreamReader(request.InputStream).ReadToEnd();
                    string downloadAddress = "http://" + request.UserHostName + DownloadPath;
                    body = Encoding.UTF8.GetBytes(CheckUpdate(FormField(form, "vVersion"), downloadAddress).ToString());
                    response.ContentType = "application/json";
                }
                else if (request.HttpMethod == "GET" && request.Url.AbsolutePath == DownloadPath)
                {
                    body = File.ReadAllBytes(installerFile);
                }
                else
                {
                    response.StatusCode = 404;
                    body = new byte[0];
                }
                response.OutputStream.Write(body, 0, body.Length);
            }
        }

        /// <summary>
        /// A newer version comes with the installer's address, encoded the way the program decodes it.
        /// </summary>
        private JObject CheckUpdate(string postedVersion, string downloadAddress)
        {
            Version posted;
            JObject answer = new JObject();
            answer["eError"] = 0;
            if (Version.TryParse(postedVersion, out posted) && newestVersion > posted)
            {
                answer["updateAvailable"] = 1;
                answer["vVersion"] = newestVersion.ToString();
                answer["filename"] = TrialMaker.QT_Rev_char_Functioning(EncryptRegistry.base64Encode(downloadAddress));
                answer["eErrorDesc"] = "";
            }
            else
            {
                answer["updateAvailable"] = 0;
                answer["vVersion"] = postedVersion;
                answer["filename"] = "";
                answer["eErrorDesc"] = "The program is up to date";
            }
            return answer;
        }

        private static string FormField(string form, string name)
        {
            foreach (string pair in form.Split('&'))
            {
                string[] parts = pair.Split(new[] { '=' }, 2);
                if (parts.Length == 2 && Uri.UnescapeDataString(parts[0]) == name)
                {
                    return Uri.UnescapeDataString(parts[1].Replace('+', ' '));
                }
            }
            return "";
        }

        public static void Main(string[] args)
        {
            UpdateServer server = new UpdateServer(int.Parse(args[0]), args[1], args[2]);
            server.Start();
            Console.WriteLine("Update server stand-in on port " + args[0] + ", newest version " + args[1]);
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
