/*
 * An education document that carries a list of document types alongside its own fields, all filled
 * through the constructor.
 */
using System;
using System.Collections.Generic;
using IS.DaldeNia.Core.Data;

namespace IS.DaldeNia.UI.Certificate.ViewModels
{
    public class EducationDocumentView : EducationDocument
    {
        private List<EducationDocumentType> _educationDocumentTypeList = new List<EducationDocumentType>();

        /// <summary>
        /// Copies each argument onto the inherited properties; Qualification is not among them and
        /// keeps its default.
        /// </summary>
        public EducationDocumentView(long Id, string educationDocumentNumber, string educationDocumentIssued, string educationDocumentCategory,
            DateTime? educationDocumentIssueDate, PhysicalPerson physicalPerson, string educationDocumentType,
            List<EducationDocumentType> educationDocumentTypeList)
        {
            this.Id = Id;
            Number = educationDocumentNumber;
            Issued = educationDocumentIssued;
            Categories = educationDocumentCategory;
            IssueDate = educationDocumentIssueDate;
            PhysicalPerson = physicalPerson;
            Type = educationDocumentType;
            // Replaces the initial empty list with the argument, so passing null leaves the
            // property null.
            EducationDocumentTypeList = educationDocumentTypeList;
        }

        public List<EducationDocumentType> EducationDocumentTypeList
        {
            get { return _educationDocumentTypeList; }
            set { _educationDocumentTypeList = value; }
        }
    }
}
