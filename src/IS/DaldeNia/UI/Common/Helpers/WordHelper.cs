using System.Drawing;
using System.IO;
using Word = Microsoft.Office.Interop.Word;

namespace IS.DaldeNia.UI.Common.Helpers
{
    /// <summary>
    /// Заполняет документы Word по шаблонам: закладки, картинки и таблицы.
    /// </summary>
    public static class WordHelper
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
            return new Word.Application();
        }

        /// <summary>
        /// Открывает документ по шаблону из папки шаблонов Word.
        /// </summary>
        public static object GetDoc(string template, ref object app)
        {
            if (app == null)
            {
                app = new Word.Application();
            }
            return ((Word.Application)app).Documents.Add(Path.Combine(ClientOptionManager.TemplatesFolder, "Word", template));
        }

        public static void SetTemplate(object doc, object app, string name, string text)
        {
            SetText(((Word.Document)doc).Bookmarks[name], text, -1);
        }

        /// <summary>
        /// Текст закладки, в которую помещается length знаков: при fit более длинный текст
        /// уменьшает шрифт. fontSize -1 оставляет размер шрифта шаблона.
        /// </summary>
        public static void SetTemplate(object doc, object app, string name, string text, int length, int fontSize, bool fit)
        {
            Word.Range range = ((Word.Document)doc).Bookmarks[name];
            SetText(range, text, fontSize);
            if (fit && range.Text.Length > length)
            {
                range.FontSize = range.FontSize * length / range.Text.Length;
            }
        }

        /// <summary>
        /// Картинка вместо закладки.
        /// </summary>
        public static void SetTemplate(object doc, object app, string name, Bitmap image, int height, int width)
        {
            ((Word.Document)doc).Bookmarks[name].InsertPicture(image, width, height);
        }

        /// <summary>
        /// Добавляет пустую строку в таблицу: перед строкой beforeRow, при null — в конец.
        /// </summary>
        public static void AddRowTable(object doc, int table, int? beforeRow)
        {
            ((Word.Document)doc).Tables[table].AddRow(beforeRow);
        }

        public static void SetCell(object doc, int table, int row, int column, string text, int fontSize)
        {
            SetText(((Word.Document)doc).Tables[table].Cell(row, column), text, fontSize);
        }

        /// <summary>
        /// Показывает заполненный документ: Word становится видимым.
        /// </summary>
        public static void ReleaseWord(object app, object doc)
        {
            if (doc != null)
            {
                ((Word.Application)app).Visible = true;
            }
        }

        private static void SetText(Word.Range range, string text, int fontSize)
        {
            range.Text = text ?? string.Empty;
            if (fontSize > 0)
            {
                range.FontSize = fontSize;
            }
        }
    }
}
