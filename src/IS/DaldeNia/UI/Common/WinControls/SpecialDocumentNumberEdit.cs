/*
 * Provides a text editor for a form number of up to six digits. Keystrokes are limited to digits
 * and control keys, and typed text parses to an int, or to null when blank. The shown text is
 * rewritten as six zero-padded digits whenever the editor validates, or when its text changes
 * while it lacks focus.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace IS.DaldeNia.UI.Common.WinControls
{
    /// <summary>
    /// Номер бланка: до 6 цифр, показывается шестью цифрами; EditValue - число или null.
    /// </summary>
    public class SpecialDocumentNumberEdit : TextEdit
    {
        public SpecialDocumentNumberEdit()
        {
            MaxLength = 6;
        }

        protected override string FormatEditValue(object value)
        {
            // Only an int is padded, so 42 shows as "000042"; null and other values fall to the
            // base formatting.
            return value is int ? ((int)value).ToString("000000", CultureInfo.InvariantCulture) : base.FormatEditValue(value);
        }

        protected override object ParseText(string text)
        {
            text = text.Trim();
            if (text.Length == 0)
            {
                return null;
            }
            int number;
            // NumberStyles.None rejects signs, spaces and separators, and the length check keeps
            // the value between 0 and 999999.
            if (text.Length <= 6 && int.TryParse(text, NumberStyles.None, CultureInfo.InvariantCulture, out number))
            {
                return number;
            }
            // Text that doesn't parse keeps the current EditValue rather than clearing it.
            return EditValue;
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            e.Handled = !char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar);
            base.OnKeyPress(e);
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            // Номер, записанный не с клавиатуры (привязкой к Text), дополняется нулями.
            if (!Focused)
            {
                ShowNumber();
            }
        }

        protected override void OnValidating(CancelEventArgs e)
        {
            // Padding before base validation means the user leaves the field seeing "000042"
            // instead of "42".
            ShowNumber();
            base.OnValidating(e);
        }

        private void ShowNumber()
        {
            string text = FormatEditValue(EditValue);
            // Comparing first skips rewriting text that is already in padded form.
            if (Text != text)
            {
                SetTextSilently(text);
            }
        }
    }
}
