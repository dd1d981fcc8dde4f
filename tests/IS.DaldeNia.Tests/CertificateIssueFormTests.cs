/*
 * Drives the certificate-issue form as a user would: each test makes a person with NewPerson or
 * finds a seeded one, opens his card on the certificate page, reaches
 * CommonCertificateIssueEditWinForm from a card command, fills it with Fill and saves it with
 * Save. Outcomes are then checked in one of three places: through CertificateIssueView in a new
 * UnitOfWork, in the card's tabs, or in printed text. The printed text comes from calling the
 * form's non-public click handlers by reflection. Refusals and warnings are asserted by their
 * exact texts, and after a refusal the form must still be open.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Core.Data.Consts.Certificate;
using IS.DaldeNia.Core.Data.View;
using IS.DaldeNia.DAL.Common;
using IS.DaldeNia.DAL.NSI;
using IS.DaldeNia.Platform.Core.Data.Enum;
using IS.DaldeNia.Platform.DAL.Common;
using IS.DaldeNia.UI.Certificate.ViewModels;
using IS.DaldeNia.UI.Certificate.WinControls;
using IS.DaldeNia.UI.Certificate.WinForms;
using IS.DaldeNia.UI.Common;
using IS.DaldeNia.UI.Common.WinControls;
using Xunit;

namespace IS.DaldeNia.Tests
{
    /// <summary>
    /// xUnit runs the tests of one named collection one at a time, so these never run alongside
    /// each other or alongside other Database tests that touch the same records.
    /// </summary>
    [Collection("Database")]
    public class CertificateIssueFormTests
    {
        /// <summary>
        /// Saves a physical person with fixed names and address plus the given number and birth
        /// date, then reads him back as a PersonView by his Id within the same UnitOfWork. The
        /// tests later filter by that Id, so rows of other people never enter their assertions.
        /// </summary>
        internal static PersonView NewPerson(long number, DateTime birthDate)
        {
            using (var context = new UnitOfWork())
            {
                var person = new PhysicalPerson
                {
                    Number = number, Surname = "Морозов", Firstname = "Денис", Middlename = "Игоревич", BirthDate = birthDate,
                    Address = new Address { FullAddress = "г. Далдень, ул. Садовая, д. 3" }
                };
                context.Save(person);
                return new PersonViewDAO(context).GetById(person.Id);
            }
        }

        /// <summary>
        /// Fills the fields the successful saves rely on: category B, first issue as the reason, a
        /// medical certificate number and its issuer, and a medical date one month back, well
        /// inside the 24-month limit another test warns about. It then fills the blank's series and
        /// number, with the number entered as its decimal text.
        /// </summary>
        internal static void Fill(CommonCertificateIssueEditWinForm form, string serie, int number)
        {
            Ui.Find<CheckEdit>(form, "cbB").Checked = true;
            Ui.Find<DataComboBoxEdit>(form, "cbIssueReason").Text = "Первичное получение";
            Ui.Find<DataTextEdit>(form, "teMedicalNumber").Text = "МС-1";
            Ui.Find<AutoCompleteEdit>(form, "teMedicalIssed").Text = "ЦРБ";
            Ui.Find<CurrentDateEdit>(form, "dtMedicalDate").EditValue = DateTime.Today.AddMonths(-1);
            var blank = Ui.Find<IssuedSpecialDocumentControl>(form, "issuedSpecialDocumentControl1");
            Ui.Find<SpecialDocumentSerieEdit>(blank, "teSerie").Text = serie;
            Ui.Find<SpecialDocumentNumberEdit>(blank, "teNumber").Text = number.ToString();
        }

        /// <summary>
        /// Presses the card command with the given caption and returns the issue form that command
        /// opened.
        /// </summary>
        internal static CommonCertificateIssueEditWinForm Open(PersonCardWinForm card, string command)
        {
            Ui.Click(card, command);
            return Ui.OpenedForm<CommonCertificateIssueEditWinForm>();
        }

        /// <summary>
        /// Expects an empty result from the save click, the same kind of result in which other
        /// tests find refusal and warning texts, so any refusal or warning fails the calling test
        /// at this point.
        /// </summary>
        internal static void Save(CommonCertificateIssueEditWinForm form)
        {
            Assert.Empty(Ui.Answering(DialogResult.OK, () => Ui.Find<Button>(form, "btnSave").PerformClick()));
        }

        /// <summary>
        /// Issues licence 400001, then replaces it with 400002 on the same card. The replacement
        /// form must come up titled as a replacement with cbB already ticked, as the first licence
        /// had category B.
        /// </summary>
        [Fact]
        public void ReplacementMovesTheOldLicenceToTheArchiveAndItsBlankIsPrinted()
        {
            var person = NewPerson(9802, new DateTime(1990, 5, 6));
            using (var card = new PersonCardWinForm(person, PersonOperationPage.RegisterCertificate))
            {
                card.Show();
                var issue = Open(card, "Выдать удостоверение");
                Fill(issue, "СВ", 400001);
                Assert.Equal("Первичное получение", Ui.Find<DataComboBoxEdit>(issue, "cbIssueReason").Text);
                Save(issue);

                var replace = Open(card, "Замена удостоверения");
                Assert.Equal("Замена удостоверения", replace.Text);
                Assert.True(Ui.Find<CheckEdit>(replace, "cbB").Checked);
                Fill(replace, "СВ", 400002);
                Save(replace);

                using (var context = new UnitOfWork(false))
                {
                    // Ordering by Number makes the expected array independent of the order in
                    // which rows come back; both licences must exist for the person, the replaced
                    // one included.
                    var licences = context.DbSet<CertificateIssueView>().Where(x => x.Person_Id == person.Id).OrderBy(x => x.Number).ToList();
                    Assert.Equal(new int?[] { 400001, 400002 }, licences.Select(x => x.Number).ToArray());
                }
                var licenceTab = Ui.Find<DevExpress.XtraTab.XtraTabControl>(card, "tcPages").TabPages[PersonCardWinForm.CertificateTab];
                Assert.Contains(Ui.Rows<CertificateIssueView>(licenceTab), x => x.Number == 400001);

                Ui.Click(licenceTab, "Просмотр", "Обновить");
                var shown = Ui.OpenedForm<CommonCertificateIssueEditWinForm>();
                // The print handler is non-public and takes a sender and event args; it is invoked
                // with nulls for both, so this only works while the handler ignores them.
                var text = Sample.Printed(() => shown.GetType().GetMethod("biPrintCertificate_ItemClick", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(shown, new object[] { null, null }));
                // ToUpper makes the surname check case-blind; the birth date 1990-05-06 must print
                // day first, as 06.05.1990.
                Assert.Contains("1. ФАМИЛИЯ: МОРОЗОВ", text.ToUpper());
                Assert.Contains("06.05.1990", text);
                shown.Close();
            }
        }

        /// <summary>
        /// The person turns 17 today, an age at which the form must refuse category cbAIV but
        /// accept cbB.
        /// </summary>
        [Fact]
        public void CategoryTheAgeDoesNotAllowAndEmptyRequiredFieldsAreRefused()
        {
            var person = NewPerson(9803, DateTime.Today.AddYears(-17));
            using (var card = new PersonCardWinForm(person, PersonOperationPage.RegisterCertificate))
            {
                card.Show();
                var form = Open(card, "Выдать удостоверение");
                // Ticking cbAIV must yield exactly one refusal and leave the box unticked.
                var refused = Ui.Answering(DialogResult.OK, () => Ui.Find<CheckEdit>(form, "cbAIV").Checked = true);
                Assert.Single(refused);
                Assert.False(Ui.Find<CheckEdit>(form, "cbAIV").Checked);

                Ui.Find<CheckEdit>(form, "cbB").Checked = true;
                // With only cbB filled, the single refusal must name the required fields, the
                // medical certificate number among them, and the form must stay open.
                var missing = Ui.Answering(DialogResult.OK, () => Ui.Find<Button>(form, "btnSave").PerformClick());
                Assert.Contains("Не заполнены обязательные поля формы:", missing.Single());
                Assert.Contains("Номер медицинской справки", missing.Single());
                Assert.False(form.IsDisposed);
                form.Close();
            }
        }

        /// <summary>
        /// Temporary licences go through the same form from the card's temporary-certificate tab:
        /// the test issues 500001, replaces it with 500002, then opens the archived one.
        /// </summary>
        [Fact]
        public void TemporaryCertificateIsIssuedAndReplaced()
        {
            var person = NewPerson(9804, new DateTime(1992, 7, 8));
            using (var card = new PersonCardWinForm(person, PersonOperationPage.RegisterCertificate))
            {
                card.Show();
                var tempTab = Ui.Find<DevExpress.XtraTab.XtraTabControl>(card, "tcPages").TabPages.Cast<TabPage>().Single(x => x.Name == PersonCardWinForm.TempCertificateTab);
                Ui.Click(tempTab, "Выдать временное удостоверение");
                var issue = Ui.OpenedForm<CommonCertificateIssueEditWinForm>();
                Assert.Equal("Выдача временного удостоверения", issue.Text);
                Fill(issue, "ВУ", 500001);
                Save(issue);

                Ui.Click(tempTab, "Замена временного удостоверения");
                var replace = Ui.OpenedForm<CommonCertificateIssueEditWinForm>();
                Fill(replace, "ВУ", 500002);
                Save(replace);
                using (var context = new UnitOfWork(false))
                {
                    // IsCertificate false selects the temporary licences, so both numbers must be
                    // stored as temporary ones for this person.
                    Assert.Equal(new int?[] { 500001, 500002 }, context.DbSet<CertificateIssueView>()
                        .Where(x => x.Person_Id == person.Id && x.IsCertificate == false).OrderBy(x => x.Number).Select(x => x.Number).ToArray());
                }

                Ui.Click(Ui.Find<DevExpress.XtraBars.BarDockControl>(tempTab, "barDockControlArchive"), "Просмотр");
                var archived = Ui.OpenedForm<CommonCertificateIssueEditWinForm>();
                // The archived licence must show today's date, formatted dd.MM.yyyy, as its start
                // of action, and must keep the first-issue reason.
                Assert.Equal(DateTime.Today.ToString("dd.MM.yyyy"), Ui.Find<CurrentDateEdit>(archived, "dtActionFrom").Text);
                Assert.Equal("Первичное получение", Ui.Find<DataComboBoxEdit>(archived, "cbIssueReason").Text);
                archived.Close();
            }
        }

        [Fact]
        public void TickedBlankWithoutNumberIsRefusedAndAnOldMedicalDateIsWarnedOnce()
        {
            var person = NewPerson(9805, new DateTime(1991, 3, 4));
            using (var card = new PersonCardWinForm(person, PersonOperationPage.RegisterCertificate))
            {
                card.Show();
                var form = Open(card, "Выдать удостоверение");
                Fill(form, "СВ", 400005);
                var blank = Ui.Find<IssuedSpecialDocumentControl>(form, "issuedSpecialDocumentControl1");
                // Marking the blank as issued while its number is empty must be refused with
                // exactly this one text, and the form must stay open.
                Ui.Find<CheckBox>(blank, "chkHasSpecialDocument").Checked = true;
                Ui.Find<SpecialDocumentNumberEdit>(blank, "teNumber").Text = "";
                var refused = Ui.Answering(DialogResult.OK, () => Ui.Find<Button>(form, "btnSave").PerformClick());
                Assert.Equal(new[] { "Не заполнены серия и номер выдаваемого бланка." }, refused);
                Assert.False(form.IsDisposed);

                Ui.Find<SpecialDocumentNumberEdit>(blank, "teNumber").Text = "400005";
                var warned = Ui.Answering(DialogResult.OK, () =>
                {
                    // A medical date three years back is 36 months, past the 24-month limit named
                    // in the warning. Exactly one warning is expected, and the form still saves
                    // and closes, ending disposed.
                    Ui.Find<CurrentDateEdit>(form, "dtMedicalDate").EditValue = DateTime.Today.AddYears(-3);
                    Ui.Find<Button>(form, "btnSave").PerformClick();
                });
                Assert.Equal(new[] { "Медицинская справка выдана более 24 месяцев назад." }, warned);
                Assert.True(form.IsDisposed);
            }
        }

        /// <summary>
        /// Invokes the named non-public handler with null sender and args and checks that every
        /// expected field appears in the printed text. Both sides are upper-cased, so case never
        /// decides a match.
        /// </summary>
        internal static void Print(CommonCertificateIssueEditWinForm form, string handler, params string[] expected)
        {
            var text = Sample.Printed(() => form.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(form, new object[] { null, null }));
            foreach (var field in expected)
            {
                Assert.Contains(field.ToUpper(), text.ToUpper());
            }
        }

        /// <summary>
        /// Opens the seeded licence of the person from the tab of his card, as the user does, and prints from it.
        /// </summary>
        private static void PrintSeeded(string name, string tab, Action<CommonCertificateIssueEditWinForm> print)
        {
            PersonView person;
            using (var context = new UnitOfWork(false))
            {
                // Single throws unless the name finds exactly one person, so the seed must hold
                // exactly one match for each name used.
                person = new PersonViewDAO(context).Find(name).Single();
            }
            using (var card = new PersonCardWinForm(person, PersonOperationPage.RegisterCertificate))
            {
                card.Show();
                Ui.Click(Ui.Find<DevExpress.XtraTab.XtraTabControl>(card, "tcPages").TabPages[tab], "Просмотр", "Обновить");
                var form = Ui.OpenedForm<CommonCertificateIssueEditWinForm>();
                print(form);
                // Closing a read-only view writes nothing back: an old medical date is not warned of.
                Assert.Empty(Ui.Answering(DialogResult.OK, form.Close));
            }
        }

        /// <summary>
        /// The expected strings must match both the seeded records of the two persons and the print
        /// templates, so a change to either breaks these checks. The first person's card is opened
        /// twice, once on the licence tab and once on the temporary tab, each through its own
        /// PrintSeeded call.
        /// </summary>
        [Fact]
        public void EveryPrintItemOfTheSavedCertificateProducesItsDocument()
        {
            PrintSeeded("Петров Иван", PersonCardWinForm.CertificateTab, form =>
            {
                Assert.Equal("Замена в связи с истечением срока", Ui.Find<DataComboBoxEdit>(form, "cbIssueReason").Text);
                Print(form, "biPrintCertificate_ItemClick", "4. Место жительства: Далдения,Далденский", "5. Выдано: Гостехнадзор Далдении");
                Print(form, "btnPrintDeclaration_ItemClick", "Петров Иван Сергеевич", "Паспорт: серия 45 12 № 345678");
                Print(form, "biPrintPersonCard_ItemClick", "ПЕТРОВ", "| Инспекция государственного технического надзора Далдении |");
                Print(form, "barButtonItem8_ItemClick", "200002");
                Print(form, "biPrintFinal_ItemClick", "200002");
                Print(form, "barPrintStatementSecond_ItemClick", "000123", "В Инспекцию гостехнадзора Далдении");
                Print(form, "barPrintStatementBelgorod_ItemClick", "Петров Иван Сергеевич", "принял: государственный инженер-инспектор Иванов");
                Print(form, "barButtonItem11_ItemClick", "Петров Иван Сергеевич", "Док. об обуч.:СВ 0012345");
                Print(form, "barButtonItem12_ItemClick", "200002", "Гостехнадзор Далдении");
                Print(form, "DeclarationDeprivation_ItemClick", "ПЕТРОВ", "Ответ направить: г. Далдень, ул. Центральная, д. 1");
            });
            PrintSeeded("Петров Иван", PersonCardWinForm.TempCertificateTab,
                form => Print(form, "biPrintCertificate_ItemClick", "Действует с: 01.02.2025"));
            PrintSeeded("Соколов Андрей", PersonCardWinForm.CertificateTab, form =>
            {
                Print(form, "barButtonItem9_ItemClick", "сдать в Гостехнадзор Далдении");
                Print(form, "barButtonItem10_ItemClick", "В Гостехнадзор Далдении");
            });
        }

        [Fact]
        public void OperationOpenedFromTheSeededPortalStatementCarriesItsDataAndItsExperience()
        {
            var form = new CommonCertificateIssueEditWinForm();
            // The form is opened through Execute rather than from a card. By the time Execute
            // returns, category D, the medical number and the date 20.05.2025 must already be
            // filled.
            form.Execute(ExecuteType.DEPRIVED_INFO, null, null, 1L, TypeCertificate.Certificate, 19L, false, 1L, true);
            try
            {
                Assert.True(Ui.Find<CheckEdit>(form, "cbD").Checked);
                Assert.Equal("МС-2025-118", Ui.Find<DataTextEdit>(form, "teMedicalNumber").Text.ToUpper());
                Assert.Equal(new DateTime(2025, 5, 20), Ui.Find<CurrentDateEdit>(form, "dtMedicalDate").EditValue);

                // SetExpirience_Click is non-public and is called with null sender and args; it
                // must append the experience start, 12.05.2014, to the end of memoEdit1.
                form.GetType().GetMethod("SetExpirience_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, null });
                Assert.EndsWith("СТАЖ С 12.05.2014", Ui.Find<MemoEdit>(form, "memoEdit1").Text);
            }
            finally
            {
                // Closing in finally keeps a failed assertion from leaving this form open for the
                // next test in the collection.
                Ui.Answering(DialogResult.OK, form.Close);
            }
        }

        [Fact]
        public void IssuedCertificateIsSavedAndShownInTheLicenceTab()
        {
            var person = NewPerson(9801, new DateTime(1995, 1, 2));
            using (var context = new UnitOfWork())
            {
                context.Save(new EducationDocument { Type = "Свидетельство о профессиональном обучении", Number = "СО-5", PhysicalPerson_Id = person.Id, Inspectorate_Id = Current.Inspectorate_Id });
            }
            using (var card = new PersonCardWinForm(person, PersonOperationPage.RegisterCertificate))
            {
                card.Show();
                Ui.Click(card, "Выдать удостоверение");
                var form = Ui.OpenedForm<CommonCertificateIssueEditWinForm>();
                Assert.Equal("Выдача удостоверения", form.Text);
                Fill(form, "СВ", 345678);
                // _viewModel is private, so it is read by reflection. AddItemFromFormCommand then
                // opens the education-document selection form, and pressing btnSelect there must
                // link the document saved above.
                var viewModel = (CommonCertificateEditViewModel)form.GetType().GetField("_viewModel", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
                viewModel.AddItemFromFormCommand.Execute(null);
                Ui.Find<SimpleButton>(Ui.OpenedForm<EducationDocumentSelectDataWinForm>(), "btnSelect").PerformClick();
                var messages = Ui.Answering(DialogResult.OK, () => Ui.Find<Button>(form, "btnSave").PerformClick());
                Assert.Empty(messages);
                using (var context = new UnitOfWork(false))
                {
                    var licence = context.DbSet<CertificateIssueView>().Single(x => x.Person_Id == person.Id);
                    Assert.Equal("СВ", licence.Serie);
                    Assert.Equal(345678, licence.Number);
                    Assert.Equal("B", licence.Categories);
                    // The saved operation must link exactly one education document, and it must be
                    // the one numbered СО-5.
                    Assert.Equal("СО-5", context.DbSet<CertificateIssueOperation>().Single(x => x.Id == licence.Id).EducationDocumentCertificateIssueOperation.Single().EducationDocument.Number);
                }
            }
        }
    }
}
