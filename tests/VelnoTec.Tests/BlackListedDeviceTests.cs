/*
 * Checks the blacklist window in three ways: writing rows to a tab-separated text file, reporting
 * a failed write with a single message box, and copying its grid rows to the clipboard. Each test
 * starts in a new data folder made by Ui.NewMachine. The window is built from a reader over the
 * blacklist table of the program database.
 */
using System;
using System.IO;
using System.Windows.Forms;
using VelnoTec;
using Xunit;

namespace VelnoTec.Tests
{
    public class BlackListedDeviceTests
    {
        [Fact]
        public void WriteInTextFile_writes_the_header_once_and_then_each_row()
        {
            string file = Path.Combine(Ui.NewMachine(), "BlackListed.txt");
            SqliteDataBaseClass db = Ui.ProgramDataBase();
            BlackListedDevice blackListed = new BlackListedDevice(db.ExecuteQuerySQL("SELECT * FROM blacklist", db.CreateCMD()));

            // Both calls write to the same file, and the assertion expects the header only once.
            // The second call must therefore add its row without writing the header again.
            blackListed.WriteInTextFile("Stick", "M1", "0652", "5E0E", "A1", file);
            blackListed.WriteInTextFile("Disk", "M2", "2099", "0304", "B2", file);

            string[] lines = File.ReadAllLines(file);
            // Empty lines are dropped before the comparison. The test fixes only the order and
            // content of the non-empty lines, not the line breaks between them.
            Assert.Equal(new[] { "Description\tmodelnumber\tVID\tPID\tUniquId", "Stick\tM1\t0652\t5E0E\tA1", "Disk\tM2\t2099\t0304\tB2" },
                Array.FindAll(lines, line => line != ""));
        }

        [Fact]
        public void WriteInTextFile_says_so_when_the_file_cannot_be_written()
        {
            string file = Path.Combine(Ui.NewMachine(), "BlackListed.txt");
            SqliteDataBaseClass db = Ui.ProgramDataBase();
            BlackListedDevice blackListed = new BlackListedDevice(db.ExecuteQuerySQL("SELECT * FROM blacklist", db.CreateCMD()));

            // An open handle with FileShare.None stops WriteInTextFile from opening the file. The
            // call must then show exactly one message that names the file, and only the text up to
            // the colon is checked.
            using (new FileStream(file, FileMode.Create, FileAccess.Write, FileShare.None))
            {
                var messages = Ui.Run(() => blackListed.WriteInTextFile("Stick", "M1", "0652", "5E0E", "A1", file));

                Assert.Single(messages);
                Assert.StartsWith("The list could not be saved in " + file + ": ", messages[0]);
            }
        }

        [Fact]
        public void The_copy_button_puts_the_rows_on_the_clipboard()
        {
            Ui.NewMachine();
            SqliteDataBaseClass db = Ui.ProgramDataBase();
            // The insert also comes back as a reader, and closing it releases that reader before
            // the blacklist is read again.
            db.ExecuteQuerySQL("INSERT INTO blacklist VALUES ('Stick', 'M1', '0652', '5E0E', 'A1', 'A1')", db.CreateCMD()).Close();
            BlackListedDevice blackListed = new BlackListedDevice(db.ExecuteQuerySQL("SELECT * FROM blacklist", db.CreateCMD()));
            blackListed.Show();

            Ui.Click(blackListed, "btn_copyTOclipBorad");

            // The copied text is two line breaks followed by the row, with no header. The row has
            // five tab-separated cells, although the insert stored six values: the last A1 of the
            // insert does not appear.
            Assert.Equal("\r\n\r\nStick\tM1\t0652\t5E0E\tA1", Clipboard.GetText());
        }
    }
}
