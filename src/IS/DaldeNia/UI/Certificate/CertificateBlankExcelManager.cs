/*
 * Fills report templates with registers of certificate operations, invalid certificates and time
 * resolutions, one row per record. Each public method runs the same sequence through ExcelHelper:
 * open the application, remember its reference style, load a template chosen by constant, take its
 * sheet, build a two-dimensional object array of formatted values, write a title in row 1, the
 * inspectorate name in row 2 and the array from row 5, format that block as a table, restore the
 * reference style and release the application and workbook. The methods share no state, and each
 * runs that whole sequence on its own.
 */
#region usings

using System;
using System.Collections.Generic;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Core.Data.Consts;
using IS.DaldeNia.Core.Data.View;
using IS.DaldeNia.UI.Common.ViewModels;
using Microsoft.Office.Interop.Excel;

#endregion
namespace IS.DaldeNia.UI.Certificate 
{
    /// <summary>
    /// Stateless helpers whose three methods differ only in template, column count and how a few
    /// columns are composed.
    /// </summary>
    public static class CertificateBlankExcelManager
    {
        /// <summary>
        /// Builds the register dated foundDate from the RegisterCertificate template with ten
        /// columns: running number, name, birth data, address, documents, categories, serie and
        /// number, operation date, protocol number and notes.
        /// </summary>
        public static void PrintForRegisterCertificateOperationOverdue(List<RegisterCertificateView> collectionForPrint,DateTime foundDate,string inspectorateName,string templatesType)
        {
            // OpenWorkbook may give null; apart from GetXlc and ReleaseExcel, excel is only used
            // behind the oldReference null check.
            object excel = ExcelHelper.OpenWorkbook();

            object oldReference = null;
            if (excel != null)
            {
                // Saved so it can be put back at the end; oldReference stays null when there is no
                // application, which also skips the restore.
                oldReference = ((Microsoft.Office.Interop.Excel.Application)excel).ReferenceStyle;
            }

            // excel is passed by ref, so the object restored and released at the end is whatever
            // GetXlc leaves in it.
            object xlc = ExcelHelper.GetXlc(ReportTemplateConsts.RegisterCertificate, ref excel);

            // A missing template is handled here only for templatesType "2": under
            // ExcelHelper.IsService it raises an exception, otherwise the method returns having
            // written nothing.
            if(templatesType == "2")
            {
                if(xlc == null)
                {
                    if(ExcelHelper.IsService)
                        throw new Exception("Включена печать в Open Office. Не удалось загрузить шаблон!");
                    else  
                        return; 
                }
               
            }


            object xs = ExcelHelper.GetSheet(xlc);

            // One array row per view and ten columns, so Length is Count × 10 and is zero only for
            // an empty list.
            Object[,] dataToExport = new Object[collectionForPrint.Count, 10];
            for (int i = 0; i < collectionForPrint.Count; i++ )
            {
                // Running number starting at 1, independent of any field of the view.
                dataToExport[i, 0] = i + 1;
                // Each space becomes a line break, so a three-word name such as "A B C" fills
                // three lines in its cell.
                dataToExport[i, 1] = collectionForPrint[i].FullName.Replace(" ", "\n");
                dataToExport[i, 2] = string.Format("{0:dd.MM.yyyy}", collectionForPrint[i].BirthDate) + " " + collectionForPrint[i].Birthplace;
                dataToExport[i, 3] = collectionForPrint[i].FullAddress;
                // The passport part appears only when IssuePassport is non-empty and ends with a
                // line break; the rest joins BasisOfIssue, SubmettedDoc and ReasonIssued with
                // spaces, and Replace collapses the double space an empty middle value leaves, so
                // "X", "" and "Y" give "X  Y" and then "X Y". The Replace covers only that second
                // group, not the passport part.
                dataToExport[i, 4] = 
                     (!string.IsNullOrEmpty(collectionForPrint[i].IssuePassport)? "Паспорт " + 
                      collectionForPrint[i].SerieNumberPassport + " " +
                      collectionForPrint[i].IssuePassport + " " +
                     string.Format("{0:dd.MM.yyyy}", collectionForPrint[i].IssueDatePassport) + "\n" : string.Empty) +
                    ((!string.IsNullOrEmpty(collectionForPrint[i].BasisOfIssue) ? collectionForPrint[i].BasisOfIssue : string.Empty) + " " +
                    (!string.IsNullOrEmpty(collectionForPrint[i].SubmettedDoc) ? collectionForPrint[i].SubmettedDoc : string.Empty) +  " " +
                     (!string.IsNullOrEmpty(collectionForPrint[i].ReasonIssued) ? collectionForPrint[i].ReasonIssued : string.Empty)).Replace("  "," ");

                dataToExport[i, 5] = collectionForPrint[i].Categories;
                dataToExport[i, 6] = collectionForPrint[i].SerieNumber;
                
                dataToExport[i, 7] = string.Format("{0:dd.MM.yyyy}", collectionForPrint[i].OperationDate);
                dataToExport[i, 8] = collectionForPrint[i].ProtokolNumber;
                // Note and SpecialNotes are joined by a space even when either is empty.
                dataToExport[i, 9] = collectionForPrint[i].Note + " " + collectionForPrint[i].SpecialNotes;
            }

            // Title goes in row 1, column 1, with foundDate as dd.MM.yyyy; row 2 holds the
            // inspectorate name.
            ExcelHelper.SetCell(xs, 1, 1, string.Format("Реестр недействительных удостоверений на {0:dd.MM.yyyy}", foundDate));
            ExcelHelper.SetCell(xs, 2, 1, string.Format("{0}", inspectorateName));
            // Data starts at row 5, so its last row is Count + 4: three views fill rows 5 to 7
            // across columns 1 to 10.
            if (dataToExport.Length > 0)
                ExcelHelper.SetCellValues(xs, 5, 1, collectionForPrint.Count + 4, 10, dataToExport);

            // Called even for an empty list, when the end row is 4, one above the start row.
            ExcelHelper.MakeTableAtRange(xs, 5, 1, collectionForPrint.Count + 4, 10,false);
            // Restored before ReleaseExcel, while excel is still held.
            if (oldReference != null)
            {
                ((Microsoft.Office.Interop.Excel.Application)excel).ReferenceStyle = (XlReferenceStyle)oldReference;
            }
            ExcelHelper.ReleaseExcel(excel, xlc);

        }
        /// <summary>
        /// Same layout as the invalid-certificate register, but covers a startDate to endDate
        /// period, picks the temporary-certificate template and title when isTempCertificate is
        /// set, and prefixes each note by operation type when notesCertificate is set.
        /// </summary>
        public static void PrintForRegisterCertificateOperation(List<RegisterCertificateView> collectionForPrint, DateTime startDate, DateTime endDate, bool isTempCertificate, bool notesCertificate,string inspectorateName, string templatesType)
        {
            object excel = ExcelHelper.OpenWorkbook();

            object oldReference = null;
            if (excel != null)
            {
                oldReference = ((Microsoft.Office.Interop.Excel.Application)excel).ReferenceStyle;
            }

            // isTempCertificate chooses between the RegisterTempCertificate and
            // RegisterCertificate templates.
            object xlc = ExcelHelper.GetXlc(!isTempCertificate ? ReportTemplateConsts.RegisterCertificate : ReportTemplateConsts.RegisterTempCertificate, ref excel);

            if (templatesType == "2")
            {
                if (xlc == null)
                {
                    if (ExcelHelper.IsService)
                        throw new Exception("Включена печать в Open Office. Не удалось загрузить шаблон!");
                    else
                        return;
                }
            }


            object xs = ExcelHelper.GetSheet(xlc);

            Object[,] dataToExport = new Object[collectionForPrint.Count, 10];
            for (int i = 0; i < collectionForPrint.Count; i++)
            {
                dataToExport[i, 0] = i + 1;
                dataToExport[i, 1] = collectionForPrint[i].FullName.Replace(" ", "\n");
                dataToExport[i, 2] = string.Format("{0:dd.MM.yyyy}", collectionForPrint[i].BirthDate) + " " +
                                    collectionForPrint[i].Birthplace;
                dataToExport[i, 3] = collectionForPrint[i].FullAddress;
                // Composed as in the invalid-certificate register, including the collapse of
                // double spaces in the basis, submitted-document and reason part.
                dataToExport[i, 4] =
                     (!string.IsNullOrEmpty(collectionForPrint[i].IssuePassport) ? "Паспорт " +
                      collectionForPrint[i].SerieNumberPassport + " " +
                      collectionForPrint[i].IssuePassport + " " +
                     string.Format("{0:dd.MM.yyyy}", collectionForPrint[i].IssueDatePassport) + "\n" : string.Empty) +
                    ((!string.IsNullOrEmpty(collectionForPrint[i].BasisOfIssue) ? collectionForPrint[i].BasisOfIssue : "") + " " +
                    (!string.IsNullOrEmpty(collectionForPrint[i].SubmettedDoc) ? collectionForPrint[i].SubmettedDoc : string.Empty) + " " +
                    (!string.IsNullOrEmpty(collectionForPrint[i].ReasonIssued) ? collectionForPrint[i].ReasonIssued : string.Empty)).Replace("  ", " ");

                dataToExport[i, 5] = collectionForPrint[i].Categories;
                dataToExport[i, 6] = collectionForPrint[i].SerieNumber;

                dataToExport[i, 7] = string.Format("{0:dd.MM.yyyy}", collectionForPrint[i].OperationDate);
                dataToExport[i, 8] = collectionForPrint[i].ProtokolNumber;
                // Without notesCertificate the note column is plain Note and SpecialNotes; with
                // it, ids 19, 18, 36, 38 and PlatformOperationTypeConsts.TimeResolusion get the
                // "ЭКЗАМЕН " prefix and every other operation type gets "ЗАМЕНА ".
                if (!notesCertificate)
                    dataToExport[i, 9] = collectionForPrint[i].Note + " " + collectionForPrint[i].SpecialNotes;
                else
                    if (collectionForPrint[i].OperationType_Id == 19L ||
                        collectionForPrint[i].OperationType_Id == 18L ||
                        collectionForPrint[i].OperationType_Id == 36L ||
                        collectionForPrint[i].OperationType_Id == 38L ||
                        collectionForPrint[i].OperationType_Id == PlatformOperationTypeConsts.TimeResolusion)
                                     dataToExport[i, 9] = "ЭКЗАМЕН " + collectionForPrint[i].Note + " " + collectionForPrint[i].SpecialNotes;
                                else
                                     dataToExport[i, 9] = "ЗАМЕНА " +  collectionForPrint[i].Note + " " + collectionForPrint[i].SpecialNotes;

            }

            // The two titles differ only in wording; both print startDate and endDate as
            // dd.MM.yyyy.
            if(!isTempCertificate)
                ExcelHelper.SetCell(xs, 1, 1, string.Format("Реестр выдачи удостоверений c {0:dd.MM.yyyy} по {1:dd.MM.yyyy}", startDate, endDate));
            else
                ExcelHelper.SetCell(xs, 1, 1, string.Format("Реестр выдачи временных удостоверений c {0:dd.MM.yyyy} по {1:dd.MM.yyyy}", startDate, endDate));
                
            ExcelHelper.SetCell(xs, 2, 1, string.Format("{0}", inspectorateName));
            // Same placement as the invalid-certificate register: rows 5 to Count + 4, columns 1
            // to 10.
            if (dataToExport.Length > 0)
                ExcelHelper.SetCellValues(xs, 5, 1, collectionForPrint.Count + 4, 10, dataToExport);

            ExcelHelper.MakeTableAtRange(xs, 5, 1, collectionForPrint.Count + 4, 10, false);
            if (oldReference != null)
            {
                ((Microsoft.Office.Interop.Excel.Application)excel).ReferenceStyle = (XlReferenceStyle)oldReference;
            }
            ExcelHelper.ReleaseExcel(excel,xlc);

        }

        /// <summary>
        /// Builds the time-resolution register over an optional period from the
        /// RegisterTimeResolution template, with nine columns: there is no protocol-number column,
        /// so notes sit in the ninth.
        /// </summary>
        public static void PrintForRegisterTimeResolution(List<TimeResolutionOperationView> collectionForPrint, DateTime? startDate, DateTime? endDate, string inspectorateName, string templatesType)
        {
            object excel = ExcelHelper.OpenWorkbook();

            object oldReference = null;
            if (excel != null)
            {
                oldReference = ((Microsoft.Office.Interop.Excel.Application)excel).ReferenceStyle;
            }

            object xlc = ExcelHelper.GetXlc(ReportTemplateConsts.RegisterTimeResolution, ref excel);

            if (templatesType == "2")
            {
                if (xlc == null)
                {
                    if (ExcelHelper.IsService)
                        throw new Exception("Включена печать в Open Office. Не удалось загрузить шаблон!");
                    else
                        return;
                }
            }

            object xs = ExcelHelper.GetSheet(xlc);

            // Nine columns instead of ten, matching the nine-column ranges used below.
            Object[,] dataToExport = new Object[collectionForPrint.Count, 9];
            for (int i = 0; i < collectionForPrint.Count; i++)
            {
                dataToExport[i, 0] = i + 1;
                // Name is written as is, without the line breaks used in the certificate
                // registers.
                dataToExport[i, 1] = collectionForPrint[i].FullName;
                dataToExport[i, 2] = string.Format("{0:dd.MM.yyyy}", collectionForPrint[i].BirthDate) + " " +
                                    collectionForPrint[i].Birthplace;
                dataToExport[i, 3] = collectionForPrint[i].FullAddress;
                // Unlike the certificate registers, BasisOfIssue and ReasonIssued are joined with
                // no separator and no space cleanup, so "X" and "Y" give "XY", and there is no
                // submitted-document part.
                dataToExport[i, 4] =
                     (!string.IsNullOrEmpty(collectionForPrint[i].IssuePassport) ? "Паспорт " +
                      collectionForPrint[i].SerieNumberPassport + " " +
                      collectionForPrint[i].IssuePassport + " " +
                     string.Format("{0:dd.MM.yyyy}", collectionForPrint[i].IssueDatePassport) + "\n" : string.Empty) +
                    (!string.IsNullOrEmpty(collectionForPrint[i].BasisOfIssue) ? collectionForPrint[i].BasisOfIssue : string.Empty) +
                    (!string.IsNullOrEmpty(collectionForPrint[i].ReasonIssued) ? collectionForPrint[i].ReasonIssued : string.Empty);

                dataToExport[i, 5] = collectionForPrint[i].Categories;
                dataToExport[i, 6] = collectionForPrint[i].SerieNumber;

                dataToExport[i, 7] = string.Format("{0:dd.MM.yyyy}", collectionForPrint[i].OperationDate);
                dataToExport[i, 8] = collectionForPrint[i].Note + " " + collectionForPrint[i].SpecialNotes;
            }
            // A null startDate or endDate formats as an empty string, leaving a gap in the title.
            ExcelHelper.SetCell(xs, 1, 1, string.Format("Реестр выдачи временных разрешений c {0:dd.MM.yyyy} по {1:dd.MM.yyyy}", startDate, endDate));
            ExcelHelper.SetCell(xs, 2, 1, string.Format("{0}", inspectorateName));
            // Skips the write for an empty list, as the other two do.
            if (dataToExport.Length > 0)
                ExcelHelper.SetCellValues(xs, 5, 1, collectionForPrint.Count + 4, 9, dataToExport);

            // Table range is nine columns wide, one narrower than in the certificate registers.
            ExcelHelper.MakeTableAtRange(xs, 5, 1, collectionForPrint.Count + 4, 9, false);
            // Restored before ReleaseExcel, while excel is still held.
            if (oldReference != null)
            {
                ((Microsoft.Office.Interop.Excel.Application)excel).ReferenceStyle = (XlReferenceStyle)oldReference;
            }
            ExcelHelper.ReleaseExcel(excel,xlc);

        }



    }
}
