/*
 * A natural person with an identity document and a residence split into parts. Fullname joins the
 * non-empty name parts with single spaces.
 */
using System;
using System.Linq;

namespace IS.DaldeNia.Core.Data
{
    /// <summary>
    /// Физическое лицо.
    /// </summary>
    public class PhysicalPerson : Person
    {
        public string Surname { get; set; }

        public string Firstname { get; set; }

        public string Middlename { get; set; }

        public DateTime? BirthDate { get; set; }

        public string Birthplace { get; set; }

        public IdentityDocumentType IdentityDocumentType { get; set; }

        /// <summary>
        /// Both the reference and the id are kept, and they are not synchronised here.
        /// </summary>
        public long? IdentityDocumentType_Id { get; set; }

        public string IdentityDocumentNumber { get; set; }

        public string IdentityDocumentIssued { get; set; }

        public DateTime? IdentityDocumentIssueDate { get; set; }

        /// <summary>
        /// Части адреса места жительства.
        /// </summary>
        public Region Region { get; set; }

        public string RegionDistrict { get; set; }

        public string City { get; set; }

        public string CityDistrict { get; set; }

        public string Village { get; set; }

        public string Street { get; set; }

        public string HouseNumber { get; set; }

        public string Building { get; set; }

        public string ApartmentNumber { get; set; }

        public override string Fullname
        {
            // Example: Surname "A", Firstname "B", Middlename null gives "A B". All three empty
            // gives an empty string. A whitespace-only part is kept.
            get { return string.Join(" ", new[] { Surname, Firstname, Middlename }.Where(x => !string.IsNullOrEmpty(x))); }
        }
    }
}
