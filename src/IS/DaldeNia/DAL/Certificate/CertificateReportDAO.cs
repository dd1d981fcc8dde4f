/*
 * Counts certificate issue operations for one report, grouped by reason of issue. The injected
 * UnitOfWork is the only state. ReportByReasonIssued filters, groups and counts the operations in
 * the query, then sorts the materialized rows in memory.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using IS.DaldeNia.Core.Data;
using IS.DaldeNia.Core.Data.Domain.Certificate;
using IS.DaldeNia.DAL.Common;

namespace IS.DaldeNia.DAL.Certificate
{
    public class CertificateReportDAO
    {
        private readonly UnitOfWork _context;

        public CertificateReportDAO(UnitOfWork context)
        {
            _context = context;
        }

        /// <summary>
        /// Число выданных инспекцией удостоверений за период по причинам выдачи.
        /// </summary>
        public List<ReasonIssuedReportView> ReportByReasonIssued(long? inspectorateId, DateTime? beginDate, DateTime? endDate)
        {
            // A null argument drops its filter. endDate counts the whole day: endDate 31 March
            // gives OperationDate < 1 April 00:00, so an operation at 31 March 18:00 is included.
            return _context.DbSet<CertificateIssueOperation>()
                .Where(x => (inspectorateId == null || x.Inspectorate_Id == inspectorateId)
                    && (beginDate == null || x.OperationDate >= beginDate) && (endDate == null || x.OperationDate < endDate.Value.AddDays(1)))
                .GroupBy(x => x.ReasonIssued)
                .Select(x => new ReasonIssuedReportView { ReasonIssued = x.Key, CertificateCount = x.Count() })
                .ToList()
                .OrderBy(x => x.ReasonIssued)
                .ToList();
        }
    }
}
