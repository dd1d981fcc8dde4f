using System.Collections.Generic;
using System.Linq;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Core.Data.Domain.Certificate;
using IS.DaldeNia.DAL.Common;

namespace IS.DaldeNia.DAL.Certificate
{
    public class CommonCertificateOperationDAO : AbstractDAO<CommonCertificateOperation>
    {
        public CommonCertificateOperationDAO(UnitOfWork context)
            : base(context)
        {
        }

        /// <summary>
        /// Лица, удостоверения которых выданы по протоколу экзамена с номером number за год year.
        /// </summary>
        public List<PrintProtocolView> PrintProtocolExam(string number, int year, long? inspectorateId)
        {
            var operations = _context.DbSet<CertificateIssueOperation>()
                .Where(x => x.ExamProtocolNumber == number && x.ExamProtocolDate.Value.Year == year
                    && (inspectorateId == null || x.Inspectorate_Id == inspectorateId))
                .OrderBy(x => x.Id)
                .ToList();
            var personIds = operations.Select(x => x.Person_Id).ToList();
            var persons = _context.DbSet<PhysicalPerson>().Where(x => personIds.Contains(x.Id)).ToDictionary(x => x.Id);
            return operations.Select(x => new PrintProtocolView
            {
                Number = persons[x.Person_Id.Value].Number,
                FullName = persons[x.Person_Id.Value].Fullname,
                BirthDate = persons[x.Person_Id.Value].BirthDate,
                Category = x.CategoriesString,
                Education = string.Join("; ", x.EducationDocumentCertificateIssueOperation
                    .Select(d => d.EducationDocument.Type + " " + d.EducationDocument.Number))
            }).ToList();
        }
    }
}
