/*
 * Checks the main window's layout at start and what each bar button opens: the login grid, People
 * Search, the keypad, message boxes, the user selection wizard, help, and exit. Each test gets its
 * own main window, which is closed after the test. When a button opens a window, the test sets up
 * that window's handling first and clicks the bar button last. It then asserts on values the
 * handler saved, because the handler is also what closes the window.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using WellaVio.Forms.Data;
using WellaVio.Norlezo.MultiFunctionEntertainment;
using WellaVio.Norlezo.MultiFunctionEntertainment.Users;
using Xunit;

namespace MultiFunctionEntertainment.Tests
{
    /// <summary>
    /// The main window as Program starts it, and the buttons that open its plain windows.
    /// </summary>
    public class MainWindowTests : IDisposable
    {
        private frmMain main = Ui.StartMain();

        public void Dispose()
        {
            Ui.Close(main);
        }

        [Fact]
        public void Start_lays_out_the_panels_the_bar_and_this_machines_login_row()
        {
            Rectangle screen = Screen.PrimaryScreen.WorkingArea;
            // The content panel starts at 29% of the primary screen's working width, using integer
            // division. For example, a 1920-pixel-wide area gives 1920 * 29 / 100 = 556.
            Assert.Equal(screen.Width * 29 / 100, Ui.Find<Control>(main, "panelContent").Left);

            Control bar = main.Controls.OfType<WellaVio.Norlezo.MultiFunctionEntertainment.Main.Buttons>().Single();
            // The buttons are sorted by their Left edge, so this checks the left-to-right order on
            // the bar, not the order in Controls.
            Assert.Equal(new[] { "Updates", "Schedule", "Friends", "Tester", "Contact Us", "Send Feedback", "User's Status", "Help", "Exit" },
                bar.Controls[0].Controls.Cast<Control>().OrderBy(b => b.Left).Select(b => b.Text));
            // The bar sits MainMargin in from the right edge given by MainWidth and from the
            // bottom edge given by HeightUtil.
            Assert.Equal(frmMain.MainWidth - frmMain.MainMargin, bar.Right);
            Assert.Equal(frmMain.HeightUtil - frmMain.MainMargin, bar.Bottom);

            bgDataGridSearch grid = Ui.Find<bgDataGridSearch>(main, "grid");
            Assert.Equal(1, grid.Rows.Count);
            // The single start-up row is this machine's login. Column 1 holds the computer name,
            // and column 2 holds a date whose part after the second slash is the current year.
            Assert.Equal(SystemInformation.ComputerName, grid.Rows[0].Cells[1].Value);
            Assert.Equal(DateTime.Now.Year.ToString(), grid.Rows[0].Cells[2].Value.ToString().Split('/')[2]);
        }

        [Fact]
        public void Updates_adds_a_row_for_this_machine_and_locks_sorting()
        {
            bgDataGridSearch grid = Ui.Find<bgDataGridSearch>(main, "grid");

            Ui.BarButton(main, "Updates").PerformClick();

            // Updates adds a second row, and row 0 still names this machine. Every column then
            // refuses sorting.
            Assert.Equal(2, grid.Rows.Count);
            Assert.Equal(SystemInformation.ComputerName, grid.Rows[0].Cells[1].Value);
            Assert.All(grid.Columns.Cast<DataGridViewColumn>(), c => Assert.Equal(DataGridViewColumnSortMode.NotSortable, c.SortMode));
        }

        [Theory]
        [InlineData("btn_sair")]
        [InlineData("Escape")]
        public void Schedule_opens_the_people_search_which_each_exit_closes_with_cancel(string exit)
        {
            DialogResult result = DialogResult.None;
            Ui.WhenShown<types_people>(search =>
            {
                Assert.Equal("People Search", search.titulo.Text);
                // The result is taken in FormClosed, so it is read after People Search has closed,
                // whichever exit was used.
                search.FormClosed += (sender, e) => result = search.DialogResult;
                // Escape is sent as a key-up on the form itself. The button exit and the Escape
                // exit must both end with Cancel.
                if (exit == "Escape")
                    Ui.Raise(search, "OnKeyUp", new KeyEventArgs(Keys.Escape));
                else
                    Ui.Find<Button>(search, exit).PerformClick();
            });

            Ui.BarButton(main, "Schedule").PerformClick();

            Assert.Equal(DialogResult.Cancel, result);
        }

        [Fact]
        public void Contact_us_shows_back_the_number_typed_on_the_keypad()
        {
            bool shown = false;
            Ui.WhenShown<global::MultiFunctionEntertainment.friends>(keypad =>
            {
                Ui.Find<Button>(keypad, "key4").PerformClick();
                Ui.Find<Button>(keypad, "key2").PerformClick();
                // The message-box hook is set up just before OK, so only a box that follows OK
                // sets shown.
                Ui.WhenMessageBox(box => shown = true);
                Ui.Find<Button>(keypad, "keyOK").PerformClick();
            });

            Ui.BarButton(main, "Contact Us").PerformClick();

            // Pressing 4 and then 2 builds "42", which stays in the static Resultado after the
            // keypad closes.
            Assert.Equal("42", global::MultiFunctionEntertainment.friends.Resultado);
            Assert.True(shown);
        }

        [Fact]
        public void Contact_us_cancelled_shows_no_message()
        {
            bool shown = false;
            // The using block limits the message-box hook to the Cancel round alone.
            using (Ui.WhenMessageBox(box => shown = true))
            {
                Ui.WhenShown<global::MultiFunctionEntertainment.friends>(keypad => Ui.Find<Button>(keypad, "keyCancel").PerformClick());

                Ui.BarButton(main, "Contact Us").PerformClick();
            }

            Assert.False(shown);
        }

        [Fact]
        public void Send_feedback_shows_a_message()
        {
            bool shown = false;
            Ui.WhenMessageBox(box => shown = true);

            Ui.BarButton(main, "Send Feedback").PerformClick();

            Assert.True(shown);
        }

        [Fact]
        public void Users_status_opens_the_user_selection_wizard()
        {
            bool shown = false;
            // Modal is read before the wizard is closed, which proves the button opened it as a
            // dialog.
            Ui.WhenShown<frmUserSelectionWizard>(wizard => { shown = wizard.Modal; wizard.Close(); });

            Ui.BarButton(main, "User's Status").PerformClick();

            Assert.True(shown);
        }

        [Fact]
        public void Help_opens_the_help_window_with_its_icon()
        {
            Icon icon = null;
            Ui.WhenShown<helpForm>(help => { icon = help.Icon; help.Close(); });

            Ui.BarButton(main, "Help").PerformClick();

            Assert.NotNull(icon);
        }

        [Fact]
        public void Exit_closes_the_main_window()
        {
            Ui.BarButton(main, "Exit").PerformClick();

            // Exit leaves the main window disposed, not just hidden.
            Assert.True(main.IsDisposed);
        }
    }
}
