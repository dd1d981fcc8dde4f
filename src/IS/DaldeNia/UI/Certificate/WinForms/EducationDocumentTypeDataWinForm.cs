/*
 * Reference-book list of education document types. The constructor sets the caption and attaches a
 * type data view model for the given execute type. EditForm builds a new edit card each time it is
 * read.
 */
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Platform.Core.Data.Enum;
using IS.DaldeNia.UI.Certificate.ViewModels;
using IS.DaldeNia.UI.Common.ViewModels;

namespace IS.DaldeNia.UI.Certificate.WinForms
{
    /// <summary>
    /// Справочник "Виды документов об образовании".
    /// </summary>
    public class EducationDocumentTypeDataWinForm : ReferenceBookDataWinForm<EducationDocumentType>
    {
        public EducationDocumentTypeDataWinForm(DataFormExecuteType executeType)
        {
            Text = "Виды документов об образовании";
            SetViewModel(new EducationDocumentTypeDataViewModel(executeType, this));
        }

        public override IExecutableForm<EducationDocumentType> EditForm
        {
            get { return new EducationDocumentTypeEditWinForm(); }
        }
    }
}
