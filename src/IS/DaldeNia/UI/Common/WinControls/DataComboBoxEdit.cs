using DevExpress.XtraEditors;

namespace IS.DaldeNia.UI.Common.WinControls
{
    /// <summary>
    /// Поле со списком значений (Properties.Items); можно ввести и своё значение.
    /// </summary>
    public class DataComboBoxEdit : ComboBoxEdit
    {
    }
}
