/*
 * UI tests for the registers opened from the main menu. Each test first writes its own people and
 * issue operations straight into the database, then opens the main window, picks a register, sets
 * its filters and checks the listed names, the printouts and the windows opened from a row. Issue
 * stores one person and one operation for that person; Certificate configures a certificate or
 * temporary-certificate operation and hands it to Issue. Rows written by earlier tests stay in the
 * shared database, so each test uses its own surname and filters on it.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Core.Data.View;
using IS.DaldeNia.DAL.Common;
using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.UI.Certificate.WinForms;
using IS.DaldeNia.UI.Common;
using IS.DaldeNia.UI.Stealing.WinForms;
using Xunit;

namespace IS.DaldeNia.Tests
{
    [Collection("Database")]
    public class RegisterTests
    {
        /// <summary>
        /// The person is saved first because the operation takes its Id, and both saves share one
        /// unit of work. The person's Number is 97000 plus the last three digits of number, so
        /// 777001 gives 97001. The operation's Id is returned.
        /// </summary>
        private static long Issue(string surname, string firstname, long inspectorateId, DateTime date, int number, Operation operation)
        {
            using (var context = new UnitOfWork())
            {
                var person = new PhysicalPerson
                {
                    Surname = surname, Firstname = firstname, BirthDate = new DateTime(1980, 1, 1), Number = 97000 + number % 1000,
                    Address = new Address { FullAddress = "г. Далдень" }
                };
                context.Save(person);
                operation.Person_Id = person.Id;
                operation.Inspectorate_Id = inspectorateId;
                operation.OperationDate = date;
                context.Save(operation);
                return operation.Id;
            }
        }

        private static long Certificate(string surname, string firstname, long inspectorateId, DateTime date, int number, bool isTemp = false)
        {
            // isTemp picks the temporary operation type with OperationType_Id 18, otherwise the
            // permanent type with 19. Both get serie РЕ and category B, and end ten years after
            // the issue date.
            CommonCertificateOperation operation = isTemp ? (CommonCertificateOperation)new TempCertificateIssueOperation() : new CertificateIssueOperation();
            operation.OperationType_Id = isTemp ? 18 : 19;
            operation.CertificateSerie = "РЕ";
            operation.CertificateNumber = number;
            operation.B = true;
            operation.EndDate = date.AddYears(10);
            operation.ReasonIssued = "Первичное получение";
            return Issue(surname, firstname, inspectorateId, date, number, operation);
        }

        private static Form OpenRegister(MainWinForm main, string caption)
        {
            var menu = main.MainMenuStrip.Items.Cast<ToolStripMenuItem>().Single(x => x.Text == "Реестры");
            menu.DropDownItems.Cast<ToolStripItem>().Single(x => x.Text == caption).PerformClick();
            // Relies on the register just opened being the last MDI child.
            return main.MdiChildren.Last();
        }

        /// <summary>
        /// All three criteria are entered before the find click that reloads the rows; teSerNum and
        /// the other boxes keep whatever they already hold.
        /// </summary>
        private static void Find(Form register, string start, string end, string name)
        {
            Ui.Find<DateEdit>(register, "deStart").Text = start;
            Ui.Find<DateEdit>(register, "deEnd").Text = end;
            Ui.Find<TextEdit>(register, "teName").Text = name;
            Ui.Find<SimpleButton>(register, "btnFind").PerformClick();
        }

        private static string[] Names(Form register)
        {
            return Ui.Rows<RegisterCertificateView>(register).Select(x => x.FullName).ToArray();
        }

        /// <summary>
        /// Disposes the window and clears the static MdiManager.MainForm even when the test body
        /// throws, so no later test holds on to a disposed main window.
        /// </summary>
        private static void WithMainWindow(Action<MainWinForm> action)
        {
            var main = new MainWinForm();
            try
            {
                main.Show();
                action(main);
            }
            finally
            {
                main.Dispose();
                MdiManager.MainForm = null;
            }
        }

        [Fact]
        public void IssuedCertificateRegisterListsWhatItsFilterSelectsOpensTheOwnerAndTheRowAndAddsTheBlankToTheLost()
        {
            // Four rows: inspectorate 1 inside the filter year, inspectorate 2 inside it,
            // inspectorate 1 in the year before, and a temporary certificate. The first search,
            // with a lower-case name, must list only the first row.
            Certificate("Реестров", "Аркадий", 1, new DateTime(2025, 2, 10), 777001);
            Certificate("Реестров", "Борис", 2, new DateTime(2025, 2, 11), 777002);
            Certificate("Реестров", "Виктор", 1, new DateTime(2024, 6, 1), 777003);
            Certificate("Реестров", "Глеб", 1, new DateTime(2025, 2, 12), 777004, true);
            WithMainWindow(main =>
            {
                var register = OpenRegister(main, "Реестр выданных удостоверений");
                Assert.Equal("Реестр выданных удостоверений", register.Text);
                Find(register, "01.01.2025", "31.12.2025", "реестров");
                Assert.Equal(new[] { "Реестров Аркадий" }, Names(register));

                // After btnAllInspectorate and a two-year range, the other inspectorate's row and
                // the earlier row appear as well, but the temporary certificate never does.
                Ui.Find<SimpleButton>(register, "btnAllInspectorate").PerformClick();
                Find(register, "01.01.2024", "31.12.2025", "Реестров");
                Assert.Equal(new[] { "Реестров Аркадий", "Реестров Борис", "Реестров Виктор" }, Names(register));
                // Entering 777002 in teSerNum narrows the same search to the second person's
                // certificate.
                Ui.Find<TextEdit>(register, "teSerNum").Text = "777002";
                Find(register, "01.01.2024", "31.12.2025", "Реестров");
                Assert.Equal(new[] { "Реестров Борис" }, Names(register));

                Ui.Click(register, "Показать данные о владельце");
                Assert.Equal("Лицо: Реестров Борис", main.MdiChildren.Last().Text);
                Ui.Click(register, "Просмотр");
                var operation = Ui.OpenedForm<CommonCertificateIssueEditWinForm>();
                Assert.True(Ui.Find<CheckEdit>(operation, "cbB").Checked);
                Ui.Answering(DialogResult.OK, operation.Close);

                // Adding to the lost list must raise exactly one dialog, answered Yes. Saving the
                // form that then opens must store a lost record whose StartNumber and serie come
                // from the certificate.
                Assert.Single(Ui.Answering(DialogResult.Yes, () => Ui.Click(register, "Добавить в утерянные")));
                Ui.Find<Button>(Ui.OpenedForm<StealingSpecialDocumentEditWinForm>(), "btnSave").PerformClick();
                using (var context = new UnitOfWork(false))
                {
                    var lost = context.DbSet<StealingSpecialDocument>().Single(x => x.StartNumber == 777002);
                    Assert.True(lost.IsLost);
                    Assert.Equal("РЕ", lost.Serie);
                }
                // teSerNum still holds 777002, so the reloaded grid has only that row, and row 0
                // must carry the lost colour.
                Find(register, "01.01.2024", "31.12.2025", "Реестров");
                // The colour is read from the DataGridView inside gcData, which must contain
                // exactly one such grid.
                var grid = Ui.Descendants(Ui.Find<IS.DaldeNia.UI.Common.WinControls.DataGridControl>(register, "gcData")).OfType<DataGridView>().Single();
                Assert.Equal(Options.IsLostVALTETRAColor, grid.Rows[0].DefaultCellStyle.BackColor);

                // The temporary register must list the temporary certificate for the filter year
                // and nothing for an earlier year.
                var temporary = OpenRegister(main, "Реестр выданных временных удостоверений");
                Find(temporary, "01.01.2025", "31.12.2025", "Реестров");
                Assert.Equal(new[] { "Реестров Глеб" }, Names(temporary));
                Find(temporary, "01.01.2023", "31.12.2023", "Реестров");
                Assert.Empty(Names(temporary));
            });
        }
    

        [Fact]
        public void PickingAnInspectorateOrAllOfThemListsThePeriodTheBoxesShow()
        {
            // The first certificate belongs to inspectorate 2 in one year; the second belongs to
            // inspectorate 1 in the year before.
            Certificate("Периодов", "Олег", 2, new DateTime(2023, 3, 3), 777013);
            Certificate("Периодов", "Павел", 1, new DateTime(2022, 3, 3), 777014);
            WithMainWindow(main =>
            {
                var register = OpenRegister(main, "Реестр выданных удостоверений");
                Ui.Find<DateEdit>(register, "deStart").Text = "01.01.2023";
                Ui.Find<DateEdit>(register, "deEnd").Text = "31.12.2023";
                var inspectorate = Ui.Find<LookUpEdit>(register, "lueInspectorate");
                // No find button is clicked here. Picking the inspectorate, and later clicking
                // btnAllInspectorate, must itself reload the rows for the dates already in the
                // boxes. Only this test's surname is compared, since other rows may fall in the
                // same period.
                inspectorate.SelectedIndex = inspectorate.FindStringExact("Инспекция гостехнадзора Северного района");
                Assert.Equal(new[] { "Периодов Олег" }, Names(register).Where(x => x.StartsWith("Периодов")));

                Ui.Find<DateEdit>(register, "deStart").Text = "01.01.2022";
                Ui.Find<DateEdit>(register, "deEnd").Text = "31.12.2022";
                Ui.Find<SimpleButton>(register, "btnAllInspectorate").PerformClick();
                Assert.Equal(new[] { "Периодов Павел" }, Names(register).Where(x => x.StartsWith("Периодов")));
            });
        }

        [Fact]
        public void IssuedCertificateRegisterPrintsItsRowsSearchesByCategoryAndPrintsNothingForAFilterThatMatchesNothing()
        {
            Certificate("Журналов", "Дмитрий", 1, new DateTime(2025, 3, 3), 777005);
            // Only the second certificate, from inspectorate 2, is given category C, so the
            // category search below can tell the two apart.
            var withC = Certificate("Журналов", "Давид", 2, new DateTime(2025, 3, 4), 777006);
            using (var context = new UnitOfWork())
            {
                var operation = context.DbSet<CertificateIssueOperation>().Single(x => x.Id == withC);
                operation.C = true;
                context.Save(operation);
            }
            WithMainWindow(main =>
            {
                var register = OpenRegister(main, "Реестр выданных удостоверений");
                Find(register, "01.03.2025", "31.03.2025", "Журналов");
                // The default search shows only the inspectorate-1 row, so the print must hold
                // that person's name and serie with number but not the other person.
                var printed = Sample.Printed(() => Ui.Click(register, "Печать"));
                Assert.Contains("Дмитрий", printed);
                Assert.Contains("РЕ 777005", printed);
                Assert.DoesNotContain("Давид", printed);

                var tabs = Ui.Find<XtraTabControl>(register, "tcRegister");
                tabs.SelectedTabPage = tabs.TabPages.Cast<XtraTabPage>().Single(x => x.Text == "Расширенный поиск");
                Ui.Find<TextEdit>(register, "teNameSearch").Text = "Журналов";
                // On the extended search tab, with C checked, only the category-C certificate may
                // match, even though it belongs to the other inspectorate.
                Ui.Find<CheckEdit>(register, "ceC").Checked = true;
                Ui.Find<SimpleButton>(register, "btnFindSearch").PerformClick();
                Assert.Equal(new[] { "Журналов Давид" }, Ui.Rows<RegisterCertificateView>(register, "gcSearch").Select(x => x.FullName));
                Ui.Find<CheckEdit>(register, "ceC").Checked = false;
                // With C and ceAllResults both unchecked, the same name must give exactly one row.
                Ui.Find<CheckEdit>(register, "ceAllResults").Checked = false;
                Ui.Find<SimpleButton>(register, "btnFindSearch").PerformClick();
                Assert.Single(Ui.Rows<RegisterCertificateView>(register, "gcSearch"));

                tabs.SelectedTabPage = (XtraTabPage)tabs.TabPages[0];
                // A name that matches nothing must leave the grid empty, and printing then must
                // not bring back the earlier rows.
                Find(register, "01.03.2025", "31.03.2025", "Несуществующий");
                Assert.Empty(Names(register));
                printed = Sample.Printed(() => Ui.Click(register, "Печать"));
                Assert.DoesNotContain("Журналов", printed);
            });
        }

        [Fact]
        public void InvalidCertificateRegisterListsTheExpiredLastCertificatesOfItsInspectorateAndPrintsThem()
        {
            // With end dates ten years after issue, the first and third certificates have expired
            // and the second has not; the third belongs to inspectorate 2.
            Certificate("Списков", "Евгений", 1, new DateTime(2010, 1, 1), 777007);
            Certificate("Списков", "Жанна", 1, new DateTime(2025, 1, 1), 777008);
            Certificate("Списков", "Захар", 2, new DateTime(2011, 1, 1), 777009);
            WithMainWindow(main =>
            {
                var register = OpenRegister(main, "Реестр недействительных удостоверений");
                Ui.Find<TextEdit>(register, "teName").Text = "Списков";
                Ui.Find<SimpleButton>(register, "btnFind").PerformClick();
                // The default search lists only the expired inspectorate-1 row. btnAllInspectorate
                // adds the expired inspectorate-2 row, and the valid certificate never appears.
                Assert.Equal(new[] { "Списков Евгений" }, Names(register));
                Ui.Find<SimpleButton>(register, "btnAllInspectorate").PerformClick();
                Ui.Find<SimpleButton>(register, "btnFind").PerformClick();
                Assert.Equal(new[] { "Списков Евгений", "Списков Захар" }, Names(register));

                Ui.Click(register, "Показать данные о владельце");
                Assert.StartsWith("Лицо: Списков", main.MdiChildren.Last().Text);
                var printed = Sample.Printed(() => Ui.Click(register, "Печать"));
                Assert.Contains("Евгений", printed);
                Assert.DoesNotContain("Жанна", printed);

                // A value in deFoundDate must narrow the list back to the first row only.
                Ui.Find<DateEdit>(register, "deFoundDate").Text = "01.06.2020";
                Ui.Find<SimpleButton>(register, "btnFind").PerformClick();
                Assert.Equal(new[] { "Списков Евгений" }, Names(register));
            });
        }

        [Fact]
        public void TimeResolutionRegisterListsThePeriodOfItsInspectorateOpensTheOwnerAndThePermitAndPrintsIt()
        {
            // Three permits: inspectorate 1 in the filter year, inspectorate 1 in the year before,
            // and inspectorate 2 in the filter year. Only the first may be listed and printed.
            Issue("Перечнев", "Игорь", 1, new DateTime(2025, 4, 4), 777010, new TimeResolutionIssueOperation { SerieCertificate = "ВР", NumberCertificate = 10, B = true, OperationType_Id = 25 });
            Issue("Перечнев", "Кирилл", 1, new DateTime(2024, 4, 4), 777011, new TimeResolutionIssueOperation { SerieCertificate = "ВР", NumberCertificate = 11, B = true, OperationType_Id = 25 });
            Issue("Перечнев", "Лев", 2, new DateTime(2025, 4, 5), 777012, new TimeResolutionIssueOperation { SerieCertificate = "ВР", NumberCertificate = 12, B = true, OperationType_Id = 25 });
            WithMainWindow(main =>
            {
                var register = OpenRegister(main, "Реестр временных разрешений");
                Ui.Find<DateEdit>(register, "deStart").Text = "01.01.2025";
                Ui.Find<DateEdit>(register, "deEnd").Text = "31.12.2025";
                Ui.Find<SimpleButton>(register, "btnFind").PerformClick();
                var rows = Ui.Rows<TimeResolutionOperationView>(register).Where(x => x.FullName.StartsWith("Перечнев")).ToList();
                Assert.Equal(new[] { "Перечнев Игорь" }, rows.Select(x => x.FullName));

                // The row is focused by Id, so the owner, edit and print commands act on this
                // test's permit and not on other rows in the same period.
                Ui.Focus(register, x => ((TimeResolutionOperationView)x).Id == rows[0].Id);
                Ui.Click(register, "Показать данные о владельце");
                Assert.Equal("Лицо: Перечнев Игорь", main.MdiChildren.Last().Text);
                Ui.Click(register, "Редактировать");
                Ui.Answering(DialogResult.OK, Ui.OpenedForm<TimeResolutionEditWinForm>().Close);
                var printed = Sample.Printed(() => Ui.Click(register, "Печать"));
                Assert.Contains("Игорь", printed);
                Assert.DoesNotContain("Кирилл", printed);
                Assert.DoesNotContain("Лев", printed);
            });
        }
    }
}
