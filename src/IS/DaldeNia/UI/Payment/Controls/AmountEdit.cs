using System.ComponentModel;
using System.Globalization;
using DevExpress.XtraEditors;

namespace IS.DaldeNia.UI.Payment.Controls
{
    /// <summary>
    /// Поле суммы в рублях: EditValue - decimal или null, когда поле пусто; копейки через запятую или точку.
    /// </summary>
    public class AmountEdit : TextEdit
    {
        protected override string FormatEditValue(object value)
        {
            return value is decimal ? ((decimal)value).ToString("0.00", CultureInfo.CurrentCulture) : base.FormatEditValue(value);
        }

        protected override object ParseText(string text)
        {
            text = text.Trim().Replace(" ", string.Empty);
            if (text.Length == 0)
            {
                return null;
            }
            decimal amount;
            var separator = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
            if (decimal.TryParse(text.Replace(",", separator).Replace(".", separator), NumberStyles.Number, CultureInfo.CurrentCulture, out amount))
            {
                return amount;
            }
            return EditValue;
        }

        protected override void OnValidating(CancelEventArgs e)
        {
            // Текст, который не является суммой, заменяется значением до того, как его прочтёт привязка.
            SetTextSilently(FormatEditValue(EditValue));
            base.OnValidating(e);
        }
    }
}
