/*
 * Fills Word templates for certificate blanks, temporary permits, deprivation notices,
 * declarations, an education document, a person card and an inquiry, using views and entities
 * passed in by the caller. The printing paths share one sequence: WordHelper.OpenWorkbook gives an
 * application object, and WordHelper.GetDoc loads the template named by a PrintTypeConsts key.
 * SetTemplate or SetCell calls then replace named placeholders, and WordHelper.ReleaseWord
 * receives both objects. Nothing is shared between calls. With templatesType "2" and no loaded
 * document, most methods throw in service mode and return otherwise. The first eight methods catch
 * errors; the later ones let them propagate.
 */
using IS.DaldeNia.Core.Data.Consts;
using IS.DaldeNia.Core.Data.View;
using IS.DaldeNia.Platform.Common;
using IS.DaldeNia.Platform.Core.Data.Consts;
using IS.DaldeNia.UI.Certificate.Views;
using IS.DaldeNia.UI.Common;
using IS.DaldeNia.UI.Common.Helpers;
using IS.DaldeNia.UI.Common.ViewModels;
using PhotocopyHelper = IS.DaldeNia.Core.Common.PhotocopyHelper;
namespace IS.DaldeNia.UI.Certificate
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Linq;

    using IS.DaldeNia.Core.Common;
    using IS.DaldeNia.Core.Data;
    using IS.DaldeNia.Core.Data.Consts.Certificate;
    using IS.DaldeNia.Platform.Core.Data;
    using IS.DaldeNia.Platform.DAL.Common;

    /// <summary>
    /// Печать бланков удостоверений и заявлений через шаблоны Word
    /// </summary>
    public static class CertificateBlankWordManager
    {
        /// <summary>
        /// Печать удостоверения
        /// </summary>
        public static void PrintCertificate(CertificateForPrintView item, byte regionCode, bool removeCommas, string templatesType)
        {
            // Builds the main certificate blank from a CertificateForPrintView. It writes an
            // optional owner signature image, the region code in two places, name parts,
            // dd.MM.yyyy dates, the birthplace, three residence lines, the inspectorate and
            // inspector, the AI to F category fields and the special note. The three AdressLive
            // properties on item are trimmed in place below, so the caller's view object keeps the
            // trimmed values after the call returns.
            object oApp = null;
            // Both handles start as null outside the try so that the finally block can pass
            // whatever was actually obtained to ReleaseWord, even when OpenWorkbook or GetDoc
            // itself throws.
            object oWB = null;
            try
            {
                oApp = WordHelper.OpenWorkbook();
                // oApp goes in by ref, so the application object that finally releases is whatever
                // GetDoc leaves in that variable.
                oWB = WordHelper.GetDoc(PrintTypeConsts.PrintCertificateNew, ref oApp);
                // A null document together with templatesType "2" means the template did not load
                // in the mode the exception text calls Open Office printing. In service mode this
                // throw is caught by the catch below and, since IsService is still set there,
                // rethrown inside a new Exception. Interactively the method returns without
                // filling anything, and finally still releases the handles.
                if (templatesType == "2" && oWB == null)
                {
                    if (WordHelper.IsService)
                    {
                        throw new Exception("Включена печать в Open Office. Не удалось загрузить шаблон!");
                    }

                    return;
                }

                if (item.OwnerSign != null)
                {
                    // The signature bytes are turned into a Bitmap so the signature is inserted as
                    // an image rather than text; the bitmap is disposed right after SetTemplate
                    // has used it.
                    Bitmap bitmap = PhotocopyHelper.GetBitmap(item.OwnerSign);
                    int cellHeight = 13;
                    // Width is scaled to keep the signature's aspect ratio at a fixed height of
                    // 13, using integer division. A 300 by 100 image gives 300 * 13 / 100 = 39,
                    // and a 250 by 90 image gives 3250 / 90 = 36 after truncation. A bitmap of
                    // height zero raises DivideByZeroException, which the catch block handles.
                    int cellWidth = (bitmap.Width * cellHeight) / bitmap.Height;
                    WordHelper.SetTemplate(oWB, oApp, "OwnerSign", bitmap, cellHeight, cellWidth);
                    bitmap.Dispose();
                }
                else
                {
                    // Without a signature the same placeholder is still written, with an empty
                    // string.
                    WordHelper.SetTemplate(oWB, oApp, "OwnerSign", string.Empty);
                }

                // The byte region code is left-padded to two digits: 7 becomes "07", while 77 and
                // 123 are unchanged because PadLeft never truncates.
                WordHelper.SetTemplate(oWB, oApp, "CODE_REGION", regionCode.ToString().PadLeft(2, '0'));
                WordHelper.SetTemplate(oWB, oApp, "SURNAME", item.Surname);
                WordHelper.SetTemplate(oWB, oApp, "NAME", item.Name);
                WordHelper.SetTemplate(oWB, oApp, "PATNAME", item.MiddleName);
                WordHelper.SetTemplate(oWB, oApp, "BIRTHDAY", string.Format("{0:dd.MM.yyyy}", item.BirthDate));
                // The birthplace passes through ReportHelper.RemoveCommas together with the
                // removeCommas flag, so the caller decides whether commas are stripped; the three
                // residence lines further down are handled the same way.
                WordHelper.SetTemplate(
                    oWB, oApp, "ADDRESS_BIRTH", ReportHelper.RemoveCommas(item.BirthPlace, removeCommas), 30, -1, true);

                // Each residence line loses at most one leading comma and one trailing comma, so
                // ",Street 5," becomes "Street 5" while ",,Street" keeps one comma. Indexing [0]
                // needs AdressLive1 to be non-empty; an empty string raises
                // IndexOutOfRangeException, which ends up in the catch block.
                if (item.AdressLive1[0] == ',')
                {
                    item.AdressLive1 = item.AdressLive1.Remove(0, 1);
                }

                // The trailing check reads the already shortened string. A value that was only ","
                // is empty by now, and indexing at Length - 1 would throw, so AdressLive1 must
                // hold more than a single comma.
                if (item.AdressLive1[item.AdressLive1.Length - 1] == ',')
                {
                    item.AdressLive1 = item.AdressLive1.Remove(item.AdressLive1.Length - 1, 1);
                }

                // The second and third residence lines may be empty, so they are only trimmed when
                // they have content.
                if (item.AdressLive2.Length > 0)
                {
                    if (item.AdressLive2[0] == ',')
                    {
                        item.AdressLive2 = item.AdressLive2.Remove(0, 1);
                    }

                    // Length is tested again because removing the leading comma can empty the
                    // string: "," becomes "" after the first step, and indexing that would fail.
                    if (item.AdressLive2.Length > 0 && item.AdressLive2[item.AdressLive2.Length - 1] == ',')
                    {
                        item.AdressLive2 = item.AdressLive2.Remove(item.AdressLive2.Length - 1, 1);
                    }
                }

                // The third line gets the same guarded trimming as the second, including the
                // repeated length test for a lone comma.
                if (item.AdressLive3.Length > 0)
                {
                    if (item.AdressLive3[0] == ',')
                    {
                        item.AdressLive3 = item.AdressLive3.Remove(0, 1);
                    }

                    if (item.AdressLive3.Length > 0 && item.AdressLive3[item.AdressLive3.Length - 1] == ',')
                    {
                        item.AdressLive3 = item.AdressLive3.Remove(item.AdressLive3.Length - 1, 1);
                    }
                }

                // The trimmed lines go to ADDRESS_LIVE, ADDRESS_LIVE1 and ADDRESS_LIVE2 in that
                // order, so AdressLive1 fills the placeholder without a suffix and AdressLive3
                // fills the one ending in 2.
                WordHelper.SetTemplate(
                    oWB, oApp, "ADDRESS_LIVE", ReportHelper.RemoveCommas(item.AdressLive1, removeCommas), 20, -1, true);
                WordHelper.SetTemplate(
                    oWB, oApp, "ADDRESS_LIVE1", ReportHelper.RemoveCommas(item.AdressLive2, removeCommas), 30, -1, true);
                WordHelper.SetTemplate(
                    oWB, oApp, "ADDRESS_LIVE2", ReportHelper.RemoveCommas(item.AdressLive3, removeCommas), 20, -1, true);
                WordHelper.SetTemplate(oWB, oApp, "INSP_NAME", item.Inspectorate);
                WordHelper.SetTemplate(oWB, oApp, "ISSUE_DATE", string.Format("{0:dd.MM.yyyy}", item.IssueDate));
                WordHelper.SetTemplate(oWB, oApp, "BESTBEFORE", string.Format("{0:dd.MM.yyyy}", item.BeforeDate));
                WordHelper.SetTemplate(oWB, oApp, "Inspector", item.Inspector);
                // Category values are copied verbatim from the view's string properties; no
                // filtering happens here, unlike the category summary built by the order-76
                // methods further down.
                WordHelper.SetTemplate(oWB, oApp, "KAT_AI", item.AI);
                WordHelper.SetTemplate(oWB, oApp, "KAT_AII", item.AII);
                WordHelper.SetTemplate(oWB, oApp, "KAT_AIII", item.AIII);
                WordHelper.SetTemplate(oWB, oApp, "KAT_AIV", item.AIV);
                WordHelper.SetTemplate(oWB, oApp, "KAT_B", item.B);
                WordHelper.SetTemplate(oWB, oApp, "KAT_C", item.C);
                WordHelper.SetTemplate(oWB, oApp, "KAT_D", item.D);
                WordHelper.SetTemplate(oWB, oApp, "KAT_E", item.E);
                WordHelper.SetTemplate(oWB, oApp, "KAT_F", item.F);
                WordHelper.SetTemplate(oWB, oApp, "SPECIAL", item.SpecialNote);
                // The template carries the region code in a second spot, filled with the same
                // two-digit padded value as CODE_REGION.
                WordHelper.SetTemplate(oWB, oApp, "CODE_REGION1", regionCode.ToString().PadLeft(2, '0'));
            }
            catch (Exception e)
            {
                // Interactive sessions get a message box with the exception attached. In service
                // mode a new Exception is thrown whose message appends e itself, so the text
                // carries the exception's type, message and stack trace, while the original is not
                // kept as InnerException.
                if (!WordHelper.IsService)
                {
                    MdiManager.ShowMessage("Ошибка при заполнении удостоверения.", e);
                }
                else
                {
                    throw new Exception("Ошибка при заполнении удостоверения. " + e);
                }
            }
            finally
            {
                // Runs on every exit path: normal completion, the early return for a missing
                // template, and any exception, including one rethrown from the catch block.
                WordHelper.ReleaseWord(oApp, oWB);
            }
        }

        /// <summary>
        /// Печать временного удостоверения
        /// </summary>
        public static void PrintTempCertificate(CertificateForPrintView item, byte regionCode, string templatesType)
        {
            // Fills the temporary certificate template with the same structure as
            // PrintCertificate, with these differences: there is no signature image, the
            // birthplace is passed without comma removal, and the three residence lines are
            // written untrimmed as they arrive. Only categories B to F are covered, and
            // EFFECT_BEGIN_DATE is added from StartDate.
            object oApp = null;
            object oWB = null;
            try
            {
                oApp = WordHelper.OpenWorkbook();
                oWB = WordHelper.GetDoc(PrintTypeConsts.PrintTempCertificateNew, ref oApp);
                // Same early-exit rule as PrintCertificate: a null document with templatesType "2"
                // throws in service mode and returns otherwise, and finally releases the handles
                // in both cases.
                if (templatesType == "2" && oWB == null)
                {
                    if (WordHelper.IsService)
                    {
                        throw new Exception("Включена печать в Open Office. Не удалось загрузить шаблон!");
                    }

                    return;
                }

                WordHelper.SetTemplate(oWB, oApp, "CODE_REGION", regionCode.ToString().PadLeft(2, '0'));
                WordHelper.SetTemplate(oWB, oApp, "SURNAME", item.Surname);
                WordHelper.SetTemplate(oWB, oApp, "NAME", item.Name);
                WordHelper.SetTemplate(oWB, oApp, "PATNAME", item.MiddleName);
                WordHelper.SetTemplate(oWB, oApp, "BIRTHDAY", string.Format("{0:dd.MM.yyyy}", item.BirthDate));
                WordHelper.SetTemplate(oWB, oApp, "ADDRESS_BIRTH", item.BirthPlace, 30, -1, true);
                WordHelper.SetTemplate(oWB, oApp, "ADDRESS_LIVE", item.AdressLive1);
                WordHelper.SetTemplate(oWB, oApp, "ADDRESS_LIVE1", item.AdressLive2);
                WordHelper.SetTemplate(oWB, oApp, "ADDRESS_LIVE2", item.AdressLive3);
                WordHelper.SetTemplate(oWB, oApp, "INSP_NAME", item.Inspectorate);
                WordHelper.SetTemplate(oWB, oApp, "ISSUE_DATE", string.Format("{0:dd.MM.yyyy}", item.IssueDate));
                WordHelper.SetTemplate(oWB, oApp, "BESTBEFORE", string.Format("{0:dd.MM.yyyy}", item.BeforeDate));
                WordHelper.SetTemplate(oWB, oApp, "Inspector", item.Inspector);
                WordHelper.SetTemplate(oWB, oApp, "KAT_B", item.B);
                WordHelper.SetTemplate(oWB, oApp, "KAT_C", item.C);
                WordHelper.SetTemplate(oWB, oApp, "KAT_D", item.D);
                WordHelper.SetTemplate(oWB, oApp, "KAT_E", item.E);
                WordHelper.SetTemplate(oWB, oApp, "KAT_F", item.F);
                WordHelper.SetTemplate(oWB, oApp, "SPECIAL", item.SpecialNote);
                WordHelper.SetTemplate(oWB, oApp, "CODE_REGION1", regionCode.ToString().PadLeft(2, '0'));
                // StartDate is formatted as dd.MM.yyyy like the other dates and feeds
                // EFFECT_BEGIN_DATE, a placeholder that no other method here writes.
                WordHelper.SetTemplate(
                    oWB, oApp, "EFFECT_BEGIN_DATE", string.Format("{0:dd.MM.yyyy}", item.StartDate));
            }
            catch (Exception e)
            {
                if (!WordHelper.IsService)
                {
                    MdiManager.ShowMessage("Ошибка при заполнении временного удостоверения.", e);
                }
                else
                {
                    // The service-mode rethrow here appends only e.Message, so the stack trace is
                    // not part of the new message text.
                    throw new Exception("Ошибка при заполнении временного удостоверения. " + e.Message);
                }
            }
            finally
            {
                WordHelper.ReleaseWord(oApp, oWB);
            }
        }

        /// <summary>
        /// Печать временного разрешения
        /// </summary>
        public static void PrintTimeResolution(TimeResolutionForPrintView item, byte regionCode, string templatesType)
        {
            // Fills the temporary permit template from a TimeResolutionForPrintView. Categories
            // come first, then the person, the inspectorate, the issue date split into day, month
            // and year placeholders, and the permit serie and number.
            object oApp = null;
            object oWB = null;
            try
            {
                oApp = WordHelper.OpenWorkbook();
                oWB = WordHelper.GetDoc(PrintTypeConsts.PrintTimeResolutionNew, ref oApp);
                if (templatesType == "2" && oWB == null)
                {
                    if (WordHelper.IsService)
                    {
                        throw new Exception("Включена печать в Open Office. Не удалось загрузить шаблон!");
                    }

                    return;
                }

                WordHelper.SetTemplate(oWB, oApp, "CODE_REGION", regionCode.ToString().PadLeft(2, '0'));
                WordHelper.SetTemplate(oWB, oApp, "KAT_AI", item.AI);
                WordHelper.SetTemplate(oWB, oApp, "KAT_AII", item.AII);
                WordHelper.SetTemplate(oWB, oApp, "KAT_AIII", item.AIII);
                WordHelper.SetTemplate(oWB, oApp, "KAT_AIV", item.AIV);
                WordHelper.SetTemplate(oWB, oApp, "KAT_B", item.B);
                WordHelper.SetTemplate(oWB, oApp, "KAT_C", item.C);
                WordHelper.SetTemplate(oWB, oApp, "KAT_D", item.D);
                WordHelper.SetTemplate(oWB, oApp, "KAT_E", item.E);
                WordHelper.SetTemplate(oWB, oApp, "KAT_F", item.F);
                WordHelper.SetTemplate(oWB, oApp, "SURNAME", item.Surname);
                WordHelper.SetTemplate(oWB, oApp, "NAME", item.Name);
                WordHelper.SetTemplate(oWB, oApp, "PATNAME", item.MiddleName);
                WordHelper.SetTemplate(oWB, oApp, "BIRTHDAY", string.Format("{0:dd.MM.yyyy}", item.BirthDate));
                WordHelper.SetTemplate(
                    oWB, oApp, "ADDRESS_BIRTH", item.BirthPlace, 30, -1, true);
                WordHelper.SetTemplate(oWB, oApp, "INSP_NAME", item.Inspectorate);
                // The issue date is split into three parts: "dd" gives a two-digit day, "MMMM" the
                // full month name in the current thread culture, and "yy" the last two digits of
                // the year.
                WordHelper.SetTemplate(oWB, oApp, "DAY", string.Format("{0:dd}", item.IssueDate));
                WordHelper.SetTemplate(oWB, oApp, "MONTH", string.Format("{0:MMMM}", item.IssueDate));
                WordHelper.SetTemplate(oWB, oApp, "YEAR", string.Format("{0:yy}", item.IssueDate));
                // CODE_REGION1 receives the region code without padding, so code 7 prints as "7"
                // here while CODE_REGION above prints "07".
                WordHelper.SetTemplate(oWB, oApp, "CODE_REGION1", regionCode.ToString());
                WordHelper.SetTemplate(oWB, oApp, "TEMP_SERIE", item.SerieCertificate);
                // The permit number is zero-padded to six digits, so 4521 becomes "004521"; values
                // with more than six digits print unchanged.
                WordHelper.SetTemplate(
                    oWB, oApp, "TEMP_NUM", item.NumberCertificate.ToString().PadLeft(6, '0'));
            }
            catch (Exception e)
            {
                if (!WordHelper.IsService)
                {
                    MdiManager.ShowMessage("Ошибка при заполнении временного разрешения.", e);
                }
                else
                {
                    throw new Exception("Ошибка при заполнении временного разрешения. " + e.Message);
                }
            }
            finally
            {
                WordHelper.ReleaseWord(oApp, oWB);
            }
        }

        /// <summary>
        /// Печать удостоверения для 76 приказа
        /// </summary>
        public static void PrintFinalCertificate(CertificateForPrintView item, string serie, int? number)
        {
            // Fills the shared order-76 template for a regular certificate. Print76Certificate
            // holds three blocks, TempUdos*, Temp* and Udos*. This method fills the Udos block and
            // blanks the other two, while PrintFinalTempCertificate and PrintFinalTimeResolution
            // fill the other blocks of the same template. The method takes no templatesType
            // parameter.
            object oApp = null;
            object oWB = null;
            try
            {
                oApp = WordHelper.OpenWorkbook();
                oWB = WordHelper.GetDoc(PrintTypeConsts.Print76Certificate, ref oApp);

                // The unused blocks are overwritten with runs of spaces, two for a serie and four
                // for a number or category, so only the Udos block carries values.
                WordHelper.SetTemplate(oWB, oApp, "TempUdosSerie", "  ");
                WordHelper.SetTemplate(oWB, oApp, "TempUdosNum", "    ");
                WordHelper.SetTemplate(oWB, oApp, "TempUdosCategory", "    ");

                WordHelper.SetTemplate(oWB, oApp, "TempSerie", "  ");
                WordHelper.SetTemplate(oWB, oApp, "TempNum", "    ");
                WordHelper.SetTemplate(oWB, oApp, "TempCategory", "    ");

                WordHelper.SetTemplate(oWB, oApp, "UdosSerie", serie);
                // A missing number prints as an empty string; otherwise it is zero-padded to six
                // digits, so 42 becomes "000042".
                WordHelper.SetTemplate(oWB, oApp, "UdosNum", number.HasValue ? number.ToString().PadLeft(6, '0') : string.Empty);
                // Category summary rule: every field equal to "***" is skipped, and each other
                // value is followed by a space, except F, which is appended bare. With B = "B", C
                // = "C" and the other seven fields "***", the result is "B C " with a trailing
                // space. With only F set to "F", it is just "F".
                WordHelper.SetTemplate(
                    oWB,
                    oApp,
                    "UdosCategory",
                    (item.AI == "***" ? string.Empty : item.AI + " ") + (item.AII == "***" ? string.Empty : item.AII + " ")
                    + (item.AIII == "***" ? string.Empty : item.AIII + " ") + (item.AIV == "***" ? string.Empty : item.AIV + " ")
                    + (item.B == "***" ? string.Empty : item.B + " ") + (item.C == "***" ? string.Empty : item.C + " ")
                    + (item.D == "***" ? string.Empty : item.D + " ") + (item.E == "***" ? string.Empty : item.E + " ")
                    + (item.F == "***" ? string.Empty : item.F));

                // IssueDate.Value is read for the month name, so IssueDate must be set; an empty
                // value throws InvalidOperationException, which the catch block reports. Identical
                // day, month and two-digit year values are written twice, into the fields ending
                // in 1 and in 2. The month text comes from StringMonth.GetStringMonth given the
                // month number.
                WordHelper.SetTemplate(oWB, oApp, "Day1", string.Format("{0:dd}", item.IssueDate));
                WordHelper.SetTemplate(oWB, oApp, "Month1", StringMonth.GetStringMonth(item.IssueDate.Value.Month));
                WordHelper.SetTemplate(oWB, oApp, "Year1", string.Format("{0:yy}", item.IssueDate));
                WordHelper.SetTemplate(oWB, oApp, "Day2", string.Format("{0:dd}", item.IssueDate));
                WordHelper.SetTemplate(oWB, oApp, "Month2", StringMonth.GetStringMonth(item.IssueDate.Value.Month));
                WordHelper.SetTemplate(oWB, oApp, "Year2", string.Format("{0:yy}", item.IssueDate));
            }
            catch (Exception e)
            {
                if (!WordHelper.IsService)
                {
                    MdiManager.ShowMessage("Ошибка при заполнении документа.", e);
                }
                else
                {
                    throw new Exception("Ошибка при заполнении документа." + e.Message);
                }
            }
            finally
            {
                WordHelper.ReleaseWord(oApp, oWB);
            }
        }

        /// <summary>
        /// Печать временного удостоверения для 76 приказа
        /// </summary>
        public static void PrintFinalTempCertificate(CertificateForPrintView item, string serie, int? number)
        {
            // Temporary-certificate variant on the same order-76 template: the serie, number and
            // category summary go into the TempUdos block, and the Temp and Udos blocks are
            // blanked with spaces.
            object oApp = null;
            object oWB = null;
            try
            {
                oApp = WordHelper.OpenWorkbook();
                oWB = WordHelper.GetDoc(PrintTypeConsts.Print76Certificate, ref oApp);

                WordHelper.SetTemplate(oWB, oApp, "TempUdosSerie", serie);
                // Number handling mirrors PrintFinalCertificate: null gives an empty string, and a
                // value is padded to six digits.
                WordHelper.SetTemplate(oWB, oApp, "TempUdosNum", number.HasValue ? number.ToString().PadLeft(6, '0') : string.Empty);
                // The summary uses the same rule: "***" entries are dropped, every kept value
                // except F gets a trailing space.
                WordHelper.SetTemplate(
                    oWB,
                    oApp,
                    "TempUdosCategory",
                    (item.AI == "***" ? string.Empty : item.AI + " ") + (item.AII == "***" ? string.Empty : item.AII + " ")
                    + (item.AIII == "***" ? string.Empty : item.AIII + " ") + (item.AIV == "***" ? string.Empty : item.AIV + " ")
                    + (item.B == "***" ? string.Empty : item.B + " ") + (item.C == "***" ? string.Empty : item.C + " ")
                    + (item.D == "***" ? string.Empty : item.D + " ") + (item.E == "***" ? string.Empty : item.E + " ")
                    + (item.F == "***" ? string.Empty : item.F));

                WordHelper.SetTemplate(oWB, oApp, "TempSerie", "  ");
                WordHelper.SetTemplate(oWB, oApp, "TempNum", "    ");
                WordHelper.SetTemplate(oWB, oApp, "TempCategory", "    ");

                WordHelper.SetTemplate(oWB, oApp, "UdosSerie", "  ");
                WordHelper.SetTemplate(oWB, oApp, "UdosNum", "    ");
                WordHelper.SetTemplate(oWB, oApp, "UdosCategory", "    ");

                // The date pairs are filled exactly as in PrintFinalCertificate, so IssueDate must
                // have a value here too.
                WordHelper.SetTemplate(oWB, oApp, "Day1", string.Format("{0:dd}", item.IssueDate));
                WordHelper.SetTemplate(oWB, oApp, "Month1", StringMonth.GetStringMonth(item.IssueDate.Value.Month));
                WordHelper.SetTemplate(oWB, oApp, "Year1", string.Format("{0:yy}", item.IssueDate));
                WordHelper.SetTemplate(oWB, oApp, "Day2", string.Format("{0:dd}", item.IssueDate));
                WordHelper.SetTemplate(oWB, oApp, "Month2", StringMonth.GetStringMonth(item.IssueDate.Value.Month));
                WordHelper.SetTemplate(oWB, oApp, "Year2", string.Format("{0:yy}", item.IssueDate));
            }
            catch (Exception e)
            {
                if (!WordHelper.IsService)
                {
                    MdiManager.ShowMessage("Ошибка при заполнении документа.", e);
                }
                else
                {
                    throw new Exception("Ошибка при заполнении документа. " + e.Message);
                }
            }
            finally
            {
                WordHelper.ReleaseWord(oApp, oWB);
            }
        }

        /// <summary>
        /// Печать временного разрешения для 76 приказа
        /// </summary>
        public static void PrintFinalTimeResolution(TimeResolutionForPrintView item, string serie, int? number)
        {
            // Permit variant on the order-76 template. It takes a TimeResolutionForPrintView,
            // fills the Temp block and blanks TempUdos and Udos, so between them the three
            // PrintFinal methods fill each block once.
            object oApp = null;
            object oWB = null;
            try
            {
                oApp = WordHelper.OpenWorkbook();
                oWB = WordHelper.GetDoc(PrintTypeConsts.Print76Certificate, ref oApp);

                WordHelper.SetTemplate(oWB, oApp, "TempUdosSerie", "  ");
                WordHelper.SetTemplate(oWB, oApp, "TempUdosNum", "    ");
                WordHelper.SetTemplate(oWB, oApp, "TempUdosCategory", "    ");

                WordHelper.SetTemplate(oWB, oApp, "TempSerie", serie);
                WordHelper.SetTemplate(oWB, oApp, "TempNum", number.HasValue ? number.ToString().PadLeft(6, '0') : string.Empty);
                // The category summary follows the same "***" skipping and trailing-space rule as
                // the other two PrintFinal methods, read here from the permit view.
                WordHelper.SetTemplate(
                    oWB,
                    oApp,
                    "TempCategory",
                    (item.AI == "***" ? string.Empty : item.AI + " ") + (item.AII == "***" ? string.Empty : item.AII + " ")
                    + (item.AIII == "***" ? string.Empty : item.AIII + " ") + (item.AIV == "***" ? string.Empty : item.AIV + " ")
                    + (item.B == "***" ? string.Empty : item.B + " ") + (item.C == "***" ? string.Empty : item.C + " ")
                    + (item.D == "***" ? string.Empty : item.D + " ") + (item.E == "***" ? string.Empty : item.E + " ")
                    + (item.F == "***" ? string.Empty : item.F));
                
                WordHelper.SetTemplate(oWB, oApp, "UdosSerie", "  ");
                WordHelper.SetTemplate(oWB, oApp, "UdosNum", "    ");
                WordHelper.SetTemplate(oWB, oApp, "UdosCategory", "    ");

                // IssueDate.Value is read for the month names, so the permit's IssueDate must be
                // set before printing.
                WordHelper.SetTemplate(oWB, oApp, "Day1", string.Format("{0:dd}", item.IssueDate));
                WordHelper.SetTemplate(oWB, oApp, "Month1", StringMonth.GetStringMonth(item.IssueDate.Value.Month));
                WordHelper.SetTemplate(oWB, oApp, "Year1", string.Format("{0:yy}", item.IssueDate));
                WordHelper.SetTemplate(oWB, oApp, "Day2", string.Format("{0:dd}", item.IssueDate));
                WordHelper.SetTemplate(oWB, oApp, "Month2", StringMonth.GetStringMonth(item.IssueDate.Value.Month));
                WordHelper.SetTemplate(oWB, oApp, "Year2", string.Format("{0:yy}", item.IssueDate));
            }
            catch (Exception e)
            {
                if (!WordHelper.IsService)
                {
                    MdiManager.ShowMessage("Ошибка при заполнении документа.", e);
                }
                else
                {
                    // string.Format with e inserts e.ToString(), so the service-mode message
                    // carries the full exception text rather than just its message.
                    throw new Exception(string.Format("Ошибка при заполнении документа. {0}", e));
                }
            }
            finally
            {
                WordHelper.ReleaseWord(oApp, oWB);
            }
        }

        /// <summary>
        /// Печать уведомления о лишении для физлица
        /// </summary>
        public static void PrintDeprivationNotificationPerson(CommonCertificateOperation item, PhysicalPerson person, GibddDeprivation deprivation, Inspectorate inspectorateIssued, string inspectorPost, string inspectorInitialsName, string inspectorateName, bool removeCommas, string templatesType)
        {
            // Fills the deprivation notice addressed to the person. It writes the name, court
            // order number, deprivation length, address, certificate serie and number with its
            // issue date, the issuing and current inspectorates, the return date, and the
            // inspector's post and initials. Several optional values are checked first and written
            // as empty strings when absent.
            object oApp = null;
            object oWB = null;
            try
            {
                oApp = WordHelper.OpenWorkbook();
                oWB = WordHelper.GetDoc(PrintTypeConsts.PrintDeprivationNotificationPerson, ref oApp);
                if (templatesType == "2" && oWB == null)
                {
                    if (WordHelper.IsService)
                    {
                        throw new Exception("Включена печать в Open Office. Не удалось загрузить шаблон!");
                    }

                    return;
                }

                // The full name goes to two placeholders, with different numeric arguments to the
                // extended SetTemplate overload: 70 for FIO and 140 for FIO1.
                WordHelper.SetTemplate(oWB, oApp, "FIO", person.Fullname, 70, -1, true);
                WordHelper.SetTemplate(oWB, oApp, "FIO1", person.Fullname, 140, -1, true);
                // "{0}" turns CourtOrderNumber into text and yields an empty string when it is
                // null.
                WordHelper.SetTemplate(
                    oWB, oApp, "DecisionSerieNumber", string.Format("{0}", deprivation.CourtOrderNumber));

                // An unset month count is written explicitly as an empty string, so the
                // placeholder is always assigned.
                if (deprivation.DeprivationMonthCount.HasValue)
                {
                    WordHelper.SetTemplate(
                        oWB, oApp, "DeprivationMonthes", deprivation.DeprivationMonthCount.ToString());
                }
                else
                {
                    WordHelper.SetTemplate(oWB, oApp, "DeprivationMonthes", string.Empty);
                }

                // Address.FullAddress is read directly, so Address must not be null.
                WordHelper.SetTemplate(
                    oWB, oApp, "PersonAddress", ReportHelper.RemoveCommas(person.Address.FullAddress, removeCommas));
                // Serie and number are joined by one space, and the number is not zero-padded
                // here, so serie S with number 42 prints "S 42".
                WordHelper.SetTemplate(
                    oWB,
                    oApp,
                    "CertificateSerieNum",
                    string.Concat(item.CertificateSerie, " ", item.CertificateNumber.ToString()));
                // The operation date of the passed operation is used as the certificate issue
                // date; when it is absent, the field is cleared.
                if (item.OperationDate.HasValue)
                {
                    WordHelper.SetTemplate(
                        oWB, oApp, "CertificateIssueDate", string.Format("{0:dd.MM.yyyy}", item.OperationDate));
                }
                else
                {
                    WordHelper.SetTemplate(oWB, oApp, "CertificateIssueDate", string.Empty);
                }

                // A null issuing inspectorate prints as an empty string instead of dereferencing
                // Name.
                WordHelper.SetTemplate(oWB, oApp, "CertificateIssued", inspectorateIssued != null ? inspectorateIssued.Name : string.Empty, 50, -1, true);
                // inspectorateName gets the same null guard and is then written through the
                // extended overload with argument 15.
                WordHelper.SetTemplate(oWB, oApp, "Inspectorate", inspectorateName != null ? inspectorateName : string.Empty, 15, -1, true);
                
                // DeliveryDate feeds ReturnUntilDate in dd.MM.yyyy format; an unset date clears
                // the field.
                if (deprivation.DeliveryDate.HasValue)
                {
                    WordHelper.SetTemplate(
                        oWB, oApp, "ReturnUntilDate", string.Format("{0:dd.MM.yyyy}", deprivation.DeliveryDate));
                }
                else
                {
                    WordHelper.SetTemplate(oWB, oApp, "ReturnUntilDate", string.Empty);
                }

                // Post and initials are written exactly as the caller passed them.
                WordHelper.SetTemplate(oWB, oApp, "Office", inspectorPost);
                WordHelper.SetTemplate(oWB, oApp, "InspectorName", inspectorInitialsName);
            }
            catch (Exception e)
            {
                if (!WordHelper.IsService)
                {
                    MdiManager.ShowMessage("Ошибка при печати уведомления о лишении", e);
                }
                else
                {
                    throw new Exception("Ошибка при печати уведомления о лишении. " + e.Message);
                }
            }
            finally
            {
                WordHelper.ReleaseWord(oApp, oWB);
            }
        }

        /// <summary>
        /// Печать уведомления о лишении для ГИБДД
        /// </summary>
        public static void PrintDeprivationNotificationGibdd(CommonCertificateOperation item, PhysicalPerson person, GibddDeprivation deprivation, Inspectorate inspectorateIssued, string inspectorPost, string inspectorInitialsName, string inspectorateName, bool removeCommas, string templatesType)
        {
            // Traffic-police variant of the deprivation notice. Compared with the person version
            // it repeats the name three times, takes the address from person.FullAddress with
            // length argument 100, and adds only the birth year. It also names the court order
            // field DecisionNumber and clears DateReceived.
            object oApp = null;
            object oWB = null;
            try
            {
                oApp = WordHelper.OpenWorkbook();
                oWB = WordHelper.GetDoc(PrintTypeConsts.PrintDeprivationNotificationGibdd, ref oApp);
                if (templatesType == "2" && oWB == null)
                {
                    if (WordHelper.IsService)
                    {
                        throw new Exception("Включена печать в Open Office. Не удалось загрузить шаблон!");
                    }

                    return;
                }

                WordHelper.SetTemplate(oWB, oApp, "FIO1", person.Fullname, 140, -1, true);
                WordHelper.SetTemplate(oWB, oApp, "FIO2", person.Fullname, 70, -1, true);
                WordHelper.SetTemplate(oWB, oApp, "FIO3", person.Fullname, 70, -1, true);

                WordHelper.SetTemplate(
                    oWB,
                    oApp,
                    "CertificateSerieNum",
                    string.Concat(item.CertificateSerie, " ", item.CertificateNumber.ToString()));
                if (item.OperationDate.HasValue)
                {
                    WordHelper.SetTemplate(
                        oWB, oApp, "CertificateIssueDate", string.Format("{0:dd.MM.yyyy}", item.OperationDate));
                }
                else
                {
                    WordHelper.SetTemplate(oWB, oApp, "CertificateIssueDate", string.Empty);
                }

                WordHelper.SetTemplate(oWB, oApp, "CertificateIssued", inspectorateIssued != null ? inspectorateIssued.Name : string.Empty, 50, -1, true);
                WordHelper.SetTemplate(oWB, oApp, "PersonAddress", ReportHelper.RemoveCommas(person.FullAddress, removeCommas), 100, -1, true);
                // Only the year of BirthDate is printed, as a full number; an unset date prints as
                // an empty string.
                WordHelper.SetTemplate(oWB, oApp, "PersonBirthYear", person.BirthDate.HasValue ? person.BirthDate.Value.Year.ToString() : string.Empty);
                WordHelper.SetTemplate(
                    oWB, oApp, "DecisionNumber", string.Format("{0}", deprivation.CourtOrderNumber));

                // Both branches produce the same text: Nullable<T>.ToString() returns an empty
                // string when no value is set, so an unset count prints empty either way.
                if (deprivation.DeprivationMonthCount.HasValue)
                {
                    WordHelper.SetTemplate(
                        oWB, oApp, "DeprivationMonthes", deprivation.DeprivationMonthCount.ToString());
                }
                else
                {
                    WordHelper.SetTemplate(oWB, oApp, "DeprivationMonthes", deprivation.DeprivationMonthCount.ToString());
                }

                if (deprivation.DeliveryDate.HasValue)
                {
                    WordHelper.SetTemplate(
                        oWB, oApp, "ReturnUntilDate", string.Format("{0:dd.MM.yyyy}", deprivation.DeliveryDate));
                }
                else
                {
                    WordHelper.SetTemplate(oWB, oApp, "ReturnUntilDate", string.Empty);
                }

                // inspectorateName is null-guarded here, and unlike the person notice it is
                // written without the extended overload arguments.
                WordHelper.SetTemplate(oWB, oApp, "Inspectorate", inspectorateName != null ? inspectorateName : string.Empty);
                // DateReceived is always written as an empty string here.
                WordHelper.SetTemplate(oWB, oApp, "DateReceived", string.Empty);
                WordHelper.SetTemplate(oWB, oApp, "Office", inspectorPost);
                WordHelper.SetTemplate(oWB, oApp, "InspectorName", inspectorInitialsName);
            }
            catch (Exception e)
            {
                if (!WordHelper.IsService)
                {
                    MdiManager.ShowMessage("Ошибка при печати уведомления о лишении", e);
                }
                else
                {
                    throw new Exception("Ошибка при печати уведомления о лишении." + e.Message);
                }
            }
            finally
            {
                WordHelper.ReleaseWord(oApp, oWB);
            }
        }

        /// <summary>
        /// Печать заявления на основе удостоверения
        /// </summary>
        /// <param name="itemView">Удостоверение которое будет обрабатываться</param>
        /// <param name="item">Операция связанная с удостоверением</param>
        /// <param name="inspectorPost">Должность инспектора</param>
        /// <param name="inspectorInitialsName">Фамилия Инетиалы инспектора</param>
        /// <param name="inspectorateAddress">Адрес подразделения</param>
        /// <param name="removeCommas">Убрать запятые? (для доставки)</param>
        public static void PrintDeclarationDeprivationCertificate(CertificateForPrintView itemView, CommonCertificateOperation item, string inspectorPost, string inspectorInitialsName, string inspectorateAddress, bool removeCommas, string templatesType)
        {
            // Fills a declaration tied to an existing certificate. This method has no try/finally,
            // so Word is released explicitly on the early-exit path and again as the last step.
            object oApp = WordHelper.OpenWorkbook();
            object oWB = WordHelper.GetDoc(PrintTypeConsts.PrintDeclarationDeprivationCertificate, ref oApp);
            if (templatesType == "2" && oWB == null)
            {
                // ReleaseWord runs before the throw or return because nothing else releases the
                // handles on this path.
                WordHelper.ReleaseWord(oApp, oWB);
                if (WordHelper.IsService)
                {
                    throw new Exception("Включена печать в Open Office. Не удалось загрузить шаблон!");
                }

                return;
            }

            // cert holds the serie-and-number text printed in both SER_NUM_CERTIFICATE fields; its
            // source depends on whether the view already carries a serie.
            String cert;
            if (String.IsNullOrEmpty(itemView.SerieCertificate))
            {
                // When the view has no serie, the operation's attached documents are searched. A
                // document of type Certificate is preferred, otherwise the first attached document
                // of any type is taken. With nothing attached, cert stays null. The chosen entry
                // must have SpecialDocument set, since SerieNumber is read from it.
                OperationSpecialDocument certificateDocument =
                    item.OperationSpecialDocument.FirstOrDefault(x => x.SpecialDocumentType_Id == PlatformSpecialDocumentTypeConsts.Certificate)
                    ?? item.OperationSpecialDocument.FirstOrDefault();
                cert = certificateDocument != null ? certificateDocument.SpecialDocument.SerieNumber : null;
            }
            else
            {
                // When the view has a serie, the number is zero-padded to six digits and joined
                // with one space, so serie S and number 42 give "S 000042".
                cert = itemView.SerieCertificate + " " + itemView.NumberCertificate.ToString().PadLeft(6, '0');
            }

            // The issue date falls back in order: the view's IssueDate, then the operation's
            // OperationDate, then a single space. ToShortDateString follows the current culture's
            // short date pattern.
            string issueDate = itemView.IssueDate != null
                                   ? itemView.IssueDate.Value.ToShortDateString()
                                   : item.OperationDate != null
                                         ? item.OperationDate.Value.ToShortDateString()
                                         : " ";

            // The declaration number is left as twelve spaces and the declaration date is the date
            // at print time, both for the fields ending in 1 and, below, for those ending in 2.
            WordHelper.SetTemplate(oWB, oApp, "NUMBER_ASSERTION1", "            ");
            WordHelper.SetTemplate(oWB, oApp, "DATE_ASSERTION1", DateTime.Now.ToShortDateString());
            WordHelper.SetTemplate(oWB, oApp, "PERSON_NAME1", itemView.PersonFullName);
            WordHelper.SetTemplate(oWB, oApp, "SER_NUM_CERTIFICATE1", cert);
            WordHelper.SetTemplate(oWB, oApp, "ISSUED_DATE1", issueDate);
            WordHelper.SetTemplate(oWB, oApp, "CATEGORIES1", itemView.CategoriesString);
            // Post and initials are joined by a long fixed run of spaces inside a single
            // placeholder value.
            WordHelper.SetTemplate(oWB, oApp, "INSPECTOR_FULL_NAME", inspectorPost + "                                          " + inspectorInitialsName);

            WordHelper.SetTemplate(oWB, oApp, "NUMBER_ASSERTION2", "            ");
            WordHelper.SetTemplate(oWB, oApp, "DATE_ASSERTION2", DateTime.Now.ToShortDateString());
            // Only the inspectorate address passes through RemoveCommas with the caller's flag;
            // names and dates are written as they are.
            WordHelper.SetTemplate(oWB, oApp, "INSPECTORATE_ADDRES", ReportHelper.RemoveCommas(inspectorateAddress, removeCommas));
            WordHelper.SetTemplate(oWB, oApp, "PERSON_NAME2", itemView.PersonFullName);
            WordHelper.SetTemplate(oWB, oApp, "SER_NUM_CERTIFICATE2", cert);
            WordHelper.SetTemplate(oWB, oApp, "ISSUED_DATE2", issueDate);
            // CATEGORIES2 takes the operation's CategoriesString, while CATEGORIES1 above takes
            // the view's.
            WordHelper.SetTemplate(oWB, oApp, "CATEGORIES2", item.CategoriesString);

            WordHelper.ReleaseWord(oApp, oWB);
        }

        /// <summary>
        /// Печать заявления на основе удостоверения
        /// </summary>
        /// <param name="item">Операция связанная с удостоверением</param>
        /// <param name="beforeCertificate">Операция выдачи удостоверения по операции на выходе</param>
        /// <param name="beforeCertificateInspectorateName">Название инспектора, первоначально выдавшего удостоверение</param>
        /// <param name="person">Персона</param>
        /// <param name="typeCertificate">Тип удостоверения</param>
        /// <param name="inspectorateShortPrintName">Полное короткое печатное название Подразделения</param>
        /// <param name="inspectorPost">Должность инспектора</param>
        /// <param name="inspectorInitialsName">Фамилия Инетиалы инспектора</param>
        /// <param name="removeCommas">Убрать запятые? (для доставки)</param>
        public static void PrintDeclaration(CommonCertificateOperation item, CommonCertificateOperation beforeCertificate, string beforeCertificateInspectorateName, PhysicalPerson person, TypeCertificate typeCertificate, string inspectorateShortPrintName, string inspectorPost, string inspectorInitialsName, bool removeCommas, string templatesType)
        {
            // Fills the general declaration for a certificate or temporary-certificate operation.
            // The steps are: applicant and identity document, dates and inspector, and the
            // conclusion text wrapped into three lines. Then come the submitted and education
            // documents, the previous-certificate block, the new-certificate block chosen by
            // typeCertificate, and the special notes. PrintDeclarationDaldenor and
            // PrintDeclarationThird repeat this sequence with other templates.
            object oApp = WordHelper.OpenWorkbook();
            object oWB = WordHelper.GetDoc(PrintTypeConsts.PrintDeclarationOnCertificate, ref oApp);
            if (templatesType == "2" && oWB == null)
            {
                // The handles are released before leaving because this method has no finally
                // block.
                WordHelper.ReleaseWord(oApp, oWB);
                if (WordHelper.IsService)
                {
                    throw new Exception("Включена печать в Open Office. Не удалось загрузить шаблон!");
                }

                return;
            }

            WordHelper.SetTemplate(oWB, oApp, "INSP_NAME", inspectorateShortPrintName);
            WordHelper.SetTemplate(oWB, oApp, "FULL_NAME", person.Fullname);
            WordHelper.SetTemplate(oWB, oApp, "BIRTHDAY", string.Format("{0:dd.MM.yyyy}", person.BirthDate));
            WordHelper.SetTemplate(oWB, oApp, "ADDRESS_BIRTH", ReportHelper.RemoveCommas(person.Birthplace, removeCommas));

            // The residence address is cut at a fixed 35 characters regardless of word boundaries.
            // A 50-character address puts characters 0 to 34 into ADDRESS_LIVE and the remaining
            // 15 into ADDRESS_LIVE2; one of 35 characters or fewer leaves ADDRESS_LIVE2 as a
            // single space. FullAddress must not be null, since Length is read directly.
            if (person.FullAddress.Length > 35)
            {
                WordHelper.SetTemplate(oWB, oApp, "ADDRESS_LIVE", ReportHelper.RemoveCommas(person.FullAddress.Substring(0, 35), removeCommas));
                WordHelper.SetTemplate(oWB, oApp, "ADDRESS_LIVE2", ReportHelper.RemoveCommas(person.FullAddress.Substring(35, person.FullAddress.Length - 35), removeCommas));
            }
            else
            {
                WordHelper.SetTemplate(oWB, oApp, "ADDRESS_LIVE", ReportHelper.RemoveCommas(person.FullAddress, removeCommas));
                WordHelper.SetTemplate(oWB, oApp, "ADDRESS_LIVE2", " ");
            }

            // Without an identity document number, both passport fields are written as single
            // spaces.
            if (person.IdentityDocumentNumber != null)
            {
                // Double spaces are collapsed once before splitting, so "12  34 567890" gives the
                // tokens "12", "34" and "567890". Replace works on non-overlapping pairs, so a run
                // of three spaces still leaves an empty token in the array.
                string[] docNumber = person.IdentityDocumentNumber.Replace("  ", " ").Split(' ');
                // For the PassportRF type, the first two tokens form the serie and the third is
                // the number, so the tokens above print as "12 34" and "567890". Missing tokens
                // are replaced by a space.
                if (person.IdentityDocumentType != null && person.IdentityDocumentType.Id == IdentityDocumentTypeConsts.PassportRF)
                {
                    WordHelper.SetTemplate(oWB, oApp, "PASSPORT_SERIE", docNumber[0] + " " + ((docNumber.Count() > 1) ? docNumber[1] : " "));
                    WordHelper.SetTemplate(oWB, oApp, "PASSPORT_NUM", (docNumber.Count() > 2) ? docNumber[2] : " ");
                }
                else
                {
                    // Any other document type takes the first token as serie and the second as
                    // number, so "AB 123" prints "AB" and "123"; further tokens are dropped.
                    WordHelper.SetTemplate(oWB, oApp, "PASSPORT_SERIE", docNumber[0]);
                    WordHelper.SetTemplate(
                        oWB, oApp, "PASSPORT_NUM", (docNumber.Count() > 1) ? docNumber[1] : " ");
                }
            }
            else
            {
                WordHelper.SetTemplate(oWB, oApp, "PASSPORT_SERIE", " ");
                WordHelper.SetTemplate(oWB, oApp, "PASSPORT_NUM", " ");
            }

            // Issuer and issue date are joined with a space between them, and each is replaced by
            // a single space when missing, so a document with neither prints as three spaces.
            string issue = string.Concat(
                person.IdentityDocumentIssued != null ? person.IdentityDocumentIssued : " ",
                " ",
                person.IdentityDocumentIssueDate.HasValue
                    ? string.Format("выдан {0:dd.MM.yyyy}", person.IdentityDocumentIssueDate)
                    : " ");
            WordHelper.SetTemplate(oWB, oApp, "PASSPORT_KEM_DATE", issue);
            WordHelper.SetTemplate(oWB, oApp, "ISSUE_REASON", item.ReasonIssued);
            // OperationDate.Value is read for every month name, so the operation must carry a
            // date; without one, InvalidOperationException reaches the caller. The same day, month
            // and four-digit year go into four groups: the placeholders without a suffix and those
            // ending in 1, 2 and 3.
            WordHelper.SetTemplate(oWB, oApp, "Day", string.Format("{0:dd}", item.OperationDate));
            WordHelper.SetTemplate(oWB, oApp, "Month", StringMonth.GetStringMonth(item.OperationDate.Value.Month)); 
            WordHelper.SetTemplate(oWB, oApp, "Year", string.Format("{0:yyyy}", item.OperationDate));
            WordHelper.SetTemplate(oWB, oApp, "Day1", string.Format("{0:dd}", item.OperationDate));
            WordHelper.SetTemplate(oWB, oApp, "Month1", StringMonth.GetStringMonth(item.OperationDate.Value.Month));
            WordHelper.SetTemplate(oWB, oApp, "Year1", string.Format("{0:yyyy}", item.OperationDate));
            // INSPECTOR and INSPECTOR1 both receive the post and initials joined by one space;
            // string.Format with "{0}" returns that string unchanged.
            WordHelper.SetTemplate(oWB, oApp, "INSPECTOR", string.Format("{0}", inspectorPost + " " + inspectorInitialsName));
            WordHelper.SetTemplate(oWB, oApp, "Day2", string.Format("{0:dd}", item.OperationDate));
            WordHelper.SetTemplate(oWB, oApp, "Month2", StringMonth.GetStringMonth(item.OperationDate.Value.Month));
            WordHelper.SetTemplate(oWB, oApp, "Year2", string.Format("{0:yyyy}", item.OperationDate));
            WordHelper.SetTemplate(oWB, oApp, "Day3", string.Format("{0:dd}", item.OperationDate));
            WordHelper.SetTemplate(oWB, oApp, "Month3", StringMonth.GetStringMonth(item.OperationDate.Value.Month));
            WordHelper.SetTemplate(oWB, oApp, "Year3", string.Format("{0:yyyy}", item.OperationDate));
            WordHelper.SetTemplate(oWB, oApp, "INSPECTOR1", string.Format("{0}", inspectorPost + " " + inspectorInitialsName));

            // CertificateFinally is wrapped into up to three printed lines of about 72 characters,
            // breaking at the last space before character 72. Each line defaults to a single
            // space, so a null or empty text prints as three single-space lines.
            string certificateFinally1 = " ", certificateFinally2 = " ", certificateFinally3 = " ";
            if (item.CertificateFinally != null)
            {
                // Texts of 1 to 72 characters fit on the first line unchanged.
                if (item.CertificateFinally.Length >= 1 && item.CertificateFinally.Length <= 72)
                {
                    certificateFinally1 = item.CertificateFinally;
                }
                else if (item.CertificateFinally.Length >= 73 && item.CertificateFinally.Length <= 144)
                {
                    // For 73 to 144 characters, the first 72 are cut at their last space p. The
                    // part from p to 72, space included, is carried to the start of line two,
                    // followed by everything from index 72. With length 100 and p = 65, line one
                    // has 65 characters and line two has 7 + 28 = 35, starting with a space. With
                    // no space, line one keeps 72 characters.
                    certificateFinally1 = item.CertificateFinally.Substring(0, 72);
                    string substr = string.Empty;
                    if (certificateFinally1.LastIndexOf(" ") != -1)
                    {
                        // substr starts at the space itself, so the carried fragment keeps its
                        // leading blank.
                        substr = certificateFinally1.Substring(certificateFinally1.LastIndexOf(" "), 72 - certificateFinally1.LastIndexOf(" "));
                    }

                    certificateFinally1 = certificateFinally1.Substring(0, certificateFinally1.LastIndexOf(" ") != -1 ? certificateFinally1.LastIndexOf(" ") : 72);

                    // Line two has no length limit in this branch; it is at most 72 + (72 - p)
                    // characters long.
                    certificateFinally2 = substr
                                          + item.CertificateFinally.Substring(72, item.CertificateFinally.Length - 72);
                }
                else if (item.CertificateFinally.Length >= 145)
                {
                    // From 145 characters, line one is built the same way. Line two is formed from
                    // the carried part plus enough characters from index 72 to make exactly 72,
                    // then cut at its own last space q, with the remainder carried onto line
                    // three.
                    certificateFinally1 = item.CertificateFinally.Substring(0, 72);
                    string substr = string.Empty;
                    if (certificateFinally1.LastIndexOf(" ") != -1)
                    {
                        substr = certificateFinally1.Substring(
                            certificateFinally1.LastIndexOf(" "),
                            72 - certificateFinally1.LastIndexOf(" "));
                    }

                    certificateFinally1 = certificateFinally1.Substring(
                        0,
                        certificateFinally1.LastIndexOf(" ") != -1 ? certificateFinally1.LastIndexOf(" ") : 72);

                    // 72 - substr.Length characters are taken so that the carried part plus the
                    // new text is exactly 72 characters, covering the source from p up to index 72
                    // + p.
                    certificateFinally2 = substr + item.CertificateFinally.Substring(72, 72 - substr.Length);

                    string substr1 = string.Empty;
                    if (certificateFinally2.LastIndexOf(" ") != -1)
                    {
                        substr1 = certificateFinally2
                            .Substring(certificateFinally2.LastIndexOf(" "), certificateFinally2.Length - certificateFinally2.LastIndexOf(" "));
                    }

                    certificateFinally2 = certificateFinally2.Substring(0, certificateFinally2.LastIndexOf(" ") != -1 ? certificateFinally2.LastIndexOf(" ") : 72);
                    // Line three starts at index line1 + line2 + substr1, that is p + q + (72 - q)
                    // = 72 + p, right after the text already placed in line two, with substr1 put
                    // before it. With length 200, p = 65 and q = 60, line two covers source 65 to
                    // 124 and line three is the 75 characters from 125 on; line three has no
                    // length limit.
                    certificateFinally3 = substr1 + item.CertificateFinally.Substring(certificateFinally1.Length + certificateFinally2.Length + substr1.Length, item.CertificateFinally.Length - certificateFinally1.Length - certificateFinally2.Length - substr1.Length);
                }
            }

            // Both branches write the same three values, so whether the operation is a temporary
            // issue does not change this output.
            if (item is TempCertificateIssueOperation)
            {
                WordHelper.SetTemplate(oWB, oApp, "CertificateFinally1", string.Format("{0}", certificateFinally1));
                WordHelper.SetTemplate(oWB, oApp, "CertificateFinally2", string.Format("{0}", certificateFinally2));
                WordHelper.SetTemplate(oWB, oApp, "CertificateFinally3", string.Format("{0}", certificateFinally3));
            }
            else
            {
                WordHelper.SetTemplate(oWB, oApp, "CertificateFinally1", string.Format("{0}", certificateFinally1));
                WordHelper.SetTemplate(oWB, oApp, "CertificateFinally2", string.Format("{0}", certificateFinally2));
                WordHelper.SetTemplate(oWB, oApp, "CertificateFinally3", string.Format("{0}", certificateFinally3));
            }

            // Submitted documents are joined into one string. The first is "type number, выдан
            // issuer от date", and each later one is appended after a comma with no space. Two
            // documents A 1 and B 2 give "A 1, выдан X от d1,B 2, выдан Y от d2"; with none,
            // DOCUMENT gets a single space.
            string document = string.Empty;
            foreach (SubmittedDocument submittedDocument in item.SubmittedDocument)
            {
                if (string.IsNullOrEmpty(document))
                {
                    document = string.Format(
                        "{0} {1}, выдан {2} от {3:dd.MM.yyyy}",
                        submittedDocument.SubmittedDocumentTypeName,
                        submittedDocument.Number,
                        submittedDocument.Issued,
                        submittedDocument.IssueDate);
                }
                else
                {
                    document = string.Format(
                        "{0},{1} {2}, выдан {3} от {4:dd.MM.yyyy}",
                        document,
                        submittedDocument.SubmittedDocumentTypeName,
                        submittedDocument.Number,
                        submittedDocument.Issued,
                        submittedDocument.IssueDate);
                }
            }

            WordHelper.SetTemplate(oWB, oApp, "DOCUMENT", !string.IsNullOrEmpty(document) ? document : " ");

            // The medical certificate line joins number, issuer and a dd.MM.yyyy date behind a
            // fixed prefix; null parts print as nothing, leaving only the spaces between them.
            WordHelper.SetTemplate(
                oWB,
                oApp,
                "REASON",
                string.Format(
                    "Мед.сп.:№ {0} {1} {2:dd.MM.yyyy}",
                    item.MedicalCertificateNumber,
                    item.MedicalCertificateIssued,
                    item.MedicalCertificateIssueDate));

            // REASON2 stays a single space unless the operation is a CertificateIssueOperation
            // with linked education documents.
            string reason2 = " ";
            if (item is CertificateIssueOperation)
            {
                // The prefix is added only when at least one education document is linked, so an
                // issue operation without any still prints a single space.
                if (((CertificateIssueOperation)item).EducationDocumentCertificateIssueOperation.Count() > 0)
                {
                    reason2 = "Док. об обуч.:";
                }

                foreach (EducationDocumentCertificateIssueOperation educationDoc in ((CertificateIssueOperation)item).EducationDocumentCertificateIssueOperation)
                {
                    // Each education document appends "number,Категории: categories,issuer,date;"
                    // with no separating spaces, so several documents follow one another after the
                    // prefix, each closed by a semicolon.
                    reason2 = reason2 + educationDoc.EducationDocument.Number + ",Категории: " + educationDoc.EducationDocument.Categories + "," + educationDoc.EducationDocument.Issued + "," + String.Format("{0:dd.MM.yyyy}", educationDoc.EducationDocument.IssueDate) + ";";
                }
            }

            WordHelper.SetTemplate(oWB, oApp, "REASON2", reason2);

            // The previous-certificate block comes from the separate beforeCertificate operation
            // when one is given.
            if (beforeCertificate != null)
            {
                // FirstOrDefault checks that a document other than the laminating bag exists
                // before Single reads it. Single still throws InvalidOperationException if two or
                // more such documents are attached, so the previous operation must carry exactly
                // one.
                if (
                    beforeCertificate.OperationSpecialDocument.FirstOrDefault(
                        x => x.SpecialDocumentType_Id != PlatformSpecialDocumentTypeConsts.LaminatingBag) != null)
                {
                    WordHelper.SetTemplate(
                        oWB,
                        oApp,
                        "BeforeUdosType",
                        beforeCertificate.OperationSpecialDocument.Single(
                            x => x.SpecialDocumentType_Id != PlatformSpecialDocumentTypeConsts.LaminatingBag)
                        .SpecialDocument.SpecialDocumentBlock.Subtype.Name);
                }
                else
                {
                    WordHelper.SetTemplate(oWB, oApp, "BeforeUdosType", " ");
                }

                // The previous number is zero-padded to six digits, as in the new-certificate
                // fields.
                WordHelper.SetTemplate(
                    oWB, oApp, "BeforeUdosNum", beforeCertificate.CertificateNumber.ToString().PadLeft(6, '0'));
                WordHelper.SetTemplate(oWB, oApp, "BeforeUdosSer", beforeCertificate.CertificateSerie);
                WordHelper.SetTemplate(oWB, oApp, "BeforeCategories", beforeCertificate.CategoriesString);

                // BefoInspectorateGave is written only when the previous operation has an
                // Inspector; otherwise this branch leaves that placeholder untouched. The text is
                // the inspectorate name given by the caller, followed by " выдано" and the
                // operation date.
                if (beforeCertificate.Inspector != null)
                {
                    WordHelper.SetTemplate(
                        oWB,
                        oApp,
                        "BefoInspectorateGave",
                        string.Concat(beforeCertificateInspectorateName, string.Format(" выдано {0:dd.MM.yyyy}", beforeCertificate.OperationDate)));
                }
            }
            else
            {
                // Without a previous operation, an issue operation of type 11 supplies the
                // previous certificate's subtype, number, serie, categories, issuer and issue date
                // from its own Before properties. Every other operation gets single spaces in all
                // five fields.
                if (
                    item.OperationType_Id == 11
                    && item is CertificateIssueOperation)
                {
                    var oper = (CertificateIssueOperation)item;

                    WordHelper.SetTemplate(
                        oWB,
                        oApp,
                        "BeforeUdosType",
                        oper.SubtypeCertificateBefore != null ? oper.SubtypeCertificateBefore.Name : " ");

                    // A missing previous number prints as a space; otherwise it is zero-padded to
                    // six digits.
                    WordHelper.SetTemplate(
                        oWB,
                        oApp,
                        "BeforeUdosNum",
                        oper.NumberCertificateBefore.HasValue
                            ? oper.NumberCertificateBefore.ToString().PadLeft(6, '0')
                            : " ");
                    WordHelper.SetTemplate(oWB, oApp, "BeforeUdosSer", oper.SerieCertificateBefore);
                    WordHelper.SetTemplate(oWB, oApp, "BeforeCategories", oper.CategoryCertificateBefore);

                    WordHelper.SetTemplate(
                        oWB,
                        oApp,
                        "BefoInspectorateGave",
                        string.Concat(oper.IssueCertificateBefore, string.Format(" выдано {0:dd.MM.yyyy}", oper.IssueDateCertificateBefore)));
                }
                else
                {
                    WordHelper.SetTemplate(oWB, oApp, "BeforeUdosType", " ");
                    WordHelper.SetTemplate(oWB, oApp, "BeforeUdosNum", " ");
                    WordHelper.SetTemplate(oWB, oApp, "BeforeUdosSer", " ");
                    WordHelper.SetTemplate(oWB, oApp, "BeforeCategories", " ");
                    WordHelper.SetTemplate(oWB, oApp, "BefoInspectorateGave", " ");
                }
            }

            // typeCertificate decides which of two blocks receives the new document's serie,
            // number and categories; the other block is blanked with single spaces.
            if (typeCertificate == TypeCertificate.Certificate)
            {
                // Single requires exactly one attached document that is not a laminating bag; zero
                // or several throw InvalidOperationException. The serie comes from the document's
                // block, and the number from the document itself, zero-padded to six digits.
                WordHelper.SetTemplate(
                    oWB,
                    oApp,
                    "UDOS_SERIE",
                    item.OperationSpecialDocument.Single(
                        x => x.SpecialDocumentType_Id != PlatformSpecialDocumentTypeConsts.LaminatingBag)
                    .SpecialDocument.SpecialDocumentBlock.Serie);
                WordHelper.SetTemplate(
                    oWB,
                    oApp,
                    "UDOS_NUM",
                    item.OperationSpecialDocument.Single(
                        x => x.SpecialDocumentType_Id != PlatformSpecialDocumentTypeConsts.LaminatingBag)
                    .SpecialDocument.Number.ToString().PadLeft(6, '0'));
                WordHelper.SetTemplate(oWB, oApp, "CATEGORY", item.CategoriesString);
                WordHelper.SetTemplate(oWB, oApp, "UDOS_TEMP_SERIE", " ");
                WordHelper.SetTemplate(oWB, oApp, "UDOS_TEMP_NUM", " ");
                WordHelper.SetTemplate(oWB, oApp, "UDOS_TEMP_CATEGORY", " ");
            }
            else
            {
                WordHelper.SetTemplate(
                    oWB,
                    oApp,
                    "UDOS_TEMP_SERIE",
                    item.OperationSpecialDocument.Single(
                        x => x.SpecialDocumentType_Id != PlatformSpecialDocumentTypeConsts.LaminatingBag)
                    .SpecialDocument.SpecialDocumentBlock.Serie);
                WordHelper.SetTemplate(
                    oWB,
                    oApp,
                    "UDOS_TEMP_NUM",
                    item.OperationSpecialDocument.Single(
                        x => x.SpecialDocumentType_Id != PlatformSpecialDocumentTypeConsts.LaminatingBag)
                    .SpecialDocument.Number.ToString().PadLeft(6, '0'));
                WordHelper.SetTemplate(oWB, oApp, "UDOS_TEMP_CATEGORY", item.CategoriesString);
                WordHelper.SetTemplate(oWB, oApp, "UDOS_SERIE", " ");
                WordHelper.SetTemplate(oWB, oApp, "UDOS_NUM", " ");
                WordHelper.SetTemplate(oWB, oApp, "CATEGORY", " ");
            }

            // TEMP_SERIE and TEMP_NUM are blank in this declaration whatever the certificate type.
            WordHelper.SetTemplate(oWB, oApp, "TEMP_SERIE", " ");
            WordHelper.SetTemplate(oWB, oApp, "TEMP_NUM", " ");
            WordHelper.SetTemplate(oWB, oApp, "SPEC_INDICATOR", item.SpecialNotes);

            WordHelper.ReleaseWord(oApp, oWB);
        }

        /// <summary>
        /// Печать заявления на основе удостоверения (Только для Белгорода)
        /// </summary>
        /// <param name="item">Операция связанная с удостоверением</param>
        /// <param name="beforeCertificate">Операция выдачи удостоверения по операции на выходе</param>
        /// <param name="beforeCertificateInspectorateName">Название инспектора, первоначально выдавшего удостоверение</param>
        /// <param name="person">Персона</param>
        /// <param name="typeCertificate">Тип удостоверения</param>
        /// <param name="inspectorateShortPrintName">Полное короткое печатное название Подразделения</param>
        /// <param name="inspectorPost">Должность инспектора</param>
        /// <param name="inspectorInitialsName">Фамилия Инетиалы инспектора</param>
        /// <param name="removeCommas">Убрать запятые? (для доставки)</param>
        public static void PrintDeclarationDaldenor(CommonCertificateOperation item, CommonCertificateOperation beforeCertificate, string beforeCertificateInspectorateName, PhysicalPerson person, TypeCertificate typeCertificate, string inspectorateShortPrintName, string inspectorPost, string inspectorInitialsName, bool removeCommas, string templatesType)
        {
            // Regional variant of PrintDeclaration with its own template. The data and rules are
            // the same: the 35-character address cut, passport splitting, three-line conclusion
            // wrapping, and the previous and new certificate blocks. The difference is that the
            // inspector's post and initials go into separate placeholders instead of one combined
            // string.
            object oApp = WordHelper.OpenWorkbook();
            object oWB = WordHelper.GetDoc(PrintTypeConsts.PrintDeclarationOnCertificateDaldenor, ref oApp);
            if (templatesType == "2" && oWB == null)
            {
                // As in PrintDeclaration, the handles are released here because the method has no
                // finally block.
                WordHelper.ReleaseWord(oApp, oWB);
                if (WordHelper.IsService)
                {
                    throw new Exception("Включена печать в Open Office. Не удалось загрузить шаблон!");
                }

                return;
            }

            WordHelper.SetTemplate(oWB, oApp, "INSP_NAME", inspectorateShortPrintName);
            WordHelper.SetTemplate(oWB, oApp, "FULL_NAME", person.Fullname);
            WordHelper.SetTemplate(oWB, oApp, "BIRTHDAY", string.Format("{0:dd.MM.yyyy}", person.BirthDate));
            WordHelper.SetTemplate(oWB, oApp, "ADDRESS_BIRTH", ReportHelper.RemoveCommas(person.Birthplace, removeCommas));

            // Same hard 35-character split of the residence address as in PrintDeclaration;
            // FullAddress must not be null.
            if (person.FullAddress.Length > 35)
            {
                WordHelper.SetTemplate(oWB, oApp, "ADDRESS_LIVE", ReportHelper.RemoveCommas(person.FullAddress.Substring(0, 35), removeCommas));
                WordHelper.SetTemplate(oWB, oApp, "ADDRESS_LIVE2", ReportHelper.RemoveCommas(person.FullAddress.Substring(35, person.FullAddress.Length - 35), removeCommas));
            }
            else
            {
                WordHelper.SetTemplate(oWB, oApp, "ADDRESS_LIVE", ReportHelper.RemoveCommas(person.FullAddress, removeCommas));
                WordHelper.SetTemplate(oWB, oApp, "ADDRESS_LIVE2", " ");
            }

            if (person.IdentityDocumentNumber != null)
            {
                // Identity-document tokens are split as in PrintDeclaration: PassportRF uses three
                // tokens for serie and number, and other types use two.
                string[] docNumber = person.IdentityDocumentNumber.Replace("  ", " ").Split(' ');
                if (person.IdentityDocumentType != null && person.IdentityDocumentType.Id == IdentityDocumentTypeConsts.PassportRF)
                {
                    WordHelper.SetTemplate(oWB, oApp, "PASSPORT_SERIE", docNumber[0] + " " + ((docNumber.Count() > 1) ? docNumber[1] : " "));
                    WordHelper.SetTemplate(oWB, oApp, "PASSPORT_NUM", (docNumber.Count() > 2) ? docNumber[2] : " ");
                }
                else
                {
                    WordHelper.SetTemplate(oWB, oApp, "PASSPORT_SERIE", docNumber[0]);
                    WordHelper.SetTemplate(
                        oWB, oApp, "PASSPORT_NUM", (docNumber.Count() > 1) ? docNumber[1] : " ");
                }
            }
            else
            {
                WordHelper.SetTemplate(oWB, oApp, "PASSPORT_SERIE", " ");
                WordHelper.SetTemplate(oWB, oApp, "PASSPORT_NUM", " ");
            }

            string issue = string.Concat(
                person.IdentityDocumentIssued != null ? person.IdentityDocumentIssued : " ",
                " ",
                person.IdentityDocumentIssueDate.HasValue
                    ? string.Format("выдан {0:dd.MM.yyyy}", person.IdentityDocumentIssueDate)
                    : " ");
            WordHelper.SetTemplate(oWB, oApp, "PASSPORT_KEM_DATE", issue);
            WordHelper.SetTemplate(oWB, oApp, "ISSUE_REASON", item.ReasonIssued);
            WordHelper.SetTemplate(oWB, oApp, "Day", string.Format("{0:dd}", item.OperationDate));
            WordHelper.SetTemplate(oWB, oApp, "Month", StringMonth.GetStringMonth(item.OperationDate.Value.Month));
            WordHelper.SetTemplate(oWB, oApp, "Year", string.Format("{0:yyyy}", item.OperationDate));
            WordHelper.SetTemplate(oWB, oApp, "Day1", string.Format("{0:dd}", item.OperationDate));
            WordHelper.SetTemplate(oWB, oApp, "Month1", StringMonth.GetStringMonth(item.OperationDate.Value.Month));
            WordHelper.SetTemplate(oWB, oApp, "Year1", string.Format("{0:yyyy}", item.OperationDate));
            // The post goes to INSPECTOR and the initials to INSPECTOR_FIO; INSPECTOR1 and
            // INSPECTOR1_FIO below repeat the pair.
            WordHelper.SetTemplate(oWB, oApp, "INSPECTOR", inspectorPost);
            WordHelper.SetTemplate(oWB, oApp, "INSPECTOR_FIO", inspectorInitialsName);
            WordHelper.SetTemplate(oWB, oApp, "Day2", string.Format("{0:dd}", item.OperationDate));
            WordHelper.SetTemplate(oWB, oApp, "Month2", StringMonth.GetStringMonth(item.OperationDate.Value.Month));
            WordHelper.SetTemplate(oWB, oApp, "Year2", string.Format("{0:yyyy}", item.OperationDate));
            WordHelper.SetTemplate(oWB, oApp, "Day3", string.Format("{0:dd}", item.OperationDate));
            WordHelper.SetTemplate(oWB, oApp, "Month3", StringMonth.GetStringMonth(item.OperationDate.Value.Month));
            WordHelper.SetTemplate(oWB, oApp, "Year3", string.Format("{0:yyyy}", item.OperationDate));
            WordHelper.SetTemplate(oWB, oApp, "INSPECTOR1", inspectorPost);
            WordHelper.SetTemplate(oWB, oApp, "INSPECTOR1_FIO", inspectorInitialsName);

            // Conclusion wrapping is identical to PrintDeclaration. Lines break at the last space
            // before character 72, and a text of 145 characters or more gets a third line that
            // starts at source index 72 + p.
            string certificateFinally1 = " ", certificateFinally2 = " ", certificateFinally3 = " ";
            if (item.CertificateFinally != null)
            {
                if (item.CertificateFinally.Length >= 1 && item.CertificateFinally.Length <= 72)
                {
                    certificateFinally1 = item.CertificateFinally;
                }
                else if (item.CertificateFinally.Length >= 73 && item.CertificateFinally.Length <= 144)
                {
                    certificateFinally1 = item.CertificateFinally.Substring(0, 72);
                    string substr = string.Empty;
                    if (certificateFinally1.LastIndexOf(" ") != -1)
                    {
                        substr = certificateFinally1.Substring(certificateFinally1.LastIndexOf(" "), 72 - certificateFinally1.LastIndexOf(" "));
                    }

                    certificateFinally1 = certificateFinally1.Substring(0, certificateFinally1.LastIndexOf(" ") != -1 ? certificateFinally1.LastIndexOf(" ") : 72);

                    certificateFinally2 = substr
                                          + item.CertificateFinally.Substring(72, item.CertificateFinally.Length - 72);
                }
                else if (item.CertificateFinally.Length >= 145)
                {
                    certificateFinally1 = item.CertificateFinally.Substring(0, 72);
                    string substr = string.Empty;
                    if (certificateFinally1.LastIndexOf(" ") != -1)
                    {
                        substr = certificateFinally1.Substring(
                            certificateFinally1.LastIndexOf(" "),
                            72 - certificateFinally1.LastIndexOf(" "));
                    }

                    certificateFinally1 = certificateFinally1.Substring(
                        0,
                        certificateFinally1.LastIndexOf(" ") != -1 ? certificateFinally1.LastIndexOf(" ") : 72);

                    certificateFinally2 = substr + item.CertificateFinally.Substring(72, 72 - substr.Length);

                    string substr1 = string.Empty;
                    if (certificateFinally2.LastIndexOf(" ") != -1)
                    {
                        substr1 = certificateFinally2
                            .Substring(certificateFinally2.LastIndexOf(" "), certificateFinally2.Length - certificateFinally2.LastIndexOf(" "));
                    }

                    certificateFinally2 = certificateFinally2.Substring(0, certificateFinally2.LastIndexOf(" ") != -1 ? certificateFinally2.LastIndexOf(" ") : 72);
                    certificateFinally3 = substr1 + item.CertificateFinally.Substring(certificateFinally1.Length + certificateFinally2.Length + substr1.Length, item.CertificateFinally.Length - certificateFinally1.Length - certificateFinally2.Length - substr1.Length);
                }
            }

            // As in PrintDeclaration, both branches print the same three lines.
            if (item is TempCertificateIssueOperation)
            {
                WordHelper.SetTemplate(oWB, oApp, "CertificateFinally1", string.Format("{0}", certificateFinally1));
                WordHelper.SetTemplate(oWB, oApp, "CertificateFinally2", string.Format("{0}", certificateFinally2));
                WordHelper.SetTemplate(oWB, oApp, "CertificateFinally3", string.Format("{0}", certificateFinally3));
            }
            else
            {
                WordHelper.SetTemplate(oWB, oApp, "CertificateFinally1", string.Format("{0}", certificateFinally1));
                WordHelper.SetTemplate(oWB, oApp, "CertificateFinally2", string.Format("{0}", certificateFinally2));
                WordHelper.SetTemplate(oWB, oApp, "CertificateFinally3", string.Format("{0}", certificateFinally3));
            }

            string document = string.Empty;
            // Submitted documents are joined with commas and no spaces between entries; with none,
            // DOCUMENT gets a single space.
            foreach (SubmittedDocument submittedDocument in item.SubmittedDocument)
            {
                if (string.IsNullOrEmpty(document))
                {
                    document = string.Format(
                        "{0} {1}, выдан {2} от {3:dd.MM.yyyy}",
                        submittedDocument.SubmittedDocumentTypeName,
                        submittedDocument.Number,
                        submittedDocument.Issued,
                        submittedDocument.IssueDate);
                }
                else
                {
                    document = string.Format(
                        "{0},{1} {2}, выдан {3} от {4:dd.MM.yyyy}",
                        document,
                        submittedDocument.SubmittedDocumentTypeName,
                        submittedDocument.Number,
                        submittedDocument.Issued,
                        submittedDocument.IssueDate);
                }
            }

            WordHelper.SetTemplate(oWB, oApp, "DOCUMENT", !string.IsNullOrEmpty(document) ? document : " ");

            WordHelper.SetTemplate(
                oWB,
                oApp,
                "REASON",
                string.Format(
                    "Мед.сп.:№ {0} {1} {2:dd.MM.yyyy}",
                    item.MedicalCertificateNumber,
                    item.MedicalCertificateIssued,
                    item.MedicalCertificateIssueDate));

            string reason2 = " ";
            if (item is CertificateIssueOperation)
            {
                if (((CertificateIssueOperation)item).EducationDocumentCertificateIssueOperation.Count() > 0)
                {
                    reason2 = "Док. об обуч.:";
                }

                foreach (EducationDocumentCertificateIssueOperation educationDoc in ((CertificateIssueOperation)item).EducationDocumentCertificateIssueOperation)
                {
                    reason2 = reason2 + educationDoc.EducationDocument.Number + ",Категории: " + educationDoc.EducationDocument.Categories + "," + educationDoc.EducationDocument.Issued + "," + String.Format("{0:dd.MM.yyyy}", educationDoc.EducationDocument.IssueDate) + ";";
                }
            }

            WordHelper.SetTemplate(oWB, oApp, "REASON2", reason2);

            // Previous-certificate block: it is taken from beforeCertificate when given, otherwise
            // from an issue operation of type 11, otherwise all five fields are blank.
            if (beforeCertificate != null)
            {
                if (
                    beforeCertificate.OperationSpecialDocument.FirstOrDefault(
                        x => x.SpecialDocumentType_Id != PlatformSpecialDocumentTypeConsts.LaminatingBag) != null)
                {
                    WordHelper.SetTemplate(
                        oWB,
                        oApp,
                        "BeforeUdosType",
                        beforeCertificate.OperationSpecialDocument.Single(
                            x => x.SpecialDocumentType_Id != PlatformSpecialDocumentTypeConsts.LaminatingBag)
                        .SpecialDocument.SpecialDocumentBlock.Subtype.Name);
                }
                else
                {
                    WordHelper.SetTemplate(oWB, oApp, "BeforeUdosType", " ");
                }

                WordHelper.SetTemplate(
                    oWB, oApp, "BeforeUdosNum", beforeCertificate.CertificateNumber.ToString().PadLeft(6, '0'));
                WordHelper.SetTemplate(oWB, oApp, "BeforeUdosSer", beforeCertificate.CertificateSerie);
                WordHelper.SetTemplate(oWB, oApp, "BeforeCategories", beforeCertificate.CategoriesString);

                if (beforeCertificate.Inspector != null)
                {
                    WordHelper.SetTemplate(
                        oWB,
                        oApp,
                        "BefoInspectorateGave",
                        string.Concat(beforeCertificateInspectorateName, string.Format(" выдано {0:dd.MM.yyyy}", beforeCertificate.OperationDate)));
                }
            }
            else
            {
                if (
                    item.OperationType_Id == 11
                    && item is CertificateIssueOperation)
                {
                    var oper = (CertificateIssueOperation)item;

                    WordHelper.SetTemplate(
                        oWB,
                        oApp,
                        "BeforeUdosType",
                        oper.SubtypeCertificateBefore != null ? oper.SubtypeCertificateBefore.Name : " ");

                    WordHelper.SetTemplate(
                        oWB,
                        oApp,
                        "BeforeUdosNum",
                        oper.NumberCertificateBefore.HasValue
                            ? oper.NumberCertificateBefore.ToString().PadLeft(6, '0')
                            : " ");
                    WordHelper.SetTemplate(oWB, oApp, "BeforeUdosSer", oper.SerieCertificateBefore);
                    WordHelper.SetTemplate(oWB, oApp, "BeforeCategories", oper.CategoryCertificateBefore);

                    WordHelper.SetTemplate(
                        oWB,
                        oApp,
                        "BefoInspectorateGave",
                        string.Concat(oper.IssueCertificateBefore, string.Format(" выдано {0:dd.MM.yyyy}", oper.IssueDateCertificateBefore)));
                }
                else
                {
                    WordHelper.SetTemplate(oWB, oApp, "BeforeUdosType", " ");
                    WordHelper.SetTemplate(oWB, oApp, "BeforeUdosNum", " ");
                    WordHelper.SetTemplate(oWB, oApp, "BeforeUdosSer", " ");
                    WordHelper.SetTemplate(oWB, oApp, "BeforeCategories", " ");
                    WordHelper.SetTemplate(oWB, oApp, "BefoInspectorateGave", " ");
                }
            }

            // The new document goes into the regular or the temporary block according to
            // typeCertificate; Single again needs exactly one document that is not a laminating
            // bag.
            if (typeCertificate == TypeCertificate.Certificate)
            {
                WordHelper.SetTemplate(
                    oWB,
                    oApp,
                    "UDOS_SERIE",
                    item.OperationSpecialDocument.Single(
                        x => x.SpecialDocumentType_Id != PlatformSpecialDocumentTypeConsts.LaminatingBag)
                    .SpecialDocument.SpecialDocumentBlock.Serie);
                WordHelper.SetTemplate(
                    oWB,
                    oApp,
                    "UDOS_NUM",
                    item.OperationSpecialDocument.Single(
                        x => x.SpecialDocumentType_Id != PlatformSpecialDocumentTypeConsts.LaminatingBag)
                    .SpecialDocument.Number.ToString().PadLeft(6, '0'));
                WordHelper.SetTemplate(oWB, oApp, "CATEGORY", item.CategoriesString);
                WordHelper.SetTemplate(oWB, oApp, "UDOS_TEMP_SERIE", " ");
                WordHelper.SetTemplate(oWB, oApp, "UDOS_TEMP_NUM", " ");
                WordHelper.SetTemplate(oWB, oApp, "UDOS_TEMP_CATEGORY", " ");
            }
            else
            {
                WordHelper.SetTemplate(
                    oWB,
                    oApp,
                    "UDOS_TEMP_SERIE",
                    item.OperationSpecialDocument.Single(
                        x => x.SpecialDocumentType_Id != PlatformSpecialDocumentTypeConsts.LaminatingBag)
                    .SpecialDocument.SpecialDocumentBlock.Serie);
                WordHelper.SetTemplate(
                    oWB,
                    oApp,
                    "UDOS_TEMP_NUM",
                    item.OperationSpecialDocument.Single(
                        x => x.SpecialDocumentType_Id != PlatformSpecialDocumentTypeConsts.LaminatingBag)
                    .SpecialDocument.Number.ToString().PadLeft(6, '0'));
                WordHelper.SetTemplate(oWB, oApp, "UDOS_TEMP_CATEGORY", item.CategoriesString);
                WordHelper.SetTemplate(oWB, oApp, "UDOS_SERIE", " ");
                WordHelper.SetTemplate(oWB, oApp, "UDOS_NUM", " ");
                WordHelper.SetTemplate(oWB, oApp, "CATEGORY", " ");
            }

            WordHelper.SetTemplate(oWB, oApp, "TEMP_SERIE", " ");
            WordHelper.SetTemplate(oWB, oApp, "TEMP_NUM", " ");
            WordHelper.SetTemplate(oWB, oApp, "SPEC_INDICATOR", item.SpecialNotes);

            WordHelper.ReleaseWord(oApp, oWB);
        }

        /// <summary>
        /// Печать заявления 2 формы на основе удостоверения
        /// </summary>
        /// <param name="item">Операция связанная с удостоверением</param>
        /// <param name="beforeCertificate">Операция выдачи удостоверения по операции на выходе</param>
        /// <param name="beforeCertificateInspectorateName">Название инспектора, первоначально выдавшего удостоверение</param>
        /// <param name="person">Персона</param>
        /// <param name="operationTypeId">Тип операции</param>
        /// <param name="inspectorateShortPrintName">Полное короткое печатное название Подразделения</param>
        /// <param name="inspectorInitialsName">Фамилия Инетиалы инспектора</param>
        public static void PrintStatementSecond(CommonCertificateOperation item, CommonCertificateOperation beforeCertificate, string beforeCertificateInspectorateName, PhysicalPerson person, long operationTypeId, string inspectorateShortPrintName, string inspectorInitialsName, List<EducationDocument> educationDocumentList, string paymentDocs, string templatesType)
        {
            // Fills the second-form statement. Besides person and identity data it writes a verb
            // chosen by operation type, the previous certificate, payment and education documents,
            // and the certificate to be discarded. It also writes medical data, six copies of the
            // operation date, category flags, and the newly issued serie and number. Blank values
            // here are mostly empty strings rather than single spaces.
            object oApp = WordHelper.OpenWorkbook();
            object oWB = WordHelper.GetDoc(PrintTypeConsts.PrintStatementCertificateSecond, ref oApp);
            if (templatesType == "2" && oWB == null)
            {
                // The handles are released before the early exit because there is no finally
                // block.
                WordHelper.ReleaseWord(oApp, oWB);
                if (WordHelper.IsService)
                {
                    throw new Exception("Включена печать в Open Office. Не удалось загрузить шаблон!");
                }

                return;
            }

            // The same short inspectorate name fills five placeholders.
            WordHelper.SetTemplate(oWB, oApp, "DISTRICT_NAME", inspectorateShortPrintName);
            WordHelper.SetTemplate(oWB, oApp, "DISTRICT_NAME1", inspectorateShortPrintName);
            WordHelper.SetTemplate(oWB, oApp, "DISTRICT_NAME2", inspectorateShortPrintName);
            WordHelper.SetTemplate(oWB, oApp, "DISTRICT_NAME3", inspectorateShortPrintName);
            WordHelper.SetTemplate(oWB, oApp, "DISTRICT_NAME4", inspectorateShortPrintName);
            WordHelper.SetTemplate(oWB, oApp, "NAME", person.Fullname);
            WordHelper.SetTemplate(oWB, oApp, "NAME1", person.Fullname);
            // NAME3 is the surname followed by the first name and middle name, each taken with
            // Left(1) and followed by a dot. A blank first or middle name contributes nothing, but
            // the separating spaces remain.
            WordHelper.SetTemplate(oWB, oApp, "NAME3", person.Surname + " " + (!string.IsNullOrWhiteSpace(person.Firstname) ? person.Firstname.Left(1) + "." : string.Empty) + " " + (!string.IsNullOrWhiteSpace(person.Middlename) ? person.Middlename.Left(1) + "." : string.Empty));
            WordHelper.SetTemplate(oWB, oApp, "BIRTH_DATE", string.Format("{0:dd.MM.yyyy г.}", IS.DaldeNia.Platform.Common.DateHelper.GetDate(person.BirthDate)));
            WordHelper.SetTemplate(oWB, oApp, "BIRTH_PLACE", person.Birthplace);
            WordHelper.SetTemplate(oWB, oApp, "LOCATION", person.FullAddress);
            // The identity-document line combines type name, number, issuer and date, and a null
            // type yields an empty name. For a date value, " г." in the custom format is not a
            // specifier and is copied literally after the date.
            WordHelper.SetTemplate(
                oWB,
                oApp,
                "IDENTITY_DOC_FULL",
                string.Format(
                    "{0} номер {1}, выдан {2} {3:dd.MM.yyyy г.}",
                    person.IdentityDocumentType != null ? person.IdentityDocumentType.Name : string.Empty,
                    person.IdentityDocumentNumber,
                    person.IdentityDocumentIssued,
                    person.IdentityDocumentIssueDate));
            // Operation types 19 and 18 print ВЫДАТЬ, and every other type prints ЗАМЕНИТЬ.
            if (operationTypeId == 19
                || operationTypeId == 18)
            {
                WordHelper.SetTemplate(oWB, oApp, "OPERATION_TYPE", "ВЫДАТЬ");
            }
            else
            {
                WordHelper.SetTemplate(oWB, oApp, "OPERATION_TYPE", "ЗАМЕНИТЬ");
            }

            WordHelper.SetTemplate(oWB, oApp, "ISSUE_REASON", item.ReasonIssued);

            // The previous-certificate fields follow the same three-way choice as in the
            // declarations, but use the PREVIOUS_UTM names and write empty strings instead of
            // spaces when nothing is known.
            if (beforeCertificate != null)
            {
                if (
                    beforeCertificate.OperationSpecialDocument.FirstOrDefault(
                        x => x.SpecialDocumentType_Id != PlatformSpecialDocumentTypeConsts.LaminatingBag) != null)
                {
                    WordHelper.SetTemplate(
                        oWB,
                        oApp,
                        "PREVIOUS_UTM_TYPE",
                        beforeCertificate.OperationSpecialDocument.Single(
                            x => x.SpecialDocumentType_Id != PlatformSpecialDocumentTypeConsts.LaminatingBag)
                        .SpecialDocument.SpecialDocumentBlock.Subtype.Name);
                }
                else
                {
                    WordHelper.SetTemplate(oWB, oApp, "PREVIOUS_UTM_TYPE", string.Empty);
                }

                WordHelper.SetTemplate(
                    oWB, oApp, "PREVIOUS_UTM_NUMBER", beforeCertificate.CertificateNumber.ToString().PadLeft(6, '0'));
                WordHelper.SetTemplate(oWB, oApp, "PREVIOUS_UTM_SERIE", beforeCertificate.CertificateSerie);
                WordHelper.SetTemplate(oWB, oApp, "PREV_UTM_CATEGORIES", beforeCertificate.CategoriesString);

                // PREVIOUS_UTM_ISSUE is set only when the previous operation has an Inspector.
                if (beforeCertificate.Inspector != null)
                {
                    WordHelper.SetTemplate(
                        oWB,
                        oApp,
                        "PREVIOUS_UTM_ISSUE",
                        string.Concat(beforeCertificateInspectorateName, string.Format(" выдано {0:dd.MM.yyyy г.}", beforeCertificate.OperationDate)));
                }
            }
            else
            {
                if (
                    item.OperationType_Id == 11
                    && item is CertificateIssueOperation)
                {
                    var oper = (CertificateIssueOperation)item;

                    WordHelper.SetTemplate(
                        oWB,
                        oApp,
                        "PREVIOUS_UTM_TYPE",
                        oper.SubtypeCertificateBefore != null ? oper.SubtypeCertificateBefore.Name : " ");

                    WordHelper.SetTemplate(
                        oWB,
                        oApp,
                        "PREVIOUS_UTM_NUMBER",
                        oper.NumberCertificateBefore.HasValue
                            ? oper.NumberCertificateBefore.ToString().PadLeft(6, '0')
                            : string.Empty);
                    WordHelper.SetTemplate(oWB, oApp, "PREVIOUS_UTM_SERIE", oper.SerieCertificateBefore);
                    WordHelper.SetTemplate(oWB, oApp, "PREV_UTM_CATEGORIES", oper.CategoryCertificateBefore);

                    WordHelper.SetTemplate(
                        oWB,
                        oApp,
                        "PREVIOUS_UTM_ISSUE",
                        string.Concat(oper.IssueCertificateBefore, string.Format(" выдано {0:dd.MM.yyyy г.}", oper.IssueDateCertificateBefore)));
                }
                else
                {
                    WordHelper.SetTemplate(oWB, oApp, "PREVIOUS_UTM_TYPE", string.Empty);
                    WordHelper.SetTemplate(oWB, oApp, "PREVIOUS_UTM_NUMBER", string.Empty);
                    WordHelper.SetTemplate(oWB, oApp, "PREVIOUS_UTM_SERIE", string.Empty);
                    WordHelper.SetTemplate(oWB, oApp, "PREV_UTM_CATEGORIES", string.Empty);
                    WordHelper.SetTemplate(oWB, oApp, "PREVIOUS_UTM_ISSUE", string.Empty);
                }
            }

            WordHelper.SetTemplate(oWB, oApp, "PAYMENT_DOCUMENTS", paymentDocs);
            // eduDocs starts with a single space, and each education document appends "type №
            // number от date г. qualification; ". An empty list leaves just the space, and a
            // non-empty one ends with "; ".
            string eduDocs = " ";
            foreach (EducationDocument educationDocument in educationDocumentList)
            {
                eduDocs = eduDocs + educationDocument.Type + " № " + educationDocument.Number + string.Format(" от {0:dd.MM.yyyy г.}", educationDocument.IssueDate) + " " + educationDocument.Qualification + "; ";
            }

            WordHelper.SetTemplate(oWB, oApp, "EDUCATION_DOCUMENTS", eduDocs);
            // The second placeholder gets the same list behind the prefix that the declarations
            // use for REASON2.
            WordHelper.SetTemplate(oWB, oApp, "EDUCATION_DOCUMENTS1", "Док. об обуч.:" + eduDocs);

            // The discarded certificate is the previous one. Its serie and padded number come from
            // beforeCertificate, or from the issue operation's Before properties for type 11, or
            // are left empty.
            if (beforeCertificate != null)
            {
                WordHelper.SetTemplate(
                    oWB, oApp, "DISCARD_UTM_NUMBER", beforeCertificate.CertificateNumber.ToString().PadLeft(6, '0'));
                WordHelper.SetTemplate(oWB, oApp, "DISCARD_UTM_SERIE", beforeCertificate.CertificateSerie);
            }
            else
            {
                // For type 11 the operation is read through an as cast to
                // CertificateIssueOperation; a type-11 operation of another class would give null,
                // and the property access would throw NullReferenceException.
                if (item.OperationType_Id == 11)
                {
                    WordHelper.SetTemplate(
                        oWB,
                        oApp,
                        "DISCARD_UTM_NUMBER",
                        (item as CertificateIssueOperation).NumberCertificateBefore.HasValue
                            ? (item as CertificateIssueOperation).NumberCertificateBefore.ToString().PadLeft(6, '0')
                            : " ");
                    WordHelper.SetTemplate(oWB, oApp, "DISCARD_UTM_SERIE", (item as CertificateIssueOperation).SerieCertificateBefore);
                }
                else
                {
                    WordHelper.SetTemplate(oWB, oApp, "DISCARD_UTM_NUMBER", string.Empty);
                    WordHelper.SetTemplate(oWB, oApp, "DISCARD_UTM_SERIE", string.Empty);
                }
            }

            // The medical-certificate details appear twice, with the same "№ number issuer date
            // г." text.
            WordHelper.SetTemplate(
                oWB,
                oApp,
                "MEDICAL_DOCUMENT",
                string.Format(
                    "№ {0} {1} {2:dd.MM.yyyy г.}", item.MedicalCertificateNumber, item.MedicalCertificateIssued, item.MedicalCertificateIssueDate));
            WordHelper.SetTemplate(
                oWB,
                oApp,
                "MEDICAL_DOCUMENT1",
                string.Format(
                    "№ {0} {1} {2:dd.MM.yyyy г.}", item.MedicalCertificateNumber, item.MedicalCertificateIssued, item.MedicalCertificateIssueDate));

            // Day and year are printed as plain integers without padding, so day 5 prints "5"; the
            // month comes from DateHelper.GetStringMonth given the nullable date. Without an
            // OperationDate, the day and year fields are empty. The triple is repeated for
            // suffixes 1 to 5.
            WordHelper.SetTemplate(oWB, oApp, "OPERATION_DAY", item.OperationDate.HasValue ? item.OperationDate.Value.Day.ToString() : string.Empty);
            WordHelper.SetTemplate(oWB, oApp, "OPERATION_MONTH", DateHelper.GetStringMonth(item.OperationDate));
            WordHelper.SetTemplate(oWB, oApp, "OPERATION_YEAR", item.OperationDate.HasValue ? item.OperationDate.Value.Year.ToString() : string.Empty);
            WordHelper.SetTemplate(oWB, oApp, "OPERATION_DAY1", item.OperationDate.HasValue ? item.OperationDate.Value.Day.ToString() : string.Empty);
            WordHelper.SetTemplate(oWB, oApp, "OPERATION_MONTH1", DateHelper.GetStringMonth(item.OperationDate));
            WordHelper.SetTemplate(oWB, oApp, "OPERATION_YEAR1", item.OperationDate.HasValue ? item.OperationDate.Value.Year.ToString() : string.Empty);
            WordHelper.SetTemplate(oWB, oApp, "OPERATION_DAY2", item.OperationDate.HasValue ? item.OperationDate.Value.Day.ToString() : string.Empty);
            WordHelper.SetTemplate(oWB, oApp, "OPERATION_MONTH2", DateHelper.GetStringMonth(item.OperationDate));
            WordHelper.SetTemplate(oWB, oApp, "OPERATION_YEAR2", item.OperationDate.HasValue ? item.OperationDate.Value.Year.ToString() : string.Empty);
            WordHelper.SetTemplate(oWB, oApp, "OPERATION_DAY3", item.OperationDate.HasValue ? item.OperationDate.Value.Day.ToString() : string.Empty);
            WordHelper.SetTemplate(oWB, oApp, "OPERATION_MONTH3", DateHelper.GetStringMonth(item.OperationDate));
            WordHelper.SetTemplate(oWB, oApp, "OPERATION_YEAR3", item.OperationDate.HasValue ? item.OperationDate.Value.Year.ToString() : string.Empty);
            WordHelper.SetTemplate(oWB, oApp, "OPERATION_DAY4", item.OperationDate.HasValue ? item.OperationDate.Value.Day.ToString() : string.Empty);
            WordHelper.SetTemplate(oWB, oApp, "OPERATION_MONTH4", DateHelper.GetStringMonth(item.OperationDate));
            WordHelper.SetTemplate(oWB, oApp, "OPERATION_YEAR4", item.OperationDate.HasValue ? item.OperationDate.Value.Year.ToString() : string.Empty);
            WordHelper.SetTemplate(oWB, oApp, "OPERATION_DAY5", item.OperationDate.HasValue ? item.OperationDate.Value.Day.ToString() : string.Empty);
            WordHelper.SetTemplate(oWB, oApp, "OPERATION_MONTH5", DateHelper.GetStringMonth(item.OperationDate));
            WordHelper.SetTemplate(oWB, oApp, "OPERATION_YEAR5", item.OperationDate.HasValue ? item.OperationDate.Value.Year.ToString() : string.Empty);

            // UTM_SERIE_NUMBER reads "удостоверение serie number" with the padded number, built
            // from the same previous-certificate source as the discard fields above.
            if (beforeCertificate != null)
            {
                WordHelper.SetTemplate(
                    oWB,
                    oApp,
                    "UTM_SERIE_NUMBER",
                    string.Format("удостоверение {0} {1}", beforeCertificate.CertificateSerie, beforeCertificate.CertificateNumber.ToString().PadLeft(6, '0')));
            }
            else
            {
                if (item.OperationType_Id == 11)
                {
                    WordHelper.SetTemplate(
                        oWB,
                        oApp,
                        "UTM_SERIE_NUMBER",
                        string.Format("удостоверение {0} {1}", (item as CertificateIssueOperation).SerieCertificateBefore, (item as CertificateIssueOperation).NumberCertificateBefore.HasValue ? (item as CertificateIssueOperation).NumberCertificateBefore.ToString().PadLeft(6, '0') : string.Empty));
                }
                else
                {
                    WordHelper.SetTemplate(oWB, oApp, "UTM_SERIE_NUMBER", string.Empty);
                }
            }

            // The receipt word is added only when payment documents were passed; null or empty
            // paymentDocs clears the placeholder.
            if (!string.IsNullOrEmpty(paymentDocs))
            {
                WordHelper.SetTemplate(oWB, oApp, "QUITTANCE", "квитанция, ");
            }
            else
            {
                WordHelper.SetTemplate(oWB, oApp, "QUITTANCE", string.Empty);
            }

            WordHelper.SetTemplate(oWB, oApp, "INSPECTOR", inspectorInitialsName);
            WordHelper.SetTemplate(oWB, oApp, "INSPECTOR1", inspectorInitialsName);
            WordHelper.SetTemplate(oWB, oApp, "INSPECTOR2", inspectorInitialsName);
            // CONCLUSION gets CertificateFinally whole, without the 72-character wrapping the
            // declarations apply.
            WordHelper.SetTemplate(oWB, oApp, "CONCLUSION", item.CertificateFinally);
            WordHelper.SetTemplate(oWB, oApp, "SPECIAL_NOTES", item.SpecialNotes);

            // Each category flag prints its own letter code when set and "X" when not, so an
            // operation with only B set prints X, X, X, X, B, X, X, X, X across the nine
            // placeholders.
            WordHelper.SetTemplate(oWB, oApp, "AI", item.AI ? "AI" : "X");
            WordHelper.SetTemplate(oWB, oApp, "AII", item.AII ? "AII" : "X");
            WordHelper.SetTemplate(oWB, oApp, "AIII", item.AIII ? "AIII" : "X");
            WordHelper.SetTemplate(oWB, oApp, "AIV", item.AIV ? "AIV" : "X");
            WordHelper.SetTemplate(oWB, oApp, "B", item.B ? "B" : "X");
            WordHelper.SetTemplate(oWB, oApp, "C", item.C ? "C" : "X");
            WordHelper.SetTemplate(oWB, oApp, "D", item.D ? "D" : "X");
            WordHelper.SetTemplate(oWB, oApp, "E", item.E ? "E" : "X");
            WordHelper.SetTemplate(oWB, oApp, "F", item.F ? "F" : "X");
            // The newly issued serie and the six-digit zero-padded number come from the single
            // attached document that is not a laminating bag; Single throws if there are zero or
            // several.
            WordHelper.SetTemplate(
                oWB,
                oApp,
                "ISSUED_UTM_SERIE",
                item.OperationSpecialDocument.Single(
                    x => x.SpecialDocumentType_Id != PlatformSpecialDocumentTypeConsts.LaminatingBag)
                .SpecialDocument.SpecialDocumentBlock.Serie);
            WordHelper.SetTemplate(
                oWB,
                oApp,
                "ISSUED_UTM_NUMBER",
                item.OperationSpecialDocument.Single(
                    x => x.SpecialDocumentType_Id != PlatformSpecialDocumentTypeConsts.LaminatingBag)
                .SpecialDocument.Number.ToString().PadLeft(6, '0'));

            string document = string.Empty;
            foreach (SubmittedDocument submittedDocument in item.SubmittedDocument)
            {
                if (string.IsNullOrEmpty(document))
                {
                    document = string.Format(
                        "{0} {1}, выдан {2} от {3:dd.MM.yyyy}",
                        submittedDocument.SubmittedDocumentTypeName,
                        submittedDocument.Number,
                        submittedDocument.Issued,
                        submittedDocument.IssueDate);
                }
                else
                {
                    document = string.Format(
                        "{0},{1} {2}, выдан {3} от {4:dd.MM.yyyy}",
                        document,
                        submittedDocument.SubmittedDocumentTypeName,
                        submittedDocument.Number,
                        submittedDocument.Issued,
                        submittedDocument.IssueDate);
                }
            }

            // With no submitted documents, the field is filled with a fixed underscore line
            // instead of a space.
            WordHelper.SetTemplate(
                oWB,
                oApp,
                "DOCUMENT",
                !string.IsNullOrEmpty(document) ? document : "___________________________________________________________________");

            WordHelper.ReleaseWord(oApp, oWB);
        }

        /// <summary>
        /// Печать заявления 3 формы для мсс0011к Удостоверение
        /// </summary>
        /// <param name="item">Операция связанная с удостоверением</param>
        /// <param name="beforeCertificate">Операция выдачи удостоверения по операции на выходе</param>
        /// <param name="beforeCertificateInspectorateName">Название инспектора, первоначально выдавшего удостоверение</param>
        /// <param name="person">Персона</param>
        /// <param name="typeCertificate">Тип удостоверения</param>
        /// <param name="inspectorateShortPrintName">Полное короткое печатное название Подразделения</param>
        /// <param name="inspectorPost">Должность инспектора</param>
        /// <param name="inspectorInitialsName">Фамилия Инетиалы инспектора</param>
        /// <param name="removeCommas">Убрать запятые? (для доставки)</param>
        public static void PrintDeclarationThird(CommonCertificateOperation item, CommonCertificateOperation beforeCertificate, string beforeCertificateInspectorateName, PhysicalPerson person, TypeCertificate typeCertificate, string inspectorateShortPrintName, string inspectorPost, string inspectorInitialsName, bool removeCommas, string templatesType)
        {
            // Third-form declaration: same data and rules as PrintDeclaration, except that the
            // template depends on the operation type. The operation must have an OperationDate,
            // because the month names read its Value.
            object oApp = WordHelper.OpenWorkbook();
            // Operation type 19 selects the issue template; any other type selects the change
            // template.
            object oWB = WordHelper.GetDoc(
                item.OperationType_Id == 19 ? PrintTypeConsts.PrintDeclarationOnCertificateThirdIssue : PrintTypeConsts.PrintDeclarationOnCertificateThirdChange,
                ref oApp);
            if (templatesType == "2" && oWB == null)
            {
                WordHelper.ReleaseWord(oApp, oWB);
                if (WordHelper.IsService)
                {
                    throw new Exception("Включена печать в Open Office. Не удалось загрузить шаблон!");
                }

                return;
            }

            WordHelper.SetTemplate(oWB, oApp, "INSP_NAME", inspectorateShortPrintName);
            WordHelper.SetTemplate(oWB, oApp, "FULL_NAME", person.Fullname);
            WordHelper.SetTemplate(oWB, oApp, "BIRTHDAY", string.Format("{0:dd.MM.yyyy}", person.BirthDate));
            WordHelper.SetTemplate(oWB, oApp, "ADDRESS_BIRTH", ReportHelper.RemoveCommas(person.Birthplace, removeCommas));

            // Same fixed 35-character address split as the other declarations.
            if (person.FullAddress.Length > 35)
            {
                WordHelper.SetTemplate(oWB, oApp, "ADDRESS_LIVE", ReportHelper.RemoveCommas(person.FullAddress.Substring(0, 35), removeCommas));
                WordHelper.SetTemplate(oWB, oApp, "ADDRESS_LIVE2", ReportHelper.RemoveCommas(person.FullAddress.Substring(35, person.FullAddress.Length - 35), removeCommas));
            }
            else
            {
                WordHelper.SetTemplate(oWB, oApp, "ADDRESS_LIVE", ReportHelper.RemoveCommas(person.FullAddress, removeCommas));
                WordHelper.SetTemplate(oWB, oApp, "ADDRESS_LIVE2", " ");
            }

            if (person.IdentityDocumentNumber != null)
            {
                // Passport splitting as in PrintDeclaration: three tokens for PassportRF, two for
                // other document types, and spaces when the number is absent.
                string[] docNumber = person.IdentityDocumentNumber.Replace("  ", " ").Split(' ');
                if (person.IdentityDocumentType != null && person.IdentityDocumentType.Id == IdentityDocumentTypeConsts.PassportRF)
                {
                    WordHelper.SetTemplate(oWB, oApp, "PASSPORT_SERIE", docNumber[0] + " " + ((docNumber.Count() > 1) ? docNumber[1] : " "));
                    WordHelper.SetTemplate(oWB, oApp, "PASSPORT_NUM", (docNumber.Count() > 2) ? docNumber[2] : " ");
                }
                else
                {
                    WordHelper.SetTemplate(oWB, oApp, "PASSPORT_SERIE", docNumber[0]);
                    WordHelper.SetTemplate(
                        oWB, oApp, "PASSPORT_NUM", (docNumber.Count() > 1) ? docNumber[1] : " ");
                }
            }
            else
            {
                WordHelper.SetTemplate(oWB, oApp, "PASSPORT_SERIE", " ");
                WordHelper.SetTemplate(oWB, oApp, "PASSPORT_NUM", " ");
            }

            string issue = string.Concat(
                person.IdentityDocumentIssued != null ? person.IdentityDocumentIssued : " ",
                " ",
                person.IdentityDocumentIssueDate.HasValue
                    ? string.Format("выдан {0:dd.MM.yyyy}", person.IdentityDocumentIssueDate)
                    : " ");
            WordHelper.SetTemplate(oWB, oApp, "PASSPORT_KEM_DATE", issue);

            WordHelper.SetTemplate(oWB, oApp, "ISSUE_REASON", item.ReasonIssued);
            WordHelper.SetTemplate(oWB, oApp, "Day", string.Format("{0:dd}", item.OperationDate));
            WordHelper.SetTemplate(oWB, oApp, "Month", StringMonth.GetStringMonth(item.OperationDate.Value.Month));
            WordHelper.SetTemplate(oWB, oApp, "Year", string.Format("{0:yyyy}", item.OperationDate));
            WordHelper.SetTemplate(oWB, oApp, "Day1", string.Format("{0:dd}", item.OperationDate));
            WordHelper.SetTemplate(oWB, oApp, "Month1", StringMonth.GetStringMonth(item.OperationDate.Value.Month));
            WordHelper.SetTemplate(oWB, oApp, "Year1", string.Format("{0:yyyy}", item.OperationDate));
            WordHelper.SetTemplate(
                oWB, oApp, "INSPECTOR", string.Format("{0}", inspectorPost + " " + inspectorInitialsName));
            WordHelper.SetTemplate(oWB, oApp, "Day2", string.Format("{0:dd}", item.OperationDate));
            WordHelper.SetTemplate(oWB, oApp, "Month2", StringMonth.GetStringMonth(item.OperationDate.Value.Month));
            WordHelper.SetTemplate(oWB, oApp, "Year2", string.Format("{0:yyyy}", item.OperationDate));
            WordHelper.SetTemplate(oWB, oApp, "Day3", string.Format("{0:dd}", item.OperationDate));
            WordHelper.SetTemplate(oWB, oApp, "Month3", StringMonth.GetStringMonth(item.OperationDate.Value.Month));
            WordHelper.SetTemplate(oWB, oApp, "Year3", string.Format("{0:yyyy}", item.OperationDate));
            WordHelper.SetTemplate(
                oWB, oApp, "INSPECTOR1", string.Format("{0}", inspectorPost + " " + inspectorInitialsName));

            // Same three-line wrapping as PrintDeclaration. For example, a 150-character text
            // whose last space within the first 72 characters is at index 70 gives a 70-character
            // first line, and line two starts at that space, source index 70.
            string certificateFinally1 = " ", certificateFinally2 = " ", certificateFinally3 = " ";
            if (item.CertificateFinally != null)
            {
                if (item.CertificateFinally.Length >= 1 && item.CertificateFinally.Length <= 72)
                {
                    certificateFinally1 = item.CertificateFinally;
                }
                else if (item.CertificateFinally.Length >= 73 && item.CertificateFinally.Length <= 144)
                {
                    certificateFinally1 = item.CertificateFinally.Substring(0, 72);
                    string substr = string.Empty;
                    if (certificateFinally1.LastIndexOf(" ") != -1)
                    {
                        substr = certificateFinally1.Substring(
                            certificateFinally1.LastIndexOf(" "), 72 - certificateFinally1.LastIndexOf(" "));
                    }

                    certificateFinally1 = certificateFinally1.Substring(0, certificateFinally1.LastIndexOf(" ") != -1 ? certificateFinally1.LastIndexOf(" ") : 72);

                    certificateFinally2 = substr
                                          + item.CertificateFinally.Substring(72, item.CertificateFinally.Length - 72);
                }
                else if (item.CertificateFinally.Length >= 145)
                {
                    certificateFinally1 = item.CertificateFinally.Substring(0, 72);
                    string substr = string.Empty;
                    if (certificateFinally1.LastIndexOf(" ") != -1)
                    {
                        substr = certificateFinally1.Substring(
                            certificateFinally1.LastIndexOf(" "),
                            72 - certificateFinally1.LastIndexOf(" "));
                    }

                    certificateFinally1 = certificateFinally1.Substring(0, certificateFinally1.LastIndexOf(" ") != -1 ? certificateFinally1.LastIndexOf(" ") : 72);

                    certificateFinally2 = substr + item.CertificateFinally.Substring(72, 72 - substr.Length);

                    string substr1 = string.Empty;
                    if (certificateFinally2.LastIndexOf(" ") != -1)
                    {
                        substr1 = certificateFinally2
                            .Substring(certificateFinally2.LastIndexOf(" "), certificateFinally2.Length - certificateFinally2.LastIndexOf(" "));
                    }

                    certificateFinally2 = certificateFinally2.Substring(0, certificateFinally2.LastIndexOf(" ") != -1 ? certificateFinally2.LastIndexOf(" ") : 72);
                    // Line three again starts at source index 72 + p and is prefixed by the
                    // fragment cut off the end of line two.
                    certificateFinally3 = substr1 + item.CertificateFinally.Substring(certificateFinally1.Length + certificateFinally2.Length + substr1.Length, item.CertificateFinally.Length - certificateFinally1.Length - certificateFinally2.Length - substr1.Length);
                }
            }

            if (item is TempCertificateIssueOperation)
            {
                WordHelper.SetTemplate(oWB, oApp, "CertificateFinally1", string.Format("{0}", certificateFinally1));
                WordHelper.SetTemplate(oWB, oApp, "CertificateFinally2", string.Format("{0}", certificateFinally2));
                WordHelper.SetTemplate(oWB, oApp, "CertificateFinally3", string.Format("{0}", certificateFinally3));
            }
            else
            {
                WordHelper.SetTemplate(oWB, oApp, "CertificateFinally1", string.Format("{0}", certificateFinally1));
                WordHelper.SetTemplate(oWB, oApp, "CertificateFinally2", string.Format("{0}", certificateFinally2));
                WordHelper.SetTemplate(oWB, oApp, "CertificateFinally3", string.Format("{0}", certificateFinally3));
            }

            string document = string.Empty;
            foreach (SubmittedDocument submittedDocument in item.SubmittedDocument)
            {
                if (string.IsNullOrEmpty(document))
                {
                    document = string.Format(
                        "{0} {1}, выдан {2} от {3:dd.MM.yyyy}",
                        submittedDocument.SubmittedDocumentTypeName,
                        submittedDocument.Number,
                        submittedDocument.Issued,
                        submittedDocument.IssueDate);
                }
                else
                {
                    document = string.Format(
                        "{0},{1} {2}, выдан {3} от {4:dd.MM.yyyy}",
                        document,
                        submittedDocument.SubmittedDocumentTypeName,
                        submittedDocument.Number,
                        submittedDocument.Issued,
                        submittedDocument.IssueDate);
                }
            }

            WordHelper.SetTemplate(oWB, oApp, "DOCUMENT", !string.IsNullOrEmpty(document) ? document : " ");

            WordHelper.SetTemplate(
                oWB,
                oApp,
                "REASON",
                string.Format(
                    "Мед.сп.:№ {0} {1} {2:dd.MM.yyyy}",
                    item.MedicalCertificateNumber,
                    item.MedicalCertificateIssued,
                    item.MedicalCertificateIssueDate));

            string reason2 = " ";
            if (item is CertificateIssueOperation)
            {
                if (((CertificateIssueOperation)item).EducationDocumentCertificateIssueOperation.Count() > 0)
                {
                    reason2 = "Док. об обуч.:";
                }

                foreach (EducationDocumentCertificateIssueOperation educationDoc in ((CertificateIssueOperation)item).EducationDocumentCertificateIssueOperation)
                {
                    reason2 = reason2 + educationDoc.EducationDocument.Number + ",Категории: " + educationDoc.EducationDocument.Categories + "," + educationDoc.EducationDocument.Issued + "," + String.Format("{0:dd.MM.yyyy}", educationDoc.EducationDocument.IssueDate) + ";";
                }
            }

            WordHelper.SetTemplate(oWB, oApp, "REASON2", reason2);

            // Previous-certificate block with the same sources and fallbacks as in
            // PrintDeclaration.
            if (beforeCertificate != null)
            {
                if (
                    beforeCertificate.OperationSpecialDocument.FirstOrDefault(
                        x => x.SpecialDocumentType_Id != PlatformSpecialDocumentTypeConsts.LaminatingBag) != null)
                {
                    WordHelper.SetTemplate(
                        oWB,
                        oApp,
                        "BeforeUdosType",
                        beforeCertificate.OperationSpecialDocument.Single(
                            x => x.SpecialDocumentType_Id != PlatformSpecialDocumentTypeConsts.LaminatingBag)
                        .SpecialDocument.SpecialDocumentBlock.Subtype.Name);
                }
                else
                {
                    WordHelper.SetTemplate(oWB, oApp, "BeforeUdosType", " ");
                }

                WordHelper.SetTemplate(
                    oWB, oApp, "BeforeUdosNum", beforeCertificate.CertificateNumber.ToString().PadLeft(6, '0'));
                WordHelper.SetTemplate(oWB, oApp, "BeforeUdosSer", beforeCertificate.CertificateSerie);
                WordHelper.SetTemplate(oWB, oApp, "BeforeCategories", beforeCertificate.CategoriesString);

                if (beforeCertificate.Inspector != null)
                {
                    WordHelper.SetTemplate(
                        oWB,
                        oApp,
                        "BefoInspectorateGave",
                        string.Concat(beforeCertificateInspectorateName, string.Format(" выдано {0:dd.MM.yyyy}", beforeCertificate.OperationDate)));
                }
            }
            else
            {
                if (
                    item.OperationType_Id == 11
                    && item is CertificateIssueOperation)
                {
                    var oper = (CertificateIssueOperation)item;

                    WordHelper.SetTemplate(
                        oWB,
                        oApp,
                        "BeforeUdosType",
                        oper.SubtypeCertificateBefore != null ? oper.SubtypeCertificateBefore.Name : " ");

                    WordHelper.SetTemplate(
                        oWB,
                        oApp,
                        "BeforeUdosNum",
                        oper.NumberCertificateBefore.HasValue
                            ? oper.NumberCertificateBefore.ToString().PadLeft(6, '0')
                            : " ");
                    WordHelper.SetTemplate(oWB, oApp, "BeforeUdosSer", oper.SerieCertificateBefore);
                    WordHelper.SetTemplate(oWB, oApp, "BeforeCategories", oper.CategoryCertificateBefore);

                    WordHelper.SetTemplate(
                        oWB,
                        oApp,
                        "BefoInspectorateGave",
                        string.Concat(oper.IssueCertificateBefore, string.Format(" выдано {0:dd.MM.yyyy}", oper.IssueDateCertificateBefore)));
                }
                else
                {
                    WordHelper.SetTemplate(oWB, oApp, "BeforeUdosType", " ");
                    WordHelper.SetTemplate(oWB, oApp, "BeforeUdosNum", " ");
                    WordHelper.SetTemplate(oWB, oApp, "BeforeUdosSer", " ");
                    WordHelper.SetTemplate(oWB, oApp, "BeforeCategories", " ");
                    WordHelper.SetTemplate(oWB, oApp, "BefoInspectorateGave", " ");
                }
            }

            // Regular or temporary block chosen by typeCertificate; the block not chosen is
            // blanked.
            if (typeCertificate == TypeCertificate.Certificate)
            {
                WordHelper.SetTemplate(
                    oWB,
                    oApp,
                    "UDOS_SERIE",
                    item.OperationSpecialDocument.Single(
                        x => x.SpecialDocumentType_Id != PlatformSpecialDocumentTypeConsts.LaminatingBag)
                    .SpecialDocument.SpecialDocumentBlock.Serie);
                WordHelper.SetTemplate(
                    oWB,
                    oApp,
                    "UDOS_NUM",
                    item.OperationSpecialDocument.Single(
                        x => x.SpecialDocumentType_Id != PlatformSpecialDocumentTypeConsts.LaminatingBag)
                    .SpecialDocument.Number.ToString().PadLeft(6, '0'));
                WordHelper.SetTemplate(oWB, oApp, "CATEGORY", item.CategoriesString);
                WordHelper.SetTemplate(oWB, oApp, "UDOS_TEMP_SERIE", " ");
                WordHelper.SetTemplate(oWB, oApp, "UDOS_TEMP_NUM", " ");
                WordHelper.SetTemplate(oWB, oApp, "UDOS_TEMP_CATEGORY", " ");
            }
            else
            {
                WordHelper.SetTemplate(
                    oWB,
                    oApp,
                    "UDOS_TEMP_SERIE",
                    item.OperationSpecialDocument.Single(
                        x => x.SpecialDocumentType_Id != PlatformSpecialDocumentTypeConsts.LaminatingBag)
                    .SpecialDocument.SpecialDocumentBlock.Serie);
                WordHelper.SetTemplate(
                    oWB,
                    oApp,
                    "UDOS_TEMP_NUM",
                    item.OperationSpecialDocument.Single(
                        x => x.SpecialDocumentType_Id != PlatformSpecialDocumentTypeConsts.LaminatingBag)
                    .SpecialDocument.Number.ToString().PadLeft(6, '0'));
                WordHelper.SetTemplate(oWB, oApp, "UDOS_TEMP_CATEGORY", item.CategoriesString);
                WordHelper.SetTemplate(oWB, oApp, "UDOS_SERIE", " ");
                WordHelper.SetTemplate(oWB, oApp, "UDOS_NUM", " ");
                WordHelper.SetTemplate(oWB, oApp, "CATEGORY", " ");
            }

            WordHelper.SetTemplate(oWB, oApp, "TEMP_SERIE", " ");
            WordHelper.SetTemplate(oWB, oApp, "TEMP_NUM", " ");
            WordHelper.SetTemplate(oWB, oApp, "SPEC_INDICATOR", item.SpecialNotes);

            WordHelper.ReleaseWord(oApp, oWB);
        }

        /// <summary>
        /// Печать документа об обучении
        /// </summary>
        /// <param name="item">Операция связанная с удостоверением</param>
        /// <param name="person">Персона</param>
        /// <param name="typeCertificate">Тип удостоверения</param>
        /// <param name="inspectorateShortPrintName">Полное короткое печатное название Подразделения</param>
        /// <param name="regionCode">Код региона</param>
        public static void PrintEducationDocument(CommonCertificateOperation item, PhysicalPerson person, TypeCertificate typeCertificate, string inspectorateShortPrintName, string regionCode, string templatesType)
        {
            // This form can only be printed through Word: templatesType "2" throws with
            // PrintTypeConsts.UnsupportedOpenOffice before Word is opened.
            if (templatesType == "2")
            {
                throw new Exception(PrintTypeConsts.UnsupportedOpenOffice);
            }

            object oApp = WordHelper.OpenWorkbook();
            object oWB = WordHelper.GetDoc(PrintTypeConsts.PrintEducationDocument, ref oApp);
            if (templatesType == "2" && oWB == null)
            {
                if (WordHelper.IsService)
                {
                    throw new Exception("Включена печать в Open Office. Не удалось загрузить шаблон!");
                }

                return;
            }

            WordHelper.SetTemplate(oWB, oApp, "INSP_NAME", inspectorateShortPrintName);
            // Only the operation date is printed, as a two-digit day, a month name and a two-digit
            // year; OperationDate must be set because its Value is read.
            WordHelper.SetTemplate(oWB, oApp, "Day", string.Format("{0:dd}", item.OperationDate));
            WordHelper.SetTemplate(oWB, oApp, "Month", StringMonth.GetStringMonth(item.OperationDate.Value.Month));
            WordHelper.SetTemplate(oWB, oApp, "Year", string.Format("{0:yy}", item.OperationDate));
            // regionCode arrives as a string and is written unchanged, without padding.
            WordHelper.SetTemplate(oWB, oApp, "REGION_CODE", regionCode);
            // Only a regular certificate fills serie, number and categories; for any other type
            // the three fields are blanked with spaces.
            if (typeCertificate == TypeCertificate.Certificate)
            {
                WordHelper.SetTemplate(
                    oWB,
                    oApp,
                    "UDOS_SERIE",
                    item.OperationSpecialDocument.Single(
                        x => x.SpecialDocumentType_Id != PlatformSpecialDocumentTypeConsts.LaminatingBag)
                    .SpecialDocument.SpecialDocumentBlock.Serie);
                WordHelper.SetTemplate(
                    oWB,
                    oApp,
                    "UDOS_NUM",
                    item.OperationSpecialDocument.Single(
                        x => x.SpecialDocumentType_Id != PlatformSpecialDocumentTypeConsts.LaminatingBag)
                    .SpecialDocument.Number.ToString().PadLeft(6, '0'));
                WordHelper.SetTemplate(oWB, oApp, "CATEGORY", item.CategoriesString);
            }
            else
            {
                WordHelper.SetTemplate(oWB, oApp, "UDOS_SERIE", " ");
                WordHelper.SetTemplate(oWB, oApp, "UDOS_NUM", " ");
                WordHelper.SetTemplate(oWB, oApp, "CATEGORY", " ");
            }

            WordHelper.ReleaseWord(oApp, oWB);
        }

        /// <summary>
        /// Печать лицевой карточки
        /// </summary>
        /// <param name="item">Операция связанная с удостоверением</param>
        /// <param name="person">Персона</param>
        /// <param name="operations">Список операций связанный с лицевой карточкой</param>
        /// <param name="typeCertificate">Тип удостоверения</param>
        /// <param name="educationDocument">Документ об обучении</param>
        /// <param name="removeCommas">Убрать запятые?</param>
        /// <param name="specialNotesToCategories">(CR140) Флаг для включения особых отметок в категории</param>
        public static void PrintPersonCard(CommonCertificateOperation item, PhysicalPerson person, List<CommonCertificateOperation> operations, TypeCertificate typeCertificate, EducationDocument educationDocument, string certificateSpecDocBlockSerie, int? certificateSpecDocNumber, bool removeCommas, string templatesType, bool specialNotesToCategories)
        {
            // The person card can also only be printed through Word: templatesType "2" throws
            // before anything is opened. A temporary certificate uses the temporary card template.
            // Otherwise the card is printed only when item is exactly a CertificateIssueOperation,
            // and any other case returns without printing.
            if (templatesType == "2")
            {
                throw new Exception(PrintTypeConsts.UnsupportedOpenOffice);
            }

            if (typeCertificate == TypeCertificate.TempCertificate)
            {
                // The temporary-card branch reads item without a null check, so item must be set
                // on this path.
                object oApp = WordHelper.OpenWorkbook();
                object oWB = WordHelper.GetDoc(PrintTypeConsts.PrintPersonCardTempCertificate, ref oApp);
                if (templatesType == "2" && oWB == null)
                {
                    if (WordHelper.IsService)
                    {
                        throw new Exception("Включена печать в Open Office. Не удалось загрузить шаблон!");
                    }

                    return;
                }

                WordHelper.SetTemplate(oWB, oApp, "SURNAME", person.Surname);
                WordHelper.SetTemplate(oWB, oApp, "FIRSTNAME", person.Firstname);
                WordHelper.SetTemplate(oWB, oApp, "PATNAME", person.Middlename);
                // Birth date and birthplace are combined into one "date place" string and split
                // with ReportHelper's 40-character helpers. The first part goes to BIRTHDAY and
                // the rest to ADDRESS_BIRTH, both passed through RemoveCommas.
                WordHelper.SetTemplate(
                    oWB,
                    oApp,
                    "BIRTHDAY",
                    ReportHelper.RemoveCommas(ReportHelper.GetFirstTillWhitespace(string.Format("{0:dd.MM.yyyy} {1}", person.BirthDate, person.Birthplace), 40), removeCommas));
                WordHelper.SetTemplate(
                    oWB,
                    oApp,
                    "ADDRESS_BIRTH",
                    ReportHelper.RemoveCommas(ReportHelper.GetRestFromWhitespace(string.Format("{0:dd.MM.yyyy} {1}", person.BirthDate, person.Birthplace), 40), removeCommas));

                // The residence address is split with the same 40-character helpers, and a
                // trailing space is appended to the second part before comma removal.
                WordHelper.SetTemplate(
                    oWB,
                    oApp,
                    "ADDRESS_LIVE",
                    ReportHelper.RemoveCommas(ReportHelper.GetFirstTillWhitespace(person.FullAddress, 40), removeCommas));
                WordHelper.SetTemplate(
                    oWB,
                    oApp,
                    "ADDRESS_LIVE1",
                    ReportHelper.RemoveCommas(string.Format("{0} ", ReportHelper.GetRestFromWhitespace(person.FullAddress, 40)), removeCommas));

                // A missing identity number is replaced by two empty tokens, so both the serie and
                // the number print as a single space. On this card every document is split the
                // passport way: serie from two tokens, number from the third.
                string[] docNumber = person.IdentityDocumentNumber != null
                                         ? person.IdentityDocumentNumber.Replace("  ", " ").Split(' ')
                                         : new[] { string.Empty, string.Empty };
                WordHelper.SetTemplate(
                    oWB, oApp, "PASSPORT_SERIE", docNumber[0] + " " + ((docNumber.Count() > 1) ? docNumber[1] : " "));
                WordHelper.SetTemplate(oWB, oApp, "PASSPORT_NUM", (docNumber.Count() > 2) ? docNumber[2] : " ");

                // Issuer and issue date are joined with one space; null parts print as nothing.
                WordHelper.SetTemplate(
                    oWB, oApp, "PASSPORT_KEM", string.Format("{0} {1:dd.MM.yyyy}", person.IdentityDocumentIssued, person.IdentityDocumentIssueDate));
                WordHelper.SetTemplate(
                    oWB,
                    oApp,
                    "MEDICAL",
                    string.Format(
                        "Мед.сп.:№ {0} {1} {2:dd.MM.yyyy}",
                        item.MedicalCertificateNumber,
                        item.MedicalCertificateIssued,
                        item.MedicalCertificateIssueDate));
                // A date in year 1900 is treated as no date: the null passed to string.Format
                // produces an empty string.
                WordHelper.SetTemplate(
                    oWB,
                    oApp,
                    "ISSUE_DATE",
                    string.Format("{0:dd.MM.yyyy}", item.OperationDate.HasValue && item.OperationDate.Value.Year != 1900 ? item.OperationDate : null));

                // The operations list fills table 1 of the document, and its data starts at row 4.
                var i = 0;
                foreach (CommonCertificateOperation certificateOperation in operations)
                {
                    // Operation i goes to row i + 4. The first operation writes into row 4, and
                    // each later one calls AddRowTable on table 1 before writing its row.
                    var row = i + 4;
                    if (i != 0)
                    {
                        WordHelper.AddRowTable(oWB, 1, null);
                    }

                    // Column 1 holds the operation date.
                    WordHelper.SetCell(
                        oWB, 1, row, 1, string.Format("{0:dd.MM.yyyy}", certificateOperation.OperationDate), -1);
                    // Column 2 holds the serie and number on two lines, and "000000" pads the
                    // number to six digits, so 42 prints "000042". For the operation being
                    // printed, the serie and number passed in by the caller are used instead of
                    // those stored on the operation.
                    if (certificateOperation.Id != item.Id)
                    {
                        WordHelper.SetCell(
                            oWB,
                            1,
                            row,
                            2,
                            string.Format(
                                "серия:{0} \nномер:{1:000000}", certificateOperation.CertificateSerie, certificateOperation.CertificateNumber),
                            -1);
                    }
                    else
                    {
                        WordHelper.SetCell(
                            oWB,
                            1,
                            row,
                            2,
                            string.Format("серия:{0} \nномер:{1:000000}", certificateSpecDocBlockSerie, certificateSpecDocNumber),
                            -1);
                    }

                    // With specialNotesToCategories set, the special notes are appended after a
                    // comma and a space. string.Join treats a null element as empty, so missing
                    // notes leave "B, " with a trailing separator.
                    var categoryString = specialNotesToCategories
                                             ? string.Join(", ", new[] { certificateOperation.CategoriesString, certificateOperation.SpecialNotes })
                                             : certificateOperation.CategoriesString;

                    WordHelper.SetCell(oWB, 1, row, 3, categoryString, -1);
                    // Column 4 holds the inspectorate's long print name, or a space when the
                    // inspector or its inspectorate is missing.
                    WordHelper.SetCell(
                        oWB,
                        1,
                        row,
                        4,
                        certificateOperation.Inspector != null && certificateOperation.Inspector.Inspectorate != null
                            ? certificateOperation.Inspector.Inspectorate.LongPrintName
                            : " ",
                        -1);
                    i++;
                }

                WordHelper.ReleaseWord(oApp, oWB);
            }
            else if (item != null && item.GetType() == typeof(CertificateIssueOperation))
            {
                // GetType() == typeof(...) matches only the exact class, so subclasses of
                // CertificateIssueOperation do not print a card here.
                object oApp = WordHelper.OpenWorkbook();
                object oWB = WordHelper.GetDoc(PrintTypeConsts.PrintPersonCard, ref oApp);
                if (templatesType == "2" && oWB == null)
                {
                    if (WordHelper.IsService)
                    {
                        throw new Exception("Включена печать в Open Office. Не удалось загрузить шаблон!");
                    }

                    return;
                }

                WordHelper.SetTemplate(oWB, oApp, "SURNAME", person.Surname);
                WordHelper.SetTemplate(oWB, oApp, "FIRSTNAME", person.Firstname);
                WordHelper.SetTemplate(oWB, oApp, "PATNAME", person.Middlename);
                WordHelper.SetTemplate(
                    oWB,
                    oApp,
                    "BIRTHDAY",
                    ReportHelper.RemoveCommas(ReportHelper.GetFirstTillWhitespace(string.Format("{0:dd.MM.yyyy} {1}", person.BirthDate, person.Birthplace), 40), removeCommas));
                WordHelper.SetTemplate(
                    oWB,
                    oApp,
                    "ADDRESS_BIRTH",
                    ReportHelper.RemoveCommas(ReportHelper.GetRestFromWhitespace(string.Format("{0:dd.MM.yyyy} {1}", person.BirthDate, person.Birthplace), 40), removeCommas));

                WordHelper.SetTemplate(
                    oWB,
                    oApp,
                    "ADDRESS_LIVE",
                    ReportHelper.RemoveCommas(ReportHelper.GetFirstTillWhitespace(person.FullAddress, 40), removeCommas));
                WordHelper.SetTemplate(
                    oWB,
                    oApp,
                    "ADDRESS_LIVE1",
                    ReportHelper.RemoveCommas(string.Format("{0} ", ReportHelper.GetRestFromWhitespace(person.FullAddress, 40)), removeCommas));

                string[] docNumber = person.IdentityDocumentNumber != null
                                         ? person.IdentityDocumentNumber.Replace("  ", " ").Split(' ')
                                         : new[] { string.Empty, string.Empty };
                WordHelper.SetTemplate(
                    oWB, oApp, "PASSPORT_SERIE", docNumber[0] + " " + ((docNumber.Count() > 1) ? docNumber[1] : " "));
                WordHelper.SetTemplate(oWB, oApp, "PASSPORT_NUM", (docNumber.Count() > 2) ? docNumber[2] : " ");

                WordHelper.SetTemplate(
                    oWB, oApp, "PASSPORT_KEM", string.Format("{0} {1:dd.MM.yyyy}", person.IdentityDocumentIssued, person.IdentityDocumentIssueDate));
                WordHelper.SetTemplate(
                    oWB,
                    oApp,
                    "MEDICAL",
                    string.Format(
                        "Мед.сп.:№ {0} {1} {2:dd.MM.yyyy}",
                        item.MedicalCertificateNumber,
                        item.MedicalCertificateIssued,
                        item.MedicalCertificateIssueDate));

                // The education-document fields fall back to single spaces when no document is
                // given.
                WordHelper.SetTemplate(
                    oWB,
                    oApp,
                    "DOCUMENT_CATEGORY",
                    educationDocument != null ? educationDocument.Categories : " ");
                WordHelper.SetTemplate(
                    oWB,
                    oApp,
                    "DOCUMENT_KEM",
                    educationDocument != null ? ReportHelper.GetFirstTillWhitespace(educationDocument.Issued, 40) : " ");
                // DOCUMENT_KEM2 holds the rest of the issuer text after its first 40-character
                // part, followed directly by the special notes, broken into lines by
                // GetFormattedNotesString. DOCUMENT_KEM3 is cleared. Without an education
                // document, the text starts with a single space.
                WordHelper.SetTemplate(oWB, oApp, "DOCUMENT_KEM2", GetFormattedNotesString((educationDocument != null ? ReportHelper.GetRestFromWhitespace(educationDocument.Issued, 40) : " ") + item.SpecialNotes));
                WordHelper.SetTemplate(oWB, oApp, "DOCUMENT_KEM3", string.Empty);

                WordHelper.SetTemplate(
                    oWB, oApp, "DOCUMENT_NAME", string.Format("{0}", educationDocument != null ? educationDocument.Type : " "));
                // A missing document or number gives a one-element array, which always takes the
                // else branch below.
                var docSerieNum = educationDocument != null && educationDocument.Number != null
                                      ? educationDocument.Number.Split(' ')
                                      : new string[1];
                // A number of exactly two space-separated parts whose first part has two
                // characters is split into serie and number, so "AB 123456" prints "AB" and
                // "123456". "ABC 123" or "123456" goes whole into DOCUMENT_NUM with a blank serie.
                if (docSerieNum.Count() == 2 && docSerieNum[0].Length == 2)
                {
                    WordHelper.SetTemplate(oWB, oApp, "DOCUMENT_SERIE", docSerieNum[0]);
                    WordHelper.SetTemplate(oWB, oApp, "DOCUMENT_NUM", docSerieNum[1]);
                }
                else
                {
                    WordHelper.SetTemplate(
                        oWB, oApp, "DOCUMENT_NUM", educationDocument != null && educationDocument.Number != null
                                                       ? educationDocument.Number
                                                       : " ");
                    WordHelper.SetTemplate(oWB, oApp, "DOCUMENT_SERIE", " ");
                }

                // As with the issue date, a document date in year 1900 is printed as empty.
                WordHelper.SetTemplate(
                    oWB,
                    oApp,
                    "DOCUMENT_DATE",
                    string.Format(
                        "{0:dd.MM.yyyy}",
                        educationDocument != null && educationDocument.IssueDate.HasValue && educationDocument.IssueDate.Value.Year != 1900
                            ? educationDocument.IssueDate
                            : null));

                WordHelper.SetTemplate(
                    oWB,
                    oApp,
                    "ISSUE_DATE",
                    string.Format("{0:dd.MM.yyyy}", item.OperationDate.HasValue && item.OperationDate.Value.Year != 1900 ? item.OperationDate : null));

                // The operations table is filled exactly as on the temporary card: rows start at
                // 4, with one AddRowTable call per further operation.
                var i = 0;
                foreach (CommonCertificateOperation certificateOperation in operations)
                {
                    var row = i + 4;
                    if (i != 0)
                    {
                        WordHelper.AddRowTable(oWB, 1, null);
                    }

                    WordHelper.SetCell(
                        oWB, 1, row, 1, string.Format("{0:dd.MM.yyyy}", certificateOperation.OperationDate), -1);
                    if (certificateOperation.Id != item.Id)
                    {
                        WordHelper.SetCell(
                            oWB,
                            1,
                            row,
                            2,
                            string.Format(
                                "серия:{0} \nномер:{1:000000}", certificateOperation.CertificateSerie, certificateOperation.CertificateNumber),
                            -1);
                    }
                    else
                    {
                        WordHelper.SetCell(
                            oWB,
                            1,
                            row,
                            2,
                            string.Format("серия:{0} \nномер:{1:000000}", certificateSpecDocBlockSerie, certificateSpecDocNumber),
                            -1);
                    }

                    var categoryString = specialNotesToCategories
                                             ? string.Join(", ", new[] { certificateOperation.CategoriesString, certificateOperation.SpecialNotes })
                                             : certificateOperation.CategoriesString;

                    WordHelper.SetCell(oWB, 1, row, 3, categoryString, -1);
                    WordHelper.SetCell(
                        oWB,
                        1,
                        row,
                        4,
                        certificateOperation.Inspector != null && certificateOperation.Inspector.Inspectorate != null
                            ? certificateOperation.Inspector.Inspectorate.LongPrintName
                            : " ",
                        -1);
                    i++;
                }

                WordHelper.ReleaseWord(oApp, oWB);
            }
        }

        /// <summary>
        /// Get delimited by whitespace lines fixed at fixedStringLength
        /// </summary>
        /// <param name="educationAndNotesString">original string</param>
        /// <returns>The processed string</returns>
        private static string GetFormattedNotesString(string educationAndNotesString)
        {
            // Splits the text into lines using ReportHelper.GetFirstTillWhitespace at length 40,
            // trims each line, and ends each with Environment.NewLine. The result therefore ends
            // with a newline, and an empty input returns an empty string. The input must not be
            // null, since Length is read directly.
            string result = string.Empty;
            
            // Each pass takes the next line and then removes it from the front of the input.
            while (educationAndNotesString.Length > 0)
            {
                string line = ReportHelper.GetFirstTillWhitespace(educationAndNotesString, 40);
                
                // Cut the string under process
                educationAndNotesString = educationAndNotesString.Substring(line.Length);
                // After the taken line, one more character is dropped: the delimiter that ended
                // it. This also keeps the loop moving when the taken line is empty, so the loop
                // ends for any input.
                if (educationAndNotesString.Length > 0)
                {
                    educationAndNotesString = educationAndNotesString.Substring(1);
                }

                result += line.Trim() + System.Environment.NewLine;
            }

            return result;
        }

        /// <summary>
        /// Запрос результата проверки серии и номера УДОС/ВУ
        /// </summary>
        public static void PrintInquiryCertificate(List<CertificateIssueView> certificates, PhysicalPerson person, string inspectorPost, string inspectorFullName, bool removeCommas, string templatesType)
        {
            // Fills an inquiry that lists the person and their certificates, gives each entry a
            // validity status, and ends with the inspector.
            object oApp = WordHelper.OpenWorkbook();
            // The template key is written with its full namespace, so the PrintTypeConsts class
            // from IS.DaldeNia.Core.Data.Consts is used here.
            object oWB = WordHelper.GetDoc(IS.DaldeNia.Core.Data.Consts.PrintTypeConsts.PrintInquiryCertificate, ref oApp);
            if (templatesType == "2" && oWB == null)
            {
                WordHelper.ReleaseWord(oApp, oWB);
                if (WordHelper.IsService)
                {
                    throw new Exception("Включена печать в Open Office. Не удалось загрузить шаблон!");
                }

                return;
            }

            // The address is the only value passed through RemoveCommas.
            string address = ReportHelper.RemoveCommas(person.FullAddress, removeCommas);
            // The person info spans three lines joined by \r\n: full name, birth date from
            // DateHelper.GetDate, and the address. An underscore rule is appended on a further
            // line.
            string personInfo = string.Format("{0} \r\nДата рождения: {1} \r\nПроживает: {2}", person.Fullname, DateHelper.GetDate(person.BirthDate), address);
            personInfo += System.Environment.NewLine + "____________________________________________________________________________________";
            WordHelper.SetTemplate(oWB, oApp, "Person_Info", personInfo);

            string forPrintCertificates = string.Empty;
            // certificates is read in the given order and its first entry is treated as the
            // current one, so callers pass the list newest first.
            for (int i = 0; i < certificates.Count; i++)
            {
                string valid = string.Empty;
                
                // The first entry is valid when EndDate is later than the current time and expired
                // otherwise; IsInvalid overrides both.
                if (i == 0)
                {
                    // Для последнего удостоверения. Остальные старые.
                    if (certificates[i].EndDate > DateTime.Now)
                    {
                        valid = " Действительно";
                    }
                    else
                    {
                        valid = " Просрочено";
                    }

                    if (certificates[i].IsInvalid)
                    {
                        valid = " Недействительно";
                    }
                }
                else
                {
                    // Each older entry is marked as written off on the DateIssued of the entry
                    // just before it in the list.
                    valid = " Не действительно списано " + DateHelper.GetDate(certificates[i - 1].DateIssued);
                }

                // Each entry adds six lines: type, serie, number and status; categories; the
                // validity period from DateIssued to EndDate; special notes; the operation name;
                // and an underscore separator. An empty list leaves Certificate_list empty.
                forPrintCertificates = forPrintCertificates + certificates[i].Type + ": " + certificates[i].Serie + " " + certificates[i].Number + " " + valid + System.Environment.NewLine + 
                                       "Категории: " + certificates[i].Categories + System.Environment.NewLine + 
                                           "Действительно с " + DateHelper.GetDate(certificates[i].DateIssued) + " по " + DateHelper.GetDate(certificates[i].EndDate) + System.Environment.NewLine + 
                                           "Особые отметки: " + certificates[i].SpecialNotes + System.Environment.NewLine + 
                                           "Операция: " + certificates[i].OperationName + System.Environment.NewLine + 
                                           "____________________________________________________________________________________" + System.Environment.NewLine;
            }
            WordHelper.SetTemplate(oWB, oApp, "Certificate_list", forPrintCertificates);

            // Post and full name are joined by one space.
            WordHelper.SetTemplate(oWB, oApp, "Inspector", inspectorPost + " " + inspectorFullName);

            WordHelper.ReleaseWord(oApp, oWB);
        }
    }
}
