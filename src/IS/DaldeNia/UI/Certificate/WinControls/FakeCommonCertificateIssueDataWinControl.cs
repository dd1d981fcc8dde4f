namespace IS.DaldeNia.UI.Certificate.WinControls
{
    using IS.DaldeNia.UI.Common.WinControls;

    /// <summary>
    /// ГУИН Окно регистрации выдачи УТМ и ВУ
    /// </summary>
    public class FakeCommonCertificateIssueDataWinControl : AbstractDataWinControl
    {
    }
}
