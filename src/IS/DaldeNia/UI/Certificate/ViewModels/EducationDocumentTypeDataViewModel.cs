/*
 * Lists education document types and sends add, edit and delete through the view's edit form and
 * the Client object. Add and Edit both open the edit form. From its callback they reload Client
 * and then refresh the list around the returned item. Delete commits the removal directly and
 * reports any failure in a message box.
 */
using System;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.DAL.Certificate;
using IS.DaldeNia.Platform.Core.Data.Enum;
using IS.DaldeNia.UI.Common.Controls;
using IS.DaldeNia.UI.Common.ViewModels;
using IS.DaldeNia.Platform.DAL.Common;
using System.Windows;
using System.Windows.Forms;

using MessageBox = System.Windows.MessageBox;

namespace IS.DaldeNia.UI.Certificate.ViewModels
{
    /// <summary>
    /// ViewModel для справочника "Справочник видов документов об образовании"
    /// </summary>
    public class EducationDocumentTypeDataViewModel : AbstractDataViewModel<EducationDocumentType, EducationDocumentTypeDAO, IDataView<EducationDocumentType>>
    {
        public EducationDocumentTypeDataViewModel(DataFormExecuteType executeType, IDataView<EducationDocumentType> view)
            : base(executeType, view)
        {
        }

        /// <summary>
        /// Добавление записи.
        /// </summary>
        protected override void Add()
        {
            // Opens the form in Create mode with no starting item. Once the form hands back the
            // saved item, Client is reloaded before the list is refreshed by that item's Id.
            _view.EditForm.Execute(ExecuteType.Create, null,
                item =>
                {
                    Client.Load();
                    RefreshCollectionById(item);
                }, EditFormProperties);
        }

        /// <summary>
        /// Редактирование записи.
        /// </summary>
        protected override void Edit()
        {
            // Passes a new object that carries only the selected Id. Unlike Add, no
            // EditFormProperties are given here.
            _view.EditForm.Execute(ExecuteType.Update,
                new EducationDocumentType { Id = SelectedItem.Id },
                item =>
                {
                    Client.Load();
                    RefreshCollectionById(item);
                });
        }

        /// <summary>
        /// Удаление записи.
        /// </summary>
        protected override void Delete()
        {
            // Delete, reload and refresh run in that order. If any of them throws, the remaining
            // steps are skipped and only the exception message is shown, with an OK button and an
            // exclamation icon.
            try
            {
                Client.DeleteAndCommit(SelectedItem);
                Client.Load();
                RefreshCollection();
            }
            catch (Exception e)
            {
                _view.ShowMessage(e.Message, MessageBoxButton.OK, MessageBoxImage.Exclamation);
            }
        }
    }
}
