/*
 * Edits one payment document for a person's document list. The list row only supplies its id to
 * the base, which works on a PaymentDocument. The row-typed Model reads that document's row back
 * from the view by id, so the list gets the stored values after a save.
 */
using System;
using System.Linq;
using System.Windows;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.DAL.Payment;
using IS.DaldeNia.Platform.Core.Data;
using IS.DaldeNia.Platform.Core.Data.Enum;
using IS.DaldeNia.UI.Common.ViewModels;

namespace IS.DaldeNia.UI.Payment.ViewModels.Payment
{
    /// <summary>
    /// Карточка платёжного документа лица; сохранённый документ отдаётся строкой списка документов лица.
    /// </summary>
    public class PaymentDocumentEditViewModel : AbstractEditViewModel<PaymentDocument, PaymentDocumentDAO, IEditView>, IAbstractEditViewModel<PersonPaymentView>
    {
        /// <param name="properties">Id лица (для нового документа).</param>
        public PaymentDocumentEditViewModel(ExecuteType executeType, PersonPaymentView item, IEditView view, object[] properties)
            : base(executeType, item == null ? null : new PaymentDocument { Id = item.Id }, view)
        {
            // Id 0 marks a document not yet saved. It takes the person from properties[0], which
            // must be a boxed long or the cast throws, and gets today's date.
            if (Model.Id == 0)
            {
                Model.Person_Id = (long)properties[0];
                Model.PaymentDate = DateTime.Today;
            }
        }

        PersonPaymentView IAbstractEditViewModel<PersonPaymentView>.Model
        {
            // Queried on every read. It returns null when the view has no row with this id and
            // throws if more than one row matches.
            get { return _context.DbSet<PersonPaymentView>().SingleOrDefault(x => x.Id == Model.Id); }
        }

        protected override bool IsValidate()
        {
            // A zero or negative amount fails, and the negated comparison also rejects a null
            // amount if the type allows one. The base checks run only when number, date and amount
            // pass.
            if (string.IsNullOrWhiteSpace(Model.Number) || Model.PaymentDate == null || !(Model.Amount > 0))
            {
                _view.ShowMessage("Укажите номер, дату и сумму платёжного документа.", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                return false;
            }
            return base.IsValidate();
        }
    }
}
