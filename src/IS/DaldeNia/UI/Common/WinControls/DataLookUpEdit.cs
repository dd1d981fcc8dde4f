using DevExpress.XtraEditors;

namespace IS.DaldeNia.UI.Common.WinControls
{
    /// <summary>
    /// Выбор записи из списка (Properties.DataSource); без ValueMember EditValue - сама запись.
    /// </summary>
    public class DataLookUpEdit : LookUpEdit
    {
    }
}
