/*
 * Checks the forms for statements from the portal and the examinee document lookup against the
 * shared test database. Each form test saves a person and a statement, then opens the form with a
 * stub that carries only the statement's Id; the form loads everything else itself and the test
 * reads or clicks its controls. The permanent statement form takes three factories, for the
 * violation, certificate issue and deprivation cards, and tests that press none of those buttons
 * pass factories that return null. The last test calls the data access object directly.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.UI.Certificate.WinForms;
using IS.DaldeNia.DAL.Common;
using IS.DaldeNia.DAL.Exam;
using IS.DaldeNia.Platform.Core.Data.Enum;
using IS.DaldeNia.UI.AdministrativeViolation.WinForms;
using IS.DaldeNia.UI.Common.WinControls;
using IS.DaldeNia.UI.EPGU.WinForms;
using IS.DaldeNia.UI.Stealing.WinForms;
using Xunit;

namespace IS.DaldeNia.Tests
{
    [Collection("Database")]
    public class EPGUStatementTests
    {
        /// <summary>
        /// The fixed birth date, 03.02.1987, is what the deprivation card later shows.
        /// </summary>
        private static PhysicalPerson Person(long number, string surname)
        {
            var person = new PhysicalPerson { Number = number, Surname = surname, Firstname = "Олег", Middlename = "Ильич", BirthDate = new DateTime(1987, 2, 3) };
            using (var context = new UnitOfWork())
            {
                context.Save(person);
            }
            return person;
        }

        /// <summary>
        /// The same instance is saved and returned, so its Id can be read from the result.
        /// </summary>
        private static T Saved<T>(T entity)
        {
            using (var context = new UnitOfWork())
            {
                context.Save(entity);
            }
            return entity;
        }

        private static string Text(Control form, string name)
        {
            return Ui.Find<TextEdit>(form, name).Text;
        }

        /// <summary>
        /// GetRow takes a row handle; for an index past the last row the view returns null, which
        /// the first test uses to show that only one document is listed.
        /// </summary>
        private static object Row(Control form, int index)
        {
            return ((GridView)Ui.Find<GridControl>(form, "gcEducationDocuments").MainView).GetRow(index);
        }

        [Fact]
        public void StatementFormShowsTheStoredStatement()
        {
            var person = Person(860101, "Заявителев");
            var statement = Saved(new EPGUCertificateIssueStatement
            {
                PguId = "PGU-860101", Person_Id = person.Id, B = true, TheoryBOperationOfCar = true, PracticeB = true, TheoryAI = true,
                SpecialNotesB = "очки", SpecialNotes = "без прицепа", IssueReason = "Первичное получение",
                MedicalCertificateNumber = "М-5", MedicalCertificateIssueDate = new DateTime(2025, 1, 15),
                SerieCertificateBefore = "СА", NumberCertificateBefore = "123456",
                EPGUEducationDocument = { new EPGUEducationDocument { EducationDocumentType = "Свидетельство", Number = "СВ-7", Categories = "B, C", Qualifications = "Тракторист" } }
            });

            // Factories returning null are enough because no button that opens another card is
            // clicked.
            var form = new EPGUCertificateIssueStatementEditWinForm(() => null, () => null, () => null);
            form.Execute(ExecuteType.Edit, new EPGUCertificateIssueStatement { Id = statement.Id });
            try
            {
                Assert.Equal("PGU-860101", Text(form, "tePguId"));
                Assert.Equal("Заявителев Олег Ильич", Text(form, "tePerson"));
                Assert.True(Ui.Find<CheckEdit>(form, "ceB").Checked);
                Assert.False(Ui.Find<CheckEdit>(form, "ceC").Checked);
                // Passed exams are grouped one line per category, AI before B, and the flag for
                // the car operation theory is shown with the ЭМ mark.
                Assert.Equal("AI: теория" + Environment.NewLine + "B: теория (ЭМ), практика", Text(form, "mePassedExams"));
                // Notes for each category come first, then the general notes under their own
                // label.
                Assert.Equal("B: очки" + Environment.NewLine + "Общие: без прицепа", Text(form, "meSpecialNotes"));
                Assert.Equal("М-5", Text(form, "teMedicalCertificateNumber"));
                Assert.Equal("15.01.2025", Text(form, "deMedicalCertificateIssueDate"));
                Assert.Equal("123456", Text(form, "teNumberCertificateBefore"));
                Assert.Equal("СВ-7", ((EPGUEducationDocument)Row(form, 0)).Number);
                Assert.Null(Row(form, 1));
                // The statement came from the portal: it is only shown, whatever the caller asked.
                Assert.True(Ui.Find<TextEdit>(form, "teIssueReason").ReadOnly);
                Assert.False(Ui.Find<Button>(form, "btnSave").Visible);
            }
            finally
            {
                form.Close();
            }
        }

        [Fact]
        public void TempStatementFormShowsTheStoredStatement()
        {
            var person = Person(860201, "Временнов");
            var statement = Saved(new EPGUTempCertificateIssueStatement
            {
                PguId = "PGU-860201", Person_Id = person.Id, D = true, SpecialNotesD = "днём", IssueReason = "Замена",
                EPGUTempEducationDocument = { new EPGUTempEducationDocument { Categories = "D", Qualifications = "Машинист" } }
            });

            var form = new EPGUTempCertificateIssueStatementEditWinForm();
            // The temporary form is opened with Show and has no factories.
            form.Execute(ExecuteType.Show, new EPGUTempCertificateIssueStatement { Id = statement.Id });
            try
            {
                Assert.Equal("PGU-860201", Text(form, "tePguId"));
                Assert.Equal("Временнов Олег Ильич", Text(form, "tePerson"));
                Assert.True(Ui.Find<CheckEdit>(form, "ceD").Checked);
                Assert.Equal("D: днём", Text(form, "meSpecialNotes"));
                Assert.Equal("Замена", Text(form, "teIssueReason"));
                Assert.Equal("Машинист", ((EPGUTempEducationDocument)Row(form, 0)).Qualifications);
            }
            finally
            {
                form.Close();
            }
        }

        [Fact]
        public void StatementFormIssuesTheCertificateAndOpensViolationAndDeprivationForThePerson()
        {
            var person = Person(860301, "Нарушенцев");
            var statement = Saved(new EPGUCertificateIssueStatement
            {
                PguId = "PGU-860301", Person_Id = person.Id, C = true, IssueReason = "Первичное получение",
                MedicalCertificateNumber = "М-8", MedicalCertificateIssued = "ЦРБ", MedicalCertificateIssueDate = DateTime.Today.AddMonths(-1),
                EPGUEducationDocument = { new EPGUEducationDocument { EducationDocumentType = "Свидетельство", Number = "СВ-86", Categories = "C", Qualifications = "Тракторист" } }
            });
            // Real factories here, since all three buttons are pressed.
            var form = new EPGUCertificateIssueStatementEditWinForm(
                () => new AdministrativeViolationEditWinForm(), () => new CommonCertificateIssueEditWinForm(), () => new GibddDeprivationEditWinForm());
            form.Execute(ExecuteType.Show, new EPGUCertificateIssueStatement { Id = statement.Id });
            try
            {
                // Issuing opens the issue card already filled from the statement; only the blank's
                // serie and number are typed before saving.
                Ui.Find<SimpleButton>(form, "btnIssueCertificate").PerformClick();
                var issue = Ui.OpenedForm<CommonCertificateIssueEditWinForm>();
                var blank = Ui.Find<IssuedSpecialDocumentControl>(issue, "issuedSpecialDocumentControl1");
                Ui.Find<SpecialDocumentSerieEdit>(blank, "teSerie").Text = "СВ";
                Ui.Find<SpecialDocumentNumberEdit>(blank, "teNumber").Text = "860301";
                // Saving must raise no message box; the stored licence then keeps the statement's
                // PguId, its category and medical certificate number, and an education document
                // taken from the statement and tied to the person.
                Assert.Empty(Ui.Answering(DialogResult.OK, () => Ui.Find<Button>(issue, "btnSave").PerformClick()));
                using (var context = new UnitOfWork(false))
                {
                    var licence = context.DbSet<CertificateIssueOperation>().Single(x => x.Person_Id == person.Id);
                    Assert.Equal("PGU-860301", licence.EPGUStatement_Id);
                    Assert.True(licence.C);
                    Assert.Equal("М-8", licence.MedicalCertificateNumber);
                    var document = licence.EducationDocumentCertificateIssueOperation.Single().EducationDocument;
                    Assert.Equal("СВ-86", document.Number);
                    Assert.Equal(person.Id, document.PhysicalPerson_Id);
                }

                Ui.Find<SimpleButton>(form, "btnAdministrativeViolation").PerformClick();
                var violationCard = Ui.OpenedForm<AdministrativeViolationEditWinForm>();
                // The violation card is filled as text; the date string is read back as 12 March
                // 2025 and the fine as 500.
                Ui.Find<TextEdit>(violationCard, "deViolationDate").Text = "12.03.2025";
                Ui.Find<TextEdit>(violationCard, "teArticle").Text = "ст. 9.3 КоАП";
                Ui.Find<TextEdit>(violationCard, "teFineAmount").Text = "500";
                Ui.Find<Button>(violationCard, "btnSave").PerformClick();
                // Saving closes and disposes the card.
                Assert.True(violationCard.IsDisposed);
                using (var context = new UnitOfWork(false))
                {
                    var violation = context.DbSet<AdministrativeViolation>().Single(x => x.Person_Id == person.Id);
                    Assert.Equal(new DateTime(2025, 3, 12), violation.ViolationDate);
                    Assert.Equal("ст. 9.3 КоАП", violation.Article);
                    Assert.Equal(500m, violation.FineAmount);
                    // IsPaid stays false because it was never set.
                    Assert.False(violation.IsPaid);
                }

                // The deprivation card opens with the person's full name and birth date already
                // filled in.
                Ui.Find<SimpleButton>(form, "btnGibddDeprivation").PerformClick();
                var deprivationCard = Ui.OpenedForm<GibddDeprivationEditWinForm>();
                Assert.Equal("Нарушенцев Олег Ильич", Text(deprivationCard, "teFIO"));
                Assert.Equal("03.02.1987", Text(deprivationCard, "deBirthDate"));
                deprivationCard.Close();
            }
            finally
            {
                form.Close();
            }
        }

        [Fact]
        public void CategoryTheStatementOpensTooEarlyIsOnlyWarnedOfAndCanBeUnticked()
        {
            // Born 16 years and 10 days ago: old enough for a licence but under 19, the age the
            // AII warning names.
            var person = Saved(new PhysicalPerson { Number = 860401, Surname = "Младшев", Firstname = "Олег", Middlename = "Ильич", BirthDate = DateTime.Today.AddYears(-16).AddDays(-10) });
            var statement = Saved(new EPGUCertificateIssueStatement
            {
                PguId = "PGU-860401", Person_Id = person.Id, AII = true, IssueReason = "Первичное получение",
                MedicalCertificateNumber = "М-9", MedicalCertificateIssued = "ЦРБ", MedicalCertificateIssueDate = DateTime.Today.AddMonths(-1)
            });
            var form = new EPGUCertificateIssueStatementEditWinForm(() => null, () => new CommonCertificateIssueEditWinForm(), () => null);
            form.Execute(ExecuteType.Show, new EPGUCertificateIssueStatement { Id = statement.Id });
            try
            {
                // The warning is shown, yet the issue card still opens with AII ticked, and
                // unticking it raises no further message.
                var warnings = Ui.Answering(DialogResult.OK, () => Ui.Find<SimpleButton>(form, "btnIssueCertificate").PerformClick());
                Assert.Contains("Гражданин младше 19 лет.Категория 'AII' может быть открыта только с 19 лет", warnings);
                using (var issue = Ui.OpenedForm<CommonCertificateIssueEditWinForm>())
                {
                    var category = Ui.Find<CheckEdit>(issue, "cbAII");
                    Assert.True(category.Checked);
                    Assert.Empty(Ui.Answering(DialogResult.OK, () => category.Checked = false));
                    Assert.False(category.Checked);
                }
            }
            finally
            {
                form.Close();
            }
        }

        [Fact]
        public void ExamineeDocumentsAreThoseOfItsInstitution()
        {
            // Three documents of one examinee that differ only in institution: the same id and
            // GUID, another id with the same GUID, and none at all.
            var institutionGuid = Guid.NewGuid();
            var examinee = Saved(new Examinee { Institution_Id = 7, Institution_Guid = institutionGuid });
            Saved(new ExamineeEducationDocument { Examinee_Id = examinee.Id, Institution_Id = 7, Institution_Guid = institutionGuid, Number = "ours" });
            Saved(new ExamineeEducationDocument { Examinee_Id = examinee.Id, Institution_Id = 8, Institution_Guid = institutionGuid, Number = "other institution" });
            Saved(new ExamineeEducationDocument { Examinee_Id = examinee.Id, Institution_Id = null, Institution_Guid = null, Number = "without institution" });
            using (var context = new UnitOfWork(false))
            {
                var dao = new ExamineeEducationDocumentDAO(context);
                // Asking by id 7 and the GUID returns only the matching document, and asking with
                // nulls returns only the document without an institution, not every document.
                Assert.Equal(new[] { "ours" }, dao.Get(examinee.Id, 7, institutionGuid).Select(x => x.Number));
                Assert.Equal(new[] { "without institution" }, dao.Get(examinee.Id, null, null).Select(x => x.Number));
            }
        }
    }
}
