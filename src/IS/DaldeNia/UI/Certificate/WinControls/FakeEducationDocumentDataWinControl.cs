/*
 * Non-generic subclass that closes the data control base over EducationDocument.
 */
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.UI.Common.WinControls;

namespace IS.DaldeNia.UI.Certificate.WinControls
{
    public class FakeEducationDocumentDataWinControl : AbstractDataWinControl<EducationDocument>
    {
    }
}
