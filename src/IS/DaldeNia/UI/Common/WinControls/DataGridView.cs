using DevExpress.XtraGrid.Views.Grid;

namespace IS.DaldeNia.UI.Common.WinControls
{
    /// <summary>
    /// Представление сетки списка.
    /// </summary>
    public class DataGridView : GridView
    {
    }
}
