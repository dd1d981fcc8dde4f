/*
 * UI tests for the person list and the person card. They build the real forms, drive them through
 * menu items, text boxes and buttons, and check captions, grid rows and the viewers that open,
 * against rows already in the shared test database. The private helpers read the card's selected
 * page and open a card straight on its restrictions page, so each restriction check only needs a
 * surname and the expected row. Each test disposes the windows it opens. The main-window test also
 * clears MdiManager.MainForm, so later tests do not meet the disposed window.
 */
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.DAL.Certificate;
using IS.DaldeNia.DAL.Common;
using IS.DaldeNia.DAL.NSI;
using IS.DaldeNia.Platform.DAL.Common;
using IS.DaldeNia.UI.Certificate.WinForms;
using IS.DaldeNia.UI.Common;
using IS.DaldeNia.UI.Stealing.WinForms;
using Xunit;

namespace IS.DaldeNia.Tests
{
    /// <summary>
    /// Under xUnit, tests in the "Database" collection never run in parallel with one another, so
    /// these UI tests do not race other database tests over shared rows.
    /// </summary>
    [Collection("Database")]
    public class PersonCardTests
    {
        /// <summary>
        /// The card must contain a tcPages control; the caption of its selected page tells which
        /// page the card opened on.
        /// </summary>
        private static TabPage SelectedTab(Form card)
        {
            return Ui.Find<XtraTabControl>(card, "tcPages").SelectedTab;
        }

        /// <summary>
        /// Opens the card of the person on the restrictions page and shows its single restriction.
        /// </summary>
        private static void ShowRestriction(string surname, string restriction)
        {
            // The person is read in its own unit of work, which is disposed before the card is
            // built; Single throws unless the surname matches exactly one person.
            PersonView person;
            using (var context = new UnitOfWork(false))
            {
                person = new PersonViewDAO(context).Find(surname).Single();
            }
            using (var card = new PersonCardWinForm(person, PersonOperationPage.Stealing))
            {
                card.Show();
                var tab = SelectedTab(card);
                // The card must open on the restrictions page and hold exactly one restriction
                // row, whose Name must equal the expected text.
                Assert.Equal("Ограничения", tab.Text);
                Assert.Equal(restriction, Ui.Rows<UnitedPersonRestrictionView>(tab).Single().Name);
                // Callers look for the viewer after this method returns and the card has been
                // disposed, so the form opened by this click must stay open after the card is
                // gone.
                Ui.Click(tab, "Просмотр");
            }
        }

        [Fact]
        public void PersonListFindsPersonsAndOpensTheirCard()
        {
            var main = new MainWinForm();
            try
            {
                main.Show();
                // Single throws unless exactly one top-level menu item has this caption.
                main.MainMenuStrip.Items.Cast<ToolStripItem>().Single(x => x.Text == "Лица").PerformClick();
                var list = main.MdiChildren.OfType<PersonDataWinForm>().Single();
                var names = Ui.Rows<PersonView>(list).Select(x => x.Name).ToList();
                // Subset takes the listed names as the superset, so all five names must be present
                // while extra rows written by other tests are allowed.
                Assert.Subset(names.ToHashSet(), new[] { "Петров Иван Сергеевич", "Соколов Андрей Викторович", "Кузнецова Мария Олеговна",
                    "Васильев Олег Николаевич", "Федоров Артём Дмитриевич" }.ToHashSet());

                // The lower-case search text must still find the capitalised surname, and exactly
                // one row may match.
                Ui.Find<TextEdit>(list, "teName").Text = "соколов";
                Ui.Find<SimpleButton>(list, "btnFind").PerformClick();
                var person = Ui.Rows<PersonView>(list).Single();
                Assert.Equal("Соколов Андрей Викторович", person.Name);

                Ui.Find<SimpleButton>(list, "btnOpen").PerformClick();
                var card = main.MdiChildren.OfType<PersonCardWinForm>().Single();
                // Opening the card must record the chosen person in Current, and closing the card
                // must set it back to null.
                Assert.Equal(person.Id, Current.SelectedPersonInPersonDataForm.Id);
                Assert.Equal("Удостоверение", SelectedTab(card).Text);
                card.Close();
                Assert.Null(Current.SelectedPersonInPersonDataForm);
            }
            finally
            {
                main.Dispose();
                MdiManager.MainForm = null;
            }
        }

        [Fact]
        public void RestrictionsTabShowsEachKindOfRestriction()
        {
            // Each call covers a different kind of restriction, and each opens its own viewer
            // type: a deprivation edit form, then the generic record viewer over GuardControl,
            // then over UTMLimitationByFSSP.
            ShowRestriction("Соколов", "Лишение права управления, постановление 5-118/2026");
            var deprivation = Ui.OpenedForm<GibddDeprivationEditWinForm>();
            Assert.Equal("Соколов Андрей Викторович", Ui.Find<TextEdit>(deprivation, "teFIO").Text);
            Assert.Equal("5-118/2026", Ui.Find<TextEdit>(deprivation, "teCourtOrderNumber").Text);
            Assert.Equal("18", Ui.Find<TextEdit>(deprivation, "teDeprivationMonthCount").Text);
            // When opened through Просмотр, the deprivation form must be read-only with its save
            // button hidden.
            Assert.True(Ui.Find<TextEdit>(deprivation, "teFIO").ReadOnly);
            Assert.False(Ui.Find<Button>(deprivation, "btnSave").Visible);
            deprivation.Close();

            ShowRestriction("Кузнецова", "Контроль: Запрос органа дознания");
            var control = Ui.OpenedForm<RecordShowWinForm<GuardControl, GuardControlDAO>>();
            Assert.Equal("Запрос органа дознания", Ui.Find<TextEdit>(control, "teReason").Text);
            control.Close();

            ShowRestriction("Васильев", "Ограничение ФССП, постановление 12345/26/14001-ИП");
            var limitation = Ui.OpenedForm<RecordShowWinForm<UTMLimitationByFSSP, UTMLimitationByFSSPDAO>>();
            Assert.Equal("12345/26/14001-ИП", Ui.Find<TextEdit>(limitation, "teDocumentNumber").Text);
            Assert.Equal("Задолженность по алиментам", Ui.Find<TextEdit>(limitation, "teNote").Text);
            limitation.Close();
        }
    }
}
