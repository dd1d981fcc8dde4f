/*
 * Edit card for a single conclusion; only the caption and the creation of its edit view model are
 * defined here.
 */
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Platform.Core.Data.Enum;
using IS.DaldeNia.UI.Certificate.ViewModels;
using IS.DaldeNia.UI.Common.ViewModels;

namespace IS.DaldeNia.UI.Certificate.WinForms
{
    /// <summary>
    /// Карточка "Заключение".
    /// </summary>
    public class CertificateFinallyEditWinForm : ReferenceBookEditWinForm<CertificateFinally>
    {
        public CertificateFinallyEditWinForm()
        {
            Text = "Заключение";
        }

        /// <summary>
        /// Wraps a new edit view model for the item and execute type in Bind and returns the
        /// result; the properties argument is not used.
        /// </summary>
        protected override IAbstractEditViewModel<CertificateFinally> CreateEditViewModel(ExecuteType executeType, CertificateFinally item, object[] properties)
        {
            return Bind(new CertificateFinallyEditViewModel(executeType, item, this));
        }
    }
}
