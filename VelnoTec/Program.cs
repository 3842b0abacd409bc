using System;
using System.IO;
using System.Windows.Forms;

namespace VelnoTec
{
    static class Program
    {
        public const string DataBaseFileName = "VelnoTec.db";

        /// <summary>
        /// The program's own database lies in VelnoTec under the user's local application data folder.
        /// </summary>
        public static string DataBaseFolder
        {
            get { return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "VelnoTec"); }
        }

        /// <summary>
        /// The first run starts with the optional credentials, later runs with the main window. An
        /// uninstaller calls it with /uninstall and goes on when it returns 0.
        /// </summary>
        [STAThread]
        static int Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            bool firstRun = !File.Exists(Path.Combine(DataBaseFolder, DataBaseFileName));
            SqliteDataBaseClass db = new SqliteDataBaseClass(DataBaseFileName, DataBaseFolder);

            if (args.Length > 0 && args[0].Equals("/uninstall", StringComparison.OrdinalIgnoreCase))
            {
                if (db.getRowCount(SqliteDataBaseClass.TABLE_NAME_BLACKLIST) == 0)
                {
                    return 0;
                }
                BlackListedDevice blackListedDevice = new BlackListedDevice(
                    db.ExecuteQuerySQL("SELECT * FROM " + SqliteDataBaseClass.TABLE_NAME_BLACKLIST, db.CreateCMD()));
                return blackListedDevice.ShowDialog() == DialogResult.OK ? 0 : 1;
            }

            if (firstRun)
            {
                Application.Run(new LoginForm(db, 0));
            }
            else
            {
                Application.Run(new Form1());
            }
            return 0;
        }
    }
}
