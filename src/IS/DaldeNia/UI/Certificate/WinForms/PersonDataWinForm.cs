/*
 * Lists persons whose name matches teName and opens the focused one through ShowPersonCallback on
 * the certificate registration page. The list loads once in the constructor, while teName is still
 * empty, and again on each Find click. The Open button and a grid double-click both go through
 * OpenPerson.
 */
using System;
using System.Windows.Forms;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.DAL.Common;
using IS.DaldeNia.DAL.NSI;
using IS.DaldeNia.UI.Common;

namespace IS.DaldeNia.UI.Certificate.WinForms
{
    /// <summary>
    /// Список лиц с отбором по ФИО; лицо открывается в карточке лица.
    /// </summary>
    public partial class PersonDataWinForm : Form
    {
        public PersonDataWinForm()
        {
            InitializeComponent();
            Find();
        }

        private void Find()
        {
            // Each search opens its own UnitOfWork and disposes it after binding the results.
            using (var context = new UnitOfWork(false))
            {
                gcData.DataSource = new PersonViewDAO(context).Find(teName.Text);
            }
        }

        private void OpenPerson()
        {
            // A missing row, or one that is not a PersonView, is ignored, so Open with nothing
            // focused does nothing.
            var person = gvData.GetRow(gvData.FocusedRowHandle) as PersonView;
            if (person != null)
            {
                ShowPersonCallback.CallbackEventHandler(person, PersonOperationPage.RegisterCertificate);
            }
        }

        private void btnFind_Click(object sender, EventArgs e)
        {
            Find();
        }

        private void btnOpen_Click(object sender, EventArgs e)
        {
            OpenPerson();
        }

        private void gcData_DoubleClick(object sender, EventArgs e)
        {
            OpenPerson();
        }
    }
}
