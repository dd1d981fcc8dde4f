using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.DAL.Common;
using IS.DaldeNia.DAL.Payment;
using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.Platform.Core.Data.Enum;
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
        /// <summary>
        /// A person of his own (numbers far from the seed's).
        /// </summary>
        private static long Person(long number)
        {
            var person = new PhysicalPerson { Number = number, Surname = "Плательщиков", Address = new Address { FullAddress = "г. Далдень" } };
            Save(person);
            return person.Id;
        }

        private static void Save(params object[] records)
        {
            using (var context = new UnitOfWork())
            {
                context.Save(records);
            }
        }

        [Fact]
        public void AddedPaymentDocumentIsStoredAndHandedBack()
        {
            var personId = Person(910101);
            var handed = new List<PersonPaymentView>();
            var card = new PaymentDocumentEditWinForm();
            card.Execute(ExecuteType.Add, null, handed.Add, personId);
            Assert.Equal(DateTime.Today.ToString("dd.MM.yyyy"), Ui.Find<TextEdit>(card, "dePaymentDate").Text);
            Ui.Find<TextEdit>(card, "teNumber").Text = "ПП-15";
            Ui.Find<TextEdit>(card, "dePaymentDate").Text = "05.03.2024";
            var refused = Ui.Answering(DialogResult.OK, () => Ui.Find<Button>(card, "btnSave").PerformClick());
            Assert.Equal(new[] { "Укажите номер, дату и сумму платёжного документа." }, refused);

            Ui.Find<TextEdit>(card, "teAmount").Text = "1500.5";
            Ui.Find<Button>(card, "btnSave").PerformClick();
            using (var context = new UnitOfWork(false))
            {
                var stored = context.DbSet<PaymentDocument>().Single(x => x.Person_Id == personId);
                Assert.Equal("ПП-15", stored.Number);
                Assert.Equal(new DateTime(2024, 3, 5), stored.PaymentDate);
                Assert.Equal(1500.5m, stored.Amount);
                Assert.Equal(stored.Id, handed.Single().Id);
            }
            Assert.Equal(1500.5m, handed.Single().Rest);
            Assert.True(card.IsDisposed);
        }

        [Fact]
        public void SelectFormListsThePersonsDocumentsWithRestsAndHandsTheChosenBack()
        {
            var personId = Person(910201);
            var used = new PaymentDocument { Person_Id = personId, Number = "К-1", PaymentDate = new DateTime(2024, 1, 10), Amount = 2000 };
            Save(used, new PaymentDocument { Person_Id = personId, Number = "К-2", PaymentDate = new DateTime(2024, 2, 10), Amount = 500 },
                new PaymentDocument { Person_Id = Person(910202), Number = "К-9", PaymentDate = new DateTime(2024, 1, 1), Amount = 100 });
            Save(new Payment { PaymentDocument_Id = used.Id, Price = 1500 });
            var chosen = new List<PersonPaymentView>();

            var select = new PaymentDocumentDataSelectWinForm();
            select.Execute(DataFormExecuteType.NewDocument, chosen.Add, personId);
            Assert.Equal(new[] { "К-1 500", "К-2 500" }, Ui.Rows<PersonPaymentView>(select).Select(x => x.Number + " " + x.Rest.Value.ToString("0")));
            Ui.Focus(select, x => ((PersonPaymentView)x).Number == "К-2");
            Ui.Find<SimpleButton>(select, "btnSelect").PerformClick();
            Assert.Equal("К-2", chosen.Single().Number);
            Assert.True(select.IsDisposed);
        }

        [Fact]
        public void ChargeFormListsThePersonsChargesAndHandsTheChosenBack()
        {
            var personId = Person(910301);
            Save(new GISGMPCharge { Person_Id = personId, Uin = "18810000000000000011", Purpose = "Госпошлина за выдачу удостоверения", Amount = 2000, ChargeDate = new DateTime(2024, 3, 1) },
                new GISGMPCharge { Person_Id = personId, Uin = "18810000000000000012", Purpose = "Госпошлина за замену", Amount = 800, ChargeDate = new DateTime(2024, 3, 2), IsPaid = true },
                new GISGMPCharge { Person_Id = Person(910302), Uin = "18810000000000000099", Amount = 100 });
            var chosen = new List<GISGMPChargeView>();

            var select = new SelectedChargeDataWinForm();
            select.Execute(DataFormExecuteType.NewDocument, chosen.Add, personId);
            Assert.Equal(new[] { "18810000000000000011", "18810000000000000012" }, Ui.Rows<GISGMPChargeView>(select).Select(x => x.Uin));
            Ui.Focus(select, x => ((GISGMPChargeView)x).IsPaid);
            Ui.Find<DataGridControl>(select, "gcData").ViewModel.DataGridDoubleClick();
            Assert.Equal(800m, chosen.Single().Amount);
            Assert.True(select.IsDisposed);
        }

        [Fact]
        public void PaidActionsFormShowsEachPaymentWithItsTypeAndDocument()
        {
            var group = new PaymentGroup { Name = "Государственная пошлина" };
            Save(group);
            var issue = new PaidActionType { Name = "Выдача удостоверения", PaymentGroup_Id = group.Id };
            var exam = new PaidActionType { Name = "Приём экзамена", PaymentGroup_Id = group.Id };
            var first = new PaymentDocument { Number = "Ч-1", PaymentDate = new DateTime(2024, 4, 1), Amount = 1000 };
            var second = new PaymentDocument { Number = "Ч-2", PaymentDate = new DateTime(2024, 4, 2), Amount = 1000 };
            Save(issue, exam, first, second);
            var paid = new PaidAction
            {
                PaidActionType_Id = issue.Id,
                Payment = { new Payment { PaymentDocument = first, PaymentDocument_Id = first.Id, Price = 700 }, new Payment { PaymentDocument_Id = second.Id, Price = 300 } }
            };
            var unpaid = new PaidAction { PaidActionType_Id = exam.Id };
            var chosen = new List<PaidAction>();

            var form = new PaidActionOperationDataForm();
            form.Execute(DataFormExecuteType.View, chosen.Add, new List<PaidAction> { paid, unpaid });
            Assert.Equal(new[] { "Выдача удостоверения Ч-1 01.04.2024 700", "Выдача удостоверения Ч-2 02.04.2024 300", "Приём экзамена   " },
                Ui.Rows<PaidActionPaymentView>(form).Select(x => x.PaidActionType + " " + x.Number + " " + (x.PaymentDate == null ? "" : x.PaymentDate.Value.ToString("dd.MM.yyyy")) + " " + x.Price));
            Ui.Focus(form, x => ((PaidActionPaymentView)x).PaidAction == unpaid);
            Ui.Find<DataGridControl>(form, "gcData").ViewModel.DataGridDoubleClick();
            Assert.Same(unpaid, chosen.Single());
            Assert.True(form.IsDisposed);
        }

        [Fact]
        public void LocalLookupsFindOnlyWhatTheUnitOfWorkHasLoaded()
        {
            var group = new PaymentGroup { Name = "Сбор" };
            Save(group);
            var type = new PaidActionType { Name = "Выдача дубликата", PaymentGroup_Id = group.Id };
            var document = new PaymentDocument { Number = "Л-1", PaymentDate = new DateTime(2024, 5, 1), Amount = 500 };
            Save(type, document);
            using (var context = new UnitOfWork())
            {
                var types = new PaidActionTypeDAO(context);
                var groups = new PaymentGroupDAO(context);
                var documents = new PaymentDocumentDAO(context);
                Assert.False(types.IsLocal(type.Id));
                Assert.Null(groups.GetLocalById(group.Id));
                Assert.False(documents.IsLocal(document.Id));

                Assert.Same(types.GetById(type.Id), types.GetLocalById(type.Id));
                Assert.True(types.IsLocal(type.Id));
                Assert.Same(groups.GetById(group.Id), groups.GetLocalById(group.Id));
                Assert.Same(documents.GetById(document.Id), documents.GetLocalById(document.Id));
                Assert.True(documents.IsLocal(document.Id));
                Assert.False(documents.IsLocal(type.Id + 1000000));
            }
        }
    }
}
