/*
 * Tests the export and import window opened from the main window over two entries: one with a
 * single ID and one series. Export writes the selected grid rows to a new .db file, whose name
 * Ui.Click types into the file dialog. Import adds the entries of another .db file that are not
 * yet present, then refills both the export grid and the main whitelist grid. ClickRow imitates a
 * mouse click so that selection can be checked after an import redraws the grid.
 */
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using VelnoTec;
using Xunit;

namespace VelnoTec.Tests
{
    public class ExportTests
    {
        private readonly string folder;
        private readonly Form1 main;
        private readonly Export export;

        public ExportTests()
        {
            // The constructor runs per test, so every test starts with the same two entries and an
            // open export window.
            folder = Ui.NewMachine();
            SqliteDataBaseClass db = Ui.ProgramDataBase();
            db.InsertNewDeviceINWHiteList("Single", "M1", "0652", "5E0E", "A1", "A1", 0, 0);
            db.InsertNewDeviceINWHiteList("Series", "M2", "2099", "0304", "20990516111146000810", "20990516111146000959", 3, 0);
            main = new Form1();
            main.Show();
            Ui.Click(main, "btn_export");
            export = Ui.Opened<Export>();
        }

        private DataGridView Grid
        {
            get { return Ui.Field<DataGridView>(export, "dataGridView_toshw_exportlist"); }
        }

        /// <summary>
        /// A plain left click on a row, as far as the grid's current cell and its CellMouseUp go.
        /// </summary>
        private void ClickRow(int row)
        {
            // OnCellMouseUp is protected, so it is reached by reflection. Its event args carry
            // column 1, the given row, and one left-button click at 0,0.
            Grid.CurrentCell = Grid.Rows[row].Cells[1];
            typeof(DataGridView).GetMethod("OnCellMouseUp", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Grid,
                new object[] { new DataGridViewCellMouseEventArgs(1, row, 0, 0, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0)) });
        }

        [Fact]
        public void The_selected_entries_are_exported_with_their_number_of_digits()
        {
            Grid.ClearSelection();
            // Only the series row is selected, so the exported file must hold just that entry,
            // with NUMBEROFDIGITSTOCOMPARE still 3.
            Grid.Rows[1].Selected = true;
            string file = Path.Combine(folder, "ExportList.db");
            Ui.Click(export, "btn_export", file: file);

            SqliteDataBaseClass exported = new SqliteDataBaseClass("ExportList.db", folder);
            var reader = exported.fillwhiteList();
            Assert.True(reader.Read());
            Assert.Equal("Series|M2|2099|0304|20990516111146000810|20990516111146000959|3", string.Join("|", reader["DeviceName"],
                reader["PartNumber"], reader["VID"], reader["PID"], reader["UNIQUEIDFROM"], reader["UNIQUEIDTO"], reader["NUMBEROFDIGITSTOCOMPARE"]));
            Assert.False(reader.Read());
        }

        [Fact]
        public void Export_without_a_selection_asks_for_one()
        {
            Grid.ClearSelection();

            Assert.Equal(new[] { "Please select the record to export" }, Ui.Click(export, "btn_export"));
        }

        [Fact]
        public void Import_adds_the_entries_of_a_db_file_and_shows_the_whole_whitelist()
        {
            // Constructing the database class over Empty.db gives a file with no entries, and
            // importing it leaves the grid at its two rows.
            new SqliteDataBaseClass("Empty.db", folder);
            Ui.Click(export, "btn_import", file: Path.Combine(folder, "Empty.db"));
            Assert.Equal(2, Grid.RowCount);

            SqliteDataBaseClass other = new SqliteDataBaseClass("Other.db", folder);
            other.InsertNewDeviceINWHiteList("Imported", "M3", "4000", "0001", "B2", "B2", 0, 0);
            // Other.db holds one new entry and one equal to an existing entry. Only the new one is
            // added, which gives 3 rows in the database, in the export grid with the new row last,
            // and in the main window.
            other.InsertNewDeviceINWHiteList("Single", "M1", "0652", "5E0E", "A1", "A1", 0, 0);

            Ui.Click(export, "btn_import", file: Path.Combine(folder, "Other.db"));

            Assert.Equal(3, Ui.ProgramDataBase().getRowCount(SqliteDataBaseClass.TABLE_NAME_WHITELIST));
            Assert.Equal(3, Grid.RowCount);
            Assert.Equal("Imported", Grid.Rows[2].Cells[1].Value.ToString());
            Assert.Equal(3, Ui.Field<DataGridView>(main, "dataGridView_whiteList").RowCount);
        }

        [Fact]
        public void After_an_import_a_click_selects_only_the_clicked_row()
        {
            // Two rows are clicked before the import. After the import refills the grid, one click
            // must leave only row 0 selected, not add it to the earlier selection.
            ClickRow(0);
            ClickRow(1);
            new SqliteDataBaseClass("Empty.db", folder);
            Ui.Click(export, "btn_import", file: Path.Combine(folder, "Empty.db"));

            ClickRow(0);

            Assert.Equal(new[] { 0 }, Grid.SelectedRows.Cast<DataGridViewRow>().Select(row => row.Index));
        }
    }
}
