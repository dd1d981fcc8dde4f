/*
 * Keeps remembered input values per field type and per inspector for autocompletion, without
 * creating duplicate rows.
 */
using System.Linq;
using IS.DaldeNia.Core.Data;

namespace IS.DaldeNia.DAL.Common
{
    public class AutoCompleteDAO : AbstractDAO<AutoComplete>
    {
        public AutoCompleteDAO(UnitOfWork context)
            : base(context)
        {
        }

        /// <summary>
        /// Запоминает значение поля typeCode; пустое и уже известное не запоминается.
        /// </summary>
        /// <param name="save">Сохранить сразу.</param>
        public AutoComplete AddValue(long? inspectorId, string value, string typeCode, bool save)
        {
            if (string.IsNullOrWhiteSpace(value))
            {
                return null;
            }
            // A value counts as known only when type code, inspector id and exact text all match.
            // A difference in case or spacing therefore creates a new entry.
            var known = _context.DbSet<AutoComplete>().FirstOrDefault(x => x.TypeCode == typeCode && x.Inspector_Id == inspectorId && x.Value == value);
            if (known != null)
            {
                return known;
            }
            var added = new AutoComplete { TypeCode = typeCode, Inspector_Id = inspectorId, Value = value };
            // With save set to false, the new object is returned unsaved and the caller must
            // persist it.
            if (save)
            {
                _context.Save(added);
            }
            return added;
        }
    }
}
