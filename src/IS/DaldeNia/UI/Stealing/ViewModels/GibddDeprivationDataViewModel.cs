/*
 * Lists the court deprivation documents of the current inspectorate and supports deleting marked
 * rows and importing rows from Excel. The grid is always filled with the inspectorate's full list
 * from the DAO and merged through CollectionHelper. Deletion and import both save through the data
 * layer and then reload the client before refreshing the grid. Import maps known header names to
 * field setters through ImportColumns. It saves only rows that
 * GibddDeprivationEditViewModel.HasPerson accepts and reports how many were skipped.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows;
using ClosedXML.Excel;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Core.Data.Domain.Stealing.Views;
using IS.DaldeNia.DAL.Stealing;
using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.Platform.Core.Data.Enum;
using IS.DaldeNia.Platform.DAL.Common;
using IS.DaldeNia.UI.Common.ViewModels;
using IS.DaldeNia.UI.Common.ViewModels.Controls;
using IS.DaldeNia.UI.Stealing.Views;

namespace IS.DaldeNia.UI.Stealing.ViewModels
{
    /// <summary>
    /// Список исполнительных документов на лишение права управления, полученных инспекцией.
    /// </summary>
    public class GibddDeprivationDataViewModel : AbstractDataViewModel<GibddDeprivationView, GibddDeprivation, GibddDeprivationViewDAO, IGibddDeprivationDataView>
    {
        /// <summary>
        /// Столбцы таблицы импорта (заголовки - как в списке), которые хранит документ; прочие вычисляются.
        /// </summary>
        private static readonly Dictionary<string, Action<GibddDeprivation, IXLCell>> ImportColumns = new Dictionary<string, Action<GibddDeprivation, IXLCell>>
        {
            { "ФИО", (x, cell) => x.FIO = cell.GetString().Trim() },
            { "Дата рождения", (x, cell) => x.BirthDate = GetDate(cell) },
            { "№ постановления", (x, cell) => x.CourtOrderNumber = cell.GetString() },
            { "Дата вступл. в зак. силу", (x, cell) => x.ActivateDate = GetDate(cell) },
            { "Дата сдачи УТМ", (x, cell) => x.DeliveryDate = GetDate(cell) },
            { "Дата окончания срока", (x, cell) => x.EndDate = GetDate(cell) },
            { "Примечание", (x, cell) => x.Note = cell.GetString() },
            { "Дата отправки уведомления гражданину", (x, cell) => x.NoticePersonDate = GetDate(cell) },
            { "Дата отправки уведомления в ГИБДД", (x, cell) => x.NotiсeGibddDate = GetDate(cell) }
        };

        /// <summary>
        /// The list is always opened in Edit mode, whatever the caller wants.
        /// </summary>
        public GibddDeprivationDataViewModel(IGibddDeprivationDataView view)
            : base(DataFormExecuteType.Edit, view)
        {
        }

        public MyCommand ImportCommand
        {
            // A new command is built on each read. It is enabled only while editing and when the
            // user holds the right coded "IN".
            get { return new MyCommand(Import, IsEditing && UserHasRights("IN")) { Caption = "Импорт" }; }
        }

        protected override void CreateToolBar()
        {
            base.CreateToolBar();
            // This relies on base.CreateToolBar having already created the first bar.
            Bars[0].Commands.Add(ImportCommand);
        }

        protected override void RefreshCollection(GibddDeprivationView item)
        {
            // Both refresh paths reload the inspectorate's whole list, and CollectionHelper merges
            // it with item passed along.
            RefreshCollectionById(item);
        }

        protected override void RefreshCollectionById(DomainObject item)
        {
            CollectionHelper.Refresh(DataCollection, Client.GetByInspectorate(Current.Inspectorate_Id), item);
        }

        /// <summary>
        /// Удаляет записи, отмеченные в столбце "Удалить".
        /// </summary>
        protected override void AskAndDelete()
        {
            // Marked rows are those with IsDeleted set. ToList fixes the set, so the count in the
            // prompt and the deleted rows are the same rows.
            var marked = DataCollection.Cast<GibddDeprivationView>().Where(x => x.IsDeleted).ToList();
            if (marked.Count == 0)
            {
                _view.ShowMessage("Отметьте записи для удаления.", MessageBoxButton.OK, MessageBoxImage.Information);
                return;
            }
            if (_view.ShowMessage("Удалить отмеченные записи (" + marked.Count + ")?", MessageBoxButton.YesNo, MessageBoxImage.Question) != MessageBoxResult.Yes)
            {
                return;
            }
            var dao = GetDAO<GibddDeprivationDAO>();
            foreach (var item in marked)
            {
                // Each record is re-read by id and committed on its own, so a failure partway
                // leaves the earlier deletions committed.
                dao.DeleteAndCommit(dao.GetById(item.Id));
            }
            Client.Load();
            RefreshCollection();
        }

        /// <summary>
        /// Импорт документов из таблицы Excel: первая строка - заголовки столбцов списка; строки без ФИО
        /// или даты рождения, которые карточка не сохранила бы, пропускаются.
        /// </summary>
        private void Import()
        {
            // A null path means no file was chosen.
            var path = _view.GetImportPath();
            if (path == null)
            {
                return;
            }
            var items = new List<GibddDeprivation>();
            try
            {
                using (var workbook = new XLWorkbook(path))
                {
                    var sheet = workbook.Worksheet(1);
                    // Maps column number to setter for header cells whose trimmed text is a known
                    // key; other columns are ignored. Example: "ФИО" in column 2 and "Примечание"
                    // in column 5 give {2: FIO setter, 5: Note setter}, and every other field
                    // stays unset.
                    var columns = sheet.Row(1).CellsUsed().Where(x => ImportColumns.ContainsKey(x.GetString().Trim()))
                        .ToDictionary(x => x.Address.ColumnNumber, x => ImportColumns[x.GetString().Trim()]);
                    // Skip(1) drops the header row.
                    foreach (var row in sheet.RowsUsed().Skip(1))
                    {
                        // Every imported record belongs to the current inspectorate.
                        var item = new GibddDeprivation { Inspectorate_Id = Current.Inspectorate_Id };
                        foreach (var column in columns)
                        {
                            column.Value(item, row.Cell(column.Key));
                        }
                        items.Add(item);
                    }
                }
            }
            catch (Exception ex)
            {
                // Parse errors in date cells also end up here. Nothing has been saved yet at this
                // point, so one bad cell cancels the whole import.
                _view.ShowMessage("Файл не прочитан как таблица Excel: " + ex.Message, MessageBoxButton.OK, MessageBoxImage.Warning);
                return;
            }
            // Rows without a person fail the same check the edit card uses.
            var stored = items.Where(GibddDeprivationEditViewModel.HasPerson).ToArray();
            // All accepted rows are saved in one call.
            _context.Save(stored);
            Client.Load();
            RefreshCollection();
            // Example: 10 rows read and 8 accepted gives "8 imported" and "2 skipped"; the skipped
            // line is left out when none were skipped.
            var skipped = items.Count - stored.Length;
            _view.ShowMessage("Импортировано записей: " + stored.Length
                + (skipped > 0 ? Environment.NewLine + "Пропущено записей без ФИО или даты рождения: " + skipped : ""),
                MessageBoxButton.OK, MessageBoxImage.Information);
        }

        private static DateTime? GetDate(IXLCell cell)
        {
            // An empty cell leaves the date null, so optional dates stay unset.
            if (cell.IsEmpty())
            {
                return null;
            }
            // Cells typed as dates are read directly. Text is parsed with the Russian culture, day
            // first. Text that does not parse throws, and Import's catch reports it.
            return cell.DataType == XLDataType.DateTime ? cell.GetDateTime() : DateTime.Parse(cell.GetString(), new CultureInfo("ru-RU"));
        }
    }
}
