/*
 * UI tests for the reference-book lists. Each test builds a list form, drives its toolbar and edit
 * forms, and checks the result both in the grid and in the database. Stored reads an entity back
 * by name in its own unit of work. Type fills the name box of an opened edit form and saves it, so
 * most steps follow the pattern: add or edit, then confirm through Stored and the grid rows.
 * Deletes are clicked inside Ui.Answering with a chosen DialogResult, and the tests count the
 * collection it returns. The region-option test and the rights test change shared database rows;
 * only the former restores its change, in a finally block.
 */
using System.Linq;
using System.Windows.Forms;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.DAL.Common;
using IS.DaldeNia.Platform.Core.Data.Enum;
using IS.DaldeNia.Platform.DAL.Common;
using IS.DaldeNia.UI.Certificate.WinForms;
using IS.DaldeNia.UI.Common;
using IS.DaldeNia.UI.Common.WinControls;
using DevExpress.XtraEditors;
using Xunit;

namespace IS.DaldeNia.Tests
{
    [Collection("Database")]
    public class ReferenceBookTests
    {
        /// <summary>
        /// Loads every row of T and compares the string value of T's Name property through
        /// reflection, so T must have a public string Name. The match is made before the unit of
        /// work is disposed. It returns null when no row matches and throws when two rows share the
        /// name.
        /// </summary>
        private static T Stored<T>(string name) where T : class
        {
            using (var context = new UnitOfWork())
            {
                return context.Session.CreateCriteria(typeof(T)).List<T>()
                    .SingleOrDefault(x => (string)typeof(T).GetProperty("Name").GetValue(x) == name);
            }
        }

        /// <summary>
        /// The name must be in place before the save click, because the click is what stores it.
        /// </summary>
        private static void Type(Form card, string name)
        {
            Ui.Find<TextEdit>(card, "teName").Text = name;
            Ui.Find<Button>(card, "btnSave").PerformClick();
        }

        [Fact]
        public void MainMenuOpensEachReferenceBook()
        {
            var main = new MainWinForm();
            try
            {
                main.Show();
                // Every item of this menu is clicked in order, and the check below expects exactly
                // these four windows in that order, so adding a menu item changes this test.
                var menu = main.MainMenuStrip.Items.Cast<ToolStripMenuItem>().Single(x => x.Text == "Справочники");
                foreach (ToolStripItem item in menu.DropDownItems)
                {
                    item.PerformClick();
                }
                var titles = main.MdiChildren.Select(x => x.Text).ToList();
                Assert.Equal(new[] { "Виды документов об образовании", "Причины выдачи удостоверения", "Особые отметки", "Заключения" }, titles);
                // Index 3 is the fourth window opened, the list of CertificateFinally rows, which
                // must already hold a row with this name.
                Assert.Contains(Ui.Rows<CertificateFinally>(main.MdiChildren[3]), x => x.Name == "Экзамен сдан");
            }
            finally
            {
                main.Dispose();
                MdiManager.MainForm = null;
            }
        }

        [Fact]
        public void EducationDocumentTypeIsAddedEditedShownAndDeleted()
        {
            // Edit mode is needed for the add, edit and delete commands used below.
            using (var list = new EducationDocumentTypeDataWinForm(DataFormExecuteType.Edit))
            {
                list.Show();
                Assert.Contains(Ui.Rows<EducationDocumentType>(list), x => x.Name == "Диплом о среднем профессиональном образовании");

                Ui.Click(list, "Добавить");
                Type(Ui.OpenedForm<EducationDocumentTypeEditWinForm>(), "Справка об обучении");
                Assert.NotNull(Stored<EducationDocumentType>("Справка об обучении"));
                // Stored runs inside the predicate, so it opens a unit of work for every row; the
                // grid row with the stored Id must carry the new name.
                Assert.Equal("Справка об обучении", Ui.Rows<EducationDocumentType>(list).Single(x => x.Id == Stored<EducationDocumentType>("Справка об обучении").Id).Name);

                Ui.Click(list, "Редактировать");
                Type(Ui.OpenedForm<EducationDocumentTypeEditWinForm>(), "Справка об окончании курсов");
                // The old name must be gone from the database after the edit, which means the
                // existing row was renamed rather than a second row added.
                Assert.Null(Stored<EducationDocumentType>("Справка об обучении"));
                Assert.Contains(Ui.Rows<EducationDocumentType>(list), x => x.Name == "Справка об окончании курсов");

                Ui.Click(list, "Просмотр");
                var shown = Ui.OpenedForm<EducationDocumentTypeEditWinForm>();
                Assert.Equal("Справка об окончании курсов", Ui.Find<TextEdit>(shown, "teName").Text);
                Assert.True(Ui.Find<TextEdit>(shown, "teName").ReadOnly);
                Assert.False(Ui.Find<Button>(shown, "btnSave").Visible);
                shown.Close();

                // Answering Yes, exactly one dialog must appear, and the row must then be gone
                // from both the database and the grid.
                var asked = Ui.Answering(DialogResult.Yes, () => Ui.Click(list, "Удалить"));
                Assert.Single(asked);
                Assert.Null(Stored<EducationDocumentType>("Справка об окончании курсов"));
                Assert.DoesNotContain(Ui.Rows<EducationDocumentType>(list), x => x.Name == "Справка об окончании курсов");
            }
        }

        [Fact]
        public void FailedDeleteOfReasonShowsItsMessageAndKeepsTheList()
        {
            using (var list = new ReasonIssueCertificateDataWinForm(DataFormExecuteType.Edit))
            {
                list.Show();
                Ui.Click(list, "Добавить");
                Type(Ui.OpenedForm<ReasonIssueCertificateEditWinForm>(), "Замена по решению суда");
                var reason = Stored<ReasonIssued>("Замена по решению суда");
                // The new row is focused so that the delete below acts on it.
                Ui.Focus(list, x => ((ReasonIssued)x).Id == reason.Id);
                // The row is deleted straight in the database while the list stays open, so the
                // list still shows a row that its own delete can no longer remove.
                using (var context = new UnitOfWork())
                {
                    context.Delete(context.Session.Get<ReasonIssued>(reason.Id));
                }
                var rows = Ui.Rows<ReasonIssued>(list).Count;

                var messages = Ui.Answering(DialogResult.Yes, () => Ui.Click(list, "Удалить"));

                // Two dialogs are counted, one more than the single confirmation of the successful
                // delete above, and the grid must keep its row count.
                Assert.Equal(2, messages.Count);
                Assert.Equal(rows, Ui.Rows<ReasonIssued>(list).Count);
            }
        }

        [Fact]
        public void SpecialMarksAreEditedByTheKindOfUserRegionOption96Names()
        {
            try
            {
                // Region option 96 is set to each value in turn and saved in its own unit of work
                // before the list is built.
                foreach (var value in new[] { "0", "1" })
                {
                    using (var context = new UnitOfWork())
                    {
                        var option = new RegionOptionDAO(context).Get(96);
                        option.ValueData = value;
                        context.Save(option);
                    }
                    using (var list = new CertificateSpecialMarkDataWinForm(DataFormExecuteType.Edit))
                    {
                        list.Show();
                        // With "0", add and delete must exist only when Current.IsMain is false;
                        // with "1", only when it is true. Просмотр must be present either way.
                        var mainEdits = value != "0";
                        Assert.Equal(Current.IsMain == mainEdits, Ui.ToolbarItem(list, "Добавить") != null);
                        Assert.Equal(Current.IsMain == mainEdits, Ui.ToolbarItem(list, "Удалить") != null);
                        Assert.NotNull(Ui.ToolbarItem(list, "Просмотр"));
                        // A mark with this name must never be listed under either value.
                        Assert.DoesNotContain(Ui.Rows<CertificateSpecialMark>(list), x => x.Name == "Только с ручным управлением");
                    }
                }

                // After the loop the option holds "1", so the add command used here is present
                // only when Current.IsMain is true.
                using (var list = new CertificateSpecialMarkDataWinForm(DataFormExecuteType.Edit))
                {
                    list.Show();
                    Ui.Click(list, "Добавить");
                    Type(Ui.OpenedForm<CertificateSpecialMarkEditWinForm>(), "Без права работы на дорогах");
                    Assert.Contains(Ui.Rows<CertificateSpecialMark>(list), x => x.Name == "Без права работы на дорогах");
                }
                using (var context = new UnitOfWork())
                {
                    // The added mark must be stored against the current inspectorate.
                    Assert.Equal(Current.Inspectorate_Id, context.DbSet<CertificateSpecialMark>().Single(x => x.Name == "Без права работы на дорогах").Inspectorate.Id);
                }
            }
            finally
            {
                // Runs even after a failed assertion, so the shared option is left at "1" for
                // later tests.
                using (var context = new UnitOfWork())
                {
                    var option = new RegionOptionDAO(context).Get(96);
                    option.ValueData = "1";
                    context.Save(option);
                }
            }
        }

        [Fact]
        public void CertificateFinallyDeleteAnsweredNoKeepsTheRow()
        {
            using (var list = new CertificateFinallyDataWinForm(DataFormExecuteType.Edit))
            {
                list.Show();
                Ui.Click(list, "Добавить");
                Type(Ui.OpenedForm<CertificateFinallyEditWinForm>(), "Направить на пересдачу");
                Assert.Contains(Ui.Rows<CertificateFinally>(list), x => x.Name == "Направить на пересдачу");

                // Answering No must leave the stored row in place.
                Ui.Answering(DialogResult.No, () => Ui.Click(list, "Удалить"));

                Assert.NotNull(Stored<CertificateFinally>("Направить на пересдачу"));
            }
        }

        [Fact]
        public void InspectorWithoutRightsCannotChangeReferenceBook()
        {
            using (var context = new UnitOfWork())
            {
                // All rights with this object name and code are deleted before the list is built.
                // Afterwards add must stay enabled and delete must be disabled, and in View mode
                // the add item must not exist at all.
                foreach (var right in context.DbSet<InspectorRight>().Where(x => x.ObjectName == "CertificateFinally" && x.Code == "DL").ToList())
                {
                    context.Delete(right);
                }
            }
            using (var list = new CertificateFinallyDataWinForm(DataFormExecuteType.Edit))
            {
                list.Show();
                Assert.True(Ui.ToolbarItem(list, "Добавить").Enabled);
                Assert.False(Ui.ToolbarItem(list, "Удалить").Enabled);
            }
            using (var list = new CertificateFinallyDataWinForm(DataFormExecuteType.View))
            {
                list.Show();
                Assert.Null(Ui.ToolbarItem(list, "Добавить"));
            }
        }
    }
}
