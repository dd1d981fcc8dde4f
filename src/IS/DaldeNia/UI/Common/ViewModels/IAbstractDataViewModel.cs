using System.Windows.Forms;

namespace IS.DaldeNia.UI.Common.ViewModels
{
    /// <summary>
    /// Модель представления списка, как её видят сетка и панель инструментов.
    /// </summary>
    public interface IAbstractDataViewModel
    {
        void DataGridDoubleClick();

        void KeyDown(object sender, KeyEventArgs e);
    }
}
