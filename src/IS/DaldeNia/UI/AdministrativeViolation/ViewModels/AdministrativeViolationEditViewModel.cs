/*
 * Edit view model for one administrative violation of a person. It passes its arguments to the
 * base class and adds only the checks run before saving.
 */
using System.Windows;
using IS.DaldeNia.DAL.AdministrativeViolation;
using IS.DaldeNia.Platform.Core.Data.Enum;
using IS.DaldeNia.UI.Common.ViewModels;

namespace IS.DaldeNia.UI.AdministrativeViolation.ViewModels
{
    /// <summary>
    /// Карточка "Административное правонарушение" лица.
    /// </summary>
    public class AdministrativeViolationEditViewModel : AbstractEditViewModel<Core.Data.AdministrativeViolation, AdministrativeViolationDAO, IEditView>
    {
        public AdministrativeViolationEditViewModel(ExecuteType executeType, Core.Data.AdministrativeViolation item, IEditView view)
            : base(executeType, item, view)
        {
        }

        /// <summary>
        /// Правонарушение принадлежит лицу; дата и статья обязательны.
        /// </summary>
        protected override bool IsValidate()
        {
            // The checks run in order and stop at the first failure, so at most one warning is
            // shown. A missing person is reported before a missing date or article.
            if (Model.Person_Id == null)
            {
                _view.ShowMessage("Правонарушение не связано с лицом.", MessageBoxButton.OK, MessageBoxImage.Warning);
                return false;
            }
            // An article made only of whitespace counts as missing.
            if (Model.ViolationDate == null || string.IsNullOrWhiteSpace(Model.Article))
            {
                _view.ShowMessage("Укажите дату правонарушения и статью.", MessageBoxButton.OK, MessageBoxImage.Warning);
                return false;
            }
            return true;
        }
    }
}
