/*
 * Finds one USMT register certificate for a holder, either by passport or by name and birth date.
 * When several rows match, both lookups return the one with the latest IssueDate. They return null
 * when nothing matches.
 */
using System;
using System.Linq;
using IS.DaldeNia.Core.Data.View;
using IS.DaldeNia.DAL.Common;

namespace IS.DaldeNia.DAL.Certificate
{
    public class USMTCommonCertificateOperationViewDAO : AbstractDAO<USMTCommonCertificateOperationView>
    {
        public USMTCommonCertificateOperationViewDAO(UnitOfWork context)
            : base(context)
        {
        }

        /// <summary>
        /// Удостоверение реестра УСМТ по серии и номеру паспорта владельца.
        /// </summary>
        public USMTCommonCertificateOperationView FindCertificateByDocument(string serie, string number)
        {
            return _context.DbSet<USMTCommonCertificateOperationView>()
                .Where(x => x.PassportSerie == serie && x.PassportNumber == number).OrderByDescending(x => x.IssueDate).FirstOrDefault();
        }

        /// <summary>
        /// Удостоверение реестра УСМТ по имени и дате рождения владельца.
        /// </summary>
        public USMTCommonCertificateOperationView FindCertificateByFIO(string firstname, string surname, string middlename, DateTime? birthDate)
        {
            // All four fields must be equal. Names are compared exactly as passed in, with no
            // trimming or case folding here.
            return _context.DbSet<USMTCommonCertificateOperationView>()
                .Where(x => x.Firstname == firstname && x.Surname == surname && x.Middlename == middlename && x.BirthDate == birthDate)
                .OrderByDescending(x => x.IssueDate).FirstOrDefault();
        }
    }
}
