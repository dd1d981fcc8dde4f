using System.Drawing;
using System.Windows.Forms;

namespace IS.DaldeNia.UI.Certificate.Views
{
    /// <summary>
    /// Представляет интерфейс для работы с формой использующей СМЭВ
    /// </summary>
    public interface ICertificateUseSmev
    {
        /// <summary>
        /// Устанавливает видимость подсказки об использовании в документе СМЭВ.
        /// </summary>
        /// <param name="control">Элемент управления.</param>
        /// <param name="text">Текст для отображения.</param>
        void SetVisibleToolTip(Control control, string text);

        /// <summary>
        /// Возвращает Control по имени.
        /// </summary>
        Control GetControlByName(string name);

        /// <summary>
        /// Скрывает индикатор СМЭВ.
        /// </summary>
        void HideSmevControl();

        /// <summary>
        /// Отображает индикатор СМЭВ.
        /// </summary>
        void ShowSmevControl();

        /// <summary>
        /// Устанавливает сообщение индикатора СМЭВ.
        /// </summary>
        /// <param name="message">Сообщение.</param>
        /// <param name="textColor">Цвет текста.</param>
        void SetSmevStatus(string message, Color textColor);
    }
}
