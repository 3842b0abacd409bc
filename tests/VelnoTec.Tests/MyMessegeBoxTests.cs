/*
 * Checks that the key dialog shows the text it was built with, and that the main window's licence
 * key button reports in a message box when no key is stored.
 */
using System.Windows.Forms;
using VelnoTec;
using Xunit;

namespace VelnoTec.Tests
{
    public class MyMessegeBoxTests
    {
        [Fact]
        public void It_shows_the_key_it_is_given()
        {
            MyMessegeBox box = new MyMessegeBox("KEY-GIVEN-BY-TEST");
            box.Show();

            Assert.Equal("KEY-GIVEN-BY-TEST", Ui.Field<TextBox>(box, "txt_serialKey").Text);
        }

        [Fact]
        public void The_main_window_says_when_no_licence_key_is_stored()
        {
            // A new data folder means a new database, in which no licence key has been stored.
            Ui.NewMachine();
            Form1 main = new Form1();
            main.Show();

            Assert.Equal(new[] { "No licence key is stored" }, Ui.Click(main, "btn_licenceKey"));
        }
    }
}
