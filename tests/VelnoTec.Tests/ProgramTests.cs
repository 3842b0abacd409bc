/*
 * Starts the program through its non-public static Main. The tests check which form it shows first
 * and the exit code of an uninstall run. Ui.Run polls the open forms on a timer and passes each
 * new form to a callback. Here the callback records the form or clicks one of its buttons, so that
 * Main can return.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using VelnoTec;
using Xunit;

namespace VelnoTec.Tests
{
    public class ProgramTests
    {
        private static int Main(params string[] args)
        {
            // Main's single parameter is the string array, so args is wrapped in an object array.
            // The boxed return value is the exit code.
            return (int)typeof(Program).GetMethod("Main", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, new object[] { args });
        }

        /// <summary>
        /// Starts the program and returns the type of the first form it shows, closing it.
        /// </summary>
        private static string FirstForm()
        {
            string shown = null;
            Ui.Run(() => Main(), onForm: form =>
            {
                // Only the first form's name is kept, and Application.Exit ends the message loop
                // so that Main returns.
                shown = shown ?? form.GetType().Name;
                Application.Exit();
            });
            return shown;
        }

        [Fact]
        public void The_first_run_starts_with_the_credentials_and_later_runs_with_the_main_window()
        {
            Ui.NewMachine();
            Assert.Equal("LoginForm", FirstForm());
            // The second start on the same folder opens the main window, even though no
            // credentials were entered in between.
            Assert.Equal("Form1", FirstForm());
        }

        [Fact]
        public void Uninstall_lists_the_blacklist_and_goes_on_only_on_OK()
        {
            Ui.NewMachine();
            // With an empty blacklist no form is shown, and the exit code is 0.
            Assert.Equal(0, Main("/uninstall"));

            SqliteDataBaseClass db = Ui.ProgramDataBase();
            db.ExecuteQuerySQL("INSERT INTO blacklist VALUES ('Stick', '', '0652', '5E0E', 'A1', 'A1')", db.CreateCMD()).Close();
            foreach (string button in new[] { "btn_OK", "Btn_cancel" })
            {
                int rows = -1;
                int exitCode = -1;
                Ui.Run(() => exitCode = Main("/uninstall"), onForm: form =>
                {
                    rows = Ui.Field<DataGridView>(form, "dataGridView_toshwBLacklisted").RowCount;
                    Ui.Click(form, button);
                });
                Assert.Equal(1, rows);
                // Each time, the list shows the one row inserted above. OK gives exit code 0 and
                // cancel gives 1.
                Assert.Equal(button == "btn_OK" ? 0 : 1, exitCode);
            }
        }
    }
}
