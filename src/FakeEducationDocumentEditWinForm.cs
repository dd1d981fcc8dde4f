/*
 * Empty edit form for EducationDocument, inheriting everything from AbstractEditWinForm.
 */
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.UI.Common.WinForms;

public class FakeEducationDocumentEditWinForm : AbstractEditWinForm<EducationDocument>
{
    public FakeEducationDocumentEditWinForm()
    { }
}
