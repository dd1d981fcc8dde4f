using System;
using System.Collections.Generic;

namespace IS.DaldeNia.UI.EPGU
{
    /// <summary>
    /// Текст заявления с портала госуслуг для показа: поля по категориям, строка на категорию.
    /// </summary>
    public static class EPGUStatementText
    {
        /// <summary>
        /// Строки "категория: значение" для непустых значений. Аргументы идут парами: категория,
        /// значение; например ("B", "ОЧКИ", "C", null) даёт "B: ОЧКИ".
        /// </summary>
        public static string Lines(params string[] categoryAndValue)
        {
            var lines = new List<string>();
            for (int i = 0; i + 1 < categoryAndValue.Length; i += 2)
            {
                if (!string.IsNullOrWhiteSpace(categoryAndValue[i + 1]))
                {
                    lines.Add(categoryAndValue[i] + ": " + categoryAndValue[i + 1].Trim());
                }
            }
            return string.Join(Environment.NewLine, lines);
        }
    }
}
