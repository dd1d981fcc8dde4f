using System.Drawing;

namespace IS.DaldeNia.UI.Common.ViewModels.Controls
{
    public static class BarIconHelper
    {
        /// <summary>
        /// Значок команды. Рисунков нет: пустая заглушка размера из пути (Icons16, Icons32).
        /// </summary>
        public static Image GetGlyph(string path)
        {
            var size = path.Contains("Icons32") ? 32 : 16;
            return new Bitmap(size, size);
        }
    }
}
