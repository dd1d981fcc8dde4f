using System.Linq;
using IS.DaldeNia.DAL.Common;
using IS.DaldeNia.Platform.Core.Data;

namespace IS.DaldeNia.DAL.Payment
{
    public class PaymentGroupDAO : AbstractDAO<PaymentGroup>
    {
        public PaymentGroupDAO(UnitOfWork context)
            : base(context)
        {
        }

        /// <summary>
        /// Группа, загруженная единицей работы, без запроса к базе; null, если её нет.
        /// </summary>
        public PaymentGroup GetLocalById(long id)
        {
            return _context.Session.GetSessionImplementation().PersistenceContext.EntitiesByKey.Values
                .OfType<PaymentGroup>().FirstOrDefault(x => x.Id == id);
        }
    }
}
