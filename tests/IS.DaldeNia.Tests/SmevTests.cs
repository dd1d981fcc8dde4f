/*
 * Exercises the deprivation request and the registry hint on the person card, using seeded persons
 * from the database fixture. A button click stores an unanswered SMEVQuestion row and shows a
 * pending link. After SmevGateway.AnswerPending runs on the fixture's connection string, the link
 * changes colour and text. Until pumps the message loop so the card can apply that change.
 * Questions counts stored rows per person and answered flag, so a test can check that a request
 * was stored, or that none was.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.DAL.Certificate;
using IS.DaldeNia.DAL.Common;
using IS.DaldeNia.DAL.NSI;
using IS.DaldeNia.Stubs.Smev;
using IS.DaldeNia.UI.Certificate.WinForms;
using IS.DaldeNia.UI.Common;
using Xunit;

namespace IS.DaldeNia.Tests
{
    [Collection("Database")]
    public class SmevTests
    {
        /// <summary>
        /// Kept for its connection string, which SmevGateway.AnswerPending needs.
        /// </summary>
        private readonly DatabaseFixture _database;

        public SmevTests(DatabaseFixture database)
        {
            _database = database;
        }

        /// <summary>
        /// The card of a seeded person, on its licence tab.
        /// </summary>
        private static PersonCardWinForm Card(long personId)
        {
            // The context is used only to load the person view. The card is shown and returned
            // after the context is disposed, and the caller owns and disposes the card.
            using (var context = new UnitOfWork(false))
            {
                var card = new PersonCardWinForm(new PersonViewDAO(context).GetById(personId), PersonOperationPage.RegisterCertificate);
                card.Show();
                return card;
            }
        }

        private static T Find<T>(PersonCardWinForm card, string name) where T : Control
        {
            // Controls are looked up inside the selected tab of tcPages, so the card must still be
            // on the page it was opened with.
            return Ui.Find<T>(Ui.Find<XtraTabControl>(card, "tcPages").SelectedTab, name);
        }

        private static void Click(LinkLabel link)
        {
            // Calls the protected OnLinkClicked through reflection with the first link, raising
            // LinkClicked as a user click would; a label with no links fails on Links[0].
            typeof(LinkLabel).GetMethod("OnLinkClicked", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(link, new object[] { new LinkLabelLinkClickedEventArgs(link.Links[0]) });
        }

        /// <summary>
        /// Pumps the message loop every 100 ms until the condition holds, so work that updates
        /// controls can finish; after 30 seconds Assert.True fails the test.
        /// </summary>
        private static void Until(Func<bool> condition)
        {
            var watch = Stopwatch.StartNew();
            while (!condition())
            {
                Assert.True(watch.Elapsed < TimeSpan.FromSeconds(30));
                Application.DoEvents();
                Thread.Sleep(100);
            }
        }

        private static int Questions(long personId, bool answered)
        {
            using (var context = new UnitOfWork(false))
            {
                // Filtering on IsGotResult means answered=false counts pending requests and
                // answered=true completed ones.
                return context.DbSet<SMEVQuestion>().Count(x => x.Person_Id == personId && x.IsGotResult == answered);
            }
        }

        [Fact]
        public void DeprivationRequestEndsRedForTheRegistryListedPersonAndGreenForAnother()
        {
            // Persons 21 and 22 come from seed data; the asserts below show that 21 has an active
            // deprivation and 22 has none.
            using (var listed = Card(21))
            using (var other = Card(22))
            {
                // ToList makes both buttons be clicked now, so both requests are pending before
                // any wait begins.
                var links = new[] { listed, other }.Select(card =>
                {
                    Find<SimpleButton>(card, "btnDeprivationInfo").PerformClick();
                    return Find<LinkLabel>(card, "linkLabel1");
                }).ToList();
                // Straight after the click, each link shows the pending text in SandyBrown.
                Assert.All(links, x => Assert.Equal(Tuple.Create("Данные запрашиваются", Color.SandyBrown), Tuple.Create(x.Text, x.LinkColor)));
                // Each person must end up with exactly one unanswered question stored.
                Until(() => Questions(21, false) == 1 && Questions(22, false) == 1);

                SmevGateway.AnswerPending(_database.ConnectionString);

                // Red marks an active deprivation and Green none; both links must change before
                // their texts are compared.
                Until(() => links[0].LinkColor == Color.Red && links[1].LinkColor == Color.Green);
                Assert.Equal("Действующее лишение права управления: постановление 5-231/2025, с 20.11.2025 по 20.05.2031", links[0].Text.Trim());
                Assert.Equal("Лишения отсутствуют", links[1].Text.Trim());

                // Clicking the red link opens the question window, which shows the request with
                // the person's data and the answer text.
                Click(links[0]);
                using (var window = Ui.OpenedForm<SMEVQuestionWinForm>())
                {
                    Assert.Contains("Григорьев Павел Андреевич, 17.04.1982", Ui.Find<TextBox>(window, "meQuestion").Text);
                    Assert.Contains("Действующее лишение права управления: постановление 5-231/2025", Ui.Find<TextBox>(window, "meAnswer").Text);
                }
            }
            // A card opened afresh for person 21 shows red after one pass of the message loop, so
            // the stored answer is shown again on a new card.
            using (var again = Card(21))
            {
                Application.DoEvents();
                Assert.Equal(Color.Red, Find<LinkLabel>(again, "linkLabel1").LinkColor);
            }
        }

        [Fact]
        public void IssueFormRequestsTheDeprivationAndShowsTheAnswerWhenOpenedAgain()
        {
            // A new person not in the seed data, so no earlier question or answer exists for it.
            PersonView person;
            using (var context = new UnitOfWork())
            {
                var physicalPerson = new PhysicalPerson
                {
                    Number = 9901, Surname = "Белов", Firstname = "Роман", Middlename = "Олегович", BirthDate = new DateTime(1991, 2, 12),
                    Address = new Address { FullAddress = "г. Далдень, ул. Речная, д. 6" }
                };
                context.Save(physicalPerson);
                person = new PersonViewDAO(context).GetById(physicalPerson.Id);
            }
            using (var card = new PersonCardWinForm(person, PersonOperationPage.RegisterCertificate))
            {
                card.Show();
                Ui.Click(card, "Выдать удостоверение");
                var form = Ui.OpenedForm<CommonCertificateIssueEditWinForm>();
                Ui.Find<SimpleButton>(form, "btnDeprivationInfo").PerformClick();
                // The stored row and the pending colour are both awaited before the link text is
                // checked.
                Until(() => Questions(person.Id, false) == 1);
                Until(() => Ui.Find<LinkLabel>(form, "linkLabel1").LinkColor == Color.SandyBrown);
                Assert.Equal("Данные запрашиваются", Ui.Find<LinkLabel>(form, "linkLabel1").Text);
                // Ui.Answering answers with OK any dialog the close raises.
                Ui.Answering(DialogResult.OK, form.Close);

                SmevGateway.AnswerPending(_database.ConnectionString);

                // Reopening the issue form after the answer shows the green result without
                // pressing the request button again.
                Ui.Click(card, "Выдать удостоверение");
                var again = Ui.OpenedForm<CommonCertificateIssueEditWinForm>();
                Assert.Equal(Tuple.Create("Лишения отсутствуют", Color.Green),
                    Tuple.Create(Ui.Find<LinkLabel>(again, "linkLabel1").Text.Trim(), Ui.Find<LinkLabel>(again, "linkLabel1").LinkColor));
                Ui.Answering(DialogResult.OK, again.Close);
            }
        }

        [Fact]
        public void DeprivationRequestListsTheMissingFieldsAndStoresNothing()
        {
            using (var card = Card(23))
            {
                // Person 23 lacks a birth date, so the click shows one message naming the missing
                // field.
                var messages = Ui.Answering(DialogResult.OK, () => Find<SimpleButton>(card, "btnDeprivationInfo").PerformClick());
                Assert.Equal(new[] { "Не дата рождения," + Environment.NewLine + "пожалуйста заполните необходимые поля для запроса." }, messages);
                // The sum of both counts must be zero: no question is stored, answered or not.
                Assert.Equal(0, Questions(23, false) + Questions(23, true));
            }
        }

        [Fact]
        public void LicenceTabHintsAtALicenceFromTheUsmtRegistryAndShowsItsMessage()
        {
            // Person 22 has no registry match, so the hint stays hidden; person 6 has one, found
            // by passport number.
            using (var other = Card(22))
            {
                Assert.False(Find<LabelControl>(other, "lblUsmt").Visible);
            }
            using (var card = Card(6))
            {
                var hint = Find<LabelControl>(card, "lblUsmt");
                Assert.True(hint.Visible);
                Assert.Equal("По лицу найдено удостоверение в реестре ФГИС УСМТ удостоверений, выданных в других регионах." + Environment.NewLine
                    + "Найдено по номеру паспорта 45 16 112233", hint.Text);
                // The link opens a record window typed on USMTInformationMessage and its DAO,
                // whose teMessage holds the found licence's text.
                Click(Find<LinkLabel>(card, "linkUsmt"));
                using (var message = Ui.OpenedForm<RecordShowWinForm<USMTInformationMessage, USMTInformationMessageDAO>>())
                {
                    Assert.Equal("Удостоверение СА 345678 (B, C) выдано 15.07.2021 гостехнадзором Республики Саха (Якутия), действительно до 15.07.2031",
                        Ui.Find<TextEdit>(message, "teMessage").Text);
                }
            }
        }
    }
}
