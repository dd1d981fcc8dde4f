using System;
using System.Drawing;
using System.Windows;
using System.Windows.Forms;

namespace IS.DaldeNia.UI.Common
{
    /// <summary>
    /// Показывает формы в главном окне и сообщения пользователю.
    /// </summary>
    public static class MdiManager
    {
        /// <summary>
        /// Фон обязательного поля.
        /// </summary>
        private static readonly Color MandatoryColor = Color.FromArgb(255, 255, 225);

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

        public static MessageBoxResult ShowMessage(IWin32Window owner, string text, MessageBoxButton button, MessageBoxImage image, string caption = "Сообщение")
        {
            // Числовые значения кнопок, значков и ответов WPF и WinForms совпадают.
            return (MessageBoxResult)System.Windows.Forms.MessageBox.Show(owner, text, caption,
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

        /// <summary>
        /// Отмечает обязательное поле светло-жёлтым фоном; у составного поля - фон его редакторов.
        /// </summary>
        public static void SetMandatory(Control control)
        {
            if (control is UserControl)
            {
                foreach (Control child in control.Controls)
                {
                    SetMandatory(child);
                }
                return;
            }
            control.BackColor = MandatoryColor;
        }
    }
}
