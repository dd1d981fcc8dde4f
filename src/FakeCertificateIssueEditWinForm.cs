/*
 * Empty edit form for CommonCertificateOperation; all behaviour comes from AbstractEditWinForm.
 */
#region utings

using IS.DaldeNia.Core.Data;
using IS.DaldeNia.UI.Common.WinForms;

#endregion

public class FakeCertificateIssueEditWinForm : AbstractEditWinForm<CommonCertificateOperation>
{
    public FakeCertificateIssueEditWinForm()
    { }
}
