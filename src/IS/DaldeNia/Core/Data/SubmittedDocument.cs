/*
 * A document presented for an operation. SubmittedDocumentTypeName returns the type's name, or
 * null when no type is attached, so callers need no null check of their own.
 */
using System;
using IS.DaldeNia.Platform.Core.Data;

namespace IS.DaldeNia.Core.Data
{
    /// <summary>
    /// Документ, представленный для операции.
    /// </summary>
    public class SubmittedDocument : DomainObject
    {
        public SubmittedDocumentType SubmittedDocumentType { get; set; }

        public string Number { get; set; }

        public string Issued { get; set; }

        public DateTime? IssueDate { get; set; }

        public string SubmittedDocumentTypeName
        {
            get { return SubmittedDocumentType == null ? null : SubmittedDocumentType.Name; }
        }
    }
}
