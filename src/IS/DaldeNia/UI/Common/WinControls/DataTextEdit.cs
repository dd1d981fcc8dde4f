using DevExpress.XtraEditors;

namespace IS.DaldeNia.UI.Common.WinControls
{
    /// <summary>
    /// Текстовое поле записи: EditValue - введённая строка или null, когда поле пусто.
    /// </summary>
    public class DataTextEdit : TextEdit
    {
    }
}
