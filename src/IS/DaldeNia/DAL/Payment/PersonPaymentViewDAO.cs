/*
 * Lists a person's payment documents from PersonPaymentView, on top of AbstractDAO access.
 */
using System.Collections.Generic;
using System.Linq;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.DAL.Common;

namespace IS.DaldeNia.DAL.Payment
{
    public class PersonPaymentViewDAO : AbstractDAO<PersonPaymentView>
    {
        public PersonPaymentViewDAO(UnitOfWork context)
            : base(context)
        {
        }

        /// <summary>
        /// Платёжные документы лица по дате оплаты.
        /// </summary>
        public List<PersonPaymentView> GetByPerson(long personId)
        {
            // Id breaks ties between payments with the same PaymentDate, so repeated calls list
            // them in the same order.
            return _context.DbSet<PersonPaymentView>().Where(x => x.Person_Id == personId).OrderBy(x => x.PaymentDate).ThenBy(x => x.Id).ToList();
        }
    }
}
