/*
 * Tests People Search as the Schedule button opens it, and the people list that its buttons open.
 * It checks which names each list shows, how typing narrows them, and what picking or leaving a
 * list does to People Search. Search runs one round: it sets up the list's handling, presses a
 * People Search button, records People Search's result, and leaves through Exit if People Search
 * is still open. Names reads the list view's item texts in display order.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using WellaVio.Norlezo.MultiFunctionEntertainment;
using Xunit;

namespace MultiFunctionEntertainment.Tests
{
    /// <summary>
    /// Schedule: People Search, the list of people its buttons open, and the schedule shown.
    /// </summary>
    public class ScheduleTests : IDisposable
    {
        private frmMain main = Ui.StartMain();

        public void Dispose()
        {
            Ui.Close(main);
        }

        /// <summary>
        /// Opens People Search from the bar, presses one of its buttons and hands the list to act;
        /// answers People Search's result right after the list closed (None: still open, then Exit).
        /// </summary>
        private DialogResult Search(string button, Action<frmPeopleList> act)
        {
            DialogResult result = DialogResult.None;
            Ui.WhenShown<types_people>(search =>
            {
                Ui.WhenShown<frmPeopleList>(act);
                Ui.Find<Button>(search, button).PerformClick();
                // This is read right after the button's click. OK here means that picking from the
                // list also closed People Search.
                result = search.DialogResult;
                // None means People Search is still open, so Exit ends the round, and the returned
                // value stays None.
                if (result == DialogResult.None)
                    Ui.Find<Button>(search, "btn_sair").PerformClick();
            });

            Ui.BarButton(main, "Schedule").PerformClick();
            return result;
        }

        private static string[] Names(frmPeopleList list)
        {
            return Ui.Find<ListView>(list, "lstPessoas").Items.Cast<ListViewItem>().Select(i => i.Text).ToArray();
        }

        [Fact]
        public void Professores_lists_the_teachers_and_the_one_picked_shows_with_their_schedule()
        {
            string[] listed = null;
            string message = null;
            Ui.WhenMessageBox(box => message = Ui.Field<string>(box, "msgbox_text"));

            DialogResult result = Search("btn_horario_professores", list =>
            {
                listed = Names(list);
                // Index 1 picks the second teacher, Eva Rocha, card 1004. OK then closes both
                // windows and leaves that pick in the static types_people.user.
                Ui.Find<ListView>(list, "lstPessoas").Items[1].Selected = true;
                Ui.Find<Button>(list, "btnOK").PerformClick();
            });

            Assert.Equal(new[] { "Carla Mendes", "Eva Rocha" }, listed);
            Assert.Equal(DialogResult.OK, result);
            Assert.Equal("1004", types_people.user.CardNumber);
            // The message is the person's name, a colon and their schedule.
            Assert.Equal("Eva Rocha: Tue-Sat 10:00-17:00", message);
        }

        [Fact]
        public void Search_by_name_lists_every_kind_and_narrows_to_the_names_holding_the_text_typed()
        {
            string[] everyone = null, narrowed = null, nobody = null;

            Search("btn_pessoas", list =>
            {
                TextBox name = Ui.Find<TextBox>(list, "txtNome");
                everyone = Names(list);
                // "ES" keeps Carla Mendes and Filipe Nunes. The match ignores case and looks
                // anywhere in the name, and only "Mendes" and "Nunes" hold "es".
                name.Text = "ES";
                narrowed = Names(list);
                // A text that no name holds empties the list.
                name.Text = "zz";
                nobody = Names(list);
                // Closing the list by hand leaves People Search open, so Search then presses Exit.
                list.Close();
            });

            Assert.Equal(new[] { "Ana Silva", "Bruno Costa", "Carla Mendes", "Diogo Ferreira", "Eva Rocha", "Filipe Nunes" }, everyone);
            Assert.Equal(new[] { "Carla Mendes", "Filipe Nunes" }, narrowed);
            Assert.Empty(nobody);
        }

        /// <summary>
        /// Cancel and Escape close the list, OK with nobody picked leaves it open; either way
        /// People Search stays open.
        /// </summary>
        [Theory]
        [InlineData("btnCancel", DialogResult.Cancel)]
        [InlineData("Escape", DialogResult.Cancel)]
        [InlineData("btnOK", DialogResult.None)]
        public void Closing_the_list_without_a_pick_keeps_people_search_open(string exit, DialogResult listResult)
        {
            DialogResult listClosed = DialogResult.None;

            DialogResult result = Search("btn_horario_alunos", list =>
            {
                // Escape goes to the list's key-up, as it does in People Search. OK with nobody
                // selected must leave the list open.
                if (exit == "Escape")
                    Ui.Raise(list, "OnKeyUp", new KeyEventArgs(Keys.Escape));
                else
                    Ui.Find<Button>(list, exit).PerformClick();
                listClosed = list.DialogResult;
                // A list still open after OK is closed here so the round can end.
                if (listClosed == DialogResult.None)
                    list.Close();
            });

            Assert.Equal(listResult, listClosed);
            // In every case People Search was still open after the list, so Search left it through
            // Exit.
            Assert.Equal(DialogResult.None, result);
        }
    }
}
