/*
 * Checks a web service for a newer build of this application, downloads the installer it names and
 * starts it silently. The static isNewVersionAvailable posts this machine's identity and version
 * and returns a decoded remote path. DownloadInstallerFile saves that path's content to a fixed
 * local file, and installNewVersion runs a local file once the form agrees. The POST reads the
 * static autoupdate, UniqueKey and Password fields, which Get_UniqueKey_and_Password fills from
 * SQLite, so that method must run first or empty strings are sent.
 */
using System;
using System.IO;
using System.Net;
using System.Net.NetworkInformation;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using ControlTELREDOR_IT;
using System.Data.SQLite;
using SoftwareLocker;
using Newtonsoft.Json.Linq;
using System.Reflection;
namespace VelnoTec
{
    class TempTrackNewVersion
    {
        


        /// <summary>
        /// Shared static state: written by Get_UniqueKey_and_Password on an instance and read by
        /// the static isNewVersionAvailable when it builds the POST body.
        /// </summary>
        public static string autoupdate = "";
        public static string UniqueKey = "";
        public static string Password = "";
        private System.Timers.Timer _timerLookForNewVersion;
        private  SqliteDataBaseClass SQLDBS;
        /// <summary>
        /// Interval in milliseconds handed to System.Timers.Timer, so 1000 means one tick per
        /// second.
        /// </summary>
        private long _timerLookForNewVersionInterval = 1000;
        public string EncodedBaseString = "";
        /// <summary>
        /// The owning form; installNewVersion asks it whether to install before starting the
        /// installer.
        /// </summary>
        private Form1 thisForm = null;



        public TempTrackNewVersion(SqliteDataBaseClass sqldbs, Form1 form)
        {
            // Any exception is swallowed, so a failed construction can leave SQLDBS, the timer or
            // thisForm unset.
            try
            {
                
                this.SQLDBS = sqldbs;
                this._timerLookForNewVersion = new System.Timers.Timer(_timerLookForNewVersionInterval);
                this._timerLookForNewVersion.Enabled = true;
                thisForm = form;

            }
            catch (Exception)
            {
              
            }
        }







        /*    Function isNewVersionAvailable.
         *    
         *  Check if there is new version available on website
         *  using post request.
         *  
         *  From the server it receives "UpdateAvailable" as a parameter
         *  and the file path as a variable.
         *  Also "mostrecent available version" number is stored in static
         *  member variable.
         *  
         * */
        public static DownloadingStatus isNewVersionAvailable(out string Filepath)
        {
            try
            {


                
                // getIP actually returns the MAC address of the first active Ethernet adapter, or
                // null or an empty string; UrlEncode turns a null into an empty string.
                string ip = getIP();
                string version = getAppVersion();
                string URL = "https://updates.example/server/api.php?rquest=checkupdate";
                System.Net.WebRequest req = System.Net.WebRequest.Create(URL);
                

                WebProxy proxy = System.Net.WebProxy.GetDefaultProxy();


                // The default proxy is assigned only when it has a non-empty host and a port other
                // than -1. An exception here, such as from a null Address, is ignored and the
                // request keeps the proxy it was created with.
                try
                {
                    string prxy = "";
                    int port = -1;
                    if (proxy != null)
                    {
                        prxy = proxy.Address.Host;
                        port = proxy.Address.Port;

                    if ((!prxy.Equals("")) && port != -1 )
                        {
                            req.Proxy = proxy;
                        }
                   }
                  
                }
                catch (Exception e)
                {

                }

                

                // Sends the current Windows user's credentials to whichever proxy the request
                // ended up with.
                req.Proxy.Credentials = CredentialCache.DefaultCredentials;
                req.Method = "POST";
                req.ContentType = "application/x-www-form-urlencoded";
                ((HttpWebRequest)req).UserAgent = "my-application/0.1";
                using (StreamWriter sw = new StreamWriter(req.GetRequestStream()))
                {
                    // Form-encoded body with every value URL-escaped; clientType is always the
                    // literal 1.
                    string post = "clientIP=" + WebUtility.UrlEncode(@ip) + "&clientToken=" + WebUtility.UrlEncode(UniqueKey) + "&vVersion=" + WebUtility.UrlEncode(@version) + "&kKey=" + WebUtility.UrlEncode(Password) + "&clientType="+1;
                    sw.Write(post);
                    sw.Close();
                }
                

                System.Net.HttpWebResponse response = (System.Net.HttpWebResponse)req.GetResponse();
                System.IO.Stream objStream = response.GetResponseStream();
                System.IO.StreamReader objReader = new System.IO.StreamReader(objStream, System.Text.Encoding.Default);
                string sResult = objReader.ReadToEnd();
                objReader.Close();
                objStream.Close();
                response.Close();

                // An empty or null reply skips the parsing and falls through to the generic
                // failure returned at the end.
                if ((sResult != null) && (!"".Equals(sResult)))
                {
                    JObject jserverActivationResponse = JObject.Parse(sResult);

                    int eError = -1;
                    // A missing key gives a null string, so TryParse fails, and the &= on the next
                    // line makes eErrorB false if either field cannot be parsed.
                    bool eErrorB = int.TryParse((string)jserverActivationResponse["eError"], out eError);
                    int uptodate = -1;
                     eErrorB &= int.TryParse((string)jserverActivationResponse["updateAvailable"], out uptodate);
                    // Success needs all three: eError 0, updateAvailable 1 and both fields parsed.
                    // For example, eError "0" with updateAvailable "0" returns false with a
                    // message built from eErrorDesc.
                    if ((eError != 0) || (uptodate != 1) || (!eErrorB))
                    {
                        Filepath = "";
                        string message = "ErrorCode: " + eError.ToString() +
                            "Message  " + (string)jserverActivationResponse["eErrorDesc"];

                        return new DownloadingStatus(false, message);
                    }
                    else
                    {
                        // get the current version number of the server.
                        Settingsform.Server_version = (string)jserverActivationResponse["vVersion"];


                        // establish the file name for download.

                        string filename = (string)jserverActivationResponse["filename"];
                        // The server's filename is first passed through
                        // TrialMaker.QT_Rev_char_Functioning and then base64-decoded to give the
                        // path handed back to the caller.
                        Filepath = SoftwareLocker.TrialMaker.QT_Rev_char_Functioning(filename);
                        Filepath = SoftwareLocker.EncryptRegistry.base64Decode(Filepath);
                        
                        return new DownloadingStatus(true, "Most Recent Version");
                    }
                }
                

            }
            catch (Exception e)
            {
                Filepath = "";
                return new DownloadingStatus(false, e.Message);
            }
            // Reached only when the response body was empty.
            Filepath = "";
            return new DownloadingStatus(false, "Meesage");
        }


        // Runs the downloaded installer silently and exits once the form confirms the installation.

        public void installNewVersion(string filePath)
        {
            try
            {
                // Nothing happens unless the form's isToInstall returns true.
                if (thisForm.isToInstall())
                {
                        // Passes /VERYSILENT to the installer and then ends this process at once
                        // with exit code 0, without waiting for the installer.
                        System.Diagnostics.Process.Start(@filePath, "/VERYSILENT");
                        System.Environment.Exit(0);
                }
            }
            catch (Exception e)
            {
                // A failure to launch is reported to the user rather than returned.
                MessageBox.Show("The new version could not be installed: " + e.Message);
            }
        }



        /*  Function DownloadInstallerFile.
         *  
         *  This function uses web the Web client object in order to 
         *  download the new version installer to the local application data folder.
         *  
         *  second parameter is the resulted local file path.
         *  
         * */

        public static DownloadingStatus DownloadInstallerFile(string FilePath, out string localFilename)
        {
            
            try
            {

                // Saves to a fixed file name inside a subfolder of the user's local application
                // data, creating the folder if it is missing.
                string sFolderDir = System.IO.Path.Combine(System.Environment.GetFolderPath
                                (Environment.SpecialFolder.LocalApplicationData), "Installer_lockUsb");
               
                
                  if (!System.IO.Directory.Exists(@sFolderDir))
                      System.IO.Directory.CreateDirectory(@sFolderDir);


                string sFilename = "TELREDOR-IT USB Device Control.exe";
                sFilename = System.IO.Path.Combine(@sFolderDir, sFilename);
                // Removes an earlier download first; a failed delete is ignored and DownloadFile
                // then tries to overwrite the file.
                if (System.IO.File.Exists(@sFilename))
                {
                    try
                    {
                        System.IO.File.Delete(@sFilename);
                    }
                    catch (Exception e)
                    { 
                    
                    }
                }


                using (WebClient client = new WebClient())
                {  
                

                
                WebProxy proxy = System.Net.WebProxy.GetDefaultProxy();


                // Same proxy rule as in isNewVersionAvailable, applied to the WebClient.
                try
                {
                    string prxy = "";
                    int port = -1;
                    if (proxy != null)
                    {
                        prxy = proxy.Address.Host;
                        port = proxy.Address.Port;

                        if ((!prxy.Equals("")) && port != -1)
                        {
                            
                            client.Proxy = proxy;
                          
                       }
                   }
                }
                catch (Exception e)
                {

                }
                

                client.Proxy.Credentials = CredentialCache.DefaultCredentials;
                // Blocks until the whole file is written; any network or file error jumps to the
                // catch, which leaves localFilename empty.
                client.DownloadFile(@FilePath, @sFilename); 

                }
                // Set only after a successful download, so a non-empty value means the file exists
                // at this path.
                localFilename = @sFilename;
                return new DownloadingStatus(true, "Download complete");
                 
            }
            catch (Exception e)
            {
                localFilename = "";
                return new DownloadingStatus(false, e.Message);
            }
        }


        public void Get_UniqueKey_and_Password()
        {
            try
            {
                SQLiteCommand SQLcShowDLog = SQLDBS.CreateCMD();
                SQLiteDataReader SQLrShowDLog = SQLDBS.ExecuteQuerySQL("SELECT * FROM PassRegistration", SQLcShowDLog);
                // Every row overwrites the three static fields, so with several rows the last one
                // read wins.
                if (SQLrShowDLog.HasRows)
                {
                    while (SQLrShowDLog.Read())
                    {
                        autoupdate = SQLrShowDLog["AutoUpdateCheck"].ToString();
                        UniqueKey = SQLrShowDLog["UniqueInstallationKey"].ToString();
                        Password = SQLrShowDLog["UniqueInstallationPassword"].ToString();

                        // The key is stored base64-encoded, and that encoded form is what the
                        // update request sends as clientToken.
                        UniqueKey = SoftwareLocker.EncryptRegistry.base64Encode(UniqueKey);
                    }
                }
                // Not reached if the query throws, because the catch swallows the error and the
                // static fields keep their previous values.
                SQLrShowDLog.Close();
            }
            catch (Exception e)
            {
               
            }
        }

        private static string getIP()
        {
            try
            {
                // Interfaces are checked in the order the OS lists them, and the first one that is
                // Ethernet and Up is used.
                foreach (NetworkInterface f in NetworkInterface.GetAllNetworkInterfaces())
                {
                    if (f.NetworkInterfaceType == NetworkInterfaceType.Ethernet && f.OperationalStatus == OperationalStatus.Up)
                    {
                        return f.GetPhysicalAddress().ToString();
                    }
                }
        
                // A null result here differs from the empty string returned when enumeration
                // throws.
                return null;
            }
            catch (Exception e)
            {
                return "";
            }
        }

        private static string getAppVersion()
        {
            try
            {

                return Assembly.GetExecutingAssembly().GetName().Version.ToString(2);
            }
            catch (Exception e)
            {

                return "1.0";
            }
        }

    }
}
