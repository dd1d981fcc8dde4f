/*
 * Lists reasons for issuing a certificate and sends add, edit and delete through the view's edit
 * form and the Client object. Add and Edit open the edit form and, in its callback, reload Client
 * before refreshing the list by the returned item. Delete commits at once and shows any failure as
 * a message.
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
    /// ViewModel для справочника "Основания выдачи свидетельства"
    /// </summary>
    public class ReasonIssueCertificateDataViewModel : AbstractDataViewModel<ReasonIssued, ReasonIssuedDAO, IDataView<ReasonIssued>>
    {
        public ReasonIssueCertificateDataViewModel(DataFormExecuteType executeType, IDataView<ReasonIssued> view)
            : base(executeType, view)
        {
        }

        /// <summary>
        /// Добавление записи.
        /// </summary>
        protected override void Add()
        {
            // Opens the form in Create mode with no starting item. EditFormProperties is passed
            // only here, not in Edit.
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
            // Only the selected Id is set on the object handed to the form.
            _view.EditForm.Execute(ExecuteType.Update,
                new ReasonIssued { Id = SelectedItem.Id },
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
            // Delete, reload and refresh run in that order. A failure at any step skips the rest
            // and shows the exception message with an OK button and an exclamation icon.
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
