/*
 * Provides a two-letter editor that upper-cases input and accepts only Cyrillic capitals and
 * control keys.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace IS.DaldeNia.UI.Common.WinControls
{
    /// <summary>
    /// Серия бланка: две заглавные русские буквы.
    /// </summary>
    public class SpecialDocumentSerieEdit : TextEdit
    {
        public SpecialDocumentSerieEdit()
        {
            MaxLength = 2;
            Properties.CharacterCasing = CharacterCasing.Upper;
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            char letter = char.ToUpperInvariant(e.KeyChar);
            // Ё lies outside the А–Я code range, so it is checked on its own; upper-casing first
            // lets lower-case letters through.
            e.Handled = !char.IsControl(e.KeyChar) && !(letter >= 'А' && letter <= 'Я' || letter == 'Ё');
            base.OnKeyPress(e);
        }
    }
}
