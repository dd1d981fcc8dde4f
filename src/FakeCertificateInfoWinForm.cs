#region utings

using IS.DaldeNia.Core.Data;
using IS.DaldeNia.UI.Common.WinForms;

#endregion

/// <summary>
/// Closes AbstractEditWinForm over CommonCertificateOperation so the designer can open a form of
/// that generic base (the certificate card).
/// </summary>
public class FakeCertificateInfoWinForm : AbstractEditWinForm<CommonCertificateOperation>
{
    public FakeCertificateInfoWinForm()
    { }
}
