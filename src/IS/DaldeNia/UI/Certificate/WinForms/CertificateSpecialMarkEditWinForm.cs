/*
 * Edit card for a single special mark, adding only its caption and its own edit view model to the
 * base form.
 */
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Platform.Core.Data.Enum;
using IS.DaldeNia.UI.Certificate.ViewModels;
using IS.DaldeNia.UI.Common.ViewModels;

namespace IS.DaldeNia.UI.Certificate.WinForms
{
    /// <summary>
    /// Карточка "Особая отметка".
    /// </summary>
    public class CertificateSpecialMarkEditWinForm : ReferenceBookEditWinForm<CertificateSpecialMark>
    {
        public CertificateSpecialMarkEditWinForm()
        {
            Text = "Особая отметка";
        }

        /// <summary>
        /// Creates the edit view model from the execute type and item, passes it through Bind and
        /// returns the result; the properties argument is ignored.
        /// </summary>
        protected override IAbstractEditViewModel<CertificateSpecialMark> CreateEditViewModel(ExecuteType executeType, CertificateSpecialMark item, object[] properties)
        {
            return Bind(new CertificateSpecialMarkEditViewModel(executeType, item, this));
        }
    }
}
