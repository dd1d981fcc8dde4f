namespace IS.DaldeNia.UI.Common.ViewModels.Controls
{
    /// <summary>
    /// Вид кнопки панели инструментов.
    /// </summary>
    public enum MyParentCommandType
    {
        Button,
        Group,
        CertificateIssue,
        ClickOnDevExpressStyle,
        Special1
    }
}
