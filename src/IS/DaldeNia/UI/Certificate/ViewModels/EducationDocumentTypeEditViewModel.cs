/*
 * Edit view model for an education document type. When asked to reload, it replaces its model with
 * the record fetched from the context by Id.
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
    /// ViewModel для формы "Вид документа об образовании (Просмотр/Редактирование)"
    /// </summary>
    public class EducationDocumentTypeEditViewModel : AbstractEditViewModel<EducationDocumentType, EducationDocumentTypeDAO, IEditView>
    {
        public EducationDocumentTypeEditViewModel(ExecuteType executeType, EducationDocumentType item, IEditView view)
            : base(executeType, item, view)
        {
        }

        /// <summary>
        /// Перезаписывает текущую модель.
        /// </summary>
        protected override void ReloadAndFill(EducationDocumentType item)
        {
            // Only Id is read from the given item, so a stub with just Id set is enough. Single
            // throws if no record, or more than one record, has that Id.
            Trace.Assert(item != null, "На сервере не найдена запрошенная запись.");

            Model =
                _context.DbSet<EducationDocumentType>()
                    .Where(x => x.Id == item.Id)
                    .Single();
        }
    }
}
