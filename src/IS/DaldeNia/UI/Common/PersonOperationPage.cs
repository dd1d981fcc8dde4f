namespace IS.DaldeNia.UI.Common
{
    /// <summary>
    /// Вкладка карточки лица.
    /// </summary>
    public enum PersonOperationPage
    {
        RegisterCertificate,
        Temporary,
        Stealing
    }
}
