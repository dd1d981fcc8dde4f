/*
 * Edit view model for a special mark record. On construction it attaches the current inspectorate
 * to the model. When asked to reload, it replaces the model with the record fetched from the
 * context by Id.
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
    /// ViewModel для формы "Специальный знак (Просмотр/Редактирование)"
    /// </summary>
    public class CertificateSpecialMarkEditViewModel : AbstractEditViewModel<CertificateSpecialMark, CertificateSpecialMarkDAO, IEditView>
    {
        public CertificateSpecialMarkEditViewModel(ExecuteType executeType, CertificateSpecialMark item, IEditView view)
            : base(executeType, item, view)
        {
            // Looks up the inspectorate whose Id is held in Current.Inspectorate_Id and assigns it
            // to the model. This runs only after the base constructor has finished.
            Model.Inspectorate = GetDAO<Platform.DAL.Common.InspectorateDAO>().GetById(Platform.DAL.Common.Current.Inspectorate_Id);
        }


        /// <summary>
        /// Перезаписывает текущую модель.
        /// </summary>
        protected override void ReloadAndFill(CertificateSpecialMark item)
        {
            Trace.Assert(item != null, "На сервере не найдена запрошенная запись.");

            Model =
                _context.DbSet<CertificateSpecialMark>()
                    .Where(x => x.Id == item.Id)
                    .Single();           
        }
    }
}
