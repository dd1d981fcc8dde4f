/*
 * The edit card for one ReasonIssued entry: when the base form asks for a view model, it gets a
 * ReasonIssueCertificateEditViewModel for the given item and execute type, bound to this card
 * through Bind.
 */
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Platform.Core.Data.Enum;
using IS.DaldeNia.UI.Certificate.ViewModels;
using IS.DaldeNia.UI.Common.ViewModels;

namespace IS.DaldeNia.UI.Certificate.WinForms
{
    /// <summary>
    /// Карточка "Причина выдачи удостоверения".
    /// </summary>
    public class ReasonIssueCertificateEditWinForm : ReferenceBookEditWinForm<ReasonIssued>
    {
        public ReasonIssueCertificateEditWinForm()
        {
            Text = "Причина выдачи удостоверения";
        }

        protected override IAbstractEditViewModel<ReasonIssued> CreateEditViewModel(ExecuteType executeType, ReasonIssued item, object[] properties)
        {
            // The properties argument is not passed to the view model.
            return Bind(new ReasonIssueCertificateEditViewModel(executeType, item, this));
        }
    }
}
