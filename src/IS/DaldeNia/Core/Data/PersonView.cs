using System;
using IS.DaldeNia.Platform.Core.Data;

namespace IS.DaldeNia.Core.Data
{
    /// <summary>
    /// Лицо, как его показывают списки и карточка.
    /// </summary>
    public class PersonView : DomainObject
    {
        /// <summary>
        /// Номер лица в реестре.
        /// </summary>
        public long? Number { get; set; }

        /// <summary>
        /// Фамилия, имя, отчество.
        /// </summary>
        public string Name { get; set; }

        public string Address { get; set; }

        public DateTime? BirthDate { get; set; }

        public bool IsPhysical { get; set; }

        /// <summary>
        /// Есть действующее лишение права управления.
        /// </summary>
        public bool? IsDeprivation { get; set; }
    }
}
