using DevExpress.XtraEditors;

namespace IS.DaldeNia.UI.Common.WinControls
{
    /// <summary>
    /// Поле даты (дд.мм.гггг): EditValue - дата или null, когда поле пусто.
    /// </summary>
    public class CurrentDateEdit : DateEdit
    {
    }
}
