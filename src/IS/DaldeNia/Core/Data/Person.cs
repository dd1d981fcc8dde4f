/*
 * Base class for registry persons. Each subtype supplies its own Fullname. FullAddress returns
 * null instead of throwing when no Address is attached.
 */
using IS.DaldeNia.Platform.Core.Data;

namespace IS.DaldeNia.Core.Data
{
    /// <summary>
    /// Лицо.
    /// </summary>
    public abstract class Person : DomainObject
    {
        /// <summary>
        /// Номер лица в реестре.
        /// </summary>
        public long? Number { get; set; }

        public Address Address { get; set; }

        public abstract string Fullname { get; }

        public string FullAddress
        {
            get { return Address == null ? null : Address.FullAddress; }
        }
    }
}
