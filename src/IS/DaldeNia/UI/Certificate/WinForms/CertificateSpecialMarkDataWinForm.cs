/*
 * Reference list of special marks. The constructor sets the caption, then installs a data view
 * model created from the execute type and this form. EditForm builds a new
 * CertificateSpecialMarkEditWinForm on every read, never reusing one.
 */
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Platform.Core.Data.Enum;
using IS.DaldeNia.UI.Certificate.ViewModels;
using IS.DaldeNia.UI.Common.ViewModels;

namespace IS.DaldeNia.UI.Certificate.WinForms
{
    /// <summary>
    /// Справочник "Особые отметки".
    /// </summary>
    public class CertificateSpecialMarkDataWinForm : ReferenceBookDataWinForm<CertificateSpecialMark>
    {
        public CertificateSpecialMarkDataWinForm(DataFormExecuteType executeType)
        {
            Text = "Особые отметки";
            SetViewModel(new CertificateSpecialMarkDataViewModel(executeType, this));
        }

        public override IExecutableForm<CertificateSpecialMark> EditForm
        {
            get { return new CertificateSpecialMarkEditWinForm(); }
        }
    }
}
