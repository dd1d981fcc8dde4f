using System;
using System.Windows;
using System.Windows.Forms;

namespace IS.DaldeNia.UI.Common
{
    /// <summary>
    /// Показывает формы в главном окне и сообщения пользователю.
    /// </summary>
    public static class MdiManager
    {
        public static Form MainForm { get; set; }

        /// <summary>
        /// Открывает форму дочерним окном главного окна.
        /// </summary>
        public static void Show(Form form)
        {
            if (MainForm != null)
            {
                form.MdiParent = MainForm;
            }
            form.Show();
        }

        public static MessageBoxResult ShowMessage(IWin32Window owner, string text, MessageBoxButton button, MessageBoxImage image)
        {
            // Числовые значения кнопок, значков и ответов WPF и WinForms совпадают.
            return (MessageBoxResult)System.Windows.Forms.MessageBox.Show(owner, text, "Сообщение",
                (MessageBoxButtons)button, (MessageBoxIcon)image);
        }

        /// <summary>
        /// Показывает сообщение поверх главного окна.
        /// </summary>
        public static void ShowMessage(string text)
        {
            ShowMessage(MainForm, text, MessageBoxButton.OK, MessageBoxImage.Information);
        }

        /// <summary>
        /// Показывает сообщение об ошибке с текстом исключения.
        /// </summary>
        public static void ShowMessage(string text, Exception ex)
        {
            ShowMessage(MainForm, text + Environment.NewLine + ex.Message, MessageBoxButton.OK, MessageBoxImage.Error);
        }
    }
}
