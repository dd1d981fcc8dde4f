using System.Windows.Forms;
using DevExpress.XtraLayout.Utils;

namespace IS.DaldeNia.UI.Converters
{
    /// <summary>
    /// Обработчики Format привязок: логическое значение - видимость элемента разметки.
    /// </summary>
    public static class Converters
    {
        /// <summary>
        /// true - элемент виден, иначе скрыт.
        /// </summary>
        public static void ConvertVisiblity(object sender, ConvertEventArgs e)
        {
            e.Value = IsTrue(e.Value) ? LayoutVisibility.Always : LayoutVisibility.Never;
        }

        /// <summary>
        /// true - элемент скрыт, иначе виден.
        /// </summary>
        public static void ConvertVisiblityOpposite(object sender, ConvertEventArgs e)
        {
            e.Value = IsTrue(e.Value) ? LayoutVisibility.Never : LayoutVisibility.Always;
        }

        private static bool IsTrue(object value)
        {
            return value is bool && (bool)value;
        }
    }
}
