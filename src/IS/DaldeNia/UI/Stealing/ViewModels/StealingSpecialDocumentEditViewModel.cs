/*
 * Edit model for lost or stolen blanks. In Add mode, properties[0] must be the operation. The
 * constructor looks up the issued certificate blank with that operation's id and pre-fills series,
 * a one-number range, today's date, the current region and inspectorate, the blank's subtype if
 * any, the lost flag and the operation link. Other modes leave the loaded model unchanged.
 */
using System;
using System.Linq;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Core.Data.View;
using IS.DaldeNia.DAL.SpecialDocument;
using IS.DaldeNia.DAL.Stealing;
using IS.DaldeNia.Platform.Core.Data.Enum;
using IS.DaldeNia.Platform.DAL.Common;
using IS.DaldeNia.UI.Common.ViewModels;

namespace IS.DaldeNia.UI.Stealing.ViewModels
{
    /// <summary>
    /// Утерянные (похищенные) бланки; новая запись заполняется бланком удостоверения операции.
    /// </summary>
    public class StealingSpecialDocumentEditViewModel : AbstractEditViewModel<StealingSpecialDocument, StealingSpecialDocumentDAO, IEditView>
    {
        public StealingSpecialDocumentEditViewModel(ExecuteType executeType, StealingSpecialDocument item, IEditView view, params object[] properties)
            : base(executeType, item, view)
        {
            if (executeType == ExecuteType.Add)
            {
                var operation = (CommonCertificateOperation)properties[0];
                // Single throws if no row, or more than one row, has this id.
                var blank = _context.DbSet<CertificateIssueView>().Single(x => x.Id == operation.Id);
                Model.Serie = blank.Serie;
                // Start and end get the same number, so the range covers exactly one blank.
                Model.StartNumber = blank.Number;
                Model.EndNumber = blank.Number;
                Model.DateStealing = DateTime.Today;
                Model.Region = Current.Region.Name;
                Model.Inspectorate = GetDAO<InspectorateDAO>().GetById(Current.Inspectorate_Id);
                // A null SubtypeId leaves Subtype null and skips the lookup.
                Model.Subtype = blank.SubtypeId == null ? null : GetDAO<SubtypeDAO>().GetById(blank.SubtypeId.Value);
                Model.IsLost = true;
                Model.Operation_Id = operation.Id;
            }
        }
    }
}
