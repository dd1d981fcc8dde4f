/*
 * Lists one person's payment documents with their remaining amounts. The person id from the
 * constructor is kept, and every refresh reloads the grid collection from Client.GetByPerson for
 * that id.
 */
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.DAL.Payment;
using IS.DaldeNia.Platform.Core.Data.Enum;
using IS.DaldeNia.UI.Common.ViewModels;

namespace IS.DaldeNia.UI.Payment.ViewModels.Payment
{
    /// <summary>
    /// Платёжные документы одного лица с остатками.
    /// </summary>
    public class PersonPaymentDataViewModel : AbstractDataViewModel<PersonPaymentView, PersonPaymentViewDAO, IDataView<PersonPaymentView>>
    {
        private readonly long _personId;

        public PersonPaymentDataViewModel(DataFormExecuteType executeType, IDataView<PersonPaymentView> view, long personId)
            : base(executeType, view)
        {
            _personId = personId;
            // Loads at once, after _personId is set; run before the assignment, it would load for
            // id 0.
            RefreshCollection(null);
        }

        protected override void RefreshCollection(PersonPaymentView item)
        {
            CollectionHelper.Refresh(DataCollection, Client.GetByPerson(_personId), item, true);
        }
    }
}
