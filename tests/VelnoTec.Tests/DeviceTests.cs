/*
 * Follows one plugged-in USB stick through the main window. On opening, a device that no whitelist
 * entry covers is disabled and blacklisted. Adding an entry for it enables it and removes its
 * blacklist row, and changing that entry to another unique ID disables it again. The file named by
 * USB_DEVICES holds the state as its first word, then the device path and description, and the
 * tests read that word back.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using VelnoTec;
using Xunit;

namespace VelnoTec.Tests
{
    public class DeviceTests
    {
        /// <summary>
        /// VID 0652, PID 5E0E and, after the last backslash, unique ID 43228007FC52A202. The first
        /// test's blacklist row shows these three parts separated.
        /// </summary>
        private const string Stick = @"USB\VID_0652&PID_5E0E\43228007FC52A202";

        private static Form1 OpenMainWindow()
        {
            Ui.NewMachine("enabled " + Stick + " Kingston DataTraveler");
            Form1 main = new Form1();
            main.Show();
            return main;
        }

        private static string StickState()
        {
            // The first space-separated word of the devices file. NewMachine writes it as enabled,
            // and the assertions expect the program to change it.
            return File.ReadAllText(Environment.GetEnvironmentVariable("USB_DEVICES")).Split(' ')[0];
        }

        private static List<string> Blacklist()
        {
            SqliteDataBaseClass db = Ui.ProgramDataBase();
            List<string> rows = new List<string>();
            var reader = db.ExecuteQuerySQL("SELECT * FROM blacklist", db.CreateCMD());
            while (reader.Read())
            {
                rows.Add(string.Join("|", reader["DeviceName"], reader["VID"], reader["PID"], reader["UNIQUEIDFROM"], reader["UNIQUEIDTO"]));
            }
            return rows;
        }

        private static List<string> SaveEntry(string uniqueId)
        {
            // Fills the dialog that opened last, leaving the name empty, and returns the messages
            // shown while saving.
            EnterNewDevice dialog = Ui.Opened<EnterNewDevice>();
            Ui.Field<TextBox>(dialog, "txt_vid").Text = "0652";
            Ui.Field<TextBox>(dialog, "txt_Pid").Text = "5E0E";
            Ui.Field<TextBox>(dialog, "cmb_UniqueIDFrom").Text = uniqueId;
            return Ui.Click(dialog, "btn_add_toList");
        }

        [Fact]
        public void Opening_the_main_window_disables_and_blacklists_a_device_that_no_entry_covers()
        {
            Form1 main = OpenMainWindow();

            Assert.Equal("disabled", StickState());
            Assert.Equal(new[] { "Kingston DataTraveler|0652|5E0E|43228007FC52A202|43228007FC52A202" }, Blacklist());
            // Column 4 of the first device row holds the status text.
            Assert.Equal("Blocked", Ui.Field<DataGridView>(main, "dataGridView_devices").Rows[0].Cells[4].Value);
        }

        [Fact]
        public void Adding_an_entry_for_the_device_enables_it_and_drops_its_blacklist_row()
        {
            Form1 main = OpenMainWindow();
            Ui.Click(main, "btn_add");

            Assert.Equal(new[] { "Device information is inserted into whitelist" }, SaveEntry("43228007FC52A202"));
            Assert.Equal("enabled", StickState());
            Assert.Empty(Blacklist());
        }

        [Fact]
        public void Modifying_the_entry_to_another_unique_ID_disables_the_device_again()
        {
            Form1 main = OpenMainWindow();
            Ui.Click(main, "btn_add");
            SaveEntry("43228007FC52A202");
            // Modify opens the dialog on the entry just saved. Changing only the unique ID leaves
            // the stick uncovered, so it is disabled and blacklisted once more.
            Ui.Click(main, "btn_modify");

            Assert.Equal(new[] { "Record is updated" }, SaveEntry("43228007FC52A999"));
            Assert.Equal("disabled", StickState());
            Assert.Single(Blacklist());
        }
    }
}
