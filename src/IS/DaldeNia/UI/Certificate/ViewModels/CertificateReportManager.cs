/*
 * Builds Excel reports from database rows by filling a report template with header cells, then the
 * data as one block. Each method follows the same path: load rows through a DAO, open Excel and
 * save its reference style, load the template workbook, fill the first sheet, then format the data
 * block as a table. The finally block restores the saved reference style and hands the application
 * and workbook back to ExcelHelper, whether the method returns, finishes or throws.
 */
using System;
using System.Linq;
using IS.DaldeNia.DAL.Certificate;
using Microsoft.Office.Interop.Excel;
using IS.DaldeNia.UI.Common.ViewModels;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.DAL.Common;
using IS.DaldeNia.Platform.DAL.Common;
using IS.DaldeNia.Core.Data.Consts;
using IS.DaldeNia.Core.Data.View;

using IS.DaldeNia.Core.Data.Domain.Certificate;

namespace IS.DaldeNia.UI.Certificate.ViewModels
{
    public static class CertificateReportManager
    {
        public static void PrintProtocolExam(string number, int year, string templatesType, string inspectorateLongPrintName = null, string inspectorFullName = null, long? inspectorate_Id = null)
        {
            var dao = new CommonCertificateOperationDAO(new UnitOfWork(false));
            var ds = dao.PrintProtocolExam(number, year, inspectorate_Id);

            object xlApp = null,
                   xlc = null,
                   range = null, prevReference = null;
            try
            {
                xlApp = ExcelHelper.OpenWorkbook();
                // The reference style is saved only when Excel opened, so the finally block
                // restores it only in that case.
                if (xlApp != null) prevReference = ((Microsoft.Office.Interop.Excel.Application)xlApp).ReferenceStyle;

                xlc = ExcelHelper.GetXlc(ReportTemplateConsts.PrintProtocol, ref xlApp, true);
                // If the template fails to load with templatesType "2", service mode throws and
                // interactive mode returns quietly; finally still releases Excel. Other template
                // types go on to GetSheet even when xlc is null.
                if (templatesType == "2" && xlc == null)
                {
                    if (ExcelHelper.IsService)
                    {
                        throw new Exception("Включена печать в Open Office. Не удалось загрузить шаблон!");
                    }
                    return;
                }

                range = ExcelHelper.GetSheet(xlc, 1);

                // The header date is the print time, not a date from the data, formatted as
                // day.month.year.
                ExcelHelper.SetCell(range, 4, 4, string.Format("{0:dd.MM.yyyy}", DateTime.Now));
                ExcelHelper.SetCell(range, 4, 9, number); 
                // Explicit names win; null falls back to the inspectorate and inspector of the
                // current session.
                ExcelHelper.SetCell(range, 6, 3, inspectorateLongPrintName ?? Current.Inspectorate.LongPrintName); 
                ExcelHelper.SetCell(range, 8, 5, inspectorFullName ?? Current.Inspector.FullName); 

                // There is one array row per protocol row, in the order the DAO returned them, and
                // 13 columns that match the 13 template columns written below.
                object[,] cellValues = new object[ds.Count, 13];
                for (int i = 0; i < ds.Count; i++)
                {
                    PrintProtocolView view = ds[i];
                    cellValues[i, 0] = view.Number;
                    cellValues[i, 1] = view.FullName;
                    cellValues[i, 2] = view.BirthDate;
                    cellValues[i, 3] = view.Category;
                    cellValues[i, 4] = view.Education;
                    // Columns 5 to 12 hold the same two fixed literals in turn for every person,
                    // whatever the data says.
                    cellValues[i, 5] = "первично";
                    cellValues[i, 6] = "сдал";
                    cellValues[i, 7] = "первично";
                    cellValues[i, 8] = "сдал";
                    cellValues[i, 9] = "первично";
                    cellValues[i, 10] = "сдал";
                    cellValues[i, 11] = "первично";
                    cellValues[i, 12] = "сдал";
                }

                // Data starts at sheet row 16. For 3 rows this writes rows 16 to 18 and columns 1
                // to 13 in one call.
                ExcelHelper.SetCellValues(range, 16, 1, ds.Count + 16 - 1, 13, cellValues);
                // The table range ends at ds.Count + 16, which is row 19 for 3 rows, so it reaches
                // one row past the last data row.
                ExcelHelper.MakeTableAtRange(range, 16, 1, ds.Count + 16, 13, false, true);
                
            }
            finally
            {
                if (prevReference != null)
                    ((Microsoft.Office.Interop.Excel.Application)xlApp).ReferenceStyle = (XlReferenceStyle)prevReference;
                
                // This runs on the early return and on exceptions too, so Excel is released on
                // every path.
                ExcelHelper.ReleaseExcel(xlApp, xlc);
            }
        }


        public static void PrintReportByReasonIssued(long? inspectorate_Id, DateTime? beginDate, DateTime? endDate, string templatesType, string inspectorateName = null)
        {
            var dao = new CertificateReportDAO(new UnitOfWork(false));
            var ds = dao.ReportByReasonIssued(inspectorate_Id, beginDate, endDate);

            object xlApp = null,
                   xlc = null,
                   range = null, prevReference = null;
            try
            {
                xlApp = ExcelHelper.OpenWorkbook();
                if (xlApp != null) prevReference = ((Microsoft.Office.Interop.Excel.Application)xlApp).ReferenceStyle;

                xlc = ExcelHelper.GetXlc(ReportTemplateConsts.ReportCertificateByReasonIssued, ref xlApp, true);
                if (templatesType == "2" && xlc == null)
                {
                    if (ExcelHelper.IsService)
                    {
                        throw new Exception("Включена печать в Open Office. Не удалось загрузить шаблон!");
                    }
                    return;
                }

                range = ExcelHelper.GetSheet(xlc, 1);

                // The title shows the period. A null begin or end date formats as empty text, so
                // the "с"/"по" parts may be blank.
                ExcelHelper.SetCell(range, 1, 1, string.Format("{0} с {1:dd.MM.yyyy} по {2:dd.MM.yyyy}", "Отчет о причинах выдачи УТМ", beginDate, endDate));
                // An explicit inspectorate name wins; otherwise the name of the current session's
                // inspectorate is used.
                ExcelHelper.SetCell(range, 2, 1, inspectorateName == null ? Current.Inspectorate.Name : inspectorateName);

                object[,] cellValues = new object[ds.Count, 2];
                for (int i = 0; i < ds.Count; i++)
                {
                    var item = ds[i];
                    cellValues[i, 0] = item.ReasonIssued;
                    cellValues[i, 1] = item.CertificateCount;
                }

                // Data starts at row 4. For 5 reasons this fills rows 4 to 8 in columns 1 and 2:
                // reason, then certificate count.
                ExcelHelper.SetCellValues(range, 4, 1, ds.Count + 4 - 1, 2, cellValues);
                ExcelHelper.MakeTableAtRange(range, 4, 1, ds.Count + 4, 2, false, true);
                // The sum row is added after the table formatting, using start row 4 and ds.Count,
                // so its position follows the number of data rows.
                ExcelHelper.SetSummRow(range, 4, ds.Count, 2, 2, 2);
            }
            finally
            {
                if (prevReference != null)
                    ((Microsoft.Office.Interop.Excel.Application)xlApp).ReferenceStyle = (XlReferenceStyle)prevReference;

                ExcelHelper.ReleaseExcel(xlApp, xlc);
            }
        }
    }
}
