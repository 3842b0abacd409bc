using System;
using System.IO;
using System.Data.SQLite;

namespace VelnoTec
{
    /// <summary>
    /// One SQLite file: the whitelist, the single PassRegistration row and the blacklist of the
    /// devices the program disabled. The program's own file and the exported .db files share this
    /// layout.
    /// </summary>
    public class SqliteDataBaseClass
    {
        public const string TABLE_NAME_WHITELIST = "whitelist";
        public const string TABLE_NAME_BLACKLIST = "blacklist";

        private SQLiteConnection connection = null;

        /// <summary>
        /// Opens folder\fileName, creating the folder, the file and its tables when they are missing.
        /// </summary>
        public SqliteDataBaseClass(string fileName, string folder)
        {
            Directory.CreateDirectory(folder);
            connection = new SQLiteConnection("Data Source=" + Path.Combine(folder, fileName));
            connection.Open();
            CreateTables();
        }

        public void CreateTables()
        {
            ExecuteNonQuery("CREATE TABLE IF NOT EXISTS " + TABLE_NAME_WHITELIST + " (id INTEGER PRIMARY KEY AUTOINCREMENT, " +
                "DeviceName TEXT, PartNumber TEXT, VID TEXT, PID TEXT, UNIQUEIDFROM TEXT, UNIQUEIDTO TEXT, NUMBEROFDIGITSTOCOMPARE INTEGER)");
            ExecuteNonQuery("CREATE TABLE IF NOT EXISTS PassRegistration (RegKey TEXT, Username TEXT, Password TEXT, " +
                "AutoUpdateCheck TEXT, UniqueInstallationKey TEXT, UniqueInstallationPassword TEXT)");
            ExecuteNonQuery("CREATE TABLE IF NOT EXISTS " + TABLE_NAME_BLACKLIST + " (DeviceName TEXT, PartNumber TEXT, VID TEXT, PID TEXT, " +
                "UNIQUEIDFROM TEXT, UNIQUEIDTO TEXT)");
            // PassRegistration always holds exactly one row, which the updates below change.
            if (getRowCount("PassRegistration") == 0)
            {
                ExecuteNonQuery("INSERT INTO PassRegistration VALUES ('', '', '', '', '', '')");
            }
        }

        public SQLiteCommand CreateCMD()
        {
            return connection.CreateCommand();
        }

        public SQLiteDataReader ExecuteQuerySQL(string sql, SQLiteCommand cmd)
        {
            cmd.CommandText = sql;
            return cmd.ExecuteReader();
        }

        public int getRowCount(string tableName)
        {
            SQLiteCommand cmd = CreateCMD();
            cmd.CommandText = "SELECT COUNT(*) FROM " + tableName;
            return Convert.ToInt32(cmd.ExecuteScalar());
        }

        public SQLiteDataReader fillwhiteList()
        {
            return ExecuteQuerySQL("SELECT * FROM " + TABLE_NAME_WHITELIST, CreateCMD());
        }

        /// <summary>
        /// Returns true, inserting nothing, when an entry with the same VID, PID and unique ID range
        /// exists; otherwise inserts the entry and returns false. index is the caller's row number
        /// and is not stored.
        /// </summary>
        public bool InsertNewDeviceINWHiteList(string deviceName, string partNumber, string vid, string pid,
            string uniqueIdFrom, string uniqueIdTo, int numberOfDigits, int index)
        {
            using (SQLiteDataReader reader = processAllRowsbeforeUpdate(vid, pid, uniqueIdFrom, uniqueIdTo))
            {
                if (reader.HasRows)
                {
                    return true;
                }
            }
            SQLiteCommand cmd = CreateCMD();
            cmd.CommandText = "INSERT INTO " + TABLE_NAME_WHITELIST + " (DeviceName, PartNumber, VID, PID, UNIQUEIDFROM, UNIQUEIDTO, NUMBEROFDIGITSTOCOMPARE) " +
                "VALUES (@name, @part, @vid, @pid, @from, @to, @digits)";
            AddEntryParameters(cmd, deviceName, partNumber, vid, pid, uniqueIdFrom, uniqueIdTo, numberOfDigits);
            cmd.ExecuteNonQuery();
            return false;
        }

        public SQLiteDataReader processAllRowsbeforeUpdate(string vid, string pid, string uniqueIdFrom, string uniqueIdTo)
        {
            SQLiteCommand cmd = CreateCMD();
            cmd.Parameters.AddWithValue("@vid", vid);
            cmd.Parameters.AddWithValue("@pid", pid);
            cmd.Parameters.AddWithValue("@from", uniqueIdFrom);
            cmd.Parameters.AddWithValue("@to", uniqueIdTo);
            return ExecuteQuerySQL("SELECT * FROM " + TABLE_NAME_WHITELIST +
                " WHERE VID = @vid AND PID = @pid AND UNIQUEIDFROM = @from AND UNIQUEIDTO = @to", cmd);
        }

        /// <summary>
        /// Returns true, changing nothing, when an entry other than id already has these VID, PID and
        /// unique ID range; otherwise updates entry id and returns false.
        /// </summary>
        public bool upDateExistingTable(string deviceName, string partNumber, string vid, string pid,
            string uniqueIdFrom, string uniqueIdTo, int numberOfDigits, int id)
        {
            using (SQLiteDataReader reader = processAllRowsbeforeUpdate(vid, pid, uniqueIdFrom, uniqueIdTo))
            {
                while (reader.Read())
                {
                    if (Convert.ToInt32(reader["id"]) != id)
                    {
                        return true;
                    }
                }
            }
            SQLiteCommand cmd = CreateCMD();
            cmd.CommandText = "UPDATE " + TABLE_NAME_WHITELIST + " SET DeviceName = @name, PartNumber = @part, VID = @vid, PID = @pid, " +
                "UNIQUEIDFROM = @from, UNIQUEIDTO = @to, NUMBEROFDIGITSTOCOMPARE = @digits WHERE id = @id";
            AddEntryParameters(cmd, deviceName, partNumber, vid, pid, uniqueIdFrom, uniqueIdTo, numberOfDigits);
            cmd.Parameters.AddWithValue("@id", id);
            cmd.ExecuteNonQuery();
            return false;
        }

        /// <summary>
        /// True when a whitelist entry covers the device. The VID must match. An entry without a PID
        /// covers every PID, and one without a unique ID every device of its VID or VID+PID. With 0
        /// digits the unique ID must equal UNIQUEIDFROM. With N digits the text before the last N
        /// characters must equal that of UNIQUEIDFROM, and the last N, read as a number, must lie
        /// between those of UNIQUEIDFROM and UNIQUEIDTO, both included.
        /// </summary>
        public bool DeviceEntryInDatabase(string vid, string pid, string uniqueId)
        {
            SQLiteCommand cmd = CreateCMD();
            cmd.Parameters.AddWithValue("@vid", vid);
            using (SQLiteDataReader reader = ExecuteQuerySQL("SELECT * FROM " + TABLE_NAME_WHITELIST + " WHERE VID = @vid", cmd))
            {
                while (reader.Read())
                {
                    string entryPid = reader["PID"].ToString();
                    string from = reader["UNIQUEIDFROM"].ToString();
                    string to = reader["UNIQUEIDTO"].ToString();
                    int digits = 0;
                    int.TryParse(reader["NUMBEROFDIGITSTOCOMPARE"].ToString(), out digits);

                    if (!entryPid.Equals("") && !entryPid.Equals(pid))
                    {
                        continue;
                    }
                    if (from.Equals(""))
                    {
                        return true;
                    }
                    if (digits == 0)
                    {
                        if (from.Equals(uniqueId))
                        {
                            return true;
                        }
                        continue;
                    }
                    if (uniqueId.Length < digits || from.Length < digits || to.Length < digits)
                    {
                        continue;
                    }
                    long deviceTail, fromTail, toTail;
                    if (uniqueId.Substring(0, uniqueId.Length - digits).Equals(from.Substring(0, from.Length - digits)) &&
                        long.TryParse(uniqueId.Substring(uniqueId.Length - digits), out deviceTail) &&
                        long.TryParse(from.Substring(from.Length - digits), out fromTail) &&
                        long.TryParse(to.Substring(to.Length - digits), out toTail) &&
                        deviceTail >= fromTail && deviceTail <= toTail)
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        public void upDatepasswordInTable(string username, string password)
        {
            SQLiteCommand cmd = CreateCMD();
            cmd.CommandText = "UPDATE PassRegistration SET Username = @username, Password = @password";
            cmd.Parameters.AddWithValue("@username", username);
            cmd.Parameters.AddWithValue("@password", password);
            cmd.ExecuteNonQuery();
        }

        private void ExecuteNonQuery(string sql)
        {
            SQLiteCommand cmd = CreateCMD();
            cmd.CommandText = sql;
            cmd.ExecuteNonQuery();
        }

        private static void AddEntryParameters(SQLiteCommand cmd, string deviceName, string partNumber, string vid, string pid,
            string uniqueIdFrom, string uniqueIdTo, int numberOfDigits)
        {
            cmd.Parameters.AddWithValue("@name", deviceName);
            cmd.Parameters.AddWithValue("@part", partNumber);
            cmd.Parameters.AddWithValue("@vid", vid);
            cmd.Parameters.AddWithValue("@pid", pid);
            cmd.Parameters.AddWithValue("@from", uniqueIdFrom);
            cmd.Parameters.AddWithValue("@to", uniqueIdTo);
            cmd.Parameters.AddWithValue("@digits", numberOfDigits);
        }
    }
}
