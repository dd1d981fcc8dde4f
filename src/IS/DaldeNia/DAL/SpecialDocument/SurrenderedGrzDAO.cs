/*
 * Checks whether a blank of a given series and number is already recorded as surrendered.
 */
using System.Linq;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.DAL.Common;

namespace IS.DaldeNia.DAL.SpecialDocument
{
    public class SurrenderedGrzDAO : AbstractDAO<SurrenderedGrz>
    {
        public SurrenderedGrzDAO(UnitOfWork context)
            : base(context)
        {
        }

        /// <summary>
        /// Списан ли уже бланк этой серии и номера.
        /// </summary>
        public bool IsSurrendered(string serie, int? number)
        {
            // Returns false when no row matches, including for a series that was never recorded.
            return _context.DbSet<SurrenderedGrz>().Any(x => x.Serie == serie && x.Number == number);
        }
    }
}
