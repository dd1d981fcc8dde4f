/*
 * Takes a protocol number and year and passes them to CertificateReportManager.PrintProtocolExam,
 * along with the client's template type and Current.Inspectorate_Id. The year defaults to the
 * current year.
 */
using System;
using System.Windows.Forms;
using IS.DaldeNia.Platform.DAL.Common;
using IS.DaldeNia.UI.Certificate.ViewModels;
using IS.DaldeNia.UI.Common;

namespace IS.DaldeNia.UI.Certificate.WinForms
{
    /// <summary>
    /// Протокол экзамена: номер и год протокола.
    /// </summary>
    public partial class ProtocolExamReportWinForm : Form
    {
        public ProtocolExamReportWinForm()
        {
            InitializeComponent();
            teYear.Text = DateTime.Today.Year.ToString();
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            int year;
            // A year that does not parse as an integer, such as "20x4" or an empty box, shows a
            // message and stops. The trimmed number is passed even if it is empty.
            if (!int.TryParse(teYear.Text, out year))
            {
                MdiManager.ShowMessage("Укажите год протокола.");
                return;
            }
            CertificateReportManager.PrintProtocolExam(teNumber.Text.Trim(), year, ClientOptionManager.TemplatesType, null, null, Current.Inspectorate_Id);
        }
    }
}
