/*
 * Checks the credentials form in its two uses. On the first run, opened with the program database
 * and 0, OK stores the credentials and Cancel stores nothing; either way the main window opens
 * next. Opened from the main window's credentials button, OK stores them and confirms with a
 * message box. Until something is saved, StoredCredentials reads back a lone pipe.
 */
using System.Windows.Forms;
using VelnoTec;
using Xunit;

namespace VelnoTec.Tests
{
    public class LoginFormTests
    {
        private readonly SqliteDataBaseClass db;

        public LoginFormTests()
        {
            Ui.NewMachine();
            db = Ui.ProgramDataBase();
        }

        private static void Enter(LoginForm login, string username, string password, string confirmation)
        {
            Ui.Field<TextBox>(login, "textBox_Login_Username").Text = username;
            Ui.Field<TextBox>(login, "textBox_Login_Password").Text = password;
            Ui.Field<TextBox>(login, "textBox_Login_Confirmpassword").Text = confirmation;
        }

        private string StoredCredentials()
        {
            var reader = db.ExecuteQuerySQL("SELECT * FROM PassRegistration", db.CreateCMD());
            reader.Read();
            // Reads the first PassRegistration row without checking Read's result. The assertions
            // rely on that row existing from the start, with empty username and password.
            return reader["Username"] + "|" + reader["Password"];
        }

        private LoginForm FirstRun()
        {
            LoginForm login = new LoginForm(db, 0);
            login.Show();
            return login;
        }

        [Fact]
        public void First_run_Create_stores_the_credentials_and_leads_on_to_the_main_window()
        {
            LoginForm login = FirstRun();
            Enter(login, "admin_01", "secret1", "secret1");
            Ui.Click(login, "btn_Loginform_OK");

            Assert.Equal("admin_01|secret1", StoredCredentials());
            // After a successful create the login form is hidden and the main window that opened
            // last is visible.
            Assert.False(login.Visible);
            Assert.True(Ui.Opened<Form1>().Visible);
        }

        [Fact]
        public void First_run_Create_shows_the_error_of_a_failed_check_and_stays()
        {
            LoginForm login = FirstRun();
            // The password and its confirmation match, so only the username bob can cause the
            // error, whereas admin_01 passes.
            Enter(login, "bob", "secret1", "secret1");
            Ui.Click(login, "btn_Loginform_OK");

            Assert.Equal("*Please enter valid username", Ui.Field<Label>(login, "label_Dynamic").Text);
            // No main window opens, and PassRegistration keeps its empty values.
            Assert.Null(Ui.Opened<Form1>());
            Assert.Equal("|", StoredCredentials());
        }

        [Fact]
        public void First_run_None_leads_on_to_the_main_window_and_stores_nothing()
        {
            LoginForm login = FirstRun();
            Ui.Click(login, "btn_Loginform_Cancel");

            Assert.True(Ui.Opened<Form1>().Visible);
            Assert.Equal("|", StoredCredentials());
        }

        [Fact]
        public void Create_from_the_main_window_stores_the_credentials_and_says_so()
        {
            Form1 main = new Form1();
            main.Show();
            Ui.Click(main, "btn_credentials");
            LoginForm login = Ui.Opened<LoginForm>();
            Enter(login, "admin_01", "secret1", "secret1");

            Assert.Equal(new[] { "Credentials Saved" }, Ui.Click(login, "btn_Loginform_OK"));
            Assert.Equal("admin_01|secret1", StoredCredentials());
        }
    }
}
