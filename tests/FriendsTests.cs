/*
 * Drives the Friends wizard from the main window and on its own, and checks what it changes: the
 * friends photo strip, the old-friends list and the login grid. The field initializer gives every
 * test instance a new main window, and Dispose closes it, so no test sees another test's lists.
 * AnswerWizard is always called before the action that opens the wizard, so the answers are in
 * place when the wizard appears. The last two tests build the wizard directly to check the card
 * search and how it starts when it is given a user.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using WellaVio.Business.Users;
using WellaVio.Forms.Common;
using WellaVio.Forms.Data;
using WellaVio.Norlezo.MultiFunctionEntertainment;
using WellaVio.Norlezo.MultiFunctionEntertainment.Friends;
using Xunit;

namespace MultiFunctionEntertainment.Tests
{
    /// <summary>
    /// The Friends wizard, as the main window runs it, and the photo lists it fills.
    /// </summary>
    public class FriendsTests : IDisposable
    {
        /// <summary>
        /// xUnit creates one instance of the class per test, so every test starts with a newly
        /// started main window.
        /// </summary>
        private frmMain main = Ui.StartMain();

        public void Dispose()
        {
            Ui.Close(main);
        }

        /// <summary>
        /// Answers the wizard as a user would: the card typed (when given), Add or Remove, Next, finish.
        /// </summary>
        private static void AnswerWizard(string card, bool add, Action<frmFriendsWizard> onPage2 = null)
        {
            Ui.WhenShown<frmFriendsWizard>(wizard =>
            {
                Button next = Ui.Find<Button>(wizard, "btnNext");
                // A null card leaves the number field as the wizard filled it. This is the case
                // where the wizard opens with a user already chosen, as the photo click does
                // below.
                if (card != null)
                    Ui.Find<TextBox>(wizard, "user_num").Text = card;
                Ui.Find<RadioButton>(wizard, add ? "radio_add" : "radio_remove").Checked = true;
                // Next is enabled only after the card search finds a user, and PerformClick does
                // nothing on a disabled button, so the test waits for Next first.
                Assert.True(Ui.WaitFor(() => next.Enabled));
                // The first Next leaves the card page. onPage2 then inspects the page that shows
                // the found user, and the second Next finishes the wizard.
                next.PerformClick();
                onPage2?.Invoke(wizard);
                next.PerformClick();
            });
        }

        [Fact]
        public void Friends_adds_a_user_found_by_card_then_removes_and_adds_again_from_the_old_list()
        {
            bgDataGridSearch grid = Ui.Find<bgDataGridSearch>(main, "grid");
            // Assert.Same below compares object identity, so the strip must hold this same User
            // instance, not an equal copy.
            User user = User.GetByCardNumber("1001");
            AnswerWizard("1001", true, wizard =>
            {
                Assert.Equal("Ana Silva", Ui.Find<TextBox>(wizard, "txtname").Text);
                Assert.Equal("1001", Ui.Find<TextBox>(wizard, "number").Text);
                Assert.Equal("ID-4471", Ui.Find<TextBox>(wizard, "id").Text);
                Assert.Equal("30/06/2027", Ui.Find<TextBox>(wizard, "validate_date").Text);
            });

            // The Friends bar button opens the wizard answered above, which adds card 1001.
            Ui.BarButton(main, "Friends").PerformClick();

            list_friends strip = Ui.Field<list_friends>(main, "friends");
            // The added user takes the first photo slot and gets an icon. The grid now has two
            // rows, one more than a new main window starts with.
            Assert.Same(user, strip.lista_pessoas[0].user);
            Assert.NotNull(strip.lista_pessoas[0].icon_image);
            Assert.Equal(2, grid.Rows.Count);

            // frmMain.Friends is called directly here. Removing card 1001 puts that user in
            // OldFriends' first slot.
            AnswerWizard("1001", false);
            frmMain.Friends();
            Assert.Same(user, frmMain.OldFriends.list_people[0].user);

            // A click on the old friend's photo opens the wizard with that user chosen.
            AnswerWizard(null, true);
            // Clicking the old friend's photo opens the wizard with that user chosen, so no card
            // is typed. Add then takes the user out of OldFriends, which keeps four photos, and
            // puts them back at the front of the strip.
            Ui.Raise(frmMain.OldFriends.list_people[0], "OnClick", EventArgs.Empty);
            Assert.DoesNotContain(frmMain.OldFriends.list_people, photo => photo.user == user);
            Assert.Equal(4, frmMain.OldFriends.list_people.Count);
            Assert.Same(user, strip.lista_pessoas[0].user);
        }

        [Fact]
        public void Cancel_leaves_the_lists_as_they_were()
        {
            // Cancel on the first page is the only answer, so no card is searched and nothing is
            // added.
            Ui.WhenShown<frmFriendsWizard>(wizard => Ui.Find<Button>(wizard, "btnCancel").PerformClick());

            frmMain.Friends();

            Assert.All(Ui.Field<list_friends>(main, "friends").lista_pessoas, photo => Assert.Null(photo.user));
            Assert.Equal(1, Ui.Find<bgDataGridSearch>(main, "grid").Rows.Count);
        }

        [Fact]
        public void Card_field_searches_after_typing_and_takes_digits_only()
        {
            // Built with no user, so the card field starts empty and Next starts disabled.
            using (frmFriendsWizard wizard = new frmFriendsWizard(null))
            {
                wizard.Show();
                TextBox card = Ui.Find<TextBox>(wizard, "user_num");
                Label message = Ui.Find<bgLabel>(wizard, "lbl_user_dont_exist");
                Button next = Ui.Find<Button>(wizard, "btnNext");
                Assert.False(next.Enabled);

                card.Text = "9999";
                // The search runs on its own after typing, so the test waits for the message
                // instead of pressing Search. An unknown card shows the message in red and keeps
                // Next off.
                Assert.True(Ui.WaitFor(() => message.Text != ""));
                Assert.Equal(System.Drawing.Color.Red, message.ForeColor);
                Assert.False(next.Enabled);

                card.Text = "";
                Assert.True(Ui.WaitFor(() => message.Text == ""));

                card.Text = "2024";
                // A pressed Search answers at once, so its result is checked with no wait.
                Ui.Find<Button>(wizard, "btnSearch").PerformClick();
                Assert.Equal("User found", message.Text);
                Assert.True(next.Enabled);

                // The key presses go straight to the text box. The letter is marked handled and so
                // dropped, while the digit passes through.
                KeyPressEventArgs letter = new KeyPressEventArgs('a'), digit = new KeyPressEventArgs('7');
                Ui.Raise(card, "OnKeyPress", letter);
                Ui.Raise(card, "OnKeyPress", digit);
                Assert.True(letter.Handled);
                Assert.False(digit.Handled);
            }
        }

        [Fact]
        public void Wizard_opened_with_a_user_shows_its_card_found_and_can_go_on_at_once()
        {
            using (frmFriendsWizard wizard = new frmFriendsWizard(User.GetByCardNumber("1002")))
            {
                wizard.Show();
                // Lets pending window messages run so the wizard can finish filling its fields
                // after Show.
                Application.DoEvents();

                Assert.Equal("1002", Ui.Find<TextBox>(wizard, "user_num").Text);
                Assert.Equal("User found", Ui.Find<bgLabel>(wizard, "lbl_user_dont_exist").Text);
                Assert.True(Ui.Find<Button>(wizard, "btnNext").Enabled);
                // Searching again with the same card gives the same result.
                Ui.Find<Button>(wizard, "btnSearch").PerformClick();
                Assert.Equal("User found", Ui.Find<bgLabel>(wizard, "lbl_user_dont_exist").Text);
            }
        }
    }
}
