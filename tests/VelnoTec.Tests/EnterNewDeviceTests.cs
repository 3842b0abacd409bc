/*
 * Drives the add and modify dialog from the main window and checks what reaches the whitelist grid
 * and the database. AddSingle and AddSeries each click Add on the main window, fill the dialog
 * that opened last and press its save button. Both return the message boxes shown during the save.
 * GridRows reads the main window's whitelist back as rows of pipe-joined cells, so each assertion
 * compares plain strings.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using VelnoTec;
using Xunit;

namespace VelnoTec.Tests
{
    public class EnterNewDeviceTests
    {
        private readonly Form1 main;

        /// <summary>
        /// xUnit runs this once per test, so each test gets an empty whitelist and its own open
        /// main window.
        /// </summary>
        public EnterNewDeviceTests()
        {
            Ui.NewMachine();
            main = new Form1();
            main.Show();
        }

        private static EnterNewDevice Fill(string vid, string pid)
        {
            EnterNewDevice dialog = Ui.Opened<EnterNewDevice>();
            Ui.Field<TextBox>(dialog, "txt_name").Text = "Stick";
            Ui.Field<TextBox>(dialog, "txt_vid").Text = vid;
            Ui.Field<TextBox>(dialog, "txt_Pid").Text = pid;
            return dialog;
        }

        private List<string> AddSingle(string vid, string pid, string uniqueId)
        {
            Ui.Click(main, "btn_add");
            EnterNewDevice dialog = Fill(vid, pid);
            Ui.Field<TextBox>(dialog, "cmb_UniqueIDFrom").Text = uniqueId;
            return Ui.Click(dialog, "btn_add_toList");
        }

        private List<string> AddSeries(string vid, string start, string end, int digits)
        {
            Ui.Click(main, "btn_add");
            EnterNewDevice dialog = Fill(vid, "");
            // The series fields are filled after clicking lbl_yes. SelectedIndex is the number of
            // digits minus one, so 3 digits selects index 2, and the grid then shows 3 in the
            // entry's last cell.
            Ui.Click(dialog, "lbl_yes");
            Ui.Field<ComboBox>(dialog, "cmb_number_ofLastdigits1").SelectedIndex = digits - 1;
            Ui.Field<TextBox>(dialog, "txt_unqu_id_start").Text = start;
            Ui.Field<TextBox>(dialog, "txt_Unq_idSeriesENd").Text = end;
            return Ui.Click(dialog, "btn_add_toList");
        }

        private List<string> GridRows()
        {
            List<string> rows = new List<string>();
            foreach (DataGridViewRow row in Ui.Field<DataGridView>(main, "dataGridView_whiteList").Rows)
            {
                List<string> cells = new List<string>();
                foreach (DataGridViewCell cell in row.Cells)
                {
                    // Every cell must hold a value for ToString. Fields left empty show up as
                    // nothing between two pipes.
                    cells.Add(cell.Value.ToString());
                }
                rows.Add(string.Join("|", cells));
            }
            return rows;
        }

        [Fact]
        public void A_single_ID_and_a_series_each_become_an_entry_in_the_main_window()
        {
            Assert.Equal(new[] { "Device information is inserted into whitelist" }, AddSingle("0652", "5E0E", "A1"));
            Assert.Equal(new[] { "Device information is inserted into whitelist" },
                AddSeries("2099", "20990516111146000810", "20990516111146000959", 3));

            // Cells are name, part number, VID, PID, unique ID from, unique ID to and digits. A
            // single ID stores the same value in both ID columns with 0 digits, and the series
            // keeps its empty PID.
            Assert.Equal(new[] { "Stick||0652|5E0E|A1|A1|0", "Stick||2099||20990516111146000810|20990516111146000959|3" }, GridRows());
            // A series entry without a PID covers any PID, here 0001, which was never entered.
            // After the shared 17-character prefix, 900 lies within 810 to 959.
            Assert.True(Ui.ProgramDataBase().DeviceEntryInDatabase("2099", "0001", "20990516111146000900"));
        }

        [Fact]
        public void A_duplicate_entry_is_refused()
        {
            AddSingle("0652", "5E0E", "A1");

            Assert.Equal(new[] { "Record already exist" }, AddSingle("0652", "5E0E", "A1"));
            Assert.Single(GridRows());
        }

        [Fact]
        public void A_series_whose_IDs_differ_before_the_last_digits_is_refused()
        {
            // Start and end share only their first 13 characters, but with 3 digits the first 17
            // must match. The series is refused and nothing is stored.
            Assert.Equal(new[] { "Unique ID characters prior to the Last # of Digits in Series specified should match for both Unique ID Series Start and Unique ID Series End" },
                AddSeries("2099", "20990516111146000810", "20990516111147000959", 3));
            Assert.Equal(0, Ui.ProgramDataBase().getRowCount(SqliteDataBaseClass.TABLE_NAME_WHITELIST));
        }

        [Fact]
        public void Modifying_an_entry_updates_it_in_the_database_and_the_main_window()
        {
            AddSeries("2099", "20990516111146000810", "20990516111146000959", 3);
            Ui.Click(main, "btn_modify");
            EnterNewDevice dialog = Ui.Opened<EnterNewDevice>();
            Ui.Field<TextBox>(dialog, "txt_name").Text = "Renamed";
            // Only the name and the series end change, with the end moving from 959 to 999. That
            // brings 990 into the series, which the check below confirms with an empty PID.
            Ui.Field<TextBox>(dialog, "txt_Unq_idSeriesENd").Text = "20990516111146000999";

            Assert.Equal(new[] { "Record updated" }, Ui.Click(dialog, "btn_add_toList"));
            Assert.Equal(new[] { "Renamed||2099||20990516111146000810|20990516111146000999|3" }, GridRows());
            Assert.True(Ui.ProgramDataBase().DeviceEntryInDatabase("2099", "", "20990516111146000990"));
        }

        [Fact]
        public void Modifying_without_a_change_says_so()
        {
            AddSeries("2099", "20990516111146000810", "20990516111146000959", 3);
            Ui.Click(main, "btn_modify");

            // Saving the dialog straight away, with nothing edited, is reported as no change.
            Assert.Equal(new[] { "No change in record" }, Ui.Click(Ui.Opened<EnterNewDevice>(), "btn_add_toList"));
        }
    }
}
