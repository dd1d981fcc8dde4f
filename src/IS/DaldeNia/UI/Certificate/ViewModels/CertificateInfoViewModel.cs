/*
 * Holds a certificate operation opened in load mode, shows its certificate number as padded text,
 * keeps a person name and address that callers set, and prints a screenshot bitmap through the
 * registration blank manager.
 */
using System.Drawing;
using System.Windows;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Platform.Core.Data.Enum;
using IS.DaldeNia.DAL.Certificate;
using IS.DaldeNia.UI.Common;
using IS.DaldeNia.UI.Common.ViewModels;
using IS.DaldeNia.Platform.DAL.Common;
using IS.DaldeNia.UI.Registration;

namespace IS.DaldeNia.UI.Certificate.ViewModels
{
    public class CertificateInfoViewModel : AbstractEditViewModel<CommonCertificateOperation, CommonCertificateOperationDAO, IEditView>
    {
        public CertificateInfoViewModel(CommonCertificateOperation item, IEditView view)
            : base(ExecuteType.Load, item, view)
        { }

        public string PersonAddress { get; set; }

        public string PersonName { get; set; }

        public string Number
        {
            get
            {
                // A null number gives null, and any other value is padded to six digits, so 1234
                // becomes "001234". Numbers that already have six or more digits stay as they are.
                return Model.CertificateNumber != null ? Model.CertificateNumber.Value.ToString().PadLeft(6, '0') : null;
            }
        }

        public void PrintCertificateInfoScreenshot(Bitmap bitmap)
        {
            RegistrationBlankWordManager.PrintInfoScreenshot(ClientOptionManager.TemplatesType, bitmap,
                Current.Inspector, "Карточка УТМ");
        }
    }
}
