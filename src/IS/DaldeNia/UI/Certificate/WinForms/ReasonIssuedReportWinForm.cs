/*
 * Produces the report of certificates by reason of issue for a date range and an inspectorate. The
 * range defaults to 1 January of the current year through today. The inspectorate list is loaded
 * once, in its own UnitOfWork, and preselects the entry whose Id equals Current.Inspectorate_Id.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.DAL.Common;
using IS.DaldeNia.Platform.DAL.Common;
using IS.DaldeNia.UI.Certificate.ViewModels;
using IS.DaldeNia.UI.Common;

namespace IS.DaldeNia.UI.Certificate.WinForms
{
    /// <summary>
    /// Удостоверения по причинам выдачи: период и инспекция.
    /// </summary>
    public partial class ReasonIssuedReportWinForm : Form
    {
        public ReasonIssuedReportWinForm()
        {
            InitializeComponent();
            deBegin.EditValue = new DateTime(DateTime.Today.Year, 1, 1);
            deEnd.EditValue = DateTime.Today;
            using (var context = new UnitOfWork(false))
            {
                var inspectorates = new InspectorateDAO(context).GetAll();
                lueInspectorate.Properties.DataSource = inspectorates;
                // Single throws when no inspectorate, or more than one, has that Id, so the form
                // cannot be built without exactly one match.
                lueInspectorate.EditValue = inspectorates.Single(x => x.Id == Current.Inspectorate_Id);
            }
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            // Assumes the lookup's value is an Inspectorate object; both its Id and its Name go to
            // the report.
            var inspectorate = (Inspectorate)lueInspectorate.EditValue;
            // The dates are cast to nullable, so a cleared date editor passes null instead of
            // throwing.
            CertificateReportManager.PrintReportByReasonIssued(inspectorate.Id, (DateTime?)deBegin.EditValue, (DateTime?)deEnd.EditValue,
                ClientOptionManager.TemplatesType, inspectorate.Name);
        }
    }
}
