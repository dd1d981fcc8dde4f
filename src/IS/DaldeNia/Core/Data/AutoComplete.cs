using IS.DaldeNia.Platform.Core.Data;

namespace IS.DaldeNia.Core.Data
{
    /// <summary>
    /// Значение, которое предлагается при вводе поля.
    /// </summary>
    public class AutoComplete : DomainObject
    {
        /// <summary>
        /// Поле (AutoCompleteTypeConsts).
        /// </summary>
        public string TypeCode { get; set; }

        /// <summary>
        /// Инспектор; пусто - для всех.
        /// </summary>
        public long? Inspector_Id { get; set; }

        public string Value { get; set; }
    }
}
