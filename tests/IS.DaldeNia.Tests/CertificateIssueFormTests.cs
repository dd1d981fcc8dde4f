using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Core.Data.View;
using IS.DaldeNia.DAL.Common;
using IS.DaldeNia.DAL.NSI;
using IS.DaldeNia.UI.Certificate.WinForms;
using IS.DaldeNia.UI.Common;
using IS.DaldeNia.UI.Common.WinControls;
using Xunit;

namespace IS.DaldeNia.Tests
{
    [Collection("Database")]
    public class CertificateIssueFormTests
    {
        private static PersonView NewPerson(long number, DateTime birthDate)
        {
            using (var context = new UnitOfWork())
            {
                var person = new PhysicalPerson
                {
                    Number = number, Surname = "Морозов", Firstname = "Денис", Middlename = "Игоревич", BirthDate = birthDate,
                    Address = new Address { FullAddress = "г. Далдень, ул. Садовая, д. 3" }
                };
                context.Save(person);
                return new PersonViewDAO(context).GetById(person.Id);
            }
        }

        private static void Fill(CommonCertificateIssueEditWinForm form, string serie, int number)
        {
            Ui.Find<CheckEdit>(form, "cbB").Checked = true;
            Ui.Find<DataTextEdit>(form, "teMedicalNumber").Text = "МС-1";
            Ui.Find<AutoCompleteEdit>(form, "teMedicalIssed").Text = "ЦРБ";
            Ui.Find<CurrentDateEdit>(form, "dtMedicalDate").EditValue = DateTime.Today.AddMonths(-1);
            var blank = Ui.Find<IssuedSpecialDocumentControl>(form, "issuedSpecialDocumentControl1");
            Ui.Find<SpecialDocumentSerieEdit>(blank, "teSerie").Text = serie;
            Ui.Find<SpecialDocumentNumberEdit>(blank, "teNumber").Text = number.ToString();
        }

        [Fact]
        public void IssuedCertificateIsSavedAndShownInTheLicenceTab()
        {
            var person = NewPerson(9801, new DateTime(1995, 1, 2));
            using (var card = new PersonCardWinForm(person, PersonOperationPage.RegisterCertificate))
            {
                card.Show();
                Ui.Click(card, "Выдать удостоверение");
                var form = Ui.OpenedForm<CommonCertificateIssueEditWinForm>();
                Assert.Equal("Выдача удостоверения", form.Text);
                Fill(form, "СВ", 345678);
                var messages = Ui.Answering(DialogResult.OK, () => Ui.Find<Button>(form, "btnSave").PerformClick());
                Assert.Empty(messages);
                using (var context = new UnitOfWork(false))
                {
                    var licence = context.DbSet<CertificateIssueView>().Single(x => x.Person_Id == person.Id);
                    Assert.Equal("СВ", licence.Serie);
                    Assert.Equal(345678, licence.Number);
                    Assert.Equal("B", licence.Categories);
                }
            }
        }
    }
}
