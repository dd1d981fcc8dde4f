/*
 * Edit card for a deprivation record. A new record gets the current inspectorate, and saving is
 * refused with a warning until both FIO and birth date are filled. HasPerson is public and static,
 * so the Excel import in the list filters rows by the same rule.
 */
using System.Windows;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.DAL.Stealing;
using IS.DaldeNia.Platform.Core.Data.Enum;
using IS.DaldeNia.Platform.DAL.Common;
using IS.DaldeNia.UI.Common.ViewModels;

namespace IS.DaldeNia.UI.Stealing.ViewModels
{
    /// <summary>
    /// Карточка "Лишение права управления (ГИБДД)".
    /// </summary>
    public class GibddDeprivationEditViewModel : AbstractEditViewModel<GibddDeprivation, GibddDeprivationDAO, IEditView>
    {
        public GibddDeprivationEditViewModel(ExecuteType executeType, GibddDeprivation item, IEditView view)
            : base(executeType, item, view)
        {
            // Id 0 marks a new record; saved records keep their inspectorate.
            if (Model.Id == 0)
            {
                Model.Inspectorate_Id = Current.Inspectorate_Id;
            }
        }

        /// <summary>
        /// Лишение относится к лицу по ФИО и дате рождения, поэтому они обязательны.
        /// </summary>
        public static bool HasPerson(GibddDeprivation item)
        {
            // A whitespace-only FIO counts as missing, so "  " with any birth date gives false.
            return !string.IsNullOrWhiteSpace(item.FIO) && item.BirthDate != null;
        }

        protected override bool IsValidate()
        {
            if (!HasPerson(Model))
            {
                _view.ShowMessage("Укажите ФИО и дату рождения.", MessageBoxButton.OK, MessageBoxImage.Warning);
                return false;
            }
            return true;
        }
    }
}
