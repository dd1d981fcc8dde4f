/*
 * Provides a base list form whose two ShowMessage overloads pass the form itself as owner to
 * MdiManager.ShowMessage, the second also passing a caption.
 */
using System.Windows;
using System.Windows.Forms;
using IS.DaldeNia.UI.Common.ViewModels;

namespace IS.DaldeNia.UI.Common.WinForms
{
    /// <summary>
    /// Форма списка записей.
    /// </summary>
    public class AbstractDataWinForm<T> : Form, IDataView<T>
    {
        /// <summary>
        /// Карточка записи списка.
        /// </summary>
        public virtual IExecutableForm<T> EditForm
        {
            // This is null unless a subclass overrides it to supply a card.
            get { return null; }
        }

        public MessageBoxResult ShowMessage(string text, MessageBoxButton button = MessageBoxButton.OK, MessageBoxImage image = MessageBoxImage.None)
        {
            return MdiManager.ShowMessage(this, text, button, image);
        }

        public MessageBoxResult ShowMessage(string text, string caption, MessageBoxButton button, MessageBoxImage image)
        {
            return MdiManager.ShowMessage(this, text, button, image, caption);
        }
    }
}
