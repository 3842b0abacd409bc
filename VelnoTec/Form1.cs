/*
 * Main window that keeps the plugged-in USB devices in line with the whitelist stored in SQLite.
 * On load and on each refresh, it reads the devices, enables those that a whitelist entry covers
 * and disables the rest, recording each disabled device in the blacklist table. It then reads the
 * devices again and shows their new states. The connectedDevices list is shared state:
 * getDetailDevice fills it and refillGridONRemove only displays it, so the read must come first.
 * Every dialog opened from the buttons gets the same db object and, for most of them, this form.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Data.SQLite;
using ControlTELREDOR_IT;

namespace VelnoTec
{
    /// <summary>
    /// The main window: the whitelist, the plugged-in USB devices and a button for each dialog.
    /// </summary>
    public partial class Form1 : Form
    {
        /// <summary>
        /// Opened once in the constructor and handed to each dialog, so they all work on the same
        /// database.
        /// </summary>
        private SqliteDataBaseClass db = null;
        /// <summary>
        /// The plugged-in devices as getDetailDevice last read them; refillGridONRemove shows them.
        /// </summary>
        private List<UsbDevice> connectedDevices = new List<UsbDevice>();

        public Form1()
        {
            InitializeComponent();
            // Opening creates the folder, the file and the tables when missing, so Form1_Load can
            // read the whitelist on a fresh install.
            db = new SqliteDataBaseClass(Program.DataBaseFileName, Program.DataBaseFolder);
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            FillThe_Auto_displayed_WhiteListGrid(db.fillwhiteList());
            RefershConnectedDevice();
        }

        private void Form1_FormClosed(object sender, FormClosedEventArgs e)
        {
            // On first run the LoginForm that led here is only hidden, so closing this window ends
            // the program.
            Application.Exit();
        }

        /// <summary>
        /// Columns are filled in the order name, part number, VID, PID, unique ID from, unique ID
        /// to and digits; btn_modify_Click reads cells 0 to 6 by that order. Clearing first stops a
        /// refill from doubling the rows.
        /// </summary>
        public void FillThe_Auto_displayed_WhiteListGrid(SQLiteDataReader reader)
        {
            dataGridView_whiteList.Rows.Clear();
            while (reader.Read())
            {
                dataGridView_whiteList.Rows.Add(reader["DeviceName"].ToString(), reader["PartNumber"].ToString(), reader["VID"].ToString(),
                    reader["PID"].ToString(), reader["UNIQUEIDFROM"].ToString(), reader["UNIQUEIDTO"].ToString(),
                    reader["NUMBEROFDIGITSTOCOMPARE"].ToString());
            }
        }

        /// <summary>
        /// Only replaces the list; it changes no device and no grid.
        /// </summary>
        public void getDetailDevice(object sender, EventArgs e)
        {
            connectedDevices = DeviceManager.GetUsbDevices();
        }

        public void refillGridONRemove()
        {
            dataGridView_devices.Rows.Clear();
            foreach (UsbDevice device in connectedDevices)
            {
                // A path the pattern doesn't match gives three empty strings, so the row shows
                // empty IDs.
                string[] ids = SplitInstancePath(device.InstancePath);
                dataGridView_devices.Rows.Add(device.Description, ids[0], ids[1], ids[2], device.Enabled ? "Enabled" : "Blocked");
            }
        }

        /// <summary>
        /// Enables each plugged-in device that the whitelist covers and disables every other one.
        /// </summary>
        public void RefershConnectedDevice()
        {
            getDetailDevice(null, null);
            foreach (UsbDevice device in connectedDevices)
            {
                string[] ids = SplitInstancePath(device.InstancePath);
                // The device is enabled exactly when DeviceEntryInDatabase finds a whitelist entry
                // for its VID, PID and unique ID.
                Enable_Diable_Device(device.InstancePath, db.DeviceEntryInDatabase(ids[0], ids[1], ids[2]), "RefershConnectedDevice");
            }
            // The states changed in the loop above, so without this second read the grid would
            // show each device as it was before.
            getDetailDevice(null, null);
            refillGridONRemove();
        }

        /// <summary>
        /// A device that is disabled gets a row in the blacklist, which the uninstaller lists; one
        /// that is enabled loses it. A device that is not plugged in is left alone.
        /// </summary>
        public void Enable_Diable_Device(string instancePath, bool enable, string caller)
        {
            UsbDevice device = DeviceManager.SetDeviceEnabled(instancePath, enable);
            if (device == null)
            {
                return;
            }

            string[] ids = SplitInstancePath(instancePath);
            SQLiteCommand cmd = db.CreateCMD();
            cmd.Parameters.AddWithValue("@name", device.Description);
            cmd.Parameters.AddWithValue("@vid", ids[0]);
            cmd.Parameters.AddWithValue("@pid", ids[1]);
            cmd.Parameters.AddWithValue("@uid", ids[2]);
            // Deleting first means a device disabled on every refresh keeps only one blacklist
            // row. Example: disabling USB\VID_0652&PID_5E0E\43228007FC52A202 removes any row with
            // VID 0652, PID 5E0E and UNIQUEIDFROM 43228007FC52A202, then inserts one row with that
            // ID as both UNIQUEIDFROM and UNIQUEIDTO and an empty part number.
            cmd.CommandText = "DELETE FROM " + SqliteDataBaseClass.TABLE_NAME_BLACKLIST + " WHERE VID = @vid AND PID = @pid AND UNIQUEIDFROM = @uid";
            if (!enable)
            {
                cmd.CommandText += "; INSERT INTO " + SqliteDataBaseClass.TABLE_NAME_BLACKLIST +
                    " (DeviceName, PartNumber, VID, PID, UNIQUEIDFROM, UNIQUEIDTO) VALUES (@name, '', @vid, @pid, @uid, @uid)";
            }
            // When the device is disabled, one call runs both statements, the delete before the
            // insert; when it is enabled, it runs only the delete.
            cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Asks whether to install the version that the update server reported.
        /// </summary>
        public bool isToInstall()
        {
            return MessageBox.Show("Version " + Settingsform.Server_version + " is available. Install it now?", "Check for Updates",
                MessageBoxButtons.YesNo) == DialogResult.Yes;
        }

        /// <summary>
        /// USB\VID_0652&amp;PID_5E0E\43228007FC52A202 gives 0652, 5E0E and 43228007FC52A202.
        /// </summary>
        private static string[] SplitInstancePath(string instancePath)
        {
            // The VID stops at the first & or backslash, the PID at the next backslash, and the
            // unique ID is everything after that. Case is ignored, so vid_ and pid_ match too.
            Match match = Regex.Match(instancePath, @"VID_([^&\\]*)&PID_([^\\]*)\\(.*)", RegexOptions.IgnoreCase);
            return new string[] { match.Groups[1].Value, match.Groups[2].Value, match.Groups[3].Value };
        }

        private void btn_add_Click(object sender, EventArgs e)
        {
            new EnterNewDevice(db, this).Show(this);
        }

        private void btn_modify_Click(object sender, EventArgs e)
        {
            if (dataGridView_whiteList.SelectedRows.Count == 0)
            {
                MessageBox.Show("Please select the record to modify");
                return;
            }
            DataGridViewCellCollection cells = dataGridView_whiteList.SelectedRows[0].Cells;
            int digits = 0;
            // When the digits cell doesn't hold a number, TryParse leaves digits at 0.
            int.TryParse(cells[6].Value.ToString(), out digits);
            new EnterNewDevice(cells[0].Value.ToString(), cells[1].Value.ToString(), cells[2].Value.ToString(), cells[3].Value.ToString(),
                cells[4].Value.ToString(), cells[5].Value.ToString(), db, digits, this).Show(this);
        }

        private void btn_export_Click(object sender, EventArgs e)
        {
            new Export(db.fillwhiteList(), db, this).Show(this);
        }

        private void btn_credentials_Click(object sender, EventArgs e)
        {
            new LoginForm(db, 1).Show(this);
        }

        private void btn_licenceKey_Click(object sender, EventArgs e)
        {
            string regKey = "";
            // CreateTables keeps a single row in PassRegistration, so this loop takes that row's
            // key.
            SQLiteDataReader reader = db.ExecuteQuerySQL("SELECT * FROM PassRegistration", db.CreateCMD());
            while (reader.Read())
            {
                regKey = reader["RegKey"].ToString();
            }
            // An empty or all-blank key counts as no key stored.
            if (regKey.Trim().Equals(""))
            {
                MessageBox.Show("No licence key is stored");
                return;
            }
            new MyMessegeBox(regKey).Show(this);
        }

        private void btn_checkUpdates_Click(object sender, EventArgs e)
        {
            // The tracker reads its credentials before the version check. The steps then run in
            // order: check, download, install.
            TempTrackNewVersion tracker = new TempTrackNewVersion(db, this);
            tracker.Get_UniqueKey_and_Password();
            string filePath;
            DownloadingStatus status = TempTrackNewVersion.isNewVersionAvailable(out filePath);
            if (status.status)
            {
                string localFilename;
                // status is overwritten here, so the message below reports whichever step failed,
                // either the check or the download.
                status = TempTrackNewVersion.DownloadInstallerFile(filePath, out localFilename);
                if (status.status)
                {
                    tracker.installNewVersion(localFilename);
                }
            }
            // A successful install leaves status true and shows nothing.
            if (!status.status)
            {
                MessageBox.Show(status.Message);
            }
        }

        private void btn_refresh_Click(object sender, EventArgs e)
        {
            RefershConnectedDevice();
        }
    }
}
