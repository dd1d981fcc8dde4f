/*
 * The ReasonIssued reference book list: the generic base form gets a title and a
 * ReasonIssueCertificateDataViewModel, and EditForm supplies the card used to edit one entry.
 */
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Platform.Core.Data.Enum;
using IS.DaldeNia.UI.Certificate.ViewModels;
using IS.DaldeNia.UI.Common.ViewModels;

namespace IS.DaldeNia.UI.Certificate.WinForms
{
    /// <summary>
    /// Справочник "Причины выдачи удостоверения".
    /// </summary>
    public class ReasonIssueCertificateDataWinForm : ReferenceBookDataWinForm<ReasonIssued>
    {
        public ReasonIssueCertificateDataWinForm(DataFormExecuteType executeType)
        {
            Text = "Причины выдачи удостоверения";
            SetViewModel(new ReasonIssueCertificateDataViewModel(executeType, this));
        }

        public override IExecutableForm<ReasonIssued> EditForm
        {
            // Every read of this property returns a new card, so each edit gets a fresh form.
            get { return new ReasonIssueCertificateEditWinForm(); }
        }
    }
}
