/*
 * Reference list of conclusions. The constructor sets the caption and installs a data view model
 * built from the execute type and this form. EditForm returns a new CertificateFinallyEditWinForm
 * on every read.
 */
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Platform.Core.Data.Enum;
using IS.DaldeNia.UI.Certificate.ViewModels;
using IS.DaldeNia.UI.Common.ViewModels;

namespace IS.DaldeNia.UI.Certificate.WinForms
{
    /// <summary>
    /// Справочник "Заключения".
    /// </summary>
    public class CertificateFinallyDataWinForm : ReferenceBookDataWinForm<CertificateFinally>
    {
        public CertificateFinallyDataWinForm(DataFormExecuteType executeType)
        {
            Text = "Заключения";
            SetViewModel(new CertificateFinallyDataViewModel(executeType, this));
        }

        public override IExecutableForm<CertificateFinally> EditForm
        {
            get { return new CertificateFinallyEditWinForm(); }
        }
    }
}
