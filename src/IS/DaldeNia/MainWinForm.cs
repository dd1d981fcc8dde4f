/*
 * Runs the program's MDI main window: each menu handler builds a child window and passes it to
 * MdiManager.Show. The constructor sets the title from Current.Inspectorate, registers the form as
 * MdiManager.MainForm and points ShowPersonCallback at PersonCardWinForm.Open. All of this happens
 * before any menu can open a child. The menu layout and handler bindings come from
 * InitializeComponent.
 */
using System;
using System.Windows.Forms;
using IS.DaldeNia.Platform.Core.Data.Enum;
using IS.DaldeNia.Platform.DAL.Common;
using IS.DaldeNia.UI.Certificate.WinControls;
using IS.DaldeNia.UI.Certificate.WinForms;
using IS.DaldeNia.UI.Common;
using IS.DaldeNia.UI.Stealing.ViewModels;

namespace IS.DaldeNia
{
    /// <summary>
    /// Главное окно программы.
    /// </summary>
    public partial class MainWinForm : Form
    {
        public MainWinForm()
        {
            InitializeComponent();
            Text = Current.Inspectorate.Name;
            MdiManager.MainForm = this;
            // This is assigned once at startup, and later requests made through ShowPersonCallback
            // go to PersonCardWinForm.Open.
            ShowPersonCallback.CallbackEventHandler = PersonCardWinForm.Open;
        }

        private void exitMenuItem_Click(object sender, EventArgs e)
        {
            // Closing the MDI parent also closes every child window it holds.
            Close();
        }

        private void personsMenuItem_Click(object sender, EventArgs e)
        {
            MdiManager.Show(new PersonDataWinForm());
        }

        private void gibddDeprivationMenuItem_Click(object sender, EventArgs e)
        {
            // The deprivation list is a control rather than a form, so a plain Form is built
            // around it. The view model is created after the control is added to that form and
            // receives the control itself.
            var list = new GibddDeprivationDataWinControl { Dock = DockStyle.Fill };
            var form = new Form { Text = "Исполнительные документы на лишение права управления (ГИБДД)", Size = new System.Drawing.Size(900, 500) };
            form.Controls.Add(list);
            list.ViewModel = new GibddDeprivationDataViewModel(list);
            MdiManager.Show(form);
        }

        private void educationDocumentTypeMenuItem_Click(object sender, EventArgs e)
        {
            // All four reference book windows open with DataFormExecuteType.Edit.
            MdiManager.Show(new EducationDocumentTypeDataWinForm(DataFormExecuteType.Edit));
        }

        private void reasonIssuedMenuItem_Click(object sender, EventArgs e)
        {
            MdiManager.Show(new ReasonIssueCertificateDataWinForm(DataFormExecuteType.Edit));
        }

        private void certificateSpecialMarkMenuItem_Click(object sender, EventArgs e)
        {
            MdiManager.Show(new CertificateSpecialMarkDataWinForm(DataFormExecuteType.Edit));
        }

        private void certificateFinallyMenuItem_Click(object sender, EventArgs e)
        {
            MdiManager.Show(new CertificateFinallyDataWinForm(DataFormExecuteType.Edit));
        }
    

        private void registerCertificateMenuItem_Click(object sender, EventArgs e)
        {
            // One form class serves both certificate registers: false here gives ordinary
            // certificates, and true in the next handler gives temporary ones.
            MdiManager.Show(new RegisterCertificateOperationDataWinForm(false));
        }

        private void registerTempCertificateMenuItem_Click(object sender, EventArgs e)
        {
            MdiManager.Show(new RegisterCertificateOperationDataWinForm(true));
        }

        private void registerOverdueMenuItem_Click(object sender, EventArgs e)
        {
            MdiManager.Show(new RegisterCertificateOverdueOperationDataWinForm());
        }

        private void registerTimeResolutionMenuItem_Click(object sender, EventArgs e)
        {
            MdiManager.Show(new RegisterTimeResolutionOperationDataWinForm());
        }
    

        private void protocolExamReportMenuItem_Click(object sender, EventArgs e)
        {
            MdiManager.Show(new ProtocolExamReportWinForm());
        }

        private void reasonIssuedReportMenuItem_Click(object sender, EventArgs e)
        {
            MdiManager.Show(new ReasonIssuedReportWinForm());
        }
    }
}
