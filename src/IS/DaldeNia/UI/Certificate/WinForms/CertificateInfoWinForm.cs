/*
 * Shows a certificate operation read-only and prints a snapshot of it. CreateEditViewModel builds
 * the view model, takes owner name and address from the first extra argument, and binds model and
 * view model to the two binding sources the controls read from. The print item renders the layout
 * to a bitmap for the view model.
 */
using System.Drawing;
using System.Windows.Forms;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.Platform.Core.Data.Enum;
using IS.DaldeNia.UI.Certificate.Properties;
using IS.DaldeNia.UI.Certificate.ViewModels;
using IS.DaldeNia.UI.Common.ViewModels;
using System.Drawing.Imaging;

namespace IS.DaldeNia.UI.Certificate.WinForms
{
    public partial class CertificateInfoWinForm : FakeCertificateInfoWinForm
    {
        /// <summary>
        /// Set by CreateEditViewModel; the print handler needs it set first.
        /// </summary>
        private CertificateInfoViewModel _viewModel;
        public CertificateInfoWinForm() :
            base()
        {
            InitializeComponent();
        }

        protected override IAbstractEditViewModel<CommonCertificateOperation> CreateEditViewModel(ExecuteType executeType, CommonCertificateOperation item, object[] properties)
        {
            _viewModel = new CertificateInfoViewModel(item, this);
            // properties must hold at least one element; other types leave name and address unset.
            if (properties[0] is PersonView)
            {
                _viewModel.PersonAddress = ((PersonView)properties[0]).Address;
                _viewModel.PersonName = ((PersonView)properties[0]).Name;
            }
            modelBindingSource.DataSource = _viewModel.Model;
            viewModelBindingSource.DataSource = _viewModel;
            return _viewModel;
        }

        private void biPrintScreenshot_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Bitmap screenShot = new Bitmap(layoutControl1.Width, layoutControl1.Height);
            // Hidden only while drawing, so the button stays out of the snapshot.
            lcButtonPrint.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            layoutControl1.DrawToBitmap(screenShot, new Rectangle(Point.Empty, layoutControl1.Size));
            lcButtonPrint.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            Clipboard.SetImage(screenShot);
            _viewModel.PrintCertificateInfoScreenshot(screenShot);

            // The bitmap is disposed once printing returns.
            Clipboard.Clear();
            screenShot.Dispose();
        }
    }
}
