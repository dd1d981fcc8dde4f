namespace IS.DaldeNia.UI.Certificate.WinControls
{
    using IS.DaldeNia.UI.Common.WinControls;

    /// <summary>
    /// ГУИН окно списка исполнительных документов на лишения права в ГИБДД.
    /// </summary>
    public class FakeGibddDeprivationDataWinControl : AbstractDataWinControl
    {
    }
}
