/*
 * Fills DevExpress report templates with the fields of a certificate view or a temporary
 * resolution view, then opens a print preview. Each of the three methods follows the same path: it
 * loads a template file from the application's startup folder, sets the template's named
 * parameters one at a time through ParameterHelper.GetByName, and passes the report to
 * ReportingHelper.ShowPreview. Besides the item passed in, every method also reads
 * Current.RegionCode. Any exception raised while loading, filling or previewing is caught and
 * shown through MdiManager.ShowMessage with a message for that document, so it does not reach the
 * caller.
 */
using System;
using System.Windows.Forms;

using IS.DaldeNia.Core.Data;

using IS.DaldeNia.Core.Data.Consts;
using IS.DaldeNia.Platform.DAL.Common;
using IS.DaldeNia.Platform.DAL.Common.Consts;
using IS.DaldeNia.UI.Certificate.Views;
using IS.DaldeNia.UI.Common;
using IS.DaldeNia.UI.Common.Helpers;

using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;

namespace IS.DaldeNia.UI.Certificate
{
    /// <summary>
    /// Holds no fields, so the methods share no state between calls and can be called in any order.
    /// </summary>
    public static class CertificateBlankReportingManager
    {
        /// <summary>
        /// Builds the full certificate, including the four A sub-categories, from a
        /// CertificateForPrintView.
        /// </summary>
        public static void PrintCertificate(CertificateForPrintView item)
        {
            try
            {
                // The path is built by plain string concatenation, so the separators between the
                // startup folder, the template folder and the file name must come from the
                // constants themselves.
                XtraReport report = XtraReport.FromFile(System.Windows.Forms.Application.StartupPath + ReportingHelper.PathReportingTemplates + ReportingPrintTypeConsts.PrintCertificateNew, true);
                // Each name here must match a parameter name stored in the template file exactly,
                // since the parameter is looked up by that string.
                ParameterHelper.GetByName(report.Parameters, "Surname").Value = item.Surname;
                // The template parameter is called Name1, and it receives the item's Name
                // property.
                ParameterHelper.GetByName(report.Parameters, "Name1").Value = item.Name;
                ParameterHelper.GetByName(report.Parameters, "Middlename").Value = item.MiddleName;
                // Formats the date as day.month.year with leading zeros, e.g. 5 March 1990 gives
                // "05.03.1990". If the value is null, string.Format gives an empty string.
                ParameterHelper.GetByName(report.Parameters, "BirthDate").Value = string.Format("{0:dd.MM.yyyy}", item.BirthDate);
                ParameterHelper.GetByName(report.Parameters, "BirthPlace").Value = item.BirthPlace;
                ParameterHelper.GetByName(report.Parameters, "Inspectorate").Value = item.Inspectorate;
                // Pads the region code to at least two digits: 7 gives "07", and 123 stays "123".
                ParameterHelper.GetByName(report.Parameters, "Code2").Value = Current.RegionCode.ToString().PadLeft(2, '0');
                ParameterHelper.GetByName(report.Parameters, "AI").Value = item.AI;
                ParameterHelper.GetByName(report.Parameters, "AII").Value = item.AII;
                ParameterHelper.GetByName(report.Parameters, "AIII").Value = item.AIII;
                ParameterHelper.GetByName(report.Parameters, "AIV").Value = item.AIV;
                ParameterHelper.GetByName(report.Parameters, "B").Value = item.B;
                ParameterHelper.GetByName(report.Parameters, "C").Value = item.C;
                ParameterHelper.GetByName(report.Parameters, "D").Value = item.D;
                ParameterHelper.GetByName(report.Parameters, "E").Value = item.E;
                ParameterHelper.GetByName(report.Parameters, "F").Value = item.F;
                // The item's properties are spelled AdressLive, while the template parameters are
                // spelled AddressLive.
                ParameterHelper.GetByName(report.Parameters, "AddressLive1").Value = item.AdressLive1;
                ParameterHelper.GetByName(report.Parameters, "AddressLive2").Value = item.AdressLive2;
                ParameterHelper.GetByName(report.Parameters, "AddressLive3").Value = item.AdressLive3;
                ParameterHelper.GetByName(report.Parameters, "IssueDate").Value = string.Format("{0:dd.MM.yyyy}", item.IssueDate);
                ParameterHelper.GetByName(report.Parameters, "BeforeDate").Value = string.Format("{0:dd.MM.yyyy}", item.BeforeDate);
                ParameterHelper.GetByName(report.Parameters, "Inspector").Value = item.Inspector;
                ParameterHelper.GetByName(report.Parameters, "SpecialNote").Value = item.SpecialNote;
                // Passed as the string "1", not as a number or a boolean, so the template's own
                // expressions must compare it as text.
                ParameterHelper.GetByName(report.Parameters, "VisibleImage").Value = "1";
                // Runs only after every parameter has been set, so the preview shows the filled
                // report.
                ReportingHelper.ShowPreview(report);
            }
            catch (Exception ex)
            {
                // Shows the user the message "Error while filling in the certificate" along with
                // the exception.
                MdiManager.ShowMessage("Ошибка при заполнении удостоверения.", ex);
            }
        }
        /// <summary>
        /// Differs from PrintCertificate: it sets no AI–AIV parameters, it adds StartDate, and it
        /// uses a different template file.
        /// </summary>
        public static void PrintTempCertificate(CertificateForPrintView item)
        {
            try
            {
                XtraReport report = XtraReport.FromFile(System.Windows.Forms.Application.StartupPath + ReportingHelper.PathReportingTemplates + ReportingPrintTypeConsts.PrintTempCertificateNew, true);
                ParameterHelper.GetByName(report.Parameters, "Surname").Value = item.Surname;
                ParameterHelper.GetByName(report.Parameters, "Name1").Value = item.Name;
                ParameterHelper.GetByName(report.Parameters, "Middlename").Value = item.MiddleName;
                ParameterHelper.GetByName(report.Parameters, "BirthDate").Value = string.Format("{0:dd.MM.yyyy}", item.BirthDate);
                ParameterHelper.GetByName(report.Parameters, "BirthPlace").Value = item.BirthPlace;
                ParameterHelper.GetByName(report.Parameters, "Inspectorate").Value = item.Inspectorate;
                ParameterHelper.GetByName(report.Parameters, "Code2").Value = Current.RegionCode.ToString().PadLeft(2, '0');
                ParameterHelper.GetByName(report.Parameters, "B").Value = item.B;
                ParameterHelper.GetByName(report.Parameters, "C").Value = item.C;
                ParameterHelper.GetByName(report.Parameters, "D").Value = item.D;
                ParameterHelper.GetByName(report.Parameters, "E").Value = item.E;
                ParameterHelper.GetByName(report.Parameters, "F").Value = item.F;
                ParameterHelper.GetByName(report.Parameters, "AddressLive1").Value = item.AdressLive1;
                ParameterHelper.GetByName(report.Parameters, "AddressLive2").Value = item.AdressLive2;
                ParameterHelper.GetByName(report.Parameters, "AddressLive3").Value = item.AdressLive3;
                ParameterHelper.GetByName(report.Parameters, "IssueDate").Value = string.Format("{0:dd.MM.yyyy}", item.IssueDate);
                ParameterHelper.GetByName(report.Parameters, "BeforeDate").Value = string.Format("{0:dd.MM.yyyy}", item.BeforeDate);
                ParameterHelper.GetByName(report.Parameters, "Inspector").Value = item.Inspector;
                ParameterHelper.GetByName(report.Parameters, "SpecialNote").Value = item.SpecialNote;
                // StartDate is formatted the same way as the other dates.
                ParameterHelper.GetByName(report.Parameters, "StartDate").Value = string.Format("{0:dd.MM.yyyy}", item.StartDate);
                ParameterHelper.GetByName(report.Parameters, "VisibleImage").Value = "1";
                ReportingHelper.ShowPreview(report);
            }
            catch (Exception ex)
            {
                // Shows the user the message "Error while filling in the temporary certificate"
                // along with the exception.
                MdiManager.ShowMessage("Ошибка при заполнении временного удостоверения.", ex);
            }
        }
        /// <summary>
        /// Fills a temporary resolution. It splits the issue date into parts and adds the
        /// certificate code, number and series, but sets no addresses, inspector or note.
        /// </summary>
        public static void PrintTimeResolution(TimeResolutionForPrintView item)
        {
            try
            {
                XtraReport report = XtraReport.FromFile(System.Windows.Forms.Application.StartupPath + ReportingHelper.PathReportingTemplates + ReportingPrintTypeConsts.PrintTimeResolutionNew, true);
                ParameterHelper.GetByName(report.Parameters, "Surname").Value = item.Surname;
                ParameterHelper.GetByName(report.Parameters, "Name1").Value = item.Name;
                ParameterHelper.GetByName(report.Parameters, "Middlename").Value = item.MiddleName;
                ParameterHelper.GetByName(report.Parameters, "BirthDate").Value = string.Format("{0:dd.MM.yyyy}", item.BirthDate);
                ParameterHelper.GetByName(report.Parameters, "BirthPlace").Value = item.BirthPlace;
                ParameterHelper.GetByName(report.Parameters, "Inspectorate").Value = item.Inspectorate;
                // Uses IssueDate.Value, so a null IssueDate throws here, and the catch block
                // reports it. The month number is turned into text by StringMonth.GetStringMonth.
                ParameterHelper.GetByName(report.Parameters, "Month").Value = StringMonth.GetStringMonth(item.IssueDate.Value.Month);
                // The day is not padded: the 5th gives "5".
                ParameterHelper.GetByName(report.Parameters, "Day").Value = item.IssueDate.Value.Day.ToString();
                // Only the last two digits of the year are kept: 2019 gives "19".
                ParameterHelper.GetByName(report.Parameters, "Year").Value = string.Format("{0:yy}", item.IssueDate.Value);
                // CertificateCode and Code2 both receive the same padded region code.
                ParameterHelper.GetByName(report.Parameters, "CertificateCode").Value = Current.RegionCode.ToString().PadLeft(2, '0');
                ParameterHelper.GetByName(report.Parameters, "Code2").Value = Current.RegionCode.ToString().PadLeft(2, '0');
                // Pads the number with zeros to at least six digits: 4521 gives "004521".
                ParameterHelper.GetByName(report.Parameters, "CertificateNumber").Value = item.NumberCertificate.ToString().PadLeft(6, '0');
                ParameterHelper.GetByName(report.Parameters, "CertificateSerie").Value = item.SerieCertificate;
                ParameterHelper.GetByName(report.Parameters, "AI").Value = item.AI;
                ParameterHelper.GetByName(report.Parameters, "AII").Value = item.AII;
                ParameterHelper.GetByName(report.Parameters, "AIII").Value = item.AIII;
                ParameterHelper.GetByName(report.Parameters, "AIV").Value = item.AIV;
                ParameterHelper.GetByName(report.Parameters, "B").Value = item.B;
                ParameterHelper.GetByName(report.Parameters, "C").Value = item.C;
                ParameterHelper.GetByName(report.Parameters, "D").Value = item.D;
                ParameterHelper.GetByName(report.Parameters, "E").Value = item.E;
                ParameterHelper.GetByName(report.Parameters, "F").Value = item.F;
                ParameterHelper.GetByName(report.Parameters, "VisibleImage").Value = "1";
                ReportingHelper.ShowPreview(report);
            }
            catch (Exception ex)
            {
                // Shows the user the message "Error while filling in the temporary resolution"
                // along with the exception.
                MdiManager.ShowMessage("Ошибка при заполнении временного разрешения.", ex);
            }
        }
    }
}
