/*
 * Drives the education-document screens against the shared database. Each test seeds its own
 * person through PersonWithDocument, opens the person tab or the select form, and clicks toolbar
 * items through the Ui helpers. It then checks both the grid rows and what Stored reads back
 * through a separate UnitOfWork(false). The first test takes one document through add, edit,
 * read-only view and delete, and each step works on the row the step before left behind. The
 * second test checks that the select form hands either the chosen or the newly added document to
 * its callback and then disposes itself.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Core.Data.Consts;
using IS.DaldeNia.DAL.Common;
using IS.DaldeNia.Platform.Core.Data.Enum;
using IS.DaldeNia.Platform.DAL.Common;
using IS.DaldeNia.UI.Certificate.ViewModels;
using IS.DaldeNia.UI.Certificate.WinControls;
using IS.DaldeNia.UI.Certificate.WinForms;
using IS.DaldeNia.UI.Common;
using IS.DaldeNia.UI.Common.WinControls;
using DevExpress.XtraEditors;
using Xunit;

namespace IS.DaldeNia.Tests
{
    /// <summary>
    /// Tests in one xUnit collection run one after another, so these tests and the other classes
    /// marked Database never use the shared database at the same time.
    /// </summary>
    [Collection("Database")]
    public class EducationDocumentTests
    {
        /// <summary>
        /// A person of its own (numbers far from the seed's) with one education document.
        /// </summary>
        private static PhysicalPerson PersonWithDocument(long number, string surname, string documentNumber)
        {
            var person = new PhysicalPerson { Number = number, Surname = surname, Address = new Address { FullAddress = "г. Далдень" } };
            using (var context = new UnitOfWork())
            {
                // The person is saved before the document is built, because the document takes
                // person.Id as its PhysicalPerson_Id.
                context.Save(person);
                context.Save(new EducationDocument
                {
                    Type = "Свидетельство о профессиональном обучении", Number = documentNumber, Issued = "Учебный центр",
                    IssueDate = new DateTime(2019, 5, 20), PhysicalPerson_Id = person.Id, Inspectorate_Id = Current.Inspectorate_Id
                });
            }
            return person;
        }

        /// <summary>
        /// SingleOrDefault returns null when no document matches, which lets the edit and delete
        /// steps assert that an old number is gone; it throws if two documents of the person share
        /// the number.
        /// </summary>
        private static EducationDocument Stored(long personId, string number)
        {
            using (var context = new UnitOfWork(false))
            {
                return context.DbSet<EducationDocument>().SingleOrDefault(x => x.PhysicalPerson_Id == personId && x.Number == number);
            }
        }

        /// <summary>
        /// Clicks the card's own save button, so the save runs through the form as a user's click
        /// would.
        /// </summary>
        private static void Save(Form card)
        {
            Ui.Find<Button>(card, "btnSave").PerformClick();
        }

        [Fact]
        public void PersonTabListsAddsEditsShowsAndDeletesDocuments()
        {
            var person = PersonWithDocument(880101, "Образцов", "СВ-1");
            // The second person's document must not appear in the tab, which shows that the list
            // is limited to person.Id.
            PersonWithDocument(880102, "Посторонний", "СВ-9");
            using (var host = new Form())
            {
                var tab = new EducationDocumentDataWinControl { Dock = DockStyle.Fill };
                host.Controls.Add(tab);
                tab.ViewModel = new EducationDocumentDataViewModel(DataFormExecuteType.Edit, tab, person.Id, false, false);
                host.Show();
                // Only the first person's single document is listed at the start.
                Assert.Equal(new[] { "СВ-1" }, Ui.Rows<EducationDocument>(tab).Select(x => x.Number));

                Ui.Click(tab, "Добавить");
                var card = Ui.OpenedForm<EducationDocumentEditWinForm>();
                // A new card must come with its image control already bound to a view model.
                Assert.NotNull(Ui.Find<ImageControl>(card, "imageControl1").ViewModel);
                var type = Ui.Find<DataLookUpEdit>(card, "lueType");
                type.SelectedIndex = type.FindStringExact("Диплом о среднем профессиональном образовании");
                Ui.Find<TextEdit>(card, "teNumber").Text = "ДП-2";
                Ui.Find<AutoCompleteEdit>(card, "acIssued").Text = "Далденский аграрный техникум";
                Ui.Find<TextEdit>(card, "teQualification").Text = "Тракторист-машинист";
                Ui.Find<TextEdit>(card, "teCategories").Text = "B, C";
                // The date is typed as day.month.year text, and the card turns it into the date
                // asserted on the stored record below.
                Ui.Find<TextEdit>(card, "deIssueDate").Text = "30.06.2020";
                Save(card);
                var added = Stored(person.Id, "ДП-2");
                Assert.Equal("Диплом о среднем профессиональном образовании", added.Type);
                Assert.Equal("Далденский аграрный техникум", added.Issued);
                Assert.Equal("Тракторист-машинист", added.Qualification);
                Assert.Equal("B, C", added.Categories);
                Assert.Equal(new DateTime(2020, 6, 30), added.IssueDate);
                // The inspectorate was never typed, so the card must fill it from Current.
                Assert.Equal(Current.Inspectorate_Id, added.Inspectorate_Id);
                // The tab refreshes after the save without being reopened, and the new document
                // follows the seeded one.
                Assert.Equal(new[] { "СВ-1", "ДП-2" }, Ui.Rows<EducationDocument>(tab).Select(x => x.Number));
                using (var context = new UnitOfWork(false))
                {
                    // Saving also records the issuer as an auto-complete value under the
                    // education-document issuer type code.
                    Assert.True(context.DbSet<AutoComplete>().Any(x => x.TypeCode == AutoCompleteTypeConsts.IssuedEducationDocument && x.Value == "Далденский аграрный техникум"));
                }

                // Focusing the added row by its Id makes Редактировать open that document and not
                // the seeded one.
                Ui.Focus(tab, x => ((EducationDocument)x).Id == added.Id);
                Ui.Click(tab, "Редактировать");
                card = Ui.OpenedForm<EducationDocumentEditWinForm>();
                Assert.Equal("Диплом о среднем профессиональном образовании", Ui.Find<DataLookUpEdit>(card, "lueType").Text);
                Ui.Find<TextEdit>(card, "teNumber").Text = "ДП-3";
                Save(card);
                // The old number is gone while the new number carries the same issuer, so the edit
                // updated the record in place instead of adding a second one.
                Assert.Null(Stored(person.Id, "ДП-2"));
                Assert.Equal("Далденский аграрный техникум", Stored(person.Id, "ДП-3").Issued);
                Assert.Contains(Ui.Rows<EducationDocument>(tab), x => x.Number == "ДП-3");

                // Просмотр opens the still-focused row, which now shows the edited number.
                Ui.Click(tab, "Просмотр");
                card = Ui.OpenedForm<EducationDocumentEditWinForm>();
                Assert.Equal("ДП-3", Ui.Find<TextEdit>(card, "teNumber").Text);
                // In view mode the fields are read-only, and both the save and
                // load-from-last-document buttons are hidden.
                Assert.True(Ui.Find<TextEdit>(card, "teNumber").ReadOnly);
                Assert.False(Ui.Find<Button>(card, "btnSave").Visible);
                Assert.False(Ui.Find<SimpleButton>(card, "btnLoadFromLastDocument").Visible);
                card.Close();

                // Ui.Answering answers Yes to the confirmation and returns the texts it answered;
                // exactly one question is asked before the delete.
                var asked = Ui.Answering(DialogResult.Yes, () => Ui.Click(tab, "Удалить"));
                Assert.Single(asked);
                Assert.Null(Stored(person.Id, "ДП-3"));
                Assert.Equal(new[] { "СВ-1" }, Ui.Rows<EducationDocument>(tab).Select(x => x.Number));
            }
        }

        [Fact]
        public void SelectFormHandsTheChosenOrTheAddedDocumentBack()
        {
            var person = PersonWithDocument(880201, "Выборов", "СВ-7");
            // The select form's callback is chosen.Add, so the list records every document the
            // form hands back, in order.
            var chosen = new List<EducationDocument>();

            var select = new EducationDocumentSelectDataWinForm();
            select.Execute(DataFormExecuteType.NewDocument, chosen.Add, person.Id);
            Assert.Equal(new[] { "СВ-7" }, Ui.Rows<EducationDocument>(select).Select(x => x.Number));
            // The person has a single document, so btnSelect hands back that row, and the form
            // closes itself afterwards.
            Ui.Find<SimpleButton>(select, "btnSelect").PerformClick();
            Assert.Equal("СВ-7", chosen.Single().Number);
            Assert.True(select.IsDisposed);

            select = new EducationDocumentSelectDataWinForm();
            select.Execute(DataFormExecuteType.NewDocument, chosen.Add, person.Id);
            Ui.Click(select, "Добавить");
            var card = Ui.OpenedForm<EducationDocumentEditWinForm>();
            // These client options are what btnLoadFromLastDocument copies into the card; the
            // issue date is left null.
            ClientOptionManager.EducationDocumentType = "Удостоверение о повышении квалификации";
            ClientOptionManager.EducationDocumentIssued = "Курсы ДОСААФ";
            ClientOptionManager.EducationDocumentQualification = "Водитель погрузчика";
            ClientOptionManager.EducationDocumentCategories = "D";
            ClientOptionManager.EducationDocumentIssueDate = null;
            Ui.Find<SimpleButton>(card, "btnLoadFromLastDocument").PerformClick();
            // Only the issuer is checked on the card itself; the type and qualification it loaded
            // are checked on the document handed back.
            Assert.Equal("Курсы ДОСААФ", Ui.Find<AutoCompleteEdit>(card, "acIssued").Text);
            Ui.Find<TextEdit>(card, "teNumber").Text = "УК-8";
            Save(card);
            // The second call to the callback carries the document just saved, with the Id it got
            // in the database.
            Assert.Equal(2, chosen.Count);
            Assert.Equal(Stored(person.Id, "УК-8").Id, chosen[1].Id);
            Assert.Equal("Удостоверение о повышении квалификации", chosen[1].Type);
            Assert.Equal("Водитель погрузчика", chosen[1].Qualification);
            Assert.True(select.IsDisposed);
        }
    }
}
