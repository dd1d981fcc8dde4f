/*
 * Builds a printable Word document from a template: a caption, a screenshot of a card, today's
 * date and the inspector's post with initials. WordHelper opens Word, loads the template for the
 * print type and fills each named placeholder in turn. The finally block releases Word and the
 * document even if a fill step throws.
 */
using System;
using System.Drawing;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Core.Data.Consts;
using IS.DaldeNia.UI.Common.Helpers;

namespace IS.DaldeNia.UI.Registration
{
    /// <summary>
    /// Печать документов регистрации через шаблоны Word.
    /// </summary>
    public static class RegistrationBlankWordManager
    {
        /// <summary>
        /// Печать снимка экрана карточки с подписью инспектора.
        /// </summary>
        public static void PrintInfoScreenshot(string templatesType, Bitmap screenshot, Inspector inspector, string caption)
        {
            object app = WordHelper.OpenWorkbook();
            // doc starts as null so the finally block can run even when GetDoc fails before a
            // document exists.
            object doc = null;
            try
            {
                doc = WordHelper.GetDoc(PrintTypeConsts.PrintInfoScreenshot, ref app);
                WordHelper.SetTemplate(doc, app, "CAPTION", caption);
                WordHelper.SetTemplate(doc, app, "SCREENSHOT", screenshot, screenshot.Height, screenshot.Width);
                // The date is written as two-digit day and month and a four-digit year, separated
                // by dots.
                WordHelper.SetTemplate(doc, app, "DATE", DateTime.Now.ToString("dd.MM.yyyy"));
                WordHelper.SetTemplate(doc, app, "INSPECTOR", inspector.Post + " " + inspector.InitialsName);
            }
            finally
            {
                WordHelper.ReleaseWord(app, doc);
            }
        }
    }
}
