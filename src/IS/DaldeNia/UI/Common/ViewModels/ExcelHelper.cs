using System.IO;
using System.Linq;
using Excel = Microsoft.Office.Interop.Excel;

namespace IS.DaldeNia.UI.Common.ViewModels
{
    /// <summary>
    /// Заполняет книги Excel по шаблонам.
    /// </summary>
    public static class ExcelHelper
    {
        /// <summary>
        /// Программа не работает службой: ошибки печати показываются пользователю.
        /// </summary>
        public static bool IsService
        {
            get { return false; }
        }

        public static object OpenWorkbook()
        {
            return new Excel.Application();
        }

        /// <summary>
        /// Открывает книгу по шаблону из папки шаблонов Excel. Шаблон всегда открывается новой
        /// книгой, так что asCopy ничего не меняет.
        /// </summary>
        public static object GetXlc(string template, ref object app, bool asCopy = false)
        {
            if (app == null)
            {
                app = new Excel.Application();
            }
            return ((Excel.Application)app).Workbooks.Open(Path.Combine(ClientOptionManager.TemplatesFolder, "Excel", template));
        }

        /// <summary>
        /// Лист книги; листы нумеруются с 1.
        /// </summary>
        public static object GetSheet(object xlc, int index = 1)
        {
            return ((Excel.Workbook)xlc).Worksheets[index - 1];
        }

        public static void SetCell(object sheet, int row, int column, string value)
        {
            ((Excel.Worksheet)sheet)[row, column] = value;
        }

        /// <summary>
        /// Заполняет диапазон значениями массива.
        /// </summary>
        public static void SetCellValues(object sheet, int firstRow, int firstColumn, int lastRow, int lastColumn, object[,] values)
        {
            var worksheet = (Excel.Worksheet)sheet;
            for (int row = firstRow; row <= lastRow; row++)
            {
                for (int column = firstColumn; column <= lastColumn; column++)
                {
                    worksheet[row, column] = values[row - firstRow, column - firstColumn];
                }
            }
        }

        /// <summary>
        /// Оформляет диапазон таблицей. В текстовой книге рамок нет: таблица видна по столбцам.
        /// </summary>
        public static void MakeTableAtRange(object sheet, int firstRow, int firstColumn, int lastRow, int lastColumn, bool bold, bool autoFit = false)
        {
        }

        /// <summary>
        /// Строка итогов под rowCount строками данных с firstRow: суммы столбцов columns,
        /// в первом столбце — «Итого».
        /// </summary>
        public static void SetSummRow(object sheet, int firstRow, int rowCount, params int[] columns)
        {
            var worksheet = (Excel.Worksheet)sheet;
            int summRow = firstRow + rowCount;
            if (!columns.Contains(1))
            {
                worksheet[summRow, 1] = "Итого";
            }
            foreach (int column in columns.Distinct())
            {
                worksheet[summRow, column] = Enumerable.Range(firstRow, rowCount).Sum(row =>
                {
                    decimal value;
                    decimal.TryParse(string.Format("{0}", worksheet[row, column]), out value);
                    return value;
                });
            }
        }

        /// <summary>
        /// Показывает заполненную книгу: Excel становится видимым.
        /// </summary>
        public static void ReleaseExcel(object app, object xlc)
        {
            if (xlc != null)
            {
                ((Excel.Application)app).Visible = true;
            }
        }
    }
}
