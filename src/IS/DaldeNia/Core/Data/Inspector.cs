/*
 * Describes an inspector and builds a short name from the full name.
 */
using System.Linq;
using IS.DaldeNia.Platform.Core.Data;

namespace IS.DaldeNia.Core.Data
{
    /// <summary>
    /// Инспектор.
    /// </summary>
    public class Inspector : DomainObject
    {
        public string FullName { get; set; }

        public string Post { get; set; }

        /// <summary>
        /// Фамилия и инициалы.
        /// </summary>
        public string InitialsName
        {
            get
            {
                // Example: "Surname Name Patronymic" gives "Surname N. P.". A null FullName
                // throws. A double space creates an empty part, and Substring on it throws.
                var parts = FullName.Split(' ');
                return parts[0] + string.Concat(parts.Skip(1).Select(x => " " + x.Substring(0, 1) + "."));
            }
        }

        public Inspectorate Inspectorate { get; set; }
    }
}
