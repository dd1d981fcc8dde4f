/*
 * Reads administrative violations and turns a person's unpaid fines into a warning text.
 */
using System.Linq;
using IS.DaldeNia.DAL.Common;

namespace IS.DaldeNia.DAL.AdministrativeViolation
{
    public class AdministrativeViolationDAO : AbstractDAO<Core.Data.AdministrativeViolation>
    {
        public AdministrativeViolationDAO(UnitOfWork context)
            : base(context)
        {
        }

        /// <summary>
        /// Текст о неоплаченных штрафах лица; пустая строка, если их нет.
        /// </summary>
        public string CheckPersonViolations(long physicalPersonId)
        {
            // Rows with a null Person_Id never match the id. Sorting by violation date lists the
            // earliest unpaid fine first.
            var unpaid = _context.DbSet<Core.Data.AdministrativeViolation>()
                .Where(x => x.Person_Id == physicalPersonId && !x.IsPaid).OrderBy(x => x.ViolationDate).ToList();
            if (unpaid.Count == 0)
            {
                return string.Empty;
            }
            // Each line reads date, article and fine. For example, article A with a fine of 500
            // gives "<date> A, штраф 500 руб.". A null date leaves that slot empty.
            return "У лица есть неоплаченные штрафы:\r\n"
                + string.Join("\r\n", unpaid.Select(x => string.Format("{0:dd.MM.yyyy} {1}, штраф {2} руб.", x.ViolationDate, x.Article, x.FineAmount)));
        }
    }
}
