/*
 * Provides a read-only view model for a temporary certificate issue statement, always opened in
 * Show mode. The constructor looks up the applicant's full name by Person_Id through
 * PhysicalPersonDAO. SpecialNotesText joins the per-category special notes through
 * EPGUStatementText.Lines.
 */
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.DAL.EPGU;
using IS.DaldeNia.DAL.NSI;
using IS.DaldeNia.Platform.Core.Data.Enum;
using IS.DaldeNia.UI.Common.ViewModels;

namespace IS.DaldeNia.UI.EPGU.ViewModels
{
    /// <summary>
    /// Заявление о выдаче временного удостоверения с портала госуслуг: только просмотр.
    /// </summary>
    public class EPGUTempCertificateIssueStatementEditViewModel :
        AbstractEditViewModel<EPGUTempCertificateIssueStatement, EPGUTempCertificateIssueStatementDAO, IEditView>
    {
        public EPGUTempCertificateIssueStatementEditViewModel(EPGUTempCertificateIssueStatement item, IEditView view)
            : base(ExecuteType.Show, item, view)
        {
            // Without Person_Id, or when GetById finds nobody, PersonFullname stays null.
            if (Model.Person_Id.HasValue)
            {
                var person = GetDAO<PhysicalPersonDAO>().GetById(Model.Person_Id.Value);
                // The name is read once here, so later changes to Person_Id don't update it.
                PersonFullname = person == null ? null : person.Fullname;
            }
        }

        public string PersonFullname { get; private set; }

        /// <summary>
        /// Особые отметки по категориям, строка на каждую.
        /// </summary>
        public string SpecialNotesText
        {
            get
            {
                // Arguments alternate a category label and its note, nine pairs from AI to F.
                return EPGUStatementText.Lines(
                    "AI", Model.SpecialNotesAI, "AII", Model.SpecialNotesAII, "AIII", Model.SpecialNotesAIII, "AIV", Model.SpecialNotesAIV,
                    "B", Model.SpecialNotesB, "C", Model.SpecialNotesC, "D", Model.SpecialNotesD, "E", Model.SpecialNotesE, "F", Model.SpecialNotesF);
            }
        }
    }
}
