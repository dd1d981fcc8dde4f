/*
 * Tests the temporary permit tab without the person card. Tab hosts the permit control in a plain
 * form and binds its view model to a person. Issue issues a permit through the edit window, and
 * Stored reads the person's latest permit straight from the database to compare with what the tab
 * shows. Each test creates its own person with a distinct number, or reads a seeded one, so
 * permits from one test do not reach another. Dates are typed as day offsets from today through
 * Day. The test that switches to inspector 2 restores inspector 1 in finally because Current is
 * shared.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.DAL.Common;
using IS.DaldeNia.Platform.Core.Data.Consts;
using IS.DaldeNia.Platform.DAL.Common;
using IS.DaldeNia.UI.Certificate.ViewModels;
using IS.DaldeNia.UI.Certificate.WinControls;
using IS.DaldeNia.UI.Certificate.WinForms;
using IS.DaldeNia.UI.Common.WinControls;
using Xunit;

namespace IS.DaldeNia.Tests
{
    [Collection("Database")]
    public class TimeResolutionTests
    {
        /// <summary>
        /// Caption of the issue command, used both by the full issue test and by Issue.
        /// </summary>
        private const string IssueCaption = "Выдать временное разрешение";

        /// <summary>
        /// Formats today plus the offset as dd.MM.yyyy with the invariant culture, the text the
        /// date editors take and the tab shows. For example, Day(60) is 60 days ahead and Day(-30)
        /// is 30 days back.
        /// </summary>
        private static string Day(int days)
        {
            return DateTime.Today.AddDays(days).ToString("dd.MM.yyyy", CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Лицо со своим номером (далеко от номеров начальных данных).
        /// </summary>
        private static PersonView Person(long number, string surname)
        {
            var person = new PhysicalPerson
            {
                Number = number, Surname = surname, Firstname = "Павел", BirthDate = new DateTime(1988, 4, 12),
                Address = new Address { FullAddress = "г. Далдень, ул. Озёрная, д. 3" }
            };
            using (var context = new UnitOfWork())
            {
                context.Save(person);
                return context.DbSet<PersonView>().Single(x => x.Id == person.Id);
            }
        }

        /// <summary>
        /// Вкладка "Временное разрешение" лица, как её собирает карточка лица.
        /// </summary>
        private static TimeResolutionIssueOperationDataWinControl Tab(Form host, PersonView person)
        {
            var tab = new TimeResolutionIssueOperationDataWinControl { Dock = DockStyle.Fill };
            host.Controls.Add(tab);
            tab.ViewModel = new TimeResolutionIssueOperationDataViewModel(tab, person);
            host.Show();
            return tab;
        }

        private static TimeResolutionIssueOperation Stored(long personId)
        {
            using (var context = new UnitOfWork(false))
            {
                // Ordering by Id and taking the last returns the permit created most recently. The
                // result is null when the person has none, which the tests use to prove that
                // nothing was saved or that a rollback removed the permit.
                return context.DbSet<TimeResolutionIssueOperation>().Where(x => x.Person_Id == personId).OrderBy(x => x.Id).ToList().LastOrDefault();
            }
        }

        private static string Shown(Control tab, string name)
        {
            return Ui.Find<TextEdit>(tab, name).Text;
        }

        /// <summary>
        /// Выдаёт разрешение категории B с серией ВР, номером и бланком ТР того же номера.
        /// </summary>
        private static void Issue(Control tab, int number, int firstDay, int lastDay)
        {
            Ui.Click(tab, IssueCaption);
            var card = Ui.OpenedForm<TimeResolutionEditWinForm>();
            Ui.Find<CheckEdit>(card, "ceB").Checked = true;
            Ui.Find<TextEdit>(card, "deOperationDate").Text = Day(firstDay);
            Ui.Find<TextEdit>(card, "deEndDate").Text = Day(lastDay);
            Ui.Find<TextEdit>(card, "teSerieCertificate").Text = "ВР";
            Ui.Find<TextEdit>(card, "teNumberCertificate").Text = number.ToString();
            Ui.Find<TextEdit>(card, "teSerie").Text = "ТР";
            Ui.Find<TextEdit>(card, "teNumber").Text = number.ToString();
            Ui.Find<Button>(card, "btnSave").PerformClick();
            Assert.True(card.IsDisposed);
        }

        [Fact]
        public void PermitIsIssuedWithTypedValuesAndShownAsActive()
        {
            var person = Person(890101, "Выдачин");
            using (var host = new Form())
            {
                var tab = Tab(host, person);
                Assert.Equal("Временное разрешение", tab.Text);
                // An empty serie-number box means there is no current permit yet.
                Assert.Equal("", Shown(tab, "teSerieNumber"));

                Ui.Click(tab, IssueCaption);
                var card = Ui.OpenedForm<TimeResolutionEditWinForm>();
                Assert.Equal("Выдача временного разрешения", card.Text);
                // Printing is disabled until the permit is saved.
                Assert.False(Ui.Find<SimpleButton>(card, "btnPrintTimeResolution").Enabled);
                Ui.Find<CheckEdit>(card, "ceB").Checked = true;
                Ui.Find<CheckEdit>(card, "ceC").Checked = true;
                Ui.Find<TextEdit>(card, "deOperationDate").Text = Day(0);
                Ui.Find<TextEdit>(card, "deEndDate").Text = Day(60);
                Ui.Find<TextEdit>(card, "teSerieCertificate").Text = "ВР";
                Ui.Find<TextEdit>(card, "teNumberCertificate").Text = "42";
                var reason = Ui.Find<DataComboBoxEdit>(card, "cbReasonIssued");
                reason.SelectedIndex = reason.FindStringExact("Первичное получение");
                // Choosing two special marks in turn adds each to meSpecialNotes, joined by a
                // comma.
                var mark = Ui.Find<DataLookUpEdit>(card, "leSpecialMark");
                mark.SelectedIndex = mark.FindStringExact("Медицинские ограничения");
                mark.SelectedIndex = mark.FindStringExact("Управление в очках");
                Assert.Equal("Медицинские ограничения, Управление в очках", Ui.Find<TextEdit>(card, "meSpecialNotes").Text);
                Ui.Find<TextEdit>(card, "meNote").Text = "по заявлению";
                Ui.Find<TextEdit>(card, "teSerie").Text = "ТР";
                Ui.Find<TextEdit>(card, "teNumber").Text = "501";
                Ui.Find<Button>(card, "btnSave").PerformClick();

                var stored = Stored(person.Id);
                Assert.True(stored.B && stored.C && !stored.D);
                Assert.Equal(DateTime.Today.AddDays(60), stored.EndDate);
                Assert.Equal("Первичное получение", stored.ReasonIssued);
                Assert.Equal("Медицинские ограничения, Управление в очках", stored.SpecialNotes);
                Assert.Equal("по заявлению", stored.Note);
                Assert.Equal(Current.Inspector_Id, stored.Inspector_Id);
                using (var context = new UnitOfWork(false))
                {
                    // The blank typed on the card is stored as the operation's only special
                    // document, of type TimeResolution.
                    var blank = context.DbSet<TimeResolutionIssueOperation>().Single(x => x.Id == stored.Id).OperationSpecialDocument.Single();
                    Assert.Equal(PlatformSpecialDocumentTypeConsts.TimeResolution, blank.SpecialDocumentType_Id);
                    // Numbers are padded to six digits: 501 becomes 000501, and 42 becomes 000042
                    // below.
                    Assert.Equal("ТР 000501", blank.SpecialDocument.SerieNumber);
                }
                Assert.Equal("ВР 000042", Shown(tab, "teSerieNumber"));
                Assert.Equal("B, C", Shown(tab, "teCategories"));
                Assert.Equal(Day(0), Shown(tab, "deDateIssued"));
                Assert.Equal(Day(60), Shown(tab, "deEndDate"));
                // The archive grid stays empty while the only permit is current.
                Assert.Empty(Ui.Rows<TimeResolutionOperationView>(tab));
            }
        }

        [Fact]
        public void SavingWithoutRequiredFieldsListsTheMissingOnes()
        {
            var person = Person(890201, "Пропускин");
            using (var host = new Form())
            {
                var tab = Tab(host, person);
                Ui.Click(tab, IssueCaption);
                var card = Ui.OpenedForm<TimeResolutionEditWinForm>();
                // Only the serie is filled, so all four required fields are listed in one message,
                // in this order.
                Ui.Find<TextEdit>(card, "teSerieCertificate").Text = "ВР";

                var messages = Ui.Answering(DialogResult.OK, () => Ui.Find<Button>(card, "btnSave").PerformClick());

                Assert.Equal(string.Join(Environment.NewLine, "Не заполнены обязательные поля формы:", "Категории", "Действителен до", "Дата операции", "Номер удостоверения"),
                    messages.Single());
                Assert.False(card.IsDisposed);
                card.Close();
                // After the rejected save and the close, nothing is stored for the person.
                Assert.Null(Stored(person.Id));
            }
        }

        [Fact]
        public void ActivePermitIsCorrected()
        {
            var person = Person(890301, "Правкин");
            using (var host = new Form())
            {
                var tab = Tab(host, person);
                Issue(tab, 43, 0, 60);

                // Correction opens the current permit with its values loaded; number 43 shows as
                // 000043 and B is checked.
                Ui.Click(tab, "Корректировка текущего временного разрешения");
                var card = Ui.OpenedForm<TimeResolutionEditWinForm>();
                Assert.Equal("Корректировка временного разрешения", card.Text);
                Assert.Equal("000043", Ui.Find<TextEdit>(card, "teNumberCertificate").Text);
                Assert.True(Ui.Find<CheckEdit>(card, "ceB").Checked);
                Ui.Find<TextEdit>(card, "teNumberCertificate").Text = "44";
                Ui.Find<CheckEdit>(card, "ceD").Checked = true;
                Ui.Find<Button>(card, "btnSave").PerformClick();

                var stored = Stored(person.Id);
                // Correction updates the latest stored permit to 44 with D, and the tab shows "B,
                // D".
                Assert.Equal(44, stored.NumberCertificate);
                Assert.True(stored.D);
                Assert.Equal("ВР 000044", Shown(tab, "teSerieNumber"));
                Assert.Equal("B, D", Shown(tab, "teCategories"));

                // Viewing opens the permit read-only, with Save hidden.
                Ui.Click(tab, "Показать");
                card = Ui.OpenedForm<TimeResolutionEditWinForm>();
                Assert.Equal("Просмотр временного разрешения", card.Text);
                Assert.True(Ui.Find<TextEdit>(card, "teNumberCertificate").ReadOnly);
                Assert.False(Ui.Find<Button>(card, "btnSave").Visible);
                card.Close();
            }
        }

        [Fact]
        public void PermitAndItsFinalStatementArePrinted()
        {
            var person = Person(890401, "Печаткин");
            using (var host = new Form())
            {
                var tab = Tab(host, person);
                Issue(tab, 45, 0, 60);
                Ui.Click(tab, "Корректировка текущего временного разрешения");
                var card = Ui.OpenedForm<TimeResolutionEditWinForm>();

                // Each print writes its own file, and Sample.Printed captures each one separately.
                var permit = Sample.Printed(() => Ui.Find<SimpleButton>(card, "btnPrintTimeResolution").PerformClick());
                var final = Sample.Printed(() => Ui.Find<SimpleButton>(card, "btnPrintFinal").PerformClick());

                Assert.Contains("Печаткин", permit);
                Assert.Contains("000045", permit);
                Assert.Contains("Выдано: Инспекция государственного технического надзора Далдении", permit);
                // The final statement lists the permit's blank with serie ТР and the padded
                // number; the line break in the text is a single \n.
                Assert.Contains("3. Временное разрешение:\n   серия ТР № 000045", final);
                card.Close();
            }
        }

        [Fact]
        public void RollbackAfterBothConfirmationsRemovesThePermit()
        {
            var person = Person(890501, "Откатов");
            using (var host = new Form())
            {
                var tab = Tab(host, person);
                Issue(tab, 46, 0, 60);

                // Yes answers both confirmations; after the rollback nothing is stored and the tab
                // is cleared.
                var messages = Ui.Answering(DialogResult.Yes, () => Ui.Click(tab, "Откатить временное разрешение"));

                Assert.Equal(new[] { "Вы действительно хотите откатить текущее удостоверение?", "Вы действительно хотите удалить запись?" }, messages);
                Assert.Null(Stored(person.Id));
                Assert.Equal("", Shown(tab, "teSerieNumber"));
            }
        }

        [Fact]
        public void OfExpiredPermitsTheLastIsCurrentAndTheOtherIsShownFromTheArchive()
        {
            PersonView person;
            using (var context = new UnitOfWork(false))
            {
                // Seeded person 106 has two permits: the tab shows 000019 as current and 000018 as
                // the single archive row, and viewing opens 000018.
                person = context.DbSet<PersonView>().Single(x => x.Number == 106);
            }
            using (var host = new Form())
            {
                var tab = Tab(host, person);
                Assert.Equal("ВР 000019", Shown(tab, "teSerieNumber"));
                Assert.Equal("ВР 000018", Ui.Rows<TimeResolutionOperationView>(tab).Single().SerieNumber);
                Ui.Click(tab, "Просмотр");
                var card = Ui.OpenedForm<TimeResolutionEditWinForm>();
                Assert.Equal("000018", Ui.Find<TextEdit>(card, "teNumberCertificate").Text);
                card.Close();
            }
        }

        [Fact]
        public void ArchivedPermitIsShownCorrectedAndDeletedInAnInspectorateThatIsNotMain()
        {
            var person = Person(890601, "Архивов");
            try
            {
                using (var context = new UnitOfWork())
                {
                    // Switches the current inspector to 2; inspector 1 is restored in finally.
                    Current.Set(context.DbSet<Inspector>().Single(x => x.Id == 2));
                }
                using (var host = new Form())
                {
                    var tab = Tab(host, person);
                    // The first permit runs from 30 days back to 30 days ahead. Issuing 48 from
                    // today moves 47 to the archive, so 000048 is current and 000047 is the
                    // archive row.
                    Issue(tab, 47, -30, 30);
                    var first = Stored(person.Id);
                    Issue(tab, 48, 0, 60);
                    Assert.Equal("ВР 000048", Shown(tab, "teSerieNumber"));
                    Assert.Equal("ВР 000047", Ui.Rows<TimeResolutionOperationView>(tab).Single().SerieNumber);

                    Ui.Click(tab, "Просмотр");
                    var card = Ui.OpenedForm<TimeResolutionEditWinForm>();
                    Assert.Equal("Просмотр временного разрешения", card.Text);
                    Assert.Equal("000047", Ui.Find<TextEdit>(card, "teNumberCertificate").Text);
                    card.Close();
                    // The archive grid's double click is raised through the protected
                    // OnDoubleClick and opens the same archived permit as Просмотр does.
                    typeof(Control).GetMethod("OnDoubleClick", BindingFlags.Instance | BindingFlags.NonPublic)
                        .Invoke(Ui.Find<DataGridControl>(tab, "gcData"), new object[] { EventArgs.Empty });
                    Assert.Equal("000047", Ui.Find<TextEdit>(Ui.OpenedForm<TimeResolutionEditWinForm>(), "teNumberCertificate").Text);
                    Ui.OpenedForm<TimeResolutionEditWinForm>().Close();

                    // Correcting the archived permit changes the note on 47's own record, found by
                    // first.Id, and the archive row shows the new note.
                    Ui.Click(tab, "Корректировка архивного временного разрешения");
                    card = Ui.OpenedForm<TimeResolutionEditWinForm>();
                    Assert.Equal("Корректировка временного разрешения", card.Text);
                    Ui.Find<TextEdit>(card, "meNote").Text = "исправлено";
                    Ui.Find<Button>(card, "btnSave").PerformClick();
                    using (var context = new UnitOfWork(false))
                    {
                        Assert.Equal("исправлено", context.DbSet<TimeResolutionIssueOperation>().Single(x => x.Id == first.Id).Note);
                    }
                    Assert.Equal("исправлено", Ui.Rows<TimeResolutionOperationView>(tab).Single().Note);

                    // Only one confirmation is asked here. Deleting removes 47 from the archive
                    // while 48 stays current.
                    var messages = Ui.Answering(DialogResult.Yes, () => Ui.Click(tab, "Удалить временное разрешение из архива"));

                    Assert.Equal(new[] { "Вы действительно хотите удалить архивную запись?" }, messages);
                    Assert.Equal(48, Stored(person.Id).NumberCertificate);
                    Assert.Empty(Ui.Rows<TimeResolutionOperationView>(tab));
                }
            }
            finally
            {
                // Restores inspector 1, the current inspector other tests expect.
                using (var context = new UnitOfWork())
                {
                    Current.Set(context.DbSet<Inspector>().Single(x => x.Id == 1));
                }
            }
        }
    }
}
