// Stand-in for the program's update server, which can't be had here. It answers the update check
// that TempTrackNewVersion posts to https://updates.example/server/api.php?rquest=checkupdate and
// serves the installer that the answer points to. The program reaches it through http_proxy, its own
// address unchanged: the stand-in takes the proxy's CONNECT and speaks HTTPS in the tunnel, with the
// certificate for updates.example in updates.example.pfx (made for this stand-in; the same
// certificate without its key is updates.example.crt, for the machine to trust).
// Usage: mono UpdateServer.exe PORT NEWEST_VERSION INSTALLER_FILE
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Security;
using System.Net.Sockets;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Threading;
using Newtonsoft.Json.Linq;
using SoftwareLocker;

namespace UpdateServer
{
    public class UpdateServer
    {
        private const string DownloadPath = "/download/setup.exe";
        private readonly TcpListener listener;
        private readonly Version newestVersion;
        private readonly string installerFile;

        public readonly X509Certificate2 Certificate;

        /// <summary>
        /// The form that the last update check posted, as it arrived.
        /// </summary>
        public string PostedForm { get; private set; }

        public UpdateServer(int port, string newestVersion, string installerFile)
        {
            this.newestVersion = new Version(newestVersion);
            this.installerFile = installerFile;
            listener = new TcpListener(IPAddress.Loopback, port);
            using (Stream pfx = typeof(UpdateServer).Assembly.GetManifestResourceStream("updates.example.pfx"))
            using (MemoryStream bytes = new MemoryStream())
            {
                pfx.CopyTo(bytes);
                Certificate = new X509Certificate2(bytes.ToArray(), "");
            }
        }

        public void Start()
        {
            listener.Start();
            listener.BeginAcceptTcpClient(OnConnection, null);
        }

        public void Stop()
        {
            listener.Stop();
        }

        private void OnConnection(IAsyncResult result)
        {
            TcpClient client;
            try
            {
                client = listener.EndAcceptTcpClient(result);
                listener.BeginAcceptTcpClient(OnConnection, null);
            }
            catch (Exception)
            {
                // The listener was stopped.
                return;
            }
            using (client)
            {
                try
                {
                    NetworkStream proxied = client.GetStream();
                    Dictionary<string, string> headers;
                    string[] tunnel = ReadHead(proxied, out headers);
                    if (tunnel[0] != "CONNECT")
                    {
                        Answer(proxied, "405 Method Not Allowed", new byte[0]);
                        return;
                    }
                    Write(proxied, "HTTP/1.1 200 Connection established\r\n\r\n");
                    using (SslStream tls = new SslStream(proxied))
                    {
                        tls.AuthenticateAsServer(Certificate);
                        OnRequest(tls);
                    }
                }
                catch (Exception e)
                {
                    // A client that refused the certificate or left: the next one is served all the same.
                    Console.Error.WriteLine(e.Message);
                }
            }
        }

        private void OnRequest(Stream stream)
        {
            Dictionary<string, string> headers;
            string[] request = ReadHead(stream, out headers);
            string length;
            byte[] content = new byte[headers.TryGetValue("Content-Length", out length) ? int.Parse(length) : 0];
            if (headers.ContainsKey("Expect"))
            {
                Write(stream, "HTTP/1.1 100 Continue\r\n\r\n");
            }
            for (int read = 0, got; read < content.Length; read += got)
            {
                got = stream.Read(content, read, content.Length - read);
                if (got == 0)
                {
                    throw new EndOfStreamException();
                }
            }

            string[] target = request[1].Split(new[] { '?' }, 2);
            if (request[0] == "POST" && target[0] == "/server/api.php" && target.Length == 2 && FormField(target[1], "rquest") == "checkupdate")
            {
                PostedForm = Encoding.UTF8.GetString(content);
                string downloadAddress = "https://" + headers["Host"] + DownloadPath;
                Answer(stream, "200 OK", Encoding.UTF8.GetBytes(CheckUpdate(FormField(PostedForm, "vVersion"), downloadAddress).ToString()));
            }
            else if (request[0] == "GET" && request[1] == DownloadPath)
            {
                Answer(stream, "200 OK", File.ReadAllBytes(installerFile));
            }
            else
            {
                Answer(stream, "404 Not Found", new byte[0]);
            }
        }

        /// <summary>
        /// Reads a request line and its headers, up to the empty line, and returns the line's parts.
        /// </summary>
        private static string[] ReadHead(Stream stream, out Dictionary<string, string> headers)
        {
            StringBuilder head = new StringBuilder();
            while (!head.ToString().EndsWith("\r\n\r\n"))
            {
                int b = stream.ReadByte();
                if (b < 0)
                {
                    throw new EndOfStreamException();
                }
                head.Append((char)b);
            }
            string[] lines = head.ToString().Split(new[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries);
            headers = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            for (int i = 1; i < lines.Length; i++)
            {
                string[] header = lines[i].Split(new[] { ':' }, 2);
                headers[header[0].Trim()] = header[1].Trim();
            }
            return lines[0].Split(' ');
        }

        private static void Answer(Stream stream, string status, byte[] body)
        {
            Write(stream, "HTTP/1.1 " + status + "\r\nContent-Length: " + body.Length + "\r\nConnection: close\r\n\r\n");
            stream.Write(body, 0, body.Length);
            stream.Flush();
        }

        private static void Write(Stream stream, string text)
        {
            byte[] bytes = Encoding.ASCII.GetBytes(text);
            stream.Write(bytes, 0, bytes.Length);
            stream.Flush();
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

        public static string FormField(string form, string name)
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
