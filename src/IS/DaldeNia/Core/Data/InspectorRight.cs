using IS.DaldeNia.Platform.Core.Data;

namespace IS.DaldeNia.Core.Data
{
    /// <summary>
    /// Право инспектора на действие с записями: IN - добавление, UP - изменение, DL - удаление.
    /// </summary>
    public class InspectorRight : DomainObject
    {
        public Inspector Inspector { get; set; }

        /// <summary>
        /// Имя класса записей.
        /// </summary>
        public string ObjectName { get; set; }

        public string Code { get; set; }
    }
}
