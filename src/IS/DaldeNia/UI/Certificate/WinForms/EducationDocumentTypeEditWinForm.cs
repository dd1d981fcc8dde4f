/*
 * Edit card for one education document type, built on the generic reference-book editor.
 */
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Platform.Core.Data.Enum;
using IS.DaldeNia.UI.Certificate.ViewModels;
using IS.DaldeNia.UI.Common.ViewModels;

namespace IS.DaldeNia.UI.Certificate.WinForms
{
    /// <summary>
    /// Карточка "Вид документа об образовании".
    /// </summary>
    public class EducationDocumentTypeEditWinForm : ReferenceBookEditWinForm<EducationDocumentType>
    {
        public EducationDocumentTypeEditWinForm()
        {
            Text = "Вид документа об образовании";
        }

        protected override IAbstractEditViewModel<EducationDocumentType> CreateEditViewModel(ExecuteType executeType, EducationDocumentType item, object[] properties)
        {
            // Only the execute type, the item and this form reach the view model; the properties
            // array is not passed on.
            return Bind(new EducationDocumentTypeEditViewModel(executeType, item, this));
        }
    }
}
