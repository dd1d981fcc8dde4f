/*
 * Tab-page control base that shows message boxes through MdiManager with itself as owner, plus a
 * typed variant whose tab title comes from an overridable Text.
 */
using System.Windows;
using System.Windows.Forms;

namespace IS.DaldeNia.UI.Common.WinControls
{
    /// <summary>
    /// Элемент управления со списком записей (вкладка карточки).
    /// </summary>
    public class AbstractDataWinControl : UserControl
    {
        public MessageBoxResult ShowMessage(string text, MessageBoxButton button = MessageBoxButton.OK, MessageBoxImage image = MessageBoxImage.None)
        {
            return MdiManager.ShowMessage(this, text, button, image);
        }

        public MessageBoxResult ShowMessage(string text, string caption, MessageBoxButton button, MessageBoxImage image)
        {
            return MdiManager.ShowMessage(this, text, button, image, caption);
        }
    }

    /// <summary>
    /// Список записей T; заголовок вкладки - Text.
    /// </summary>
    public class AbstractDataWinControl<T> : AbstractDataWinControl
    {
        public AbstractDataWinControl()
        {
            // The virtual Text is called from the constructor, so an override runs before the
            // derived constructor body and must not depend on its fields.
            base.Text = Text;
        }

        /// <summary>
        /// Hides the settable base Text with a getter that subclasses override to supply the title.
        /// </summary>
        protected new virtual string Text
        {
            get { return base.Text; }
        }
    }
}
