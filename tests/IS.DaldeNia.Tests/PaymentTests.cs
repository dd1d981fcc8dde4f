/*
 * Checks how payments attach to a licence issued from a person's card. The cases are a new payment
 * document created in the issue form, an existing document whose unused rest is selected, a charge
 * picked from a list, and the DAOs' local lookups. Issue does the shared work: it builds a new
 * person through the CertificateIssueFormTests helpers and lets the test seed data for that
 * person. It then opens and fills the issue form, runs the test's payment steps, saves, and runs
 * the optional steps on the card. Save writes records in a short-lived UnitOfWork so each row has
 * its Id before the next one refers to it.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.DAL.Common;
using IS.DaldeNia.DAL.Payment;
using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.UI.Certificate.WinForms;
using IS.DaldeNia.UI.Common;
using IS.DaldeNia.UI.Common.WinControls;
using IS.DaldeNia.UI.Common.WinForms;
using IS.DaldeNia.UI.Payment.Views.Payment;
using IS.DaldeNia.UI.Payment.WinForms;
using Xunit;

namespace IS.DaldeNia.Tests
{
    [Collection("Database")]
    public class PaymentTests
    {
        private static void Save(params object[] records)
        {
            using (var context = new UnitOfWork())
            {
                context.Save(records);
            }
        }

        /// <summary>
        /// Opens a new person's card and its «Выдать удостоверение» form filled, runs the payment steps in it, saves it
        /// and runs the steps after it in the card; returns the stored licence read through context.
        /// </summary>
        private static CertificateIssueOperation Issue(UnitOfWork context, long number, Action<PersonView> data,
            Action<CommonCertificateIssueEditWinForm> pay, Action<PersonCardWinForm> after = null)
        {
            var person = CertificateIssueFormTests.NewPerson(number, new DateTime(1990, 1, 2));
            // The data step runs before the card is built, so rows seeded for the person are in
            // the database when the forms load.
            data(person);
            using (var card = new PersonCardWinForm(person, PersonOperationPage.RegisterCertificate))
            {
                card.Show();
                var issue = CertificateIssueFormTests.Open(card, "Выдать удостоверение");
                // The person's number is also cast to int and used as the form's blank number, so
                // it must fit in an int.
                CertificateIssueFormTests.Fill(issue, "СВ", (int)number);
                pay(issue);
                CertificateIssueFormTests.Save(issue);
                if (after != null)
                {
                    after(card);
                }
            }
            // The licence is read through the caller's context, which stays open, so the test can
            // walk its PaidAction and Payment collections afterwards.
            return context.DbSet<CertificateIssueOperation>().Single(x => x.Person_Id == person.Id);
        }

        [Fact]
        public void NewPaymentDocumentIsPaidIntoTheLicenceListedAndPrinted()
        {
            using (var context = new UnitOfWork(false))
            {
                var licence = Issue(context, 409811, person => { }, issue =>
                {
                    Assert.False(Ui.ToolbarItem(issue, "Списать бланк").Enabled);
                    Ui.Click(issue, "Новый платёжный документ");
                    var document = Ui.OpenedForm<PaymentDocumentEditWinForm>();
                    Ui.Find<TextEdit>(document, "teNumber").Text = "ПП-1";
                    // A document with only a number is refused with one message; the amount is
                    // typed next and the date is never typed, yet the second save succeeds.
                    var refused = Ui.Answering(DialogResult.OK, () => Ui.Find<Button>(document, "btnSave").PerformClick());
                    Assert.Equal(new[] { "Укажите номер, дату и сумму платёжного документа." }, refused);
                    Ui.Find<TextEdit>(document, "teAmount").Text = "1500";
                    Ui.Find<Button>(document, "btnSave").PerformClick();

                    Ui.Click(issue, "Платные действия");
                    var paid = Ui.OpenedForm<PaidActionOperationDataForm>();
                    // The paid-action list has one row; the price is formatted with "0", so 1500
                    // reads without decimals.
                    Assert.Equal(new[] { "Выдача удостоверения тракториста-машиниста ПП-1 1500" },
                        Ui.Rows<PaidActionPaymentView>(paid).Select(x => x.PaidActionType + " " + x.Number + " " + x.Price.Value.ToString("0")));
                    paid.Close();
                }, card =>
                {
                    // Opens the saved licence from the card's certificate tab in view mode.
                    Ui.Click(Ui.Find<XtraTabControl>(card, "tcPages").TabPages[PersonCardWinForm.CertificateTab], "Просмотр", "Обновить");
                    var shown = Ui.OpenedForm<CommonCertificateIssueEditWinForm>();
                    // Once the licence is saved, adding a new payment document is disabled in its
                    // view.
                    Assert.False(Ui.ToolbarItem(shown, "Новый платёжный документ").Enabled);
                    // The statement line carries the number, today's date and the amount of the
                    // document created above.
                    CertificateIssueFormTests.Print(shown, "barPrintStatementSecond_ItemClick", "Государственная пошлина № ПП-1 от " + DateTime.Today.ToString("dd.MM.yyyy") + " 1500");
                    shown.Close();
                });
                // The licence has exactly one paid action with one payment of 1500.
                var payment = licence.PaidAction.Single().Payment.Single();
                Assert.Equal(1500m, payment.Price);
                Assert.Equal("ПП-1", payment.PaymentDocument.Number);
            }
        }

        [Fact]
        public void SelectedPaymentDocumentPaysItsRestIntoTheLicence()
        {
            // Opens the select form and returns its only row, leaving the form open for the caller
            // to select from or close.
            Func<CommonCertificateIssueEditWinForm, PersonPaymentView> listed = form =>
            {
                Ui.Click(form, "Выбрать платёжный документ");
                return Ui.Rows<PersonPaymentView>(Ui.OpenedForm<PaymentDocumentDataSelectWinForm>()).Single();
            };
            using (var context = new UnitOfWork(false))
            {
                var licence = Issue(context, 409812, person =>
                {
                    // The document's amount is 3000 and an earlier payment of 2000 is already
                    // drawn from it, so its rest is 3000 − 2000 = 1000.
                    var used = new PaymentDocument { Person_Id = person.Id, Number = "000777", PaymentDate = new DateTime(2024, 5, 6), Amount = 3000 };
                    Save(used);
                    Save(new Payment { PaymentDocument_Id = used.Id, Price = 2000 });
                }, issue =>
                {
                    Assert.Equal(1000m, listed(issue).Rest);
                    Ui.Find<SimpleButton>(Ui.OpenedForm<PaymentDocumentDataSelectWinForm>(), "btnSelect").PerformClick();
                }, card =>
                {
                    var replace = CertificateIssueFormTests.Open(card, "Замена удостоверения");
                    // After the licence took the 1000, the same document shows a rest of 3000 −
                    // 2000 − 1000 = 0 in the replacement form.
                    Assert.Equal(0m, listed(replace).Rest);
                    Ui.OpenedForm<PaymentDocumentDataSelectWinForm>().Close();
                    // Closing the replacement form raises a message, which is answered OK.
                    Ui.Answering(DialogResult.OK, replace.Close);
                });
                // The licence is paid only the rest of 1000, not the document's full 3000.
                Assert.Equal(new decimal?[] { 1000m }, licence.PaidAction.Single().Payment.Select(x => x.Price));
            }
        }

        [Fact]
        public void ChargeChosenInTheIssueFormIsLinkedToTheSavedLicence()
        {
            using (var context = new UnitOfWork(false))
            {
                var licence = Issue(context, 409813,
                    person => Save(new GISGMPCharge { Person_Id = person.Id, Uin = "18810000000000000011", Amount = 2000, ChargeDate = new DateTime(2024, 3, 1) }),
                    issue =>
                    {
                        Ui.Click(issue, "Выбрать начисление ГИС ГМП");
                        var select = Ui.OpenedForm<SelectedChargeDataWinForm>();
                        Assert.Equal("18810000000000000011", Ui.Rows<GISGMPChargeView>(select).Single().Uin);
                        // The charge is picked through the view model's double-click handler.
                        Ui.Find<DataGridControl>(select, "gcData").ViewModel.DataGridDoubleClick();
                    });
                // After the licence is saved, the charge points at it through Operation_Id.
                Assert.Equal(licence.Id, context.DbSet<GISGMPCharge>().Single(x => x.Uin == "18810000000000000011").Operation_Id);
            }
        }

        [Fact]
        public void LocalLookupsFindOnlyWhatTheUnitOfWorkHasLoaded()
        {
            var group = new PaymentGroup { Name = "Сбор" };
            Save(group);
            var type = new PaidActionType { Name = "Выдача дубликата", PaymentGroup_Id = group.Id };
            var document = new PaymentDocument { Number = "Л-1", PaymentDate = new DateTime(2024, 5, 1), Amount = 500 };
            // The type is saved after the group so that group.Id already exists for
            // PaymentGroup_Id.
            Save(type, document);
            using (var context = new UnitOfWork())
            {
                var types = new PaidActionTypeDAO(context);
                var groups = new PaymentGroupDAO(context);
                var documents = new PaymentDocumentDAO(context);
                // A fresh UnitOfWork has loaded nothing yet, so IsLocal is false and GetLocalById
                // returns null.
                Assert.False(types.IsLocal(type.Id));
                Assert.Null(groups.GetLocalById(group.Id));
                Assert.False(documents.IsLocal(document.Id));

                // GetById loads the record into the context, after which GetLocalById returns that
                // same instance and IsLocal turns true.
                Assert.Same(types.GetById(type.Id), types.GetLocalById(type.Id));
                Assert.True(types.IsLocal(type.Id));
                Assert.Same(groups.GetById(group.Id), groups.GetLocalById(group.Id));
                Assert.Same(documents.GetById(document.Id), documents.GetLocalById(document.Id));
                Assert.True(documents.IsLocal(document.Id));
                // An Id that no loaded document has is not local.
                Assert.False(documents.IsLocal(type.Id + 1000000));
            }
        }
    }
}
