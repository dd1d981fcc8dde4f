/*
 * Tests the deprivation list opened from the main window's menu. It covers listing the seeded
 * rows, adding and editing through the card, deleting rows marked in a check column, and importing
 * from a spreadsheet. WithList builds a fresh main window for each run, clicks the menu item,
 * hands the single MDI child to the test, and always disposes the window afterwards. Rows reads
 * the grid's bound views, Stored reads the saved entity by full name, and Import and Mark act out
 * the open-file dialog and check-box clicks. Spreadsheet files are written to the temp folder and
 * deleted in finally blocks.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ClosedXML.Excel;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Core.Data.Domain.Stealing.Views;
using IS.DaldeNia.DAL.Common;
using IS.DaldeNia.UI.Common;
using IS.DaldeNia.UI.Common.WinControls;
using IS.DaldeNia.UI.Stealing.WinForms;
using DevExpress.XtraEditors;
using Xunit;

namespace IS.DaldeNia.Tests
{
    [Collection("Database")]
    public class GibddDeprivationTests
    {
        /// <summary>
        /// The fixture is kept only for its connection string, which the delete test needs to start
        /// the program again.
        /// </summary>
        private readonly DatabaseFixture _database;

        public GibddDeprivationTests(DatabaseFixture database)
        {
            _database = database;
        }

        /// <summary>
        /// Opens the list from the main window's menu and runs the test on it.
        /// </summary>
        private static void WithList(Action<Form> test)
        {
            var main = new MainWinForm();
            try
            {
                main.Show();
                // Single fails the test if the menu has no item with this text or more than one.
                main.MainMenuStrip.Items.Cast<ToolStripItem>().Single(x => x.Text == "Лишения ГИБДД").PerformClick();
                // The menu click must leave exactly one MDI child, and that child is the list the
                // test works on.
                test(main.MdiChildren.Single());
            }
            finally
            {
                main.Dispose();
                // MdiManager.MainForm is reset to null so no reference to the disposed window
                // outlives the test.
                MdiManager.MainForm = null;
            }
        }

        private static List<GibddDeprivationView> Rows(Form list)
        {
            return Ui.Rows<GibddDeprivationView>(list);
        }

        private static GibddDeprivation Stored(string fio)
        {
            using (var context = new UnitOfWork(false))
            {
                // Returns null when no record has the name, which the delete test relies on; each
                // test uses names of its own so that at most one record matches.
                return context.DbSet<GibddDeprivation>().SingleOrDefault(x => x.FIO == fio);
            }
        }

        /// <summary>
        /// Clicks Импорт, picks the file in the open dialog and answers the messages; returns their texts.
        /// </summary>
        private static List<string> Import(Form list, string path)
        {
            // The OK answer closes the message boxes, and the callback fills the open-file dialog.
            // It finds the file-name box as the control whose exact type is ComboBox with the
            // editable DropDown style, types the path and clicks the dialog's accept button. The
            // texts of the answered messages are returned.
            return Ui.Answering(DialogResult.OK, () => Ui.Click(list, "Импорт"), dialog =>
            {
                Ui.Descendants(dialog).OfType<ComboBox>().Single(x => x.GetType() == typeof(ComboBox) && x.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
                ((Button)dialog.AcceptButton).PerformClick();
            });
        }

        /// <summary>
        /// Marks a row in the Удалить column as a click on its check cell does.
        /// </summary>
        private static void Mark(Form list, string fio)
        {
            // The DataGridControl holds a WinForms DataGridView as a child; the row is found by
            // the view stored in its Tag.
            var grid = Ui.Find<DataGridControl>(list, "gcData").Controls.OfType<System.Windows.Forms.DataGridView>().Single();
            var row = grid.Rows.Cast<DataGridViewRow>().Single(x => ((GibddDeprivationView)x.Tag).FIO == fio);
            // The first cell is the Удалить check column, and BeginEdit opens the editor of the
            // current cell, so the cell must be made current first.
            grid.CurrentCell = row.Cells[0];
            // The click flips the check box when the grid lets its editor open.
            if (grid.BeginEdit(false))
            {
                var cell = (IDataGridViewEditingCell)row.Cells[0];
                // The value is negated rather than set, so marking the same row twice unmarks it,
                // as a second click would.
                cell.EditingCellFormattedValue = !(bool)cell.EditingCellFormattedValue;
                grid.EndEdit();
            }
        }

        [Fact]
        public void MenuListsTheInspectoratesSeededDeprivations()
        {
            WithList(list =>
            {
                var rows = Rows(list);
                // One seeded name must be missing from the list while other seeded rows appear.
                Assert.DoesNotContain(rows, x => x.FIO == "Григорьев Илья Петрович");
                var deprived = rows.Single(x => x.FIO == "Соколов Андрей Викторович");
                Assert.Equal(1, deprived.InspectorateCode);
                Assert.Equal("СВ 100004", deprived.SerieNumber);
                Assert.Equal("B, C", deprived.CertificateCategories);
                Assert.Equal("Лишение права управления на 18 мес.", deprived.PunishmentCaseTypeStr);
                // A row with a certificate is not flagged as undeposited, while the row with no
                // certificate number and a notice date is.
                Assert.False(deprived.IsCertificateNotDeposited);
                var notDeposited = rows.Single(x => x.FIO == "Михайлов Павел Игоревич");
                Assert.True(notDeposited.IsCertificateNotDeposited);
                Assert.Equal(new DateTime(2025, 3, 12), notDeposited.NotiсeGibddDate);
                Assert.Null(notDeposited.CertificateNumber);
                Assert.Contains(rows, x => x.FIO == "Егоров Виктор Семёнович");
            });
        }

        [Fact]
        public void TypedDeprivationIsAddedEditedAndShown()
        {
            WithList(list =>
            {
                Ui.Click(list, "Добавить");
                var card = Ui.OpenedForm<GibddDeprivationEditWinForm>();
                Ui.Find<TextEdit>(card, "teFIO").Text = "Зайцев Роман Олегович";
                Ui.Find<TextEdit>(card, "deBirthDate").Text = "04.02.1987";
                Ui.Find<TextEdit>(card, "teCourtOrderNumber").Text = "5-610/2026";
                Ui.Find<TextEdit>(card, "deActivateDate").Text = "01.02.2026";
                Ui.Find<TextEdit>(card, "deEndDate").Text = "01.02.2027";
                Ui.Find<Button>(card, "btnSave").PerformClick();
                var added = Stored("Зайцев Роман Олегович");
                Assert.Equal(new DateTime(1987, 2, 4), added.BirthDate);
                // The card has no inspectorate field, yet the saved record carries inspectorate 1.
                Assert.Equal(1, added.Inspectorate_Id);

                // No row is focused here, so the edit relies on the grid keeping the newly added
                // row focused.
                Ui.Click(list, "Редактировать");
                card = Ui.OpenedForm<GibddDeprivationEditWinForm>();
                Ui.Find<TextEdit>(card, "teCourtOrderNumber").Text = "5-611/2026";
                Ui.Find<Button>(card, "btnSave").PerformClick();
                Assert.Equal("5-611/2026", Stored("Зайцев Роман Олегович").CourtOrderNumber);
                // The grid row shows the new order number too, so the list refreshed after the
                // save.
                Assert.Equal("5-611/2026", Rows(list).Single(x => x.Id == added.Id).CourtOrderNumber);

                Ui.Click(list, "Просмотр");
                card = Ui.OpenedForm<GibddDeprivationEditWinForm>();
                Assert.Equal("5-611/2026", Ui.Find<TextEdit>(card, "teCourtOrderNumber").Text);
                Assert.True(Ui.Find<TextEdit>(card, "teCourtOrderNumber").ReadOnly);
                card.Close();
            });
        }

        [Fact]
        public void MarkedRowsAreDeletedAndStayDeletedAfterRestart()
        {
            using (var context = new UnitOfWork())
            {
                // context.Save takes objects, so each new record is cast to object and the array
                // passed is an object array.
                context.Save(new[] { "Удалов Первый Иванович", "Удалов Второй Иванович", "Оставлен Третий Иванович" }
                    .Select(x => (object)new GibddDeprivation { FIO = x, BirthDate = new DateTime(1980, 1, 1), Inspectorate_Id = 1 }).ToArray());
            }
            WithList(list =>
            {
                // With nothing marked, Удалить only shows a prompt, and the Yes answer deletes
                // nothing.
                Assert.Equal(new[] { "Отметьте записи для удаления." }, Ui.Answering(DialogResult.Yes, () => Ui.Click(list, "Удалить")));
                Mark(list, "Удалов Первый Иванович");
                Mark(list, "Удалов Второй Иванович");
                Mark(list, "Оставлен Третий Иванович");
                // The third row is marked twice, which toggles it back off, so two rows are
                // counted for deletion: three marks on distinct rows minus one undone.
                Mark(list, "Оставлен Третий Иванович");
                Assert.Equal(new[] { "Удалить отмеченные записи (2)?" }, Ui.Answering(DialogResult.Yes, () => Ui.Click(list, "Удалить")));
                Assert.DoesNotContain(Rows(list), x => x.FIO.StartsWith("Удалов"));
            });
            // Starting the program again with the fixture's connection string and reopening the
            // list shows that the rows were deleted from the database and not just hidden from the
            // grid.
            Program.Start(_database.ConnectionString);
            WithList(list =>
            {
                Assert.DoesNotContain(Rows(list), x => x.FIO.StartsWith("Удалов"));
                Assert.Contains(Rows(list), x => x.FIO == "Оставлен Третий Иванович");
            });
            Assert.Null(Stored("Удалов Первый Иванович"));
        }

        [Fact]
        public void TypedSpreadsheetIsImportedWithoutItsRowThatLacksTheName()
        {
            // A unique name in the temp folder keeps parallel or repeated runs from sharing a
            // file.
            var path = Path.Combine(Path.GetTempPath(), "deprivations-" + Guid.NewGuid().ToString("N") + ".xlsx");
            using (var workbook = new XLWorkbook())
            {
                var sheet = workbook.AddWorksheet("Лишения");
                // Headers fill row 1; data rows are placed by column: 2 name, 3 birth date, 4
                // order number, 5 effective date, 6 delivery date, 7 end date, 8 note, 9 notice
                // date.
                var headers = new[] { "Код инсп.", "ФИО", "Дата рождения", "№ постановления", "Дата вступл. в зак. силу", "Дата сдачи УТМ",
                    "Дата окончания срока", "Примечание", "Дата отправки уведомления в ГИБДД" };
                for (int i = 0; i < headers.Length; i++)
                {
                    sheet.Cell(1, i + 1).Value = headers[i];
                }
                sheet.Cell(2, 2).Value = "Импортов Лев Андреевич";
                // The first data row stores real date values in its cells.
                sheet.Cell(2, 3).Value = new DateTime(1975, 9, 3);
                sheet.Cell(2, 4).Value = "5-801/2026";
                sheet.Cell(2, 5).Value = new DateTime(2026, 1, 15);
                sheet.Cell(2, 7).Value = new DateTime(2027, 7, 15);
                sheet.Cell(2, 8).Value = "Из таблицы";
                sheet.Cell(3, 2).Value = "Импортова Ольга Львовна";
                // The second row stores its dates as text through SetValue, so the import must
                // also read dates written as day.month.year strings.
                sheet.Cell(3, 3).SetValue("21.12.1982");
                sheet.Cell(3, 6).SetValue("10.01.2026");
                sheet.Cell(3, 9).SetValue("12.01.2026");
                // The third row has a birth date and an order number but no name, so the import
                // skips it: 2 rows imported and 1 skipped, as the message states.
                sheet.Cell(4, 3).Value = new DateTime(1979, 5, 5);
                sheet.Cell(4, 4).Value = "5-802/2026";
                workbook.SaveAs(path);
            }
            try
            {
                WithList(list =>
                {
                    Assert.Equal(new[] { "Импортировано записей: 2" + Environment.NewLine + "Пропущено записей без ФИО или даты рождения: 1" },
                        Import(list, path));
                    // The skipped row's order number must not reach the list.
                    Assert.DoesNotContain(Rows(list), x => x.CourtOrderNumber == "5-802/2026");
                    var first = Stored("Импортов Лев Андреевич");
                    Assert.Equal(new DateTime(1975, 9, 3), first.BirthDate);
                    Assert.Equal("5-801/2026", first.CourtOrderNumber);
                    Assert.Equal(new DateTime(2027, 7, 15), first.EndDate);
                    Assert.Equal("Из таблицы", first.Note);
                    // The code column was left empty, yet the record gets inspectorate 1.
                    Assert.Equal(1, first.Inspectorate_Id);
                    var second = Stored("Импортова Ольга Львовна");
                    Assert.Equal(new DateTime(1982, 12, 21), second.BirthDate);
                    Assert.Equal(new DateTime(2026, 1, 10), second.DeliveryDate);
                    Assert.Equal(new DateTime(2026, 1, 12), second.NotiсeGibddDate);
                    Assert.Contains(Rows(list), x => x.FIO == "Импортова Ольга Львовна");
                });
            }
            finally
            {
                File.Delete(path);
            }
        }

        [Fact]
        public void FileThatIsNotASpreadsheetIsRefused()
        {
            var path = Path.Combine(Path.GetTempPath(), "deprivations-" + Guid.NewGuid().ToString("N") + ".xlsx");
            // The file has the spreadsheet extension but holds plain text, so the import must
            // refuse it with one message.
            File.WriteAllText(path, "ФИО;Дата рождения\nНетаблицев Иван;01.01.1990\n");
            try
            {
                WithList(list =>
                {
                    // The row count taken before the import must be the same afterwards, so a
                    // refused file adds nothing.
                    var count = Rows(list).Count;
                    var messages = Import(list, path);
                    Assert.Single(messages);
                    Assert.StartsWith("Файл не прочитан как таблица Excel", messages[0]);
                    Assert.Equal(count, Rows(list).Count);
                });
            }
            finally
            {
                File.Delete(path);
            }
        }
    }
}
