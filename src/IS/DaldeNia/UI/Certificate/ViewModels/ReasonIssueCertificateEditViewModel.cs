/*
 * Edit view model for a reason for issuing a certificate. Reloading replaces its model with the
 * record fetched from the context by Id.
 */
using System;
using System.Diagnostics;
using System.Linq;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.DAL.Certificate;
using IS.DaldeNia.Platform.Core.Data.Enum;
using IS.DaldeNia.Platform.DAL.Common;
using IS.DaldeNia.UI.Common.ViewModels;

namespace IS.DaldeNia.UI.Certificate.ViewModels
{
    /// <summary>
    /// ViewModel для формы "Основание выдачи свидетельства (Просмотр/Редактирование)"
    /// </summary>
    public class ReasonIssueCertificateEditViewModel : AbstractEditViewModel<ReasonIssued, ReasonIssuedDAO, IEditView>
    {
        public ReasonIssueCertificateEditViewModel(ExecuteType executeType, ReasonIssued item, IEditView view)
            : base(executeType, item, view)
        {
        }

        /// <summary>
        /// Перезаписывает текущую модель.
        /// </summary>
        protected override void ReloadAndFill(ReasonIssued item)
        {
            // The assertion message reports a record missing on the server. After it, Single
            // throws unless exactly one record matches the Id.
            Trace.Assert(item != null, "На сервере не найдена запрошенная запись.");

            Model =
                _context.DbSet<ReasonIssued>()
                    .Where(x => x.Id == item.Id)
                    .Single();
        }
    }
}
