/*
 * Provides a base record card. Execute stores the callback, asks the subclass's
 * CreateEditViewModel for a view model and shows the form through MdiManager. On close, an OK
 * result hands the view model's Model to the callback, and the view model is then disposed.
 * Execute must run before the form closes, since OnFormClosed uses the view model.
 */
using System;
using System.Windows;
using System.Windows.Forms;
using IS.DaldeNia.Platform.Core.Data.Enum;
using IS.DaldeNia.UI.Common.ViewModels;

namespace IS.DaldeNia.UI.Common.WinForms
{
    /// <summary>
    /// Карточка записи: открывается для записи, после сохранения передаёт её в callback.
    /// </summary>
    public class AbstractEditWinForm<T> : Form, IEditView, IExecutableForm<T>
    {
        private IAbstractEditViewModel<T> _editViewModel;
        private Action<T> _callback;

        public void Execute(ExecuteType executeType, T item, Action<T> callback = null, params object[] properties)
        {
            _callback = callback;
            _editViewModel = CreateEditViewModel(executeType, item, properties);
            MdiManager.Show(this);
        }

        protected virtual IAbstractEditViewModel<T> CreateEditViewModel(ExecuteType executeType, T item, object[] properties)
        {
            // OnFormClosed calls Dispose on this result, so a null here makes closing the form
            // throw.
            return null;
        }

        public MessageBoxResult ShowMessage(string text, MessageBoxButton button = MessageBoxButton.OK, MessageBoxImage image = MessageBoxImage.None)
        {
            return MdiManager.ShowMessage(this, text, button, image);
        }

        public MessageBoxResult ShowMessage(string text, string caption, MessageBoxButton button, MessageBoxImage image)
        {
            return MdiManager.ShowMessage(this, text, button, image, caption);
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            base.OnFormClosed(e);
            // The callback runs only for DialogResult.OK, so a cancelled card never reaches the
            // caller.
            if (DialogResult == DialogResult.OK && _callback != null)
            {
                _callback(_editViewModel.Model);
            }
            // The view model is disposed on every close, OK or not.
            _editViewModel.Dispose();
        }
    }
}
